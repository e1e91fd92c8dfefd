/*
 * Holds the lyrics box settings as five strings: its area, a font reference, the text color, and
 * two more ARGB colors labelled as the hover color and the cover color. Every property is a plain
 * field wrapper in the "歌词框属性" category.
 */
namespace mmpSkinmanager
{
    public class lrcProperty : PropertyBase
    {
        private string _Area;
        private string _Font;
        private string _FontColor;
        private string _HColor;
        private string _CColor;

        public lrcProperty()
        {
        }

        public lrcProperty(string Area, string Font, string FontColor, string HColor, string CColor)
        {
            this._Area = Area;
            this._Font = Font;
            this._FontColor = FontColor;
            this._HColor = HColor;
            this._CColor = CColor;
        }

        [MyControlAttibute("歌词框属性", "歌词区域", "格式:左,顶,宽,高", "")]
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
        /// Holds a font number to be looked up in the font configuration, not a font name as in
        /// editProperty.FontName.
        /// </summary>
        [MyControlAttibute("歌词框属性", "歌词字体", "参照字体配置中字体编号填写", "")]
        public string Font
        {
            get
            {
                return this._Font;
            }
            set
            {
                this._Font = value;
            }
        }

        [MyControlAttibute("歌词框属性", "歌词字体色", "格式:ARGB(0,红,绿,蓝)", "")]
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

        /// <summary>
        /// HColor and CColor differ only in their display names, "歌词悬停色" and "歌词覆盖色"; the code
        /// treats both the same way.
        /// </summary>
        [MyControlAttibute("歌词框属性", "歌词悬停色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string HColor
        {
            get
            {
                return this._HColor;
            }
            set
            {
                this._HColor = value;
            }
        }

        [MyControlAttibute("歌词框属性", "歌词覆盖色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string CColor
        {
            get
            {
                return this._CColor;
            }
            set
            {
                this._CColor = value;
            }
        }
    }
}
