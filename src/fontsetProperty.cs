/*
 * Holds one font configuration entry as two strings, an ID and a configuration value. Both
 * properties are tagged with MyControlAttibute under the same group "字体配置信息". Neither constructor
 * nor setter checks the values, so the empty constructor leaves both null, and the ID is not
 * checked for uniqueness here.
 */
using mmpSkinmanager;

namespace mmpSkinmanager
{
    public class fontsetProperty : PropertyBase
    {
        private string _fontID;
        private string _fontInfo;
        public fontsetProperty()
        {
            
        }
        public fontsetProperty(string fontID, string fontInfo)
        {
            this._fontID = fontID;
            this._fontInfo = fontInfo;
           
        }

        [MyControlAttibute("字体配置信息", "字体编号", "", "")]
        public string ID
        {
            get
            {
                return this._fontID;
            }
            set
            {
                this._fontID = value;
            }
        }
        /// <summary>
        /// This property exposes _fontInfo under the name fontInfo, unlike ID, whose name differs
        /// from its field _fontID.
        /// </summary>
        [MyControlAttibute("字体配置信息", "字体配置值", "", "")]
        public string fontInfo
        {
            get
            {
                return this._fontInfo;
            }
            set
            {
                this._fontInfo = value;
            }
        }
    }
}
