/*
 * Runs the skin editor's menu, toolbar, context-menu and picture-area commands. Most handlers jump
 * to one part of the skin by setting treeView1.SelectedNode through fixed child indices offset by
 * menuIndex, so they depend on the tree keeping that layout. The library commands import, export
 * and remove pictures, fonts and font configurations, keeping the files in xmlskinpath, the tree
 * nodes, the property lists and the elements of xmlDoc in step, and they set isxmlChanged. The
 * remaining handlers show or hide bars and panels, and start or end the area-selection mode on
 * pictureBox1 by attaching and detaching its mouse and Paint handlers.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
namespace mmpSkinmanager
{
	public partial class mmpSkinManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each handler like this one selects a single item node. Nodes[0] is the root,
		/// Nodes[menuIndex+3] is the group node, and the last index is the item within that group.
		/// For example, if menuIndex were 0, this would select Nodes[0].Nodes[3].Nodes[0]. Setting
		/// SelectedNode raises the TreeView's BeforeSelect and AfterSelect events, so selection
		/// handling runs just as it does for a click. If any level has fewer children than the
		/// index, the indexer throws ArgumentOutOfRangeException.
		/// </summary>
		private void 背景ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[0];
		}

		private void toolStripMenuItem13_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[1];
		}

		private void 标题框ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[2];
		}

		private void 信息框ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[3];
		}

		private void 关闭按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[4];
		}

		private void 最小化按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[5];
		}

		private void 迷你按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[6];
		}

		private void 播放按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[8];
		}

		private void 暂停按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[9];
		}

		private void 停止按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[10];
		}

		private void 上一按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[11];
		}

		private void 下一按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[12];
		}

		private void 播放列表按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[13];
		}

		private void 均衡器按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[14];
		}

		private void 歌词列表按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[15];
		}

		private void 进度条ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[17];
		}

		private void 音量条ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3].Nodes[18];
		}

		/// <summary>
		/// From here on the group node is menuIndex+4, and the item indices count again from 0
		/// inside it.
		/// </summary>
		private void 关闭按钮ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[3];
		}

		private void 列表按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[4];
		}

		private void 添加按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[5];
		}

		private void 删除按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[6];
		}

		private void 修改按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[7];
		}

		private void 排序按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[8];
		}

		private void 搜索按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[9];
		}

		private void 模式按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[10];
		}
		
		private void 幻灯片图片显示ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[11];
		}
		
		private void 歌曲列表ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[12];
		}
		
		private void 背景ToolStripMenuItem2_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[0];
		
		}

		private void toolStripMenuItem14_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[1];
			}

		private void 标题框ToolStripMenuItem2_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4].Nodes[2];
		}

		/// <summary>
		/// These handlers select items in the menuIndex+5 group. The item is chosen by its index
		/// alone, so a handler's name does not follow the item order. For example,
		/// toolStripMenuItem3 selects 13 and toolStripMenuItem5 selects 14.
		/// </summary>
		private void 关闭按钮ToolStripMenuItem2_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[4];
		}

		private void 配置按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[5];
		}

		private void 重置按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[6];
		}

		private void 开关按钮ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[7];
		}

		private void toolStripMenuItem2_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[8];
		}

		private void 平衡条ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[9];
		}

		private void 环绕条ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[10];
		}

		private void 音量滚动条ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[11];
		}

		private void toolStripMenuItem4_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[12];
		}

		private void toolStripMenuItem5_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[14];
		}

		private void toolStripMenuItem3_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[13];
		}

		private void toolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[0];
		}

		private void toolStripMenuItem15_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[1];
		}

		private void 静态框ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[2];
		}

		private void 信息框ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5].Nodes[3];
		}

		/// <summary>
		/// These handlers select items in the menuIndex+6 group.
		/// </summary>
		private void toolStripMenuItem6_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[6];
		}
		
		private void 进度条ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[7];
		}

		private void 背景ToolStripMenuItem3_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[0];
		}

		private void toolStripMenuItem16_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[1];
		}

		private void toolStripMenuItem17_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[2];
		}

		private void toolStripMenuItem18_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[3];
		}

		private void 标题框ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[4];
		}

		private void 信息框ToolStripMenuItem2_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6].Nodes[5];
		}
		
		/// <summary>
		/// These handlers select items in the menuIndex+7 group.
		/// </summary>
		private void 普通状态图标ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[2];
		}

		private void 填充图片ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[3];
		}

		private void 背景ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[0];
		}

		private void 边框ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[1];
		}

		private void toolStripMenuItem22_Click(Object sender, EventArgs e)
		{
			// This handler goes one level deeper. Child 4 of the menuIndex+7 group is itself a
			// group, and the final index selects an item inside it.
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[4].Nodes[3];
		}
		
		private void toolStripMenuItem21_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[4].Nodes[4];
		}
		
		private void toolStripMenuItem20_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[4].Nodes[5];
		}

		private void toolStripMenuItem19_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[4].Nodes[6];
		}

		private void 背景ToolStripMenuItem4_Click_1(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[4].Nodes[0];
		}

		private void 标题框ToolStripMenuItem3_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[4].Nodes[2];
		}

		private void 边框ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+7].Nodes[4].Nodes[1];
		}

		private void 背景ToolStripMenuItem5_Click(Object sender, EventArgs e)
		{
			// These handlers select items in the menuIndex+8 group.
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+8].Nodes[0];
		}

		private void 边框ToolStripMenuItem2_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+8].Nodes[1];
		}

		private void 信息框ToolStripMenuItem3_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+8].Nodes[2];
		}

		/// <summary>
		/// These handlers select a whole group node, not an item inside it. The offsets +3 to +6
		/// are the same groups the item handlers above use.
		/// </summary>
		private void mfMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+3];
		}

		private void pfMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+4];
		}

		private void eqMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+5];
		}

		private void lfMenuItem_Click(Object sender, EventArgs e)
		{
			treeView1.SelectedNode=treeView1.Nodes[0].Nodes[menuIndex+6];
		}

		private void btnPrepSkin_Click(Object sender, EventArgs e)
		{
			// Selects the root node of the skin tree itself.
			treeView1.SelectedNode=treeView1.Nodes[0];
		}

		private void 退出ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// Closing goes through FormClosing and FormClosed, so a changed skin is offered for
			// saving and the working folder is removed.
			this.Close();
		}

		private void btnFileManager_Click(Object sender, EventArgs e)
		{
			// Passes the skin's working folder, xmlskinpath, to openWithSystem.
			openWithSystem(xmlskinpath);
		}

		private void 菜单栏ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// Hiding the menu bar makes showMenutb and its separator visible, so the bar can be
			// brought back later. showMenutb_Click restores the same state as checking this item
			// again. The item's Checked flag is flipped by hand here and is the only record of
			// whether the menu bar is visible.
			if(菜单栏ToolStripMenuItem.Checked==true)
			{
				菜单栏ToolStripMenuItem.Checked=false;
				menuStrip1.Visible=false;	
				showMenutb.Visible=true;
				toolStripSeparator17.Visible=true;
			}
			else
			{
				菜单栏ToolStripMenuItem.Checked=true;
				menuStrip1.Visible=true;
				showMenutb.Visible=false;
				toolStripSeparator17.Visible=false;
			}
			return;
		}

		private void 工具栏ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// Same toggle pattern as the menu bar, with the item's check state mirroring
			// toolStrip1.Visible.
			if(工具栏ToolStripMenuItem.Checked==true)
			{
				工具栏ToolStripMenuItem.Checked=false;
				toolStrip1.Visible=false;	
			}
			else
			{
				工具栏ToolStripMenuItem.Checked=true;
				toolStrip1.Visible=true;
			}
			return;
		}

		private void 可视化工作区ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// Collapsing Panel1 of splitContainer2 hides the visual workspace. Expanding it brings
			// the panel back.
			if(可视化工作区ToolStripMenuItem.Checked==true)
			{
				可视化工作区ToolStripMenuItem.Checked=false;
				splitContainer2.Panel1Collapsed=true;
			}
			else
			{
				可视化工作区ToolStripMenuItem.Checked=true;
				splitContainer2.Panel1Collapsed=false;
			}
		}

		private void showMenutb_Click(Object sender, EventArgs e)
		{
			// Sets the same four properties that checking the menu-bar item sets, so the two ways
			// of restoring the bar end in the same state.
			menuStrip1.Visible=true;
			菜单栏ToolStripMenuItem.Checked=true;
			showMenutb.Visible=false;
			toolStripSeparator17.Visible=false;
		}

		private void 使用说明文档ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// If the help file is missing, the method does nothing. If opening the file throws, a
			// message box is shown instead and the exception goes no further.
			if(File.Exists(Application.StartupPath+"\\Docs\\help.pdf"))
			{
				try
				{
					openWithSystem(Path.Combine(Application.StartupPath,"Docs","help.pdf"));
				}
				catch(Exception)
				{
					MessageBox.Show("请确认当前操作系统是否支持阅读pdf格式文件.如果不支持,请先安装一个pdf阅读器或者访问官方网站获得帮助.","打开pdf格式文件错误",MessageBoxButtons.OK);
					return;
				}
			}
		}

		private void 关于本皮肤编辑器ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// ShowDialog blocks until the about box closes.
			aboutThisSoftware About=new aboutThisSoftware();
			About.ShowDialog();
		}

		private void treeView1_NodeMouseClick(Object sender, TreeNodeMouseClickEventArgs e)
		{
			if(e.Button!=MouseButtons.Right||e.Node.Level==0)
				return;
			// A right click selects the node first, since the menu commands act on the selected
			// item. A library node (Name images, fonts or fontsets) gets its library's menu and
			// each of its children the menu for one item; other nodes have none.
			treeView1.SelectedNode=e.Node;
			// The switch key is the node's own Name for a level-1 node, and the parent's Name plus
			// "/" for any deeper node. For example, a child of "fonts" gives "fonts/". Level 0 has
			// already returned, so Parent is never null here. A node two levels down takes its
			// direct parent's Name and therefore matches a case only if that parent is named like
			// a library.
			switch(e.Node.Level==1?e.Node.Name:e.Node.Parent.Name+"/")
			{
				case "images":rightM4ImgKu.Show(treeView1,e.Location);break;
				case "images/":rightMenu4Img.Show(treeView1,e.Location);break;
				case "fonts":rightM4FontKu.Show(treeView1,e.Location);break;
				case "fonts/":rightMenu4Font.Show(treeView1,e.Location);break;
				case "fontsets":rightM4FontsetKu.Show(treeView1,e.Location);break;
				case "fontsets/":rightM4Fontset.Show(treeView1,e.Location);break;
			}
		}

		private void 导入图片ToolStripMenuItem3_Click(Object sender, EventArgs e)
		{
			importApic();
		}

		private void 导出所有图片ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			exportAllPic();
		}
		
		/// <summary>
		/// Only the folder of the chosen name is used: the text up to the last backslash. Each
		/// picture node's Tag file is copied there under the node's Text, overwriting any file with
		/// the same name. For example, choosing a name ending in \out\x.jpg copies node a.bmp to
		/// \out\a.bmp, so the typed name only serves to pick the folder. Find throws
		/// IndexOutOfRangeException if no node is named "images".
		/// </summary>
		private void exportAllPic()
		{
			exportPicDlg.FileName="默认名称";
			exportPicDlg.Title="导出所有图片";
			exportPicDlg.Filter="图像文件 (*.BMP;*.JPG)|*.BMP;*.JPG";
			DialogResult result = exportPicDlg.ShowDialog();
			if(result==DialogResult.OK)
			{
				foreach(TreeNode node in treeView1.Nodes.Find("images",true)[0].Nodes)
				{
					File.Copy((string)node.Tag,exportPicDlg.FileName.Substring(0,exportPicDlg.FileName.LastIndexOf("\\"))+"\\"+node.Text,true);
				}
			}
		}
	
		private void 移除所有图片ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			delAllPic();
		}

		private void delAllPic()
		{
			// A Yes/No prompt appears only while 是否删除提示ToolStripMenuItem is checked. No, or any
			// other result, leaves the library untouched.
			if(是否删除提示ToolStripMenuItem.Checked==true)
			{
				switch(MessageBox.Show("是否从图片库中移除所有图片？","提示",MessageBoxButtons.YesNo))
				{
					case DialogResult.Yes:delAllthePic();break;
					case DialogResult.No:break;
					default:break;
				}
			}
			else
			{
				delAllthePic();
			}
		}

		/// <summary>
		/// The files are deleted through the paths in the nodes' Tags before the nodes are cleared,
		/// because the Tags are the only record here of where the files are. Nodes[0].Nodes[0] is
		/// assumed to be the same "images" node that Find returns. XmlNode.RemoveAll also drops the
		/// element's attributes, not only its children.
		/// </summary>
		private void delAllthePic()
		{
			picListprop.Clear();
			propertyGrid1.SelectedObject=null;
			pictureBox1.Image=null;
			for(int i=0;i<treeView1.Nodes.Find("images",true)[0].Nodes.Count;i++)
			{
				File.Delete((string)treeView1.Nodes.Find("images",true)[0].Nodes[i].Tag);
			}
			treeView1.Nodes[0].Nodes[0].Nodes.Clear();
			xmlDoc.SelectSingleNode("皮肤文件/图片集").RemoveAll();
			showAllPicList();
			isxmlChanged=true;
		}

		private void 导入字体ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			importAfont();
		}
		
		private void importAfont()
		{
			// Returns at once when no skin is loaded, meaning openFile or xmlDoc is null.
			if(openFile==null)
				return;
			if(xmlDoc==null)
				return;
			openFileDialog1.FileName=null;
			openFileDialog1.Title="导入字体";
			openFileDialog1.Filter="字体文件(*.TTF; *.FON; *.TTC)|*.TTF; *.FON; *.TTC";
			
			if(openFileDialog1.ShowDialog()==DialogResult.OK)
			{
				string file = openFileDialog1.FileName;//导入字体路径
				string name = Path.GetFileName(file);//字体名称
				File.Copy(file,xmlskinpath+"\\"+name,true);//复制到等价路径
				// From here on only the copy inside the skin folder is used. It becomes the node's
				// Tag, and the XML element records just its file name. Importing the same name
				// twice overwrites the file, but it still adds a second element, list entry and
				// node.
				file=xmlskinpath+"\\"+name;

				// The document must already contain 皮肤文件/字体集. Otherwise SelectSingleNode returns
				// null and AppendChild fails.
				XmlNode xmlNode = xmlDoc.SelectSingleNode("皮肤文件/字体集");
				XmlElement xmlElement = xmlDoc.CreateElement("字体");
				xmlElement.SetAttribute("文件名",name);
				xmlNode.AppendChild(xmlElement);
				fontProperty font = new fontProperty(name);
				fontListprop.Add(font);
				
				//添加列表框项
				TreeNode node = new TreeNode();
				node.Text=name;
				node.Tag=xmlskinpath+"\\"+node.Text;
				treeView1.Nodes.Find("fonts",true)[0].Nodes.Add(node);
				
				isxmlChanged=true;
				showAllFontList();
			}
		}
		private void 导出所有字体ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			exportAllFont();
		}
		
		private void exportAllFont()
		{
			// Reuses exportPicDlg with the same folder-only rule as exportAllPic. Each font is
			// copied under its node Text, and existing files are overwritten.
			exportPicDlg.FileName="默认名称";
			exportPicDlg.Title="导出所有字体";
			exportPicDlg.Filter="字体文件(*.TTF; *.FON; *.TTC)|*.TTF; *.FON; *.TTC";
			DialogResult result = exportPicDlg.ShowDialog();
			if(result==DialogResult.OK)
			{
				foreach(TreeNode node in treeView1.Nodes.Find("fonts",true)[0].Nodes)
				{
					File.Copy((string)node.Tag,exportPicDlg.FileName.Substring(0,exportPicDlg.FileName.LastIndexOf("\\"))+"\\"+node.Text,true);
				}
			}
		}

		private void 移除所有字体ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			delAllFont();
		}

		private void delAllFont()
		{	
			// Same confirmation pattern as delAllPic, governed by the same check item.
			if(是否删除提示ToolStripMenuItem.Checked==true)
			{
				switch(MessageBox.Show("是否从字体库中移除所有字体？","提示",MessageBoxButtons.YesNo))
				{
					case DialogResult.Yes:delAlltheFont();break;
					case DialogResult.No:break;
					default:break;
				}
			}
			else
			{
				delAlltheFont();
			}
		}

		private void delAlltheFont()
		{
			// Assumes the fonts library is the root's second child, Nodes[1], which is the node
			// Find("fonts") also returns. Files are deleted through the Tag paths before the nodes
			// are cleared.
			fontListprop.Clear();
			propertyGrid1.SelectedObject=null;
			allPicimgList.Images.Clear();
			allPicList.Items.Clear();
			for(int i=0;i<treeView1.Nodes.Find("fonts",true)[0].Nodes.Count;i++)
			{
				File.Delete((string)treeView1.Nodes.Find("fonts",true)[0].Nodes[i].Tag);
			}
			treeView1.Nodes[0].Nodes[1].Nodes.Clear();
			xmlDoc.SelectSingleNode("皮肤文件/字体集").RemoveAll();
			isxmlChanged=true;
		}

		private void 导入字体ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			importAfont();
		}
	
		private void 导出字体ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			exportThisFont();
		}
		
		private void exportThisFont()
		{
			// Does nothing unless Currentfile holds a path. Otherwise that one file is copied to
			// exactly the chosen name, overwriting it.
			if(Currentfile!=null)
			{
				exportPicDlg.FileName="";
				exportPicDlg.Title="导出字体...";
				exportPicDlg.Filter="字体文件(*.TTF)|*.TTF|字体文件(*.FON)|*.FON|字体文件(*.TTC)|*.TTC";
				DialogResult result = exportPicDlg.ShowDialog();
				if(result==DialogResult.OK)
				{
					File.Copy(Currentfile,exportPicDlg.FileName,true);
				}
			}
		}

		private void 移除字体ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			delThisFont();
		}
		
		private void delThisFont()
		{
			// Same confirmation pattern as the other removals.
			if(是否删除提示ToolStripMenuItem.Checked==true)
			{
				switch(MessageBox.Show("是否从字体库中移除字体？","提示",MessageBoxButtons.YesNo))
				{
					case DialogResult.Yes:delTheFont();break;
					case DialogResult.No:break;
					default:break;
				}
			}
			else
			{
				delTheFont();
			}
		}
		
		private void delTheFont()
		{
			if(Currentfile==null)
				return;
			// CurrentIndex is read once, before anything is removed. The same position is then
			// used for fontListprop and for the fonts node's children, so both must keep the same
			// order.
			int currentNode=CurrentIndex;//当前选择字体索引
		
			fontListprop.RemoveAt(currentNode);
			propertyGrid1.SelectedObject=null;
			
			elemList=xmlDoc.SelectSingleNode("皮肤文件/字体集").ChildNodes;
			// The property-list entry has already been removed by this point. The XML element,
			// tree node and file are removed only when an element's 文件名 attribute equals str, and
			// the break limits this to the first match.
			for(int i=0;i<elemList.Count;i++)
			{
				xmlElt=(XmlElement)elemList[i];
				if(xmlElt.GetAttribute("文件名")==str)
				{
					elemList[i].ParentNode.RemoveChild(elemList[i]);	//删除XML节点
					//删除节点
					treeView1.BeginUpdate();
					// The path is read from the Tag before the node is removed, because afterwards
					// it can no longer be reached by index.
					string data=(string)treeView1.Nodes[0].Nodes[1].Nodes[currentNode].Tag;//获得删除对象的源文件路径
					treeView1.Nodes[0].Nodes[1].Nodes.RemoveAt(currentNode);		//删除字体主节点
					treeView1.EndUpdate();
					filesWillbeDel=data;
					// If the delete fails, for example because the file is in use, the empty catch
					// lets the removal finish. The entry is then gone from the skin, but the file
					// stays on disk.
					try
					{
						delFontWilldel();	//删除该字体源文件
					}
					catch
					{
					}
					isxmlChanged=true;
					break;
				}
			}	
		}
		
		private void delFontWilldel()
		{
			// Deletes the pending file. The field is cleared only when File.Delete returns, so
			// after a failure the path stays in filesWillbeDel.
			if(filesWillbeDel==null)
				return;
			File.Delete(filesWillbeDel);
			filesWillbeDel=null;	
		}

		private void toolStripMenuItem12_Click(Object sender, EventArgs e)
		{
			importAfont();
		}

		private void toolStripMenuItem11_Click(Object sender, EventArgs e)
		{
			exportThisFont();
		}

		private void 添加字体配置ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			addAFontset();
		}
		
		private void addAFontset()
		{
			// On OK with a non-null FontsetValue, three parts are added in step: a tree node under
			// "fontsets", a 配置 element with 编号 and 数据 attributes, and a fontsetProperty. The ID
			// comes from getFontsetID. Unlike picture and font nodes, the Tag is an XPath rather
			// than a file path. An OK with a null value adds nothing but still refreshes the list.
			setFontset setfontset = new setFontset();
			if(setfontset.ShowDialog()==DialogResult.OK)
			{
				if(setfontset.FontsetValue!=null)
				{
					string id =getFontsetID();
					string fontsetValue = setfontset.FontsetValue;
					fontsetProperty fontset;
					//创建并添加到列表项
					TreeNode newNode = new TreeNode();
					newNode.Text=id;
					newNode.Tag="皮肤文件/字体配置集/配置";
					treeView1.Nodes.Find("fontsets",true)[0].Nodes.Add(newNode);
						
					XmlNode fontsetNode = xmlDoc.SelectSingleNode("皮肤文件/字体配置集");
					
					XmlElement fontsetElement = xmlDoc.CreateElement("配置");
					fontsetElement.SetAttribute("编号",id);
					fontsetElement.SetAttribute("数据",fontsetValue);
					fontsetNode.AppendChild(fontsetElement);
					
					fontset = new fontsetProperty(id,fontsetValue);
					fontsetListprop.Add(fontset);
					isxmlChanged=true;
				}		
				showAllFontsetList();
			}
		}
		
		private void 删除字体配置ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			delThisFontset();
		}

		private void delThisFontset()
		{
			if(是否删除提示ToolStripMenuItem.Checked==true)
			{
				switch(MessageBox.Show("是否从字体配置集中删除该配置？","提示",MessageBoxButtons.YesNo))
				{
					case DialogResult.Yes:delTheFontset();break;
					case DialogResult.No:break;
					default:break;
				}
			}
			else
			{
				delTheFontset();
			}
		}
		
		private void delTheFontset()
		{
			// The element is matched by its 编号 attribute against str, and only the first match is
			// removed. Nodes[0].Nodes[2] is assumed to be the fontsets library. isxmlChanged is
			// set up front, before any match is looked for.
			int currentNode=CurrentIndex;
			isxmlChanged=true;
			propertyGrid1.SelectedObject=null;
			showFontPic.Text=null;
			
			fontsetListprop.RemoveAt(currentNode);
			
			elemList=xmlDoc.SelectSingleNode("皮肤文件/字体配置集").ChildNodes;
			for(int i=0;i<elemList.Count;i++)
			{
				xmlElt=(XmlElement)elemList[i];
				if(xmlElt.GetAttribute("编号")==str)
				{
					elemList[i].ParentNode.RemoveChild(elemList[i]);	//删除XML节点
		
					//删除节点
					treeView1.BeginUpdate();
					treeView1.Nodes[0].Nodes[2].Nodes.RemoveAt(CurrentIndex);		//删除主节点
					treeView1.EndUpdate();
					break;
				}
			}
		}

		private void 添加字体配置ToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			addAFontset();
		}

		private void 删除所有字体配置ToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			delAllFontset();
		}

		private void delAllFontset()
		{
			
			if(是否删除提示ToolStripMenuItem.Checked==true)
			{
				switch(MessageBox.Show("是否从字体配置集中删除所有配置？","提示",MessageBoxButtons.YesNo))
				{
					case DialogResult.Yes:delAllTheFontset();break;
					case DialogResult.No:break;
					default:break;
				}
			}
			else
			{
				delAllTheFontset();
			}
		}

		private void delAllTheFontset()
		{
			// Font configurations have no files. They exist only as XML elements, tree nodes and
			// fontsetListprop entries, so clearing those three is the whole removal.
			fontsetListprop.Clear();
			propertyGrid1.SelectedObject=null;
			showFontPic.Text=null;
			treeView1.Nodes[0].Nodes[2].Nodes.Clear();
			xmlDoc.SelectSingleNode("皮肤文件/字体配置集").RemoveAll();
			showAllFontsetList();
			isxmlChanged=true;
		}

		private void selectAreabtn_Click(Object sender, EventArgs e)
		{
			// Checked means the button has just been switched on. The area mode then starts, and
			// pictureBox1.Image must be non-null because its size is read at once.
			if(selectAreabtn.Checked==true)
			{
				picInfoTxt.Text="尺寸:"+pictureBox1.Image.Width.ToString()+" x "+pictureBox1.Image.Height.ToString();
				// Zoom and pan are reset first, so each session starts at 1:1 with the top-left
				// corner showing, and the texts below show that.
				newPoint.X=0;
				newPoint.Y=0;
				zoom=1;
				// The text is built by appending "00%" to the zoom value, so this is correct only
				// for whole-number zooms (1 gives "100%").
				picZoomTxt.Text="缩放比例:"+zoom.ToString()+"00%";
				updateOrgPosTxt();
				toolTip.SetToolTip(this.pictureBox1,"按住左键不放选择区域");
				moveAreabtn.Enabled=true;
				zoomInbtn.Enabled=true;
				noZoombtn.Enabled=true;
				// Normal size mode together with the Paint handler lets the handler control
				// placement and scaling.
				pictureBox1.SizeMode=PictureBoxSizeMode.Normal;
				// These handlers are detached in cancelAreaSelect with new delegate instances.
				// That works because delegates compare equal when their target and method match.
				pictureBox1.MouseDown+=new MouseEventHandler(selectArea_MouseDown_Action);
				pictureBox1.MouseMove+=new MouseEventHandler(selectArea_MouseMove_Action);
				pictureBox1.MouseUp+=new MouseEventHandler(selectArea_MouseUp_Action);
				pictureBox1.Paint+=new PaintEventHandler(this.pictureBox1_Paint);
			}
			else
			{
				cancelAreaSelect();
			}	
		}

		/// <summary>
		/// Resets everything the area mode set: the texts, the selection rectangle and grip, the
		/// cursor and the grid button. It also ends move mode if it is active, detaches the
		/// handlers and disables the zoom and move buttons. Removing a handler that is not attached
		/// does nothing, so this can run even when move mode was never entered.
		/// </summary>
		private void cancelAreaSelect()
		{
			selectAreabtn.Checked=false;
			picZoomTxt.Text="";
			picInfoTxt.Text="";
			newPosition.Text="";
			orgPosition.Text="";
			SelectedImage=false;
			this._selectImageBounds=Rectangle.Empty;
			this.SelectImageRect=Rectangle.Empty;
			this.SizeGrip=SizeGrip.None;
			this.Cursor=this.SelectCursor;
			showNetbtn.Checked=false;
			HideDrawToolsControl();
			if(moveAreabtn.Checked==true)
			{
				moveAreabtn.Checked=false;
				orgPosition.Text="";
				pictureBox1.MouseMove-=new MouseEventHandler(moveArea_MouseMove_Action);
				pictureBox1.MouseDown-=new MouseEventHandler(moveArea_MouseDown_Action);
				pictureBox1.MouseUp-=new MouseEventHandler(moveArea_MouseUp_Action);
			}
			showNetbtn.Enabled=false;
			zoomInbtn.Enabled=false;
			noZoombtn.Enabled=false;
			zoomOutbtn.Enabled=false;
			moveAreabtn.Enabled=false;
			pictureBox1.MouseDown-=new MouseEventHandler(selectArea_MouseDown_Action);
			pictureBox1.MouseMove-=new MouseEventHandler(selectArea_MouseMove_Action);
			pictureBox1.MouseUp-=new MouseEventHandler(selectArea_MouseUp_Action);
			pictureBox1.Paint-=new PaintEventHandler(this.pictureBox1_Paint);
			// Once the custom Paint handler is gone, a size mode is chosen so the whole picture
			// shows. Zoom is used when the image is larger than the box in either direction, and
			// CenterImage otherwise. For example, a 400x100 image in a 300x300 box gets Zoom,
			// while 200x100 is centred.
			if(pictureBox1.Image!=null)
			{
				if(pictureBox1.Image.Width>pictureBox1.Width||pictureBox1.Image.Height>pictureBox1.Height)
				{
					pictureBox1.SizeMode=PictureBoxSizeMode.Zoom;
				}
				else
				{
					pictureBox1.SizeMode=PictureBoxSizeMode.CenterImage;
				}
				pictureBox1.Refresh();//刷新图片框
			}
		}
				
		private void pictureBox1_DoubleClick(Object sender, EventArgs e)
		{
			// On a shown picture the area tool starts, as checking selectAreabtn does.
			if(pictureBox1.Image!=null&&selectAreabtn.Enabled==true&&selectAreabtn.Checked==false)
			{
				selectAreabtn.Checked=true;
				selectAreabtn_Click(selectAreabtn,e);
			}
		}

		void pictureBox1_Paint(Object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;//获得Graphics对象
			// Nearest-neighbour sampling with half-pixel offset keeps enlarged pixels as sharp
			// blocks that line up with the grid drawn at the end.
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
			if (showNetbtn.Checked == true)//是否显示网格
			{
				// With the grid on, the offset is snapped to a multiple of the whole zoom, so grid
				// cells fall on source pixels. For example, with zoom 4, an X of 10 becomes
				// 10-2=8. Because C# % keeps the sign, -10 becomes -8. The grid therefore needs
				// zoom of at least 1, since (int)zoom of 0 makes % divide by zero.
				if (newPoint.X % (int)zoom != 0)
				{
					newPoint.X -= newPoint.X % (int)zoom;
				}
				if (newPoint.Y % (int)zoom != 0)
				{
					newPoint.Y -= newPoint.Y % (int)zoom;
				}
				orgPosition.Text = "[" + newPoint.X.ToString() + "," + newPoint.Y.ToString() + "," + imgWidth.ToString() + "," + imgHeight.ToString() + "]";
			}
			// The destination is the image size times zoom, truncated, placed at newPoint. For
			// example, a 30x20 image at zoom 3 placed at (8,4) fills 90x60 from (8,4).
			Rectangle rectDest = new Rectangle(0, 0, pictureBox1.Image.Width, pictureBox1.Image.Height);
			rectDest.X = newPoint.X;
			rectDest.Y = newPoint.Y;
			rectDest.Width = (int)(rectDest.Width * zoom);
			rectDest.Height = (int)(rectDest.Height * zoom);
			// PictureBox draws its Image before raising Paint, so the white fill hides that
			// unscaled copy before the scaled one is drawn.
			g.FillRectangle(System.Drawing.Brushes.White, pictureBox1.ClientRectangle);
			g.DrawImage(pictureBox1.Image, rectDest, new Rectangle(0, 0, pictureBox1.Image.Width, pictureBox1.Image.Height), GraphicsUnit.Pixel);

			// The selection is drawn only when it has area. The translucent fill appears only
			// while the mouse is down and either no selection is finished yet or a grip is being
			// dragged. The outline and grip squares are drawn every time.
			if (this.SelectImageRect.Width != 0 && this.SelectImageRect.Height != 0)
			{
				Rectangle rect = SelectImageRect;
				if (_mouseDown == true)
				{
					if (SelectedImage == false || SizeGrip != SizeGrip.None)
					{
						using (Brush brush = new SolidBrush(Color.FromArgb(90, Color.AliceBlue)))
						{
							g.FillRectangle(brush, rect);
						}
					}
				}
				using (Pen p = new Pen(Color.Black))
				{
					g.DrawRectangle(p, rect);
					using (Brush brush = new SolidBrush(Color.Chocolate))
					{
						foreach (Rectangle rectGrip in SizeGripRectList.Values)
						{
							g.FillRectangle(brush, rectGrip);
						}
					}
				}
			}
			// The grid is drawn last, so it lies over the picture and the selection. Its cell size
			// is the whole part of zoom, so at zoom 4 each 4x4 cell covers one source pixel.
			if(showNetbtn.Checked==true)
			{
				int width = (int)zoom;
				int height = (int)zoom;
				ControlPaint.DrawGrid(e.Graphics, pictureBox1.ClientRectangle, new Size(width,height), Color.Black);
			}
		}
	}
}
