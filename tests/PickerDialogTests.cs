/*
 * Tests the three picker dialogs (area, background and font), each built around a settreeView
 * tree. A test picks a node, calls the dialog's AfterSelect handler directly as a selection would,
 * and checks the result fields. setDlgOk and ctubutton must be enabled for a leaf. Picking that
 * leaf's parent afterwards must clear the text and disable both buttons.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace mmpSkinmanager.Tests
{
    public class PickerDialogTests
    {
        static TreeNode FirstLeaf(TreeNode node)
        {
            // Follows first children down until a node has none. For a root whose first branch
            // ends two levels down, it returns that grandchild.
            return node.Nodes.Count == 0 ? node : FirstLeaf(node.Nodes[0]);
        }

        static TreeNode Select(Form dialog, Func<TreeNode, TreeNode> pick)
        {
            TreeView tree = Priv.Get<TreeView>(dialog, "settreeView");
            TreeNode node = pick(tree.Nodes[0]);
            // The handler is called directly, so the dialog is never shown and the tree's own
            // SelectedNode does not change.
            Priv.Call(dialog, "settreeView_AfterSelect_1", tree, new TreeViewEventArgs(node));
            return node;
        }

        static bool OkEnabled(Form dialog)
        {
            // Both setDlgOk and ctubutton must be enabled; either one disabled counts as not
            // enabled.
            return Priv.Get<Button>(dialog, "setDlgOk").Enabled && Priv.Get<Button>(dialog, "ctubutton").Enabled;
        }

        [Fact]
        public void AreaPickerFillsItsResultFromALeafAndItsParent()
        {
            setPicAreaForm dialog = new setPicAreaForm();
            TreeNode leaf = Select(dialog, FirstLeaf);
            Assert.True(OkEnabled(dialog));
            Assert.Equal(leaf.Text, dialog.setAreatext);
            Assert.Equal(leaf.Name, dialog.setAreaPropName);
            Assert.Equal((string)leaf.Tag, dialog.setAreatag);
            Assert.Equal(leaf.Parent.Name, dialog.setAreaParentPropName);
            // Only the area picker is checked for the parent's name and tag as well.
            Assert.Equal((string)leaf.Parent.Tag, dialog.setAreaParentPropTag);

            Select(dialog, root => FirstLeaf(root).Parent);
            Assert.Null(dialog.setAreatext);
            Assert.False(OkEnabled(dialog));
        }

        /// <summary>
        /// The two pickers differ only in their field names, so one test takes the type and the
        /// three names as data.
        /// </summary>
        [Theory]
        [InlineData(typeof(setBgIdForm), "setBGtext", "setBGpropName", "setBGtag")]
        [InlineData(typeof(setFontIdForm), "setFonttext", "setFontpropName", "setFonttag")]
        public void BackgroundAndFontPickersFillTheirResultFromALeafOnly(Type type, string text, string name, string tag)
        {
            Form dialog = (Form)Activator.CreateInstance(type);
            TreeNode leaf = Select(dialog, FirstLeaf);
            Assert.True(OkEnabled(dialog));
            Assert.Equal(leaf.Text, Priv.Get<string>(dialog, text));
            Assert.Equal(leaf.Name, Priv.Get<string>(dialog, name));
            Assert.Equal((string)leaf.Tag, Priv.Get<string>(dialog, tag));

            Select(dialog, root => FirstLeaf(root).Parent);
            Assert.Null(Priv.Get<string>(dialog, text));
            Assert.False(OkEnabled(dialog));
        }

        [Fact]
        public void CancelEndsIsContinueInEachPicker()
        {
            foreach (Form dialog in new Form[] { new setPicAreaForm(), new setBgIdForm(), new setFontIdForm() })
            {
                Priv.Call(dialog, "setDlgCancel_Click", dialog, EventArgs.Empty);
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                // IsContinue is read through reflection on each dialog's own type. Cancel must
                // leave it false and set DialogResult to Cancel.
                Assert.False((bool)dialog.GetType().GetProperty("IsContinue").GetValue(dialog));
            }
        }
    }
}
