/*
 * Lets the user drag out, resize and move a selection rectangle over the zoomed, panned image in
 * pictureBox1. It then turns that rectangle into an x,y,w,h area in source-image pixels by
 * subtracting the pan offset newPoint and dividing by zoom. The mouse handlers share several
 * pieces of state: _mouseDown, _mouseDownPoint, the raw drag rectangle _selectImageBounds (which
 * may be inverted), the normalized SelectImageRect, the active SizeGrip and the SelectedImage
 * flag. When the grid toggle is checked, the selection handlers snap each pointer position down to
 * a multiple of the zoom. A toggle swaps these handlers for pan handlers, and the finished area
 * goes either to the clipboard or, through a dialog, into XML attributes and the in-memory part
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;
using Ionic.Zip;
using System.Xml;

namespace mmpSkinmanager
{
	public partial class mmpSkinManager : System.Windows.Forms.Form
	{	
		#region selectArea_MouseDown_Action
		/// <summary>
		/// Starts a drag on the left button only. With no selection yet, the press point becomes
		/// the anchor corner of a new rectangle. With a selection, a drag starts only if hovering
		/// has already put a grip or the body under the cursor, so pressing elsewhere does nothing.
		/// </summary>
		private void selectArea_MouseDown_Action(object sender, MouseEventArgs e) 
        {
			if (e.Button == MouseButtons.Left) 
            {
                if (SelectedImage) 
                {
                    if (this.SizeGrip != SizeGrip.None) 
                    {
						// _mouseDownPoint is the reference point for ChangeSelctImageRect, which
						// moves it along with every step of the drag.
						_mouseDown = true;
						_mouseDownPoint = e.Location;
						// Snaps to the grid by dropping the remainder: at zoom 3, X = 14 gives 14
						// % 3 = 2 and becomes 12, the left edge of its enlarged source pixel. At
						// zoom 1 nothing changes.
						if(showNetbtn.Checked){
							if(_mouseDownPoint.X % (int)zoom != 0){
								_mouseDownPoint.X = (_mouseDownPoint.X- _mouseDownPoint.X % (int)zoom);
							}
							if(_mouseDownPoint.Y % (int)zoom != 0){
								_mouseDownPoint.Y = (_mouseDownPoint.Y - _mouseDownPoint.Y % (int)zoom);
							}
						}
						// The tool strip is hidden while the rectangle changes and is shown again
						// at the new place on mouse-up.
						HideDrawToolsControl();
						pictureBox1.Refresh();
                    }
                }
                else 
                {
					// With no selection yet, the snapped press point is the fixed corner that
					// every later MouseMove stretches the rubber band from.
					_mouseDown = true;
					_mouseDownPoint = e.Location;
					if(showNetbtn.Checked){
						if(_mouseDownPoint.X % (int)zoom != 0){
							_mouseDownPoint.X = (_mouseDownPoint.X- _mouseDownPoint.X % (int)zoom);
						}
						if(_mouseDownPoint.Y % (int)zoom != 0){
							_mouseDownPoint.Y = (_mouseDownPoint.Y - _mouseDownPoint.Y % (int)zoom);
						}
					}
                }
				
				pictureBox1.Refresh();
            }
		}
		#endregion
		
		#region selectArea_MouseMove_Action
		/// <summary>
		/// While dragging, either stretches a new rectangle or applies the grabbed grip. While not
		/// dragging over a selection, it only updates which grip is under the cursor and the cursor
		/// shape. The area text and picture are refreshed on every move it handles.
		/// </summary>
		private void selectArea_MouseMove_Action(object sender, MouseEventArgs e) 
        {	
			if (_mouseDown) 
            {	
				if (!SelectedImage) 
                {
                	Point movePoint = e.Location;
					if(showNetbtn.Checked){
						if(movePoint.X % (int)zoom != 0){
							movePoint.X = (movePoint.X- movePoint.X % (int)zoom);
						}
						if(movePoint.Y % (int)zoom != 0){
							movePoint.Y = (movePoint.Y - movePoint.Y % (int)zoom);
						}
					}
					// GetSelectImageRect also stores the raw, possibly inverted rectangle in
					// _selectImageBounds; the value it returns is normalized for drawing.
					SelectImageRect = GetSelectImageRect(movePoint);
                }
                else 
                {
                    if (this.SizeGrip != SizeGrip.None) 
                    {
                    	Point movePoint = e.Location;
						if(showNetbtn.Checked){
							if(movePoint.X % (int)zoom != 0){
								movePoint.X = (movePoint.X- movePoint.X % (int)zoom);
							}
							if(movePoint.Y % (int)zoom != 0){
								movePoint.Y = (movePoint.Y - movePoint.Y % (int)zoom);
							}
						}
						// Snapped like the press point, so resized edges stay on whole source
						// pixels when the grid is on.
						ChangeSelctImageRect(movePoint);
                    }
                }
                showNewAreaTxt();
                pictureBox1.Refresh();
            }
            else 
            {
                if (SelectedImage) 
                {
                	Point movePoint = e.Location;
					if(showNetbtn.Checked){
						if(movePoint.X % (int)zoom != 0){
							movePoint.X = (movePoint.X- movePoint.X % (int)zoom);
						}
						if(movePoint.Y % (int)zoom != 0){
							movePoint.Y = (movePoint.Y - movePoint.Y % (int)zoom);
						}
					}
					// Hover test: SetSizeGrip picks the grip that the next press will drag and
					// sets the matching cursor.
					SetSizeGrip(movePoint);
					showNewAreaTxt();
                	pictureBox1.Refresh();
                }
                else 
                {
                    // With nothing selected and no drag in progress, the form only shows a hint
                    // tooltip.
                    toolTip.SetToolTip(this, "按住左键不放选择区域");
                }
            }
		}

		private void showNewAreaTxt() 
        {
			// Converts the screen rectangle to source pixels and shows it as [x,y,w,h]. Example:
			// at zoom 3, with pan offset newPoint.X = 10 and SelectImageRect X 46 and width 30,
			// the result is (46 − 10) / 3 = 12 and 30 / 3 = 10. The int cast truncates the float
			// result toward zero.
			int newSourceAreaX = (int)((SelectImageRect.X - newPoint.X) / zoom);
			int  newSourceAreaY = (int)((SelectImageRect.Y - newPoint.Y)/ zoom);
			int  newSourceAreaW = (int)(SelectImageRect.Width / zoom);
			int  newSourceAreaH = (int)(SelectImageRect.Height / zoom);
			newPosition.Text = "[" + newSourceAreaX + "," + newSourceAreaY + "," + newSourceAreaW + "," + newSourceAreaH + "]";
		}
		#endregion
		
		#region selectArea_MouseUp_Action
		/// <summary>
		/// Ends a left-button drag. A fresh drag becomes the selection, and a grip drag writes the
		/// normalized rectangle back. Either way the drag state is cleared, so the next press
		/// starts over.
		/// </summary>
		private void selectArea_MouseUp_Action(object sender, MouseEventArgs e) 
        {
			if (e.Button == MouseButtons.Left) 
            {
                //显示绘图菜单
                if (!SelectedImage) 
                {
					Point _endPoint = e.Location;
					if(showNetbtn.Checked){
						if(_endPoint.X % (int)zoom != 0){
							_endPoint.X = (_endPoint.X- _endPoint.X % (int)zoom);
						}
						if(_endPoint.Y % (int)zoom != 0){
							_endPoint.Y = (_endPoint.Y - _endPoint.Y % (int)zoom);
						}
					}
					// Recomputed from the snapped release point, so the stored bounds match where
					// the button came up rather than the last move event.
					SelectImageRect = GetSelectImageRect(_endPoint);
					// The rectangle is committed only when the drag spanned some width and height,
					// not on a plain click. From then on, drags resize or move it instead of
					// drawing a new one.
					if (_selectImageBounds.Width != 0 && _selectImageBounds.Height != 0) 
                    {
                        SelectedImage = true;
                        ShowDrawToolsControl();
                    }
                } 
                else 
                {
					_endPoint = e.Location;
					if(showNetbtn.Checked){
						if(_endPoint.X % (int)zoom != 0){
							_endPoint.X = (_endPoint.X - _endPoint.X % (int)zoom);
						}
						if(_endPoint.Y % (int)zoom != 0){
							_endPoint.Y = (_endPoint.Y - _endPoint.Y % (int)zoom);
						}
					}
                    // After a resize or move, the normalized rectangle replaces the raw bounds, so
                    // a later drag starts from non-inverted edges. Clearing SizeGrip makes the
                    // next hover pick a grip again.
                    if (this.SizeGrip != SizeGrip.None) 
                    {
                        _selectImageBounds = SelectImageRect;
                        ShowDrawToolsControl();
                        this.SizeGrip = SizeGrip.None;
                    }
                }
				
				pictureBox1.Refresh();
                // Clearing the flag stops MouseMove from treating later moves as a drag.
                _mouseDown = false;
                _mouseDownPoint = Point.Empty;
            }
		}
		#endregion
		
		#region GetSelectImageRect
		// 根据两点获取图片的选择区域
        private Rectangle GetSelectImageRect(Point endPoint) 
        {
            // FromLTRB keeps the press point as left/top even when the pointer is above or left of
            // it, so width or height can be negative here. ImageBoundsToRect flips that for the
            // returned rectangle.
            _selectImageBounds = Rectangle.FromLTRB(_mouseDownPoint.X, _mouseDownPoint.Y, endPoint.X, endPoint.Y);
			return ImageBoundsToRect(_selectImageBounds);
        }
		#endregion
		
		#region CalCulateSizeGripRect
		// 计算当前选择图片矩形的8个的拖动点
        private void CalCulateSizeGripRect() 
        {
            // Builds eight 5×5 hit boxes centred on the corners and edge midpoints of
            // SelectImageRect; the −2 offset centres a 5-pixel box on each point. Example: rect
            // (10,20,40,30) gives TopLeft at (8,18) and Right at (48,33), since the vertical
            // centre is 20 + 30/2 = 35. The list is cleared first because Dictionary.Add throws on
            // a key that is already present.
            Rectangle rect = SelectImageRect;
            int left = rect.X;
            int top = rect.Y;
            int center_X = left + rect.Width / 2;
            int center_Y = top + rect.Height / 2;
            Dictionary<SizeGrip, Rectangle> list = SizeGripRectList;
            list.Clear();
            list.Add(SizeGrip.TopLeft, new Rectangle(left - 2, top - 2, 5, 5));
            list.Add(SizeGrip.TopRight, new Rectangle(rect.Right - 2, top - 2, 5, 5));
            list.Add(SizeGrip.BottomLeft, new Rectangle(left - 2, rect.Bottom - 2, 5, 5));
            list.Add(SizeGrip.BottomRight, new Rectangle(rect.Right - 2, rect.Bottom - 2, 5, 5));
            list.Add(SizeGrip.Top, new Rectangle(center_X - 2, top - 2, 5, 5));
            list.Add(SizeGrip.Bottom, new Rectangle(center_X - 2, rect.Bottom - 2, 5, 5));
            list.Add(SizeGrip.Left, new Rectangle(left - 2, center_Y - 2, 5, 5));
            list.Add(SizeGrip.Right, new Rectangle(rect.Right - 2, center_Y - 2, 5, 5));
        }
		#endregion
		
		#region SetSizeGrip
		// 根据当前鼠标点设置鼠标当前样式
        private void SetSizeGrip(Point point) 
        {
            // Reset first, so a point outside every box and outside the rectangle ends as None and
            // gets the selection cursor. The first grip box containing the point wins. Only when
            // no box does, a point inside the rectangle means a whole move (All).
            this.SizeGrip = SizeGrip.None;
            foreach (var item in SizeGripRectList.Keys) 
            {
                Rectangle rect = SizeGripRectList[item];
                if (rect.Contains(point)) 
                {
                    SizeGrip = item;
                    break;
                }
            }
            if (SizeGrip == SizeGrip.None) 
            {
                if (SelectImageRect.Contains(point)) 
                {
                    SizeGrip = SizeGrip.All;
                }
            }
            // Opposite corners share a cursor: top-left and bottom-right both drag along the same
            // NW–SE axis.
            switch (SizeGrip) 
            {
                case SizeGrip.TopLeft:
                case SizeGrip.BottomRight:
                    this.Cursor = Cursors.SizeNWSE;
                    break;
                case SizeGrip.TopRight:
                case SizeGrip.BottomLeft:
                    this.Cursor = Cursors.SizeNESW;
                    break;
                case SizeGrip.Top:
                case SizeGrip.Bottom:
                    this.Cursor = Cursors.SizeNS;
                    break;
                case SizeGrip.Left:
                case SizeGrip.Right:
                    this.Cursor = Cursors.SizeWE;
                    break;
                case SizeGrip.All:
                    this.Cursor = Cursors.SizeAll;
                    break;
                default:
                    this.Cursor = this.SelectCursor;
                    break;
            }
        }
		#endregion
		
		#region ChangeSelctImageRect
		// 根据拖动的拖动点和点的位置来改变原始选择矩形的大小和位置
        private void ChangeSelctImageRect(Point point) 
        {
            // Works on the raw bounds rather than the normalized rectangle, so the edge opposite
            // the grip stays put. For All, the whole rectangle shifts by the step since the last
            // event; for a grip, the grabbed edges jump to the pointer. Example: with bounds
            // (10,10,40,40) and Right dragged to X 5, the width becomes 5 − 10 = −5, which
            // ImageBoundsToRect turns into X 5, width 5.
            Rectangle bounds = _selectImageBounds;
            int left = bounds.Left;
            int top = bounds.Top;
            int right = bounds.Right;
            int bottom = bounds.Bottom;
            bool offset = false;
            switch (SizeGrip) {
                case SizeGrip.All:
                    bounds.Offset(point.X - _mouseDownPoint.X, point.Y - _mouseDownPoint.Y);
                    offset = true;
                    break;
                case SizeGrip.TopLeft:
                    left = point.X;
                    top = point.Y;
                    break;
                case SizeGrip.TopRight:
                    right = point.X;
                    top = point.Y;
                    break;
                case SizeGrip.BottomLeft:
                    left = point.X;
                    bottom = point.Y;
                    break;
                case SizeGrip.BottomRight:
                    right = point.X;
                    bottom = point.Y;
                    break;
                case SizeGrip.Top:
                    top = point.Y;
                    break;
                case SizeGrip.Bottom:
                    bottom = point.Y;
                    break;
                case SizeGrip.Left:
                    left = point.X;
                    break;
                case SizeGrip.Right:
                    right = point.X;
                    break;
            }

            // Only grip drags rebuild the rectangle from its edges; a move has already shifted it
            // with Offset and keeps its size.
            if (!offset) 
            {
                bounds.X = left;
                bounds.Y = top;
                bounds.Width = right - left;
                bounds.Height = bottom - top;
            }
			
            // The reference point advances on every event, so the next All offset is just the step
            // since the last move. Without this, the selection would jump by the whole drag
            // distance on each move.
            _mouseDownPoint = point;
            _selectImageBounds = bounds;
            SelectImageRect = ImageBoundsToRect(bounds);
        }
		#endregion
		
		#region ImageBoundsToRect
		// 将两点确定的矩形转化为当前图片的选择区域
        private Rectangle ImageBoundsToRect(Rectangle bounds) 
        {
            // Turns a possibly inverted rectangle into one with positive size, its top-left at the
            // smaller coordinates, and at least 1 pixel each way. Example: FromLTRB(50,40,20,10)
            // has X 50, width −30 and Right 20, so the result is X 20, Y 10, 30 by 30. A
            // zero-width click becomes 1 pixel wide.
            Rectangle returnRect = bounds;
            int left = 0;
            int top = 0;
            left = Math.Min(returnRect.X, returnRect.Right);
            top = Math.Min(returnRect.Y, returnRect.Bottom);
            returnRect.X = left;
            returnRect.Y = top;
            returnRect.Width = Math.Max(1, Math.Abs(returnRect.Width));
            returnRect.Height = Math.Max(1, Math.Abs(returnRect.Height));
            return returnRect;
        }
		#endregion
		
		#region drawToolsControl
		// 是否显示图片区域控制
        private void ShowDrawToolsControl() 
        {
            // Places the tool strip right-aligned, 2 pixels inside the selection's right edge. It
            // goes 6 pixels below the selection if it fits inside the picture box, otherwise 6
            // pixels above, otherwise inside the selection's bottom. Example: with selection
            // bottom 300, strip height 30 and box bottom 320, 300 + 30 + 6 = 336 exceeds 320, so
            // it tries above.
            Rectangle selectRect = SelectImageRect;
            Rectangle pictureBoxRect = pictureBox1.ClientRectangle;
            int left = selectRect.Right - drawToolsControl.Width-2;
            int top = 0;
            if (selectRect.Bottom + drawToolsControl.Height + 6 <= pictureBoxRect.Bottom) 
            {
                top = selectRect.Bottom + 6;
            }
            else if (selectRect.Y - drawToolsControl.Height - 6 >= pictureBoxRect.Top) 
            {
                top = selectRect.Y - drawToolsControl.Height - 6;
            }
            else 
            {
                top = selectRect.Bottom - drawToolsControl.Height - 6;
            }
            drawToolsControl.Location = new Point(left, top);
            drawToolsControl.Visible = true;
        }

        //隐藏图片区域控制
        private void HideDrawToolsControl() 
        {
            drawToolsControl.Visible = false;
        }
		#endregion

		#region moveAreabtn_Click
		/// <summary>
		/// Switches pictureBox1 between selecting and panning by swapping its three mouse handlers.
		/// Entering pan mode discards any selection and shows the image origin and scaled size.
		/// </summary>
		private void moveAreabtn_Click(object sender, EventArgs e) {
			if(moveAreabtn.Checked){
				imgWidth = pictureBox1.Image.Width * (int)zoom;
				imgHeight = pictureBox1.Image.Height * (int)zoom;
				orgPosition.Text = "[" + newPoint.X + "," + newPoint.Y + "," + imgWidth + "," + imgHeight + "]";
				SelectedImage = false;
				_selectImageBounds = Rectangle.Empty;
				SelectImageRect = Rectangle.Empty;
				this.SizeGrip = SizeGrip.None;
				this.Cursor = this.SelectCursor;
				HideDrawToolsControl();
            	// Handlers are removed before the others are added, so only one mode reacts to a
            	// press. Removing a handler that was never added has no effect.
            	pictureBox1.MouseDown -=this.selectArea_MouseDown_Action;
				pictureBox1.MouseMove -=this.selectArea_MouseMove_Action;
				pictureBox1.MouseUp -=this.selectArea_MouseUp_Action;
				pictureBox1.MouseMove += this.moveArea_MouseMove_Action;
				pictureBox1.MouseDown += this.moveArea_MouseDown_Action;
				pictureBox1.MouseUp += this.moveArea_MouseUp_Action;            	
			}else{
				pictureBox1.MouseMove -=this.moveArea_MouseMove_Action;
				pictureBox1.MouseDown -=this.moveArea_MouseDown_Action;
				pictureBox1.MouseUp -=this.moveArea_MouseUp_Action;
            	pictureBox1.MouseDown += this.selectArea_MouseDown_Action;
				pictureBox1.MouseMove += this.selectArea_MouseMove_Action;
				pictureBox1.MouseUp += this.selectArea_MouseUp_Action;
            	
			}
		}
		
		/// <summary>
		/// Stores the grab offset between the cursor and the image origin newPoint, so panning
		/// keeps the same image point under the cursor. Example: newPoint (10,10) and a press at
		/// (50,40) give oldPoint (40,30); moving to (60,45) then sets newPoint to (20,15).
		/// </summary>
		private void moveArea_MouseDown_Action(object sender, MouseEventArgs e){
			IsDown = true;
			oldPoint.X = e.Location.X - newPoint.X;
			oldPoint.Y = e.Location.Y - newPoint.Y;
			this.Cursor = Cursors.Hand;
		}
		
		private void moveArea_MouseMove_Action(object sender, MouseEventArgs e){
			// Moves are ignored until a press in pan mode has set IsDown.
			if(IsDown){
				Point CurrentP = e.Location;
				newPoint.X = CurrentP.X - oldPoint.X;
				newPoint.Y = CurrentP.Y - oldPoint.Y;
				pictureBox1.Refresh();
				updateOrgPosTxt();
			}
		}
		
		/// <summary>
		/// Shows the pan offset and the on-screen image size: a 100×80 image at zoom 3 reads
		/// [x,y,300,240].
		/// </summary>
		private void updateOrgPosTxt(){
			imgWidth = pictureBox1.Image.Width * (int)zoom;
			imgHeight = pictureBox1.Image.Height * (int)zoom;
			orgPosition.Text = "[" + newPoint.X + "," + newPoint.Y + "," + imgWidth + "," + imgHeight + "]";
		}
		
		private void moveArea_MouseUp_Action(object sender, MouseEventArgs e){
			IsDown = false;
			this.Cursor = Cursors.Default;
		}
		#endregion

		#region showNetbtn_Click
		/// <summary>
		/// Only forces a redraw, so the picture reflects the new grid state.
		/// </summary>
		private void showNetbtn_Click(object sender, EventArgs e) {
			pictureBox1.Refresh();
		}
		#endregion

		#region zoombtn_Click
		/// <summary>
		/// Steps zoom up by 1 while it is below 10, so it runs from 1 to 10; a click at 10 only
		/// disables the button. Zoom-in always leaves zoom at 2 or more, so the grid toggle and
		/// zoom-out are enabled.
		/// </summary>
		private void zoomInbtn_Click(object sender, EventArgs e) {
			if(this.zoom < 10.0f){
				this.zoom = zoom + 1.0f;
				zoomOutbtn.Enabled = true;
			}else{
				zoomInbtn.Enabled = false;
			}
			
			UpdateZoom();
			updateOrgPosTxt();
			showNetbtn.Enabled = true;
			zoomOutbtn.Enabled = true;
			pictureBox1.Refresh();
		}
		
		/// <summary>
		/// Resets zoom to 1 and the pan offset to the origin. At zoom 1, grid snapping has no
		/// effect (X % 1 is 0), and the toggle is unchecked and disabled.
		/// </summary>
		private void noZoombtn_Click(object sender, EventArgs e) {
			newPoint.X = 0;
			newPoint.Y = 0;
			zoom = 1.0f;
			zoomOutbtn.Enabled = false;
			zoomInbtn.Enabled = true;
			UpdateZoom();
			updateOrgPosTxt();
			showNetbtn.Checked = false;
			showNetbtn.Enabled = false;
			pictureBox1.Refresh();
		}
		
		private void zoomOutbtn_Click(object sender, EventArgs e) {
			// Steps down by 1 but never below 1. Reaching 1 disables zoom-out and the grid, as the
			// reset button does.
			if(this.zoom > 1.0f){
				this.zoom = zoom - 1.0f;
				zoomInbtn.Enabled = true;
				if(this.zoom == 1.0f){
					zoomOutbtn.Enabled = false;
					showNetbtn.Checked = false;
					showNetbtn.Enabled = false;
				}
			}
			
			UpdateZoom();
			updateOrgPosTxt();
			pictureBox1.Refresh();
		}
		
		private void UpdateZoom(){
			// For the whole-number zooms the buttons produce, zoom 3 prints as "3" and shows 300%.
			picZoomTxt.Text = "缩放比例:" + zoom.ToString() + "00%";
		}
		#endregion
		
		#region Area settings
        /// <summary>
        /// Copies the selection in source pixels as plain x,y,w,h, without the brackets used in the
        /// status text, then clears the selection through pauseAreaSelect.
        /// </summary>
        private void copyAreabtn_Click(object sender, EventArgs e) {
        	
            this.Cursor = SelectCursor;
            String areaTxt =null;
            int newSourceAreaX = (int)((SelectImageRect.X - newPoint.X) / zoom);
			int  newSourceAreaY = (int)((SelectImageRect.Y - newPoint.Y)/ zoom);
			int  newSourceAreaW = (int)(SelectImageRect.Width / zoom);
			int  newSourceAreaH = (int)(SelectImageRect.Height / zoom);
			areaTxt=newSourceAreaX + "," + newSourceAreaY + "," + newSourceAreaW + "," + newSourceAreaH ;
			
            if (areaTxt == null) {
                return;
            }
            Clipboard.SetText(areaTxt);
            pauseAreaSelect();
        }

        /// <summary>
        /// Writes the current selection, in source pixels, into a skin part chosen in
        /// setPicAreaForm. The dialog repeats while its IsContinue is true, so several parts can
        /// take the same area. Each OK with a non-null setAreatext stores the area string and the
        /// selected tree node's Name as the image id, both in the XML element and in the matching
        /// in-memory dictionary entry, and marks the XML as changed.
        /// </summary>
        private void setAreaTobtn_Click(object sender, EventArgs e) {
			int newSourceAreaX = (int)((SelectImageRect.X - newPoint.X) / zoom);
			int  newSourceAreaY = (int)((SelectImageRect.Y - newPoint.Y)/ zoom);
			int  newSourceAreaW = (int)(SelectImageRect.Width / zoom);
			int  newSourceAreaH = (int)(SelectImageRect.Height / zoom);
			string areaTxt=newSourceAreaX + "," + newSourceAreaY + "," + newSourceAreaW + "," + newSourceAreaH ;

            this.Cursor = SelectCursor;
            setPicAreaForm setPicAreaFormId = new setPicAreaForm();
            while(setPicAreaFormId.IsContinue) {
               // treeView1.SelectedNode is read in every write branch below, so a node has to be
               // selected when the dialog is confirmed.
               if(setPicAreaFormId.ShowDialog()==DialogResult.OK){
					if( setPicAreaFormId.setAreatext != null){
						isxmlChanged = true;//如果设置过区域，也算作xml已经修改过
						// Five fixed part labels address a child element under
						// setAreaParentPropTag and an entry in btnDict keyed by
						// setAreaParentPropName. Any other choice is looked up by setAreaPropName
						// in bgDict, bdDict and picframeDict, in that order, and selected by
						// setAreatag.
						if(setPicAreaFormId.setAreatext == "按钮背景"){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreaParentPropTag+"/元件背景");
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("背景图区域",areaTxt);
							btnDict[setPicAreaFormId.setAreaParentPropName].BgArea =areaTxt;
							xmlElt.SetAttribute("背景图编号",treeView1.SelectedNode.Name);
							btnDict[setPicAreaFormId.setAreaParentPropName].BgID = treeView1.SelectedNode.Name;
						}else if(setPicAreaFormId.setAreatext == "按钮边框"){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreaParentPropTag+"/元件边框");
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("边图区域",areaTxt);
							btnDict[setPicAreaFormId.setAreaParentPropName].BdPicArea =areaTxt;
							xmlElt.SetAttribute("边图编号",treeView1.SelectedNode.Name);
							btnDict[setPicAreaFormId.setAreaParentPropName].BdPicID =treeView1.SelectedNode.Name;
						}else if(setPicAreaFormId.setAreatext == "按下图片"){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreaParentPropTag+"/按下图片");
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("图片区域",areaTxt);
							btnDict[setPicAreaFormId.setAreaParentPropName].pPicArea =areaTxt;
							xmlElt.SetAttribute("图片编号",treeView1.SelectedNode.Name);
							btnDict[setPicAreaFormId.setAreaParentPropName].pPicID =treeView1.SelectedNode.Name;
						}else if(setPicAreaFormId.setAreatext == "悬停图片"){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreaParentPropTag+"/悬停图片");
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("图片区域",areaTxt);
							btnDict[setPicAreaFormId.setAreaParentPropName].hPicArea =areaTxt;
							xmlElt.SetAttribute("图片编号",treeView1.SelectedNode.Name);
							btnDict[setPicAreaFormId.setAreaParentPropName].hPicID =treeView1.SelectedNode.Name;
						}else if(setPicAreaFormId.setAreatext == "禁用图片"){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreaParentPropTag+"/禁用图片");
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("图片区域",areaTxt);
							btnDict[setPicAreaFormId.setAreaParentPropName].dPicArea =areaTxt;
							xmlElt.SetAttribute("图片编号",treeView1.SelectedNode.Name);
							btnDict[setPicAreaFormId.setAreaParentPropName].dPicID =treeView1.SelectedNode.Name;
						}else if(bgDict.ContainsKey(setPicAreaFormId.setAreaPropName)){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreatag);
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("背景图区域",areaTxt);
							bgDict[setPicAreaFormId.setAreaPropName].BgArea =areaTxt;
							xmlElt.SetAttribute("背景图编号",treeView1.SelectedNode.Name);
							bgDict[setPicAreaFormId.setAreaPropName].BgID =treeView1.SelectedNode.Name;
						}else if(bdDict.ContainsKey(setPicAreaFormId.setAreaPropName)){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreatag);
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("边图区域",areaTxt);
							bdDict[setPicAreaFormId.setAreaPropName].BdPicArea =areaTxt;
							xmlElt.SetAttribute("边图编号",treeView1.SelectedNode.Name);
							bdDict[setPicAreaFormId.setAreaPropName].BdPicID =treeView1.SelectedNode.Name;
						}else if(picframeDict.ContainsKey(setPicAreaFormId.setAreaPropName)){
							xmldocSelect = xmlDoc.SelectSingleNode(setPicAreaFormId.setAreatag);
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("图片区域",areaTxt);
							picframeDict[setPicAreaFormId.setAreaPropName].Area =areaTxt;
							xmlElt.SetAttribute("图片编号",treeView1.SelectedNode.Name);
							picframeDict[setPicAreaFormId.setAreaPropName].ID =treeView1.SelectedNode.Name;
						}else{
							// Parts outside these dictionaries are not written; the user is told
							// to set them by hand, and the dialog may show again while IsContinue
							// holds.
							MessageBox.Show(setPicAreaFormId.setAreaPropName+" 不支持快捷设置,请手工设置.","提示",MessageBoxButtons.OK);
						}
					}
				}
            }
        }
		
        private void cancelAreabtn_Click(object sender, EventArgs e) {
            pauseAreaSelect();
        }

        /// <summary>
        /// Clears the selection and the drag grip, hides the tools and blanks the area text, so the
        /// next press draws a new rectangle.
        /// </summary>
        private void pauseAreaSelect() {
            newPosition.Text = "";
            this.Cursor = SelectCursor;
            SelectedImage = false;
            _selectImageBounds = Rectangle.Empty;
            SelectImageRect = Rectangle.Empty;
            this.SizeGrip = SizeGrip.None;
            HideDrawToolsControl();
            pictureBox1.Refresh();
        }
		#endregion

		#region toolStripMenuItem23_Click FontArea settings
		/// <summary>
		/// Uses the same dialog loop as the area setter, but assigns a font. The selected tree
		/// node's Text, not its Name, is written to the font attribute and to the entry found in
		/// staticDict, scrollfontDict or scrollbarDict, checked in that order.
		/// </summary>
		private void toolStripMenuItem23_Click(object sender, EventArgs e) {

            setFontIdForm  setFontIdFormId = new setFontIdForm();
            while(setFontIdFormId.IsContinue) {
               if(setFontIdFormId.ShowDialog()==DialogResult.OK){
					if( setFontIdFormId.setFonttext != null){
						isxmlChanged = true;//如果设置过区域，也算作xml已经修改过
						if(staticDict.ContainsKey(setFontIdFormId.setFontpropName)){
							xmldocSelect = xmlDoc.SelectSingleNode(setFontIdFormId.setFonttag);
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("字体",treeView1.SelectedNode.Text);
							staticDict[setFontIdFormId.setFontpropName].FontID =treeView1.SelectedNode.Text;
						}else if(scrollfontDict.ContainsKey(setFontIdFormId.setFontpropName)){
							xmldocSelect = xmlDoc.SelectSingleNode(setFontIdFormId.setFonttag);
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("字体",treeView1.SelectedNode.Text);
							scrollfontDict[setFontIdFormId.setFontpropName].Font =treeView1.SelectedNode.Text;
						}else if(scrollbarDict.ContainsKey(setFontIdFormId.setFontpropName)){
							xmldocSelect = xmlDoc.SelectSingleNode(setFontIdFormId.setFonttag);
							xmlElt = (XmlElement)xmldocSelect;
							xmlElt.SetAttribute("字体",treeView1.SelectedNode.Text);
							scrollbarDict[setFontIdFormId.setFontpropName].FontID =treeView1.SelectedNode.Text;
						}else{
							MessageBox.Show(setFontIdFormId.setFontpropName+" 不支持快捷设置,请手工设置.","提示",MessageBoxButtons.OK);
						}
					}
				}
            }
		}
		#endregion
		
		#region toolStripMenuItem24_Click about us
		private void toolStripMenuItem24_Click(object sender, EventArgs e) {
			openWithSystem("http://www.skinvendor.example");
		}
		#endregion

		#region openWithSystem
		/// <summary>
		/// Hands a folder, file or web address to the system's opener: xdg-open on Unix, where
		/// Mono's shell execute does not, and the shell elsewhere.
		/// </summary>
		private void openWithSystem(string path)
		{
			// The path is quoted so that a value with spaces reaches xdg-open as one argument.
			// UseShellExecute is off, so Process.Start runs xdg-open directly.
			if(Environment.OSVersion.Platform==PlatformID.Unix)
				Process.Start(new ProcessStartInfo("xdg-open","\""+path+"\""){UseShellExecute=false});
			else
				Process.Start(path);
		}
		#endregion

		#region ImgInfo
		/// <summary>
		/// Pairs an image with a position: the image is fixed at construction and read-only, while
		/// Pot can be changed afterwards.
		/// </summary>
		public class ImgInfo
		{
			private Image m_Img;
			private Point m_Pot;

			public Image Img {
				get { return m_Img; }
			}

			public Point Pot {
				get { return m_Pot; }
				set { m_Pot = value; }
			}

			public ImgInfo(Image img) {
				m_Img = img;
			}
		}
		#endregion

		public delegate void StrToShowFunDgt();

	}
}
