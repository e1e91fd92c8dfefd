/*
 * Shows a modal picker where the user selects a leaf node of a tree, then confirms with one of two
 * OK buttons or backs out with Cancel. The tree's AfterSelect handler is the only place the
 * selection fields are written. It copies the node's Name, Tag and Text, fills three ancestor
 * labels, and enables both confirm buttons only when the node has no children. Both confirm
 * buttons refuse to close while no leaf is held, and they differ only in the IsContinue value they
 * leave behind. Cancel and the closing hook set that flag to false. After the dialog returns, the
 * choice is read through setBGpropName, setBGtag and setBGtext.
 */
using System;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    public partial class setBgIdForm : Form
    {

        /// <summary>
        /// Updated on every tree selection, including the root and nodes with children, so it can
        /// hold a node that is not a valid choice; setBGtext being null is what marks that case.
        /// </summary>
        public string setBGpropName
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
        /// Holds the last selected node's Tag as a string, and is updated on every selection, like
        /// setBGpropName.
        /// </summary>
        public string setBGtag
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
        /// Null unless the most recently selected node is a childless node at levels 1 to 10, in
        /// which case it holds that node's Text; both confirm buttons treat null as nothing chosen.
        /// </summary>
        public string setBGtext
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
        //是否继续设定:默认为继续提示
        private bool _isContinue = true;
        /// <summary>
        /// Starts true. The OK button, the Cancel button and a close with DialogResult.Cancel set
        /// it to false, while the continue button sets it back to true, so after an OK result it
        /// tells the two confirm buttons apart.
        /// </summary>
        public bool IsContinue
        {
            set
            {
                _isContinue = value;
            }
            get
            {
                return _isContinue;
            }
        }

        #region 构造函数
        public setBgIdForm()
        {
            InitializeComponent();
            //初始化
            parentCP.Text = "皮肤项目";
            firstChildCP.Text = "";
            secondChildCP.Text = "";
            thirdChildCP.Text = "";
            selectCPname.Text = "";           
        }//构造函数
        #endregion

        #region 系统事件
        //窗体载入事件
        private void setBackground_Load(object sender, EventArgs e)
        {
            // Both confirm buttons stay off until the selection handler finds a leaf, so a freshly
            // opened dialog cannot be confirmed without a choice.
            setDlgOk.Enabled = false;
            ctubutton.Enabled = false;
            // The hook runs on every close, after any button handler has already set DialogResult.
            this.FormClosing += new FormClosingEventHandler(DontContinue);
        }//载入事件
        //窗体关闭事件
        private void DontContinue(object sender, FormClosingEventArgs e)
        {
            // A modal form closed from its window close box ends with DialogResult.Cancel, so this
            // clears the continue flag on that path too; an OK close keeps whatever the button
            // set.
            if (this.DialogResult == DialogResult.Cancel)
            {
                _isContinue = false;
            }
        }
        #endregion

        #region 按钮事件
        //确定按钮事件
        private void setDlgOk_Click(object sender, EventArgs e)
        {
            // The button is only enabled while a leaf is held, but this check still blocks closing
            // when selectText is null: it shows an error box and leaves the dialog open.
            if (selectText == null)
            {
                MessageBox.Show("没有选中有效的组件", "错误提示");
                return;
            }
            _isContinue = false;       //保存记入
            // Assigning DialogResult on a modal form closes it, which then runs DontContinue.
            this.DialogResult = DialogResult.OK;   
        }//确定完成
        //取消按钮事件
        private void setDlgCancel_Click(object sender, EventArgs e)
        {
            _isContinue = false;          //放弃记入
            this.DialogResult = DialogResult.Cancel;
        }//取消
        #endregion

        #region 组件选择
        //组件的选择
        private string setPorpName;   //分类的设定
        /// <summary>
        /// Holds the node text for the selection handler, which copies it into selectText and the
        /// label only for leaves.
        /// </summary>
        private string setText;       //任何一个组件界面的设定
        private string setPropTag;    //组件的控件属性名
        private string selectText;    //选中的有效组件名
        //确定一个树型节点选怎样的调整设定
        private void settreeView_AfterSelect_1(object sender, TreeViewEventArgs e)
        {

            //关闭确定按钮
            ctubutton.Enabled = false;
            // Disabling first means any branch that does not pass a leaf check leaves both confirm
            // buttons off, including level 0 and levels above 10.
            setDlgOk.Enabled = false;
            //首先获得选中项的属性名设定
            this.setPorpName = e.Node.Name;
            this.setText = e.Node.Text;
            // The explicit cast throws InvalidCastException if a node's Tag holds a non-string
            // object; a null Tag gives null.
            this.setPropTag = (string)e.Node.Tag;
            // Level 0 and levels above 10 never count as a choice, and levels 1 to 10 accept a
            // node only when it has no children. For example, a childless level-2 node under a
            // level-1 node "A" puts "A" in firstChildCP, blanks the other two labels, and becomes
            // the selection.
            switch (e.Node.Level)
            {
                // Level 0 is the root, which is never selectable even when it has no children.
                case 0: this.firstChildCP.Text = "";
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    break;
                case 1: //选中的一级组件       
                    this.firstChildCP.Text = "";
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    // A level-1 node has no ancestors below the root, so all three ancestor labels
                    // stay blank.
                    if (e.Node.Nodes.Count == 0)
                    {  //节点没有子组件时为有效
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;  //启动确定按钮
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 2://选中的二级组件
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    this.firstChildCP.Text = e.Node.Parent.Text;
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    if (e.Node.Nodes.Count==0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 3:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    // At level 3 the grandparent is a level-1 node and the parent is a level-2
                    // node, so the labels show the full path from just below the root.
                    this.firstChildCP.Text = e.Node.Parent.Parent.Text;
                    this.secondChildCP.Text = e.Node.Parent.Text;
                    this.thirdChildCP.Text = "";
                    if (e.Node.Nodes.Count==0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 4:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    // From level 4 on, the three labels show the three nearest ancestors. At level
                    // 6, for example, firstChildCP gets the level-3 node, so the level-1 and
                    // level-2 names are not shown.
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 5:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 6:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 7:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 8:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 9:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                case 10:
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    firstChildCP.Text = e.Node.Parent.Parent.Parent.Text;
                    secondChildCP.Text = e.Node.Parent.Parent.Text;
                    thirdChildCP.Text = e.Node.Parent.Text;
                    if (e.Node.Nodes.Count == 0)
                    {
                        this.selectCPname.Text = setText;
                        this.selectText = setText;
                        setDlgOk.Enabled = true;
                        ctubutton.Enabled = true;  //启动继续设定按钮
                    }
                    break;
                // Nodes deeper than level 10 clear all labels and the selection, so they can never
                // be confirmed.
                default: //未知情况
                    this.firstChildCP.Text = "";
                    this.secondChildCP.Text = "";
                    this.thirdChildCP.Text = "";
                    this.selectCPname.Text = "";
                    this.selectText = null;
                    break;
            }
        }//选择处理
        #endregion

        /// <summary>
        /// Runs the same check as the OK button but closes with IsContinue true; both paths return
        /// DialogResult.OK, so only the flag tells them apart.
        /// </summary>
        private void ctubutton_Click(object sender, EventArgs e)
        {
            if (selectText == null)
            {
                MessageBox.Show("没有选中有效的组件", "错误提示");
                return;
            }
            _isContinue= true;
            this.DialogResult = DialogResult.OK;   
        }
    }   //类结尾
}
