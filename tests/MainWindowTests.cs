/*
 * Checks the main window as a whole: its layout when opened, menu shortcuts into the loaded tree,
 * right-click menus chosen by node kind, the area tool, the menu bar toggle, the external file
 * manager and the about box. Some tests build an empty mmpSkinManager, and others open the sample
 * skin through SampleSkin.Open. Each test disposes its form with a using block. Tests that read
 * Visible first show the form and pump messages, because a control reports itself hidden while its
 * form is not shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace mmpSkinmanager.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowOpensWithMenuToolbarTreeWorkAreaGridAndStatusBar()
        {
            using (mmpSkinManager form = new mmpSkinManager())
            {
                form.Show();
                // Lets pending layout and paint messages run before visibility is read.
                Application.DoEvents();
                foreach (string name in new[] { "menuStrip1", "toolStrip1", "treeView1", "panelForMove", "propertyGrid1" })
                    Assert.True(Priv.Get<Control>(form, name).Visible, name);
                // A status label is not a Control, so the visibility of the strip that owns it is
                // checked instead.
                Assert.True(Priv.Get<ToolStripStatusLabel>(form, "selectStatusLabel").Owner.Visible);
                Assert.Same(Priv.Get<SplitContainer>(form, "splitContainer1").Panel1, Priv.Get<TreeView>(form, "treeView1").Parent);
                Assert.Same(Priv.Get<SplitContainer>(form, "splitContainer2").Panel1, Priv.Get<Panel>(form, "panelForMove").Parent);
                // The tree's image list must hold exactly two images.
                Assert.Equal(2, Priv.Get<ImageList>(form, "imageList1").Images.Count);
                Priv.Get<ToolStripMenuItem>(form, "退出ToolStripMenuItem").PerformClick();
                // Exit disposes the form, and the using block later calls Dispose again, which a
                // Form accepts.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void MenuShortcutsSelectTheirPartsInTheLoadedTree()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                TreeView tree = Priv.Get<TreeView>(form, "treeView1");
                Priv.Get<ToolStripMenuItem>(form, "关闭按钮ToolStripMenuItem").PerformClick();
                // FullPath joins node texts with the tree's separator, which is a backslash by
                // default.
                Assert.Equal("皮肤项目\\播放器主界面\\关闭按钮", tree.SelectedNode.FullPath);
                Priv.Get<ToolStripMenuItem>(form, "删除按钮ToolStripMenuItem").PerformClick();
                Assert.Equal("皮肤项目\\播放歌曲列表界面\\删除按钮", tree.SelectedNode.FullPath);
                Priv.Get<ToolStripButton>(form, "btnPrepSkin").PerformClick();
                // btnPrepSkin moves the selection back to the skin root.
                Assert.Same(tree.Nodes[0], tree.SelectedNode);
            }
        }

        [Fact]
        public void RightClickOpensTheMenuOfTheNodesKind()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                form.Show();
                Application.DoEvents();
                TreeView tree = Priv.Get<TreeView>(form, "treeView1");
                TreeNode images = tree.Nodes[0].Nodes[0];
                // Each pair is a node to right-click and the context menu its kind should open:
                // the image library, an image, a font and the font-set library.
                foreach (Tuple<TreeNode, string> click in new[] {
                    Tuple.Create(images, "rightM4ImgKu"), Tuple.Create(images.Nodes[0], "rightMenu4Img"),
                    Tuple.Create(tree.Nodes[0].Nodes[1].Nodes[0], "rightMenu4Font"), Tuple.Create(tree.Nodes[0].Nodes[2], "rightM4FontsetKu") })
                {
                    // The handler is called directly with a right-button click at (5,5). It must
                    // both select the node and show the menu.
                    Priv.Call(form, "treeView1_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(click.Item1, MouseButtons.Right, 1, 5, 5));
                    ContextMenuStrip menu = Priv.Get<ContextMenuStrip>(form, click.Item2);
                    Assert.True(menu.Visible, click.Item2);
                    Assert.Same(click.Item1, tree.SelectedNode);
                    // Each menu is closed so the next pass does not find one still open.
                    menu.Close();
                }
                // Node 7 under the root is of another kind: it gets selected, but none of the
                // library menus may open.
                Priv.Call(form, "treeView1_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[7], MouseButtons.Right, 1, 5, 5));
                Assert.Same(tree.Nodes[0].Nodes[7], tree.SelectedNode);
                foreach (string menu in new[] { "rightMenu4Img", "rightM4ImgKu", "rightMenu4Font", "rightM4FontKu", "rightM4Fontset", "rightM4FontsetKu" })
                    Assert.False(Priv.Get<ContextMenuStrip>(form, menu).Visible, menu);
            }
        }

        [Fact]
        public void DoubleClickOnAShownPictureStartsTheAreaTool()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                TreeView tree = Priv.Get<TreeView>(form, "treeView1");
                PictureBox picture = Priv.Get<PictureBox>(form, "pictureBox1");
                ToolStripButton selectArea = Priv.Get<ToolStripButton>(form, "selectAreabtn");
                // OnDoubleClick is protected, so Priv calls it. With no node selected, the area
                // tool must stay off.
                Priv.Call(picture, "OnDoubleClick", EventArgs.Empty);
                Assert.False(selectArea.Checked);
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Priv.Call(picture, "OnDoubleClick", EventArgs.Empty);
                Assert.True(selectArea.Checked);
                // Starting the area tool also enables zoom-in.
                Assert.True(Priv.Get<ToolStripButton>(form, "zoomInbtn").Enabled);
            }
        }

        [Fact]
        public void MenuBarToggleHidesItAndShowMenutbBringsItBack()
        {
            using (mmpSkinManager form = new mmpSkinManager())
            {
                form.Show();
                Application.DoEvents();
                ToolStripMenuItem menuBar = Priv.Get<ToolStripMenuItem>(form, "菜单栏ToolStripMenuItem");
                MenuStrip menu = Priv.Get<MenuStrip>(form, "menuStrip1");
                ToolStripButton showMenutb = Priv.Get<ToolStripButton>(form, "showMenutb");
                // Hiding the menu bar unchecks its item and shows showMenutb, which is the only
                // way back. Clicking showMenutb reverses all three changes.
                menuBar.PerformClick();
                Assert.False(menu.Visible);
                Assert.False(menuBar.Checked);
                Assert.True(showMenutb.Visible);
                showMenutb.PerformClick();
                Assert.True(menu.Visible);
                Assert.True(menuBar.Checked);
                Assert.False(showMenutb.Visible);
                ToolStripMenuItem askDelete = Priv.Get<ToolStripMenuItem>(form, "是否删除提示ToolStripMenuItem");
                // One click on the delete-prompt option leaves it unchecked.
                askDelete.PerformClick();
                Assert.False(askDelete.Checked);
            }
        }

        [Fact]
        public void FileManagerHandsTheWorkingFolderToXdgOpen()
        {
            // data/opener/xdg-open stands in for the system's opener and writes its arguments to XDG_OPEN_ARGS.
            string args = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string path = Environment.GetEnvironmentVariable("PATH");
            // The opener folder sits next to the sample skin folder and goes first on PATH, joined
            // with ':' as on Unix, so the form's call to xdg-open finds it first.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Path.GetDirectoryName(SampleSkin.Folder), "opener") + ":" + path);
            Environment.SetEnvironmentVariable("XDG_OPEN_ARGS", args);
            try
            {
                using (mmpSkinManager form = SampleSkin.Open())
                {
                    Priv.Get<ToolStripButton>(form, "btnFileManager").PerformClick();
                    // Waits up to 100 polls of 50 ms, five seconds in all, for the file to appear.
                    // It then waits 100 ms more so the writer can finish before the file is read.
                    for (int i = 0; i < 100 && !File.Exists(args); i++) System.Threading.Thread.Sleep(50);
                    System.Threading.Thread.Sleep(100);
                    // The expected content is the working folder followed by one newline, a single
                    // argument.
                    Assert.Equal(Priv.Get<string>(form, "xmlskinpath") + "\n", File.ReadAllText(args));
                }
            }
            finally
            {
                // The finally block restores PATH and deletes the arguments file even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(args);
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersionModally()
        {
            using (mmpSkinManager form = new mmpSkinManager())
            {
                form.Show();
                string shown = null;
                bool modal = false;
                // PerformClick does not return while the about box is open, so this timer, ticking
                // in the dialog's message loop, reads and closes it. The asserts run only after
                // PerformClick returns.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is aboutThisSoftware)
                        {
                            timer.Stop();
                            modal = open.Modal;
                            // shown starts null, and += joins each top-level control's text with
                            // '|', so Contains can find the name and version in any of them.
                            foreach (Control c in open.Controls) shown += c.Text + "|";
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                Priv.Get<ToolStripMenuItem>(form, "关于本皮肤编辑器ToolStripMenuItem").PerformClick();
                timer.Dispose();
                Assert.True(modal);
                Assert.Contains("mmpSkinmanager", shown);
                // The version shown must match the main assembly's version, written by
                // Version.ToString.
                Assert.Contains(typeof(mmpSkinManager).Assembly.GetName().Version.ToString(), shown);
            }
        }
    }
}
