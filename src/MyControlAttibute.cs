using System;

namespace mmpSkinmanager
{
    /// <summary>
    /// 自定义属性类
    /// </summary>
    public class MyControlAttibute : System.Attribute
    {
        /// <summary>
        /// Values are fixed at construction and have no setters. With no AttributeUsage declared,
        /// the attribute can go on any target, once per member, and is inherited.
        /// </summary>
        private string _PropertyCategory;
        private string _PropertyName;
        private string _PropertyDescription;
        private object _DefaultValue;

        /// <summary>
        /// 自定义属性
        /// </summary>
        /// <param name="Category">分类</param>
        /// <param name="Name">名称</param>
        /// <param name="Description">描述</param>
        /// <param name="DefalutValue">默认值</param>
        public MyControlAttibute(string Category, string Name, string Description, object DefalutValue)
        {
            // Only this overload sets a category. The others leave PropertyCategory null.
            _PropertyCategory = Category;
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = DefalutValue;
        }

        /// <summary>
        /// 自定义属性 (three strings are category, name and description, as every such use gives them)
        /// </summary>
        public MyControlAttibute(string Category, string Name, string Description)
            : this(Category, Name, Description, "")
        {
        }

        /// <summary>
        /// 自定义属性
        /// </summary>
        /// <param name="Name">名称</param>
        /// <param name="Description">描述</param>
        /// <param name="DefalutValue">默认值</param>
        public MyControlAttibute(string Name, string Description, object DefalutValue)
        {
            // Category stays null. The default is taken as given and may be null.
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = DefalutValue;
        }

        /// <summary>
        /// 自定义属性
        /// </summary>
        /// <param name="Name">名称</param>
        /// <param name="Description">描述</param>
        public MyControlAttibute(string Name, string Description)
        {
            // Default becomes an empty string rather than null.
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = "";
        }

        /// <summary>
        /// 自定义属性
        /// </summary>
        /// <param name="Name">名称</param>
        public MyControlAttibute(string Name)
        {
            // Description and default both become empty strings.
            _PropertyName = Name;
            _PropertyDescription = "";
            _DefaultValue = "";
        }

        /// <summary>
        /// 自定义属性分类
        /// </summary>
        public string PropertyCategory
        {
            get { return _PropertyCategory; }
        }
        /// <summary>
        /// 自定义属性名称
        /// </summary>
        public string PropertyName
        {
            get { return _PropertyName; }
        }
        /// <summary>
        /// 自定义属性描述
        /// </summary>
        public string PropertyDescription
        {
            get { return _PropertyDescription; }
        }
        /// <summary>
        /// 自定义属性默认值
        /// </summary>
        public object DefaultValue
        {
            get { return _DefaultValue; }
        }

    }
}
