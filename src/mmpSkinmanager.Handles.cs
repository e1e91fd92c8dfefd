/*
 * Lets the user select, move and resize the skin parts shown in the editor's work area, and writes
 * each part's new bounds back into both its property object and the skin XML. WireControl or
 * WireControlbg attaches a click handler to each part. A click makes that part m_control, the one
 * shared selection, and places the eight handle labels in lbl around it. Dragging the part (ctl_*
 * handlers), dragging a handle (lbl_* handlers) or pressing an arrow key changes its bounds. A
 * mouse release then calls updateTheConArea, which stores the area as "left,top,width,height",
 * updates the property grid and sets isxmlChanged.
 */
using System;
using Ionic.Zip;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;



namespace mmpSkinmanager
{
    public partial class mmpSkinManager : Form
    {
        /// <summary>
        /// Attaches selection to a part that may be moved as well as resized: clicking it runs
        /// SelectControl.
        /// </summary>
        public void WireControl(Control ctl)
        {
            ctl.Click += SelectControl; 
        }

        /// <summary>
        /// Attaches selection to a window background: clicking it runs SelectControlbg, which
        /// selects it for resizing and shows its property object.
        /// </summary>
        public void WireControlbg(Control ctl)
        {
            ctl.Click += SelectControlbg; 
        }

        /// <summary>
        /// Makes the clicked part the one selected control; the handlers wired here are the only
        /// route by which ctl_MouseDown, ctl_MouseMove and ctl_MouseUp reach it.
        /// </summary>
        private void SelectControl(Object sender, EventArgs e)    
        {
            // The previous selection loses its drag and key handlers and gets back the cursor
            // saved when it was selected, so only one part reacts to the mouse at a time.
            if (m_control != null)        
            { 
                m_control.Cursor = this.oldCursor; 
                m_control.MouseDown -= ctl_MouseDown; 
                m_control.MouseMove -= ctl_MouseMove; 
                m_control.MouseUp -= ctl_MouseUp;
                m_control.KeyDown -= m_control_KeyDown;
                m_control = null; 
            }
            m_control = (Control)sender; 
            m_control.MouseDown += ctl_MouseDown; 
            m_control.MouseMove += ctl_MouseMove; 
            m_control.MouseUp += ctl_MouseUp;
            m_control.KeyDown += m_control_KeyDown;

            //控件被选中时,把lbl控件动态绑定到选择的控件上
            for (int i = 0; i < 8; i++)
            {
                // Adding each label to the part's parent takes it out of whichever container held
                // it before, so the handles follow the selection between windows; BringToFront
                // keeps them above the part.
                m_control.Parent.Controls.Add(lbl[i]);
                lbl[i].BringToFront();
            }
            // The status text changes only for names listed in movecNameDict; otherwise the
            // previous text stays.
            if (movecNameDict.ContainsKey(m_control.Name))
            {
                this.picInfoTxt.Text = movecNameDict[m_control.Name];
            }
            // MoveHandles reads m_control's current bounds, so the handles are positioned before
            // they are made visible.
            this.MoveHandles();
            this.ShowHandles();
            // The cursor is saved before it is replaced, so the next selection can put it back.
            oldCursor = m_control.Cursor; 
            m_control.Cursor = Cursors.SizeAll;
        }

