using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Ionic.Zip;
using Xunit;

namespace mmpSkinmanager.Tests
{
    public class SkinPackageTests
    {
        static string[] Texts(TreeNode node)
        {
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        static GridItem Find(GridItem item, string label)
        {
            if (item.Label == label) return item;
            foreach (GridItem child in item.GridItems)
            {
                GridItem found = Find(child, label);
                if (found != null) return found;
            }
            return null;
        }

        static XmlDocument PackedXml(string mgp)
        {
            XmlDocument doc = new XmlDocument();
            using (ZipFile zip = ZipFile.Read(mgp))
            using (Stream xml = zip["skin.xml"].OpenReader())
            {
                doc.Load(xml);
            }
            return doc;
        }

        [Fact]
        public void OpeningTheSampleFillsTheTreeAndEachPartFromItsXml()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                TreeNode root = Priv.Get<TreeView>(form, "treeView1").Nodes[0];
                Assert.Equal("skininfo", root.Name);
                Assert.Equal(new[] { "图片库", "字体库", "字体配置集", "播放器主界面", "播放歌曲列表界面", "均衡器界面", "歌词界面", "迷你图标", "迷你歌词" }, Texts(root));
                Assert.Equal(new[] { "背景", "边框", "编词框", "歌词框", "标题框", "信息框", "关闭按钮", "编词控制栏" }, Texts(root.Nodes[6]));
                // Images: Name 编号, Text the file, Tag its path in the working folder, in picListprop's order.
                TreeNode image = root.Nodes[0].Nodes[2];
                Assert.Equal("3", image.Name);
                Assert.Equal("按钮.bmp", Priv.Get<List<picProperty>>(form, "picListprop")[2].Name);
                Assert.True(File.Exists((string)image.Tag));
                Assert.Equal("示例皮肤", Priv.Get<skinProperty>(form, "skininfo").Name);

                // A button is one leaf whose object reads its own, background and image elements.
                TreeNode close = root.Nodes.Find("mfclosebtn", true)[0];
                Assert.Empty(close.Nodes);
                btnProperty btn = Priv.Get<Dictionary<string, btnProperty>>(form, "btnDict")["mfclosebtn"];
                Assert.Equal(new[] { "175,22,80,20", "图片填充", "无边框", "16,0,16,16", "48,0,16,16" },
                    new[] { btn.Area, btn.BgStyle, btn.BdStyle, btn.pPicArea, btn.dPicArea });
                Assert.Equal("皮肤文件/对话集/主体控制/关闭按钮", Priv.Get<Dictionary<string, string>>(form, "xmlpathDict")["mfclosebtn"]);
                // A window's transparency comes from its 窗体扩展 child, a special area from its own label.
                Assert.Equal("254", Priv.Get<mainframeProperty>(form, "mfprop").FrameAlpha);
                Assert.Same(Priv.Get<BgProperty>(form, "mftitlebgprop"), Priv.Get<Dictionary<string, BgProperty>>(form, "bgDict")["mftitlebgprop"]);
                Assert.Equal("20,260,200,80", Priv.Get<eqframeProperty>(form, "eqprop").Volarea);
                Assert.True(Priv.Get<ToolStripButton>(form, "savetb").Enabled);
            }
        }

