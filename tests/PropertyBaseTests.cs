using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using mmpSkinmanager.Filters_Forms;
using Xunit;

namespace mmpSkinmanager.Tests
{
    public class PropertyBaseTests
    {
        [Fact]
        public void GridShowsEachPropertyUnderItsAttributeTexts()
        {
            skinProperty skin = new skinProperty("g", "n", "a", "d", "1");
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(skin);
            PropertyDescriptor guid = props.Cast<PropertyDescriptor>().Single(p => p.DisplayName == "GUID");
            Assert.Equal("皮肤属性", guid.Category);
            Assert.Equal("该皮肤文件的唯一标识码", guid.Description);
            Assert.Equal("g", guid.GetValue(skin));
            Assert.Equal(new[] { "GUID", "作者", "名称", "描述", "预览图片编号" },
                props.Cast<PropertyDescriptor>().Select(p => p.DisplayName).OrderBy(s => s));
        }

        /// <summary>The grid's side of a modal edit: it hands over its dialog service and shows the dialog.</summary>
        class Grid : ITypeDescriptorContext, IWindowsFormsEditorService
        {
            public PropertyFormEditor Shown;
            public Size ShownWith;
            public object Instance { get { return this; } }
            public IContainer Container { get { return null; } }
            public PropertyDescriptor PropertyDescriptor { get { return null; } }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { }
            public object GetService(Type type) { return this; }
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
            public DialogResult ShowDialog(Form dialog)
            {
                Shown = (PropertyFormEditor)dialog;
                ShownWith = Shown.size;
                return DialogResult.Cancel;
            }
        }

        [Fact]
        public void TheSizeEditorStartsFromTheValueAndACancelKeepsIt()
        {
            Grid grid = new Grid();
            Assert.Equal(new Size(30, 40), new myeditor().EditValue(grid, grid, new Size(30, 40)));
            Assert.Equal(new Size(30, 40), grid.ShownWith);
            Assert.True(grid.Shown.IsDisposed);
        }
    }
}
