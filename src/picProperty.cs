/*
 * Holds one picture entry as three strings: format code, number and name. The button settings'
 * picture-ID hints point to a number in the picture library, and Number is tagged as that globally
 * unique number. Nothing here enforces uniqueness or checks the format.
 */
using mmpSkinmanager;

namespace mmpSkinmanager
{
    public class picProperty : PropertyBase
    {
        private string _picFormat;
        private string _picNumber;
        private string _picName;
        public picProperty()
        {
            
        }
        public picProperty(string picFormat,string picNumber,string picName)
        {
            this._picFormat = picFormat;
            this._picNumber = picNumber;
            this._picName = picName;
        }

        /// <summary>
        /// The hint lists only code 1, for bmp pictures. Any other string is stored as given.
        /// </summary>
        [MyControlAttibute("图片属性", "格式", "1:bmp图片", "")]
        public string Format
        {
            get
            {
                return this._picFormat;
            }
            set
            {
                this._picFormat = value;
            }
        }
        /// <summary>
        /// The hint calls this number globally unique. Keeping it unique across entries is left to
        /// whatever creates them.
        /// </summary>
        [MyControlAttibute("图片属性", "编号", "全局唯一编号", "")]
        public string Number
        {
            get
            {
                return this._picNumber;
            }
            set
            {
                this._picNumber = value;
            }
        }
        [MyControlAttibute("图片属性", "图片名称", "", "")]
        public string Name
        {
            get
            {
                return this._picName;
            }
            set
            {
                this._picName = value;
            }
        }
    }
}
