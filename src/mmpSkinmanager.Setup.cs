/*
 * Sets up the skin manager window: it declares the shared state that the rest of the class fills
 * and reads, and wires the form's controls in the constructor. Skin properties are held in
 * string-keyed dictionaries and in parallel lists for each button group, while pre-created
 * PictureBox and Label controls act as preview surfaces. The constructor subscribes the event
 * handlers, leaves the edit, save, export and view tools disabled or hidden, docks the preview
 * panels and builds eight resize-handle labels. Once OnLoad has created imgList, the form paints
 * each image at its stored point, and a mouse down, move and up sequence hit-tests, drags and
 * releases a single image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using Ionic.Zlib;
using Ionic.Zip;

namespace mmpSkinmanager
{
	public partial class mmpSkinManager : Form
	{
		/// <summary>
		/// Created lazily on first read with room for 100 points, so callers never see null; the
		/// list grows past 100 if more points are added.
		/// </summary>
		private List<Point> LinePointList
		{
			get
			{
				if (_linePointList == null)
				{
					_linePointList = new List<Point>(100);
				}
				return _linePointList;
			}
		}
		/// <summary>
		/// Fill colour given to every resize handle label built in the constructor.
		/// </summary>
		private Color BOX_COLOR = Color.White;
		/// <summary>
		/// Eight handle labels, filled in by the constructor loop, which sets each TabIndex to its
		/// index and sends all three mouse events to shared lbl_ handlers.
		/// </summary>
		private Label[] lbl = new Label[8];
		/// <summary>
		/// lbl[i] takes arrArrow[i] as its cursor, so this order decides which resize cursor each
		/// handle shows; entries i and i+4 are the same cursor.
		/// </summary>
		private Cursor[] arrArrow = new Cursor[]{Cursors.SizeNWSE,Cursors.SizeNS,Cursors.SizeNESW,Cursors.SizeWE,Cursors.SizeNWSE,Cursors.SizeNS,Cursors.SizeNESW,Cursors.SizeWE};

		/// <summary>
		/// Each dictionary maps a string key to one parsed property object of its type; assigning
		/// to an existing key replaces the earlier entry rather than adding a second one.
		/// </summary>
		private Dictionary<string, btnProperty> btnDict = new Dictionary<string, btnProperty>();
		private Dictionary<string, staticframeProperty> staticDict = new Dictionary<string, staticframeProperty>();
		private Dictionary<string, scrollfontProperty> scrollfontDict = new Dictionary<string, scrollfontProperty>();
		private Dictionary<string, minibarProperty> minibarDict = new Dictionary<string, minibarProperty>();
		private Dictionary<string, scrollbarProperty> scrollbarDict = new Dictionary<string, scrollbarProperty>();
		private Dictionary<string, BgProperty> bgDict = new Dictionary<string, BgProperty>();
		private Dictionary<string, BdProperty> bdDict = new Dictionary<string, BdProperty>();
		private Dictionary<string, picframeProperty> picframeDict = new Dictionary<string, picframeProperty>();
		private Dictionary<string, BgProperty> scrollbarbgDict = new Dictionary<string, BgProperty>();
		private Dictionary<string, BdProperty> scrollbarbdDict = new Dictionary<string, BdProperty>();
		private Dictionary<string, picframeProperty> scrollbarFDict = new Dictionary<string, picframeProperty>();
		private Dictionary<string, picframeProperty> scrollbarNDict = new Dictionary<string, picframeProperty>();
		/// <summary>
		/// Maps a string key to the delegate that shows it; the constructor registers only
		/// "skininfo" here, so any other key must be added before it can be looked up.
		/// </summary>
		private Dictionary<string, StrToShowFunDgt> strToShowFun = new Dictionary<string, StrToShowFunDgt>();
		private Dictionary<string, string> xmlpathDict = new Dictionary<string, string>();
		private Dictionary<string, string> movecNameDict = new Dictionary<string, string>();
		private List<picProperty> picListprop = new List<picProperty>();
		private List<fontProperty> fontListprop = new List<fontProperty>();
		private List<fontsetProperty> fontsetListprop = new List<fontsetProperty>();

		/// <summary>
		/// Lists sharing a prefix form one group with a Bg, Bd, P, H and D list each; keeping them
		/// in step by index is up to the code that fills them.
		/// </summary>
		private List<BgProperty> mainbtnBg = new List<BgProperty>();
		private List<BdProperty> mainbtnBd = new List<BdProperty>();
		private List<picframeProperty> mainbtnP = new List<picframeProperty>();
		private List<picframeProperty> mainbtnH = new List<picframeProperty>();
		private List<picframeProperty> mainbtnD = new List<picframeProperty>();
		private List<btnProperty> mainbtninfo = new List<btnProperty>();
		private List<BgProperty> mfubtnBg = new List<BgProperty>();
		private List<BdProperty> mfubtnBd = new List<BdProperty>();
		private List<picframeProperty> mfubtnP = new List<picframeProperty>();
		private List<picframeProperty> mfubtnH = new List<picframeProperty>();
		private List<picframeProperty> mfubtnD = new List<picframeProperty>();

		private List<BgProperty> pfbtnBg = new List<BgProperty>();
		private List<BdProperty> pfbtnBd = new List<BdProperty>();
		private List<picframeProperty> pfbtnP = new List<picframeProperty>();
		private List<picframeProperty> pfbtnH = new List<picframeProperty>();
		private List<picframeProperty> pfbtnD = new List<picframeProperty>();
		private List<btnProperty> pfbtnprop = new List<btnProperty>();

		private List<BgProperty> eqbtnBg = new List<BgProperty>();
		private List<BdProperty> eqbtnBd = new List<BdProperty>();
		private List<picframeProperty> eqbtnP = new List<picframeProperty>();
		private List<picframeProperty> eqbtnH = new List<picframeProperty>();
		private List<picframeProperty> eqbtnD = new List<picframeProperty>();
		private List<btnProperty> eqbtnprop = new List<btnProperty>();

		/// <summary>
		/// Preview controls created once with the form and reused; nothing here places them on the
		/// form or gives them images.
		/// </summary>
		private PictureBox mfbgPic = new PictureBox();
		private PictureBox mftitlebgPic = new PictureBox();
		private PictureBox mfinfobgPic = new PictureBox();
		private PictureBox mfclosebtnPic = new PictureBox();
		private PictureBox mfminbtnPic = new PictureBox();
		private PictureBox mfminibtnPic = new PictureBox();
		private PictureBox mffullscrbtnPic = new PictureBox();
		private PictureBox mfplaybtnPic = new PictureBox();
		private PictureBox mfpausebtnPic = new PictureBox();
		private PictureBox mfstopbtnPic = new PictureBox();
		private PictureBox mfprebtnPic = new PictureBox();
		private PictureBox mfnextbtnPic = new PictureBox();
		private PictureBox mfplbtnPic = new PictureBox();
		private PictureBox mfeqbtnPic = new PictureBox();
		private PictureBox mflrclbtnPic = new PictureBox();
		private PictureBox mfscrlrcbtnPic = new PictureBox();
		private PictureBox mfprocbarbgPic = new PictureBox();
		private PictureBox mfvolbarbgPic = new PictureBox();
		private PictureBox mfsibgPic = new PictureBox();
		private PictureBox mfCTimebgPic = new PictureBox();
		private PictureBox mfWTimebgPic = new PictureBox();

		private PictureBox mfEnginebgPic = new PictureBox();
		private PictureBox mfSongbgPic = new PictureBox();
		private PictureBox mfOptbgPic = new PictureBox();
		private PictureBox mfuserpbg1Pic = new PictureBox();
		private PictureBox mfuserpbg2Pic = new PictureBox();
		private PictureBox mfuserpbg3Pic = new PictureBox();
		private PictureBox mfheadPic = new PictureBox();
		private PictureBox mfvipPic = new PictureBox();
		private PictureBox mfaccountPic = new PictureBox();
		private PictureBox mfpassPic = new PictureBox();
		private PictureBox pfloginbtnPic = new PictureBox();
		private PictureBox pflogoutbtnPic = new PictureBox();
		private PictureBox pfregbtnPic = new PictureBox();
		private PictureBox pfcancelbtnPic = new PictureBox();
		private PictureBox mfNickfbgPic = new PictureBox();
		private PictureBox mfSignfbgPic = new PictureBox();
		private PictureBox mfSoftWbgPic = new PictureBox();
		private PictureBox mfRanklbgPic = new PictureBox();
		private PictureBox mflogprocbgPic = new PictureBox();
		private PictureBox mffloatbgPic = new PictureBox();
		private PictureBox mffloatNickbgPic = new PictureBox();
		private PictureBox mffloatSignbgPic = new PictureBox();
		private PictureBox mffloatVipbgPic = new PictureBox();
		private PictureBox mffloatRankkbgPic = new PictureBox();
		private PictureBox mffloatExprocbgPic = new PictureBox();
		private PictureBox mffloatRanklbgPic = new PictureBox();
		private PictureBox mffloatConbgPic = new PictureBox();

		private PictureBox pfbgPic = new PictureBox();
		private PictureBox ptitlebgPic = new PictureBox();
		private PictureBox pclosebtnPic = new PictureBox();
		private PictureBox plistbtnPic = new PictureBox();
		private PictureBox paddbtnPic = new PictureBox();
		private PictureBox pdelbtnPic = new PictureBox();
		private PictureBox pmodifybtnPic = new PictureBox();
		private PictureBox psortbtnPic = new PictureBox();
		private PictureBox psearchbtnPic = new PictureBox();
		private PictureBox pmodebtnPic = new PictureBox();
		private PictureBox pfslidebgPic = new PictureBox();
		private PictureBox pfslidepicAreaPic = new PictureBox();
		private PictureBox pfpiclistAreaPic = new PictureBox();
		private PictureBox pflistAreaPic = new PictureBox();
		private PictureBox pflistTitlePic = new PictureBox();
		private PictureBox pflistbgPic = new PictureBox();
		private PictureBox pflistmaxPic = new PictureBox();
		private PictureBox pflistminPic = new PictureBox();
		private PictureBox pflistmin2Pic = new PictureBox();
		/// <summary>
		/// Labels rather than PictureBoxes, so these previews can also show text.
		/// </summary>
		private Label pflisttitlebgNPic = new Label();
		private Label pflisttitlebgHPic = new Label();
		private Label pflistItemS1Pic = new Label();
		private Label pflistItemS2Pic = new Label();
		private Label pflistItemHPic = new Label();
		private Label pflistItemAPic = new Label();
		private PictureBox pflistminibtnPic = new PictureBox();
		private PictureBox pfhsbbgPic = new PictureBox();
		private PictureBox pfvsbbgPic = new PictureBox();


		private PictureBox eqbgPic = new PictureBox();
		private PictureBox eqtitlebgPic = new PictureBox();
		private PictureBox eqinfobgPic = new PictureBox();
		private PictureBox eqclosebtnPic = new PictureBox();
		private PictureBox eqsetupbtnPic = new PictureBox();
		private PictureBox eqresetbtnPic = new PictureBox();
		private PictureBox eqonbtnPic = new PictureBox();
		private PictureBox eqoffbtnPic = new PictureBox();
		private PictureBox eqeqbarbgPic = new PictureBox();
		private PictureBox eqsrdbarbgPic = new PictureBox();
		private PictureBox eqvolbarsPic = new PictureBox();
		private PictureBox eqvolbarbgPic = new PictureBox();
		private PictureBox eqhsbbgPic = new PictureBox();
		private PictureBox eqstaticbgPic = new PictureBox();
		private PictureBox eqvolinfobgPic = new PictureBox();
		private PictureBox lfbgPic = new PictureBox();
		private PictureBox lfeditAreaPic = new PictureBox();
		private Label lfeditfontPic = new Label();
		private Label lfeditlabelPic = new Label();
		private PictureBox lflrcAreaPic = new PictureBox();
		private Label lflrcNPic = new Label();
		private Label lflrcFPic = new Label();
		private Label lflrcOPic = new Label();
		private PictureBox lftitlebgPic = new PictureBox();
		private PictureBox lfinfobgPic = new PictureBox();
		private PictureBox lfclosebtnPic = new PictureBox();
		private PictureBox lfeditbarbgPic = new PictureBox();
		private PictureBox lfminiConbgPic = new PictureBox();
		private PictureBox lfminiConTbgPic = new PictureBox();
		private PictureBox lfminiConCl1Pic = new PictureBox();
		private PictureBox lfminiConPbgPic = new PictureBox();
		private PictureBox lfminiVolPbgPic = new PictureBox();
		private PictureBox minilrcbgPic = new PictureBox();
		private PictureBox minilrcinfobgPic = new PictureBox();

		/// <summary>
		/// The four button previews, one for each of the N, P, H and D suffixes used by the button
		/// lists.
		/// </summary>
		private PictureBox btnNPic = new PictureBox();
		private PictureBox btnPPic = new PictureBox();
		private PictureBox btnHPic = new PictureBox();
		private PictureBox btnDPic = new PictureBox();

		/// <summary>
		/// Fonts loaded into this collection stay private to the process and are not installed on
		/// the system.
		/// </summary>
		private System.Drawing.Text.PrivateFontCollection allFontc = new System.Drawing.Text.PrivateFontCollection();
		private Label showFontPic = new Label();

		/// <summary>
		/// Cursors for select and draw modes; both start as standard system cursors.
		/// </summary>
		private Cursor _selectCursor = Cursors.Default;
		private Cursor _drawCursor = Cursors.Cross;
		/// <summary>
		/// Scale factor, where 1f means no zoom.
		/// </summary>
		private float zoom = 1f;
		public mmpSkinManager()
		{
			InitializeComponent();
			// Handlers are attached after InitializeComponent, so the controls they refer to
			// already exist.
			this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.PropertyGrid1_PropertyValueChanged);
			this.pictureBox1.DoubleClick += new EventHandler(this.pictureBox1_DoubleClick);
			// The only show function registered at construction.
			strToShowFun["skininfo"] = showSkinInfoImg;
			// FormClosing runs before FormClosed and can still cancel the close, so the save
			// prompt is hooked to the first and directory cleanup to the second.
			this.FormClosing += new FormClosingEventHandler(this.Ask_For_Save);
			this.FormClosed += new FormClosedEventHandler(this.Del_Dir_onclosed);
			// Edit, export and save commands start disabled because nothing is loaded yet.
			// Whatever loads a skin enables the save commands again; the rest follow the selection.
			this.exporttb.Enabled = false;
			this.cuttb.Enabled = false;
			this.copytb.Enabled = false;
			this.pastetb.Enabled = false;
			this.deltb.Enabled = false;
			this.剪切ToolStripMenuItem.Enabled = false;
			this.复制ToolStripMenuItem.Enabled = false;
			this.粘贴ToolStripMenuItem.Enabled = false;
			this.删除ToolStripMenuItem.Enabled = false;
			this.导出图片toolStripMenuItem1.Enabled = false;
			this.保存ToolStripMenuItem.Enabled = false;
			this.另存为ToolStripMenuItem.Enabled = false;
			this.savetb.Enabled = false;
			this.saveastb.Enabled = false;
			this.toolStripMenuItem11.Enabled = false;

			// The working skin path starts as the system temp folder until a skin sets it.
			xmlskinpath = Path.GetTempPath();
			// The view tools stay hidden or disabled until there is something to show.
			showMenutb.Visible = false;
			toolStripSeparator17.Visible = false;
			selectAreabtn.Enabled = false;
			showNetbtn.Enabled = false;
			zoomInbtn.Enabled = false;
			noZoombtn.Enabled = false;
			zoomOutbtn.Enabled = false;
			moveAreabtn.Enabled = false;

			// pictureBox1 starts hidden and fills panelForMove, so it shows only after code makes
			// it visible.
			pictureBox1.Visible = false;
			pictureBox1.Dock = DockStyle.Fill;
			panelForMove.Controls.Add(pictureBox1);

			// allPicList and panelForMove both fill Panel1, so their Visible flags decide which
			// one the user sees; allPicList begins hidden.
			allPicList.Visible = false;
			allPicList.Dock = DockStyle.Fill;
			splitContainer2.Panel1.Controls.Add(allPicList);

			panelForMove.Dock = DockStyle.Fill;
			panelForMove.AutoScroll = true;
			splitContainer2.Panel1.Controls.Add(panelForMove);
			// With Maximum 100 and Step 5, twenty PerformStep calls take the bar from 0 to full.
			this.ProgressBar1.Maximum = 100;
			this.ProgressBar1.Value = 0;
			this.ProgressBar1.Step = 5;
			// Builds the eight resize handles; they share three handlers, and TabIndex is the only
			// per-handle value set apart from the cursor from arrArrow.
			for (int i = 0; i < 8; i++)
			{
				lbl[i] = new Label();
				lbl[i].TabIndex = i;
				lbl[i].FlatStyle = FlatStyle.Flat;
				lbl[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				lbl[i].BackColor = BOX_COLOR;
				lbl[i].Cursor = arrArrow[i];
				lbl[i].Text = "";
				lbl[i].BringToFront();
				lbl[i].MouseDown += new MouseEventHandler(this.lbl_MouseDown);
				lbl[i].MouseMove += new MouseEventHandler(this.lbl_MouseMove);
				lbl[i].MouseUp += new MouseEventHandler(this.lbl_MouseUp);
			}
			drawToolsControl.Visible = false;
		}
		/// <summary>
		/// imgList is first created here, so painting and the mouse overrides below depend on
		/// OnLoad having already run.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			imgList = new List<ImgInfo>();
			// Double buffering draws each Invalidate-driven repaint off screen, which keeps
			// dragging from flickering.
			this.DoubleBuffered = true;
		}
		/// <summary>
		/// Draws the images in list order, so later entries are painted over earlier ones.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for (int i = 0; i < imgList.Count; i++)
			{
				// Each image is drawn at its own pixel size with its top-left corner at Pot;
				// nothing here scales it.
				e.Graphics.DrawImage(imgList[i].Img, new Rectangle(imgList[i].Pot, imgList[i].Img.Size));
			}
		}
		/// <summary>
		/// Picks the image under the cursor and records both the mouse position and that image's
		/// position as the starting point for a drag.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			lastMsPoint = e.Location;
			// Scans from the end because later entries are drawn on top, so where images overlap
			// the visible one is chosen; if none contains the point, curImgInfo keeps its old
			// value.
			for (int i = imgList.Count - 1; i > -1; i--)
			{
				ImgInfo item = imgList[i];
				Rectangle rect = new Rectangle(item.Pot, item.Img.Size);
				if (rect.Contains(e.Location))
				{
					curImgInfo = item;
					lastPoint = item.Pot;
					break;
				}
			}
		}
		/// <summary>
		/// Moves the chosen image while the form holds mouse capture, which it does between a
		/// button press and release on the form.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (this.Capture && curImgInfo != null)
			{
				// The image keeps its offset from the cursor: with lastPoint (10,20), a press at
				// (50,50) and the cursor now at (60,45), Pot becomes (20,15).
				curImgInfo.Pot = new Point(lastPoint.X + e.X - lastMsPoint.X, lastPoint.Y + e.Y - lastMsPoint.Y);
				// Invalidate queues a repaint, so OnPaint redraws every image at its updated
				// position.
				this.Invalidate();
			}
		}
		/// <summary>
		/// Releasing the mouse drops the selection, so later moves change nothing until a new press
		/// hits an image.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			curImgInfo = null;
		}
	}
}
