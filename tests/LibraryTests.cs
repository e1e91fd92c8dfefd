/*
 * Tests the image, font and font-set libraries by driving the real form opened on the sample skin,
 * reaching its private tree, XML document, grid and lists through Priv. Each test selects an item
 * as a click would, then either passes an edit to the form's PropertyValueChanged handler or calls
 * a form method directly. It then checks that the files in the working folder, the XML elements,
 * the tree nodes and the lists all agree. xUnit creates a new instance for each test, so each test
 * gets its own form, and Dispose releases it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace mmpSkinmanager.Tests
{
    /// <summary>
    /// The image, font and font-set libraries, through the real form with the sample skin open.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        readonly mmpSkinManager form = SampleSkin.Open();
        /// <summary>
        /// These properties read the form's private field on every access instead of keeping a
        /// copy.
        /// </summary>
        TreeView Tree { get { return Priv.Get<TreeView>(form, "treeView1"); } }
        XmlDocument Xml { get { return Priv.Get<XmlDocument>(form, "xmlDoc"); } }
        string WorkDir { get { return Priv.Get<string>(form, "xmlskinpath"); } }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>Selects a library item (0 images, 1 fonts, 2 font sets) as a click on it does.</summary>
        TreeNode Select(int library, int index)
        {
            // Nodes[0] is the skin root, and its first three children are the libraries. Setting
            // SelectedNode raises the tree's selection events, and the tests then read what the
            // grid shows.
            Tree.SelectedNode = Tree.Nodes[0].Nodes[library].Nodes[index];
            return Tree.SelectedNode;
        }

        /// <summary>An edit in the grid of the selected item's property labelled label, as the grid reports it.</summary>
        void Edit(object item, string label, string value)
        {
            // Single throws unless exactly one property has this display name, so a mistyped label
            // fails here. The new value is set before the handler runs, in the order the grid
            // itself uses.
            PropertyDescriptor prop = TypeDescriptor.GetProperties(item).Cast<PropertyDescriptor>().Single(p => p.DisplayName == label);
            object old = prop.GetValue(item);
            prop.SetValue(item, value);
            // The sender is null, and the handler sees the change only through the Item's Label
            // and Value.
            Priv.Call(form, "PropertyGrid1_PropertyValueChanged", null, new PropertyValueChangedEventArgs(new Item(label, value), old));
        }

        /// <summary>
        /// A minimal GridItem that carries a label and a value. Its parent, children and descriptor
        /// are null, so the handler is expected to use Label and Value alone.
        /// </summary>
        class Item : GridItem
        {
            readonly string label;
            readonly object value;
            public Item(string label, object value) { this.label = label; this.value = value; }
            public override string Label { get { return label; } }
            public override object Value { get { return value; } }
            public override GridItemCollection GridItems { get { return null; } }
            public override GridItemType GridItemType { get { return GridItemType.Property; } }
            public override GridItem Parent { get { return null; } }
            public override PropertyDescriptor PropertyDescriptor { get { return null; } }
            public override bool Select() { return false; }
        }

        XmlElement Element(string path, string attribute, string value)
        {
            // Returns null when no element has the value, which the removal test depends on. It
            // throws if two elements share the value.
            return Xml.SelectNodes(path).Cast<XmlElement>().SingleOrDefault(e => e.GetAttribute(attribute) == value);
        }

        [Fact]
        public void ImportingAnImageAddsItsFileElementNodeAndListEntryUnderAnUnusedNumber()
        {
            // The number after the count is taken, so counting does not give a free one.
            Select(0, 0);
            // With 5 images, for example, the first image is renumbered 6, so an import that
            // picked count plus one would clash with it.
            Edit(Priv.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject, "编号", (Tree.Nodes[0].Nodes[0].Nodes.Count + 1).ToString());
            string[] used = Xml.SelectNodes("皮肤文件/图片集/图片").Cast<XmlElement>().Select(e => e.GetAttribute("编号")).ToArray();
            string file = Path.Combine(Path.GetTempPath(), "导入.bmp");
            File.Copy(Path.Combine(SampleSkin.Folder, "按钮.bmp"), file, true);
            // The import runs with the image library node selected, not the item chosen for the
            // edit above.
            Tree.SelectedNode = Tree.Nodes[0].Nodes[0];

            // The temporary copy is deleted right after the import, so the file found next must be
            // the form's own copy in the working folder.
            Priv.Call(form, "importThePic", file);
            File.Delete(file);

            Assert.True(File.Exists(Path.Combine(WorkDir, "导入.bmp")));
            XmlElement element = Element("皮肤文件/图片集/图片", "数据", "导入.bmp");
            Assert.DoesNotContain(element.GetAttribute("编号"), used);
            // The new node is expected last in the library, with its number as Name and its file
            // name as Text.
            TreeNode node = Tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Last();
            Assert.Equal(new[] { element.GetAttribute("编号"), "导入.bmp" }, new[] { node.Name, node.Text });
            ListView list = Priv.Get<ListView>(form, "allPicList");
            Assert.Equal("导入.bmp", list.Items[list.Items.Count - 1].Text);
            // The list and its image list must stay the same length, so each entry has an image.
            Assert.Equal(list.Items.Count, Priv.Get<ImageList>(form, "allPicimgList").Images.Count);
        }

        [Fact]
        public void AnImageNumberIsTakenOnlyWhenFreeAndTheElementAndNodeFollowIt()
        {
            TreeNode node = Select(0, 1);
            picProperty pic = (picProperty)Priv.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject;
            // The grid handler refuses a number when ispicListhas finds it on an image.
            Assert.Equal(0, (int)Priv.Call(form, "ispicListhas", Tree.Nodes[0].Nodes[0].Nodes[0].Name));
            // ispicListhas gives 0 for the first image's number and -1 for 77, a number no image
            // in the sample uses.
            Assert.Equal(-1, (int)Priv.Call(form, "ispicListhas", "77"));

            Edit(pic, "编号", "77");

            Assert.Equal("77", node.Name);
            Assert.Equal("77", Element("皮肤文件/图片集/图片", "数据", node.Text).GetAttribute("编号"));
            Assert.NotNull(Priv.Get<PictureBox>(form, "pictureBox1").Image);
        }

        [Fact]
        public void RenamingAnImageOrAFontInTheGridRenamesItsFile()
        {
            TreeNode image = Select(0, 0);
            string oldName = image.Text;
            Edit(Priv.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject, "图片名称", "新名.bmp");
            // The old file is gone and the new one exists, so the file was renamed, not copied.
            Assert.False(File.Exists(Path.Combine(WorkDir, oldName)));
            Assert.True(File.Exists(Path.Combine(WorkDir, "新名.bmp")));
            Assert.Equal("新名.bmp", image.Text);
            Assert.NotNull(Element("皮肤文件/图片集/图片", "数据", "新名.bmp"));

            // A font's element is found by its 文件名, as an image's is by 数据.
            TreeNode font = Select(1, 0);
            oldName = font.Text;
            Edit(Priv.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject, "字体文件名", "新字体.ttf");
            Assert.False(File.Exists(Path.Combine(WorkDir, oldName)));
            Assert.True(File.Exists(Path.Combine(WorkDir, "新字体.ttf")));
            Assert.Equal("新字体.ttf", font.Text);
            Assert.NotNull(Element("皮肤文件/字体集/字体", "文件名", "新字体.ttf"));
        }

        [Fact]
        public void RemovingAnImageRemovesItsFileElementObjectAndNode()
        {
            // With the delete prompt turned off, deltb removes the item without a confirmation
            // dialog that would block the test.
            Priv.Get<ToolStripMenuItem>(form, "是否删除提示ToolStripMenuItem").Checked = false;
            TreeNode node = Select(0, 1);
            string name = node.Text;
            // picListprop is read as a plain IList because only its Count is needed.
            int count = Priv.Get<System.Collections.IList>(form, "picListprop").Count;

            Priv.Get<ToolStripButton>(form, "deltb").PerformClick();

            Assert.False(File.Exists(Path.Combine(WorkDir, name)));
            Assert.Null(Element("皮肤文件/图片集/图片", "数据", name));
            Assert.Equal(count - 1, Priv.Get<System.Collections.IList>(form, "picListprop").Count);
            Assert.DoesNotContain(name, Tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void SetAsPreviewChangesTheSkinInfoAndItsXml()
        {
            TreeNode node = Select(0, 2);
            // The menu handler is called directly with a null sender and acts on the selected tree
            // node.
            Priv.Call(form, "设为预览图片ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(node.Name, Priv.Get<skinProperty>(form, "skininfo").Preview);
            // The preview number is stored in two places, skininfo and the 预览图片编号 attribute, and
            // both must change.
            Assert.Equal(node.Name, ((XmlElement)Xml.SelectSingleNode("皮肤文件/皮肤信息")).GetAttribute("预览图片编号"));
        }

        [Fact]
        public void AddingAFontsetGivesItAFreshNumber()
        {
            Select(2, 0);
            // As in the import test, the first font set's number is moved to count plus one, so a
            // number chosen by counting would clash.
            Edit(Priv.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject, "字体编号", (Tree.Nodes[0].Nodes[2].Nodes.Count + 1).ToString());
            // Font-set nodes show their number as Text, so used holds every number already taken.
            string[] used = Tree.Nodes[0].Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            // The dialog is answered with its own OK button as soon as it shows.
            Timer answer = new Timer { Interval = 50 };
            // addAFontset blocks until its dialog closes, and this tick runs inside the dialog's
            // message loop. It stops the timer before clicking, so the button is clicked only
            // once.
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is setFontset) { answer.Stop(); ((Button)f.AcceptButton).PerformClick(); break; }
            };
            answer.Start();

            Priv.Call(form, "addAFontset");

            TreeNode node = Tree.Nodes[0].Nodes[2].Nodes.Cast<TreeNode>().Last();
            Assert.DoesNotContain(node.Text, used);
            XmlElement element = Element("皮肤文件/字体配置集/配置", "编号", node.Text);
            // The stored value has three comma-separated fields, in the same form as the "DejaVu
            // Serif,20,1" written in the next test.
            Assert.Equal(3, element.GetAttribute("数据").Split(',').Length);
        }

        [Fact]
        public void AFontsetsNumberAndValueChangesReachItsElementAndNode()
        {
            TreeNode node = Select(2, 0);
            object fontset = Priv.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject;
            Edit(fontset, "字体编号", "9");
            // The number changes first, and the element is then looked up by the new number 9.
            // This means the value edit must reach the element the first edit renumbered.
            Edit(fontset, "字体配置值", "DejaVu Serif,20,1");

            Assert.Equal("9", node.Text);
            Assert.Equal("DejaVu Serif,20,1", Element("皮肤文件/字体配置集/配置", "编号", "9").GetAttribute("数据"));
        }
    }
}
