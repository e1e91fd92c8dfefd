/*
 * Holds one font entry: a font file name kept as a string and exposed through the Name property.
 * The empty constructor leaves the name null, and the other constructor stores the given value
 * unchanged.
 */
using mmpSkinmanager;

namespace mmpSkinmanager
{
    public class fontProperty : PropertyBase
    {
        private string _fontName;
        public fontProperty()
        {
            
        }
        public fontProperty(string fontName)
        {
            this._fontName = fontName;
        }

        [MyControlAttibute("字体属性", "字体文件名", "", "")]
        public string Name
        {
            get
            {
                return this._fontName;
            }
            set
            {
                this._fontName = value;
            }
        }
    }
}
