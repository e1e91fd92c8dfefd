/*
 * Holds one picture frame's settings as five strings: the picture number, area, drawing mode,
 * transparent color and transparency. The public names Area, Alphacolor, Alpha, ID and Mode differ
 * from the picframe-prefixed fields they wrap. Each is a plain get/set under the "图片框属性" category.
 */
namespace mmpSkinmanager
{
    public class picframeProperty : PropertyBase
    {
        private string _picframeArea;
        private string _picframeMode;
        private string _picframeAlpha;
        private string _picframeAcolor;
        private string _picframeID;

        public picframeProperty()
        {
        }

        /// <summary>
        /// Parameters come in the order ID, area, mode, color, alpha, which matches neither the
        /// field order nor the property order.
        /// </summary>
        public picframeProperty(string picframeID, string picframeArea, string picframeMode, string picframeAcolor, string picframeAlpha)
        {
            this._picframeID = picframeID;
            this._picframeArea = picframeArea;
            this._picframeMode = picframeMode;
            this._picframeAcolor = picframeAcolor;
            this._picframeAlpha = picframeAlpha;
        }

        [MyControlAttibute("图片框属性", "图片区域", "格式:左,顶,宽,高", "")]
        public string Area
        {
            get
            {
                return this._picframeArea;
            }
            set
            {
                this._picframeArea = value;
            }
        }

        [MyControlAttibute("图片框属性", "图片透明色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string Alphacolor
        {
            get
            {
                return this._picframeAcolor;
            }
            set
            {
                this._picframeAcolor = value;
            }
        }

        [MyControlAttibute("图片框属性", "图片透明度", "0-254", "")]
        public string Alpha
        {
            get
            {
                return this._picframeAlpha;
            }
            set
            {
                this._picframeAlpha = value;
            }
        }

        /// <summary>
        /// Refers to an entry by its number in the picture library rather than holding image data.
        /// </summary>
        [MyControlAttibute("图片框属性", "图片编号", "参照图片库中对应图片编号填写", "")]
        public string ID
        {
            get
            {
                return this._picframeID;
            }
            set
            {
                this._picframeID = value;
            }
        }

        /// <summary>
        /// The description lists four mode names separated by ";": normal, tile, center and
        /// stretch. The setter accepts any text, not only these four.
        /// </summary>
        [MyControlAttibute("图片框属性", "图片模式", "普通模式;瓷砖模式;居中模式;拉伸模式", "")]
        public string Mode
        {
            get
            {
                return this._picframeMode;
            }
            set
            {
                this._picframeMode = value;
            }
        }
    }
}
