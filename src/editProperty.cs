/*
 * Holds the settings of the "编词框" box as seven strings: an area, three colors, and a font name,
 * height and weight. Each public property reads and writes one private field without parsing. Its
 * MyControlAttibute gives the category "编词框属性" and a display name. The description states the
 * expected text format, such as an ARGB color with alpha 0 or a left,top,width,height rectangle.
 */
namespace mmpSkinmanager
{
    public class editProperty : PropertyBase
    {
        private string _Area;
        private string _BgColor;
        private string _FontColor;
        private string _LabelColor;
        private string _FontName;
        private string _FontHeight;
        private string _FontWeight;

        public editProperty()
        {
        }

        /// <summary>
        /// The seven arguments go to the fields in declaration order, not in the order the
        /// properties appear below. Nothing is checked, so nulls or malformed text are stored as
        /// they are.
        /// </summary>
        public editProperty(string Area, string BgColor, string FontColor, string LabelColor, string FontName, string FontHeight, string FontWeight)
        {
            this._Area = Area;
            this._BgColor = BgColor;
            this._FontColor = FontColor;
            this._LabelColor = LabelColor;
            this._FontName = FontName;
            this._FontHeight = FontHeight;
            this._FontWeight = FontWeight;
        }

        [MyControlAttibute("编词框属性", "编框背景色", "格式:ARGB(0,红,绿,蓝)", "")]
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

        /// <summary>
        /// Takes a font name typed in by hand, with 宋体 as the example. lrcProperty.Font takes a
        /// font number instead.
        /// </summary>
        [MyControlAttibute("编词框属性", "编框字名称", "请填写字体名称|例:宋体", "")]
        public string FontName
        {
            get
            {
                return this._FontName;
            }
            set
            {
                this._FontName = value;
            }
        }

        [MyControlAttibute("编词框属性", "编框字高", "编词框字体高度", "")]
        public string FontHeight
        {
            get
            {
                return this._FontHeight;
            }
            set
            {
                this._FontHeight = value;
            }
        }

        [MyControlAttibute("编词框属性", "编框字体色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string FontColor
        {
            get
            {
                return this._FontColor;
            }
            set
            {
                this._FontColor = value;
            }
        }

        [MyControlAttibute("编词框属性", "编框字重", "编词框字体粗细", "")]
        public string FontWeight
        {
            get
            {
                return this._FontWeight;
            }
            set
            {
                this._FontWeight = value;
            }
        }

        /// <summary>
        /// Four comma-separated numbers, for example "10,20,200,30" for left 10, top 20, width 200
        /// and height 30.
        /// </summary>
        [MyControlAttibute("编词框属性", "编框区域", "格式:左,顶,宽,高", "")]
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

        [MyControlAttibute("编词框属性", "编框标签色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string LabelColor
        {
            get
            {
                return this._LabelColor;
            }
            set
            {
                this._LabelColor = value;
            }
        }
    }
}