        /// <summary>
        /// Selects a window background the same way as SelectControl, but it gets no move or key
        /// handlers, so it is not dragged with the mouse.
        /// </summary>
        private void SelectControlbg(Object sender, EventArgs e)    //背景控件
        {
            if (m_control != null)
            {
                m_control.Cursor = this.oldCursor;
                m_control.MouseDown -= ctl_MouseDown;
                m_control.MouseMove -= ctl_MouseMove;
                m_control.MouseUp -= ctl_MouseUp;
                m_control.KeyDown -= m_control_KeyDown;
                m_control = null;
            }
            // The background's own MouseDown, MouseMove and MouseUp stay unhooked, so only the
            // handle labels change its bounds.
            m_control = (Control)sender;
            
            for (int i = 0; i < 8; i++)
            {
                m_control.Parent.Controls.Add(lbl[i]);
                lbl[i].BringToFront();
            }
            if (movecNameDict.ContainsKey(m_control.Name))
            {
                this.picInfoTxt.Text = movecNameDict[m_control.Name];
            }
            this.MoveHandles();
            this.ShowHandles();
            oldCursor = m_control.Cursor;
            m_control.Cursor = Cursors.SizeAll;

            // Shows the background's property object by control name; a name not listed leaves the
            // grid showing its current object.
            switch(m_control.Name)
            {
                case "mfprop":
                    this.propertyGrid1.SelectedObject = mfprop;
                    break;
                case "pfprop":
                    this.propertyGrid1.SelectedObject = pfprop;
                    break;
                case "eqprop":
                    propertyGrid1.SelectedObject = eqprop;
                    break;
                case "lfprop":
                    propertyGrid1.SelectedObject = lfprop;
                    break;
                case "mfsiprop":
                    propertyGrid1.SelectedObject = mfsiprop;
                    break;
                case "mfuserprop":
                    propertyGrid1.SelectedObject = mfuserprop;
                    break;
                case "floatprop":
                    propertyGrid1.SelectedObject = floatprop;
                    break;
                case "pfslideprop":
                    propertyGrid1.SelectedObject = pfslideprop;
                    break;
                case "pflistprop":
                    propertyGrid1.SelectedObject = pflistprop;
                    break;
                case "miconprop":
                    propertyGrid1.SelectedObject = miconprop;
                    break;
            }
        }
        /// <summary>
        /// 取消匹配
        /// </summary>
        public void Remove()
        {
            // Needs a current selection, since m_control is used without a null check; the drag
            // handlers stay attached to it.
            HideHandles(); 
            m_control.Cursor = oldCursor; 
        }

        /// <summary>
        /// 显示Label
        /// </summary>
        private void ShowHandles()
        {
            // With nothing selected the handles stay hidden even after a call.
            if (m_control != null)
            {
                for (int i = 0; i < 8; i++)
                {
                    lbl[i].Visible = true;
                }
            }
        }

        /// <summary>
        /// 隐藏Label
        /// </summary>
        private void HideHandles()
        {
            //关闭控件大小改变句柄,为改变控件做准备
            for (int i = 0; i < 8; i++)
            {
                // Hidden handles keep their old positions until MoveHandles runs again.
                lbl[i].Visible = false;
            }
        }

        /// <summary>
        /// 摆放控件元素大小位置
        /// </summary>
        private void MoveHandles()
        {
            // The box is widened by BOX_SIZE and shifted back by it, and OFFSET pulls each handle 4
            // inward. Each handle therefore straddles the control's edge. For Left=100 and
            // Width=50: left handles at x=96, middle at x=92+58/2=121, right at x=92+58-4=146.
            int l = m_control.Left - BOX_SIZE;
            int t = m_control.Top - BOX_SIZE;
            int w = m_control.Width + BOX_SIZE; 
            int h = m_control.Height + BOX_SIZE;
            int OFFSET = 4;     // 控制点与控件边界的距离  
            // 设置X坐标  

            int[] x = { l + OFFSET, l + w / 2, l + w - OFFSET, l + w - OFFSET, l + w - OFFSET, l + w / 2, l + OFFSET, l + OFFSET };
            int[] y = { t + OFFSET, t + OFFSET, t + OFFSET, t + h / 2, t + h - OFFSET, t + h - OFFSET, t + h - OFFSET, t + h / 2 };
            for (int i = 0; i < 8; i++)
            {
                // Each handle is a BOX_SIZE square label. The array order runs clockwise from the top-left: 0
                // top-left, 1 top-middle, 2 top-right, 3 middle-right, 4 bottom-right, 5
                // bottom-middle, 6 bottom-left, 7 middle-left. lbl_MouseMove picks the resize rule
                // from the label's TabIndex, so each label's TabIndex must equal its index here.
                lbl[i].SetBounds(x[i], y[i], BOX_SIZE, BOX_SIZE);  
            }  
        }
        /// <summary>
        /// 控件元素大小处理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {  
            // Saves the part's bounds at the press; every lbl_MouseMove computes from these start
            // values, not from bounds already changed during the drag.
            this.dragging = true;
            this.startl = m_control.Left;          //记录整个控件左坐标
            this.startt = m_control.Top;            //记录整个控件上坐标
            this.startw = m_control.Width;           //记录整个控件宽度
            this.starth = m_control.Height;          //记录整个控件高度
            orgPosition.Text = "["+m_control.Left + "," + m_control.Top + "," + m_control.Width + "," + m_control.Height+"]";
            // The handles are hidden but not moved while the drag lasts, so the dragged label
            // stays where it was pressed and the pointer offsets measured from it stay relative to
            // one fixed point.
            this.HideHandles();
        }

