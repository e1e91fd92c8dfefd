using System.Drawing;

namespace mmpSkinmanager
{
    partial class mmpSkinManager
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mmpSkinManager));
            System.Windows.Forms.StatusStrip statusStrip1;
            this.skinpicTimer = new System.Windows.Forms.Timer(this.components);
            this.btnimgTimer = new System.Windows.Forms.Timer(this.components);
            this.picTimer = new System.Windows.Forms.Timer(this.components);
            this.volbtnTimer = new System.Windows.Forms.Timer(this.components);
            this.scrolltimer1 = new System.Windows.Forms.Timer(this.components);
            this.scrolltimer2 = new System.Windows.Forms.Timer(this.components);
            this.scrollBarimgTimer1 = new System.Windows.Forms.Timer(this.components);
            this.scrollBarimgTimer2 = new System.Windows.Forms.Timer(this.components);
            this.frameTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.iconpicBox = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnExtract = new System.Windows.Forms.ToolStripButton();
            this.btnPackage = new System.Windows.Forms.ToolStripButton();
            this.btnXMLSave = new System.Windows.Forms.ToolStripButton();
            this.btnFileManager = new System.Windows.Forms.ToolStripButton();
            this.btnSkin = new System.Windows.Forms.ToolStripDropDownButton();
            this.exAllFSYMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exFSYMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eqMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mfsiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mfuserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mfuserLoginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mfuserHeadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mfuserVIPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pfSongMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pfSlideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pfListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListPicMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListSongMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.floatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iconMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lfEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lfLrcMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPNGControl = new System.Windows.Forms.ToolStripDropDownButton();
            this.picMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statismMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flashMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sliderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mfsliderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userbtnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minibarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollfontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richlrctextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richtextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrepSkin = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.orgPosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.newPosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.布局ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.导入图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出图片toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.移除图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设为预览图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设为ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.可视化工作区ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.是否删除提示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.主窗体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.均衡器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.歌词ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.迷你图标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.迷你歌词ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明文档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于本皮肤编辑器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.标题框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.信息框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最小化按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.迷你按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停止按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上一按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下一按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放列表按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.均衡器按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.歌词列表按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进度条ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.音量条ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.标题框ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭按钮ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.列表按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排序按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.搜索按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模式按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.幻灯片图片显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.歌曲列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.静态框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.信息框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭按钮ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.配置按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开关按钮ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.平衡条ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.环绕条ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.音量滚动条ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.背景ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.标题框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.信息框ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.进度条ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.背景ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.普通状态图标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.填充图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.迷你控制器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.边框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.标题框ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.背景ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.边框ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.信息框ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightMenu4Img = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导入图片ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.移除图片ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.设为预览图片ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.设为ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightM4ImgKu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导入图片ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出所有图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除所有图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightMenu4Font = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导入字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightM4FontKu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导入字体ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出所有字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除所有字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightM4Fontset = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加字体配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除字体配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightM4FontsetKu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加字体配置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除所有字体配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panelForMove = new System.Windows.Forms.Panel();
            this.drawToolsControl = new System.Windows.Forms.ToolStrip();
            this.copyAreabtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.setAreaTobtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelAreabtn = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.allPicList = new System.Windows.Forms.ListView();
            this.allPicimgList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.openProjecttb = new System.Windows.Forms.ToolStripButton();
            this.savetb = new System.Windows.Forms.ToolStripButton();
            this.saveastb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.importtb = new System.Windows.Forms.ToolStripButton();
            this.exporttb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cuttb = new System.Windows.Forms.ToolStripButton();
            this.copytb = new System.Windows.Forms.ToolStripButton();
            this.pastetb = new System.Windows.Forms.ToolStripButton();
            this.deltb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAreabtn = new System.Windows.Forms.ToolStripButton();
            this.moveAreabtn = new System.Windows.Forms.ToolStripButton();
            this.showNetbtn = new System.Windows.Forms.ToolStripButton();
            this.zoomInbtn = new System.Windows.Forms.ToolStripButton();
            this.noZoombtn = new System.Windows.Forms.ToolStripButton();
            this.zoomOutbtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.showMenutb = new System.Windows.Forms.ToolStripButton();
            this.selectStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.picInfoTxt = new System.Windows.Forms.ToolStripStatusLabel();
            this.picZoomTxt = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.exportPicDlg = new System.Windows.Forms.SaveFileDialog();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            statusStrip1.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconpicBox)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.drawToolsControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.rightMenu4Img.SuspendLayout();
            this.rightM4ImgKu.SuspendLayout();
            this.rightMenu4Font.SuspendLayout();
            this.rightM4FontKu.SuspendLayout();
            this.rightM4Fontset.SuspendLayout();
            this.rightM4FontsetKu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectStatusLabel,
            this.ProgressBar1,
            this.picInfoTxt,
            this.picZoomTxt,
            this.toolStripStatusLabel1,
            this.orgPosition,
            this.newPosition});
            statusStrip1.Location = new System.Drawing.Point(0, 0);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(898, 22);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // skinpicTimer
            // 
            this.skinpicTimer.Interval = 200;
            // 
            // btnimgTimer
            // 
            this.btnimgTimer.Interval = 180;
            // 
            // picTimer
            // 
            this.picTimer.Interval = 30;
            // 
            // volbtnTimer
            // 
            // 
            // scrolltimer1
            // 
            this.scrolltimer1.Interval = 180;
            // 
            // scrolltimer2
            // 
            this.scrolltimer2.Interval = 180;
            // 
            // scrollBarimgTimer1
            // 
            this.scrollBarimgTimer1.Interval = 180;
            // 
            // scrollBarimgTimer2
            // 
            this.scrollBarimgTimer2.Interval = 180;
            // 
            // frameTimer
            // 
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(898, 546);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(898, 593);
            this.toolStripContainer1.TabIndex = 8;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(898, 546);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 9;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(180, 546);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Size = new System.Drawing.Size(714, 546);
            this.splitContainer2.SplitterDistance = 385;
            this.splitContainer2.TabIndex = 8;
            // 
            // panelForMove
            // 
            this.panelForMove.Location = new System.Drawing.Point(0, 0);
            this.panelForMove.Name = "panelForMove";
            this.panelForMove.Size = new System.Drawing.Size(385, 546);
            this.panelForMove.TabIndex = 0;
            // 
            // drawToolsControl
            // 
            this.drawToolsControl.Dock = System.Windows.Forms.DockStyle.None;
            this.drawToolsControl.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.drawToolsControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyAreabtn,
            this.toolStripSeparator24,
            this.setAreaTobtn,
            this.toolStripSeparator25,
            this.cancelAreabtn});
            this.drawToolsControl.Location = new System.Drawing.Point(0, 0);
            this.drawToolsControl.Name = "drawToolsControl";
            this.drawToolsControl.Size = new System.Drawing.Size(203, 25);
            this.drawToolsControl.TabIndex = 1;
            // 
            // copyAreabtn
            // 
            this.copyAreabtn.Name = "copyAreabtn";
            this.copyAreabtn.Size = new System.Drawing.Size(63, 22);
            this.copyAreabtn.Text = "复制区域";
            this.copyAreabtn.Click += new System.EventHandler(this.copyAreabtn_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 25);
            // 
            // setAreaTobtn
            // 
            this.setAreaTobtn.Name = "setAreaTobtn";
            this.setAreaTobtn.Size = new System.Drawing.Size(75, 22);
            this.setAreaTobtn.Text = "设置区域到";
            this.setAreaTobtn.Click += new System.EventHandler(this.setAreaTobtn_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 25);
            // 
            // cancelAreabtn
            // 
            this.cancelAreabtn.Name = "cancelAreabtn";
            this.cancelAreabtn.Size = new System.Drawing.Size(39, 22);
            this.cancelAreabtn.Text = "取消";
            this.cancelAreabtn.Click += new System.EventHandler(this.cancelAreabtn_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Controls.Add(this.drawToolsControl);
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(385, 546);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // allPicList
            // 
            this.allPicList.LargeImageList = this.allPicimgList;
            this.allPicList.Location = new System.Drawing.Point(0, 0);
            this.allPicList.Name = "allPicList";
            this.allPicList.Size = new System.Drawing.Size(385, 546);
            this.allPicList.TabIndex = 1;
            this.allPicList.UseCompatibleStateImageBehavior = false;
            // 
            // allPicimgList
            // 
            this.allPicimgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.allPicimgList.ImageSize = new System.Drawing.Size(64, 64);
            this.allPicimgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.propertyGrid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 119);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(325, 427);
            this.panel3.TabIndex = 1;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(325, 427);
            this.propertyGrid1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.iconpicBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(325, 119);
            this.panel2.TabIndex = 0;
            // 
            // iconpicBox
            // 
            this.iconpicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconpicBox.Location = new System.Drawing.Point(0, 0);
            this.iconpicBox.Name = "iconpicBox";
            this.iconpicBox.Size = new System.Drawing.Size(325, 119);
            this.iconpicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.iconpicBox.TabIndex = 0;
            this.iconpicBox.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMenutb,
            this.toolStripSeparator17,
            this.btnExtract,
            this.btnPackage,
            this.btnXMLSave,
            this.btnFileManager,
            this.btnSkin,
            this.btnPNGControl,
            this.toolStripSeparator2,
            this.openProjecttb,
            this.savetb,
            this.saveastb,
            this.toolStripSeparator3,
            this.importtb,
            this.exporttb,
            this.toolStripSeparator4,
            this.cuttb,
            this.copytb,
            this.pastetb,
            this.deltb,
            this.toolStripSeparator23,
            this.selectAreabtn,
            this.moveAreabtn,
            this.showNetbtn,
            this.zoomInbtn,
            this.noZoombtn,
            this.zoomOutbtn,
            this.btnPrepSkin});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(563, 27);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            // 
            // showMenutb
            // 
            this.showMenutb.Name = "showMenutb";
            this.showMenutb.Size = new System.Drawing.Size(75, 24);
            this.showMenutb.Text = "显示菜单栏";
            this.showMenutb.Click += new System.EventHandler(this.showMenutb_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 27);
            // 
            // btnExtract
            // 
            this.btnExtract.Image = global::mmpSkinmanager.Properties.Resources.unzip;
            this.btnExtract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(78, 24);
            this.btnExtract.Text = "解压皮肤";
            this.btnExtract.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // btnPackage
            // 
            this.btnPackage.Image = global::mmpSkinmanager.Properties.Resources.zip;
            this.btnPackage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPackage.Name = "btnPackage";
            this.btnPackage.Size = new System.Drawing.Size(78, 24);
            this.btnPackage.Text = "打包皮肤";
            this.btnPackage.Click += new System.EventHandler(this.另存为ToolStripMenuItem_Click);
            // 
            // btnXMLSave
            // 
            this.btnXMLSave.Image = global::mmpSkinmanager.Properties.Resources.disk;
            this.btnXMLSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXMLSave.Name = "btnXMLSave";
            this.btnXMLSave.Size = new System.Drawing.Size(88, 24);
            this.btnXMLSave.Text = "保存皮肤";
            this.btnXMLSave.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // btnFileManager
            // 
            this.btnFileManager.Image = global::mmpSkinmanager.Properties.Resources.folder_explore;
            this.btnFileManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFileManager.Name = "btnFileManager";
            this.btnFileManager.Size = new System.Drawing.Size(94, 24);
            this.btnFileManager.Text = "目录管理";
            this.btnFileManager.Click += new System.EventHandler(this.btnFileManager_Click);
            // 
            // btnSkin
            // 
            this.btnSkin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exAllFSYMenuItem,
            this.exFSYMenuItem,
            this.toolStripSeparator5,
            this.mfMenuItem,
            this.pfMenuItem,
            this.eqMenuItem,
            this.lfMenuItem,
            this.toolStripSeparator7,
            this.mfsiMenuItem,
            this.mfuserMenuItem,
            this.mfuserLoginMenuItem,
            this.mfuserHeadMenuItem,
            this.mfuserVIPMenuItem,
            this.pfSongMenuItem,
            this.pfSlideMenuItem,
            this.pfListMenuItem,
            this.ListPicMenuItem,
            this.ListSongMenuItem,
            this.toolStripSeparator1,
            this.floatMenuItem,
            this.iconMenuItem,
            this.toolStripSeparator6,
            this.lfEditMenuItem,
            this.lfLrcMenuItem,
            this.toolStripSeparator8});
            this.btnSkin.Image = global::mmpSkinmanager.Properties.Resources.layout_content;
            this.btnSkin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSkin.Name = "btnSkin";
            this.btnSkin.Size = new System.Drawing.Size(100, 24);
            this.btnSkin.Text = "主体皮肤";
            // 
            // exAllFSYMenuItem
            // 
            this.exAllFSYMenuItem.Name = "exAllFSYMenuItem";
            this.exAllFSYMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exAllFSYMenuItem.Text = "主体(FSY文件夹)";
            // 
            // exFSYMenuItem
            // 
            this.exFSYMenuItem.Name = "exFSYMenuItem";
            this.exFSYMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exFSYMenuItem.Text = "播放框(FSY文件夹)";
            this.exFSYMenuItem.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(151, 6);
            // 
            // mfMenuItem
            // 
            this.mfMenuItem.Name = "mfMenuItem";
            this.mfMenuItem.Size = new System.Drawing.Size(154, 22);
            this.mfMenuItem.Text = "主框(主体)";
            this.mfMenuItem.Click += new System.EventHandler(this.mfMenuItem_Click);
            // 
            // pfMenuItem
            // 
            this.pfMenuItem.Name = "pfMenuItem";
            this.pfMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pfMenuItem.Text = "歌列(主体)";
            this.pfMenuItem.Click += new System.EventHandler(this.pfMenuItem_Click);
            // 
            // eqMenuItem
            // 
            this.eqMenuItem.Name = "eqMenuItem";
            this.eqMenuItem.Size = new System.Drawing.Size(154, 22);
            this.eqMenuItem.Text = "音量(主体)";
            this.eqMenuItem.Click += new System.EventHandler(this.eqMenuItem_Click);
            // 
            // lfMenuItem
            // 
            this.lfMenuItem.Name = "lfMenuItem";
            this.lfMenuItem.Size = new System.Drawing.Size(154, 22);
            this.lfMenuItem.Text = "歌词(主体)";
            this.lfMenuItem.Click += new System.EventHandler(this.lfMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(151, 6);
            // 
            // mfsiMenuItem
            // 
            this.mfsiMenuItem.Name = "mfsiMenuItem";
            this.mfsiMenuItem.Size = new System.Drawing.Size(154, 22);
            this.mfsiMenuItem.Text = "主框前皮(主体)";
            this.mfsiMenuItem.Visible = false;
            // 
            // mfuserMenuItem
            // 
            this.mfuserMenuItem.Name = "mfuserMenuItem";
            this.mfuserMenuItem.Size = new System.Drawing.Size(154, 22);
            this.mfuserMenuItem.Text = "用户皮肤(主体)";
            this.mfuserMenuItem.Visible = false;
            // 
            // mfuserLoginMenuItem
            // 
            this.mfuserLoginMenuItem.Name = "mfuserLoginMenuItem";
            this.mfuserLoginMenuItem.Size = new System.Drawing.Size(154, 22);
            this.mfuserLoginMenuItem.Text = "登录框(主体)";
            this.mfuserLoginMenuItem.Visible = false;
            // 
            // mfuserHeadMenuItem
            // 
            this.mfuserHeadMenuItem.Name = "mfuserHeadMenuItem";
            this.mfuserHeadMenuItem.Size = new System.Drawing.Size(154, 22);
            this.mfuserHeadMenuItem.Text = "头像框(主体)";
            this.mfuserHeadMenuItem.Visible = false;
            // 
            // mfuserVIPMenuItem
            // 
            this.mfuserVIPMenuItem.Name = "mfuserVIPMenuItem";
            this.mfuserVIPMenuItem.Size = new System.Drawing.Size(154, 22);
            this.mfuserVIPMenuItem.Text = "VIP框(主体)";
            this.mfuserVIPMenuItem.Visible = false;
            // 
            // pfSongMenuItem
            // 
            this.pfSongMenuItem.Name = "pfSongMenuItem";
            this.pfSongMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pfSongMenuItem.Text = "歌列主体";
            this.pfSongMenuItem.Visible = false;
            // 
            // pfSlideMenuItem
            // 
            this.pfSlideMenuItem.Name = "pfSlideMenuItem";
            this.pfSlideMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pfSlideMenuItem.Text = "列图主体(主体)";
            this.pfSlideMenuItem.Visible = false;
            // 
            // pfListMenuItem
            // 
            this.pfListMenuItem.Name = "pfListMenuItem";
            this.pfListMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pfListMenuItem.Text = "歌列表(主体)";
            this.pfListMenuItem.Visible = false;
            // 
            // ListPicMenuItem
            // 
            this.ListPicMenuItem.Name = "ListPicMenuItem";
            this.ListPicMenuItem.Size = new System.Drawing.Size(154, 22);
            this.ListPicMenuItem.Text = "列图表(主体)";
            this.ListPicMenuItem.Visible = false;
            // 
            // ListSongMenuItem
            // 
            this.ListSongMenuItem.Name = "ListSongMenuItem";
            this.ListSongMenuItem.Size = new System.Drawing.Size(154, 22);
            this.ListSongMenuItem.Text = "歌表列(主体)";
            this.ListSongMenuItem.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // floatMenuItem
            // 
            this.floatMenuItem.Name = "floatMenuItem";
            this.floatMenuItem.Size = new System.Drawing.Size(154, 22);
            this.floatMenuItem.Text = "浮窗框(主体)";
            this.floatMenuItem.Visible = false;
            // 
            // iconMenuItem
            // 
            this.iconMenuItem.Name = "iconMenuItem";
            this.iconMenuItem.Size = new System.Drawing.Size(154, 22);
            this.iconMenuItem.Text = "浮窗框图标";
            this.iconMenuItem.Visible = false;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(151, 6);
            // 
            // lfEditMenuItem
            // 
            this.lfEditMenuItem.Name = "lfEditMenuItem";
            this.lfEditMenuItem.Size = new System.Drawing.Size(154, 22);
            this.lfEditMenuItem.Text = "歌词编辑框";
            this.lfEditMenuItem.Visible = false;
            // 
            // lfLrcMenuItem
            // 
            this.lfLrcMenuItem.Name = "lfLrcMenuItem";
            this.lfLrcMenuItem.Size = new System.Drawing.Size(154, 22);
            this.lfLrcMenuItem.Text = "桌面歌词";
            this.lfLrcMenuItem.Visible = false;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(151, 6);
            // 
            // btnPNGControl
            // 
            this.btnPNGControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.picMenuItem,
            this.statismMenuItem,
            this.flashMenuItem,
            this.sliderMenuItem,
            this.mfsliderMenuItem,
            this.volMenuItem,
            this.timerMenuItem,
            this.buttonMenuItem,
            this.userbtnMenuItem,
            this.scrollbarMenuItem,
            this.minibarMenuItem,
            this.scrollfontMenuItem,
            this.richlrctextMenuItem,
            this.richtextMenuItem});
            this.btnPNGControl.Image = global::mmpSkinmanager.Properties.Resources.images;
            this.btnPNGControl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPNGControl.Name = "btnPNGControl";
            this.btnPNGControl.Size = new System.Drawing.Size(100, 24);
            this.btnPNGControl.Text = "元件皮肤";
            // 
            // picMenuItem
            // 
            this.picMenuItem.Name = "picMenuItem";
            this.picMenuItem.Size = new System.Drawing.Size(114, 22);
            this.picMenuItem.Text = "动画图片";
            // 
            // statismMenuItem
            // 
            this.statismMenuItem.Name = "statismMenuItem";
            this.statismMenuItem.Size = new System.Drawing.Size(114, 22);
            this.statismMenuItem.Text = "静态图片";
            // 
            // flashMenuItem
            // 
            this.flashMenuItem.Name = "flashMenuItem";
            this.flashMenuItem.Size = new System.Drawing.Size(114, 22);
            this.flashMenuItem.Text = "SWF动画";
            // 
            // sliderMenuItem
            // 
            this.sliderMenuItem.Name = "sliderMenuItem";
            this.sliderMenuItem.Size = new System.Drawing.Size(114, 22);
            this.sliderMenuItem.Text = "滑动条";
            // 
            // mfsliderMenuItem
            // 
            this.mfsliderMenuItem.Name = "mfsliderMenuItem";
            this.mfsliderMenuItem.Size = new System.Drawing.Size(114, 22);
            this.mfsliderMenuItem.Text = "透明块";
            // 
            // volMenuItem
            // 
            this.volMenuItem.Name = "volMenuItem";
            this.volMenuItem.Size = new System.Drawing.Size(114, 22);
            this.volMenuItem.Text = "音调条";
            // 
            // timerMenuItem
            // 
            this.timerMenuItem.Name = "timerMenuItem";
            this.timerMenuItem.Size = new System.Drawing.Size(114, 22);
            this.timerMenuItem.Text = "计时条";
            // 
            // buttonMenuItem
            // 
            this.buttonMenuItem.Name = "buttonMenuItem";
            this.buttonMenuItem.Size = new System.Drawing.Size(114, 22);
            this.buttonMenuItem.Text = "按键";
            // 
            // userbtnMenuItem
            // 
            this.userbtnMenuItem.Name = "userbtnMenuItem";
            this.userbtnMenuItem.Size = new System.Drawing.Size(114, 22);
            this.userbtnMenuItem.Text = "用户按钮";
            // 
            // scrollbarMenuItem
            // 
            this.scrollbarMenuItem.Name = "scrollbarMenuItem";
            this.scrollbarMenuItem.Size = new System.Drawing.Size(114, 22);
            this.scrollbarMenuItem.Text = "滚动条";
            // 
            // minibarMenuItem
            // 
            this.minibarMenuItem.Name = "minibarMenuItem";
            this.minibarMenuItem.Size = new System.Drawing.Size(114, 22);
            this.minibarMenuItem.Text = "小滚动条";
            // 
            // scrollfontMenuItem
            // 
            this.scrollfontMenuItem.Name = "scrollfontMenuItem";
            this.scrollfontMenuItem.Size = new System.Drawing.Size(114, 22);
            this.scrollfontMenuItem.Text = "滚动字幕";
            // 
            // richlrctextMenuItem
            // 
            this.richlrctextMenuItem.Name = "richlrctextMenuItem";
            this.richlrctextMenuItem.Size = new System.Drawing.Size(114, 22);
            this.richlrctextMenuItem.Text = "歌词字幕";
            // 
            // richtextMenuItem
            // 
            this.richtextMenuItem.Name = "richtextMenuItem";
            this.richtextMenuItem.Size = new System.Drawing.Size(114, 22);
            this.richtextMenuItem.Text = "文本控件";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 6);
            // 
            // btnPrepSkin
            // 
            this.btnPrepSkin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrepSkin.Image = global::mmpSkinmanager.Properties.Resources.file_brightness;
            this.btnPrepSkin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrepSkin.Name = "btnPrepSkin";
            this.btnPrepSkin.Size = new System.Drawing.Size(94, 24);
            this.btnPrepSkin.Text = "皮肤预览";
            this.btnPrepSkin.Click += new System.EventHandler(this.btnPrepSkin_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // openProjecttb
            // 
            this.openProjecttb.Name = "openProjecttb";
            this.openProjecttb.Size = new System.Drawing.Size(39, 24);
            this.openProjecttb.Text = "打开";
            this.openProjecttb.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // savetb
            // 
            this.savetb.Name = "savetb";
            this.savetb.Size = new System.Drawing.Size(39, 24);
            this.savetb.Text = "保存";
            this.savetb.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // saveastb
            // 
            this.saveastb.Name = "saveastb";
            this.saveastb.Size = new System.Drawing.Size(51, 24);
            this.saveastb.Text = "另存为";
            this.saveastb.Click += new System.EventHandler(this.另存为ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // importtb
            // 
            this.importtb.Name = "importtb";
            this.importtb.Size = new System.Drawing.Size(63, 24);
            this.importtb.Text = "导入图片";
            this.importtb.Click += new System.EventHandler(this.导入图片ToolStripMenuItem_Click);
            // 
            // exporttb
            // 
            this.exporttb.Name = "exporttb";
            this.exporttb.Size = new System.Drawing.Size(63, 24);
            this.exporttb.Text = "导出图片";
            this.exporttb.Click += new System.EventHandler(this.导出图片toolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // cuttb
            // 
            this.cuttb.Name = "cuttb";
            this.cuttb.Size = new System.Drawing.Size(39, 24);
            this.cuttb.Text = "剪切";
            // 
            // copytb
            // 
            this.copytb.Name = "copytb";
            this.copytb.Size = new System.Drawing.Size(39, 24);
            this.copytb.Text = "复制";
            // 
            // pastetb
            // 
            this.pastetb.Name = "pastetb";
            this.pastetb.Size = new System.Drawing.Size(39, 24);
            this.pastetb.Text = "粘贴";
            // 
            // deltb
            // 
            this.deltb.Name = "deltb";
            this.deltb.Size = new System.Drawing.Size(39, 24);
            this.deltb.Text = "删除";
            this.deltb.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 27);
            // 
            // selectAreabtn
            // 
            this.selectAreabtn.CheckOnClick = true;
            this.selectAreabtn.Name = "selectAreabtn";
            this.selectAreabtn.Size = new System.Drawing.Size(63, 24);
            this.selectAreabtn.Text = "选择区域";
            this.selectAreabtn.Click += new System.EventHandler(this.selectAreabtn_Click);
            // 
            // moveAreabtn
            // 
            this.moveAreabtn.CheckOnClick = true;
            this.moveAreabtn.Name = "moveAreabtn";
            this.moveAreabtn.Size = new System.Drawing.Size(63, 24);
            this.moveAreabtn.Text = "移动图片";
            this.moveAreabtn.Click += new System.EventHandler(this.moveAreabtn_Click);
            // 
            // showNetbtn
            // 
            this.showNetbtn.CheckOnClick = true;
            this.showNetbtn.Name = "showNetbtn";
            this.showNetbtn.Size = new System.Drawing.Size(63, 24);
            this.showNetbtn.Text = "显示网格";
            this.showNetbtn.Click += new System.EventHandler(this.showNetbtn_Click);
            // 
            // zoomInbtn
            // 
            this.zoomInbtn.Name = "zoomInbtn";
            this.zoomInbtn.Size = new System.Drawing.Size(39, 24);
            this.zoomInbtn.Text = "放大";
            this.zoomInbtn.Click += new System.EventHandler(this.zoomInbtn_Click);
            // 
            // noZoombtn
            // 
            this.noZoombtn.Name = "noZoombtn";
            this.noZoombtn.Size = new System.Drawing.Size(63, 24);
            this.noZoombtn.Text = "原始大小";
            this.noZoombtn.Click += new System.EventHandler(this.noZoombtn_Click);
            // 
            // zoomOutbtn
            // 
            this.zoomOutbtn.Name = "zoomOutbtn";
            this.zoomOutbtn.Size = new System.Drawing.Size(39, 24);
            this.zoomOutbtn.Text = "缩小";
            this.zoomOutbtn.Click += new System.EventHandler(this.zoomOutbtn_Click);
            // 
            // selectStatusLabel
            // 
            this.selectStatusLabel.Name = "selectStatusLabel";
            this.selectStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // picInfoTxt
            // 
            this.picInfoTxt.Name = "picInfoTxt";
            this.picInfoTxt.Size = new System.Drawing.Size(0, 17);
            // 
            // picZoomTxt
            // 
            this.picZoomTxt.Name = "picZoomTxt";
            this.picZoomTxt.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel1.Text = "区域尺寸";
            // 
            // orgPosition
            // 
            this.orgPosition.Name = "orgPosition";
            this.orgPosition.Size = new System.Drawing.Size(0, 17);
            // 
            // newPosition
            // 
            this.newPosition.Name = "newPosition";
            this.newPosition.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.布局ToolStripMenuItem,
            this.组件ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(898, 25);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.另存为ToolStripMenuItem,
            this.toolStripSeparator9,
            this.导入图片ToolStripMenuItem,
            this.导出图片toolStripMenuItem1,
            this.toolStripMenuItem12,
            this.toolStripMenuItem11,
            this.toolStripSeparator11,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打开ToolStripMenuItem.Text = "打开";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 另存为ToolStripMenuItem
            // 
            this.另存为ToolStripMenuItem.Name = "另存为ToolStripMenuItem";
            this.另存为ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.另存为ToolStripMenuItem.Text = "另存为";
            this.另存为ToolStripMenuItem.Click += new System.EventHandler(this.另存为ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(145, 6);
            // 
            // 导入图片ToolStripMenuItem
            // 
            this.导入图片ToolStripMenuItem.Name = "导入图片ToolStripMenuItem";
            this.导入图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导入图片ToolStripMenuItem.Text = "导入图片";
            this.导入图片ToolStripMenuItem.Click += new System.EventHandler(this.导入图片ToolStripMenuItem_Click);
            // 
            // 导出图片toolStripMenuItem1
            // 
            this.导出图片toolStripMenuItem1.Name = "导出图片toolStripMenuItem1";
            this.导出图片toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.导出图片toolStripMenuItem1.Text = "导出图片";
            this.导出图片toolStripMenuItem1.Click += new System.EventHandler(this.导出图片toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem12.Text = "导入字体";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem11.Text = "导出字体";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(145, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator12,
            this.移除图片ToolStripMenuItem,
            this.设为预览图片ToolStripMenuItem,
            this.设为ToolStripMenuItem});
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.编辑ToolStripMenuItem.Text = "编辑";
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.剪切ToolStripMenuItem.Text = "剪切";
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(145, 6);
            // 
            // 移除图片ToolStripMenuItem
            // 
            this.移除图片ToolStripMenuItem.Name = "移除图片ToolStripMenuItem";
            this.移除图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.移除图片ToolStripMenuItem.Text = "移除图片";
            this.移除图片ToolStripMenuItem.Click += new System.EventHandler(this.移除图片ToolStripMenuItem_Click);
            // 
            // 设为预览图片ToolStripMenuItem
            // 
            this.设为预览图片ToolStripMenuItem.Name = "设为预览图片ToolStripMenuItem";
            this.设为预览图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设为预览图片ToolStripMenuItem.Text = "设为预览图片";
            this.设为预览图片ToolStripMenuItem.Click += new System.EventHandler(this.设为预览图片ToolStripMenuItem_Click);
            // 
            // 设为ToolStripMenuItem
            // 
            this.设为ToolStripMenuItem.Name = "设为ToolStripMenuItem";
            this.设为ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设为ToolStripMenuItem.Text = "设为...";
            this.设为ToolStripMenuItem.Click += new System.EventHandler(this.设为ToolStripMenuItem_Click);
            // 
            // 布局ToolStripMenuItem
            // 
            this.布局ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单栏ToolStripMenuItem,
            this.工具栏ToolStripMenuItem,
            this.可视化工作区ToolStripMenuItem,
            this.toolStripSeparator14,
            this.是否删除提示ToolStripMenuItem});
            this.布局ToolStripMenuItem.Name = "布局ToolStripMenuItem";
            this.布局ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.布局ToolStripMenuItem.Text = "布局";
            // 
            // 菜单栏ToolStripMenuItem
            // 
            this.菜单栏ToolStripMenuItem.Checked = true;
            this.菜单栏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.菜单栏ToolStripMenuItem.Name = "菜单栏ToolStripMenuItem";
            this.菜单栏ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.菜单栏ToolStripMenuItem.Text = "菜单栏";
            this.菜单栏ToolStripMenuItem.Click += new System.EventHandler(this.菜单栏ToolStripMenuItem_Click);
            // 
            // 工具栏ToolStripMenuItem
            // 
            this.工具栏ToolStripMenuItem.Checked = true;
            this.工具栏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.工具栏ToolStripMenuItem.Name = "工具栏ToolStripMenuItem";
            this.工具栏ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.工具栏ToolStripMenuItem.Text = "工具栏";
            this.工具栏ToolStripMenuItem.Click += new System.EventHandler(this.工具栏ToolStripMenuItem_Click);
            // 
            // 可视化工作区ToolStripMenuItem
            // 
            this.可视化工作区ToolStripMenuItem.Checked = true;
            this.可视化工作区ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.可视化工作区ToolStripMenuItem.Name = "可视化工作区ToolStripMenuItem";
            this.可视化工作区ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.可视化工作区ToolStripMenuItem.Text = "可视化工作区";
            this.可视化工作区ToolStripMenuItem.Click += new System.EventHandler(this.可视化工作区ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(157, 6);
            // 
            // 是否删除提示ToolStripMenuItem
            // 
            this.是否删除提示ToolStripMenuItem.Checked = true;
            this.是否删除提示ToolStripMenuItem.CheckOnClick = true;
            this.是否删除提示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.是否删除提示ToolStripMenuItem.Name = "是否删除提示ToolStripMenuItem";
            this.是否删除提示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.是否删除提示ToolStripMenuItem.Text = "是否删除提示";
            // 
            // 组件ToolStripMenuItem
            // 
            this.组件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.主窗体ToolStripMenuItem,
            this.播放列表ToolStripMenuItem,
            this.均衡器ToolStripMenuItem,
            this.歌词ToolStripMenuItem,
            this.迷你图标ToolStripMenuItem,
            this.迷你歌词ToolStripMenuItem});
            this.组件ToolStripMenuItem.Name = "组件ToolStripMenuItem";
            this.组件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.组件ToolStripMenuItem.Text = "组件";
            // 
            // 主窗体ToolStripMenuItem
            // 
            this.主窗体ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.背景ToolStripMenuItem,
            this.toolStripMenuItem13,
            this.标题框ToolStripMenuItem,
            this.信息框ToolStripMenuItem,
            this.关闭按钮ToolStripMenuItem,
            this.最小化按钮ToolStripMenuItem,
            this.迷你按钮ToolStripMenuItem,
            this.播放按钮ToolStripMenuItem,
            this.暂停按钮ToolStripMenuItem,
            this.停止按钮ToolStripMenuItem,
            this.上一按钮ToolStripMenuItem,
            this.下一按钮ToolStripMenuItem,
            this.播放列表按钮ToolStripMenuItem,
            this.均衡器按钮ToolStripMenuItem,
            this.歌词列表按钮ToolStripMenuItem,
            this.进度条ToolStripMenuItem,
            this.音量条ToolStripMenuItem});
            this.主窗体ToolStripMenuItem.Name = "主窗体ToolStripMenuItem";
            this.主窗体ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.主窗体ToolStripMenuItem.Text = "主窗体";
            // 
            // 背景ToolStripMenuItem
            // 
            this.背景ToolStripMenuItem.Name = "背景ToolStripMenuItem";
            this.背景ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.背景ToolStripMenuItem.Text = "背景";
            this.背景ToolStripMenuItem.Click += new System.EventHandler(this.背景ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem13.Text = "边框";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // 标题框ToolStripMenuItem
            // 
            this.标题框ToolStripMenuItem.Name = "标题框ToolStripMenuItem";
            this.标题框ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.标题框ToolStripMenuItem.Text = "标题框";
            this.标题框ToolStripMenuItem.Click += new System.EventHandler(this.标题框ToolStripMenuItem_Click);
            // 
            // 信息框ToolStripMenuItem
            // 
            this.信息框ToolStripMenuItem.Name = "信息框ToolStripMenuItem";
            this.信息框ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.信息框ToolStripMenuItem.Text = "信息框";
            this.信息框ToolStripMenuItem.Click += new System.EventHandler(this.信息框ToolStripMenuItem_Click);
            // 
            // 关闭按钮ToolStripMenuItem
            // 
            this.关闭按钮ToolStripMenuItem.Name = "关闭按钮ToolStripMenuItem";
            this.关闭按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.关闭按钮ToolStripMenuItem.Text = "关闭按钮";
            this.关闭按钮ToolStripMenuItem.Click += new System.EventHandler(this.关闭按钮ToolStripMenuItem_Click);
            // 
            // 最小化按钮ToolStripMenuItem
            // 
            this.最小化按钮ToolStripMenuItem.Name = "最小化按钮ToolStripMenuItem";
            this.最小化按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.最小化按钮ToolStripMenuItem.Text = "最小化按钮";
            this.最小化按钮ToolStripMenuItem.Click += new System.EventHandler(this.最小化按钮ToolStripMenuItem_Click);
            // 
            // 迷你按钮ToolStripMenuItem
            // 
            this.迷你按钮ToolStripMenuItem.Name = "迷你按钮ToolStripMenuItem";
            this.迷你按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.迷你按钮ToolStripMenuItem.Text = "迷你按钮";
            this.迷你按钮ToolStripMenuItem.Click += new System.EventHandler(this.迷你按钮ToolStripMenuItem_Click);
            // 
            // 播放按钮ToolStripMenuItem
            // 
            this.播放按钮ToolStripMenuItem.Name = "播放按钮ToolStripMenuItem";
            this.播放按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.播放按钮ToolStripMenuItem.Text = "播放按钮";
            this.播放按钮ToolStripMenuItem.Click += new System.EventHandler(this.播放按钮ToolStripMenuItem_Click);
            // 
            // 暂停按钮ToolStripMenuItem
            // 
            this.暂停按钮ToolStripMenuItem.Name = "暂停按钮ToolStripMenuItem";
            this.暂停按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.暂停按钮ToolStripMenuItem.Text = "暂停按钮";
            this.暂停按钮ToolStripMenuItem.Click += new System.EventHandler(this.暂停按钮ToolStripMenuItem_Click);
            // 
            // 停止按钮ToolStripMenuItem
            // 
            this.停止按钮ToolStripMenuItem.Name = "停止按钮ToolStripMenuItem";
            this.停止按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.停止按钮ToolStripMenuItem.Text = "停止按钮";
            this.停止按钮ToolStripMenuItem.Click += new System.EventHandler(this.停止按钮ToolStripMenuItem_Click);
            // 
            // 上一按钮ToolStripMenuItem
            // 
            this.上一按钮ToolStripMenuItem.Name = "上一按钮ToolStripMenuItem";
            this.上一按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.上一按钮ToolStripMenuItem.Text = "上一按钮";
            this.上一按钮ToolStripMenuItem.Click += new System.EventHandler(this.上一按钮ToolStripMenuItem_Click);
            // 
            // 下一按钮ToolStripMenuItem
            // 
            this.下一按钮ToolStripMenuItem.Name = "下一按钮ToolStripMenuItem";
            this.下一按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.下一按钮ToolStripMenuItem.Text = "下一按钮";
            this.下一按钮ToolStripMenuItem.Click += new System.EventHandler(this.下一按钮ToolStripMenuItem_Click);
            // 
            // 播放列表按钮ToolStripMenuItem
            // 
            this.播放列表按钮ToolStripMenuItem.Name = "播放列表按钮ToolStripMenuItem";
            this.播放列表按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.播放列表按钮ToolStripMenuItem.Text = "播放列表按钮";
            this.播放列表按钮ToolStripMenuItem.Click += new System.EventHandler(this.播放列表按钮ToolStripMenuItem_Click);
            // 
            // 均衡器按钮ToolStripMenuItem
            // 
            this.均衡器按钮ToolStripMenuItem.Name = "均衡器按钮ToolStripMenuItem";
            this.均衡器按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.均衡器按钮ToolStripMenuItem.Text = "均衡器按钮";
            this.均衡器按钮ToolStripMenuItem.Click += new System.EventHandler(this.均衡器按钮ToolStripMenuItem_Click);
            // 
            // 歌词列表按钮ToolStripMenuItem
            // 
            this.歌词列表按钮ToolStripMenuItem.Name = "歌词列表按钮ToolStripMenuItem";
            this.歌词列表按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.歌词列表按钮ToolStripMenuItem.Text = "歌词列表按钮";
            this.歌词列表按钮ToolStripMenuItem.Click += new System.EventHandler(this.歌词列表按钮ToolStripMenuItem_Click);
            // 
            // 进度条ToolStripMenuItem
            // 
            this.进度条ToolStripMenuItem.Name = "进度条ToolStripMenuItem";
            this.进度条ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.进度条ToolStripMenuItem.Text = "进度条";
            this.进度条ToolStripMenuItem.Click += new System.EventHandler(this.进度条ToolStripMenuItem_Click);
            // 
            // 音量条ToolStripMenuItem
            // 
            this.音量条ToolStripMenuItem.Name = "音量条ToolStripMenuItem";
            this.音量条ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.音量条ToolStripMenuItem.Text = "音量条";
            this.音量条ToolStripMenuItem.Click += new System.EventHandler(this.音量条ToolStripMenuItem_Click);
            // 
            // 播放列表ToolStripMenuItem
            // 
            this.播放列表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.背景ToolStripMenuItem2,
            this.toolStripMenuItem14,
            this.标题框ToolStripMenuItem2,
            this.关闭按钮ToolStripMenuItem1,
            this.列表按钮ToolStripMenuItem,
            this.添加按钮ToolStripMenuItem,
            this.删除按钮ToolStripMenuItem,
            this.修改按钮ToolStripMenuItem,
            this.排序按钮ToolStripMenuItem,
            this.搜索按钮ToolStripMenuItem,
            this.模式按钮ToolStripMenuItem,
            this.幻灯片图片显示ToolStripMenuItem,
            this.歌曲列表ToolStripMenuItem});
            this.播放列表ToolStripMenuItem.Name = "播放列表ToolStripMenuItem";
            this.播放列表ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.播放列表ToolStripMenuItem.Text = "播放列表";
            // 
            // 背景ToolStripMenuItem2
            // 
            this.背景ToolStripMenuItem2.Name = "背景ToolStripMenuItem2";
            this.背景ToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.背景ToolStripMenuItem2.Text = "背景";
            this.背景ToolStripMenuItem2.Click += new System.EventHandler(this.背景ToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem14.Text = "边框";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // 标题框ToolStripMenuItem2
            // 
            this.标题框ToolStripMenuItem2.Name = "标题框ToolStripMenuItem2";
            this.标题框ToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.标题框ToolStripMenuItem2.Text = "标题框";
            this.标题框ToolStripMenuItem2.Click += new System.EventHandler(this.标题框ToolStripMenuItem2_Click);
            // 
            // 关闭按钮ToolStripMenuItem1
            // 
            this.关闭按钮ToolStripMenuItem1.Name = "关闭按钮ToolStripMenuItem1";
            this.关闭按钮ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.关闭按钮ToolStripMenuItem1.Text = "关闭按钮";
            this.关闭按钮ToolStripMenuItem1.Click += new System.EventHandler(this.关闭按钮ToolStripMenuItem1_Click);
            // 
            // 列表按钮ToolStripMenuItem
            // 
            this.列表按钮ToolStripMenuItem.Name = "列表按钮ToolStripMenuItem";
            this.列表按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.列表按钮ToolStripMenuItem.Text = "列表按钮";
            this.列表按钮ToolStripMenuItem.Click += new System.EventHandler(this.列表按钮ToolStripMenuItem_Click);
            // 
            // 添加按钮ToolStripMenuItem
            // 
            this.添加按钮ToolStripMenuItem.Name = "添加按钮ToolStripMenuItem";
            this.添加按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.添加按钮ToolStripMenuItem.Text = "添加按钮";
            this.添加按钮ToolStripMenuItem.Click += new System.EventHandler(this.添加按钮ToolStripMenuItem_Click);
            // 
            // 删除按钮ToolStripMenuItem
            // 
            this.删除按钮ToolStripMenuItem.Name = "删除按钮ToolStripMenuItem";
            this.删除按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除按钮ToolStripMenuItem.Text = "删除按钮";
            this.删除按钮ToolStripMenuItem.Click += new System.EventHandler(this.删除按钮ToolStripMenuItem_Click);
            // 
            // 修改按钮ToolStripMenuItem
            // 
            this.修改按钮ToolStripMenuItem.Name = "修改按钮ToolStripMenuItem";
            this.修改按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.修改按钮ToolStripMenuItem.Text = "修改按钮";
            this.修改按钮ToolStripMenuItem.Click += new System.EventHandler(this.修改按钮ToolStripMenuItem_Click);
            // 
            // 排序按钮ToolStripMenuItem
            // 
            this.排序按钮ToolStripMenuItem.Name = "排序按钮ToolStripMenuItem";
            this.排序按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.排序按钮ToolStripMenuItem.Text = "排序按钮";
            this.排序按钮ToolStripMenuItem.Click += new System.EventHandler(this.排序按钮ToolStripMenuItem_Click);
            // 
            // 搜索按钮ToolStripMenuItem
            // 
            this.搜索按钮ToolStripMenuItem.Name = "搜索按钮ToolStripMenuItem";
            this.搜索按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.搜索按钮ToolStripMenuItem.Text = "搜索按钮";
            this.搜索按钮ToolStripMenuItem.Click += new System.EventHandler(this.搜索按钮ToolStripMenuItem_Click);
            // 
            // 模式按钮ToolStripMenuItem
            // 
            this.模式按钮ToolStripMenuItem.Name = "模式按钮ToolStripMenuItem";
            this.模式按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.模式按钮ToolStripMenuItem.Text = "模式按钮";
            this.模式按钮ToolStripMenuItem.Click += new System.EventHandler(this.模式按钮ToolStripMenuItem_Click);
            // 
            // 幻灯片图片显示ToolStripMenuItem
            // 
            this.幻灯片图片显示ToolStripMenuItem.Name = "幻灯片图片显示ToolStripMenuItem";
            this.幻灯片图片显示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.幻灯片图片显示ToolStripMenuItem.Text = "幻灯片图片显示";
            this.幻灯片图片显示ToolStripMenuItem.Click += new System.EventHandler(this.幻灯片图片显示ToolStripMenuItem_Click);
            // 
            // 歌曲列表ToolStripMenuItem
            // 
            this.歌曲列表ToolStripMenuItem.Name = "歌曲列表ToolStripMenuItem";
            this.歌曲列表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.歌曲列表ToolStripMenuItem.Text = "歌曲列表";
            this.歌曲列表ToolStripMenuItem.Click += new System.EventHandler(this.歌曲列表ToolStripMenuItem_Click);
            // 
            // 均衡器ToolStripMenuItem
            // 
            this.均衡器ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem15,
            this.静态框ToolStripMenuItem,
            this.信息框ToolStripMenuItem1,
            this.关闭按钮ToolStripMenuItem2,
            this.配置按钮ToolStripMenuItem,
            this.重置按钮ToolStripMenuItem,
            this.开关按钮ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.平衡条ToolStripMenuItem,
            this.环绕条ToolStripMenuItem,
            this.音量滚动条ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem5});
            this.均衡器ToolStripMenuItem.Name = "均衡器ToolStripMenuItem";
            this.均衡器ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.均衡器ToolStripMenuItem.Text = "均衡器";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Text = "背景";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem15.Text = "边框";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // 静态框ToolStripMenuItem
            // 
            this.静态框ToolStripMenuItem.Name = "静态框ToolStripMenuItem";
            this.静态框ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.静态框ToolStripMenuItem.Text = "静态框";
            this.静态框ToolStripMenuItem.Click += new System.EventHandler(this.静态框ToolStripMenuItem_Click);
            // 
            // 信息框ToolStripMenuItem1
            // 
            this.信息框ToolStripMenuItem1.Name = "信息框ToolStripMenuItem1";
            this.信息框ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.信息框ToolStripMenuItem1.Text = "信息框";
            this.信息框ToolStripMenuItem1.Click += new System.EventHandler(this.信息框ToolStripMenuItem1_Click);
            // 
            // 关闭按钮ToolStripMenuItem2
            // 
            this.关闭按钮ToolStripMenuItem2.Name = "关闭按钮ToolStripMenuItem2";
            this.关闭按钮ToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.关闭按钮ToolStripMenuItem2.Text = "关闭按钮";
            this.关闭按钮ToolStripMenuItem2.Click += new System.EventHandler(this.关闭按钮ToolStripMenuItem2_Click);
            // 
            // 配置按钮ToolStripMenuItem
            // 
            this.配置按钮ToolStripMenuItem.Name = "配置按钮ToolStripMenuItem";
            this.配置按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.配置按钮ToolStripMenuItem.Text = "配置按钮";
            this.配置按钮ToolStripMenuItem.Click += new System.EventHandler(this.配置按钮ToolStripMenuItem_Click);
            // 
            // 重置按钮ToolStripMenuItem
            // 
            this.重置按钮ToolStripMenuItem.Name = "重置按钮ToolStripMenuItem";
            this.重置按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.重置按钮ToolStripMenuItem.Text = "重置按钮";
            this.重置按钮ToolStripMenuItem.Click += new System.EventHandler(this.重置按钮ToolStripMenuItem_Click);
            // 
            // 开关按钮ToolStripMenuItem
            // 
            this.开关按钮ToolStripMenuItem.Name = "开关按钮ToolStripMenuItem";
            this.开关按钮ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.开关按钮ToolStripMenuItem.Text = "开关按钮";
            this.开关按钮ToolStripMenuItem.Click += new System.EventHandler(this.开关按钮ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem2.Text = "停用按钮";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // 平衡条ToolStripMenuItem
            // 
            this.平衡条ToolStripMenuItem.Name = "平衡条ToolStripMenuItem";
            this.平衡条ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.平衡条ToolStripMenuItem.Text = "平衡条";
            this.平衡条ToolStripMenuItem.Click += new System.EventHandler(this.平衡条ToolStripMenuItem_Click);
            // 
            // 环绕条ToolStripMenuItem
            // 
            this.环绕条ToolStripMenuItem.Name = "环绕条ToolStripMenuItem";
            this.环绕条ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.环绕条ToolStripMenuItem.Text = "环绕条";
            this.环绕条ToolStripMenuItem.Click += new System.EventHandler(this.环绕条ToolStripMenuItem_Click);
            // 
            // 音量滚动条ToolStripMenuItem
            // 
            this.音量滚动条ToolStripMenuItem.Name = "音量滚动条ToolStripMenuItem";
            this.音量滚动条ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.音量滚动条ToolStripMenuItem.Text = "音量滚动条";
            this.音量滚动条ToolStripMenuItem.Click += new System.EventHandler(this.音量滚动条ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem4.Text = "水平滚动条";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem3.Text = "标签";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem5.Text = "音量条标签";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // 歌词ToolStripMenuItem
            // 
            this.歌词ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.背景ToolStripMenuItem3,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.标题框ToolStripMenuItem1,
            this.信息框ToolStripMenuItem2,
            this.toolStripMenuItem6,
            this.进度条ToolStripMenuItem1});
            this.歌词ToolStripMenuItem.Name = "歌词ToolStripMenuItem";
            this.歌词ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.歌词ToolStripMenuItem.Text = "歌词";
            // 
            // 背景ToolStripMenuItem3
            // 
            this.背景ToolStripMenuItem3.Name = "背景ToolStripMenuItem3";
            this.背景ToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.背景ToolStripMenuItem3.Text = "背景";
            this.背景ToolStripMenuItem3.Click += new System.EventHandler(this.背景ToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem16.Text = "边框";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem17.Text = "编词框";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem18.Text = "歌词框";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // 标题框ToolStripMenuItem1
            // 
            this.标题框ToolStripMenuItem1.Name = "标题框ToolStripMenuItem1";
            this.标题框ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.标题框ToolStripMenuItem1.Text = "标题框";
            this.标题框ToolStripMenuItem1.Click += new System.EventHandler(this.标题框ToolStripMenuItem1_Click);
            // 
            // 信息框ToolStripMenuItem2
            // 
            this.信息框ToolStripMenuItem2.Name = "信息框ToolStripMenuItem2";
            this.信息框ToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.信息框ToolStripMenuItem2.Text = "信息框";
            this.信息框ToolStripMenuItem2.Click += new System.EventHandler(this.信息框ToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem6.Text = "关闭按钮";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // 进度条ToolStripMenuItem1
            // 
            this.进度条ToolStripMenuItem1.Name = "进度条ToolStripMenuItem1";
            this.进度条ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.进度条ToolStripMenuItem1.Text = "进度条";
            this.进度条ToolStripMenuItem1.Click += new System.EventHandler(this.进度条ToolStripMenuItem1_Click);
            // 
            // 迷你图标ToolStripMenuItem
            // 
            this.迷你图标ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.背景ToolStripMenuItem1,
            this.边框ToolStripMenuItem,
            this.普通状态图标ToolStripMenuItem,
            this.填充图片ToolStripMenuItem,
            this.迷你控制器ToolStripMenuItem});
            this.迷你图标ToolStripMenuItem.Name = "迷你图标ToolStripMenuItem";
            this.迷你图标ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.迷你图标ToolStripMenuItem.Text = "迷你图标";
            // 
            // 背景ToolStripMenuItem1
            // 
            this.背景ToolStripMenuItem1.Name = "背景ToolStripMenuItem1";
            this.背景ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.背景ToolStripMenuItem1.Text = "背景";
            this.背景ToolStripMenuItem1.Click += new System.EventHandler(this.背景ToolStripMenuItem1_Click);
            // 
            // 边框ToolStripMenuItem
            // 
            this.边框ToolStripMenuItem.Name = "边框ToolStripMenuItem";
            this.边框ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.边框ToolStripMenuItem.Text = "边框";
            this.边框ToolStripMenuItem.Click += new System.EventHandler(this.边框ToolStripMenuItem_Click);
            // 
            // 普通状态图标ToolStripMenuItem
            // 
            this.普通状态图标ToolStripMenuItem.Name = "普通状态图标ToolStripMenuItem";
            this.普通状态图标ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.普通状态图标ToolStripMenuItem.Text = "普通状态图标";
            this.普通状态图标ToolStripMenuItem.Click += new System.EventHandler(this.普通状态图标ToolStripMenuItem_Click);
            // 
            // 填充图片ToolStripMenuItem
            // 
            this.填充图片ToolStripMenuItem.Name = "填充图片ToolStripMenuItem";
            this.填充图片ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.填充图片ToolStripMenuItem.Text = "填充图片";
            this.填充图片ToolStripMenuItem.Click += new System.EventHandler(this.填充图片ToolStripMenuItem_Click);
            // 
            // 迷你控制器ToolStripMenuItem
            // 
            this.迷你控制器ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.背景ToolStripMenuItem4,
            this.边框ToolStripMenuItem1,
            this.标题框ToolStripMenuItem3,
            this.toolStripMenuItem22,
            this.toolStripMenuItem21,
            this.toolStripMenuItem20,
            this.toolStripMenuItem19});
            this.迷你控制器ToolStripMenuItem.Name = "迷你控制器ToolStripMenuItem";
            this.迷你控制器ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.迷你控制器ToolStripMenuItem.Text = "迷你控制器";
            // 
            // 背景ToolStripMenuItem4
            // 
            this.背景ToolStripMenuItem4.Name = "背景ToolStripMenuItem4";
            this.背景ToolStripMenuItem4.Size = new System.Drawing.Size(160, 22);
            this.背景ToolStripMenuItem4.Text = "背景";
            this.背景ToolStripMenuItem4.Click += new System.EventHandler(this.背景ToolStripMenuItem4_Click_1);
            // 
            // 边框ToolStripMenuItem1
            // 
            this.边框ToolStripMenuItem1.Name = "边框ToolStripMenuItem1";
            this.边框ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.边框ToolStripMenuItem1.Text = "边框";
            this.边框ToolStripMenuItem1.Click += new System.EventHandler(this.边框ToolStripMenuItem1_Click);
            // 
            // 标题框ToolStripMenuItem3
            // 
            this.标题框ToolStripMenuItem3.Name = "标题框ToolStripMenuItem3";
            this.标题框ToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.标题框ToolStripMenuItem3.Text = "标题框";
            this.标题框ToolStripMenuItem3.Click += new System.EventHandler(this.标题框ToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem22.Text = "控制栏";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem21.Text = "控制栏图标";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem20.Text = "歌曲进度条";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem19.Text = "音量条";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // 迷你歌词ToolStripMenuItem
            // 
            this.迷你歌词ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.背景ToolStripMenuItem5,
            this.边框ToolStripMenuItem2,
            this.信息框ToolStripMenuItem3});
            this.迷你歌词ToolStripMenuItem.Name = "迷你歌词ToolStripMenuItem";
            this.迷你歌词ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.迷你歌词ToolStripMenuItem.Text = "迷你歌词";
            // 
            // 背景ToolStripMenuItem5
            // 
            this.背景ToolStripMenuItem5.Name = "背景ToolStripMenuItem5";
            this.背景ToolStripMenuItem5.Size = new System.Drawing.Size(160, 22);
            this.背景ToolStripMenuItem5.Text = "背景";
            this.背景ToolStripMenuItem5.Click += new System.EventHandler(this.背景ToolStripMenuItem5_Click);
            // 
            // 边框ToolStripMenuItem2
            // 
            this.边框ToolStripMenuItem2.Name = "边框ToolStripMenuItem2";
            this.边框ToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.边框ToolStripMenuItem2.Text = "边框";
            this.边框ToolStripMenuItem2.Click += new System.EventHandler(this.边框ToolStripMenuItem2_Click);
            // 
            // 信息框ToolStripMenuItem3
            // 
            this.信息框ToolStripMenuItem3.Name = "信息框ToolStripMenuItem3";
            this.信息框ToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.信息框ToolStripMenuItem3.Text = "信息框";
            this.信息框ToolStripMenuItem3.Click += new System.EventHandler(this.信息框ToolStripMenuItem3_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用说明文档ToolStripMenuItem,
            this.关于本皮肤编辑器ToolStripMenuItem,
            this.toolStripMenuItem24});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 使用说明文档ToolStripMenuItem
            // 
            this.使用说明文档ToolStripMenuItem.Name = "使用说明文档ToolStripMenuItem";
            this.使用说明文档ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.使用说明文档ToolStripMenuItem.Text = "使用说明文档";
            this.使用说明文档ToolStripMenuItem.Click += new System.EventHandler(this.使用说明文档ToolStripMenuItem_Click);
            // 
            // 关于本皮肤编辑器ToolStripMenuItem
            // 
            this.关于本皮肤编辑器ToolStripMenuItem.Name = "关于本皮肤编辑器ToolStripMenuItem";
            this.关于本皮肤编辑器ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.关于本皮肤编辑器ToolStripMenuItem.Text = "关于本皮肤编辑器";
            this.关于本皮肤编辑器ToolStripMenuItem.Click += new System.EventHandler(this.关于本皮肤编辑器ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem24.Text = "关于我们";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // rightMenu4Img
            // 
            this.rightMenu4Img.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入图片ToolStripMenuItem2,
            this.toolStripMenuItem8,
            this.移除图片ToolStripMenuItem1,
            this.设为预览图片ToolStripMenuItem1,
            this.设为ToolStripMenuItem1});
            this.rightMenu4Img.Name = "rightMenu4Img";
            this.rightMenu4Img.Size = new System.Drawing.Size(161, 114);
            // 
            // 导入图片ToolStripMenuItem2
            // 
            this.导入图片ToolStripMenuItem2.Name = "导入图片ToolStripMenuItem2";
            this.导入图片ToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.导入图片ToolStripMenuItem2.Text = "导入图片";
            this.导入图片ToolStripMenuItem2.Click += new System.EventHandler(this.导入图片ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem8.Text = "导出图片";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.导出图片toolStripMenuItem1_Click);
            // 
            // 移除图片ToolStripMenuItem1
            // 
            this.移除图片ToolStripMenuItem1.Name = "移除图片ToolStripMenuItem1";
            this.移除图片ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.移除图片ToolStripMenuItem1.Text = "移除图片";
            this.移除图片ToolStripMenuItem1.Click += new System.EventHandler(this.移除图片ToolStripMenuItem_Click);
            // 
            // 设为预览图片ToolStripMenuItem1
            // 
            this.设为预览图片ToolStripMenuItem1.Name = "设为预览图片ToolStripMenuItem1";
            this.设为预览图片ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.设为预览图片ToolStripMenuItem1.Text = "设为预览图片";
            this.设为预览图片ToolStripMenuItem1.Click += new System.EventHandler(this.设为预览图片ToolStripMenuItem_Click);
            // 
            // 设为ToolStripMenuItem1
            // 
            this.设为ToolStripMenuItem1.Name = "设为ToolStripMenuItem1";
            this.设为ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.设为ToolStripMenuItem1.Text = "设为...";
            this.设为ToolStripMenuItem1.Click += new System.EventHandler(this.设为ToolStripMenuItem_Click);
            // 
            // rightM4ImgKu
            // 
            this.rightM4ImgKu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入图片ToolStripMenuItem3,
            this.导出所有图片ToolStripMenuItem,
            this.移除所有图片ToolStripMenuItem});
            this.rightM4ImgKu.Name = "rightM4ImgKu";
            this.rightM4ImgKu.Size = new System.Drawing.Size(161, 70);
            // 
            // 导入图片ToolStripMenuItem3
            // 
            this.导入图片ToolStripMenuItem3.Name = "导入图片ToolStripMenuItem3";
            this.导入图片ToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.导入图片ToolStripMenuItem3.Text = "导入图片";
            this.导入图片ToolStripMenuItem3.Click += new System.EventHandler(this.导入图片ToolStripMenuItem3_Click);
            // 
            // 导出所有图片ToolStripMenuItem
            // 
            this.导出所有图片ToolStripMenuItem.Name = "导出所有图片ToolStripMenuItem";
            this.导出所有图片ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导出所有图片ToolStripMenuItem.Text = "导出所有图片";
            this.导出所有图片ToolStripMenuItem.Click += new System.EventHandler(this.导出所有图片ToolStripMenuItem_Click);
            // 
            // 移除所有图片ToolStripMenuItem
            // 
            this.移除所有图片ToolStripMenuItem.Name = "移除所有图片ToolStripMenuItem";
            this.移除所有图片ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.移除所有图片ToolStripMenuItem.Text = "移除所有图片";
            this.移除所有图片ToolStripMenuItem.Click += new System.EventHandler(this.移除所有图片ToolStripMenuItem_Click);
            // 
            // rightMenu4Font
            // 
            this.rightMenu4Font.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入字体ToolStripMenuItem,
            this.导出字体ToolStripMenuItem,
            this.移除字体ToolStripMenuItem});
            this.rightMenu4Font.Name = "rightMenu4Font";
            this.rightMenu4Font.Size = new System.Drawing.Size(161, 70);
            // 
            // 导入字体ToolStripMenuItem
            // 
            this.导入字体ToolStripMenuItem.Name = "导入字体ToolStripMenuItem";
            this.导入字体ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导入字体ToolStripMenuItem.Text = "导入字体";
            this.导入字体ToolStripMenuItem.Click += new System.EventHandler(this.导入字体ToolStripMenuItem_Click);
            // 
            // 导出字体ToolStripMenuItem
            // 
            this.导出字体ToolStripMenuItem.Name = "导出字体ToolStripMenuItem";
            this.导出字体ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导出字体ToolStripMenuItem.Text = "导出字体";
            this.导出字体ToolStripMenuItem.Click += new System.EventHandler(this.导出字体ToolStripMenuItem_Click);
            // 
            // 移除字体ToolStripMenuItem
            // 
            this.移除字体ToolStripMenuItem.Name = "移除字体ToolStripMenuItem";
            this.移除字体ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.移除字体ToolStripMenuItem.Text = "移除字体";
            this.移除字体ToolStripMenuItem.Click += new System.EventHandler(this.移除字体ToolStripMenuItem_Click);
            // 
            // rightM4FontKu
            // 
            this.rightM4FontKu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入字体ToolStripMenuItem1,
            this.导出所有字体ToolStripMenuItem,
            this.移除所有字体ToolStripMenuItem});
            this.rightM4FontKu.Name = "rightM4FontKu";
            this.rightM4FontKu.Size = new System.Drawing.Size(161, 70);
            // 
            // 导入字体ToolStripMenuItem1
            // 
            this.导入字体ToolStripMenuItem1.Name = "导入字体ToolStripMenuItem1";
            this.导入字体ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.导入字体ToolStripMenuItem1.Text = "导入字体";
            this.导入字体ToolStripMenuItem1.Click += new System.EventHandler(this.导入字体ToolStripMenuItem1_Click);
            // 
            // 导出所有字体ToolStripMenuItem
            // 
            this.导出所有字体ToolStripMenuItem.Name = "导出所有字体ToolStripMenuItem";
            this.导出所有字体ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导出所有字体ToolStripMenuItem.Text = "导出所有字体";
            this.导出所有字体ToolStripMenuItem.Click += new System.EventHandler(this.导出所有字体ToolStripMenuItem_Click);
            // 
            // 移除所有字体ToolStripMenuItem
            // 
            this.移除所有字体ToolStripMenuItem.Name = "移除所有字体ToolStripMenuItem";
            this.移除所有字体ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.移除所有字体ToolStripMenuItem.Text = "移除所有字体";
            this.移除所有字体ToolStripMenuItem.Click += new System.EventHandler(this.移除所有字体ToolStripMenuItem_Click);
            // 
            // rightM4Fontset
            // 
            this.rightM4Fontset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加字体配置ToolStripMenuItem,
            this.删除字体配置ToolStripMenuItem,
            this.toolStripMenuItem23});
            this.rightM4Fontset.Name = "rightM4Fontset";
            this.rightM4Fontset.Size = new System.Drawing.Size(161, 70);
            // 
            // 添加字体配置ToolStripMenuItem
            // 
            this.添加字体配置ToolStripMenuItem.Name = "添加字体配置ToolStripMenuItem";
            this.添加字体配置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.添加字体配置ToolStripMenuItem.Text = "添加字体配置";
            this.添加字体配置ToolStripMenuItem.Click += new System.EventHandler(this.添加字体配置ToolStripMenuItem_Click);
            // 
            // 删除字体配置ToolStripMenuItem
            // 
            this.删除字体配置ToolStripMenuItem.Name = "删除字体配置ToolStripMenuItem";
            this.删除字体配置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除字体配置ToolStripMenuItem.Text = "删除字体配置";
            this.删除字体配置ToolStripMenuItem.Click += new System.EventHandler(this.删除字体配置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem23.Text = "设置字体";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // rightM4FontsetKu
            // 
            this.rightM4FontsetKu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加字体配置ToolStripMenuItem1,
            this.删除所有字体配置ToolStripMenuItem});
            this.rightM4FontsetKu.Name = "rightM4FontsetKu";
            this.rightM4FontsetKu.Size = new System.Drawing.Size(161, 48);
            // 
            // 添加字体配置ToolStripMenuItem1
            // 
            this.添加字体配置ToolStripMenuItem1.Name = "添加字体配置ToolStripMenuItem1";
            this.添加字体配置ToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.添加字体配置ToolStripMenuItem1.Text = "添加字体配置";
            this.添加字体配置ToolStripMenuItem1.Click += new System.EventHandler(this.添加字体配置ToolStripMenuItem1_Click);
            // 
            // 删除所有字体配置ToolStripMenuItem
            // 
            this.删除所有字体配置ToolStripMenuItem.Name = "删除所有字体配置ToolStripMenuItem";
            this.删除所有字体配置ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除所有字体配置ToolStripMenuItem.Text = "删除所有字体配置";
            this.删除所有字体配置ToolStripMenuItem.Click += new System.EventHandler(this.删除所有字体配置ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "gripper_diagright.gif");
            this.imageList1.Images.SetKeyName(1, "gripper_diagleft.gif");
            // 
            // mmpSkinManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 593);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::mmpSkinmanager.Properties.Resources.skin_mainControl;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "mmpSkinManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "mmpSkinManager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconpicBox)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.drawToolsControl.ResumeLayout(false);
            this.drawToolsControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.rightMenu4Img.ResumeLayout(false);
            this.rightM4ImgKu.ResumeLayout(false);
            this.rightMenu4Font.ResumeLayout(false);
            this.rightM4FontKu.ResumeLayout(false);
            this.rightM4Fontset.ResumeLayout(false);
            this.rightM4FontsetKu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer skinpicTimer;
        private System.Windows.Forms.Timer btnimgTimer;
        private System.Windows.Forms.Timer picTimer;
        private System.Windows.Forms.Timer volbtnTimer;
        private System.Windows.Forms.Timer scrolltimer1;
        private System.Windows.Forms.Timer scrolltimer2;
        private System.Windows.Forms.Timer scrollBarimgTimer1;
        private System.Windows.Forms.Timer scrollBarimgTimer2;
        private System.Windows.Forms.Timer frameTimer;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox iconpicBox;
        private System.Windows.Forms.ToolStripButton btnExtract;
        private System.Windows.Forms.ToolStripButton btnPackage;
        private System.Windows.Forms.ToolStripButton btnXMLSave;
        private System.Windows.Forms.ToolStripButton btnFileManager;
        private System.Windows.Forms.ToolStripDropDownButton btnSkin;
        private System.Windows.Forms.ToolStripMenuItem exAllFSYMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exFSYMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mfMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pfMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eqMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lfMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mfsiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mfuserMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mfuserLoginMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mfuserHeadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mfuserVIPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pfSongMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pfSlideMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pfListMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ListPicMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ListSongMenuItem;
        private System.Windows.Forms.ToolStripMenuItem floatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iconMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lfEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lfLrcMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton btnPNGControl;
        private System.Windows.Forms.ToolStripMenuItem picMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statismMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flashMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sliderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mfsliderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buttonMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userbtnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scrollbarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minibarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scrollfontMenuItem;
        private System.Windows.Forms.ToolStripMenuItem richlrctextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem richtextMenuItem;
        private System.Windows.Forms.ToolStripButton btnPrepSkin;
        private System.Windows.Forms.ImageList imageList1;
    }
}
