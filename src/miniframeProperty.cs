/*
 * Holds the mini lyrics window's six settings as strings: the window's own area, the lyrics area
 * inside it, the lyrics font number and color, and the window's transparent color and
 * transparency. Each property wraps one field under the "迷你歌词属性" category. It stores the text
 * without checking it against the format in its description.
 */
namespace mmpSkinmanager
{
    public class miniframeProperty : PropertyBase
    {
        private string _Area;
        private string _LrcArea;
        private string _LrcFont;
        private string _LrcFontColor;
        private string _FrameTColor;
        private string _FrameAlpha;

        public miniframeProperty()
        {
        }

        /// <summary>
        /// Takes the two areas first, then the font number and color, then the transparent color
        /// and alpha, matching the field order.
        /// </summary>
        public miniframeProperty(string Area, string LrcArea, string LrcFont, string LrcFontColor, string FrameTColor, string FrameAlpha)
        {
            this._Area = Area;
            this._LrcArea = LrcArea;
            this._LrcFont = LrcFont;
            this._LrcFontColor = LrcFontColor;
            this._FrameTColor = FrameTColor;
            this._FrameAlpha = FrameAlpha;
        }

        /// <summary>
        /// Separate from Area below. Both use left,top,width,height, but this one is labelled the
        /// lyrics area and Area is labelled the component area.
        /// </summary>
        [MyControlAttibute("迷你歌词属性", "歌词区域", "格式:左,顶,宽,高", "")]
        public string LrcArea
        {
            get
            {
                return this._LrcArea;
            }
            set
            {
                this._LrcArea = value;
            }
        }

        [MyControlAttibute("迷你歌词属性", "歌词字体", "参照字体配置中字体编号填写", "")]
        public string LrcFont
        {
            get
            {
                return this._LrcFont;
            }
            set
            {
                this._LrcFont = value;
            }
        }

        [MyControlAttibute("迷你歌词属性", "歌词字体色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string LrcFontColor
        {
            get
            {
                return this._LrcFontColor;
            }
            set
            {
                this._LrcFontColor = value;
            }
        }

        [MyControlAttibute("迷你歌词属性", "窗体透明色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string FrameTColor
        {
            get
            {
                return this._FrameTColor;
            }
            set
            {
                this._FrameTColor = value;
            }
        }

        /// <summary>
        /// The description gives a range of 0 to 254; the value is kept as a string.
        /// </summary>
        [MyControlAttibute("迷你歌词属性", "窗体透明度", "0-254", "")]
        public string FrameAlpha
        {
            get
            {
                return this._FrameAlpha;
            }
            set
            {
                this._FrameAlpha = value;
            }
        }

        [MyControlAttibute("迷你歌词属性", "元件区域", "格式:左,顶,宽,高", "")]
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
    }
}