        /// <summary>
        /// Resizes the selected part while a handle is dragged; the label's TabIndex, matching its
        /// slot in MoveHandles, chooses which edges move.
        /// </summary>
        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            // The pointer is measured from the dragged handle itself: under Mono the moves reach
            // the hidden handle measured from the part underneath it.
            Point p = ((Label)sender).PointToClient(Control.MousePosition);
            e = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            //以下数据均为 ”大小数据”
            int l = m_control.Left;                   //记录整个控件左坐标
            int w = m_control.Width;                 //记录整个控件宽度
            int t = m_control.Top;                  //记录整个控件上坐标
            int h = m_control.Height;                //记录整个控件高度

            // Moves with no button pressed do nothing, because dragging is set only by a
            // MouseDown.
            if (dragging)  // 按下鼠标  
            {
                //根据不同的手柄作一定的控制
                switch (((Label)sender).TabIndex)
                {
                    // Left and top edges follow the pointer but stop MIN_SIZE short of the fixed
                    // right and bottom edges. For startl=100, startw=50 and e.X=-20, l is 80 and w
                    // is 100+50-80=70, so the right edge stays at 150.
                    case 0://上左坐标
                        l = (startl + e.X) < (startl + this.startw - MIN_SIZE) ? startl+ e.X : startl + this.startw - MIN_SIZE;
                        t = (startt + e.Y) < (startt + this.starth - MIN_SIZE) ? startt+ e.Y : startt + this.starth - MIN_SIZE; 
                        // Math.Max lets the width be measured to 0 when l has gone negative. For
                        // startl=10, startw=50 and e.X=-30, l is -20, w is 60, and l later becomes
                        // 0, so the right edge stays at 60.
                        w = startl + this.startw - Math.Max(l, 0);//记录整个控件宽度
                        h = startt + this.starth - Math.Max(t, 0); //记录整个控件高度
                        break;
                    case 1://上中坐标
                        t = (startt + e.Y) < (startt + this.starth - MIN_SIZE) ? startt + e.Y : startt + this.starth - MIN_SIZE;
                        h = startt + this.starth - Math.Max(t, 0);
                        break;
                    case 2://上右坐标
                        // Right-side handles keep the left edge and add the pointer's offset to
                        // the start width, never going below MIN_SIZE; nothing limits the width
                        // against the parent here.
                        w = this.startw + e.X > MIN_SIZE ? this.startw + e.X : MIN_SIZE;
                        t = (startt + e.Y) < (startt + this.starth - MIN_SIZE) ? startt + e.Y : startt + this.starth - MIN_SIZE;
                        h = startt + this.starth - Math.Max(t, 0);
                        break;
                    case 3://中右坐标
                        w = this.startw + e.X > MIN_SIZE ? this.startw + e.X : MIN_SIZE;
                        break;
                    case 4://下右坐标
                        w = this.startw + e.X > MIN_SIZE ? this.startw + e.X : MIN_SIZE;
                        h = this.starth + e.Y > MIN_SIZE ? this.starth + e.Y : MIN_SIZE;
                        break;
                    case 5://中下坐标
                        h = this.starth + e.Y > MIN_SIZE ? this.starth + e.Y : MIN_SIZE;
                        break;
                    case 6://下左坐标
                        l = (startl + e.X) < (startl + this.startw - MIN_SIZE) ? startl + e.X : startl + this.startw - MIN_SIZE;
                        w = startl + this.startw - Math.Max(l, 0);//记录整个控件宽度
                        h = this.starth + e.Y > MIN_SIZE ? this.starth + e.Y : MIN_SIZE;
                        break;
                    case 7://中左
                        l = (startl + e.X) < (startl + this.startw - MIN_SIZE) ? startl + e.X : startl + this.startw - MIN_SIZE;
                        w = startl + this.startw - Math.Max(l, 0);//记录整个控件宽度
                        break;
                }
                // Left and top are only kept non-negative here, after the width and height were
                // worked out for the clamped edge.
                l = l < 0 ? 0 : l;
                t = t < 0 ? 0 : t;
                // SetBounds applies all four values at once, and the status bar shows the result
                // as it changes.
                m_control.SetBounds(l, t, w, h);
                newPosition.Text = "[" + m_control.Left + "," + m_control.Top + "," + m_control.Width + "," + m_control.Height + "]";
                
            }
        }

        /// <summary>
        /// Ends a handle drag: the final bounds are stored by updateTheConArea before the handles
        /// are moved to the new outline and shown.
        /// </summary>
        private void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            this.dragging = false;
            orgPosition.Text = "";
            newPosition.Text = "";
            updateTheConArea(m_control.Name, m_control.Left, m_control.Top, m_control.Width, m_control.Height);
            this.MoveHandles();
            this.ShowHandles();
        }
        /// <summary>
        /// 控件移动
        /// </summary>
        private void ctl_MouseDown(object sender, MouseEventArgs e) 
        {
            // Remembers where inside the part the press landed, so the part later keeps that point
            // under the pointer.
            this.dragging = true;
            startx = e.X; //记录移动的距离
            starty = e.Y; //记录移动的距离
            orgPosition.Text = "[" + m_control.Left + "," + m_control.Top + "," + m_control.Width + "," + m_control.Height + "]";
            this.HideHandles();
        }

        /// <summary>
        /// The part moves with the pointer, so e.X and e.Y stay relative to the part; subtracting
        /// the press point gives the distance to shift it.
        /// </summary>
        private void ctl_MouseMove(object sender, MouseEventArgs e)
        {
            //注意：以下的数据均为坐标数据
            if (dragging) // 按下鼠标 
            {
                int l = m_control.Left + e.X - this.startx;
                int t = m_control.Top + e.Y - this.starty;
                int w = m_control.Width;       //当前width
                int h = m_control.Height;      //当前height
                // Keeps the part inside its parent's client area. With a parent 385 wide, a part
                // 50 wide and l=350, 350+50 exceeds 385, so l becomes 335; a negative l becomes 0.
                l = (l >= 0 ? (l + w <= this.m_control.Parent.ClientRectangle.Width ? l : (this.m_control.Parent.ClientRectangle.Width - w)) : 0);  //左边界不出界
                t = (t >= 0 ? (t + h <= this.m_control.Parent.ClientRectangle.Height ? t : (this.m_control.Parent.ClientRectangle.Height - h)) : 0);   //上边界不出界
                // Only the position changes; width and height stay as they were, and the handles
                // stay hidden until the release.
                m_control.Left  = l;
                m_control.Top = t;
                newPosition.Text = "[" + m_control.Left + "," + m_control.Top + "," + m_control.Width + "," + m_control.Height + "]";
            }
        
        }

        /// <summary>
        /// Ends a move the same way as lbl_MouseUp: store the area, then move and show the handles.
        /// </summary>
        private void ctl_MouseUp(object sender, MouseEventArgs e)
        {
            this.dragging = false;
            orgPosition.Text = "";
            newPosition.Text = "";
            updateTheConArea(m_control.Name, m_control.Left, m_control.Top, m_control.Width, m_control.Height);
            this.MoveHandles();
            this.ShowHandles();
        }
        /// <summary>
        /// The parts are PictureBoxes, which take no focus, and the arrow keys are dialog keys that
        /// reach no KeyDown handler: while the pointer is over the work area they go to the selected
        /// part's m_control_KeyDown. A window's own background (selected by SelectControlbg) is not
        /// nudged, and the keys work as before everywhere else.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData carries modifier bits, so only plain arrows match. panelForMove.Contains
            // returns false for a null selection, which stops the check before m_control.Parent is
            // read. The parent test leaves out backgrounds that sit directly on panelForMove, and
            // the pointer must be inside the panel.
            if ((keyData == Keys.Left || keyData == Keys.Up || keyData == Keys.Right || keyData == Keys.Down)
                && panelForMove.Contains(m_control) && m_control.Parent != panelForMove
                && panelForMove.ClientRectangle.Contains(panelForMove.PointToClient(Control.MousePosition)))
            {
                // Returning true consumes the key, so it does not also move focus or scroll.
                m_control_KeyDown(m_control, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 控件方向键微调
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void m_control_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys are handed on by ProcessCmdKey.
            // Each press moves it 1 pixel with the same edge clamping as a drag.
            if (e.KeyCode == Keys.Left)   //左
            {
                // Each branch rebuilds the bounds with one coordinate changed by 1, then clamps
                // them as ctl_MouseMove does; only the branch for the pressed key runs.
                int l = m_control.Left - 1;
                int t = m_control.Top;
                int w = m_control.Width;       //当前width
                int h = m_control.Height;      //当前height
                l = (l >= 0 ? (l + w <= this.m_control.Parent.ClientRectangle.Width ? l : (this.m_control.Parent.ClientRectangle.Width - w)) : 0);  //左边界不出界
                t = (t >= 0 ? (t + h <= this.m_control.Parent.ClientRectangle.Height ? t : (this.m_control.Parent.ClientRectangle.Height - h)) : 0);   //上边界不出界
                m_control.Left = l;
                m_control.Top = t;
                // The handles are visible during a nudge, so they are moved to follow the part.
                // updateTheConArea is not called here, so the area strings and XML change at the
                // next mouse release.
                this.MoveHandles();
            }
            if (e.KeyCode == Keys.Up)//上
            {
                int l = m_control.Left;
                int t = m_control.Top - 1;
                int w = m_control.Width;       //当前width
                int h = m_control.Height;      //当前height
                l = (l >= 0 ? (l + w <= this.m_control.Parent.ClientRectangle.Width ? l : (this.m_control.Parent.ClientRectangle.Width - w)) : 0);  //左边界不出界
                t = (t >= 0 ? (t + h <= this.m_control.Parent.ClientRectangle.Height ? t : (this.m_control.Parent.ClientRectangle.Height - h)) : 0);   //上边界不出界
                m_control.Left = l;
                m_control.Top = t;
                this.MoveHandles();
            }
            if (e.KeyCode == Keys.Right)//右
            {
                int l = m_control.Left + 1;
                int t = m_control.Top;
                int w = m_control.Width;       //当前width
                int h = m_control.Height;      //当前height
                l = (l >= 0 ? (l + w <= this.m_control.Parent.ClientRectangle.Width ? l : (this.m_control.Parent.ClientRectangle.Width - w)) : 0);  //左边界不出界
                t = (t >= 0 ? (t + h <= this.m_control.Parent.ClientRectangle.Height ? t : (this.m_control.Parent.ClientRectangle.Height - h)) : 0);   //上边界不出界
                m_control.Left = l;
                m_control.Top = t;
                this.MoveHandles();
            }
            if (e.KeyCode == Keys.Down)//下
            {
                int l = m_control.Left;
                int t = m_control.Top + 1;
                int w = m_control.Width;       //当前width
                int h = m_control.Height;      //当前height
                l = (l >= 0 ? (l + w <= this.m_control.Parent.ClientRectangle.Width ? l : (this.m_control.Parent.ClientRectangle.Width - w)) : 0);  //左边界不出界
                t = (t >= 0 ? (t + h <= this.m_control.Parent.ClientRectangle.Height ? t : (this.m_control.Parent.ClientRectangle.Height - h)) : 0);   //上边界不出界
                m_control.Left = l;
                m_control.Top = t;
                this.MoveHandles();
            }
        }

        /// <summary>
        /// 窗体几何参数更新
        /// </summary>
        /// <param name="cName">名称</param>
        /// <param name="conLeft">几何参数</param>
        /// <param name="conTop">几何参数</param>
        /// <param name="conWid">几何参数</param>
        /// <param name="conHei">几何参数</param>
        private void updateTheConArea(string cName, int conLeft, int conTop, int conWid, int conHei)
        {
            // Writes a part's bounds in two steps: first into its property object, then into the
            // skin XML. conName keeps the last name handled, for other code in the class.
            conName = cName;
            // Names with a suffix such as Volarea, A, P, PicArea or Lst stand for a sub-area of
            // another object and set a property other than Area; each area becomes text such as
            // "12,30,80,24" for Left=12, Top=30, Width=80, Height=24.
            if (conName == "eqpropVolarea")//属性窗体
            {
                eqprop.Volarea = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = eqprop;
            }
            else if (conName == "mfuserloginpropA")//属性窗体
            {
                mfuserloginprop.AccountArea = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = mfuserloginprop;
            }
            else if (conName == "mfuserloginpropP")//属性窗体
            {
                mfuserloginprop.PassArea = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = mfuserloginprop;
            }
            else if (conName == "pfslidepropPicArea")//属性窗体
            {
                pfslideprop.PicArea = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = pfslideprop;
            }
            else if (conName == "mfuserprop")//属性窗体
            {
                mfuserprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = mfuserprop;
            }
            else if (conName == "pfslideprop")//属性窗体
            {
                pfslideprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = pfslideprop;
            }
            else if (conName == "mfsiprop")//属性窗体
            {
                mfsiprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = mfsiprop;
            }
            else if (conName == "lfeditprop")//属性窗体
            {
                lfeditprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = lfeditprop;
            }
            else if (conName == "lflrcprop")//属性窗体
            {
                lflrcprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = lflrcprop;
            }
            else if (conName == "mfuserVIPprop")//属性窗体
            {
                mfuserVIPprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = mfuserVIPprop;
            }
            else if (conName == "mfuserheadprop")//属性窗体
            {
                mfuserheadprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = mfuserheadprop;
            }
            else if (conName == "pflistprop")//属性窗体
            {
                pflistprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = pflistprop;
            }
            else if (conName == "pflistPicprop")//属性窗体
            {
                pflistPicprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = pflistPicprop;
            }
            else if (conName == "pflistSongpropLst")//属性窗体
            {
                pflistSongprop.SLstArea = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = pflistSongprop;
            }
            else if (conName == "mfprop")//属性窗体
            {
                mfprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = mfprop;
            }
            else if (conName == "pfprop")//属性窗体
            {
                pfprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = pfprop;
            }
            else if (conName == "eqprop")//属性窗体
            {
                eqprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = eqprop;
            }
            else if (conName == "lfprop")//属性窗体
            {
                lfprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = lfprop;
            }
            else if (conName == "floatprop")//属性窗体
            {
                floatprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = floatprop;
            }
            else if (conName == "miconprop")//属性窗体
            {
                miconprop.Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = miconprop;
            }
            else if (btnDict.ContainsKey(conName))//属性窗体
            {
                // The dictionaries are tried in this order, so a name found in btnDict never
                // reaches staticDict or the later ones.
                btnDict[conName].Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = btnDict[conName];
            }
            else if (staticDict.ContainsKey(conName))//属性窗体
            {
                staticDict[conName].Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = staticDict[conName];
            }
            else if (scrollfontDict.ContainsKey(conName))//属性窗体
            {
                scrollfontDict[conName].Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = scrollfontDict[conName];
            }
            else if (minibarDict.ContainsKey(conName))//属性窗体
            {
                minibarDict[conName].Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = minibarDict[conName];
            }
            else if (scrollbarDict.ContainsKey(conName))//属性窗体
            {
                scrollbarDict[conName].Area = conLeft + "," + conTop + "," + conWid + "," + conHei;
                propertyGrid1.SelectedObject = scrollbarDict[conName];
            }
            else
            {
                // An unknown name is only reported; the XML step below still runs.
                MessageBox.Show(conName, "控件错误", MessageBoxButtons.OK);
            }
            

            // The sub-areas are fixed paths and attributes; the account and password areas share
            // one login element under different attribute names.
            if (conName == "mfuserheadprop") //皮肤xml数据写入
            {
                // If a path matches no node, xmlElt is null and SetAttribute throws a
                // NullReferenceException.
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体控制/用户面板/头像框框");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("头像区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "mfuserVIPprop")
            {
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体控制/用户面板/会员框框");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("会员区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "mfuserloginpropA")
            {
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体控制/用户面板/登录框框");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("账号区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "mfuserloginpropP")
            {
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体控制/用户面板/登录框框");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("密码区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "pflistPicprop")
            {
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体歌表/列表组合/播放列表");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("专辑区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "pflistSongpropLst")
            {
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体歌表/列表组合/歌曲列表");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("列表区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "lfeditprop")
            {
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体歌词/编词框框");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("编框区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "lflrcprop")
            {
                xmldocSelect = xmlDoc.SelectSingleNode("皮肤文件/对话集/主体歌词/歌词框框");
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("歌词区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "eqpropVolarea")
            {
                // The volume area and the picture area reuse their owner's path from xmlpathDict
                // and set an extra attribute on that same element.
                xmldocSelect = xmlDoc.SelectSingleNode(xmlpathDict[ "eqprop"]);
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("音量框区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (conName == "pfslidepropPicArea")
            {
                xmldocSelect = xmlDoc.SelectSingleNode(xmlpathDict["pfslideprop"]);
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("图片区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }
            else if (xmlpathDict.ContainsKey(conName))
            {
                // Any other part found in xmlpathDict gets its general area attribute, the one
                // that every part's whole bounds use.
                xmldocSelect = xmlDoc.SelectSingleNode(xmlpathDict[conName]);
                xmlElt = (XmlElement)xmldocSelect;
                xmlElt.SetAttribute("元件区域", conLeft + "," + conTop + "," + conWid + "," + conHei);
            }

            
            else
            {
                // A name with no XML path is shown by name, and can appear after the first box
                // already reported it.
                MessageBox.Show(conName, "控件错误", MessageBoxButtons.OK);
            }
            // The grid may already show this object, so it reads the new area again.
            propertyGrid1.Refresh();
            // The flag is set even when a name was reported as unknown.
            isxmlChanged = true;
        }     

        public Cursor SelectCursor
        { get { return _selectCursor; } set { _selectCursor = value; } }
        /// <summary>
        /// Setting a non-empty rectangle recomputes the size-grip rectangles and repaints the form;
        /// an empty one is stored without either.
        /// </summary>
        internal Rectangle SelectImageRect
        {
            get { return _selectImageRect; }
            set
            {
                _selectImageRect = value;
                if (!_selectImageRect.IsEmpty)
                {
                    this.CalCulateSizeGripRect();
                    this.Invalidate();
                }
            }
        }
        internal SizeGrip SizeGrip
        { get { return _sizeGrip; } set { _sizeGrip = value; } }
        /// <summary>
        /// The dictionary is created on first read, so callers never get null.
        /// </summary>
        internal Dictionary<SizeGrip, Rectangle> SizeGripRectList
        {
            get
            {
                if (_sizeGripRectList == null)
                {
                    _sizeGripRectList = new Dictionary<SizeGrip, Rectangle>();
                }
                return _sizeGripRectList;
            }
        }
        
    }
}
