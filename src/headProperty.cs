/*
 * Holds the avatar frame's area, border width and border color as three strings. Each property
 * wraps one field, and its attribute places it in the "头像框属性" category with a format note.
 */
namespace mmpSkinmanager
{
    public class headProperty : PropertyBase
    {
        private string _Area;
        private string _boarderWid;
        private string _boarderColor;

        public headProperty()
        {
        }

        public headProperty(string Area, string boarderWid, string boarderColor)
        {
            this._Area = Area;
            this._boarderWid = boarderWid;
            this._boarderColor = boarderColor;
        }

        /// <summary>
        /// The description uses "|" to join a plain explanation to the ARGB format. The same
        /// pattern appears elsewhere, as in "请填写字体名称|例:宋体".
        /// </summary>
        [MyControlAttibute("头像框属性", "头像边色", "头像边框颜色|格式:ARGB(0,红,绿,蓝)", "")]
        public string boarderColor
        {
            get
            {
                return this._boarderColor;
            }
            set
            {
                this._boarderColor = value;
            }
        }

        [MyControlAttibute("头像框属性", "头像边宽", "头像边框宽度", "")]
        public string boarderWid
        {
            get
            {
                return this._boarderWid;
            }
            set
            {
                this._boarderWid = value;
            }
        }

        [MyControlAttibute("头像框属性", "头像区域", "格式:左,顶,宽,高", "")]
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
