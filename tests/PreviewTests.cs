/*
 * Checks the preview in the work area for the sample skin. Selecting a window node builds controls
 * inside panelForMove at the areas stored in the XML 元件区域 attributes. Drags, resize handles, arrow
 * keys and grid edits must then write changed areas back to both the property objects and the XML.
 * The helpers raise Control's protected On-methods by reflection, as input would, and turn
 * "x,y,w,h" strings into rectangles for comparison. The last tests check how a button's four looks
 * are built and that broken values still draw.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace mmpSkinmanager.Tests
{
    public class PreviewTests
    {
        /// <summary>Selects the node of this name in the tree, which shows its preview.</summary>
        static TreeNode Select(mmpSkinManager form, string name)
        {
            TreeView tree = Priv.Get<TreeView>(form, "treeView1");
            // Find searches every level by node Name, and [0] throws if no node has the name.
            tree.SelectedNode = tree.Nodes.Find(name, true)[0];
            return tree.SelectedNode;
        }

        static Control Find(mmpSkinManager form, string name)
        {
            // Searches all nested controls of panelForMove, so parts inside a panel are found too.
            return Priv.Get<Panel>(form, "panelForMove").Controls.Find(name, true)[0];
        }

        /// <summary>Shows a window and clicks one of its parts, which selects it.</summary>
        static Control Pick(mmpSkinManager form, string window, string part)
        {
            Select(form, window);
            Control c = Find(form, part);
            Raise(c, "OnClick", EventArgs.Empty);
            return c;
        }

        /// <summary>Raises one of a control's events as the user's mouse or keyboard does.</summary>
        static void Raise(Control c, string on, EventArgs e)
        {
            // The name must be a non-public instance method of Control, such as OnClick or
            // OnMouseMove. Calling it runs the control's handlers as real input would.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>Presses the mouse on a control, moves it by (dx,dy) and lets go.</summary>
        static void Drag(Control c, int dx, int dy)
        {
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // The move reports (dx,dy) after a press at (0,0), so that position is the drag
            // distance.
            Raise(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, dx, dy, 0));
            Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, dx, dy, 0));
        }

        static Rectangle Area(string area)
        {
            int[] v = Array.ConvertAll(area.Split(','), int.Parse);
            // "30,40,50,25" becomes left 30, top 40, width 50 and height 25. A string with fewer
            // than four numbers, or one that is not numeric, throws here.
            return new Rectangle(v[0], v[1], v[2], v[3]);
        }

        static string XmlArea(mmpSkinManager form, string path)
        {
            return ((XmlElement)Priv.Get<XmlDocument>(form, "xmlDoc").SelectSingleNode(path)).GetAttribute("元件区域");
        }

        [Fact]
        public void TheMainWindowShowsEachPartAtItsAreaUnderItsKey()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                TreeNode main = Select(form, "mfprop");
                XmlDocument xml = Priv.Get<XmlDocument>(form, "xmlDoc");
                Control win = Find(form, "mfprop");
                Assert.Equal(Area(XmlArea(form, (string)main.Tag)), win.Bounds);
                int parts = 0;
                foreach (TreeNode node in main.Nodes)
                {
                    string area = ((XmlElement)xml.SelectSingleNode((string)node.Tag)).GetAttribute("元件区域");
                    // GetAttribute returns "" when the attribute is missing. Such nodes are
                    // skipped and not counted.
                    if (area == "") continue;
                    Control part = win.Controls.Find(node.Name, false)[0];
                    Assert.Equal(Area(area), part.Bounds);
                    parts++;
                }
                // The sample's main window has 19 parts with areas.
                Assert.Equal(19, parts);
                // A panel holds its own parts, and a frame made of sub-areas one control for each.
                Assert.Equal(Area(XmlArea(form, "皮肤文件/对话集/主体控制/前置面板/现时框框")), Find(form, "mfsiCTprop").Bounds);
                Control user = Find(form, "mfuserprop");
                XmlElement login = (XmlElement)xml.SelectSingleNode("皮肤文件/对话集/主体控制/用户面板/登录框框");
                Assert.Equal(Area(login.GetAttribute("账号区域")), user.Controls.Find("mfuserloginpropA", false)[0].Bounds);
                Assert.Equal(Area(login.GetAttribute("密码区域")), user.Controls.Find("mfuserloginpropP", false)[0].Bounds);
            }
        }

        [Fact]
        public void DraggingAPartWritesItsNewAreaToItsObjectAndItsElement()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                Control button = Pick(form, "mfprop", "mfclosebtn");
                Rectangle before = button.Bounds;
                Drag(button, 3, 4);
                // A drag of (3,4) keeps the size. For example, a button at 10,5 that is 16x16 is
                // expected to read "13,9,16,16".
                string moved = (before.X + 3) + "," + (before.Y + 4) + "," + before.Width + "," + before.Height;
                btnProperty prop = Priv.Get<System.Collections.Generic.Dictionary<string, btnProperty>>(form, "btnDict")["mfclosebtn"];
                Assert.Equal(moved, prop.Area);
                Assert.Equal(moved, XmlArea(form, "皮肤文件/对话集/主体控制/关闭按钮"));
                // The dragged part must also be the object shown in the grid.
                Assert.Same(prop, Priv.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject);
            }
        }

        [Fact]
        public void AHandleResizesAPartByThePointerAndAnArrowKeyMovesItOnePixel()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                form.Show();
                Control time = Pick(form, "mfsiprop", "mfsiCTprop");
                Application.DoEvents();
                Rectangle before = time.Bounds;
                // The size follows the pointer measured from the handle, whatever position the move reports.
                Label corner = Priv.Get<Label[]>(form, "lbl")[4];
                // The pointer is placed 7,6 inside the handle. The size follows the real cursor,
                // so the reported 90,90 is ignored and the part grows by 7 by 6.
                Cursor.Position = corner.PointToScreen(new Point(7, 6));
                Raise(corner, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Raise(corner, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, 90, 90, 0));
                Raise(corner, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 90, 90, 0));
                string resized = before.X + "," + before.Y + "," + (before.Width + 7) + "," + (before.Height + 6);
                Assert.Equal(resized, XmlArea(form, "皮肤文件/对话集/主体控制/前置面板/现时框框"));

                // An arrow key reaches the form as a WM_KEYDOWN while the pointer is over the work area.
                Cursor.Position = time.PointToScreen(new Point(2, 2));
                // The key goes in WParam. PreProcessMessage returning true means the form handled
                // the key itself.
                Message key = Message.Create(form.Handle, 0x100, (IntPtr)Keys.Right, IntPtr.Zero);
                Assert.True(form.PreProcessMessage(ref key));
                Assert.Equal(new Point(before.X + 1, before.Y), time.Location);
                // The nudge is written with the next release.
                Drag(time, 0, 0);
                Assert.Equal((before.X + 1) + "," + before.Y + "," + (before.Width + 7) + "," + (before.Height + 6),
                    XmlArea(form, "皮肤文件/对话集/主体控制/前置面板/现时框框"));

                // The top-left handle moves the left and top edges and keeps the right and bottom ones where they were.
                Rectangle nudged = time.Bounds;
                Label topLeft = Priv.Get<Label[]>(form, "lbl")[0];
                Cursor.Position = topLeft.PointToScreen(new Point(-5, -4));
                Raise(topLeft, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Raise(topLeft, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, -5, -4, 0));
                // Checked during the move, before release: the left and top edges shift by -5 and
                // -4.
                Assert.Equal(Rectangle.FromLTRB(nudged.X - 5, nudged.Y - 4, nudged.Right, nudged.Bottom), time.Bounds);
                // The release ends the resize so the form is not left in the middle of a drag.
                Raise(topLeft, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, -5, -4, 0));
            }
        }

        [Fact]
        public void AGridEditOfAnAreaRedrawsThePartAtItsNewPlace()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                // A drag of zero picks the close button for the grid without moving it.
                Drag(Pick(form, "mfprop", "mfclosebtn"), 0, 0);
                PropertyGrid grid = Priv.Get<PropertyGrid>(form, "propertyGrid1");
                GridItem item = grid.SelectedGridItem;
                while (item.Parent != null) item = item.Parent;
                item = FindItem(item, "元件区域");
                string old = (string)item.Value;
                // The value is set through the descriptor before the handler runs, as the grid
                // does, and the handler gets the old value.
                item.PropertyDescriptor.SetValue(grid.SelectedObject, "30,40,50,25");
                Priv.Call(form, "PropertyGrid1_PropertyValueChanged", grid, new PropertyValueChangedEventArgs(item, old));
                Assert.Equal("30,40,50,25", XmlArea(form, "皮肤文件/对话集/主体控制/关闭按钮"));
                Assert.Equal(new Rectangle(30, 40, 50, 25), Find(form, "mfclosebtn").Bounds);
            }
        }

        static GridItem FindItem(GridItem item, string label)
        {
            // Searches depth first, returns the first item with the label, and returns null when
            // none has it.
            if (item.Label == label) return item;
            foreach (GridItem child in item.GridItems)
            {
                GridItem found = FindItem(child, label);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void AButtonsFourLooksComeFromItsBackgroundAndItsThreePictures()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                Select(form, "mfclosebtn");
                Bitmap pics = new Bitmap(Path.Combine(SampleSkin.Folder, "按钮.bmp"));
                string[] looks = { "btnNPic", "btnPPic", "btnHPic", "btnDPic" };
                // For i = 2, the sample's pixel (40,8), inside the third 16x16 picture, must match
                // the look's centre pixel (40,10).
                for (int i = 0; i < looks.Length; i++)
                {
                    PictureBox look = Priv.Get<PictureBox>(form, looks[i]);
                    Assert.Same(Priv.Get<Panel>(form, "panelForMove"), look.Parent);
                    // Each look is 80x20, the size of the close button in the sample.
                    Assert.Equal(new Size(80, 20), look.Image.Size);
                    // The sample's 16x16 pictures sit side by side in 按钮.bmp, each stretched over the button.
                    Assert.Equal(pics.GetPixel(16 * i + 8, 8).ToArgb(), ((Bitmap)look.Image).GetPixel(40, 10).ToArgb());
                }
            }
        }

        [Fact]
        public void MissingAndMalformedValuesDrawThePartPlainly()
        {
            using (mmpSkinManager form = SampleSkin.Open())
            {
                staticframeProperty title = Priv.Get<staticframeProperty>(form, "mftitleprop");
                // A three-number area, a colour channel above 255, font and background numbers the
                // skin lacks, a non-numeric line width, a null colour and a short background area
                // must all still draw without throwing.
                title.Area = "185,25,80";
                title.FontColor = "ARGB(300,0,0,0)";
                title.FontID = "99";
                BgProperty bg = Priv.Get<BgProperty>(form, "mftitlebgprop");
                bg.BgStyle = "图片填充";
                bg.BgID = "99";
                BdProperty bd = Priv.Get<BdProperty>(form, "mftitlebdprop");
                bd.LineWid = "x";
                bd.LineColor = null;
                Priv.Get<BgProperty>(form, "mfbgprop").BgArea = "0,0,abc";
                Select(form, "mfprop");
                // The title's unusable three-number area falls back to 0,0,20,20.
                Assert.Equal(new Rectangle(0, 0, 20, 20), Find(form, "mftitleprop").Bounds);
                Select(form, "mftitlebgprop");
                // Selecting the title's background and then the title itself must not throw with
                // these values either.
                Select(form, "mftitleprop");
            }
        }
    }
}
