/*
 * Holds a skin's editable settings as plain strings, with one class per interface element. Each
 * class derives from PropertyBase and exposes every setting as a get/set property backed by a
 * private field. Each class has an empty constructor that leaves all fields null, and a positional
 * constructor that fills all fields at once. A caller either builds an object in one call or sets
 * properties one by one. Each property carries a MyControlAttibute whose first argument is
 * repeated on every property of its class, followed by a display label, a hint text and, on some
 * properties, a fourth string. No property parses, trims or checks its value, so sizes, colours
 * and alphas stay exactly as the caller supplied them.
 */
using System;

namespace mmpSkinmanager
{
    /// <summary>
    /// Main window settings: a position string, nine ordered info-box colours, and the window's
    /// transparency colour and alpha. The public names drop the mf prefix their fields carry, so
    /// Fontcolor1 reads and writes _mfFontcolor1.
    /// </summary>
    public class mainframeProperty : PropertyBase
    {
        /// <summary>
        /// Kept as raw text. The hint on Area gives the layout as left (X), top (Y), width, height,
        /// e.g. "10,20,300,200", but nothing here splits or checks it.
        /// </summary>
        private string _Area;
        /// <summary>
        /// _mfFontcolor1 to _mfFontcolor9 are nine independent slots. The shared hint on their
        /// properties says the colours are used in order, so slot 1 comes first. Nothing fills an
        /// unset slot from another, and an unset slot stays null.
        /// </summary>
        private string _mfFontcolor1;
        private string _mfFontcolor2;
        private string _mfFontcolor3;
        private string _mfFontcolor4;
        private string _mfFontcolor5;
        private string _mfFontcolor6;
        private string _mfFontcolor7;
        private string _mfFontcolor8;
        private string _mfFontcolor9;
        private string _FrameTColor;
        /// <summary>
        /// Stored as text even though its hint gives the range 0-254. A value such as "300" or
        /// "abc" is kept unchanged.
        /// </summary>
        private string _FrameAlpha;
        /// <summary>
        /// Leaves all twelve fields null, so every getter returns null until its setter runs.
        /// </summary>
        public mainframeProperty() { }

        /// <summary>
        /// Arguments map one-to-one to fields in declaration order: Area, then colours 1 to 9, then
        /// FrameTColor and FrameAlpha. Because every parameter is a string, swapping two arguments
        /// still compiles and silently stores each value in the wrong slot.
        /// </summary>
        public mainframeProperty(string Area,string mfFontcolor1,string mfFontcolor2,string mfFontcolor3,string mfFontcolor4,
            string mfFontcolor5,string mfFontcolor6,string mfFontcolor7,string mfFontcolor8,string mfFontcolor9,
            string FrameTColor,string FrameAlpha)
        {
            _Area = Area;
            _mfFontcolor1 = mfFontcolor1;
            _mfFontcolor2 = mfFontcolor2;
            _mfFontcolor3 = mfFontcolor3;
            _mfFontcolor4 = mfFontcolor4;
            _mfFontcolor5 = mfFontcolor5;
            _mfFontcolor6 = mfFontcolor6;
            _mfFontcolor7 = mfFontcolor7;
            _mfFontcolor8 = mfFontcolor8;
            _mfFontcolor9 = mfFontcolor9;
            _FrameTColor = FrameTColor;
            _FrameAlpha = FrameAlpha;
        }

