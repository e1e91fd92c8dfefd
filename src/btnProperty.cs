/*
 * Holds the settings of one skin button as plain strings: its area, a show-text flag, the
 * background fill, the border, and a picture set for each of the pressed, hover and disabled
 * states. Each setting lives in a private field behind a get/set property tagged with
 * MyControlAttibute, whose four strings give a group, a label, a hint and, for some properties, a
 * default value. Nothing here parses, validates or cross-checks the values, and no setting depends
 * on another. An object made with the empty constructor has every setting null until it is
 * assigned, while the full constructor fills all 36 fields at once by position.
 */
using mmpSkinmanager;

namespace mmpSkinmanager
{
    public class btnProperty : PropertyBase
    {
        private string _Area;            //按钮位置
        private string _ShowWord;        //显示文字

        /// <summary>
        /// The nine Bg fields describe the fill together. Per the attribute hints, BgColor is used
        /// by both solid and gradient fills and BgGradColor only by gradient fills. This class
        /// never checks those pairings against BgStyle.
        /// </summary>
        private string _BgStyle;         //按钮背景类型
        private string _BgID;            //按钮背景图编号
        private string _BgArea;          //按钮背景图区域
        private string _BgMode;          //按钮背景图模式
        private string _BgTransColor;    //按钮背景图透明色
        private string _BgAlpha;         //按钮背景图透明度
        private string _BgColor;         //按钮背景色
        private string _BgGradColor;     //按钮背景色渐变
        private string _BgGradVorH;      //渐变垂直方向

        /// <summary>
        /// The border group mixes picture settings, which the BdPicID hint ties to the picture
        /// border type, with line colour, line width and corner radius settings.
        /// </summary>
        private string _BdStyle;         //按钮边框类型
        private string _BdPicID;         //按钮边图编号 
        private string _BdPicArea;       //按钮边图区域
        private string _BdPicMode;       //按钮边图模式
        private string _BdTransColor;    //按钮边图透明色
        private string _BdAlpha;         //按钮边图透明度
        private string _BdEdge;          //按钮边图边距
        private string _LineColor;       //线条颜色
        private string _LineWid;         //线条宽度
        private string _RoundR;          //圆角半径

        /// <summary>
        /// The pressed (p), hover (h) and disabled (d) groups share one five-field layout: picture
        /// number, area, mode, transparent colour and alpha. The groups differ only in their field
        /// prefix and the attribute group string.
        /// </summary>
        private string _pPicID;          //图片编号(按下)
        private string _pPicArea;        //图片区域(按下)
        private string _pPicMode;        //图片模式(按下)
        private string _pPicTransColor;  //图片透明色(按下)
        private string _pPicAlpha;       //图片透明度(按下)

        private string _hPicID;          //图片编号(悬停)
        private string _hPicArea;        //图片区域(悬停)
        private string _hPicMode;        //图片模式(悬停)
        private string _hPicTransColor;  //图片透明色(悬停)
        private string _hPicAlpha;       //图片透明度(悬停)

        private string _dPicID;          //图片编号(禁用)
        private string _dPicArea;        //图片区域(禁用)
        private string _dPicMode;        //图片模式(禁用)
        private string _dPicTransColor;  //图片透明色(禁用)
        private string _dPicAlpha;       //图片透明度(禁用)
        

        /// <summary>
        /// Leaves every field null, so each getter returns null until its setter runs.
        /// </summary>
        public btnProperty()
        {
            
        }

