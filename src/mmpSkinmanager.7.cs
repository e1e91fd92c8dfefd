using System;
using System.Drawing;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    public partial class mmpSkinManager : Form
    {
        private void 导入图片ToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void 移除图片ToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void 设为预览图片ToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void 设为ToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void 导出图片toolStripMenuItem1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException(); }

        private void showAllPicList() { throw new NotImplementedException(); }
        private void showAllFontList() { throw new NotImplementedException(); }
        private void showAllFontsetList() { throw new NotImplementedException(); }
        private void showMiniPicList() { throw new NotImplementedException(); }
        private void showCurrentPicSimu() { throw new NotImplementedException(); }
        private void showCurrentFontSimu() { throw new NotImplementedException(); }
        private void showCurrentFontsetSimu() { throw new NotImplementedException(); }
        private Bitmap Getcurrentimg(string number) { throw new NotImplementedException(); }
        private bool IsPicture(string file) { throw new NotImplementedException(); }
        private int ispicListhas(string number) { throw new NotImplementedException(); }
        private int isfontsetListhas(string id) { throw new NotImplementedException(); }
        private string getFontsetID() { throw new NotImplementedException(); }
        private void importApic() { throw new NotImplementedException(); }
        private void renameThePic(string oldName, string newName) { throw new NotImplementedException(); }
        private void renameTheFont(string oldName, string newName) { throw new NotImplementedException(); }
        private void changeTheFontsetID(string oldID, string newID) { throw new NotImplementedException(); }
        private void changeTheFontsetValue(string oldValue, string newValue) { throw new NotImplementedException(); }
    }

    public class setFontset : Form
    {
        public string FontsetValue;
    }
}
