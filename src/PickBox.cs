/*
 * Adds selection, move and resize to any control passed to WireControl, through one shared
 * instance whose eight handle controls are reparented to the side of the selected element. A mouse
 * down on an element selects it and records its start bounds and the pointer; a drag moves it by
 * the pointer's travel with the handles hidden, and the mouse up shows the handles again. A drag
 * on a handle resizes the element from the recorded start bounds according to the handle's index,
 * keeping each side at least MIN_SIZE. Move and resize share the dragging flag and the start
 * fields, which is why only one drag runs at a time. On each mouse up, changed bounds are sent to
 * the main form's undo list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// Selection handles of the card elements: a wired element is selected by a click, gets eight
    /// grab handles around it, moves with a drag of the element and resizes with a drag of a
    /// handle. Locked elements (enable false) are selected but not moved. The handles are plain
    /// UserControl2s named "UserControl2", which the drawing, save and zoom code pass over.
    /// </summary>
    public class PickBox
    {
        /// <summary>
        /// Handle index i runs clockwise from the top-left: 0 top-left, 1 top, 2 top-right, 3
        /// right, 4 bottom-right, 5 bottom, 6 bottom-left, 7 left; MoveHandles and lbl_MouseMove
        /// use the same order.
        /// </summary>
        private static readonly Cursor[] arrArrow = { Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE, Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE };
        public static PickBox picbox = new PickBox();
        // True while a template is being put on the sides: selecting shows no handles.
        public static bool Run_From_Template;

        private const int BOX_SIZE = 8;
        private const int MIN_SIZE = 10;

        /// <summary>
        /// The handles are made once and reused for every selection; each one keeps its index in
        /// TabIndex for lbl_MouseMove.
        /// </summary>
        internal readonly UserControl2[] lbl = new UserControl2[8];
        internal Control m_control;
        /// <summary>
        /// The bounds and pointer at mouse down; the drags and Moved measure from these values.
        /// </summary>
        private int startl, startt, startw, starth, startx, starty;
        private bool dragging;

        public PickBox()
        {
            for (int i = 0; i < 8; i++)
            {
                lbl[i] = new UserControl2();
                lbl[i].TabIndex = i;
                lbl[i].BackColor = Color.Black;
                lbl[i].Cursor = arrArrow[i];
                lbl[i].Size = new Size(BOX_SIZE, BOX_SIZE);
                lbl[i].MouseDown += new MouseEventHandler(lbl_MouseDown);
                lbl[i].MouseMove += new MouseEventHandler(lbl_MouseMove);
                lbl[i].MouseUp += new MouseEventHandler(lbl_MouseUp);
            }
        }

        /// <summary>Makes ctl selectable, movable and resizable.</summary>
        public void WireControl(Control ctl)
        {
            ctl.Click += new EventHandler(SelectControl);
            ctl.MouseDown += new MouseEventHandler(ctl_MouseDown);
            ctl.MouseMove += new MouseEventHandler(ctl_MouseMove);
            ctl.MouseUp += new MouseEventHandler(ctl_MouseUp);
        }

        /// <summary>Click on a wired element: it becomes the element with the handles.</summary>
        public void SelectControl(object sender, EventArgs e)
        {
            Control ctl = sender as Control;
            if (ctl == null)
                return;
            // On a switch to another element, the handles leave the old element's parent first.
            if (m_control != ctl)
                removehandles();
            m_control = ctl;
            // With Run_From_Template set, the element is still selected and can still be dragged,
            // but no handles appear.
            if (!Run_From_Template)
                ShowHandles();
        }

        /// <summary>Puts the handles around the selected element, on the element's parent.</summary>
        public void ShowHandles()
        {
            // A missing, detached or disposed element only removes the handles instead of
            // throwing.
            if (m_control == null || m_control.Parent == null || m_control.IsDisposed)
            {
                removehandles();
                return;
            }
            Control parent = m_control.Parent;
            for (int i = 0; i < 8; i++)
            {
                // Adding a control to another parent's Controls moves it there, so the handles
                // follow the element from side to side.
                if (lbl[i].Parent != parent)
                    parent.Controls.Add(lbl[i]);
            }
            MoveHandles();
            for (int i = 0; i < 8; i++)
            {
                lbl[i].Visible = true;
                // BringToFront keeps the handles drawn above the element and its neighbours.
                lbl[i].BringToFront();
            }
        }

        /// <summary>Takes the handles off the side; the element stays selected.</summary>
        public void removehandles()
        {
            for (int i = 0; i < 8; i++)
            {
                lbl[i].Visible = false;
                // The handles are removed, not just hidden, so a side never keeps them in its
                // Controls.
                if (lbl[i].Parent != null)
                    lbl[i].Parent.Controls.Remove(lbl[i]);
            }
        }

        /// <summary>Drops the selection and its handles.</summary>
        public void Remove()
        {
            removehandles();
            m_control = null;
            dragging = false;
        }

        private void MoveHandles()
        {
            // The handles are set out on a frame BOX_SIZE outside the element: at (50,40) with
            // size 100x60, sX=42, sY=32, sW=108, sH=68, so the top-left handle is at (46,36) and
            // the right-middle one at (146,66).
            int sX = m_control.Left - BOX_SIZE;
            int sY = m_control.Top - BOX_SIZE;
            int sW = m_control.Width + BOX_SIZE;
            int sH = m_control.Height + BOX_SIZE;
            int hB = BOX_SIZE / 2;
            int[] arrPosX = { sX + hB, sX + sW / 2, sX + sW - hB, sX + sW - hB, sX + sW - hB, sX + sW / 2, sX + hB, sX + hB };
            int[] arrPosY = { sY + hB, sY + hB, sY + hB, sY + sH / 2, sY + sH - hB, sY + sH - hB, sY + sH - hB, sY + sH / 2 };
            for (int i = 0; i < 8; i++)
                lbl[i].SetBounds(arrPosX[i], arrPosY[i], BOX_SIZE, BOX_SIZE);
        }

        private static bool Locked(Control c)
        {
            UserControl2 u = c as UserControl2;
            // Only a UserControl2 with enable false is locked; any other control can always be
            // moved.
            return u != null && u.enable == false;
        }

        #region element drag (move)
        internal void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            SelectControl(sender, e);
            // While the pencil or a signature draws, nothing under the mouse moves.
            CardSide side = m_control.Parent as CardSide;
            // A locked element, or a side with graphicstatus set, leaves dragging false, so the
            // element is selected but mouse moves are ignored.
            dragging = !Locked(m_control) && !(side != null && side.graphicstatus);
            startl = m_control.Left;
            startt = m_control.Top;
            startw = m_control.Width;
            starth = m_control.Height;
            startx = e.X;
            starty = e.Y;
        }

        internal void ctl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || sender != m_control)
                return;
            // e.X is relative to the element, which moves every step, so the grab point stays
            // under the pointer: grabbed at x=10 with the pointer now at 15, the element moves 5
            // to the right.
            int l = m_control.Left + e.X - startx;
            int t = m_control.Top + e.Y - starty;
            m_control.Location = new Point(l, t);
            // The handles are hidden during the move and come back in ctl_MouseUp.
            removehandles();
        }

        internal void ctl_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging)
                return;
            dragging = false;
            ShowHandles();
            if (m_control.Parent != null)
                m_control.Parent.Invalidate();
            Moved();
        }

        /// <summary>A moved or resized element is recorded in its side's undo store.</summary>
        private void Moved()
        {
            UserControl2 u = m_control as UserControl2;
            // The undo entry is made only when the final bounds differ from the start, so a click
            // without a drag records nothing.
            if (u != null && u.Bounds != new Rectangle(startl, startt, startw, starth) && MainForm.mainfrm != null)
                MainForm.mainfrm.insertintolist(u);
        }
        #endregion

        #region handle drag (resize)
        internal void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // A locked element, or no selection, leaves dragging false, so that handle's moves are
            // ignored.
            if (m_control == null || Locked(m_control))
                return;
            dragging = true;
            startl = m_control.Left;
            startt = m_control.Top;
            startw = m_control.Width;
            starth = m_control.Height;
            // The handles stay where they are while resizing, since MoveHandles runs only on mouse
            // up, so e.X - startx is the true pointer travel.
            startx = e.X;
            starty = e.Y;
        }

        internal void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || m_control == null)
                return;
            int dx = e.X - startx;
            int dy = e.Y - starty;
            // Each step starts again from the start bounds, so the deltas never add up over steps.
            int l = startl, t = startt, w = startw, h = starth;
            switch (((Control)sender).TabIndex)
            {
                case 0: l += dx; w -= dx; t += dy; h -= dy; break;
                case 1: t += dy; h -= dy; break;
                case 2: w += dx; t += dy; h -= dy; break;
                case 3: w += dx; break;
                case 4: w += dx; h += dy; break;
                case 5: h += dy; break;
                case 6: l += dx; w -= dx; h += dy; break;
                case 7: l += dx; w -= dx; break;
            }
            if (w < MIN_SIZE)
            {
                // Dragging the left edge too far keeps the right edge fixed: startl 50, startw 100
                // and dx 95 give w=5, then l = 50+100-10 = 140 with w=10, so the right edge stays
                // at 150.
                if (l != startl) l = startl + startw - MIN_SIZE;
                w = MIN_SIZE;
            }
            if (h < MIN_SIZE)
            {
                if (t != startt) t = startt + starth - MIN_SIZE;
                h = MIN_SIZE;
            }
            m_control.SetBounds(l, t, w, h);
        }

        internal void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging)
                return;
            dragging = false;
            ShowHandles();
            if (m_control.Parent != null)
                m_control.Parent.Invalidate();
            // Refresh redraws the element at its final size before the undo entry is made.
            m_control.Refresh();
            Moved();
        }
        #endregion
    }
}
