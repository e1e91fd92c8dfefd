using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    partial class setFontIdForm : Form
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("标题框");
            TreeNode treeNode2 = new TreeNode("信息框");
            TreeNode treeNode3 = new TreeNode("歌曲进度条");
            TreeNode treeNode4 = new TreeNode("音量条");
            TreeNode treeNode5 = new TreeNode("当前计时区域");
            TreeNode treeNode6 = new TreeNode("总时间区域");
            TreeNode treeNode7 = new TreeNode("引擎显示区域");
            TreeNode treeNode8 = new TreeNode("通道信息区域");
            TreeNode treeNode9 = new TreeNode("配置信息区域");
            TreeNode treeNode10 = new TreeNode("歌曲信息面板", new TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            TreeNode treeNode11 = new TreeNode("昵称框");
            TreeNode treeNode12 = new TreeNode("签名框");
            TreeNode treeNode13 = new TreeNode("登录进度条");
            TreeNode treeNode14 = new TreeNode("昵称框");
            TreeNode treeNode15 = new TreeNode("签名框");
            TreeNode treeNode16 = new TreeNode("会员框");
            TreeNode treeNode17 = new TreeNode("等级框");
            TreeNode treeNode18 = new TreeNode("浮动窗口", new TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17});
            TreeNode treeNode19 = new TreeNode("用户面板", new TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode18});
            TreeNode treeNode20 = new TreeNode("播放器主界面", new TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode10,
            treeNode19});
            TreeNode treeNode21 = new TreeNode("标题框");
            TreeNode treeNode22 = new TreeNode("标题框");
            TreeNode treeNode23 = new TreeNode("幻灯片图片显示", new TreeNode[] {
            treeNode22});
            TreeNode treeNode24 = new TreeNode("标题框");
            TreeNode treeNode25 = new TreeNode("垂直滚动条");
            TreeNode treeNode26 = new TreeNode("水平滚动条");
            TreeNode treeNode27 = new TreeNode("歌曲列表", new TreeNode[] {
            treeNode24,
            treeNode25,
            treeNode26});
            TreeNode treeNode28 = new TreeNode("播放歌曲列表界面", new TreeNode[] {
            treeNode21,
            treeNode23,
            treeNode27});
            TreeNode treeNode29 = new TreeNode("标题框");
            TreeNode treeNode30 = new TreeNode("信息框");
            TreeNode treeNode31 = new TreeNode("平衡滚动条");
            TreeNode treeNode32 = new TreeNode("环绕滚动条");
            TreeNode treeNode33 = new TreeNode("均衡调节滚动条");
            TreeNode treeNode34 = new TreeNode("水平滚动条");
            TreeNode treeNode35 = new TreeNode("标签");
            TreeNode treeNode36 = new TreeNode("音量条标签");
            TreeNode treeNode37 = new TreeNode("均衡器界面", new TreeNode[] {
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36});
            TreeNode treeNode38 = new TreeNode("标题框");
            TreeNode treeNode39 = new TreeNode("信息框");
            TreeNode treeNode40 = new TreeNode("歌词界面", new TreeNode[] {
            treeNode38,
            treeNode39});
            TreeNode treeNode41 = new TreeNode("标题框");
            TreeNode treeNode42 = new TreeNode("歌曲进度条");
            TreeNode treeNode43 = new TreeNode("音量条");
            TreeNode treeNode44 = new TreeNode("浮动迷你控制器", new TreeNode[] {
            treeNode41,
            treeNode42,
            treeNode43});
            TreeNode treeNode45 = new TreeNode("迷你图标", new TreeNode[] {
            treeNode44});
            TreeNode treeNode46 = new TreeNode("信息框");
            TreeNode treeNode47 = new TreeNode("迷你歌词", new TreeNode[] {
            treeNode46});
            TreeNode treeNode48 = new TreeNode("皮肤项目", new TreeNode[] {
            treeNode20,
            treeNode28,
            treeNode37,
            treeNode40,
            treeNode45,
            treeNode47});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setFontIdForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.parentCP = new System.Windows.Forms.ToolStripStatusLabel();
            this.firstChildCP = new System.Windows.Forms.ToolStripStatusLabel();
            this.secondChildCP = new System.Windows.Forms.ToolStripStatusLabel();
            this.thirdChildCP = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctubutton = new System.Windows.Forms.Button();
            this.setDlgCancel = new System.Windows.Forms.Button();
            this.setDlgOk = new System.Windows.Forms.Button();
            this.selectCPname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.settreeView = new System.Windows.Forms.TreeView();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(546, 292);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(546, 314);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parentCP,
            this.firstChildCP,
            this.secondChildCP,
            this.thirdChildCP});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(546, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // parentCP
            // 
            this.parentCP.AutoSize = false;
            this.parentCP.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.parentCP.Name = "parentCP";
            this.parentCP.Size = new System.Drawing.Size(100, 17);
            this.parentCP.Text = "父组件";
            // 
            // firstChildCP
            // 
            this.firstChildCP.AutoSize = false;
            this.firstChildCP.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.firstChildCP.Name = "firstChildCP";
            this.firstChildCP.Size = new System.Drawing.Size(120, 17);
            this.firstChildCP.Text = "子组件";
            // 
            // secondChildCP
            // 
            this.secondChildCP.AutoSize = false;
            this.secondChildCP.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.secondChildCP.Name = "secondChildCP";
            this.secondChildCP.Size = new System.Drawing.Size(120, 17);
            this.secondChildCP.Text = "子组件的子组件";
            // 
            // thirdChildCP
            // 
            this.thirdChildCP.AutoSize = false;
            this.thirdChildCP.Name = "thirdChildCP";
            this.thirdChildCP.Size = new System.Drawing.Size(120, 17);
            this.thirdChildCP.Text = "子子子组件";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctubutton);
            this.splitContainer1.Panel1.Controls.Add(this.setDlgCancel);
            this.splitContainer1.Panel1.Controls.Add(this.setDlgOk);
            this.splitContainer1.Panel1.Controls.Add(this.selectCPname);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.settreeView);
            this.splitContainer1.Size = new System.Drawing.Size(546, 292);
            this.splitContainer1.SplitterDistance = 62;
            this.splitContainer1.TabIndex = 0;
            // 
            // ctubutton
            // 
            this.ctubutton.Location = new System.Drawing.Point(292, 19);
            this.ctubutton.Name = "ctubutton";
            this.ctubutton.Size = new System.Drawing.Size(75, 23);
            this.ctubutton.TabIndex = 4;
            this.ctubutton.Text = "继续设定";
            this.ctubutton.UseVisualStyleBackColor = true;
            this.ctubutton.Click += new System.EventHandler(this.ctubutton_Click);
            // 
            // setDlgCancel
            // 
            this.setDlgCancel.Location = new System.Drawing.Point(454, 19);
            this.setDlgCancel.Name = "setDlgCancel";
            this.setDlgCancel.Size = new System.Drawing.Size(75, 23);
            this.setDlgCancel.TabIndex = 3;
            this.setDlgCancel.Text = "取消";
            this.setDlgCancel.UseVisualStyleBackColor = true;
            this.setDlgCancel.Click += new System.EventHandler(this.setDlgCancel_Click);
            // 
            // setDlgOk
            // 
            this.setDlgOk.Location = new System.Drawing.Point(373, 19);
            this.setDlgOk.Name = "setDlgOk";
            this.setDlgOk.Size = new System.Drawing.Size(75, 23);
            this.setDlgOk.TabIndex = 2;
            this.setDlgOk.Text = "完成设定";
            this.setDlgOk.UseVisualStyleBackColor = true;
            this.setDlgOk.Click += new System.EventHandler(this.setDlgOk_Click);
            // 
            // selectCPname
            // 
            this.selectCPname.Location = new System.Drawing.Point(94, 19);
            this.selectCPname.Name = "selectCPname";
            this.selectCPname.ReadOnly = true;
            this.selectCPname.Size = new System.Drawing.Size(192, 21);
            this.selectCPname.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "设为组件字体";
            // 
            // settreeView
            // 
            this.settreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settreeView.Location = new System.Drawing.Point(0, 0);
            this.settreeView.Name = "settreeView";
            treeNode1.Name = "mftitleprop";
            treeNode1.Tag = "皮肤文件/对话集/主体控制/标题框框";
            treeNode1.Text = "标题框";
            treeNode2.Name = "mfinfoprop";
            treeNode2.Tag = "皮肤文件/对话集/主体控制/信息框框";
            treeNode2.Text = "信息框";
            treeNode3.Name = "mfprocprop";
            treeNode3.Tag = "皮肤文件/对话集/主体控制/歌曲滚条";
            treeNode3.Text = "歌曲进度条";
            treeNode4.Name = "mfvolprop";
            treeNode4.Tag = "皮肤文件/对话集/主体控制/音量滚条";
            treeNode4.Text = "音量条";
            treeNode5.Name = "mfsiCTprop";
            treeNode5.Tag = "皮肤文件/对话集/主体控制/前置面板/现时框框";
            treeNode5.Text = "当前计时区域";
            treeNode6.Name = "mfsiWTprop";
            treeNode6.Tag = "皮肤文件/对话集/主体控制/前置面板/总时框框";
            treeNode6.Text = "总时间区域";
            treeNode7.Name = "mfsiEgprop";
            treeNode7.Tag = "皮肤文件/对话集/主体控制/前置面板/引擎框框";
            treeNode7.Text = "引擎显示区域";
            treeNode8.Name = "mfsiSgprop";
            treeNode8.Tag = "皮肤文件/对话集/主体控制/前置面板/歌曲框框";
            treeNode8.Text = "通道信息区域";
            treeNode9.Name = "mfsiOpprop";
            treeNode9.Tag = "皮肤文件/对话集/主体控制/前置面板/选项框框";
            treeNode9.Text = "配置信息区域";
            treeNode10.Name = "mfsiprop";
            treeNode10.Tag = "皮肤文件/对话集/主体控制/前置面板";
            treeNode10.Text = "歌曲信息面板";
            treeNode11.Name = "mfuserNickprop";
            treeNode11.Tag = "皮肤文件/对话集/主体控制/用户面板/昵称框框";
            treeNode11.Text = "昵称框";
            treeNode12.Name = "mfuserSignprop";
            treeNode12.Tag = "皮肤文件/对话集/主体控制/用户面板/个签框框";
            treeNode12.Text = "签名框";
            treeNode13.Name = "mfuserlprocprop";
            treeNode13.Tag = "皮肤文件/对话集/主体控制/用户面板/进度滚条";
            treeNode13.Text = "登录进度条";
            treeNode14.Name = "floatNickprop";
            treeNode14.Tag = "皮肤文件/对话集/主体控制/用户面板/浮动框框/昵称框框";
            treeNode14.Text = "昵称框";
            treeNode15.Name = "floatSignprop";
            treeNode15.Tag = "皮肤文件/对话集/主体控制/用户面板/浮动框框/个签框框";
            treeNode15.Text = "签名框";
            treeNode16.Name = "floatVipprop";
            treeNode16.Tag = "皮肤文件/对话集/主体控制/用户面板/浮动框框/会员框框";
            treeNode16.Text = "会员框";
            treeNode17.Name = "floatRankkprop";
            treeNode17.Tag = "皮肤文件/对话集/主体控制/用户面板/浮动框框/等级框框";
            treeNode17.Text = "等级框";
            treeNode18.Name = "floatprop";
            treeNode18.Tag = "皮肤文件/对话集/主体控制/用户面板/浮动框框";
            treeNode18.Text = "浮动窗口";
            treeNode19.Name = "mfuserprop";
            treeNode19.Tag = "皮肤文件/对话集/主体控制/用户面板";
            treeNode19.Text = "用户面板";
            treeNode20.Name = "mfprop";
            treeNode20.Tag = "皮肤文件/对话集/主体控制";
            treeNode20.Text = "播放器主界面";
            treeNode21.Name = "pfinfoprop";
            treeNode21.Tag = "皮肤文件/对话集/主体歌表/标题框框";
            treeNode21.Text = "标题框";
            treeNode22.Name = "pfslidefontprop";
            treeNode22.Tag = "皮肤文件/对话集/主体歌表/图片视图/标题框框";
            treeNode22.Text = "标题框";
            treeNode23.Name = "pfslideprop";
            treeNode23.Tag = "皮肤文件/对话集/主体歌表/图片视图";
            treeNode23.Text = "幻灯片图片显示";
            treeNode24.Name = "pflstTitleprop";
            treeNode24.Tag = "皮肤文件/对话集/主体歌表/列表组合/标题框框";
            treeNode24.Text = "标题框";
            treeNode25.Name = "pflistvsbprop";
            treeNode25.Tag = "皮肤文件/对话集/主体歌表/列表组合/垂直滚条";
            treeNode25.Text = "垂直滚动条";
            treeNode26.Name = "pflisthsbprop";
            treeNode26.Tag = "皮肤文件/对话集/主体歌表/列表组合/水平滚条";
            treeNode26.Text = "水平滚动条";
            treeNode27.Name = "pflistprop";
            treeNode27.Tag = "皮肤文件/对话集/主体歌表/列表组合";
            treeNode27.Text = "歌曲列表";
            treeNode28.Name = "pfprop";
            treeNode28.Tag = "皮肤文件/对话集/主体歌表";
            treeNode28.Text = "播放歌曲列表界面";
            treeNode29.Name = "eqtitleprop";
            treeNode29.Tag = "皮肤文件/对话集/主体均衡/标题框框";
            treeNode29.Text = "标题框";
            treeNode30.Name = "eqinfoprop";
            treeNode30.Tag = "皮肤文件/对话集/主体均衡/信息框框";
            treeNode30.Text = "信息框";
            treeNode31.Name = "eqeqbarprop";
            treeNode31.Tag = "皮肤文件/对话集/主体均衡/平衡滚条";
            treeNode31.Text = "平衡滚动条";
            treeNode32.Name = "eqsrdbarprop";
            treeNode32.Tag = "皮肤文件/对话集/主体均衡/环绕滚条";
            treeNode32.Text = "环绕滚动条";
            treeNode33.Name = "eqvolbarprop";
            treeNode33.Tag = "皮肤文件/对话集/主体均衡/音量滚条";
            treeNode33.Text = "均衡调节滚动条";
            treeNode34.Name = "eqhsbprop";
            treeNode34.Tag = "皮肤文件/对话集/主体均衡/水平滚条";
            treeNode34.Text = "水平滚动条";
            treeNode35.Name = "eqstaticprop";
            treeNode35.Tag = "皮肤文件/对话集/主体均衡/标签";
            treeNode35.Text = "标签";
            treeNode36.Name = "eqvolinfoprop";
            treeNode36.Tag = "皮肤文件/对话集/主体均衡/音条标签";
            treeNode36.Text = "音量条标签";
            treeNode37.Name = "eqprop";
            treeNode37.Tag = "皮肤文件/对话集/主体均衡";
            treeNode37.Text = "均衡器界面";
            treeNode38.Name = "lftitleprop";
            treeNode38.Tag = "皮肤文件/对话集/主体歌词/标题框框";
            treeNode38.Text = "标题框";
            treeNode39.Name = "lfinfoprop";
            treeNode39.Tag = "皮肤文件/对话集/主体歌词/信息框框";
            treeNode39.Text = "信息框";
            treeNode40.Name = "lfprop";
            treeNode40.Tag = "皮肤文件/对话集/主体歌词";
            treeNode40.Text = "歌词界面";
            treeNode41.Name = "micontprop";
            treeNode41.Tag = "皮肤文件/对话集/迷你图标/浮动窗口/标题框框";
            treeNode41.Text = "标题框";
            treeNode42.Name = "miprocprop";
            treeNode42.Tag = "皮肤文件/对话集/迷你图标/浮动窗口/进度条条";
            treeNode42.Text = "歌曲进度条";
            treeNode43.Name = "mivolprop";
            treeNode43.Tag = "皮肤文件/对话集/迷你图标/浮动窗口/音量条条";
            treeNode43.Text = "音量条";
            treeNode44.Name = "miconprop";
            treeNode44.Tag = "皮肤文件/对话集/迷你图标/浮动窗口";
            treeNode44.Text = "浮动迷你控制器";
            treeNode45.Name = "miniicoprop";
            treeNode45.Tag = "皮肤文件/对话集/迷你图标";
            treeNode45.Text = "迷你图标";
            treeNode46.Name = "minilrcinfoprop";
            treeNode46.Tag = "皮肤文件/对话集/迷你歌词/信息框框";
            treeNode46.Text = "信息框";
            treeNode47.Name = "minilrcprop";
            treeNode47.Tag = "皮肤文件/对话集/迷你歌词";
            treeNode47.Text = "迷你歌词";
            treeNode48.Name = "skininfo";
            treeNode48.Tag = "皮肤文件/皮肤信息";
            treeNode48.Text = "皮肤项目";
            this.settreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode48});
            this.settreeView.Size = new System.Drawing.Size(546, 226);
            this.settreeView.TabIndex = 1;
            this.settreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.settreeView_AfterSelect_1);
            // 
            // setFontIdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 314);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "setFontIdForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设为...字体";
            this.Load += new System.EventHandler(this.setBackground_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripContainer toolStripContainer1;
        private StatusStrip statusStrip1;
        private SplitContainer splitContainer1;
        private Button setDlgCancel;
        private Button setDlgOk;
        private TextBox selectCPname;
        private Label label1;
        private ToolStripStatusLabel parentCP;
        private ToolStripStatusLabel firstChildCP;
        private ToolStripStatusLabel secondChildCP;
        private ToolStripStatusLabel thirdChildCP;
        private TreeView settreeView;
        private Button ctubutton;
    }
}