        [Fact]
        public void DeleteAndExportWaitForASelectionAfterEachOpen()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                ToolStripMenuItem delete = Priv.Get<ToolStripMenuItem>(form, "删除ToolStripMenuItem");
                string[] perNode = { "删除ToolStripMenuItem", "导出图片toolStripMenuItem1", "toolStripMenuItem11" };
                Assert.All(perNode, item => Assert.False(Priv.Get<ToolStripMenuItem>(form, item).Enabled, item));
                TreeView tree = Priv.Get<TreeView>(form, "treeView1");
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.True(delete.Enabled);
                // A second skin's tree has nothing selected either.
                string mgp = SampleSkin.Build();
                Priv.Call(form, "openSkin", mgp);
                File.Delete(mgp);
                Assert.All(perNode, item => Assert.False(Priv.Get<ToolStripMenuItem>(form, item).Enabled, item));
            }
        }

        [Fact]
        public void AGridEditSavedIsThereOnReopenAndSaveAsWritesAPackageThatOpens()
        {
            string mgp = SampleSkin.Build();
            using (mmpSkinManager form = SampleSkin.Open(mgp))
            {
                // Select the button as a click does (propTag is what treeView1_AfterSelect keeps), and
                // keep the preview redraw out of the path.
                TreeView tree = Priv.Get<TreeView>(form, "treeView1");
                tree.SelectedNode = tree.Nodes[0].Nodes.Find("mfclosebtn", true)[0];
                Priv.Set(form, "propTag", tree.SelectedNode.Tag);
                Priv.Set(form, "ConNameForMove", "test");
                Priv.Get<Dictionary<string, mmpSkinManager.StrToShowFunDgt>>(form, "strToShowFun")["test"] = () => { };

                PropertyGrid grid = Priv.Get<PropertyGrid>(form, "propertyGrid1");
                btnProperty btn = Priv.Get<Dictionary<string, btnProperty>>(form, "btnDict")["mfclosebtn"];
                grid.SelectedObject = btn;
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                GridItem item = Find(root, "图片区域(按下)");
                object old = item.Value;
                item.PropertyDescriptor.SetValue(btn, "1,2,3,4");
                Priv.Call(form, "PropertyGrid1_PropertyValueChanged", grid, new PropertyValueChangedEventArgs(item, old));
                Assert.True(Priv.Get<bool>(form, "isxmlChanged"));

                Priv.Call(form, "保存ToolStripMenuItem_Click", null, System.EventArgs.Empty);
                Assert.False(Priv.Get<bool>(form, "isxmlChanged"));
                string saveAs = Path.ChangeExtension(mgp, ".copy.mgp");
                Priv.Call(form, "saveSkin", saveAs);
                Assert.Equal(saveAs, Priv.Get<string>(form, "openmgpfile"));
                foreach (string package in new[] { mgp, saveAs })
                {
                    Assert.Equal("1,2,3,4", ((XmlElement)PackedXml(package).SelectSingleNode("皮肤文件/对话集/主体控制/关闭按钮/按下图片")).GetAttribute("图片区域"));
                    using (mmpSkinManager reopened = SampleSkin.Open(package))
                    {
                        Assert.Equal("1,2,3,4", Priv.Get<Dictionary<string, btnProperty>>(reopened, "btnDict")["mfclosebtn"].pPicArea);
                    }
                    File.Delete(package);
                }
            }
        }

        [Fact]
        public void AFileThatIsNotASkinPackageIsRefusedAndTheOpenSkinStays()
        {
            string noSkin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mgp");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("other.xml", "<其他/>");
                zip.Save(noSkin);
            }
            string notZip = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mgp");
            File.WriteAllText(notZip, "not a zip");
            using (mmpSkinManager form = SampleSkin.Open())
            {
                string mgp = Priv.Get<string>(form, "openmgpfile");
                XmlDocument doc = Priv.Get<XmlDocument>(form, "xmlDoc");
                TreeNode root = Priv.Get<TreeView>(form, "treeView1").Nodes[0];
                foreach (string file in new[] { noSkin, notZip })
                {
                    Assert.False((bool)Priv.Call(form, "openSkin", file));
                    Assert.Equal(mgp, Priv.Get<string>(form, "openmgpfile"));
                    Assert.Same(doc, Priv.Get<XmlDocument>(form, "xmlDoc"));
                    Assert.Same(root, Priv.Get<TreeView>(form, "treeView1").Nodes[0]);
                    Assert.True(Directory.Exists(Priv.Get<string>(form, "skinPath")));
                }
            }
            File.Delete(noSkin);
            File.Delete(notZip);
        }

        [Fact]
        public void ClosingTheWindowRemovesItsWorkingFolder()
        {
            // Not SampleSkin.Open, whose form takes its folder along when disposed.
            string mgp = SampleSkin.Build();
            mmpSkinManager form = new mmpSkinManager();
            Assert.True((bool)Priv.Call(form, "openSkin", mgp));
            File.Delete(mgp);
            string folder = Priv.Get<string>(form, "skinPath");
            Assert.True(Directory.Exists(folder));
            form.Show();
            form.Close();
            Assert.False(Directory.Exists(folder));
        }
    }
}
