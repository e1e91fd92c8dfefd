/*
 * Holds a floating window frame's area, transparent color and transparency as three strings. It
 * uses the same "浮动窗口属性" category as floatConProperty, and its properties are plain get/set
 * wrappers.
 */
namespace mmpSkinmanager
{
    public class floatFrameProperty : PropertyBase
    {
        private string _Area;
        private string _FrameTColor;
        private string _FrameAlpha;

        public floatFrameProperty()
        {
        }

        public floatFrameProperty(string Area, string FrameTColor, string FrameAlpha)
        {
            this._Area = Area;
            this._FrameTColor = FrameTColor;
            this._FrameAlpha = FrameAlpha;
        }

        [MyControlAttibute("浮动窗口属性", "窗体透明色", "对话框透明色", "")]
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
        /// The description gives 0 to 254 as the range. The value is still kept as a string, and
        /// the setter accepts any text.
        /// </summary>
        [MyControlAttibute("浮动窗口属性", "窗体透明度", "0-254", "")]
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

        [MyControlAttibute("浮动窗口属性", "元件区域", "格式:左,顶,宽,高", "")]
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
