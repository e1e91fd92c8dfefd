/*
 * Holds the mini icon window's area, icon size, transparent color and transparency as strings
 * under the "迷你图标属性" category. Each is a plain get/set wrapper.
 */
namespace mmpSkinmanager
{
    public class miniicoProperty : PropertyBase
    {
        private string _miniArea;
        private string _FrameTColor;
        private string _FrameAlpha;
        private string _miniIcosize;

        public miniicoProperty()
        {
        }

        /// <summary>
        /// The argument order (area, icon size, color, alpha) differs from the field declaration
        /// order, so callers must follow this signature rather than the fields.
        /// </summary>
        public miniicoProperty(string miniArea, string miniIcosize, string FrameTColor, string FrameAlpha)
        {
            this._miniArea = miniArea;
            this._miniIcosize = miniIcosize;
            this._FrameTColor = FrameTColor;
            this._FrameAlpha = FrameAlpha;
        }

        /// <summary>
        /// The description gives a range of 0 to 254; the setter accepts any string.
        /// </summary>
        [MyControlAttibute("迷你图标属性", "窗体透明度", "0-254", "")]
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

        [MyControlAttibute("迷你图标属性", "窗体透明色", "格式:ARGB(0,红,绿,蓝)", "")]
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

        [MyControlAttibute("迷你图标属性", "元件区域", "格式:左,顶,宽,高", "")]
        public string miniArea
        {
            get
            {
                return this._miniArea;
            }
            set
            {
                this._miniArea = value;
            }
        }

        /// <summary>
        /// Two numbers, width then height, for example "32,32"; unlike the area strings it has no
        /// position.
        /// </summary>
        [MyControlAttibute("迷你图标属性", "图标大小", "格式:宽,高", "")]
        public string miniIcosize
        {
            get
            {
                return this._miniIcosize;
            }
            set
            {
                this._miniIcosize = value;
            }
        }
    }
}
