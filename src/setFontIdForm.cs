/*
 * Shows a fixed tree of skin components and lets the user pick one leaf whose font is to be set,
 * handing the pick back through public properties. Each tree selection records the node's Name,
 * Text and Tag, shows its ancestors in the status bar, and enables the two confirm buttons only
 * when the node has no children. Both confirm buttons close the dialog with OK. They differ only
 * in IsContinue: it is true after "继续设定" and false after "完成设定", after cancelling, or after a
 * Cancel close. A caller reads setFontpropName, setFonttag and setFonttext once the dialog
 * returns, and uses IsContinue to tell the two OK paths apart.
 */
using System;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    public partial class setFontIdForm : Form
    {
        /// <summary>
        /// Name of the last selected node. It is updated for branch nodes too, so it is only
        /// meaningful while setFonttext is non-null.
        /// </summary>
        string setPorpName;
        public string setFontpropName
        {
            get
            {
                return setPorpName;
            }
            set
            {
                setPorpName = value;
            }
        }
        /// <summary>
        /// Text of the last selected node at any level. It is copied into selectText only when that
        /// node is a leaf.
        /// </summary>
        string setText;
        /// <summary>
        /// Tag of the last selected node. Every node in the designer tree carries a string Tag, so
        /// the cast in the selection handler succeeds for each of them.
        /// </summary>
        string setPropTag;
        public string setFonttag
        {
            get
            {
                return setPropTag;
            }
            set
            {
                setPropTag = value;
            }
        }
        /// <summary>
        /// Null unless the current selection is a leaf. Both confirm handlers refuse to close the
        /// dialog while it is null.
        /// </summary>
        string selectText;
        public string setFonttext
        {
            get
            {
                return selectText;
            }
            set
            {
                selectText = value;
            }
        }

        /// <summary>
        /// Starts true. Each button, and a close with a Cancel result, sets it explicitly, so its
        /// value after closing tells which way the dialog ended.
        /// </summary>
        bool _isContinue = true;
        public bool IsContinue
        {
            get { return _isContinue; }
            set { _isContinue = value; }
        }

        /// <summary>
        /// Replaces the placeholder captions the designer gives the status labels. parentCP keeps
        /// the root node's caption for the life of the form; the other three are filled in by the
        /// selection handler.
        /// </summary>
        public setFontIdForm()
        {
            InitializeComponent();
            parentCP.Text = "皮肤项目";
            firstChildCP.Text = string.Empty;
            secondChildCP.Text = string.Empty;
            thirdChildCP.Text = string.Empty;
            selectCPname.Text = string.Empty;
        }

        /// <summary>
        /// Both confirm buttons stay disabled until a leaf is selected. The closing handler is
        /// attached here, on load.
        /// </summary>
        private void setBackground_Load(object sender, EventArgs e)
        {
            setDlgOk.Enabled = false;
            ctubutton.Enabled = false;
            this.FormClosing += new FormClosingEventHandler(DontContinue);
        }

        /// <summary>
        /// A Cancel result comes from the cancel button or from closing a modal dialog through its
        /// title bar, which WinForms reports as Cancel. Either way the caller should not ask for
        /// another component.
        /// </summary>
        private void DontContinue(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.Cancel)
            {
                _isContinue = false;
            }
        }

        /// <summary>
        /// Assigning DialogResult is what closes the modal form. A result of OK with IsContinue
        /// false tells the caller this is the last pick.
        /// </summary>
        private void setDlgOk_Click(object sender, EventArgs e)
        {
            if (selectText == null)
            {
                MessageBox.Show("没有选中有效的组件", "错误提示");
                return;
            }
            _isContinue = false;
            this.DialogResult = DialogResult.OK;
        }

        private void setDlgCancel_Click(object sender, EventArgs e)
        {
            _isContinue = false;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Rebuilds the whole selection state from the chosen node alone, so nothing left over from
        /// a previous selection survives.
        /// </summary>
        private void settreeView_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            // Disabling both buttons first means that selecting a branch after a leaf leaves them
            // off.
            ctubutton.Enabled = false;
            setDlgOk.Enabled = false;
            // These three values are recorded for every node, branches included. Only the leaf
            // checks below set selectText.
            setPorpName = e.Node.Name;
            setText = e.Node.Text;
            setPropTag = (string)e.Node.Tag;
            // Level is the depth below the root "皮肤项目", which sits at level 0. Choosing the root
            // clears every label.
            switch (e.Node.Level)
            {
                case 0:
                    firstChildCP.Text = string.Empty;
                    secondChildCP.Text = string.Empty;
                    thirdChildCP.Text = string.Empty;
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    break;
                case 1:
                    firstChildCP.Text = string.Empty;
                    secondChildCP.Text = string.Empty;
                    thirdChildCP.Text = string.Empty;
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                // Example: the level-2 node "标题框" under "播放器主界面" puts "播放器主界面" into firstChildCP
                // and fills the name box, because it has no children.
                case 2:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Text;
                    secondChildCP.Text = string.Empty;
                    thirdChildCP.Text = string.Empty;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                // Example: "当前计时区域" at level 3 shows "播放器主界面" and "歌曲信息面板" in the first two
                // labels.
                case 3:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Text;
                    thirdChildCP.Text = string.Empty;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                // From level 4 down, the three labels show the three nearest ancestors. Example:
                // the floating-window "昵称框" shows "播放器主界面", "用户面板" and "浮动窗口". For a level-5 node
                // the level-1 ancestor would drop out of view.
                case 4:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                case 5:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                case 6:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                case 7:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                case 8:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                case 9:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                case 10:
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        selectCPname.Text = setText;
                        selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                    }
                    break;
                // A node deeper than level 10 is cleared like the root, so it can never be chosen.
                default:
                    firstChildCP.Text = string.Empty;
                    secondChildCP.Text = string.Empty;
                    thirdChildCP.Text = string.Empty;
                    selectCPname.Text = string.Empty;
                    selectText = null;
                    break;
            }
        }

        /// <summary>
        /// Applies the same leaf check as the finish button but leaves IsContinue true. The dialog
        /// still closes with OK, and only IsContinue separates this path from finishing.
        /// </summary>
        private void ctubutton_Click(object sender, EventArgs e)
        {
            if (selectText == null)
            {
                MessageBox.Show("没有选中有效的组件", "错误提示");
                return;
            }
            _isContinue = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
