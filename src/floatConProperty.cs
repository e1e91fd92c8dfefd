/*
 * Holds a floating window's component area in left,top,width,height form and its transparent color
 * in ARGB form with alpha 0, under the "浮动窗口属性" category.
 */
namespace mmpSkinmanager
{
    public class floatConProperty : PropertyBase
    {
        private string _Area;
        private string _FrameTcolor;

        public floatConProperty()
        {
        }

        /// <summary>
        /// The area comes first and the color second; both are stored unchecked.
        /// </summary>
        public floatConProperty(string Area, string FrameTcolor)
        {
            this._Area = Area;
            this._FrameTcolor = FrameTcolor;
        }

        [MyControlAttibute("浮动窗口属性", "窗体透明色", "格式:ARGB(0,红,绿,蓝)", "")]
        public string FrameTcolor
        {
            get
            {
                return this._FrameTcolor;
            }
            set
            {
                this._FrameTcolor = value;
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
