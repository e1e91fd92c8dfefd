/*
 * Holds two window-level settings, a transparent color and a transparency level, as plain strings
 * under the "窗体扩展属性" category; neither attribute gives a format or a default.
 */
namespace mmpSkinmanager
{
    public class ExfProperty : PropertyBase
    {
        private string _tColor;
        private string _tAlpha;

        public ExfProperty()
        {
        }

        /// <summary>
        /// Stores both values as given, with no parsing. The parameterless constructor leaves them
        /// null.
        /// </summary>
        public ExfProperty(string tColor, string tAlpha)
        {
            this._tColor = tColor;
            this._tAlpha = tAlpha;
        }

        [MyControlAttibute("窗体扩展属性", "窗体透明度", "", "")]
        public string tAlpha
        {
            get
            {
                return this._tAlpha;
            }
            set
            {
                this._tAlpha = value;
            }
        }

        [MyControlAttibute("窗体扩展属性", "窗体透明色", "", "")]
        public string tColor
        {
            get
            {
                return this._tColor;
            }
            set
            {
                this._tColor = value;
            }
        }
    }
}
