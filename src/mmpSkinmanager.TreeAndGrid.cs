/*
 * Keeps the tree view, the property grid and the loaded skin XML document in step. Selecting a
 * tree node (treeView1_AfterSelect) resets the edit commands, stores the node's Name, Text and Tag
 * in the shared fields propName, str and propTag, and by node depth picks the object shown in
 * propertyGrid1 and the routine that draws the preview; nodes below the second level go through
 * showImageAndProp. Editing a grid value (PropertyGrid1_PropertyValueChanged) reads those same
 * fields, plus conName and xmlpathDict, to find the XML element behind the selection. It then
 * writes the new value to the attribute that the grid label maps to, sets isxmlChanged and redraws
 * through the strToShowFun delegate stored under ConNameForMove. An edit therefore relies on the
 * state left by the last selection, and a preview routine such as showSkinInfoImg must set
 * ConNameForMove for the redraw to reach the right view.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace mmpSkinmanager
{
    public partial class mmpSkinManager : Form
    {
        /// <summary>
        /// Runs after each grid edit in two stages. The first stage sets xmldocSelect: children of
        /// the images, fontsets and fonts nodes are found by an attribute value, and every other
        /// node is found by an XPath. The second stage compares the grid label against a long
        /// chain: some labels move the target to a child element or call a rename helper, and any
        /// label not in the chain becomes an attribute name on the element from the first stage.
        /// </summary>
        private void PropertyGrid1_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // propTag is copied from the selected node's Tag on every selection, so a selected
            // node whose Tag was null stops here before any XML lookup or write.
            if (propTag == null) return;
            // Holds the XPath of the element to edit. It is built from the selected node's Tag
            // string or, when conName is set, from the xmlpathDict entry for conName, sometimes
            // with a child element name appended.
            string conTag;

            // Only a level-0 node has no parent, and it goes to the XPath branch at the bottom.
            // The three collection parents are tested by node Name, not by the display text the
            // level-1 switch in treeView1_AfterSelect uses.
            if (treeView1.SelectedNode.Parent != null)
            {
                // An image child is located by comparing the element's 数据 attribute with str,
                // which is the node's Text as copied on selection.
                if (treeView1.SelectedNode.Parent.Name == "images")  //图片
                {
                    // Reads every child of the 图片集 element; the loop below takes the first one
                    // whose 数据 equals str.
                    elemList = xmlDoc.SelectSingleNode("皮肤文件/图片集").ChildNodes;
                    for (int i = 0; i < elemList.Count; i++)
                    {
                        xmlElt = (XmlElement)elemList[i];
                        if (xmlElt.GetAttribute("数据") == str)
                        {
                            // The element found here is the one the catch-all at the end of the
                            // label chain writes to, so the 编号 attribute for an image lands on
                            // this element.
                            xmldocSelect = elemList[i];

                            // Changing an image number needs a uniqueness check before anything is
                            // written. The chain below has no 编号 branch, so once this check passes
                            // the value is written by the catch-all as attribute 编号 on this
                            // element.
                            if (e.ChangedItem.Label == "编号")     //图片编号项
                            {
                                // The grid has already stored this value in
                                // picListprop[CurrentIndex], which is the object the grid shows,
                                // so it is read back from the event before that entry is reset.
                                string NewPicNum = (string)e.ChangedItem.Value;
                                picListprop[CurrentIndex].Number = treeView1.SelectedNode.Name; // the node's: Mono's grid gives the new value as e.OldValue
                                // A non-negative result from ispicListhas means the number is
                                // already taken. Because the entry was reset to the node's number
                                // just before, a rejected edit leaves the list entry at its
                                // earlier number.
                                if (ispicListhas(NewPicNum) >= 0)
                                {
                                    MessageBox.Show("该编号已经被使用!请换其他编号.", "提示", MessageBoxButtons.OK);
                                    // Returning here also skips the XML write, the isxmlChanged
                                    // flag and the preview refresh, so a rejected number leaves
                                    // the document untouched.
                                    return;
                                }

                                // The list entry takes the new number only after the duplicate
                                // check has passed.
                                picListprop[CurrentIndex].Number = NewPicNum;

                                // The node Name follows the new number, so a later search by node
                                // name finds it. propName keeps the old name until the node is
                                // selected again, because only treeView1_AfterSelect sets it.
                                treeView1.SelectedNode.Name = NewPicNum;
                            }

                            // Stops at the first matching element. If none matched, xmldocSelect
                            // keeps whatever the previous edit left in it.
                            break;
                        }
                    }
                }
                else if (treeView1.SelectedNode.Parent.Name == "fontsets") //字体配置集
                {
                    // A font-set child is matched by its 编号 attribute against str, following the
                    // same pattern as images.
                    elemList = xmlDoc.SelectSingleNode("皮肤文件/字体配置集").ChildNodes;
                    for (int i = 0; i < elemList.Count; i++)
                    {
                        xmlElt = (XmlElement)elemList[i];
                        // str starts as the node's Text and is updated at the end of this block,
                        // so a second ID edit in the same selection matches against the newly
                        // accepted ID.
                        if (xmlElt.GetAttribute("编号") == str)
                        {
                            xmldocSelect = elemList[i];

                            // An accepted 字体编号 edit runs this check and then also reaches the 字体编号
                            // branch of the chain below, which passes the old and new values to
                            // changeTheFontsetID; that branch has no SetAttribute call of its own.
                            if (e.ChangedItem.Label == "字体编号")     //字体编号项
                            {
                                // Read from the event because the grid has already stored it in
                                // fontsetListprop[CurrentIndex].
                                string NewFonttsetNum = (string)e.ChangedItem.Value;
                                fontsetListprop[CurrentIndex].ID = str; // the node's, as for images
                                // Duplicates are refused as for images. On refusal the entry keeps
                                // the ID that was restored from str.
                                if (isfontsetListhas(NewFonttsetNum) >= 0)
                                {
                                    MessageBox.Show("该编号已经被使用!请换其他编号.", "提示", MessageBoxButtons.OK);
                                    return;
                                }

                                // The new ID is committed to the list only after the uniqueness
                                // check.
                                fontsetListprop[CurrentIndex].ID = NewFonttsetNum;

                                // Unlike the image case, the tree node's Name is not changed here;
                                // only str moves to the new ID, and it stays so until the next
                                // selection resets it.
                                str = NewFonttsetNum;
                            }

                            // First matching font set wins; with no match xmldocSelect is not
                            // reassigned.
                            break;
                        }
                    }
                }
                else if (treeView1.SelectedNode.Parent.Name == "fonts") //字体: found by 文件名 in str, as images by 数据
                {
                    // The loop has no break, so if several fonts share the same 文件名 the last one
                    // becomes the target. With no match xmldocSelect is left unchanged.
                    foreach (XmlElement font in xmlDoc.SelectSingleNode("皮肤文件/字体集").ChildNodes)
                        if (font.GetAttribute("文件名") == str) xmldocSelect = font;
                }
                else
                {
                    // conName is set to null on every tree selection. When it has since been given
                    // a value, its xmlpathDict entry replaces the node's Tag as the XPath. For
                    // example, conName "k" with xmlpathDict["k"] equal to "A/B" selects the
                    // element at A/B whatever the node's Tag is.
                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag;
                    else conTag = xmlpathDict[conName];

                    // SelectSingleNode returns the first element the XPath matches against the
                    // whole document.
                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                }
            }
            else
            {
                // A level-0 node uses the same Tag-or-xmlpathDict rule as the non-collection
                // children above.
                if (conName == null)
                    conTag = (string)treeView1.SelectedNode.Tag;
                else
                    conTag = xmlpathDict[conName];
                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
            }

            // xmlElt now points at the element from the first stage. It is the target for the
            // image-name and font-filename branches and for the final catch-all, which writes an
            // attribute named exactly like the grid label.
            xmlElt = (XmlElement)xmldocSelect;

                // The two window settings live in a 窗体扩展 child element and always use the node's
                // Tag, even when conName is set, unlike the button branches below.
                if (e.ChangedItem.Label == "窗体透明色")
                {
                    // For a node whose Tag is "X/Y", this becomes "X/Y/窗体扩展" and the value is
                    // stored there as attribute 窗体透明色.
                    conTag = (string)treeView1.SelectedNode.Tag + "/窗体扩展";
                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                    xmlElt = (XmlElement)xmldocSelect;
                    xmlElt.SetAttribute("窗体透明色", (string)e.ChangedItem.Value);
                }
                else if (e.ChangedItem.Label == "窗体透明度")
                {
                    // Same child element as the transparent colour; only the attribute name
                    // differs.
                    conTag = (string)treeView1.SelectedNode.Tag + "/窗体扩展";
                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                    xmlElt = (XmlElement)xmldocSelect;
                    xmlElt.SetAttribute("窗体透明度", (string)e.ChangedItem.Value);
                }
                else if (e.ChangedItem.Label == "图片名称")
                {
                    // The XML 数据 attribute is written before renameThePic is called with the old
                    // and new names, so the document already holds the new name when that helper
                    // runs.
                    xmlElt.SetAttribute("数据", (string)e.ChangedItem.Value);
                    // Both event values are turned into strings before being passed to the helper.
                    renameThePic(e.OldValue.ToString(), e.ChangedItem.Value.ToString());
                }
                else if (e.ChangedItem.Label == "字体文件名")
                {
                    // The font element found by 文件名 gets the new filename first, and then
                    // renameTheFont receives the old and new names.
                    xmlElt.SetAttribute("文件名", (string)e.ChangedItem.Value);
                    renameTheFont(e.OldValue.ToString(), e.ChangedItem.Value.ToString());
                }
                else if (e.ChangedItem.Label == "字体编号")
                {
                    // This branch writes no attribute itself. The old and new IDs go straight to
                    // changeTheFontsetID, and xmlElt is not used.
                    changeTheFontsetID(e.OldValue.ToString(), e.ChangedItem.Value.ToString());
                }
                else if (e.ChangedItem.Label == "字体配置值")
                {
                    // Font-set values are handed to changeTheFontsetValue with the old and new
                    // text, with no direct attribute write here.
                    changeTheFontsetValue(e.OldValue.ToString(), e.ChangedItem.Value.ToString());
                }
                else if (e.ChangedItem.Label == "按钮背景类型")
                {
                    // Labels starting with 按钮背景 target the 元件背景 child of the node's path, or of
                    // the xmlpathDict path when conName is set, and drop that prefix in the
                    // attribute name. For example, 按钮背景类型 is stored as 背景类型.
                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                    else conTag = xmlpathDict[conName] + "/元件背景";
                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                    xmlElt = (XmlElement)xmldocSelect;
                    // Sets 背景类型 on 元件背景, replacing any previous value of that attribute.
                    xmlElt.SetAttribute("背景类型", (string)e.ChangedItem.Value);
                }
                else
                    if (e.ChangedItem.Label == "按钮背景图编号")
                    {
                        // The background image number goes into 背景图编号 under 元件背景. The value is
                        // written as entered; nothing here checks it against the image list.
                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                        else conTag = xmlpathDict[conName] + "/元件背景";
                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                        xmlElt = (XmlElement)xmldocSelect;
                        xmlElt.SetAttribute("背景图编号", (string)e.ChangedItem.Value);
                    }
                    else
                        if (e.ChangedItem.Label == "按钮背景图区域")
                        {
                            // Same path rule; the image region text goes into 背景图区域 unchanged.
                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                            else conTag = xmlpathDict[conName] + "/元件背景";
                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                            xmlElt = (XmlElement)xmldocSelect;
                            xmlElt.SetAttribute("背景图区域", (string)e.ChangedItem.Value);
                        }
                        else
                            if (e.ChangedItem.Label == "按钮背景图模式")
                            {
                                // The image mode goes into 背景图模式 on the same 元件背景 child.
                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                                else conTag = xmlpathDict[conName] + "/元件背景";
                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                xmlElt = (XmlElement)xmldocSelect;
                                xmlElt.SetAttribute("背景图模式", (string)e.ChangedItem.Value);
                            }
                            else
                                if (e.ChangedItem.Label == "按钮背景透明色")
                                {
                                    // The transparent colour for the background is stored as
                                    // 背景透明色.
                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                                    else conTag = xmlpathDict[conName] + "/元件背景";
                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                    xmlElt = (XmlElement)xmldocSelect;
                                    xmlElt.SetAttribute("背景透明色", (string)e.ChangedItem.Value);
                                }
                                else
                                    if (e.ChangedItem.Label == "按钮背景透明度")
                                    {
                                        // The background opacity is stored as 背景透明度, again as the
                                        // raw grid string.
                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                                        else conTag = xmlpathDict[conName] + "/元件背景";
                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                        xmlElt = (XmlElement)xmldocSelect;
                                        xmlElt.SetAttribute("背景透明度", (string)e.ChangedItem.Value);
                                    }
                                    else
                                        if (e.ChangedItem.Label == "按钮背景色")
                                        {
                                            // The plain background colour is stored as 背景色.
                                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                                            else conTag = xmlpathDict[conName] + "/元件背景";
                                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                            xmlElt = (XmlElement)xmldocSelect;
                                            xmlElt.SetAttribute("背景色", (string)e.ChangedItem.Value);
                                        }
                                        else
                                            if (e.ChangedItem.Label == "按钮背景色渐变")
                                            {
                                                // The gradient setting is stored as 背景色渐变 alongside
                                                // 背景色 on the same child element.
                                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                                                else conTag = xmlpathDict[conName] + "/元件背景";
                                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                xmlElt = (XmlElement)xmldocSelect;
                                                xmlElt.SetAttribute("背景色渐变", (string)e.ChangedItem.Value);
                                            }
                                            else
                                                if (e.ChangedItem.Label == "渐变垂直显示")
                                                {
                                                    // This label does not follow the prefix rule: 渐变垂直显示
                                                    // maps to attribute 垂直显示, still under 元件背景.
                                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件背景";
                                                    else conTag = xmlpathDict[conName] + "/元件背景";
                                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                    xmlElt = (XmlElement)xmldocSelect;
                                                    xmlElt.SetAttribute("垂直显示", (string)e.ChangedItem.Value);
                                                }
                                                else
                                                    if (e.ChangedItem.Label == "按钮边框类型")
                                                    {
                                                        // Labels starting with 按钮边 or 边框 target the 元件边框
                                                        // child instead. For example, 按钮边框类型 becomes
                                                        // attribute 边框类型.
                                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                        else conTag = xmlpathDict[conName] + "/元件边框";
                                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                        xmlElt = (XmlElement)xmldocSelect;
                                                        xmlElt.SetAttribute("边框类型", (string)e.ChangedItem.Value);
                                                    }
                                                    else
                                                        if (e.ChangedItem.Label == "按钮边图编号")
                                                        {
                                                            // The border image number is stored as 边图编号 under
                                                            // 元件边框.
                                                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                            else conTag = xmlpathDict[conName] + "/元件边框";
                                                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                            xmlElt = (XmlElement)xmldocSelect;
                                                            xmlElt.SetAttribute("边图编号", (string)e.ChangedItem.Value);
                                                        }
                                                        else
                                                            if (e.ChangedItem.Label == "按钮边图区域")
                                                            {
                                                                // The border image region is stored as 边图区域.
                                                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                else conTag = xmlpathDict[conName] + "/元件边框";
                                                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                xmlElt = (XmlElement)xmldocSelect;
                                                                xmlElt.SetAttribute("边图区域", (string)e.ChangedItem.Value);
                                                            }
                                                            else
                                                                if (e.ChangedItem.Label == "按钮边图模式")
                                                                {
                                                                    // The border image mode is stored as 边图模式.
                                                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                    else conTag = xmlpathDict[conName] + "/元件边框";
                                                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                    xmlElt = (XmlElement)xmldocSelect;
                                                                    xmlElt.SetAttribute("边图模式", (string)e.ChangedItem.Value);
                                                                }
                                                                else
                                                                    if (e.ChangedItem.Label == "按钮边图透明色")
                                                                    {
                                                                        // The border image transparent colour is stored as
                                                                        // 边图透明色.
                                                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                        else conTag = xmlpathDict[conName] + "/元件边框";
                                                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                        xmlElt = (XmlElement)xmldocSelect;
                                                                        xmlElt.SetAttribute("边图透明色", (string)e.ChangedItem.Value);
                                                                    }
                                                                    else
                                                                        if (e.ChangedItem.Label == "按钮边图透明度")
                                                                        {
                                                                            // The border image opacity is stored as 边图透明度.
                                                                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                            else conTag = xmlpathDict[conName] + "/元件边框";
                                                                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                            xmlElt = (XmlElement)xmldocSelect;
                                                                            xmlElt.SetAttribute("边图透明度", (string)e.ChangedItem.Value);
                                                                        }
                                                                        else
                                                                            if (e.ChangedItem.Label == "按钮边图边距")
                                                                            {
                                                                                // The border image margin is stored as 边图边距.
                                                                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                                else conTag = xmlpathDict[conName] + "/元件边框";
                                                                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                xmlElt = (XmlElement)xmldocSelect;
                                                                                xmlElt.SetAttribute("边图边距", (string)e.ChangedItem.Value);
                                                                            }
                                                                            else
                                                                                if (e.ChangedItem.Label == "边框线条颜色")
                                                                                {
                                                                                    // The line settings drop the 边框 prefix: 边框线条颜色
                                                                                    // becomes 线条颜色 on 元件边框.
                                                                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                                    else conTag = xmlpathDict[conName] + "/元件边框";
                                                                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                    xmlElt = (XmlElement)xmldocSelect;
                                                                                    xmlElt.SetAttribute("线条颜色", (string)e.ChangedItem.Value);
                                                                                }
                                                                                else
                                                                                    if (e.ChangedItem.Label == "边框线条宽度")
                                                                                    {
                                                                                        // The line width is stored as 线条宽度, again as the
                                                                                        // grid's string.
                                                                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                                        else conTag = xmlpathDict[conName] + "/元件边框";
                                                                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                        xmlElt = (XmlElement)xmldocSelect;
                                                                                        xmlElt.SetAttribute("线条宽度", (string)e.ChangedItem.Value);
                                                                                    }
                                                                                    else
                                                                                        if (e.ChangedItem.Label == "边框圆角半径")
                                                                                        {
                                                                                            // The corner radius is stored as 圆角半径 on the same
                                                                                            // border element.
                                                                                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/元件边框";
                                                                                            else conTag = xmlpathDict[conName] + "/元件边框";
                                                                                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                            xmlElt = (XmlElement)xmldocSelect;
                                                                                            xmlElt.SetAttribute("圆角半径", (string)e.ChangedItem.Value);
                                                                                        }
                                                                                        else
                                                                                            if (e.ChangedItem.Label == "图片编号(按下)")
                                                                                            {
                                                                                                // The suffix in brackets picks the child element (按下
                                                                                                // goes to 按下图片), and the rest of the label is the
                                                                                                // attribute name. For example, 图片编号(按下) sets 图片编号 on
                                                                                                // 按下图片.
                                                                                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/按下图片";
                                                                                                else conTag = xmlpathDict[conName] + "/按下图片";
                                                                                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                xmlElt = (XmlElement)xmldocSelect;
                                                                                                xmlElt.SetAttribute("图片编号", (string)e.ChangedItem.Value);
                                                                                            }
                                                                                            else
                                                                                                if (e.ChangedItem.Label == "图片区域(按下)")
                                                                                                {
                                                                                                    // The pressed-state image region goes into 图片区域 on
                                                                                                    // 按下图片.
                                                                                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/按下图片";
                                                                                                    else conTag = xmlpathDict[conName] + "/按下图片";
                                                                                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                    xmlElt = (XmlElement)xmldocSelect;
                                                                                                    xmlElt.SetAttribute("图片区域", (string)e.ChangedItem.Value);
                                                                                                }
                                                                                                else
                                                                                                    if (e.ChangedItem.Label == "图片模式(按下)")
                                                                                                    {
                                                                                                        // The pressed-state mode is stored as 图片模式.
                                                                                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/按下图片";
                                                                                                        else conTag = xmlpathDict[conName] + "/按下图片";
                                                                                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                        xmlElt = (XmlElement)xmldocSelect;
                                                                                                        xmlElt.SetAttribute("图片模式", (string)e.ChangedItem.Value);
                                                                                                    }
                                                                                                    else
                                                                                                        if (e.ChangedItem.Label == "图片透明色(按下)")
                                                                                                        {
                                                                                                            // The pressed-state transparent colour is stored as
                                                                                                            // 图片透明色.
                                                                                                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/按下图片";
                                                                                                            else conTag = xmlpathDict[conName] + "/按下图片";
                                                                                                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                            xmlElt = (XmlElement)xmldocSelect;
                                                                                                            xmlElt.SetAttribute("图片透明色", (string)e.ChangedItem.Value);
                                                                                                        }
                                                                                                        else
                                                                                                            if (e.ChangedItem.Label == "图片透明度(按下)")
                                                                                                            {
                                                                                                                // The pressed-state opacity is stored as 图片透明度.
                                                                                                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/按下图片";
                                                                                                                else conTag = xmlpathDict[conName] + "/按下图片";
                                                                                                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                xmlElt = (XmlElement)xmldocSelect;
                                                                                                                xmlElt.SetAttribute("图片透明度", (string)e.ChangedItem.Value);
                                                                                                            }
                                                                                                            else
                                                                                                                if (e.ChangedItem.Label == "图片编号(悬停)")
                                                                                                                {
                                                                                                                    // The 悬停 suffix picks the 悬停图片 child. The attribute
                                                                                                                    // names repeat those used for 按下图片, so only the
                                                                                                                    // element differs.
                                                                                                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/悬停图片";
                                                                                                                    else conTag = xmlpathDict[conName] + "/悬停图片";
                                                                                                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                    xmlElt = (XmlElement)xmldocSelect;
                                                                                                                    xmlElt.SetAttribute("图片编号", (string)e.ChangedItem.Value);
                                                                                                                }
                                                                                                                else
                                                                                                                    if (e.ChangedItem.Label == "图片区域(悬停)")
                                                                                                                    {
                                                                                                                        // The hover image region is stored as 图片区域 under
                                                                                                                        // 悬停图片.
                                                                                                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/悬停图片";
                                                                                                                        else conTag = xmlpathDict[conName] + "/悬停图片";
                                                                                                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                        xmlElt = (XmlElement)xmldocSelect;
                                                                                                                        xmlElt.SetAttribute("图片区域", (string)e.ChangedItem.Value);
                                                                                                                    }
                                                                                                                    else
                                                                                                                        if (e.ChangedItem.Label == "图片模式(悬停)")
                                                                                                                        {
                                                                                                                            // The hover image mode is stored as 图片模式.
                                                                                                                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/悬停图片";
                                                                                                                            else conTag = xmlpathDict[conName] + "/悬停图片";
                                                                                                                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                            xmlElt = (XmlElement)xmldocSelect;
                                                                                                                            xmlElt.SetAttribute("图片模式", (string)e.ChangedItem.Value);
                                                                                                                        }
                                                                                                                        else
                                                                                                                            if (e.ChangedItem.Label == "图片透明色(悬停)")
                                                                                                                            {
                                                                                                                                // The hover transparent colour is stored as 图片透明色.
                                                                                                                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/悬停图片";
                                                                                                                                else conTag = xmlpathDict[conName] + "/悬停图片";
                                                                                                                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                                xmlElt = (XmlElement)xmldocSelect;
                                                                                                                                xmlElt.SetAttribute("图片透明色", (string)e.ChangedItem.Value);
                                                                                                                            }
                                                                                                                            else
                                                                                                                                if (e.ChangedItem.Label == "图片透明度(悬停)")
                                                                                                                                {
                                                                                                                                    // The hover opacity is stored as 图片透明度. After this
                                                                                                                                    // come the 禁用 labels and then the catch-all.
                                                                                                                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/悬停图片";
                                                                                                                                    else conTag = xmlpathDict[conName] + "/悬停图片";
                                                                                                                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                                    xmlElt = (XmlElement)xmldocSelect;
                                                                                                                                    xmlElt.SetAttribute("图片透明度", (string)e.ChangedItem.Value);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                    if (e.ChangedItem.Label == "图片编号(禁用)")
                                                                                                                                    {
                                                                                                                                        // The 禁用 suffix picks the 禁用图片 child, with the same
                                                                                                                                        // attribute names as the other two states.
                                                                                                                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/禁用图片";
                                                                                                                                        else conTag = xmlpathDict[conName] + "/禁用图片";
                                                                                                                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                                        xmlElt = (XmlElement)xmldocSelect;
                                                                                                                                        xmlElt.SetAttribute("图片编号", (string)e.ChangedItem.Value);
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                        if (e.ChangedItem.Label == "图片区域(禁用)")
                                                                                                                                        {
                                                                                                                                            // The disabled-state image region is stored as 图片区域
                                                                                                                                            // under 禁用图片.
                                                                                                                                            if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/禁用图片";
                                                                                                                                            else conTag = xmlpathDict[conName] + "/禁用图片";
                                                                                                                                            xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                                            xmlElt = (XmlElement)xmldocSelect;
                                                                                                                                            xmlElt.SetAttribute("图片区域", (string)e.ChangedItem.Value);
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                            if (e.ChangedItem.Label == "图片模式(禁用)")
                                                                                                                                            {
                                                                                                                                                // The disabled-state mode is stored as 图片模式.
                                                                                                                                                if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/禁用图片";
                                                                                                                                                else conTag = xmlpathDict[conName] + "/禁用图片";
                                                                                                                                                xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                                                xmlElt = (XmlElement)xmldocSelect;
                                                                                                                                                xmlElt.SetAttribute("图片模式", (string)e.ChangedItem.Value);
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                                if (e.ChangedItem.Label == "图片透明色(禁用)")
                                                                                                                                                {
                                                                                                                                                    // The disabled-state transparent colour is stored as
                                                                                                                                                    // 图片透明色.
                                                                                                                                                    if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/禁用图片";
                                                                                                                                                    else conTag = xmlpathDict[conName] + "/禁用图片";
                                                                                                                                                    xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                                                    xmlElt = (XmlElement)xmldocSelect;
                                                                                                                                                    xmlElt.SetAttribute("图片透明色", (string)e.ChangedItem.Value);
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                    if (e.ChangedItem.Label == "图片透明度(禁用)")
                                                                                                                                                    {
                                                                                                                                                        // This is the last named label. A label not matched
                                                                                                                                                        // by any branch falls through to the catch-all,
                                                                                                                                                        // which writes it as-is as an attribute name on the
                                                                                                                                                        // element from the first stage.
                                                                                                                                                        if (conName == null) conTag = (string)treeView1.SelectedNode.Tag + "/禁用图片";
                                                                                                                                                        else conTag = xmlpathDict[conName] + "/禁用图片";
                                                                                                                                                        xmldocSelect = xmlDoc.SelectSingleNode(conTag);
                                                                                                                                                        xmlElt = (XmlElement)xmldocSelect;
                                                                                                                                                        xmlElt.SetAttribute("图片透明度", (string)e.ChangedItem.Value);
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                        xmlElt.SetAttribute(e.ChangedItem.Label, (string)e.ChangedItem.Value);

            // Reached on every path except the two duplicate-number returns, so any accepted edit
            // marks the document as changed.
            isxmlChanged = true;

            // The redraw delegate is looked up by ConNameForMove, which the preview routines set.
            // For example, after showSkinInfoImg the key is "skininfo", so an edit made on the
            // root node redraws the skin-info preview.
            refreshTheShow(strToShowFun[ConNameForMove]);
        }

        /// <summary>
        /// Calls the given delegate directly on the calling thread; it passes no arguments and
        /// ignores any result.
        /// </summary>
        private void refreshTheShow(StrToShowFunDgt showFunDgt)
        {
            showFunDgt();
        }
        #region 刷新参数框和预览框
        /// <summary>
        /// On each selection, resets the edit UI, stores the node's identity in the shared fields
        /// used by the edit handler, and then routes by node Level. Level 0 shows the skin info,
        /// level 1 picks by node Text, and deeper levels go through showImageAndProp.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // While no skin is loaded, the selection changes nothing, including the toolbar and
            // menu states.
            if (xmlDoc == null) return;  //未加载皮肤时退出

            // Every selection starts with the export, cut, copy, paste and delete commands off in
            // both the toolbar and the menus. Anything that turns them back on has to run after
            // this block.
            exporttb.Enabled = false;
            cuttb.Enabled = false;
            copytb.Enabled = false;
            pastetb.Enabled = false;
            deltb.Enabled = false;
            剪切ToolStripMenuItem.Enabled = false;
            复制ToolStripMenuItem.Enabled = false;
            粘贴ToolStripMenuItem.Enabled = false;
            删除ToolStripMenuItem.Enabled = false;
            导出图片toolStripMenuItem1.Enabled = false;
            toolStripMenuItem11.Enabled = false;
            // Clearing conName makes the next grid edit use the selected node's Tag as its XPath
            // rather than an xmlpathDict entry.
            conName = null;
            // Clears the picture information text so no details from the previous item stay on
            // screen.
            picInfoTxt.Text = "";

            // If the area-selection button is enabled, that mode is cancelled and the button
            // disabled, so it does not carry over to the new item.
            if (selectAreabtn.Enabled)
            {
                cancelAreaSelect();
                selectAreabtn.Enabled = false;
            }
            // The preview box is made visible again and set to draw its image unscaled and
            // centred, whatever size mode the previous item used.
            pictureBox1.Visible = true;
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;  //强行去掉拉伸

            // delFontWilldel runs on every selection. Any exception it throws is swallowed so the
            // selection still completes.
            try
            {
                delFontWilldel();  //点到其他项就解除对应字体文件删除操作
            }
            catch { }

            // The all-pictures list is hidden on every selection.
            allPicList.Visible = false;
            // These three fields are read later by the edit handler: propTag for the null check,
            // str for value matching and selectStatusLabel, and propName for the showImageAndProp
            // lookups.
            propName = e.Node.Name;
            str = e.Node.Text;
            propTag = (string)e.Node.Tag;
            selectStatusLabel.Text = str;
            // Level 0 is the root, level 1 is a top-level section chosen by its display text, and
            // every deeper level is an individual item.
            switch (e.Node.Level)
            {
                case 0:
                    showSkinInfoImg();
                    break;
                case 1:
                    // The comparison is against the node's Text. A level-1 node whose text matches
                    // no case keeps the previous grid object and preview, with only the resets
                    // above applied.
                    switch (str)
                    {
                        // The three library sections clear the preview image and show the general
                        // skininfo object in the grid, then list their contents.
                        case "图片库":
                            pictureBox1.Image = null;
                            propertyGrid1.SelectedObject = skininfo;
                            showAllPicList();
                            break;
                        case "字体库":
                            pictureBox1.Image = null;
                            propertyGrid1.SelectedObject = skininfo;
                            showAllFontList();
                            break;

                        case "字体配置集":
                            pictureBox1.Image = null;
                            propertyGrid1.SelectedObject = skininfo;
                            showAllFontsetList();
                            break;

                        // Each interface section pairs its own property object in the grid with a
                        // routine that draws a simulated view of that window.
                        case "播放器主界面":
                            pictureBox1.Image = null;
                            propertyGrid1.SelectedObject = mfprop;
                            showMFimgSimu();  //显示播放器主界面
                            break;

                        case "播放歌曲列表界面":
                            pictureBox1.Image = null;

                            propertyGrid1.SelectedObject = pfprop;
                            showPFimgSimu();  //显示播放歌曲列表界面
                            break;
                        case "均衡器界面":
                            pictureBox1.Image = null;
                            propertyGrid1.SelectedObject = eqprop;
                            showEQimgSimu();  //显示均衡器界面
                            break;
                        case "歌词界面":
                            pictureBox1.Image = null;

                            propertyGrid1.SelectedObject = lfprop;
                            showLRCimgSimu();   //显示歌词界面
                            break;
                        // The mini-icon section shows miniicoprop and lists its pictures instead
                        // of drawing a simulated window.
                        case "迷你图标":
                            pictureBox1.Image = null;
                            propertyGrid1.SelectedObject = miniicoprop;
                            showMiniPicList();
                            break;
                        case "迷你歌词":
                            pictureBox1.Image = null;
                            propertyGrid1.SelectedObject = minilrcprop;
                            showMINILRCimgSimu();  //迷你歌词界面
                            break;

                    }
                    break;
                default:
                    // The node's position among its siblings. The edit handler uses it to index
                    // picListprop and fontsetListprop, so those lists are expected to follow the
                    // sibling order in the tree.
                    CurrentIndex = e.Node.Index;
                    // For library items the Tag holds a file path, which showImageAndProp tests
                    // with File.Exists to choose a picture or font preview.
                    Currentfile = (string)e.Node.Tag;
                    pictureBox1.Image = null;
                    showImageAndProp();
                    break;
            }
        }

        /// <summary>
        /// Chooses the grid object and preview for an item node, testing in order: the keyed
        /// dictionaries (buttons, statics, scrolling text, mini bars, scrollbars, backgrounds,
        /// borders, picture frames), then fixed property names, then whether Currentfile exists.
        /// The first match wins, so a key present in two dictionaries uses the earlier one.
        /// </summary>
        private void showImageAndProp()
        {
            // propName is the selected node's Name, which serves as the key into each control
            // dictionary.
            if (btnDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = btnDict[propName];
                showBtnSimu();
            }
            else if (staticDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = staticDict[propName];
                showStaticSimu();
            }
            else if (scrollfontDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = scrollfontDict[propName];
                showScrollfontSimu();
            }
            else if (minibarDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = minibarDict[propName];
                showMinibarSimu();
            }
            else if (scrollbarDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = scrollbarDict[propName];
                showScrollbarSimu();
            }
            else if (bgDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = bgDict[propName];
                showBgSimu();
            }
            else if (bdDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = bdDict[propName];
                showBdSimu();
            }
            else if (picframeDict.ContainsKey(propName))
            {
                propertyGrid1.SelectedObject = picframeDict[propName];
                showPicframeSimu();
            }
            else if (propName == "mfsiprop")
            {
                pictureBox1.Image = null;
                propertyGrid1.SelectedObject = mfsiprop;
                showMfsiprop();
            }

            else if (propName == "mfuserprop")
            {
                pictureBox1.Image = null;
                propertyGrid1.SelectedObject = mfuserprop;
                showMfuserprop();
            }

            else if (propName == "mfuserheadprop")
            {
                pictureBox1.Image = null;
                propertyGrid1.SelectedObject = mfuserheadprop;
                showMfuserheadprop();
            }
            else if (propName == "mfuserVIPprop")
            {
                pictureBox1.Image = null;
                propertyGrid1.SelectedObject = mfuserVIPprop;
                showMfuserVIPprop();
            }
            else if (propName == "mfuserloginprop")
            {
                pictureBox1.Image = null;
                propertyGrid1.SelectedObject = mfuserloginprop;
                showMfuserloginprop();
            }
            else if (propName == "floatprop")
            {
                pictureBox1.Image = null;
                propertyGrid1.SelectedObject = floatprop;
                showFloatprop();
            }
            else if (propName == "pfslideprop")
            {
                pictureBox1.Image = null;
                propertyGrid1.SelectedObject = pfslideprop;
                showPfslideprop();
            }
            else if (propName == "pflistprop")
            {
                // In this group the preview routine runs before SelectedObject is assigned, the
                // reverse of the groups above.
                pictureBox1.Image = null;
                showPflistprop();  //最新版本得放Selectedobject 上面
                propertyGrid1.SelectedObject = pflistprop;

            }
            else if (propName == "pflistPicprop")
            {
                pictureBox1.Image = null;
                showPflistPicprop();  //最新版本得放Selectedobject 上面
                propertyGrid1.SelectedObject = pflistPicprop;

            }
            else if (propName == "pflistSongprop")
            {
                pictureBox1.Image = null;
                showPflistSongprop();  //最新版本得放Selectedobject 上面
                propertyGrid1.SelectedObject = pflistSongprop;

            }
            else if (propName == "lfeditprop")
            {
                // The lyric-window sub-panels follow the same show-then-select order.
                pictureBox1.Image = null;
                showLfeditprop();
                propertyGrid1.SelectedObject = lfeditprop;

            }
            else if (propName == "lflrcprop")
            {
                pictureBox1.Image = null;
                showLflrcprop();
                propertyGrid1.SelectedObject = lflrcprop;

            }

            else if (propName == "miconprop")   //快速迷你图标
            {
                pictureBox1.Image = null;
                showMiconprop();
                propertyGrid1.SelectedObject = miconprop;

            }
            else if (propName == "miconCicoprop")   //快速迷你CICO
            {
                pictureBox1.Image = null;
                showMiconCicoprop();
                propertyGrid1.SelectedObject = miconprop;

            }
            else if (File.Exists(Currentfile))     //文件存在的话
            {
                // IsPicture splits existing files into image previews and font previews; any
                // existing file it rejects is treated as a font.
                if (IsPicture(Currentfile))
                {
                    showCurrentPicSimu();
                }
                else
                {
                    //--显示字体试用预览
                    showCurrentFontSimu();

                }



            }

            else    //是字体配置集
            {
                // Any item that matched none of the tests above and has no existing file is
                // treated as a font set, which is why font-set nodes reach this point.
                showCurrentFontsetSimu();
            }




        }

        /// <summary>
        /// Draws the root preview by loading skininfo.Preview into pictureBox1 through
        /// Getcurrentimg and shows skininfo in the grid. It then sets ConNameForMove so that later
        /// edits redraw this view.
        /// </summary>
        private void showSkinInfoImg()
        {
            // Clear also removes pictureBox1 from panelForMove, which is why it is added back once
            // its image is set.
            panelForMove.Controls.Clear();
            pictureBox1.Image = Getcurrentimg(skininfo.Preview);
            propertyGrid1.SelectedObject = skininfo;
            panelForMove.Controls.Add(this.pictureBox1);
            // Edits made while the root is selected call strToShowFun["skininfo"] through
            // refreshTheShow.
            ConNameForMove = "skininfo";
        }

        #endregion
    }
}
