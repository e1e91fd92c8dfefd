using System;
using System.ComponentModel;

namespace mmpSkinmanager
{
    /// <summary>
    /// Base of every *Property class. The PropertyGrid shows each property under its
    /// MyControlAttibute: PropertyName as the label, PropertyCategory as the category and
    /// PropertyDescription as the help text.
    /// </summary>
    public class PropertyBase : ICustomTypeDescriptor
    {
        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
        public PropertyDescriptor GetDefaultProperty() { return null; }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
        public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
        public PropertyDescriptorCollection GetProperties() { return GetProperties(null); }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection result = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(this, attributes, true))
            {
                MyControlAttibute attr = (MyControlAttibute)pd.Attributes[typeof(MyControlAttibute)];
                if (attr != null)
                {
                    result.Add(new LabelledPropertyDescriptor(pd, attr));
                }
            }
            return result;
        }

        /// <summary>
        /// Wraps a property so the grid shows it with its MyControlAttibute texts.
        /// </summary>
        private class LabelledPropertyDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor inner;
            private readonly MyControlAttibute attr;

            public LabelledPropertyDescriptor(PropertyDescriptor inner, MyControlAttibute attr)
                : base(inner)
            {
                this.inner = inner;
                this.attr = attr;
            }

            public override string DisplayName { get { return attr.PropertyName; } }
            public override string Category { get { return attr.PropertyCategory ?? base.Category; } }
            public override string Description { get { return attr.PropertyDescription; } }
            public override Type ComponentType { get { return inner.ComponentType; } }
            public override bool IsReadOnly { get { return inner.IsReadOnly; } }
            public override Type PropertyType { get { return inner.PropertyType; } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return inner.GetValue(component); }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { inner.SetValue(component, value); }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
