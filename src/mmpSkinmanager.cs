/*
 * Declares the state of a partial Windows Forms window class and releases its designer container
 * on disposal. The fields include menus, tool strips, dialogs, a tree view, a property grid and
 * picture controls. Other fields hold mouse drag and resize state, an XmlDocument with its node
 * and file paths, and bitmaps and a private font collection. A long run of property objects comes
 * in sets per component. Only Dispose has behavior here. Every field is private, and the reference
 * fields stay null until other code of this class assigns them, so that code has to run before any
 * of them is read.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Drawing.Text;


namespace mmpSkinmanager
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0038:使用模式匹配", Justification = "<挂起>")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0057:使用切片", Justification = "<挂起>")]
    public partial class mmpSkinManager : Form
    {
        #region mouseMove

        /// <summary>
        /// The Max and Min Size of DrawBox.
        /// </summary>
        private const int BOX_SIZE = 8;
        /// <summary>
        /// Both sizes are compile-time constants, so C# inlines the values 8 and 20 wherever they
        /// are read. A change here reaches every use only after a rebuild of the code that reads
        /// them.
        /// </summary>
        private const int MIN_SIZE = 20;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The status labels and the progress bar declared next are ToolStrip items. An item shows
        /// nothing until it sits in some strip's Items collection, so a field alone does not place
        /// it on screen.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel selectStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Menu item fields keep names made of their Chinese caption followed by ToolStripMenuItem.
        /// When the same caption appears more than once, a numeric suffix keeps the identifiers
        /// unique within the class, because two fields of one class cannot share a name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 布局ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 组件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存为ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 组件列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 可视化工作区ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 属性ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 主窗体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最小化按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 迷你按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 暂停按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上一按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用说明文档ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于本皮肤编辑器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下一按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放列表按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 均衡器按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 歌词列表按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 音量条ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 进度条ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 背景ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 均衡器ToolStripMenuItem;
        /// <summary>
        /// This is a separate control from the unsuffixed 关闭按钮ToolStripMenuItem above, despite the
        /// shared caption. Each has its own Click handlers and Checked state, so a change to one
        /// leaves the other as it was.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 关闭按钮ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 列表按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 排序按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 模式按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 幻灯片图片显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 歌曲列表ToolStripMenuItem;
        /// <summary>
        /// 背景ToolStripMenuItem2 is one of six menu items with this caption: no suffix, then
        /// suffixes 1 through 5. They are six independent controls and are told apart only by the
        /// suffix.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 背景ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 关闭按钮ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 配置按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重置按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开关按钮ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 平衡条ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 环绕条ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 音量滚动条ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 静态框ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 歌词ToolStripMenuItem;
        /// <summary>
        /// Buttons whose names end in tb belong with this tool strip by naming only. Their parent
        /// strip is decided by whichever Items collection holds them, not by the field name.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newProjecttb;
        private System.Windows.Forms.ToolStripButton openProjecttb;
        private System.Windows.Forms.ToolStripButton savetb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton importtb;
        private System.Windows.Forms.ToolStripButton exporttb;
        private System.Windows.Forms.ToolStripButton deltb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton handlePictb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        /// <summary>
        /// A SplitContainer holds exactly two panels with a movable splitter between them. Two of
        /// them are declared here, which allows three resizable regions when one container sits
        /// inside a panel of the other.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripButton cuttb;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// A PropertyGrid lists the public properties of the object in its SelectedObject. Plain
        /// classes such as the btnProperty and BgProperty fields below are the kind of object a
        /// grid can show and edit through reflection.
        /// </summary>
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Each file dialog instance keeps its own Filter, FileName and InitialDirectory. The
        /// general open and save dialogs therefore do not share settings with the picture dialogs
        /// declared further down.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton ExpandTreetb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton saveastb;
        private System.Windows.Forms.ToolStripSeparator toolStripButton9;
        private System.Windows.Forms.ToolStripButton copytb;
        private System.Windows.Forms.ToolStripButton pastetb;
        /// <summary>
        /// importPicDlg and exportPicDlg are distinct instances from openFileDialog1 and
        /// saveFileDialog1. A filter or folder set on one of them does not change what the others
        /// show.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog importPicDlg;
        private System.Windows.Forms.ToolStripMenuItem 导出图片toolStripMenuItem1;
        private System.Windows.Forms.SaveFileDialog exportPicDlg;
        private System.Windows.Forms.ToolStripMenuItem 标题框ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信息框ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem 信息框ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 标题框ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 进度条ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 背景ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 标题框ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 信息框ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 迷你图标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 普通状态图标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 填充图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 背景ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 迷你歌词ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 背景ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem 是否删除提示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入图片ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 移除图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设为预览图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设为ToolStripMenuItem;
        /// <summary>
        /// A ContextMenuStrip opens only when it is shown explicitly or assigned to a control's
        /// ContextMenuStrip property. Several such menus are declared below, each owning its own
        /// item fields, and an item can belong to only one strip at a time.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip rightMenu4Img;
        private System.Windows.Forms.ToolStripMenuItem 导入图片ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 移除图片ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 设为预览图片ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 设为ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton showMenutb;
        /// <summary>
        /// A ListView draws item icons from an ImageList by index or key. The ImageList stores
        /// every image at its single ImageSize, so images of other sizes are scaled when added: a
        /// 200 by 100 picture becomes 16 by 16 under the default size.
        /// </summary>
        private System.Windows.Forms.ListView allPicList;
        private System.Windows.Forms.ImageList allPicimgList;
        /// <summary>
        /// A plain Panel field; nothing in this part of the class sets its bounds or events.
        /// </summary>
        private System.Windows.Forms.Panel panelForMove;
        private System.Windows.Forms.ToolStripStatusLabel picInfoTxt;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip rightMenu4Font;
        private System.Windows.Forms.ToolStripMenuItem 导入字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除字体ToolStripMenuItem;
        /// <summary>
        /// The two Ku menus mirror the image and font menus above with their own item fields. Their
        /// items are separate controls from the similarly captioned ones in rightMenu4Img and
        /// rightMenu4Font.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip rightM4ImgKu;
        private System.Windows.Forms.ToolStripMenuItem 导入图片ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 导出所有图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除所有图片ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip rightM4FontKu;
        private System.Windows.Forms.ToolStripMenuItem 导入字体ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 导出所有字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除所有字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        /// <summary>
        /// orgPosition and newPosition are status strip labels. Their Text is a string, so any
        /// coordinates they show must be formatted before assignment.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel orgPosition;
        private System.Windows.Forms.ToolStripStatusLabel newPosition;
        private System.Windows.Forms.ToolStripMenuItem 迷你控制器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem 背景ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem 边框ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 标题框ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem 边框ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem 边框ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 信息框ToolStripMenuItem3;
        /// <summary>
        /// rightM4Fontset and rightM4FontsetKu are two more context menus with their own add and
        /// delete items. As with the other pairs, same-captioned items here do not share handlers
        /// unless wired to the same method.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip rightM4Fontset;
        private System.Windows.Forms.ToolStripMenuItem 添加字体配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除字体配置ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip rightM4FontsetKu;
        private System.Windows.Forms.ToolStripMenuItem 添加字体配置ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除所有字体配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        /// <summary>
        /// ToolStripButton items toggle only if CheckOnClick is set or Checked is assigned in code.
        /// A plain button raises Click and keeps no pressed state of its own.
        /// </summary>
        private System.Windows.Forms.ToolStripButton selectAreabtn;
        private System.Windows.Forms.ToolStripButton showNetbtn;
        private System.Windows.Forms.ToolStripButton zoomInbtn;
        private System.Windows.Forms.ToolStripButton noZoombtn;
        private System.Windows.Forms.ToolStripButton zoomOutbtn;
        /// <summary>
        /// One ToolTip component can serve many controls, because text is registered per control
        /// through SetToolTip. A tool strip item has its own ToolTipText property instead.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// drawToolsControl is a second ToolStrip separate from toolStrip1. Its buttons appear as
        /// grouped here only if they are in its Items collection.
        /// </summary>
        private System.Windows.Forms.ToolStrip drawToolsControl;
        private System.Windows.Forms.ToolStripButton copyAreabtn;
        private System.Windows.Forms.ToolStripButton setAreaTobtn;
        private System.Windows.Forms.ToolStripButton cancelAreabtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripButton moveAreabtn;
        /// <summary>
        /// picZoomTxt is a status label. Like the others, it shows whatever string is assigned to
        /// Text and does no formatting itself.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel picZoomTxt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;

        /// <summary>
        /// Mouse Move Parameters.
        /// </summary>
        private ContainerControl m_container;
        /// <summary>
        /// m_control is typed as the base Control class, and m_container as ContainerControl. Any
        /// control can therefore be referenced here, not only a particular subclass.
        /// </summary>
        private Control m_control;
        /// <summary>
        /// These four ints, and startx and starty below, start at 0. A read before any assignment
        /// therefore yields zero positions and sizes.
        /// </summary>
        private int startl;
        private int startt;
        private int startw;
        private int starth;
        private int startx;
        private int starty;
        /// <summary>
        /// dragging starts false, because bool fields default to false.
        /// </summary>
        private bool dragging;
        /// <summary>
        /// Keeping a Cursor reference does not copy the cursor object. Assigning it back to a
        /// Cursor property restores that same instance.
        /// </summary>
        private Cursor oldCursor;
        #endregion

        /// <summary>
        /// menuIndex is static, so a single value is shared by every mmpSkinManager instance in the
        /// process. It starts at 0 and keeps its value after a window instance is closed and
        /// another is created.
        /// </summary>
        private static int menuIndex;
        /// <summary>
        /// 增加保存属性，判断xml文件是否已经保存过，是否可以继续插入
        /// </summary>
        private bool isxmlChanged;
        /// <summary>
        /// 读取mgp压缩包文件名
        /// </summary>
        private string openmgpfile;
        /// <summary>
        /// 读取的文件绝对路劲
        /// </summary>
        private string openFile;
        /// <summary>
        /// 当前图片对象
        /// </summary>
        private Bitmap Currentimg;
        /// <summary>
        /// Bitmap is IDisposable. If this or Currentimg is built from a file path, GDI+ keeps that
        /// file open until the Bitmap is disposed, so the file cannot be overwritten or deleted
        /// meanwhile.
        /// </summary>
        private Bitmap btnimg;
        /// <summary>
        /// 当前图片文件名
        /// </summary>
        private string Currentfile;
        /// <summary>
        /// 当前鼠标点击图片索引（未使用）
        /// </summary>
        private int CurrentIndex;
        /// <summary>
        /// 自定义一个泛型，用于保存皮肤下的图片信息
        /// </summary>
        private List<ImgInfo> imgList;
        /// <summary>
        /// Point is a value type. Both fields start at (0,0), and each assignment copies the X and
        /// Y values rather than sharing them with the source.
        /// </summary>
        private Point lastPoint;
        private Point lastMsPoint;
        /// <summary>
        /// 实例化上面的泛型
        /// </summary>
        private ImgInfo curImgInfo;
        /// <summary>
        /// xml对象，保存xml文件，用于读取和修改
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// xml选中的节点元素
        /// </summary>
        private XmlNode xmldocSelect;
        /// <summary>
        /// Element对象
        /// </summary>
        private XmlElement xmlElt;
        /// <summary>
        /// 记录xml文件路径
        /// </summary>
        private string xmlskinpath;
        /// <summary>
        /// 解压文件夹生成的皮肤文件路径
        /// </summary>
        private string skinPath;
        /// <summary>
        /// 皮肤文件夹
        /// </summary>
        private string floderName;
        /// <summary>
        /// 子节点集合
        /// </summary>
        private XmlNodeList elemList;

        /// <summary>
        /// FileInfo caches file attributes such as Length and LastWriteTime once they are first
        /// read. Refresh must be called to see later changes to the file on disk.
        /// </summary>
        private FileInfo fi;

        /// <summary>
        /// A FileStream held in a field keeps its OS file handle open until Close or Dispose is
        /// called. While it is open, other opens with conflicting sharing, or File.Delete on the
        /// same path, can fail.
        /// </summary>
        private FileStream fs;
        /// <summary>
        /// xml文件中已经定义了的图片集合
        /// </summary>
        private string filesWillbeDel;
        /// <summary>
        /// These string fields start as null, not as text. Reading Length or calling methods on
        /// them before assignment throws NullReferenceException, while comparing with == against
        /// null is allowed.
        /// </summary>
        private string conName;
        private string propName;
        private string str;
        private string propTag;

        /// <summary>
        /// tmpbtn holds a btnProperty reference. Assigning it from another field shares the same
        /// object, so edits through tmpbtn are seen through that field too.
        /// </summary>
        private btnProperty tmpbtn;

        // 皮肤基本信息
        private skinProperty skininfo;

        /// <summary>
        /// From here through the minilrc fields, properties come in sets per component: a component
        /// property object, then its BgProperty and BdProperty. Scrollbar sets add a fill and four
        /// picframeProperty fields ending in N, P, H and D. Prefixes group the sets, for example
        /// mf, float, pf, eq, lf, miniico, micon/mi and minilrc.
        /// </summary>
        private mainframeProperty mfprop;
        private BgProperty mfbgprop;
        private BdProperty mfbdprop;
        private ExfProperty mfexprop;
        private infoColorProperty mfinfocolorprop;
        private staticframeProperty mftitleprop;
        private BgProperty mftitlebgprop;
        private BdProperty mftitlebdprop;
        /// <summary>
        /// mfinfoprop is a scrollfontProperty rather than a staticframeProperty. Its background and
        /// border fields follow it in the same pattern.
        /// </summary>
        private scrollfontProperty mfinfoprop;
        private BgProperty mfinfobgprop;
        private BdProperty mfinfobdprop;
        /// <summary>
        /// mfprocprop opens a full scrollbar set of eight fields: scrollbarProperty, BgProperty,
        /// BdProperty, a fill picframeProperty, and N, P, H, D picframeProperty fields. mfvolprop
        /// below repeats that layout.
        /// </summary>
        private scrollbarProperty mfprocprop;
        private BgProperty mfprocbgprop;
        private BdProperty mfprocbdprop;
        private picframeProperty mfprocfillprop;
        private picframeProperty mfprocbarNprop;
        private picframeProperty mfprocbarPprop;
        private picframeProperty mfprocbarHprop;
        private picframeProperty mfprocbarDprop;
        private scrollbarProperty mfvolprop;
        private BgProperty mfvolbgprop;
        private BdProperty mfvolbdprop;
        private picframeProperty mfvolfillprop;
        private picframeProperty mfvolbarNprop;
        private picframeProperty mfvolbarPprop;
        private picframeProperty mfvolbarHprop;
        private picframeProperty mfvolbarDprop;
        /// <summary>
        /// mfsiprop is a frontPProperty. It is followed by its own background and border, then five
        /// staticframeProperty groups (CT, WT, Eg, Sg, Op), each with its own BgProperty and
        /// BdProperty.
        /// </summary>
        private frontPProperty mfsiprop;
        private BgProperty mfsibgprop;
        private BdProperty mfsibdprop;
        private staticframeProperty mfsiCTprop;
        private BgProperty mfsiCTbgprop;
        private BdProperty mfsiCTbdprop;
        private staticframeProperty mfsiWTprop;
        private BgProperty mfsiWTbgprop;
        private BdProperty mfsiWTbdprop;
        private staticframeProperty mfsiEgprop;
        private BgProperty mfsiEgbgprop;
        private BdProperty mfsiEgbdprop;
        private staticframeProperty mfsiSgprop;
        private BgProperty mfsiSgbgprop;
        private BdProperty mfsiSgbdprop;
        private staticframeProperty mfsiOpprop;
        private BgProperty mfsiOpbgprop;
        private BdProperty mfsiOpbdprop;
        /// <summary>
        /// mfuserprop, a userpanelProperty, is the largest mf set. It has a head, vip and loginf
        /// property, four btnProperty fields, two static frames, two minibars and a scrollbar set.
        /// </summary>
        private userpanelProperty mfuserprop;
        private BgProperty mfuserbgprop;
        private BdProperty mfuserbdprop;
        private headProperty mfuserheadprop;
        private vipProperty mfuserVIPprop;
        private loginfProperty mfuserloginprop;
        private btnProperty mfuserloginbtnprop;
        private btnProperty mfuserlogoffbtnprop;
        private btnProperty mfuserregbtnprop;
        private btnProperty mfusercancelbtnprop;
        private staticframeProperty mfuserNickprop;
        private BgProperty mfuserNickbgprop;
        private BdProperty mfuserNickbdprop;
        private staticframeProperty mfuserSignprop;
        private BgProperty mfuserSignbgprop;
        private BdProperty mfuserSignbdprop;
        private minibarProperty mfuserSWprop;
        private BgProperty mfuserSWbgprop;
        /// <summary>
        /// mfuserSWpfprop is a BdProperty even though its suffix differs from the bdprop names
        /// around it. It fills the border slot of the SW minibar set.
        /// </summary>
        private BdProperty mfuserSWpfprop;
        private minibarProperty mfuserRankprop;
        private BgProperty mfuserRankbgprop;
        private BdProperty mfuserRankbdprop;
        private scrollbarProperty mfuserlprocprop;
        private BgProperty mfuserlprocbgprop;
        private BdProperty mfuserlprocbdprop;
        /// <summary>
        /// These five picframeProperty fields complete the mfuserlproc scrollbar set in the usual
        /// fill, N, P, H, D order.
        /// </summary>
        private picframeProperty  mfuserlprocfillprop;
        private picframeProperty  mfuserlprocNprop;
        private picframeProperty  mfuserlprocPprop;
        private picframeProperty  mfuserlprocHprop;
        private picframeProperty  mfuserlprocDprop;

        /// <summary>
        /// floatprop opens the float group, a floatFrameProperty with background, border and
        /// ExfProperty. After it come four static frames, one scrollbar set and two minibar sets,
        /// each with BgProperty and BdProperty.
        /// </summary>
        private floatFrameProperty floatprop;
        private BgProperty floatbgprop;
        private BdProperty floatbdprop;
        private ExfProperty floatexprop;
        private staticframeProperty floatNickprop;
        private BgProperty floatNickbgprop;
        private BdProperty floatNickbdprop;
        private staticframeProperty floatSignprop;
        private BgProperty floatSignbgprop;
        private BdProperty floatSignbdprop;
        private staticframeProperty floatVipprop;
        private BgProperty floatVipbgprop;
        private BdProperty floatVipbdprop;
        private staticframeProperty floatRankkprop;
        private BgProperty floatRankkbgprop;
        private BdProperty floatRankkbdprop;
        private scrollbarProperty floatExprocprop;
        private BgProperty floatExprocbgprop;
        private BdProperty floatExprocbdprop;
        private picframeProperty floatExprocfillprop;
        private picframeProperty floatExprocNprop;
        private picframeProperty floatExprocPprop;
        private picframeProperty floatExprocHprop;
        private picframeProperty floatExprocDprop;
        private minibarProperty floatRanklprop;
        private BgProperty floatRanklbgprop;
        private BdProperty floatRanklbdprop;
        private minibarProperty floatConprop;
        private BgProperty floatConbgprop;
        private BdProperty floatConbdprop;


        /// <summary>
        /// pfprop opens the pf group, a plstframeProperty. It contains a slideProperty and a
        /// fisheyeProperty that carries albumProperty and slistProperty fields, plus a button, a
        /// title frame, and vertical and horizontal scrollbar sets.
        /// </summary>
        private plstframeProperty pfprop;
        private BgProperty pfbgprop;
        private BdProperty pfbdprop;
        private ExfProperty pfexprop;
        private staticframeProperty pfinfoprop;
        private BgProperty pfinfobgprop;
        private BdProperty pfinfobdprop;
        private slideProperty pfslideprop;
        private BgProperty pfslidebgprop;
        private BdProperty pfslidebdprop;
        private fisheyeProperty pflistprop;
        private BgProperty pflistbgprop;
        private BdProperty pflistbdprop;
        private albumProperty pflistPicprop;
        private slistProperty pflistSongprop;
        /// <summary>
        /// Button sets such as pflistminibtn and lfcloseprop carry P, H and D picframeProperty
        /// fields with no N field. The scrollbar sets, by contrast, carry N, P, H and D plus a
        /// fill.
        /// </summary>
        private btnProperty pflistminibtn;
        private BgProperty pflistminibtnbg;
        private BdProperty pflistminibtnbd;
        private picframeProperty pflistminibtnP;
        private picframeProperty pflistminibtnH;
        private picframeProperty pflistminibtnD;
        private staticframeProperty pflstTitleprop;
        private BgProperty pflstTitlebgprop;
        private BdProperty pflstTitlebdprop;
        /// <summary>
        /// pflistvsbprop and pflisthsbprop are two independent scrollbar sets of eight fields each.
        /// Editing one set's objects has no effect on the other.
        /// </summary>
        private scrollbarProperty pflistvsbprop;
        private BgProperty pflistvsbbgprop;
        private BdProperty pflistvsbbdprop;
        private picframeProperty pflistvsbfillprop;
        private picframeProperty pflistvsbbarNprop;
        private picframeProperty pflistvsbbarPprop;
        private picframeProperty pflistvsbbarHprop;
        private picframeProperty pflistvsbbarDprop;
        private scrollbarProperty pflisthsbprop;
        private BgProperty pflisthsbbgprop;
        private BdProperty pflisthsbbdprop;
        private picframeProperty pflisthsbfillprop;
        private picframeProperty pflisthsbbarNprop;
        private picframeProperty pflisthsbbarPprop;
        private picframeProperty pflisthsbbarHprop;
        private picframeProperty pflisthsbbarDprop;

        /// <summary>
        /// eqprop opens the eq group, an eqframeProperty. It holds four scrollbar sets (eqbar,
        /// srdbar, volbar, hsb), each of the eight-field shape, plus a title, an info scrollfont
        /// and two static frames.
        /// </summary>
        private eqframeProperty eqprop;
        private BgProperty eqbgprop;
        private BdProperty eqbdprop;
        private ExfProperty eqexprop;
        private staticframeProperty eqtitleprop;
        private BgProperty eqtitlebgprop;
        private BdProperty eqtitlebdprop;
        private scrollfontProperty eqinfoprop;
        private BgProperty eqinfobgprop;
        private BdProperty eqinfobdprop;
        private scrollbarProperty eqeqbarprop;
        private BgProperty eqeqbarbgprop;
        private BdProperty eqeqbarbdprop;
        private picframeProperty eqeqbarfillprop;
        private picframeProperty eqeqbarbarNprop;
        private picframeProperty eqeqbarbarPprop;
        private picframeProperty eqeqbarbarHprop;
        private picframeProperty eqeqbarbarDprop;
        private scrollbarProperty eqsrdbarprop;
        private BgProperty eqsrdbarbgprop;
        private BdProperty eqsrdbarbdprop;
        private picframeProperty eqsrdbarfillprop;
        private picframeProperty eqsrdbarbarNprop;
        private picframeProperty eqsrdbarbarPprop;
        private picframeProperty eqsrdbarbarHprop;
        private picframeProperty eqsrdbarbarDprop;
        private scrollbarProperty eqvolbarprop;
        private BgProperty eqvolbarbgprop;
        private BdProperty eqvolbarbdprop;
        private picframeProperty eqvolbarfillprop;
        private picframeProperty eqvolbarbarNprop;
        private picframeProperty eqvolbarbarPprop;
        private picframeProperty eqvolbarbarHprop;
        private picframeProperty eqvolbarbarDprop;
        private scrollbarProperty eqhsbprop;
        private BgProperty eqhsbbgprop;
        private BdProperty eqhsbbdprop;
        private picframeProperty eqhsbfillprop;
        private picframeProperty eqhsbbarNprop;
        private picframeProperty eqhsbbarPprop;
        private picframeProperty eqhsbbarHprop;
        private picframeProperty eqhsbbarDprop;
        private staticframeProperty eqstaticprop;
        private BgProperty eqstaticbgprop;
        private BdProperty eqstaticbdprop;
        private staticframeProperty eqvolinfoprop;
        private BgProperty eqvolinfobgprop;
        private BdProperty eqvolinfobdprop;

        /// <summary>
        /// lfprop opens the lf group, an lrcframeProperty with an editProperty and an lrcProperty.
        /// It also has title and info frames, a close button set with P, H and D, and one minibar.
        /// </summary>
        private lrcframeProperty lfprop;
        private BgProperty lfbgprop;
        private BdProperty lfbdprop;
        private ExfProperty lfexprop;
        private editProperty lfeditprop;
        private lrcProperty lflrcprop;
        private staticframeProperty lftitleprop;
        private BgProperty lftitlebgprop;
        private BdProperty lftitlebdprop;
        private staticframeProperty lfinfoprop;
        private BgProperty lfinfobgprop;
        private BdProperty lfinfobdprop;
        private btnProperty lfcloseprop;
        private BgProperty lfclosebtnbg;
        private BdProperty lfclosebtnbd;
        private picframeProperty lfclosebtnP;
        private picframeProperty lfclosebtnH;
        private picframeProperty lfclosebtnD;
        private minibarProperty lfctlprop;
        private BgProperty lfctlbgprop;
        private BdProperty lfctlbdprop;

        /// <summary>
        /// miniicoprop is a miniicoProperty. It has the usual background, border and ExfProperty,
        /// then two picframeProperty fields ending in N and F rather than a full N, P, H, D set.
        /// </summary>
        private miniicoProperty miniicoprop;
        private BgProperty miniicobgprop;
        private BdProperty miniicobdprop;
        private ExfProperty miniicoexprop;
        private picframeProperty miniicoNprop;
        private picframeProperty miniicoFprop;

        /// <summary>
        /// miconprop is a floatConProperty. Its fields run through the mivol set, including nine
        /// standalone picframeProperty fields and two scrollbar sets.
        /// </summary>
        private floatConProperty miconprop;
        private BgProperty miconbgprop;
        private BdProperty miconbdprop;
        /// <summary>
        /// Unlike its neighbours, miconFtCprop is a plain string rather than a property object. It
        /// defaults to null.
        /// </summary>
        private string miconFtCprop;      
        private staticframeProperty micontprop;
        private BgProperty micontbgprop;
        private BdProperty micontbdprop;
        private minibarProperty miconCprop;
        private BgProperty miconCbgprop;
        private BdProperty miconCbdprop;
        /// <summary>
        /// These nine picframeProperty fields have no BgProperty or BdProperty of their own, unlike
        /// most entries in the surrounding sets.
        /// </summary>
        private picframeProperty miplayprop;
        private picframeProperty mipauseprop;
        private picframeProperty mistopprop;
        private picframeProperty mipreprop;
        private picframeProperty minextprop;
        private picframeProperty mirecoverprop;
        private picframeProperty miminprop;
        private picframeProperty micloseprop;
        private picframeProperty milrcfprop;
        /// <summary>
        /// miprocprop and mivolprop follow the eight-field scrollbar shape. Here the fill field
        /// ends in f or F instead of fill.
        /// </summary>
        private scrollbarProperty miprocprop;
        private BgProperty miprocbgprop;
        private BdProperty miprocbdprop;
        private picframeProperty miprocfprop;
        private picframeProperty miprocNprop;
        private picframeProperty miprocPprop;
        private picframeProperty miprocHprop;
        private picframeProperty miprocDprop;
        private scrollbarProperty mivolprop;
        private BgProperty mivolbgprop;
        private BdProperty mivolbdprop;
        private picframeProperty mivolFprop;
        private picframeProperty mivolNprop;
        private picframeProperty mivolPprop;
        private picframeProperty mivolHprop;
        private picframeProperty mivolDprop;

        /// <summary>
        /// minilrcprop is a miniframeProperty with background, border and ExfProperty, plus one
        /// static frame with its own BgProperty and BdProperty.
        /// </summary>
        private miniframeProperty minilrcprop;
        private BgProperty minilrcbgprop;
        private BdProperty minilrcbdprop;
        private ExfProperty minilrcexprop;
        private staticframeProperty minilrcinfoprop;
        private BgProperty minilrcinfobgprop;
        private BdProperty minilrcinfobdprop;
        

        /// <summary>
        /// 定义当前鼠标处理图片
        /// </summary>
        private Bitmap tmpimg;

        /// <summary>
        /// Each string sits beside a string[] with the same stem. The arrays start null, so
        /// indexing one before assignment throws NullReferenceException, and once created an
        /// array's length is fixed.
        /// </summary>
        private string newRect;
        private string[] arrRect;
        private string newRgb;
        private string[] arrRgb;
        /// <summary>
        /// FontStyle is a flags enum whose default value 0 equals FontStyle.Regular. Styles combine
        /// with bitwise OR; for example Bold | Italic is 1 | 2, which is 3.
        /// </summary>
        private FontStyle tmpFS;
        private string ConNameForMove;
        /// <summary>
        /// Fonts added to a PrivateFontCollection through AddFontFile or AddMemoryFont are
        /// available to this process only and are not installed system-wide. The collection is
        /// IDisposable.
        /// </summary>
        private PrivateFontCollection PFontc;

        /// <summary>
        /// _linePointList holds Point values, so each element is a copy. Changing a Point taken
        /// from the list does not change the list until it is stored back.
        /// </summary>
        private List<Point> _linePointList;
        /// <summary>
        /// Keyed by SizeGrip, each key maps to at most one Rectangle. Add with an existing key
        /// throws ArgumentException, while assigning through the indexer replaces the old
        /// rectangle.
        /// </summary>
        private Dictionary<SizeGrip, Rectangle> _sizeGripRectList;
        private SizeGrip _sizeGrip;
        /// <summary>
        /// default(Rectangle) equals Rectangle.Empty, which is X 0, Y 0, width 0 and height 0. Both
        /// rectangle fields start there.
        /// </summary>
        private Rectangle _selectImageRect;
        /// <summary>
        /// _mouseDown starts false, since bool fields default to false.
        /// </summary>
        private bool _mouseDown;
        /// <summary>
        /// Both points are value types starting at (0,0). Assigning one from a MouseEventArgs
        /// Location stores a copy, not a live link to the mouse.
        /// </summary>
        private Point _mouseDownPoint;
        private Point _endPoint;
        private Rectangle _selectImageBounds;

        #region Event

        /// <summary>
        /// SelectedImage defaults to false.
        /// </summary>
        private bool SelectedImage;
        /// <summary>
        /// oldPoint and newPoint are declared in one statement, but they are separate fields. Each
        /// starts at (0,0).
        /// </summary>
        private Point oldPoint, newPoint;
        /// <summary>
        /// The explicit false matches the default for bool. Field initializers run before the
        /// constructor body, so the value is false on entry to any constructor.
        /// </summary>
        private bool IsDown=false;
        /// <summary>
        /// 属性参数
        /// </summary>
        private int imgWidth;
        /// <summary>
        /// imgWidth and imgHeight start at 0 until assigned.
        /// </summary>
        private int imgHeight;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            // Dispose(true) comes from Dispose() or Close on the window, and Dispose(false) from
            // the finalizer, where managed objects must not be touched, which is why disposing
            // gates this block. The null check covers the case where the container was never
            // created, since components is initialized to null.
            if (disposing && (components != null)) {
                // Disposing the container disposes each component that was added to it, so those
                // components need no separate cleanup here.
                components.Dispose ();
            }
            // base.Dispose runs in both the disposing and finalizer paths. It lets Form release
            // its window handle and child controls after this class's own cleanup.
            base.Dispose (disposing);
        }
    }

}
