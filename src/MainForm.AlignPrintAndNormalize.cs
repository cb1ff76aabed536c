/*
 * Carries out the main form's align, close, print, grid, resize and background commands against
 * four design surfaces, reached through the static instances Child1.child, Child2.child2,
 * Child3.child3 and Child4.child4. The align and grid methods act on a surface only when it
 * currently sits in panel1, and they catch every exception and show its message instead of letting
 * it propagate. Printing follows a fixed order. Normalize_Panel builds detached copies C1 to C4 of
 * the four surfaces at a fixed scale and applies the current zoom to them. printfile then hands
 * those copies to a modal PrintForm, and Denormalize_Panel disposes them once the dialog has
 * closed. close, sendstatus, gridvw and reloadbackground reset or refresh shared form state such
 * as dynamicflag, dirty, the per-surface grid flags and the background pictures.
 */
using BarcodeLib;
using JalsaDex;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
   
namespace JalsaDex
{
    public partial class MainForm : Form
    {
        //Functions

		#region Alignment Function
		//Align selected control at horizontal center
        public void alignhcenter()
        {
            // Each of the four surfaces has its own independent block. When more than one hosted
            // surface has a selection, each of them is centered, and each locked selection raises
            // its own message.
            try
            {
                Point point = new Point();
                // The block runs only if the surface is hosted in panel1 and has a selected
                // control; otherwise it is skipped without any message.
                if (panel1.Controls.Contains((Control) Child1.child) && Child1.child.selectcontrol != null)
                {
                    // enable is the lock flag that all four align methods check. A locked control
                    // stays where it is, and the user is told to unlock it.
                    if (Child1.child.selectcontrol.enable)
                    {
                        // Only the Y from LocationOnClient is kept, so the move is purely
                        // horizontal.
                        point = this.LocationOnClient(Child1.child.selectcontrol);
                        // X uses integer division on both widths. A 300-wide surface and a
                        // 101-wide control give 150 - 50 = 100. A control wider than the surface
                        // gets a negative X.
                        Child1.child.selectcontrol.Location = new Point((Child1.child.Width / 2) - (Child1.child.selectcontrol.Width / 2), point.Y);
                        // PickBox.picbox.Remove runs after the move. The parent is then
                        // invalidated so that it repaints with the control in its new place.
                        PickBox.picbox.Remove();
                        Child1.child.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same steps as the Child1 block, centred against Child2.child2's own width.
                if (panel1.Controls.Contains((Control) Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    if (Child2.child2.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol.Location = new Point((Child2.child2.Width / 2) - (Child2.child2.selectcontrol.Width / 2), point.Y);
                        PickBox.picbox.Remove();
                        Child2.child2.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same steps, centred against Child3.child3's width.
                if (panel1.Controls.Contains((Control) Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    if (Child3.child3.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child3.child3.selectcontrol);
                        Child3.child3.selectcontrol.Location = new Point((Child3.child3.Width / 2) - (Child3.child3.selectcontrol.Width / 2), point.Y);
                        PickBox.picbox.Remove();
                        Child3.child3.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same steps, centred against Child4.child4's width.
                if (panel1.Controls.Contains((Control) Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    if (Child4.child4.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child4.child4.selectcontrol);
                        Child4.child4.selectcontrol.Location = new Point((Child4.child4.Width / 2) - (Child4.child4.selectcontrol.Width / 2), point.Y);
                        PickBox.picbox.Remove();
                        Child4.child4.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exception)
            {
                // This single catch covers all four blocks. An exception in one block therefore
                // stops the later surfaces from being aligned in this call.
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
		//Align selected control at vertical center
        public void alignvcenter()
        {
            // This method sets both coordinates, so the selected control ends up centred on its
            // surface horizontally as well as vertically.
            try
            {
                Point point = new Point();
                if (panel1.Controls.Contains((Control) Child1.child) && Child1.child.selectcontrol != null)
                {
                    if (Child1.child.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child1.child.selectcontrol);
                        // Both axes use integer halves. A 300x200 surface and a 100x41 control
                        // give (150 - 50, 100 - 20) = (100, 80).
                        Child1.child.selectcontrol.Location = new Point((Child1.child.Width / 2) - (Child1.child.selectcontrol.Width / 2), (Child1.child.Height / 2) - (Child1.child.selectcontrol.Height / 2));
                        PickBox.picbox.Remove();
                        Child1.child.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same centring for Child2.child2, using that surface's own width and height.
                if (panel1.Controls.Contains((Control) Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    if (Child2.child2.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol.Location = new Point((Child2.child2.Width / 2) - (Child2.child2.selectcontrol.Width / 2), (Child2.child2.Height / 2) - (Child2.child2.selectcontrol.Height / 2));
                        PickBox.picbox.Remove();
                        Child2.child2.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same centring for Child3.child3.
                if (panel1.Controls.Contains((Control) Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    if (Child3.child3.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child3.child3.selectcontrol);
                        Child3.child3.selectcontrol.Location = new Point((Child3.child3.Width / 2) - (Child3.child3.selectcontrol.Width / 2), (Child3.child3.Height / 2) - (Child3.child3.selectcontrol.Height / 2));
                        PickBox.picbox.Remove();
                        Child3.child3.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same centring for Child4.child4.
                if (panel1.Controls.Contains((Control) Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    if (Child4.child4.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child4.child4.selectcontrol);
                        Child4.child4.selectcontrol.Location = new Point((Child4.child4.Width / 2) - (Child4.child4.selectcontrol.Width / 2), (Child4.child4.Height / 2) - (Child4.child4.selectcontrol.Height / 2));
                        PickBox.picbox.Remove();
                        Child4.child4.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exception)
            {
                // As in the other align methods, an exception ends the whole call, and the message
                // box is the only report.
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
		//Align selected control at top
        public void aligntop()
        {
            // Keeps each selected control's X and moves it to Y = 0, using the same per-surface
            // blocks and lock check as the other align methods.
            try
            {
                Point point = new Point();
                if (panel1.Controls.Contains((Control) Child1.child) && Child1.child.selectcontrol != null)
                {
                    if (Child1.child.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child1.child.selectcontrol);
                        // Location is relative to the control's parent, so Y = 0 puts its top edge
                        // flush with the top of that parent's client area.
                        Child1.child.selectcontrol.Location = new Point(point.X, 0);
                        PickBox.picbox.Remove();
                        Child1.child.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains((Control) Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    if (Child2.child2.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child2.child2.selectcontrol);
                        // Same top alignment for Child2.child2's selection.
                        Child2.child2.selectcontrol.Location = new Point(point.X, 0);
                        PickBox.picbox.Remove();
                        Child2.child2.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains((Control) Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    if (Child3.child3.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child3.child3.selectcontrol);
                        // Same top alignment for Child3.child3's selection.
                        Child3.child3.selectcontrol.Location = new Point(point.X, 0);
                        PickBox.picbox.Remove();
                        Child3.child3.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains((Control) Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    if (Child4.child4.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child4.child4.selectcontrol);
                        // Same top alignment for Child4.child4's selection.
                        Child4.child4.selectcontrol.Location = new Point(point.X, 0);
                        PickBox.picbox.Remove();
                        Child4.child4.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
		//Align selected control at bottom
        public void alignbottom()
        {
            // Keeps each selected control's X and puts its bottom edge on the bottom of its
            // surface.
            try
            {
                Point point = new Point();
                if (panel1.Controls.Contains((Control) Child1.child) && Child1.child.selectcontrol != null)
                {
                    if (Child1.child.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child1.child.selectcontrol);
                        // Y is the surface height minus the control height: 200 - 30 = 170. A
                        // control taller than the surface ends up at a negative Y.
                        Child1.child.selectcontrol.Location = new Point(point.X, Child1.child.Height - Child1.child.selectcontrol.Height);
                        PickBox.picbox.Remove();
                        Child1.child.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains((Control) Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    if (Child2.child2.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child2.child2.selectcontrol);
                        // Same bottom alignment using Child2.child2's height.
                        Child2.child2.selectcontrol.Location = new Point(point.X, Child2.child2.Height - Child2.child2.selectcontrol.Height);
                        PickBox.picbox.Remove();
                        Child2.child2.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains((Control) Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    if (Child3.child3.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child3.child3.selectcontrol);
                        // Same bottom alignment using Child3.child3's height.
                        Child3.child3.selectcontrol.Location = new Point(point.X, Child3.child3.Height - Child3.child3.selectcontrol.Height);
                        PickBox.picbox.Remove();
                        Child3.child3.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains((Control) Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    if (Child4.child4.selectcontrol.enable)
                    {
                        point = this.LocationOnClient(Child4.child4.selectcontrol);
                        // Same bottom alignment using Child4.child4's height.
                        Child4.child4.selectcontrol.Location = new Point(point.X, Child4.child4.Height - Child4.child4.selectcontrol.Height);
                        PickBox.picbox.Remove();
                        Child4.child4.selectcontrol.Parent.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
		#endregion

		#region close project function
        /// <summary>
        /// Returns false and changes nothing when CloseDocument returns false. Otherwise it tears
        /// down the designer view and returns true, so callers can stop their own work on false.
        /// </summary>
        public bool close()
        {
            if (!CloseDocument())
            {
                return false;
            }
       
            // dynamicflag is set by sendstatus and cleared here, so a later session starts outside
            // dynamic-size mode.
            dynamicflag = false;

            // Both context menus of Child1.child are hidden before the surfaces leave panel1, so
            // neither stays open over a closed project.
            Child1.child.contextMenuStrip1.Hide();
          
              Child1.child.contextMenuStrip2.Hide();

            panel7.Visible = false;
            // Controls.Remove only detaches the four surfaces from panel1; it does not dispose
            // them. The static instances stay alive and can be added back later.
            panel1.Controls.Remove(Child1.child);
            panel1.Controls.Remove(Child2.child2);
            panel1.Controls.Remove(Child3.child3);
            panel1.Controls.Remove(Child4.child4);
            // These four toolbar buttons are switched off along with the surfaces they act on.
            toolStripButton64.Enabled = false;
            toolStripButton65.Enabled = false;
            toolStripButton66.Enabled = false;
            toolStripButton67.Enabled = false;
            dirty = false;
            _enable = false;
            // enableControls runs last, after dirty and _enable have been cleared.
            this.enableControls();

            return true;
        }
		#endregion

		#region print funcion
        /// <summary>
        /// Maps Child1.child.cardside to a Card_Orientation. Only Child1's value is read, so the
        /// single orientation passed to PrintForm comes from that surface alone. The comparisons
        /// are exact and case-sensitive, and any other string, including null, leaves the default
        /// of Front.
        /// </summary>
        public Card_Orientation Get_MyCard_Orientation()
        {
            Card_Orientation myorientation = Card_Orientation.Front;

            if (Child1.child.cardside == "QuaterSide")
                myorientation = Card_Orientation.QuaterSide;
            if (Child1.child.cardside == "QuaterTop")
                myorientation = Card_Orientation.QuaterTop;
            if (Child1.child.cardside == "HalfSide")
                myorientation = Card_Orientation.HalfSide;
            if (Child1.child.cardside == "HalfTop")
                myorientation = Card_Orientation.HalfTop;
            if (Child1.child.cardside == "Front")
                myorientation = Card_Orientation.Front;

            return myorientation;
        }
        /// <summary>
        /// The order matters here. The copies are built first, used by PrintForm while it is shown
        /// modally, and disposed by Denormalize_Panel only after the dialog has returned and been
        /// disposed.
        /// </summary>
        public void printfile()
        {
            try
            {
                // Builds C1 to C4, which the PrintForm properties below read. Without this call
                // they would hold no copies at all, or copies left from an earlier run.
                Normalize_Panel();           
              
                // Uses the same factor and truncation as Normalize_Panel, so the size passed on
                // matches C1's size before zoom. For example, wd = 85.6 gives 322.712, which is
                // truncated to 322.
                float wc = (int)(3.77f * Child1.child.wd);
                float hc = (int)(3.77f * Child1.child.ht);
                
                PrintForm pf = new PrintForm();
               
                // PrintForm receives the copies C1 to C4, not the live surfaces, so the print
                // dialog never holds the designer's own controls.
                pf.MySide1 = C1;
                pf.MySide2 = C2;
                pf.MySide3 = C3;
                pf.MySide4 = C4;
                // The orientation comes from Child1's cardside through Get_MyCard_Orientation.
                pf.Mycard_orentation = Get_MyCard_Orientation();
                pf.Orignal_Card_Size = new SizeF(wc, hc);
              
                // ShowDialog blocks until the print dialog closes. That is what lets the form and
                // the copies be disposed immediately afterwards.
                pf.ShowDialog();
                pf.Dispose();
                pf = null;
                Denormalize_Panel();
            }
            catch (Exception ex)
            {
                // Errors from building the copies also land here, for example a zoom text that is
                // not a whole number.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }           
        }
		#endregion

		#region grid view
        /// <summary>
        /// Toggles grid visibility on each surface hosted in panel1 and records s as its grid type.
        /// Surfaces that are not hosted keep their flags, so the four toggles can get out of step.
        /// Calling twice with the same s turns the grid off again, and the type is still
        /// overwritten on the call that turns it off.
        /// </summary>
        public void gridvw(string s)
        {
            try
            {
                if (panel1.Controls.Contains(Child1.child))
                {
                    gridtype = s;
                    gridview = !gridview;

                    // Invalidate forces a repaint, so the grid appears or disappears at once.
                    Child1.child.Invalidate();
                }
                if (panel1.Controls.Contains(Child2.child2))
                {
                    gridtype2 = s;
                    gridview2 = !gridview2;
                    Child2.child2.Invalidate();
                }
                if (panel1.Controls.Contains(Child3.child3))
                {
                    gridtype3 = s;
                    gridview3 = !gridview3;
                    Child3.child3.Invalidate();
                }
                if (panel1.Controls.Contains(Child4.child4))
                {
                    gridtype4 = s;
                    gridview4 = !gridview4;
                    Child4.child4.Invalidate();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
		#endregion
		#region newsize //dynamic size
        /// <summary>
        /// Puts the form into dynamic-size mode, which close clears again. It passes a to
        /// retsizestatus on all four surfaces, whether or not they are hosted in panel1.
        /// </summary>
        public void sendstatus(bool a)
        {
            try
            {
                // The zoom text is saved before any resizing and is read from mainfrm.tZoom.
                // tempcurrentzoom, set at the end, is read from this form's tZoom after the
                // surfaces have run.
                Temp_Zoom_Index = mainfrm.tZoom.Text;
                dynamicflag = true;
                // Both scroll offsets are set to 0 before the surfaces are resized, so the panel
                // is scrolled back to its origin first.
                panel1.HorizontalScroll.Value = 0;
                panel1.VerticalScroll.Value = 0;
                Child1.child.retsizestatus(a);
                Child2.child2.retsizestatus(a);
                Child3.child3.retsizestatus(a);
                Child4.child4.retsizestatus(a);
                tempcurrentzoom = tZoom.Text; 
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
		#endregion

		#region background
        /// <summary>
        /// Reloads each background picture from the path text stored at the same index of listBox1.
        /// The list's order decides which picture each slot gets.
        /// </summary>
        public void reloadbackground()
        {
            try
            {
                // pic must hold at least as many entries as the list, or the catch reports the
                // index error.
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    // Image is set to null before the new ImageLocation is assigned, so the
                    // earlier picture is no longer held by that slot.
                    this.pic[i].Image = null;
                    this.pic[i].ImageLocation = listBox1.Items[i].ToString();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
		#endregion

		#region size of discard
        public void discsize(int current, int ij)
        {
        }
        /// <summary>
        /// Disables every align, cut, copy, delete, lock, unlock and z-order command. Each command
        /// appears twice, once under a short name and once as a ToolStripMenuItem, and both copies
        /// are switched off in pairs.
        /// </summary>
        public void disablecon()
        {
            this.leftalign.Enabled = false;
            this.leftToolStripMenuItem.Enabled = false;
            this.rytalign.Enabled = false;
            this.rightToolStripMenuItem.Enabled = false;
            this.halign.Enabled = false;
            this.hcenterToolStripMenuItem.Enabled = false;
            this.valign.Enabled = false;
            this.vcenterToolStripMenuItem.Enabled = false;
            this.topalgn.Enabled = false;
            this.topToolStripMenuItem.Enabled = false;
            this.bottomalign.Enabled = false;
            this.bottomToolStripMenuItem.Enabled = false;
            this.cutcon.Enabled = false;
            this.CutControl.Enabled = false;
            this.copycon.Enabled = false;
            this.CopyControl.Enabled = false;
            this.deletecon.Enabled = false;
            this.DeleteControl.Enabled = false;
            this.lockcon.Enabled = false;
            this.lockToolStripMenuItem.Enabled = false;
            this.unlockcon.Enabled = false;
            this.unlockToolStripMenuItem.Enabled = false;
            this.sendToBackToolStripMenuItem.Enabled = false;
            this.sndback.Enabled = false;
            this.bringToFrontToolStripMenuItem.Enabled = false;
            this.brngfrnt.Enabled = false;
        }
        /// <summary>
        /// Re-enables the same 26 commands that disablecon turns off. It also enables Child1.child
        /// and its Copy, Delete, BringToFront and SendToBack items, which disablecon leaves
        /// unchanged.
        /// </summary>
        public void enablecon()
        {
            this.leftalign.Enabled = true;
            this.leftToolStripMenuItem.Enabled = true;
            this.rytalign.Enabled = true;
            this.rightToolStripMenuItem.Enabled = true;
            this.halign.Enabled = true;
            this.hcenterToolStripMenuItem.Enabled = true;
            this.valign.Enabled = true;
            this.vcenterToolStripMenuItem.Enabled = true;
            this.topalgn.Enabled = true;
            this.topToolStripMenuItem.Enabled = true;
            this.bottomalign.Enabled = true;
            this.bottomToolStripMenuItem.Enabled = true;
            this.cutcon.Enabled = true;
            this.CutControl.Enabled = true;
            this.copycon.Enabled = true;
            this.CopyControl.Enabled = true;
            this.deletecon.Enabled = true;
            this.DeleteControl.Enabled = true;
            this.lockcon.Enabled = true;
            this.lockToolStripMenuItem.Enabled = true;
            this.unlockcon.Enabled = true;
            this.unlockToolStripMenuItem.Enabled = true;
            this.sendToBackToolStripMenuItem.Enabled = true;
            this.sndback.Enabled = true;
            this.bringToFrontToolStripMenuItem.Enabled = true;
            this.brngfrnt.Enabled = true;
            // Only Child1's own items are enabled here; the other three surfaces are not touched.
            Child1.child.Enabled = true;
            Child1.child.Copy.Enabled = true;
            Child1.child.Delete.Enabled = true;
            Child1.child.BringToFront.Enabled = true;
            Child1.child.SendToBack.Enabled = true;
        }
		#endregion

		#region Normalize_Panel
        /// <summary>
        /// Builds C1 to C4 as new, detached surfaces. Their settings are taken field by field from
        /// the four live surfaces, their children come from ControlFactory.CloneCtrl_Orignal, and
        /// the current zoom is applied at the end. The live surfaces are only read, never changed,
        /// and C1 to C4 stay in their fields until Denormalize_Panel releases them.
        /// </summary>
        private void Normalize_Panel()
        {
            C1 = new Child1();
            // The size is wd and ht times 3.77, truncated. For example, wd = 85.6 and ht = 54 give
            // 322 by 203 pixels.
            C1.Size = new Size((int)(Child1.child.wd * 3.77f), (int)(Child1.child.ht * 3.77f));
            C1.ht = Child1.child.ht;
            C1.ht1 = Child1.child.ht1;
            C1.wd = Child1.child.wd;
            C1.wd1 = Child1.child.wd1;
            C1.chldbrdrclr = Child1.child.chldbrdrclr;
            C1.chldbrdrwd = Child1.child.chldbrdrwd;
            C1.ft = Child1.child.ft;
            C1.chlddash = Child1.child.chlddash;
            C1.gtshpe = Child1.child.gtshpe;
            C1.clr = Child1.child.clr;
            C1.clrg = Child1.child.clrg;
            C1.anstyle = Child1.child.anstyle;
            C1.dskimg = Child1.child.dskimg;
            C1.imgfiller = Child1.child.imgfiller;
            C1.ctype = Child1.child.ctype;
            C1.style = Child1.child.style;
            C1.gridcolor = Child1.child.gridcolor;
            C1.gridsize = Child1.child.gridsize;
            C1.grid = Child1.child.grid;
            C1.borderflag = Child1.child.borderflag;
            C1.chldbrdrwd = Child1.child.chldbrdrwd;
            C1.watermarkposition = Child1.child.watermarkposition;
            C1.watermarktext = Child1.child.watermarktext;
            C1.watermarkfont = Child1.child.watermarkfont;
            C1.watermarkcheck = Child1.child.watermarkcheck;
            C1.watermarkopacity = Child1.child.watermarkopacity;
            C1.watermrkclr = Child1.child.watermrkclr;
            C1.dummyimage = Child1.child.dummyimage;

            Control C;
            // Only non-Label children are cloned. The test is on the exact runtime type, so a
            // control of a class derived from Label is still cloned.
            foreach (Control c in Child1.child.Controls)
            {
                if (c.GetType() != typeof(Label))
                {
                    C = ControlFactory.CloneCtrl_Orignal(c);
                    C1.Controls.Add(C);
                }
            }

            // C2 is the only copy that also gets Validate_Object and Visible set to true.
            C2 = new Child2();
            C2.Validate_Object = true;
            C2.Visible = true;
            // C2, C3 and C4 all take C1's size, so every copy is sized from Child1's wd and ht
            // rather than its own.
            C2.Size = C1.Size;
            C2.ht = Child2.child2.ht;
            C2.ht1 = Child2.child2.ht1;
            C2.wd = Child2.child2.wd;
            C2.wd1 = Child2.child2.wd1;
            C2.chldbrdrclr = Child2.child2.chldbrdrclr;
            C2.chldbrdrwd = Child2.child2.chldbrdrwd;
            C2.ft = Child2.child2.ft;
            C2.chlddash = Child2.child2.chlddash;
            C2.watermarkopacity = Child2.child2.watermarkopacity;
            C2.watermrkclr = Child2.child2.watermrkclr;
            C2.gtshpe = Child2.child2.gtshpe;
            C2.clr = Child2.child2.clr;
            C2.clrg = Child2.child2.clrg;
            C2.anstyle = Child2.child2.anstyle;
            C2.dskimg = Child2.child2.dskimg;
            C2.imgfiller = Child2.child2.imgfiller;
            C2.ctype = Child2.child2.ctype;
            C2.style = Child2.child2.style;
            C2.gridcolor = Child2.child2.gridcolor;
            C2.gridsize = Child2.child2.gridsize;
            C2.grid = Child2.child2.grid;
            C2.watermarktext = Child2.child2.watermarktext;
            C2.watermarkfont = Child2.child2.watermarkfont;
            C2.watermarkcheck = Child2.child2.watermarkcheck;
            C2.chldbrdrwd = Child2.child2.chldbrdrwd;
            C2.watermarkposition = Child2.child2.watermarkposition;
            C2.borderflag = Child2.child2.borderflag;
            C2.dummyimage = Child2.child2.dummyimage;
            
            // Child2's non-Label children are cloned into C2 with the same exact-type test.
            foreach (Control c in Child2.child2.Controls)
            {
                if (c.GetType() != typeof(Label))
                {
                    C = ControlFactory.CloneCtrl_Orignal(c);
                    C2.Controls.Add(C);
                }
            }

            // C3 copies the same settings from Child3.child3 and clones its non-Label children.
            C3 = new Child3();
            C3.Size = C1.Size;
            C3.ht = Child3.child3.ht;
            C3.ht1 = Child3.child3.ht1;
            C3.wd = Child3.child3.wd;
            C3.wd1 = Child3.child3.wd1;
            C3.chldbrdrclr = Child3.child3.chldbrdrclr;
            C3.chldbrdrwd = Child3.child3.chldbrdrwd;
            C3.ft = Child3.child3.ft;
            C3.chlddash = Child3.child3.chlddash;
            C3.watermarkopacity = Child3.child3.watermarkopacity;
            C3.watermrkclr = Child3.child3.watermrkclr;
            C3.gtshpe = Child3.child3.gtshpe;
            C3.clr = Child3.child3.clr;
            C3.clrg = Child3.child3.clrg;
            C3.anstyle = Child3.child3.anstyle;
            C3.dskimg = Child3.child3.dskimg;
            C3.imgfiller = Child3.child3.imgfiller;
            C3.ctype = Child3.child3.ctype;
            C3.style = Child3.child3.style;
            C3.gridcolor = Child3.child3.gridcolor;
            C3.gridsize = Child3.child3.gridsize;
            C3.grid = Child3.child3.grid;
            C3.watermarktext = Child3.child3.watermarktext;
            C3.watermarkfont = Child3.child3.watermarkfont;
            C3.watermarkcheck = Child3.child3.watermarkcheck;
            C3.chldbrdrwd = Child3.child3.chldbrdrwd;
            C3.watermarkposition = Child3.child3.watermarkposition;
            C3.borderflag = Child3.child3.borderflag;
            C3.dummyimage = Child3.child3.dummyimage;
      
            foreach (Control c in Child3.child3.Controls)
            {
                if (c.GetType() != typeof(Label))
                {
                    C = ControlFactory.CloneCtrl_Orignal(c);
                    C3.Controls.Add(C);
                }
            }
           
            // C4 copies the same settings from Child4.child4 and clones its non-Label children.
            C4 = new Child4();
            C4.Size = C1.Size;
            C4.ht = Child4.child4.ht;
            C4.ht1 = Child4.child4.ht1;
            C4.wd = Child4.child4.wd;
            C4.wd1 = Child4.child4.wd1;
            C4.chldbrdrclr = Child4.child4.chldbrdrclr;
            C4.chldbrdrwd = Child4.child4.chldbrdrwd;
            C4.ft = Child4.child4.ft;
            C4.chlddash = Child4.child4.chlddash;
            C4.gtshpe = Child4.child4.gtshpe;
            C4.clr = Child4.child4.clr;
            C4.clrg = Child4.child4.clrg;
            C4.anstyle = Child4.child4.anstyle;
            C4.dskimg = Child4.child4.dskimg;
            C4.imgfiller = Child4.child4.imgfiller;
            C4.ctype = Child4.child4.ctype;
            C4.style = Child4.child4.style;
            C4.gridcolor = Child4.child4.gridcolor;
            C4.gridsize = Child4.child4.gridsize;
            C4.grid = Child4.child4.grid;
            C4.borderflag = Child4.child4.borderflag;
            C4.chldbrdrwd = Child4.child4.chldbrdrwd;
            C4.watermarkposition = Child4.child4.watermarkposition;
            C4.watermarktext = Child4.child4.watermarktext;
            C4.watermarkfont = Child4.child4.watermarkfont;
            C4.watermarkcheck = Child4.child4.watermarkcheck;
            C4.watermarkopacity = Child4.child4.watermarkopacity;
            C4.watermrkclr = Child4.child4.watermrkclr;
            C4.dummyimage = Child4.child4.dummyimage;
         
            foreach (Control c in Child4.child4.Controls)
            {
                if (c.GetType() != typeof(Label))
                {
                    C = ControlFactory.CloneCtrl_Orignal(c);
                    C4.Controls.Add(C);
                }
            }
           
            // The zoom box text loses its percent sign and surrounding spaces and is parsed as a
            // whole number, so " 150% " becomes 150. Text such as "150.5", or an empty box, throws
            // FormatException, which reaches the caller.
            String T = mainfrm.tZoom.Text.Replace("%", "").Trim();
            double zoom = Convert.ToInt64(T);

            // Each copy is scaled by its own ZoomInOut method, and only after all four copies
            // exist.
            ZoomInOut1(zoom);
            ZoomInOut2(zoom);
            ZoomInOut3(zoom);
            ZoomInOut4(zoom);
        }
		#endregion

		#region Denormalize Panel
        /// <summary>
        /// Disposes each copy that exists and sets its field to null. Fields that are already null
        /// are skipped, so calling this again, or before Normalize_Panel has run, does nothing.
        /// Disposing a copy also disposes the cloned controls it holds.
        /// </summary>
        private void Denormalize_Panel()
        {
            if (C1 != null)
            {
                C1.Dispose();
                C1 = null;
            }
            if (C2 != null)
            {
                C2.Dispose();
                C2 = null;
            }
            if (C3 != null)
            {
                C3.Dispose();
                C3 = null;
            }
            if (C4 != null)
            {
                C4.Dispose();
                C4 = null;
            }
        }
		#endregion
    }
}
