/*
 * A modal dialog lets the user pick one leaf node from a tree and hands that choice back to the
 * caller through properties. When a node is selected, the after-select handler stores the node's
 * name, text and tag, plus the name and tag of its parent. It fills up to three ancestor captions
 * and enables the two confirm buttons only for childless nodes at levels 1 through 10. Both
 * confirm buttons close the dialog with DialogResult.OK, and IsContinue is the only thing that
 * tells them apart. Cancelling, or closing while DialogResult is Cancel, leaves IsContinue false.
 */
using System;
using System.Windows.Forms;
namespace mmpSkinmanager
{
    public partial class setPicAreaForm : Form
    {
        public setPicAreaForm()
        {
            // The designer controls must exist before the fixed caption is written into parentCP
            // and the other caption labels are blanked.
            InitializeComponent();
            this.parentCP.Text = "皮肤项目";
            this.firstChildCP.Text = "";
            this.secondChildCP.Text = "";
            this.thirdChildCP.Text = "";
            this.selectCPname.Text = "";

        }

        /// <summary>
        /// Backing fields for the selection. They are written only by the tree handler and read by
        /// the caller through the properties below.
        /// </summary>
        string setPorpName;
        string _setParentPorpName;
        string setText;
        string setPropTag;
        string _setParentPropTag;
        /// <summary>
        /// selectText stays null until a childless node at levels 1 to 10 is selected. Both confirm
        /// handlers refuse to close while it is null.
        /// </summary>
        string selectText;

        /// <summary>
        /// The setters are public, so a caller can preset these values. The tree handler overwrites
        /// them on each valid selection.
        /// </summary>
        public string setAreaParentPropName { get { return _setParentPorpName; } set { _setParentPorpName = value; } }
        public string setAreaPropName { get { return setPorpName; } set { setPorpName = value; } }
        public string setAreaParentPropTag { get { return _setParentPropTag; } set { _setParentPropTag = value; } }
        public string setAreatag { get { return setPropTag; } set { setPropTag = value; } }
        /// <summary>
        /// setAreatext returns the selected leaf's text, or null when no valid leaf is currently
        /// selected.
        /// </summary>
        public string setAreatext { get { return selectText; } set { selectText = value; } }
        public Boolean IsContinue { get { return _isContinue; } set { _isContinue = value; } }
        /// <summary>
        /// IsContinue starts as true. Every close path except ctubutton sets it to false.
        /// </summary>
        private Boolean _isContinue = true;

        /// <summary>
        /// Both confirm buttons start disabled, so nothing can be confirmed until a valid leaf is
        /// chosen.
        /// </summary>
        private void setBackground_Load(object sender, EventArgs e)
        {
            this.setDlgOk.Enabled = false;
            this.ctubutton.Enabled = false;
            // DontContinue takes plain EventArgs. It can still subscribe to FormClosing because
            // delegate parameter contravariance allows a FormClosingEventArgs handler to accept
            // it.
            this.FormClosing += DontContinue;
        }
        private void DontContinue(object sender, EventArgs e)
        {
            // The check runs on every close but only acts on Cancel. OK closes from either button
            // keep the IsContinue value their click handler set.
            if (this.DialogResult == DialogResult.Cancel)
            {
                _isContinue = false;
            }
        }
        //确定修改
        private void setDlgOk_Click(object sender, EventArgs e)
        {
            // This guard matters only if the button is enabled while selectText is null, for
            // example after a caller presets it through setAreatext.
            if (this.selectText == null)
            {
                MessageBox.Show("没有选中有效的组件", "错误提示");
                return;
            }
            this._isContinue = false;
            // Assigning DialogResult on a modally shown form closes it. IsContinue must therefore
            // be set before this line.
            this.DialogResult = DialogResult.OK;
        }
        //取消修改
        private void setDlgCancel_Click(object sender, EventArgs e)
        {
            // Setting Cancel here also means DontContinue clears IsContinue again when the form
            // closes.
            this._isContinue = false;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The buttons are disabled first, so a selection that is not a valid leaf leaves nothing
        /// confirmable.
        /// </summary>
        private void settreeView_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            ctubutton.Enabled = false;
            setDlgOk.Enabled = false;
            this.setPorpName = e.Node.Name;
            this.setText = e.Node.Text;
            // If the node has no tag, setPropTag keeps whatever value an earlier selection gave
            // it.
            if (e.Node.Tag != null)
            {
                this.setPropTag = (string)e.Node.Tag;
            }

            // The node's depth decides which ancestor captions are shown and whether the node can
            // be chosen at all.
            switch (e.Node.Level)
            {
                // A level 0 node is never selectable, even when it has no children.
                case 0:
                    this.firstChildCP.Text = "";
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    break;
                // At level 1 no ancestor captions are shown. A childless level 1 node records the
                // level 0 node as its parent.
                case 1:
                    this.firstChildCP.Text = "";
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    // Only childless nodes become the selection. A node with children still
                    // updates the captions, but both buttons stay disabled.
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName =  e.Node.Parent.Name;
                        // The cast to string throws InvalidCastException if the parent's tag holds
                        // another type. A null tag passes through as null.
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                // At level 2 the parent's text goes in the first caption. For example, selecting B
                // under root R > A > B shows "A".
                case 2:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Text;
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                // At level 3 the grandparent goes in the first caption and the parent in the
                // second. For R > A > B > C, selecting C shows "A" and "B".
                case 3:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Text;
                    this.thirdChildCP.Text = "";
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                // From level 4 on, the captions hold the three nearest ancestors, nearest last.
                // For R > A > B > C > D, selecting D shows "A", "B" and "C".
                case 4:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Parent.Text;
                    this.thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                // Levels 5 to 10 repeat the level 4 logic. For R > A > B > C > D > E > F,
                // selecting F (level 6) shows "C", "D" and "E", and the higher ancestors are not
                // shown.
                case 5:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Parent.Text;
                    this.thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                case 6:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Parent.Text;
                    this.thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                case 7:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Parent.Text;
                    this.thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                case 8:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Parent.Text;
                    this.thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                case 9:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Parent.Text;
                    this.thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                case 10:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Parent.Text;
                    this.thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = this.setText;
                        this.selectText = this.setText;
                        this.setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;
                        _setParentPorpName = e.Node.Parent.Name;
                        _setParentPropTag = (string)e.Node.Parent.Tag;
                    }
                    break;
                // Nodes deeper than level 10 clear every caption and can never be selected.
                default:
                    this.firstChildCP.Text = "";
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    break;
            }

        }

        /// <summary>
        /// The checks and the OK result match the other confirm button. The only difference is that
        /// IsContinue is left true.
        /// </summary>
        private void ctubutton_Click(object sender, EventArgs e)
        {
            if (this.selectText == null)
            {
                MessageBox.Show("没有选中有效的组件", "错误提示");
                return;
            }
            // A caller that sees DialogResult.OK together with IsContinue true can tell that this
            // button closed the dialog, not setDlgOk.
            this._isContinue = true;
            this.DialogResult = DialogResult.OK;
        }

    }
}
