/*
 * Holds only the member box's area, a left,top,width,height string under the "会员框属性" category,
 * stored and returned unchanged.
 */
namespace mmpSkinmanager
{
    public class vipProperty : PropertyBase
    {
        private string _Area;

        public vipProperty()
        {
        }

        public vipProperty(string Area)
        {
            this._Area = Area;
        }

        [MyControlAttibute("会员框属性", "会员区域", "会员框区域|格式:左,顶,宽,高", "")]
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
