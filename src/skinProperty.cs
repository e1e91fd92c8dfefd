/*
 * Holds a skin's descriptive data as five strings: GUID, name, author, description and preview
 * picture number. Each is wrapped by a property under the "皮肤属性" category.
 */
namespace mmpSkinmanager
{
    public class skinProperty : PropertyBase
    {
        private string _skinGuid;
        private string _skinName;
        private string _skinAuthor;
        private string _skinDescription;
        private string _skinPreview;

        public skinProperty()
        {
        }

        /// <summary>
        /// Parameters come in the order GUID, name, author, description, preview. The body assigns
        /// author before name, which has no effect because each value goes to its own field.
        /// </summary>
        public skinProperty(string skinGuid, string skinName, string skinAuthor, string skinDescription, string skinPreview)
        {
            this._skinGuid = skinGuid;
            this._skinAuthor = skinAuthor;
            this._skinName = skinName;
            this._skinDescription = skinDescription;
            this._skinPreview = skinPreview;
        }

        [MyControlAttibute("皮肤属性", "作者", "", "")]
        public string Author
        {
            get
            {
                return this._skinAuthor;
            }
            set
            {
                this._skinAuthor = value;
            }
        }

        [MyControlAttibute("皮肤属性", "描述", "", "")]
        public string Description
        {
            get
            {
                return this._skinDescription;
            }
            set
            {
                this._skinDescription = value;
            }
        }

        /// <summary>
        /// Described as the skin file's unique identifier. The setter neither generates nor checks
        /// a GUID format, so uniqueness depends on whoever sets it.
        /// </summary>
        [MyControlAttibute("皮肤属性", "GUID", "该皮肤文件的唯一标识码", "")]
        public string GUID
        {
            get
            {
                return this._skinGuid;
            }
            set
            {
                this._skinGuid = value;
            }
        }

        [MyControlAttibute("皮肤属性", "名称", "", "")]
        public string Name
        {
            get
            {
                return this._skinName;
            }
            set
            {
                this._skinName = value;
            }
        }

        /// <summary>
        /// Holds a picture number, like picframeProperty.ID, rather than an image.
        /// </summary>
        [MyControlAttibute("皮肤属性", "预览图片编号", "", "")]
        public string Preview
        {
            get
            {
                return this._skinPreview;
            }
            set
            {
                this._skinPreview = value;
            }
        }
    }
}
