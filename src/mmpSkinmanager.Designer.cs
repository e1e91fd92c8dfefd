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
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer2);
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
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Size = new System.Drawing.Size(898, 546);
            this.splitContainer2.SplitterDistance = 569;
            this.splitContainer2.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 546);
            this.panel1.TabIndex = 2;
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
            this.btnExtract,
            this.btnPackage,
            this.btnXMLSave,
            this.btnFileManager,
            this.btnSkin,
            this.btnPNGControl,
            this.btnPrepSkin});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(563, 27);
            this.toolStrip1.TabIndex = 1;
            // 
            // btnExtract
            // 
            this.btnExtract.Image = global::mmpSkinmanager.Properties.Resources.unzip;
            this.btnExtract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(78, 24);
            this.btnExtract.Text = "解压皮肤";
            // 
            // btnPackage
            // 
            this.btnPackage.Image = global::mmpSkinmanager.Properties.Resources.zip;
            this.btnPackage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPackage.Name = "btnPackage";
            this.btnPackage.Size = new System.Drawing.Size(78, 24);
            this.btnPackage.Text = "打包皮肤";
            // 
            // btnXMLSave
            // 
            this.btnXMLSave.Image = global::mmpSkinmanager.Properties.Resources.disk;
            this.btnXMLSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXMLSave.Name = "btnXMLSave";
            this.btnXMLSave.Size = new System.Drawing.Size(88, 24);
            this.btnXMLSave.Text = "保存皮肤";
            // 
            // btnFileManager
            // 
            this.btnFileManager.Image = global::mmpSkinmanager.Properties.Resources.folder_explore;
            this.btnFileManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFileManager.Name = "btnFileManager";
            this.btnFileManager.Size = new System.Drawing.Size(94, 24);
            this.btnFileManager.Text = "目录管理";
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
            // 
            // pfMenuItem
            // 
            this.pfMenuItem.Name = "pfMenuItem";
            this.pfMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pfMenuItem.Text = "歌列(主体)";
            // 
            // eqMenuItem
            // 
            this.eqMenuItem.Name = "eqMenuItem";
            this.eqMenuItem.Size = new System.Drawing.Size(154, 22);
            this.eqMenuItem.Text = "音量(主体)";
            // 
            // lfMenuItem
            // 
            this.lfMenuItem.Name = "lfMenuItem";
            this.lfMenuItem.Size = new System.Drawing.Size(154, 22);
            this.lfMenuItem.Text = "歌词(主体)";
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
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::mmpSkinmanager.Properties.Resources.skin_mainControl;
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
            this.ResumeLayout(false);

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
        private System.Windows.Forms.Panel panel1;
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