        /// <summary>
        /// Takes 36 strings in the order the parameters are listed and stores each one unchanged,
        /// null included. Callers passing arguments by position must keep that order exactly,
        /// because every parameter has the same type and a swap would compile without error.
        /// </summary>
        public btnProperty(string Area, string ShowWord, string BgStyle, string BgID, string BgArea, string BgMode, 
            string BgTransColor, string BgAlpha, string BgColor, 
            string BgGradColor, string BgGradVorH,
            string BdStyle, string BdPicID, string BdPicArea, string BdPicMode, string BdTransColor, string BdAlpha,string BdEdge, 
            string LineColor, string LineWid, string RoundR,
            string pPicID, string pPicArea, string pPicMode, string pPicTransColor, string pPicAlpha,
            string hPicID, string hPicArea, string hPicMode, string hPicTransColor, string hPicAlpha,
            string dPicID, string dPicArea, string dPicMode, string dPicTransColor, string dPicAlpha
             )
        {
            this._Area = Area;
            this._ShowWord = ShowWord;

            this._BgStyle = BgStyle;
            this._BgID = BgID;
            this._BgArea = BgArea;
            this._BgMode = BgMode;
            this._BgTransColor = BgTransColor;
            this._BgAlpha = BgAlpha;
            this._BgColor = BgColor;
            this._BgGradColor = BgGradColor;
            this._BgGradVorH = BgGradVorH;

            this._BdStyle = BdStyle;
            this._BdPicID = BdPicID;
            this._BdPicArea = BdPicArea;
            this._BdPicMode = BdPicMode;
            this._BdTransColor = BdTransColor;
            // _BdEdge is assigned before _BdAlpha, the reverse of the parameter list. Each
            // statement writes only its own field, so this order has no effect.
            this._BdEdge = BdEdge;
            this._BdAlpha = BdAlpha;
            this._LineColor = LineColor;
            this._LineWid = LineWid;
            this._RoundR = RoundR;

            this._pPicID = pPicID;
            this._pPicArea = pPicArea;
            this._pPicMode = pPicMode;
            this._pPicTransColor = pPicTransColor;
            this._pPicAlpha = pPicAlpha;

            this._hPicID = hPicID;
            this._hPicArea = hPicArea;
            this._hPicMode = hPicMode;
            this._hPicTransColor = hPicTransColor;
            this._hPicAlpha = hPicAlpha;

            this._dPicID = dPicID;
            this._dPicArea = dPicArea;
            this._dPicMode = dPicMode;
            this._dPicTransColor = dPicTransColor;
            this._dPicAlpha = dPicAlpha;
            
        }

