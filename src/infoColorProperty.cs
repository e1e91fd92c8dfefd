/*
 * Holds nine color strings for the info box, numbered 1 to 9, each exposed by its own property
 * under the "信息框属性" category with display names "信息框色1" to "信息框色9". Unlike most of the other
 * property classes, these attributes give no format description. The accessors store the text
 * without interpreting it, so this code does not show what each numbered color is applied to.
 */
namespace mmpSkinmanager
{
    public class infoColorProperty : PropertyBase
    {
        /// <summary>
        /// The nine fields are independent; none falls back to another when it is null.
        /// </summary>
        private string _tColor1;
        private string _tColor2;
        private string _tColor3;
        private string _tColor4;
        private string _tColor5;
        private string _tColor6;
        private string _tColor7;
        private string _tColor8;
        private string _tColor9;

        public infoColorProperty()
        {
        }

        /// <summary>
        /// Arguments are positional: the nth argument goes to tColorn. A caller that skips or
        /// reorders a color shifts every later one. The parameterless constructor leaves all nine
        /// null.
        /// </summary>
        public infoColorProperty(string tColor1, string tColor2, string tColor3, string tColor4, string tColor5, string tColor6, string tColor7, string tColor8, string tColor9)
        {
            this._tColor1 = tColor1;
            this._tColor2 = tColor2;
            this._tColor3 = tColor3;
            this._tColor4 = tColor4;
            this._tColor5 = tColor5;
            this._tColor6 = tColor6;
            this._tColor7 = tColor7;
            this._tColor8 = tColor8;
            this._tColor9 = tColor9;
        }

        /// <summary>
        /// The number in the field name, the property name and the display name match for all nine
        /// colors. Keep them aligned when adding or removing one.
        /// </summary>
        [MyControlAttibute("信息框属性", "信息框色1", "", "")]
        public string tColor1
        {
            get
            {
                return this._tColor1;
            }
            set
            {
                this._tColor1 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色2", "", "")]
        public string tColor2
        {
            get
            {
                return this._tColor2;
            }
            set
            {
                this._tColor2 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色3", "", "")]
        public string tColor3
        {
            get
            {
                return this._tColor3;
            }
            set
            {
                this._tColor3 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色4", "", "")]
        public string tColor4
        {
            get
            {
                return this._tColor4;
            }
            set
            {
                this._tColor4 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色5", "", "")]
        public string tColor5
        {
            get
            {
                return this._tColor5;
            }
            set
            {
                this._tColor5 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色6", "", "")]
        public string tColor6
        {
            get
            {
                return this._tColor6;
            }
            set
            {
                this._tColor6 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色7", "", "")]
        public string tColor7
        {
            get
            {
                return this._tColor7;
            }
            set
            {
                this._tColor7 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色8", "", "")]
        public string tColor8
        {
            get
            {
                return this._tColor8;
            }
            set
            {
                this._tColor8 = value;
            }
        }

        [MyControlAttibute("信息框属性", "信息框色9", "", "")]
        public string tColor9
        {
            get
            {
                return this._tColor9;
            }
            set
            {
                this._tColor9 = value;
            }
        }
    }
}