        /// <summary>
        /// Arguments are group label, display label and hint. The hint spells out the four-part
        /// area layout that the other Area hints in this file abbreviate as left, top, width,
        /// height.
        /// </summary>
        [MyControlAttibute("主窗体属性", "元件区域", "区域格式:左(坐标X),顶(坐标Y),宽度,高度")]
        public string Area
        {
            get { return this._Area; }
            set { this._Area = value; }
        }
        /// <summary>
        /// Fontcolor1 through Fontcolor9 share one hint and differ only in the trailing digit of
        /// their display label and in the field they wrap.
        /// </summary>
        [MyControlAttibute("主窗体属性", "信息框色1", "颜色将按照先后顺序使用")]
        public string Fontcolor1
        {
            get { return _mfFontcolor1; }
            set { _mfFontcolor1 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色2", "颜色将按照先后顺序使用")]
        public string Fontcolor2
        {
            get { return _mfFontcolor2; }
            set { _mfFontcolor2 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色3", "颜色将按照先后顺序使用")]
        public string Fontcolor3
        {
            get { return _mfFontcolor3; }
            set { _mfFontcolor3 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色4", "颜色将按照先后顺序使用")]
        public string Fontcolor4
        {
            get { return _mfFontcolor4; }
            set { _mfFontcolor4 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色5", "颜色将按照先后顺序使用")]
        public string Fontcolor5
        {
            get { return _mfFontcolor5; }
            set { _mfFontcolor5 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色6", "颜色将按照先后顺序使用")]
        public string Fontcolor6
        {
            get { return _mfFontcolor6; }
            set { _mfFontcolor6 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色7", "颜色将按照先后顺序使用")]
        public string Fontcolor7
        {
            get { return _mfFontcolor7; }
            set { _mfFontcolor7 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色8", "颜色将按照先后顺序使用")]
        public string Fontcolor8
        {
            get { return _mfFontcolor8; }
            set { _mfFontcolor8 = value; }
        }
        [MyControlAttibute("主窗体属性", "信息框色9", "颜色将按照先后顺序使用")]
        public string Fontcolor9
        {
            get { return _mfFontcolor9; }
            set { _mfFontcolor9 = value; }
        }
        /// <summary>
        /// Its hint calls it the dialog's transparent colour but gives no format. The playlist and
        /// equalizer versions of this setting state an ARGB format; here any string is accepted as
        /// is.
        /// </summary>
        [MyControlAttibute("主窗体属性", "窗体透明色", "对话框透明色")]
        public string FrameTColor
        {
            get { return _FrameTColor; }
            set { _FrameTColor = value; }
        }
        [MyControlAttibute("主窗体属性", "窗体透明度", "0-254")]
        public string FrameAlpha
        {
            get { return _FrameAlpha; }
            set { _FrameAlpha = value; }
        }
    }

    /// <summary>
    /// Background settings: a style choice, a picture reference with area and mode, transparency
    /// colour and alpha, and a solid or gradient colour pair. The hints say BgColor serves both
    /// solid and gradient fills while BgGradColor serves gradients only. The class itself stores
    /// all nine values whatever the style is.
    /// </summary>
    public class BgProperty : PropertyBase
    {
        private string _BgStyle;
        private string _BgID;
        private string _BgArea;
        private string _BgMode;
        private string _BgTransColor;
        private string _BgAlpha;
        private string _BgColor;
        private string _BgGradColor;
        private string _BgGradVorH;
        /// <summary>
        /// All nine fields start null here. The fourth attribute arguments on BgTransColor,
        /// BgColor, BgGradColor and BgGradVorH are not copied into the fields by this constructor.
        /// </summary>
        public BgProperty() { }

        /// <summary>
        /// Parameter order matches field order, with BgMode before BgTransColor and BgAlpha.
        /// Callers pass all nine strings by position, so this order must be kept exactly.
        /// </summary>
        public BgProperty(string BgStyle, string BgID, string BgArea, string BgMode,string BgTransColor, string BgAlpha, string BgColor, string BgGradColor, string BgGradVorH)
        {
            _BgStyle = BgStyle;
            _BgID = BgID;
            _BgArea = BgArea;
            _BgMode = BgMode;
            _BgTransColor = BgTransColor;
            _BgAlpha = BgAlpha;
            _BgColor = BgColor;
            _BgGradColor = BgGradColor;
            _BgGradVorH = BgGradVorH;
        }

        /// <summary>
        /// The hint lists four choices separated by semicolons: no fill, picture fill, solid fill
        /// and gradient fill. The setter stores whatever string it is given, so a value outside
        /// these four is not rejected.
        /// </summary>
        [MyControlAttibute("元件背景", "背景类型", "无填充;图片填充;单色填充;渐变填充")]
        public string BgStyle
        {
            get { return _BgStyle; }
            set { _BgStyle = value; }
        }
        /// <summary>
        /// Per the hint this refers to a number in the picture library. It is kept as text and not
        /// converted to an integer here.
        /// </summary>
        [MyControlAttibute("元件背景", "背景图编号", "参考图片库中对应编号填写")]
        public string BgID
        {
            get { return _BgID; }
            set { _BgID = value; }
        }
        [MyControlAttibute("元件背景", "背景图区域", "格式:左,顶,宽,高")]
        public string BgArea
        {
            get { return _BgArea; }
            set { _BgArea = value; }
        }
        /// <summary>
        /// The hint lists four modes separated by semicolons: normal, tile, centre and stretch. As
        /// with BgStyle, any other text is stored unchanged.
        /// </summary>
        [MyControlAttibute("元件背景", "背景图模式", "普通模式;瓷砖模式;居中模式;拉伸模式")]
        public string BgMode
        {
            get { return _BgMode; }
            set { _BgMode = value; }
        }
        /// <summary>
        /// This attribute carries a fourth argument, ARGB(255,255,255,255), matching the default
        /// named in its hint. The field still starts null, or takes whatever the constructor was
        /// given.
        /// </summary>
        [MyControlAttibute("元件背景", "背景透明色", "如果想要对话框某个颜色透明,请设置窗体扩展中的透明色,默认ARGB(255,255,255,255)","ARGB(255,255,255,255)")]
        public string BgTransColor
        {
            get { return _BgTransColor; }
            set { _BgTransColor = value; }
        }
        [MyControlAttibute("元件背景", "背景透明度", "0-254")]
        public string BgAlpha
        {
            get { return _BgAlpha; }
            set { _BgAlpha = value; }
        }
        /// <summary>
        /// The fourth argument here is ARGB(0,128,128,128). The same text appears on BgGradColor
        /// and as BdTransColor's fourth argument.
        /// </summary>
        [MyControlAttibute("元件背景", "背景色", "单色填充和渐变填充时使用此颜色", "ARGB(0,128,128,128)")]
        public string BgColor
        {
            get { return _BgColor; }
            set { _BgColor = value; }
        }
        [MyControlAttibute("元件背景", "背景色渐变", "渐变填充时使用此颜色", "ARGB(0,128,128,128)")]
        public string BgGradColor
        {
            get { return _BgGradColor; }
            set { _BgGradColor = value; }
        }
        /// <summary>
        /// The display label reads vertical display and the fourth argument is "0". The hint only
        /// says this selects the manner of the gradient fill and gives no mapping of values.
        /// </summary>
        [MyControlAttibute("元件背景", "垂直显示", "渐变填充的方式", "0")]
        public string BgGradVorH
        {
            get { return _BgGradVorH; }
            set { _BgGradVorH = value; }
        }
    }

    /// <summary>
    /// Border settings: a style choice; a picture reference with area, mode, transparency and edge
    /// margins; and line colour, width and corner radius. Only BdPicID's hint ties a field to a
    /// particular style, and the class stores all ten values regardless of style.
    /// </summary>
    public class BdProperty : PropertyBase
    {
        private string _BdStyle;
        private string _BdPicID;
        private string _BdPicArea;
        private string _BdPicMode;
        private string _BdTransColor;
        private string _BdAlpha;
        /// <summary>
        /// Margins in left, top, right, bottom order per its hint, unlike the area strings, which
        /// end in width and height. For example, "4,4,4,4" gives four equal margins.
        /// </summary>
        private string _BdEdge;
        private string _LineColor;
        private string _LineWid;
        private string _RoundR;

        /// <summary>
        /// All ten fields start null until set.
        /// </summary>
        public BdProperty() { }

        /// <summary>
        /// Takes ten strings in field order: the six picture fields first, then BdEdge and the
        /// three line settings.
        /// </summary>
        public BdProperty(string BdStyle, string BdPicID, string BdPicArea, string BdPicMode,string BdTransColor,string BdAlpha,
                          string BdEdge, string LineColor, string LineWid, string RoundR)
        {
            _BdStyle = BdStyle;
            _BdPicID = BdPicID;
            _BdPicArea = BdPicArea;
            _BdPicMode = BdPicMode;
            _BdTransColor = BdTransColor;
            _BdAlpha = BdAlpha;
            _BdEdge = BdEdge;
            _LineColor = LineColor;
            _LineWid = LineWid;
            _RoundR = RoundR;
        }
        /// <summary>
        /// The hint lists no border, rectangle border, rounded border and picture border, separated
        /// by semicolons. Any other string is stored unchanged.
        /// </summary>
        [MyControlAttibute("元件边框", "边框类型", "无边框;矩形边框;圆角边框;图片边框")]
        public string BdStyle
        {
            get { return _BdStyle; }
            set { _BdStyle = value; }
        }
        [MyControlAttibute("元件边框", "边图编号", "边框类型为图片边框时参考图片库中编号")]
        public string BdPicID
        {
            get { return _BdPicID; }
            set { _BdPicID = value; }
        }
        [MyControlAttibute("元件边框", "边图区域", "格式:左,顶,宽,高")]
        public string BdPicArea
        {
            get { return _BdPicArea; }
            set { _BdPicArea = value; }
        }
        [MyControlAttibute("元件边框", "边图模式", "普通模式;瓷砖模式;居中模式;拉伸模式")]
        public string BdPicMode
        {
            get { return _BdPicMode; }
            set { _BdPicMode = value; }
        }
        /// <summary>
        /// The hint states a default of ARGB(0,128,128,128), which is also passed as the fourth
        /// argument. It differs from the default given on BgTransColor.
        /// </summary>
        [MyControlAttibute("元件边框", "边图透明色", "图片透明色不会显示出来的颜色,默认ARGB(0,128,128,128)", "ARGB(0,128,128,128)")]
        public string BdTransColor
        {
            get { return _BdTransColor; }
            set { _BdTransColor = value; }
        }
        [MyControlAttibute("元件边框", "边图透明度", "0-254")]
        public string BdAlpha
        {
            get { return _BdAlpha; }
            set { _BdAlpha = value; }
        }

        [MyControlAttibute("元件边框", "边图边距", "格式:左,顶,右,底")]
        public string BdEdge
        {
            get { return _BdEdge; }
            set { _BdEdge = value; }
        }
        [MyControlAttibute("元件边框", "线条颜色", "格式:ARGB(0,红,绿,蓝)")]
        public string LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }
        /// <summary>
        /// LineWid and RoundR have empty hint strings, so no unit or range is stated for either,
        /// and any text is stored.
        /// </summary>
        [MyControlAttibute("元件边框", "线条宽度", "")]
        public string LineWid
        {
            get { return _LineWid; }
            set { _LineWid = value; }
        }
        [MyControlAttibute("元件边框", "圆角半径", "")]
        public string RoundR
        {
            get { return _RoundR; }
            set { _RoundR = value; }
        }

    }

    /// <summary>
    /// Static box settings: an area, a font colour as ARGB text, and a font number that, per its
    /// hint, refers to the font configuration.
    /// </summary>
    public class staticframeProperty:PropertyBase
    {
        private string _Area;
        private string _FontColor;
        private string _FontID;
        /// <summary>
        /// The positional order is Area, FontColor, FontID. The empty constructor leaves all three
        /// null.
        /// </summary>
        public staticframeProperty() { }
        public staticframeProperty(string Area,string FontColor,string FontID)
        {
            _Area = Area;
            _FontColor = FontColor;
            _FontID = FontID;
        }
        [MyControlAttibute("静态框属性", "元件区域", "格式:左,顶,宽,高")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        [MyControlAttibute("静态框属性", "字体颜色", "格式:ARGB(0,红,绿,蓝)")]
        public string FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }
        /// <summary>
        /// Kept as a string, so an unset font number is null and a non-numeric one is stored
        /// unchanged.
        /// </summary>
        [MyControlAttibute("静态框属性", "字体", "参照字体配置信息中字体编号填写")]
        public string FontID
        {
            get { return _FontID; }
            set {  _FontID = value; }
        }
    }

    /// <summary>
    /// Scrolling-text settings holding the same three kinds of value as staticframeProperty. Here
    /// the public names are Area, Color and Font, wrapping sf-prefixed fields. The two classes do
    /// not share member names for colour and font, so they cannot be read by the same names.
    /// </summary>
    public class scrollfontProperty : PropertyBase
    {
        private string _sfArea;
        private string _sfColor;
        private string _sfFont;
        public scrollfontProperty() { }
        public scrollfontProperty(string sfArea, string sfColor, string sfFont)
        {
            _sfArea = sfArea;
            _sfColor = sfColor;
            _sfFont = sfFont;
        }
        [MyControlAttibute("滚动文字属性", "元件区域", "格式:左,顶,宽,高")]
        public string Area
        {
            get { return _sfArea; }
            set { _sfArea = value; }
        }
        [MyControlAttibute("滚动文字属性", "字体颜色", "格式:ARGB(0,红,绿,蓝)")]
        public string Color
        {
            get { return _sfColor; }
            set { _sfColor = value; }
        }
        [MyControlAttibute("滚动文字属性", "字体", "参照字体配置信息中字体编号填写")]
        public string Font
        {
            get { return _sfFont; }
            set { _sfFont = value; }
        }
    }

    /// <summary>
    /// Holds only an area string, labelled for the song info panel. userpanelProperty and
    /// fisheyeProperty have the same one-field shape and differ in their attribute labels and field
    /// name.
    /// </summary>
    public class frontPProperty : PropertyBase
    {
        private string _Area;

        public frontPProperty() { }
        public frontPProperty(string Area)
        {
            _Area = Area;
        }
        [MyControlAttibute("歌曲信息面板属性", "元件区域", "格式:左,顶,宽,高")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
    }

    /// <summary>
    /// Same single-area shape as frontPProperty. The empty constructor leaves Area null.
    /// </summary>
    public class userpanelProperty : PropertyBase
    {
        private string _Area;

        public userpanelProperty() { }
        public userpanelProperty(string Area)
        {
            _Area = Area;
        }
        [MyControlAttibute("用户面板属性", "元件区域", "格式:左,顶,宽,高")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
    }

    /// <summary>
    /// Mini bar settings: an area, an icon size as width,height text, and VorH, whose hint maps "0"
    /// to horizontal and "1" to vertical. A VorH value other than those two is stored without
    /// complaint.
    /// </summary>
    public class minibarProperty : PropertyBase
    {
        private string _Area;
        private string _IcoSize;
        private string _VorH;
        public minibarProperty() { }
        public minibarProperty(string Area, string IcoSize, string VorH)
        {
            _Area = Area;
            _IcoSize = IcoSize;
            _VorH = VorH;
        }
        [MyControlAttibute("迷你栏属性", "元件区域", "格式:左,顶,宽,高")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        [MyControlAttibute("迷你栏属性", "图标大小", "格式:宽,高")]
        public string IcoSize
        {
            get { return _IcoSize; }
            set { _IcoSize = value; }
        }
        [MyControlAttibute("迷你栏属性", "垂直水平", "0:水平;1:垂直")]
        public string VorH
        {
            get { return _VorH; }
            set { _VorH = value; }
        }
    }

    /// <summary>
    /// Playlist window settings: the area plus the same transparency colour and alpha pair found on
    /// mainframeProperty, without the info-box colours.
    /// </summary>
    public class plstframeProperty : PropertyBase
    {
        private string _Area;
        private string _FrameTColor;
        private string _FrameAlpha;
        public plstframeProperty() { }
        public plstframeProperty(string Area, string FrameTColor, string FrameAlpha)
        {
            _Area = Area;
            _FrameTColor = FrameTColor;
            _FrameAlpha = FrameAlpha;
        }
        [MyControlAttibute("播放列表窗体属性", "元件区域", "格式:左(坐标X),顶(坐标Y),宽度,高度")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        [MyControlAttibute("播放列表窗体属性", "窗体透明色", "格式:ARGB(0,红,绿,蓝)")]
        public string FrameTColor
        {
            get { return _FrameTColor; }
            set { _FrameTColor = value; }
        }
        [MyControlAttibute("播放列表窗体属性", "窗体透明度", "0-254")]
        public string FrameAlpha
        {
            get { return _FrameAlpha; }
            set { _FrameAlpha = value; }
        }
    }

    /// <summary>
    /// Slideshow settings: an outer area and a separate picture area (both four-part texts per
    /// their hints), a prompt font and delay, and five ordered font colours. The delay's hint gives
    /// no unit, and the value is kept as text, so "3000" is stored exactly as "3000".
    /// </summary>
    public class slideProperty : PropertyBase
    {
        private string _slideArea;
        private string _slidePicArea;
        private string _slideFont;
        private string _slideDelay;
        private string _slidecolor1;
        private string _slidecolor2;
        private string _slidecolor3;
        private string _slidecolor4;
        private string _slidecolor5;
        public slideProperty() { }

        public slideProperty(string slideArea,string slidePicArea,string slideFont,string slideDelay,
            string slidecolor1,string slidecolor2,string slidecolor3,string slidecolor4,string slidecolor5)
        {
            _slideArea = slideArea;
            _slidePicArea = slidePicArea;
            _slideFont = slideFont;
            _slideDelay = slideDelay;
            _slidecolor1 = slidecolor1;
            _slidecolor2 = slidecolor2;
            _slidecolor3 = slidecolor3;
            _slidecolor4 = slidecolor4;
            _slidecolor5 = slidecolor5;
        }

        [MyControlAttibute("幻灯片属性", "元件区域", "格式:左(坐标X),顶(坐标Y),宽度,高度")]
        public string Area
        {
            get { return _slideArea; }
            set { _slideArea = value; }
        }
        /// <summary>
        /// Declared with String rather than string. Both name the same System.String type, so this
        /// property behaves exactly like the others.
        /// </summary>
        [MyControlAttibute("幻灯片属性", "图片区域", "格式:左(坐标X),顶(坐标Y),宽度,高度")]
        public String PicArea
        {
            get { return _slidePicArea; }
            set { _slidePicArea = value; }
        }
        [MyControlAttibute("幻灯片属性", "提示字体", "提示信息字体")]
        public string Font
        {
            get { return _slideFont; }
            set { _slideFont = value; }
        }
        [MyControlAttibute("幻灯片属性", "提示延时", "提示信息延时")]
        public string Delay
        {
            get { return _slideDelay; }
            set { _slideDelay = value; }
        }
        /// <summary>
        /// color1 to color5 use lowercase names, unlike the other properties here. Their shared
        /// hint says the colours are used in order, and an unset slot stays null.
        /// </summary>
        [MyControlAttibute("幻灯片属性", "字体颜色1", "颜色将按照先后顺序使用")]
        public string color1
        {
            get { return _slidecolor1; }
            set { _slidecolor1 = value; }
        }
        [MyControlAttibute("幻灯片属性", "字体颜色2", "颜色将按照先后顺序使用")]
        public string color2
        {
            get { return _slidecolor2; }
            set { _slidecolor2 = value; }
        }
        [MyControlAttibute("幻灯片属性", "字体颜色3", "颜色将按照先后顺序使用")]
        public string color3
        {
            get { return _slidecolor3; }
            set { _slidecolor3 = value; }
        }
        [MyControlAttibute("幻灯片属性", "字体颜色4", "颜色将按照先后顺序使用")]
        public string color4
        {
            get { return _slidecolor4; }
            set { _slidecolor4 = value; }
        }
        [MyControlAttibute("幻灯片属性", "字体颜色5", "颜色将按照先后顺序使用")]
        public string color5
        {
            get { return _slidecolor5; }
            set { _slidecolor5 = value; }
        }
        
    }

    /// <summary>
    /// Equalizer window settings: an area, a slider box area, a slider size, and a transparency
    /// colour and alpha.
    /// </summary>
    public class eqframeProperty : PropertyBase
    {
        private string _eqArea;
        private string _eqVolarea;
        private string _eqVolsize;
        private string _eqFrameTColor;
        private string _eqFrameAlpha;
        public eqframeProperty() { }

        /// <summary>
        /// Parameters run eqArea, eqVolarea, eqVolsize, but the properties declare Volsize before
        /// Volarea and the body assigns _eqVolsize first. Each parameter still lands in its
        /// matching field, so callers must follow the parameter order. For example, new
        /// eqframeProperty(a, "10,10,200,100", "12,80", c, t) stores "10,10,200,100" as Volarea and
        /// "12,80" as Volsize.
        /// </summary>
        public eqframeProperty(string eqArea, string eqVolarea,string eqVolsize,
            string eqFrameTColor, string eqFrameAlpha)
        {
            _eqArea = eqArea;
            _eqVolsize = eqVolsize;
            _eqVolarea = eqVolarea;
            _eqFrameTColor = eqFrameTColor;
            _eqFrameAlpha = eqFrameAlpha;
        }

        [MyControlAttibute("均衡器窗体属性", "元件区域", "格式:左(坐标X),顶(坐标Y),宽度,高度")]
        public string Area
        {
            get { return _eqArea; }
            set { _eqArea = value; }
        }
        /// <summary>
        /// This hint joins a description and a format with "|", here width, height. Several later
        /// hints use the same separator.
        /// </summary>
        [MyControlAttibute("均衡器窗体属性", "音量条大小", "均衡滚动条大小|格式:宽度,高度")]
        public string Volsize
        {
            get { return _eqVolsize; }
            set { _eqVolsize = value; }
        }
        [MyControlAttibute("均衡器窗体属性", "音量框区域", "均衡滚动条区域|格式:左(坐标X),顶(坐标Y),宽度,高度")]
        public string Volarea
        {
            get { return _eqVolarea; }
            set { _eqVolarea = value; }
        }
        [MyControlAttibute("均衡器窗体属性", "窗体透明色", "格式:ARGB(0,红,绿,蓝)")]
        public string FrameTColor
        {
            get { return _eqFrameTColor; }
            set { _eqFrameTColor = value; }
        }
        [MyControlAttibute("均衡器窗体属性", "窗体透明度", "0-254")]
        public string FrameAlpha
        {
            get { return _eqFrameAlpha; }
            set { _eqFrameAlpha = value; }
        }
    }

    /// <summary>
    /// A single area labelled as the album picture list, with the same shape as frontPProperty.
    /// </summary>
    public class fisheyeProperty : PropertyBase
    {
        private string _fisheyeArea;

        public fisheyeProperty() { }

        public fisheyeProperty(string fisheyeArea)
        {
            _fisheyeArea = fisheyeArea;
        }
        [MyControlAttibute("专辑图片列表属性", "元件区域", "格式:左(坐标X),顶(坐标Y),宽度,高度")]
        public string Area
        {
            get { return _fisheyeArea; }
            set { _fisheyeArea = value; }
        }
    }

    /// <summary>
    /// Album list settings: an area, minimum and maximum picture sizes as width,height texts, and
    /// three 0/1 switches (hover frame, border, transparency), each followed by the colour or alpha
    /// it pairs with.
    /// </summary>
    public class albumProperty : PropertyBase
    {
        private string _AlbumArea;
        private string _AlbumMin;
        private string _AlbumMax;
        private string _AlbumHover;
        private string _AlbumHcolor;
        private string _AlbumBd;
        private string _AlbumBdColor;
        private string _AlbumIsAlpha;
        private string _AlbumAlpha;

        public albumProperty() { }
        public albumProperty(string AlbumArea, string AlbumMin, string AlbumMax, string AlbumHover, string AlbumHcolor,
                                string AlbumBd, string AlbumBdColor, string AlbumIsAlpha, string AlbumAlpha)
        {
            _AlbumArea = AlbumArea;
            _AlbumMin = AlbumMin;
            _AlbumMax = AlbumMax;
            _AlbumHover = AlbumHover;
            _AlbumHcolor = AlbumHcolor;
            _AlbumBd = AlbumBd;
            _AlbumBdColor = AlbumBdColor;
            _AlbumIsAlpha = AlbumIsAlpha;
            _AlbumAlpha = AlbumAlpha;
        }

        [MyControlAttibute("专辑列表属性", "专辑区域", "格式:左,顶,宽,高")]
        public string Area
        {
            get { return _AlbumArea; }
            set { _AlbumArea = value; }
        }
        [MyControlAttibute("专辑列表属性", "专辑最小", "专辑图片缩放至最小时大小|格式:宽,高")]
        public string AlbumMin
        {
            get { return _AlbumMin; }
            set { _AlbumMin = value; }
        }
        [MyControlAttibute("专辑列表属性", "专辑最大", "专辑图片缩放至最大时大小|格式:宽,高")]
        public string AlbumMax
        {
            get { return _AlbumMax; }
            set { _AlbumMax = value; }
        }
        /// <summary>
        /// The hint maps "0" to off and "1" to on. The switch is text and nothing here converts it
        /// to a bool, so "true" or " 1" is stored as given.
        /// </summary>
        [MyControlAttibute("专辑列表属性", "专辑悬停", "是否开启悬停时外边框|0:关闭;1:开启")]
        public string AlbumHover
        {
            get { return _AlbumHover; }
            set { _AlbumHover = value; }
        }
        [MyControlAttibute("专辑列表属性", "专辑悬停色", "格式:ARGB(0,红,绿,蓝)")]
        public string AlbumHcolor
        {
            get { return _AlbumHcolor; }
            set { _AlbumHcolor = value; }
        }
        [MyControlAttibute("专辑列表属性", "专辑边框", "是否开启外边框|0:关闭;1:开启")]
        public string AlbumBd
        {
            get { return _AlbumBd; }
            set { _AlbumBd = value; }
        }
        [MyControlAttibute("专辑列表属性", "专辑边色", "边框颜色|格式:ARGB(0,红,绿,蓝)")]
        public string AlbumBdColor
        {
            get { return _AlbumBdColor; }
            set { _AlbumBdColor = value; }
        }
        /// <summary>
        /// Pairs with AlbumAlpha below, whose hint gives the range 0-254. Setting one does not
        /// change the other.
        /// </summary>
        [MyControlAttibute("专辑列表属性", "专辑透明", "是否开启透明|0:关闭;1:开启")]
        public string AlbumIsAlpha
        {
            get { return _AlbumIsAlpha; }
            set { _AlbumIsAlpha = value; }
        }
        [MyControlAttibute("专辑列表属性", "专辑透明度", "0-254")]
        public string AlbumAlpha
        {
            get { return _AlbumAlpha; }
            set { _AlbumAlpha = value; }
        }
    }

    /// <summary>
    /// Song list settings in two tiers. The column title tier has font colour, height, font number,
    /// and hover and normal background colours. The list item tier has font colour, font number,
    /// height, hover colour, a playing-selected colour, and two alternating selected colours A and
    /// B. Unlike the other classes, the property names keep their fields' SLst prefix.
    /// </summary>
    public class slistProperty : PropertyBase
    {
        private string _SLstArea;
        private string _SLstTitleFontColor;
        private string _SLstTitleHeight;
        private string _SLstTitleFont;
        private string _SLstTitleHColor;
        private string _SLstTitleNcolor;
        private string _SLstFontColor;
        private string _SLstFont;
        private string _SLstHeight;
        private string _SLstHcolor;
        private string _SLstScolor;
        private string _SLstScolorA;
        private string _SLstScolorB;

        public slistProperty() { }
        /// <summary>
        /// Thirteen strings in field order: the area, five title settings, then seven item
        /// settings. Title height comes before title font, while for items font comes before
        /// height, so positional callers must follow each order.
        /// </summary>
        public slistProperty(string SLstArea, string SLstTitleFontColor, string SLstTitleHeight,string SLstTitleFont,string SLstTitleHColor,
                            string SLstTitleNcolor, string SLstFontColor, string SLstFont, string SLstHeight, string SLstHcolor, string SLstScolor,
                            string SLstScolorA, string SLstScolorB)
        {
            _SLstArea = SLstArea;
            _SLstTitleFontColor = SLstTitleFontColor;
            _SLstTitleHeight = SLstTitleHeight;
            _SLstTitleFont = SLstTitleFont;
            _SLstTitleHColor = SLstTitleHColor;
            _SLstTitleNcolor = SLstTitleNcolor;
            _SLstFontColor = SLstFontColor;
            _SLstFont = SLstFont;
            _SLstHeight = SLstHeight;
            _SLstHcolor = SLstHcolor;
            _SLstScolor = SLstScolor;
            _SLstScolorA = SLstScolorA;
            _SLstScolorB = SLstScolorB;
        }

        [MyControlAttibute("歌曲列表属性", "列表区域", "格式:左,顶,宽,高")]
        public string SLstArea
        {
            get { return _SLstArea; }
            set { _SLstArea = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列标题字色", "列表标题字体颜色|格式:ARGB(0,红,绿,蓝)")]
        public string SLstTitleFontColor
        {
            get { return _SLstTitleFontColor; }
            set { _SLstTitleFontColor = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列标题高", "列表标题高度")]
        public string SLstTitleHeight
        {
            get { return _SLstTitleHeight; }
            set { _SLstTitleHeight = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列标题字体", "列表标题字体编号,参照字体配置中编号填写")]
        public string SLstTitleFont
        {
            get { return _SLstTitleFont; }
            set { _SLstTitleFont = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列标题悬色", "列表标题悬停背景色|格式:ARGB(0,红,绿,蓝)")]
        public string SLstTitleHColor
        {
            get { return _SLstTitleHColor; }
            set { _SLstTitleHColor = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列标题普色", "列表标题普通状态背景色|格式:ARGB(0,红,绿,蓝)")]
        public string SLstTitleNcolor
        {
            get { return _SLstTitleNcolor; }
            set { _SLstTitleNcolor = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列表项字色", "列表项字体颜色|格式:ARGB(0,红,绿,蓝)")]
        public string SLstFontColor
        {
            get { return _SLstFontColor; }
            set { _SLstFontColor = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列表项字体", "列表项字体编号,参照字体配置中编号填写")]
        public string SLstFont
        {
            get { return _SLstFont; }
            set { _SLstFont = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列表项高", "列表项高度")]
        public string SLstHeight
        {
            get { return _SLstHeight; }
            set { _SLstHeight = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列表项悬色", "列表项悬停背景色|格式:ARGB(0,红,绿,蓝)")]
        public string SLstHcolor
        {
            get { return _SLstHcolor; }
            set { _SLstHcolor = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列项选中色", "列表项选中播放状态背景色|格式:ARGB(0,红,绿,蓝)")]
        public string SLstScolor
        {
            get { return _SLstScolor; }
            set { _SLstScolor = value; }
        }
        /// <summary>
        /// A and B are described as alternating backgrounds for the selected state. Each is
        /// separate text, with no fallback from one to the other.
        /// </summary>
        [MyControlAttibute("歌曲列表属性", "列项选色A", "列表项选中状态间隔背景色一|格式:ARGB(0,红,绿,蓝)")]
        public string SLstScolorA
        {
            get { return _SLstScolorA; }
            set { _SLstScolorA = value; }
        }
        [MyControlAttibute("歌曲列表属性", "列项选色B", "列表项选中状态间隔背景色二|格式:ARGB(0,红,绿,蓝)")]
        public string SLstScolorB
        {
            get { return _SLstScolorB; }
            set { _SLstScolorB = value; }
        }
    }

    /// <summary>
    /// Scroll bar settings: an area; fill margins and thumb margins, both left, top, right, bottom;
    /// a thumb size as width,height; a fill mode choice; the orientation; and a font colour and
    /// number.
    /// </summary>
    public class scrollbarProperty : PropertyBase
    {
        private string _Area;
        private string _FillEdge;
        private string _BarbtnEdge;
        private string _BarbtnSize;
        private string _FillMode;
        private string _VorH;
        private string _FontColor;
        private string _FontID;
        public scrollbarProperty() { }

        public scrollbarProperty(string Area, string FillEdge, string BarbtnEdge, string BarbtnSize, string FillMode, string VorH, string FontColor, string FontID)
        {
            _Area = Area;
            _FillEdge = FillEdge;
            _BarbtnEdge = BarbtnEdge;
            _BarbtnSize = BarbtnSize;
            _FillMode = FillMode;
            _VorH = VorH;
            _FontColor = FontColor;
            _FontID = FontID;
        }
        [MyControlAttibute("滚动条属性", "元件区域", "格式:左,顶,宽,高")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        [MyControlAttibute("滚动条属性", "填充边距", "格式:左,顶,右,底")]
        public string FillEdge
        {
            get { return _FillEdge; }
            set { _FillEdge = value; }
        }
        [MyControlAttibute("滚动条属性", "滑块边距", "格式:左,顶,右,底")]
        public string BarbtnEdge
        {
            get { return _BarbtnEdge; }
            set { _BarbtnEdge = value; }
        }
        [MyControlAttibute("滚动条属性", "滑块大小", "格式:宽,高")]
        public string BarbtnSize
        {
            get { return _BarbtnSize; }
            set { _BarbtnSize = value; }
        }
        /// <summary>
        /// The hint lists three choices separated by semicolons: no fill, default mode and column
        /// split. Any other text is stored as is.
        /// </summary>
        [MyControlAttibute("滚动条属性", "填充模式", "无填充;默认模式;分列划分")]
        public string FillMode
        {
            get { return _FillMode; }
            set { _FillMode = value; }
        }
        /// <summary>
        /// Uses the same 0/1 convention as minibarProperty.VorH per its hint: "0" is horizontal and
        /// "1" is vertical.
        /// </summary>
        [MyControlAttibute("滚动条属性", "垂直水平", "0:水平滚动条;1:垂直滚动条")]
        public string VorH
        {
            get { return _VorH; }
            set { _VorH = value; }
        }
        [MyControlAttibute("滚动条属性", "字体颜色", "格式:ARGB(0,红,绿,蓝)")]
        public string FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }
        [MyControlAttibute("滚动条属性", "字体", "参照字体配置中编号填写")]
        public string FontID
        {
            get { return _FontID; }
            set { _FontID = value; }
        }

    }
}
