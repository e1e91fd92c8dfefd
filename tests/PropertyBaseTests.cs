using System.ComponentModel;
using System.Linq;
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
    }
}
