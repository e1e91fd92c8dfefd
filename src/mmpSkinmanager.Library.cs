using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace mmpSkinmanager
{
    public partial class mmpSkinManager : Form
    {
        private void 导入图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importApic();
        }

        private void 移除图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (是否删除提示ToolStripMenuItem.Checked == true)
            {
                switch (MessageBox.Show("是否从图片库中移除图片？", "提示", MessageBoxButtons.YesNo))
                {
                    case DialogResult.Yes: delThePic(); break;
                    case DialogResult.No: break;
                    default: break;
                }
            }
            else
            {
                delThePic();
            }
        }

        /// <summary>
        /// Removes the selected image as delTheFont removes a font: its picProperty and tree node
        /// by CurrentIndex, its XML element by 数据 (str), then its file.
        /// </summary>
        private void delThePic()
        {
            if (Currentfile == null)
                return;
            int currentNode = CurrentIndex;//当前选择图片索引

            picListprop.RemoveAt(currentNode);
            propertyGrid1.SelectedObject = null;
            pictureBox1.Image = null;

            elemList = xmlDoc.SelectSingleNode("皮肤文件/图片集").ChildNodes;
            for (int i = 0; i < elemList.Count; i++)
            {
                xmlElt = (XmlElement)elemList[i];
                if (xmlElt.GetAttribute("数据") == str)
                {
                    elemList[i].ParentNode.RemoveChild(elemList[i]);    //删除XML节点
                    treeView1.BeginUpdate();
                    string data = (string)treeView1.Nodes[0].Nodes[0].Nodes[currentNode].Tag;//获得删除对象的源文件路径
                    treeView1.Nodes[0].Nodes[0].Nodes.RemoveAt(currentNode);      //删除图片主节点
                    treeView1.EndUpdate();
                    File.Delete(data);  //删除该图片源文件
                    isxmlChanged = true;
                    break;
                }
            }
        }

        private void 设为预览图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            skininfo.Preview = treeView1.SelectedNode.Name;
            xmlElt = (XmlElement)xmlDoc.SelectSingleNode("皮肤文件/皮肤信息");
            xmlElt.SetAttribute("预览图片编号", skininfo.Preview);
            isxmlChanged = true;
        }

        private void 设为ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgIdForm setBgIdFormId = new setBgIdForm();
            // Repeats while the dialog reports IsContinue, as setAreaTobtn_Click does, so one image
            // can become the background of several parts. The image number is the node's Name.
            while (setBgIdFormId.IsContinue)
            {
                if (setBgIdFormId.ShowDialog() == DialogResult.OK)
                {
                    if (setBgIdFormId.setBGtext != null)
                    {
                        isxmlChanged = true;
                        if (btnDict.ContainsKey(setBgIdFormId.setBGpropName))
                        {
                            xmldocSelect = xmlDoc.SelectSingleNode(setBgIdFormId.setBGtag + "/元件背景");
                            xmlElt = (XmlElement)xmldocSelect;
                            xmlElt.SetAttribute("背景图编号", treeView1.SelectedNode.Name);
                            btnDict[setBgIdFormId.setBGpropName].BgID = treeView1.SelectedNode.Name;
                        }
                        else if (bgDict.ContainsKey(setBgIdFormId.setBGpropName))
                        {
                            xmldocSelect = xmlDoc.SelectSingleNode(setBgIdFormId.setBGtag);
                            xmlElt = (XmlElement)xmldocSelect;
                            xmlElt.SetAttribute("背景图编号", treeView1.SelectedNode.Name);
                            bgDict[setBgIdFormId.setBGpropName].BgID = treeView1.SelectedNode.Name;
                        }
                        else
                        {
                            MessageBox.Show(setBgIdFormId.setBGpropName + " 不支持快捷设置,请手工设置.", "提示", MessageBoxButtons.OK);
                        }
                    }
                }
            }
        }

        private void 导出图片toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Currentfile != null)
            {
                exportPicDlg.FileName = "";
                exportPicDlg.Title = "导出图片...";
                exportPicDlg.Filter = "图像文件 (*.BMP;*.JPG)|*.BMP;*.JPG";
                if (exportPicDlg.ShowDialog() == DialogResult.OK)
                {
                    File.Copy(Currentfile, exportPicDlg.FileName, true);
                }
            }
        }

        /// <summary>
        /// Removes the selected library item, picked by the section it sits in.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (treeView1.SelectedNode.Parent.Name)
            {
                case "images": 移除图片ToolStripMenuItem_Click(sender, e); break;
                case "fonts": delThisFont(); break;
                case "fontsets": delThisFontset(); break;
            }
        }

        /// <summary>
        /// Shows every image of the skin in allPicList, a thumbnail and its file name each.
        /// </summary>
        private void showAllPicList()
        {
            allPicList.Items.Clear();
            allPicimgList.Images.Clear();
            for (int i = 0; i < picListprop.Count; i++)
            {
                allPicimgList.Images.Add(Getcurrentimg(picListprop[i].Number));
                allPicList.Items.Add(picListprop[i].Name, i);
            }
            allPicList.Visible = true;
            strToShowFun["showAllPicList"] = showAllPicList;
            ConNameForMove = "showAllPicList";
        }

        /// <summary>
        /// Shows every font file of the skin in allPicList: its name, and a sample in its typeface as
        /// the thumbnail.
        /// </summary>
        private void showAllFontList()
        {
            allPicList.Items.Clear();
            allPicimgList.Images.Clear();
            for (int i = 0; i < fontListprop.Count; i++)
            {
                Bitmap sample = new Bitmap(64, 64);
                using (Graphics g = Graphics.FromImage(sample))
                {
                    g.DrawString("Aa字", getFontOfFile(fontListprop[i].Name, 20), Brushes.Black, 2, 16);
                }
                allPicimgList.Images.Add(sample);
                allPicList.Items.Add(fontListprop[i].Name, i);
            }
            allPicList.Visible = true;
            strToShowFun["showAllFontList"] = showAllFontList;
            ConNameForMove = "showAllFontList";
        }

        /// <summary>
        /// A font of the typeface in a font file of the working folder. The file goes into allFontc,
        /// which keeps the family alive; a collection of its own tells the family's name. A font
        /// installed under that name is used as it is, since libgdiplus (Mono) draws no glyph of a
        /// private font.
        /// </summary>
        private Font getFontOfFile(string fontFile, float size)
        {
            string file = Path.Combine(xmlskinpath, fontFile);
            allFontc.AddFontFile(file);
            string name;
            using (PrivateFontCollection fontc = new PrivateFontCollection())
            {
                fontc.AddFontFile(file);
                name = fontc.Families[0].Name;
            }
            Font font = new Font(name, size);
            return font.Name == name ? font : new Font(new FontFamily(name, allFontc), size);
        }

        /// <summary>
        /// Shows each font set's 编号 and value in allPicList.
        /// </summary>
        private void showAllFontsetList()
        {
            allPicList.Items.Clear();
            allPicimgList.Images.Clear();
            for (int i = 0; i < fontsetListprop.Count; i++)
            {
                allPicList.Items.Add(fontsetListprop[i].ID + ": " + fontsetListprop[i].fontInfo);
            }
            allPicList.Visible = true;
            strToShowFun["showAllFontsetList"] = showAllFontsetList;
            ConNameForMove = "showAllFontsetList";
        }

        /// <summary>
        /// Shows the mini icon's two pictures, 普通状态图标 and 填充图片, in allPicList.
        /// </summary>
        private void showMiniPicList()
        {
            allPicList.Items.Clear();
            allPicimgList.Images.Clear();
            string[] names = { "普通状态图标", "填充图片" };
            picframeProperty[] pics = { miniicoNprop, miniicoFprop };
            for (int i = 0; i < pics.Length; i++)
            {
                Bitmap img = Getcurrentimg(pics[i].ID);
                // A picture number that names no image shows the name alone.
                if (img != null) allPicimgList.Images.Add(img);
                allPicList.Items.Add(names[i], img != null ? allPicimgList.Images.Count - 1 : -1);
            }
            allPicList.Visible = true;
            strToShowFun["showMiniPicList"] = showMiniPicList;
            ConNameForMove = "showMiniPicList";
        }

        /// <summary>
        /// Shows the selected image in pictureBox1, fitted as cancelAreaSelect fits it, and makes
        /// the area tool and the one-image commands usable.
        /// </summary>
        private void showCurrentPicSimu()
        {
            panelForMove.Controls.Clear();
            panelForMove.Controls.Add(this.pictureBox1);
            Currentimg = Getcurrentimg(picListprop[CurrentIndex].Number);
            pictureBox1.Image = Currentimg;
            if (Currentimg.Width > pictureBox1.Width || Currentimg.Height > pictureBox1.Height)
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            picInfoTxt.Text = "尺寸:" + Currentimg.Width.ToString() + " x " + Currentimg.Height.ToString();
            selectAreabtn.Enabled = true;
            exporttb.Enabled = true;
            deltb.Enabled = true;
            删除ToolStripMenuItem.Enabled = true;
            导出图片toolStripMenuItem1.Enabled = true;
            propertyGrid1.SelectedObject = picListprop[CurrentIndex];
            strToShowFun["showCurrentPicSimu"] = showCurrentPicSimu;
            ConNameForMove = "showCurrentPicSimu";
        }

        /// <summary>
        /// Shows sample text in the selected font and makes exporting and removing it usable.
        /// </summary>
        private void showCurrentFontSimu()
        {
            panelForMove.Controls.Clear();
            showFontPic.Dock = DockStyle.Fill;
            showFontPic.TextAlign = ContentAlignment.MiddleCenter;
            showFontPic.Font = getFontOfFile(fontListprop[CurrentIndex].Name, 24);
            showFontPic.Text = fontListprop[CurrentIndex].Name + "\n皮肤编辑器 AaBbCc 0123456789";
            panelForMove.Controls.Add(showFontPic);
            toolStripMenuItem11.Enabled = true;
            deltb.Enabled = true;
            删除ToolStripMenuItem.Enabled = true;
            propertyGrid1.SelectedObject = fontListprop[CurrentIndex];
            strToShowFun["showCurrentFontSimu"] = showCurrentFontSimu;
            ConNameForMove = "showCurrentFontSimu";
        }

        /// <summary>
        /// Shows the selected font set's value and a sample in its font (getFont).
        /// </summary>
        private void showCurrentFontsetSimu()
        {
            panelForMove.Controls.Clear();
            showFontPic.Dock = DockStyle.Fill;
            showFontPic.TextAlign = ContentAlignment.MiddleCenter;
            showFontPic.Font = getFont(fontsetListprop[CurrentIndex].ID);
            showFontPic.Text = fontsetListprop[CurrentIndex].fontInfo + "\n皮肤编辑器 AaBbCc 0123456789";
            panelForMove.Controls.Add(showFontPic);
            deltb.Enabled = true;
            删除ToolStripMenuItem.Enabled = true;
            propertyGrid1.SelectedObject = fontsetListprop[CurrentIndex];
            strToShowFun["showCurrentFontsetSimu"] = showCurrentFontsetSimu;
            ConNameForMove = "showCurrentFontsetSimu";
        }

        /// <summary>
        /// The image with this 编号, read into memory so its file stays free to rename or delete;
        /// null when no image has it.
        /// </summary>
        private Bitmap Getcurrentimg(string number)
        {
            int index = ispicListhas(number);
            if (index < 0) return null;
            using (Image img = Image.FromFile(Path.Combine(xmlskinpath, picListprop[index].Name)))
            {
                return new Bitmap(img);
            }
        }

        /// <summary>
        /// Whether the file is an image the editor shows; the library's other files are fonts.
        /// </summary>
        private bool IsPicture(string file)
        {
            switch (Path.GetExtension(file).ToLower())
            {
                case ".bmp":
                case ".jpg":
                case ".jpeg":
                case ".png":
                case ".gif":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The index of the image that uses this 编号, -1 when none does.
        /// </summary>
        private int ispicListhas(string number)
        {
            for (int i = 0; i < picListprop.Count; i++)
            {
                if (picListprop[i].Number == number) return i;
            }
            return -1;
        }

        /// <summary>
        /// The index of the font set that uses this 编号, -1 when none does.
        /// </summary>
        private int isfontsetListhas(string id)
        {
            for (int i = 0; i < fontsetListprop.Count; i++)
            {
                if (fontsetListprop[i].ID == id) return i;
            }
            return -1;
        }

        /// <summary>
        /// The smallest number, from 1 up, that no font set uses.
        /// </summary>
        private string getFontsetID()
        {
            int id = 1;
            while (isfontsetListhas(id.ToString()) >= 0) id++;
            return id.ToString();
        }

        private void importApic()
        {
            if (openFile == null)
                return;
            if (xmlDoc == null)
                return;
            openFileDialog1.FileName = null;
            openFileDialog1.Title = "导入图片";
            openFileDialog1.Filter = "图像文件 (*.BMP;*.JPG)|*.BMP;*.JPG";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                importThePic(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Adds an image file to the skin as importAfont adds a font: copied into the working
        /// folder, then its element, picProperty and tree node in step, under the smallest
        /// number, from 1 up, that no image uses.
        /// </summary>
        private void importThePic(string file)
        {
            string name = Path.GetFileName(file);//图片名称
            File.Copy(file, Path.Combine(xmlskinpath, name), true);//复制到等价路径
            int id = 1;
            while (ispicListhas(id.ToString()) >= 0) id++;
            string number = id.ToString();

            XmlNode xmlNode = xmlDoc.SelectSingleNode("皮肤文件/图片集");
            XmlElement xmlElement = xmlDoc.CreateElement("图片");
            xmlElement.SetAttribute("格式", "1");
            xmlElement.SetAttribute("编号", number);
            xmlElement.SetAttribute("数据", name);
            xmlNode.AppendChild(xmlElement);
            picListprop.Add(new picProperty("1", number, name));

            //添加列表框项
            TreeNode node = new TreeNode();
            node.Name = number;
            node.Text = name;
            node.Tag = Path.Combine(xmlskinpath, name);
            treeView1.Nodes.Find("images", true)[0].Nodes.Add(node);

            isxmlChanged = true;
            showAllPicList();
        }

        /// <summary>
        /// Renames the selected image's file after the grid's 图片名称 changed; a name already taken
        /// is refused and the grid value and 数据 go back.
        /// </summary>
        private void renameThePic(string oldName, string newName)
        {
            if (!renameTheFile(newName, "数据")) picListprop[CurrentIndex].Name = treeView1.SelectedNode.Text;
        }

        /// <summary>
        /// Renames the selected font's file after the grid's 字体文件名 changed; a name already
        /// taken is refused and the grid value and 文件名 go back.
        /// </summary>
        private void renameTheFont(string oldName, string newName)
        {
            if (!renameTheFile(newName, "文件名")) fontListprop[CurrentIndex].Name = treeView1.SelectedNode.Text;
        }

        /// <summary>
        /// Renames the selected node's file; the node and str follow it, so the next edit still
        /// finds the element by name. The old file is the node's, not the grid's old value (Mono's
        /// PropertyGrid reports the new value there). A name already taken is refused: the
        /// element's attribute (xmlElt, set by the grid handler) goes back, and the result is false.
        /// </summary>
        private bool renameTheFile(string newName, string attribute)
        {
            string newFile = Path.Combine(xmlskinpath, newName);
            if (File.Exists(newFile))
            {
                MessageBox.Show("该名称已经被使用!请换其他名称.", "提示", MessageBoxButtons.OK);
                xmlElt.SetAttribute(attribute, treeView1.SelectedNode.Text);
                return false;
            }
            File.Move((string)treeView1.SelectedNode.Tag, newFile);
            treeView1.SelectedNode.Text = newName;
            treeView1.SelectedNode.Tag = newFile;
            str = newName;
            Currentfile = newFile;
            return true;
        }

        /// <summary>
        /// The font set's element, node and fontsetProperty take the new 编号 (the grid handler has
        /// already refused one in use). The element is found by the node's 编号, as renameTheFile
        /// finds the old name.
        /// </summary>
        private void changeTheFontsetID(string oldID, string newID)
        {
            TreeNode node = treeView1.Nodes.Find("fontsets", true)[0].Nodes[CurrentIndex];
            foreach (XmlElement fontset in xmlDoc.SelectSingleNode("皮肤文件/字体配置集").ChildNodes)
            {
                if (fontset.GetAttribute("编号") == node.Text) fontset.SetAttribute("编号", newID);
            }
            node.Text = newID;
            fontsetListprop[CurrentIndex].ID = newID;
        }

        /// <summary>
        /// The selected font set's element and fontsetProperty take the new value.
        /// </summary>
        private void changeTheFontsetValue(string oldValue, string newValue)
        {
            foreach (XmlElement fontset in xmlDoc.SelectSingleNode("皮肤文件/字体配置集").ChildNodes)
            {
                if (fontset.GetAttribute("编号") == fontsetListprop[CurrentIndex].ID) fontset.SetAttribute("数据", newValue);
            }
            fontsetListprop[CurrentIndex].fontInfo = newValue;
        }
    }

    /// <summary>
    /// Asks for a font set's value: a font, its size and style, as "font,size,style" with the
    /// FontStyle flags as a number. FontsetValue stays null when the dialog is cancelled.
    /// </summary>
    public class setFontset : Form
    {
        public string FontsetValue;
        private FontDialog fontDlg = new FontDialog();
        private Label valueLabel = new Label();

        public setFontset()
        {
            Text = "添加字体配置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 140);
            valueLabel.SetBounds(12, 12, 356, 80);
            valueLabel.BorderStyle = BorderStyle.FixedSingle;
            valueLabel.TextAlign = ContentAlignment.MiddleCenter;
            showFont(fontDlg.Font);
            Button chooseBtn = new Button();
            chooseBtn.Text = "字体...";
            chooseBtn.SetBounds(12, 104, 80, 25);
            chooseBtn.Click += new EventHandler(chooseBtn_Click);
            Button okBtn = new Button();
            okBtn.Text = "确定";
            okBtn.SetBounds(206, 104, 75, 25);
            okBtn.Click += new EventHandler(okBtn_Click);
            Button cancelBtn = new Button();
            cancelBtn.Text = "取消";
            cancelBtn.SetBounds(293, 104, 75, 25);
            cancelBtn.DialogResult = DialogResult.Cancel;
            AcceptButton = okBtn;
            CancelButton = cancelBtn;
            Controls.AddRange(new Control[] { valueLabel, chooseBtn, okBtn, cancelBtn });
        }

        private void showFont(Font font)
        {
            // A copy: the font dialog disposes the fonts it gives once another is chosen.
            valueLabel.Font = (Font)font.Clone();
            valueLabel.Text = font.Name + "," + font.Size + "," + (int)font.Style;
        }

        private void chooseBtn_Click(object sender, EventArgs e)
        {
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                showFont(fontDlg.Font);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            FontsetValue = valueLabel.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
