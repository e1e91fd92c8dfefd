using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    /// <summary>
    /// The About dialog: the program's name and version, closed with its OK button.
    /// </summary>
    public class aboutThisSoftware : Form
    {
        public aboutThisSoftware()
        {
            AssemblyName program = typeof(aboutThisSoftware).Assembly.GetName();
            Label info = new Label();
            info.Text = program.Name + "\n版本 " + program.Version;
            info.TextAlign = ContentAlignment.MiddleCenter;
            info.Dock = DockStyle.Fill;
            Button ok = new Button();
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            this.Controls.Add(info);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
            this.ClientSize = new Size(280, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于本皮肤编辑器";
        }
    }
}