        /// <summary>
        /// MyControlAttibute arguments, in order: group "按钮属性", label, hint, and a fourth string
        /// that is empty here. The hint names the setting's meaning but gives no format for the
        /// value.
        /// </summary>
        [MyControlAttibute("按钮属性", "元件区域", "按钮显示位置", "")]
        public string Area
        {
            get
            {
                return this._Area;
            }
            set
            {
                this._Area = value;
            }
        }
        /// <summary>
        /// The hint gives 1 for show and 0 for hide. The value is still a string, and the setter
        /// stores any text it receives.
        /// </summary>
        [MyControlAttibute("按钮属性", "显示文字", "是否显示文字(是:1,否:0)", "")]
        public string ShowWord
        {
            get
            {
                return this._ShowWord;
            }
            set
            {
                this._ShowWord = value;
            }
        }
        /// <summary>
        /// The hint lists four choices separated by semicolons: none, picture, solid and gradient
        /// fill. The setter does not restrict the value to these.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮背景类型", "无填充;图片填充;单色填充;渐变填充", "")]
        public string BgStyle
        {
            get
            {
                return this._BgStyle;
            }
            set
            {
                this._BgStyle = value;
            }
        }
        [MyControlAttibute("按钮属性", "按钮背景图编号", "参考图片库中对应编号填写", "")]
        public string BgID
        {
            get
            {
                return this._BgID;
            }
            set
            {
                this._BgID = value;
            }
        }
        /// <summary>
        /// The hint gives the format left,top,width,height, so for example "0,0,80,24" is kept as
        /// one string. No splitting or number check happens here.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮背景图区域", "格式:左,顶,宽,高", "")]
        public string BgArea
        {
            get
            {
                return this._BgArea;
            }
            set
            {
                this._BgArea = value;
            }
        }
        /// <summary>
        /// The four mode choices in this hint recur unchanged on the border picture and on each
        /// state's picture.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮背景图模式", "普通模式;瓷砖模式;居中模式;拉伸模式", "")]
        public string BgMode
        {
            get
            {
                return this._BgMode;
            }
            set
            {
                this._BgMode = value;
            }
        }
        /// <summary>
        /// The fourth attribute argument repeats the default colour named in the hint. The setter
        /// never applies it, so the field stays null until something assigns it.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮背景透明色", "图片透明色不会显示出来的颜色,默认ARGB(0,128,128,128)", "ARGB(0,128,128,128)")]
        public string BgTransColor
        {
            get
            {
                return this._BgTransColor;
            }
            set
            {
                this._BgTransColor = value;
            }
        }
        /// <summary>
        /// The 0-254 range appears only in the hint text. The property accepts any string.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮背景透明度", "0-254", "")]
        public string BgAlpha
        {
            get
            {
                return this._BgAlpha;
            }
            set
            {
                this._BgAlpha = value;
            }
        }
        /// <summary>
        /// This property shares the same default string ARGB(0,128,128,128) as the transparent
        /// colours, passed as the fourth attribute argument.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮背景色", "单色填充和渐变填充时使用此颜色", "ARGB(0,128,128,128)")]
        public string BgColor
        {
            get
            {
                return this._BgColor;
            }
            set
            {
                this._BgColor = value;
            }
        }
        [MyControlAttibute("按钮属性", "按钮背景色渐变", "渐变填充时使用此颜色", "ARGB(0,128,128,128)")]
        public string BgGradColor
        {
            get
            {
                return this._BgGradColor;
            }
            set
            {
                this._BgGradColor = value;
            }
        }
        /// <summary>
        /// The fourth attribute argument here is "0", where most properties pass an empty string.
        /// </summary>
        [MyControlAttibute("按钮属性", "渐变垂直显示", "渐变填充的方式", "0")]
        public string BgGradVorH
        {
            get
            {
                return this._BgGradVorH;
            }
            set
            {
                this._BgGradVorH = value;
            }
        }
        /// <summary>
        /// The hint lists four choices: none, rectangle, rounded and picture border. Which other
        /// border fields matter depends on the choice, but nothing here enforces that.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮边框类型", "无边框;矩形边框;圆角边框;图片边框", "")]
        public string BdStyle
        {
            get
            {
                return this._BdStyle;
            }
            set
            {
                this._BdStyle = value;
            }
        }
        /// <summary>
        /// Per its hint, this number refers to the picture library and applies only when the border
        /// type is the picture border.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮边图编号", "边框类型为图片边框时参考图片库中编号", "")]
        public string BdPicID
        {
            get
            {
                return this._BdPicID;
            }
            set
            {
                this._BdPicID = value;
            }
        }
        [MyControlAttibute("按钮属性", "按钮边图区域", "格式:左,顶,宽,高", "")]
        public string BdPicArea
        {
            get
            {
                return this._BdPicArea;
            }
            set
            {
                this._BdPicArea = value;
            }
        }
        [MyControlAttibute("按钮属性", "按钮边图模式", "普通模式;瓷砖模式;居中模式;拉伸模式", "")]
        public string BdPicMode
        {
            get
            {
                return this._BdPicMode;
            }
            set
            {
                this._BdPicMode = value;
            }
        }
        [MyControlAttibute("按钮属性", "按钮边图透明色", "图片透明色不会显示出来的颜色,默认ARGB(0,128,128,128)", "ARGB(0,128,128,128)")]
        public string BdTransColor
        {
            get
            {
                return this._BdTransColor;
            }
            set
            {
                this._BdTransColor = value;
            }
        }
        [MyControlAttibute("按钮属性", "按钮边图透明度", "0-254", "")]
        public string BdAlpha
        {
            get
            {
                return this._BdAlpha;
            }
            set
            {
                this._BdAlpha = value;
            }
        }
        /// <summary>
        /// Both the hint and the default are empty, so the label is the only description this
        /// property carries.
        /// </summary>
        [MyControlAttibute("按钮属性", "按钮边图边距", "", "")]
        public string BdEdge
        {
            get
            {
                return this._BdEdge;
            }
            set
            {
                this._BdEdge = value;
            }
        }
        /// <summary>
        /// The hint gives the format ARGB(0,red,green,blue). Unlike the transparent colours, no
        /// default is passed.
        /// </summary>
        [MyControlAttibute("按钮属性", "边框线条颜色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                this._LineColor = value;
            }
        }
        /// <summary>
        /// Hint and default are empty, and the width is kept as a string.
        /// </summary>
        [MyControlAttibute("按钮属性", "边框线条宽度", "", "")]
        public string LineWid
        {
            get
            {
                return this._LineWid;
            }
            set
            {
                this._LineWid = value;
            }
        }
        /// <summary>
        /// Hint and default are empty. Per its label, this value belongs with the rounded border
        /// type.
        /// </summary>
        [MyControlAttibute("按钮属性", "边框圆角半径", "", "")]
        public string RoundR
        {
            get
            {
                return this._RoundR;
            }
            set
            {
                this._RoundR = value;
            }
        }
        /// <summary>
        /// This is the first of five properties grouped under "按下按钮属性", the pressed state. Their
        /// hints match the hover and disabled groups word for word.
        /// </summary>
        [MyControlAttibute("按下按钮属性", "图片编号(按下)", "参考图片库中对应编号填写", "")]
        public string pPicID
        {
            get
            {
                return this._pPicID;
            }
            set
            {
                this._pPicID = value;
            }
        }
        [MyControlAttibute("按下按钮属性", "图片区域(按下)", "格式:左,顶,宽,高", "")]
        public string pPicArea
        {
            get
            {
                return this._pPicArea;
            }
            set
            {
                this._pPicArea = value;
            }
        }
        [MyControlAttibute("按下按钮属性", "图片模式(按下)", "普通模式;瓷砖模式;居中模式;拉伸模式", "")]
        public string pPicMode
        {
            get
            {
                return this._pPicMode;
            }
            set
            {
                this._pPicMode = value;
            }
        }
        /// <summary>
        /// Same default transparent colour as the background and border pictures.
        /// </summary>
        [MyControlAttibute("按下按钮属性", "图片透明色(按下)", "图片透明色不会显示出来的颜色,默认ARGB(0,128,128,128)", "ARGB(0,128,128,128)")]
        public string pPicTransColor
        {
            get
            {
                return this._pPicTransColor;
            }
            set
            {
                this._pPicTransColor = value;
            }
        }
        [MyControlAttibute("按下按钮属性", "图片透明度(按下)", "0-254", "")]
        public string pPicAlpha
        {
            get
            {
                return this._pPicAlpha;
            }
            set
            {
                this._pPicAlpha = value;
            }
        }
        /// <summary>
        /// This starts the hover group "悬停按钮属性", laid out the same way as the pressed group.
        /// </summary>
        [MyControlAttibute("悬停按钮属性", "图片编号(悬停)", "参考图片库中对应编号填写", "")]
        public string hPicID
        {
            get
            {
                return this._hPicID;
            }
            set
            {
                this._hPicID = value;
            }
        }
        [MyControlAttibute("悬停按钮属性", "图片区域(悬停)", "格式:左,顶,宽,高", "")]
        public string hPicArea
        {
            get
            {
                return this._hPicArea;
            }
            set
            {
                this._hPicArea = value;
            }
        }
        [MyControlAttibute("悬停按钮属性", "图片模式(悬停)", "普通模式;瓷砖模式;居中模式;拉伸模式", "")]
        public string hPicMode
        {
            get
            {
                return this._hPicMode;
            }
            set
            {
                this._hPicMode = value;
            }
        }
        [MyControlAttibute("悬停按钮属性", "图片透明色(悬停)", "图片透明色不会显示出来的颜色,默认ARGB(0,128,128,128)", "ARGB(0,128,128,128)")]
        public string hPicTransColor
        {
            get
            {
                return this._hPicTransColor;
            }
            set
            {
                this._hPicTransColor = value;
            }
        }
        [MyControlAttibute("悬停按钮属性", "图片透明度(悬停)", "0-254", "")]
        public string hPicAlpha
        {
            get
            {
                return this._hPicAlpha;
            }
            set
            {
                this._hPicAlpha = value;
            }
        }
        /// <summary>
        /// This starts the disabled group "禁用按钮属性", the last of the three state groups.
        /// </summary>
        [MyControlAttibute("禁用按钮属性", "图片编号(禁用)", "参考图片库中对应编号填写", "")]
        public string dPicID
        {
            get
            {
                return this._dPicID;
            }
            set
            {
                this._dPicID = value;
            }
        }
        [MyControlAttibute("禁用按钮属性", "图片区域(禁用)", "格式:左,顶,宽,高", "")]
        public string dPicArea
        {
            get
            {
                return this._dPicArea;
            }
            set
            {
                this._dPicArea = value;
            }
        }
        [MyControlAttibute("禁用按钮属性", "图片模式(禁用)", "普通模式;瓷砖模式;居中模式;拉伸模式", "")]
        public string dPicMode
        {
            get
            {
                return this._dPicMode;
            }
            set
            {
                this._dPicMode = value;
            }
        }
        [MyControlAttibute("禁用按钮属性", "图片透明色(禁用)", "图片透明色不会显示出来的颜色,默认ARGB(0,128,128,128)", "ARGB(0,128,128,128)")]
        public string dPicTransColor
        {
            get
            {
                return this._dPicTransColor;
            }
            set
            {
                this._dPicTransColor = value;
            }
        }
        /// <summary>
        /// As with the other alpha properties, 0-254 is only a hint and the setter stores any
        /// string.
        /// </summary>
        [MyControlAttibute("禁用按钮属性", "图片透明度(禁用)", "0-254", "")]
        public string dPicAlpha
        {
            get
            {
                return this._dPicAlpha;
            }
            set
            {
                this._dPicAlpha = value;
            }
        }
    }
}
