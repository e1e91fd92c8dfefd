/*
 * Holds the lyrics window frame's area, transparent color and transparency as three strings in the
 * "歌词窗体属性" category. It matches floatFrameProperty field for field, but its color description
 * states the ARGB format.
 */
namespace mmpSkinmanager
{
    public class lrcframeProperty : PropertyBase
    {
        private string _Area;
        private string _FrameTColor;
        private string _FrameAlpha;

        public lrcframeProperty()
        {
        }

        /// <summary>
        /// Arguments come in the order area, color, alpha, the same as floatFrameProperty's
        /// constructor.
        /// </summary>
        public lrcframeProperty(string Area, string FrameTColor, string FrameAlpha)
        {
            this._Area = Area;
            this._FrameTColor = FrameTColor;
            this._FrameAlpha = FrameAlpha;
        }

        [MyControlAttibute("歌词窗体属性", "元件区域", "格式:左,顶,宽,高", "")]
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

        [MyControlAttibute("歌词窗体属性", "窗体透明色", "格式:ARGB(0,红,绿,蓝)", "")]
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
        /// The description gives a range of 0 to 254, but the value is stored unparsed.
        /// </summary>
        [MyControlAttibute("歌词窗体属性", "窗体透明度", "0-254", "")]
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
    }
}
