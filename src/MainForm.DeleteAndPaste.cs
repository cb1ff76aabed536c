/*
 * Deletes the selected element from whichever of four canvas children is shown in panel1, and
 * rescales a pasted element by a ratio. delete first matches the paste buttons and menu items to
 * whether mainfrm.copypastecontrol is set. Then, for each child hosted in panel1 that has a
 * non-null selectcontrol, it copies every property of that control into a Classinputstore pushed
 * onto the child's own store (temp, temp1, temp2 or temp3), then removes and disposes the control.
 * After each removal it enables the un and undo items, calls newstep and disable, clears
 * controlflag on all four children and repaints that child, and changeback runs once at the end.
 * resizepaste multiplies a control's location by f / i, also its size and text font unless it is
 * named UserControl2, and scales the shared Wingdingsfont.wingshape shadow angles for a shadowed
 * control named Wingdingsfont.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using JalsaDex.Properties;
using JalsaDex;

namespace JalsaDex {
    public partial class MainForm : Form {

        /// <summary>
        /// Deletes the current selection on each hosted child, keeping a full property snapshot
        /// before disposal. Any exception thrown in the body, whether from building a snapshot,
        /// from Dispose or from the helper calls, is caught at the end and shown in a message box,
        /// so the caller never sees it. Steps already finished before the throw stay done: a
        /// control may already be removed while changeback never runs.
        /// </summary>
        public void delete() {
            try {
                // The paste state is refreshed on every call, before anything is deleted. A null
                // copypastecontrol disables all four paste entry points, the two on Child1.child
                // and the two on mainfrm, and any other value enables all four, so they always
                // change together.
                if (mainfrm.copypastecontrol != null) {
                    Child1.child.Paste.Enabled = true;
                    mainfrm.pastecon.Enabled = true;
                    mainfrm.PasteControl.Enabled = true;
                    Child1.child.pastetoolStripMenuItem1.Enabled = true;
                } else {
                    Child1.child.Paste.Enabled = false;
                    Child1.child.pastetoolStripMenuItem1.Enabled = false;
                    mainfrm.pastecon.Enabled = false;
                    mainfrm.PasteControl.Enabled = false;
                }
                // Focus moves to panel1 first, so it does not stay on a control that may be
                // removed and disposed further down.
                panel1.Focus();
                panel1.Select();
                // Acts only when Child1.child is actually hosted in panel1 and has a selection, so
                // a child outside panel1 is skipped even if it still holds a selectcontrol. The
                // four blocks are separate ifs, not else-ifs, so every hosted child with a
                // selection is handled in turn during one call.
                if (panel1.Controls.Contains(Child1.child) && Child1.child.selectcontrol != null) {
                    // An enable value of false is treated as locked. Nothing is stored or removed
                    // for it, the message below is shown, and the control stays selected and in
                    // place.
                    if (Child1.child.selectcontrol.enable == true) {
                        // The snapshot has to be built before the Dispose below because it reads
                        // the live control's images, fonts, colours and geometry. Arguments are
                        // positional and must match the Classinputstore constructor order exactly,
                        // so adding a property means editing this call and its three copies in the
                        // other blocks at the same position. The undo items are switched on only
                        // after this snapshot is in temp.
                        Child1.child.temp.Add1(new Classinputstore(Child1.child.selectcontrol.BackgroundImage,
                        Child1.child.selectcontrol.Name,
                        Child1.child.selectcontrol.BackColor,
                        Child1.child.selectcontrol.Wordtext,
                        Child1.child.selectcontrol.Width,
                        Child1.child.selectcontrol.Height,
                        Child1.child.selectcontrol.Location,
                        Child1.child.selectcontrol.Font,
                        Child1.child.selectcontrol._wingfonttext,
                        Child1.child.selectcontrol._wingfontname,
                        Child1.child.selectcontrol.Color,
                        Child1.child.selectcontrol.Borderwidth,
                        Child1.child.selectcontrol.Dashstyle,
                        Child1.child.selectcontrol.color1,
                        Child1.child.selectcontrol.color2,
                        Child1.child.selectcontrol.transparency,
                        Child1.child.selectcontrol.rotate,
                        Child1.child.selectcontrol.hatchstyle,
                        Child1.child.selectcontrol.Hatch,
                        Child1.child.selectcontrol.gradientrotate,
                        Child1.child.selectcontrol.forcolor1,
                        Child1.child.selectcontrol.forcolor2,
                        Child1.child.selectcontrol.backcolor1,
                        Child1.child.selectcontrol.backcolor2,
                        Child1.child.selectcontrol.forangle,
                        Child1.child.selectcontrol.backangle,
                        Child1.child.selectcontrol.RotationAngle1,
                        Child1.child.selectcontrol.Text1,
                        Child1.child.selectcontrol.textfont,
                        Child1.child.selectcontrol.Bordercolor1,
                        Child1.child.selectcontrol.Borderwidth1,
                        Child1.child.selectcontrol.Borderstyle1,
                        4,
                        Child1.child.selectcontrol.Forcolorstyle,
                        Child1.child.selectcontrol.Backcolorstyle,
                        Child1.child.selectcontrol.Bordercheck,
                        Child1.child.selectcontrol.Control,
                        Child1.child.selectcontrol.imgpath,
                        Child1.child.selectcontrol.image,
                        Child1.child.selectcontrol.ID,
                        Child1.child.selectcontrol.Brightness,
                        Child1.child.selectcontrol.Gamma,
                        Child1.child.selectcontrol.Contrast,
                        Child1.child.selectcontrol.Hue,
                        Child1.child.selectcontrol.gray,
                        Child1.child.selectcontrol.invert,
                        Child1.child.selectcontrol.flipvertical,
                        Child1.child.selectcontrol.fliphorizontal,
                        Child1.child.selectcontrol.Picturebordercheck,
                        Child1.child.selectcontrol.baralign,
                        Child1.child.selectcontrol.barlblloc,
                        Child1.child.selectcontrol.barsource,
                        Child1.child.selectcontrol.bardataset,
                        Child1.child.selectcontrol.barencode,
                        Child1.child.selectcontrol.barrotate,
                        Child1.child.selectcontrol.enable,
                        Child1.child.selectcontrol.startcap,
                        Child1.child.selectcontrol.endcap,
                        Child1.child.selectcontrol.linedirection,
                        Child1.child.selectcontrol.linepoint1,
                        Child1.child.selectcontrol.linepoint2,
                        Child1.child.selectcontrol.linecolor,
                        Child1.child.selectcontrol.bardata,
                        Child1.child.selectcontrol.barcount,
                        Child1.child.selectcontrol.shadowcheck,
                        Child1.child.selectcontrol.shdwangle1,
                        Child1.child.selectcontrol.shdwangle2,
                        Child1.child.selectcontrol.shdwcolr,
                        Child1.child.selectcontrol.TextOrientation,
                        Child1.child.selectcontrol.toolbordercheck,
                        Child1.child.selectcontrol.stringalign,
                        Child1.child.selectcontrol.txtautochk,
                        Child1.child.selectcontrol.arcstartangle,
                        Child1.child.selectcontrol.arcsweepangle, Child1.child.selectcontrol.toolbordercheck, Child1.child.selectcontrol.stringalign, Child1.child.selectcontrol.txtautochk,
                        Child1.child.selectcontrol.txtshrink, Child1.child.selectcontrol.dupshdw1, Child1.child.selectcontrol.dupshdw2, Child1.child.selectcontrol.barchk, Child1.child.selectcontrol.pencilshape,
                        Child1.child.selectcontrol.duptxtfont, Child1.child.selectcontrol.barsize, Child1.child.selectcontrol.identification, Child1.child.selectcontrol.TabIndex
                        ));


                        // The selection handles are removed from PickBox.picbox before the control
                        // leaves the child's Controls collection.
                        PickBox.picbox.removehandles();
                        // The order matters. Remove detaches the control from the child, Dispose
                        // then frees its handle and resources, and clearing selectcontrol keeps
                        // later code, including the next call to delete, from reaching the
                        // disposed object through the child.
                        Child1.child.Controls.Remove(Child1.child.selectcontrol);
                        Child1.child.selectcontrol.Dispose();
                        Child1.child.selectcontrol = null;
                        // Both undo entry points, un and undo, are turned on only once a snapshot
                        // has been stored.
                        un.Enabled = true;
                        undo.Enabled = true;
                        // In this block newstep runs before disable. The other three blocks call
                        // disable first, before the handles are removed.
                        newstep();
                        disable();
                        // Every child's controlflag is cleared, not only Child1's, so after a
                        // deletion on any canvas no child keeps its flag set.
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        // Queues a repaint of the child so the area the removed control covered is
                        // redrawn.
                        Child1.child.Invalidate();

                    } else {
                        // Shown with this form as owner. It appears once for each hosted child
                        // whose selection is locked.
                        MessageBox.Show(this, "Please unlock control to Delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same sequence as for Child1.child, here for Child2.child2, with the snapshot
                // going into its temp1 store.
                if (panel1.Controls.Contains(Child2.child2) && Child2.child2.selectcontrol != null) {
                    if (Child2.child2.selectcontrol.enable == true) {
                        // Argument list identical in order to the Child1 snapshot, read from
                        // Child2.child2.selectcontrol before it is disposed.
                        Child2.child2.temp1.Add1(new Classinputstore(Child2.child2.selectcontrol.BackgroundImage,
                        Child2.child2.selectcontrol.Name,
                        Child2.child2.selectcontrol.BackColor,
                        Child2.child2.selectcontrol.Wordtext,
                        Child2.child2.selectcontrol.Width,
                        Child2.child2.selectcontrol.Height,
                        Child2.child2.selectcontrol.Location,
                        Child2.child2.selectcontrol.Font,
                        Child2.child2.selectcontrol._wingfonttext,
                        Child2.child2.selectcontrol._wingfontname,
                        Child2.child2.selectcontrol.Color,
                        Child2.child2.selectcontrol.Borderwidth,
                        Child2.child2.selectcontrol.Dashstyle,
                        Child2.child2.selectcontrol.color1,
                        Child2.child2.selectcontrol.color2,
                        Child2.child2.selectcontrol.transparency,
                        Child2.child2.selectcontrol.rotate,
                        Child2.child2.selectcontrol.hatchstyle,
                        Child2.child2.selectcontrol.Hatch,
                        Child2.child2.selectcontrol.gradientrotate,
                        Child2.child2.selectcontrol.forcolor1,
                        Child2.child2.selectcontrol.forcolor2,
                        Child2.child2.selectcontrol.backcolor1,
                        Child2.child2.selectcontrol.backcolor2,
                        Child2.child2.selectcontrol.forangle,
                        Child2.child2.selectcontrol.backangle,
                        Child2.child2.selectcontrol.RotationAngle1,
                        Child2.child2.selectcontrol.Text1,
                        Child2.child2.selectcontrol.textfont,
                        Child2.child2.selectcontrol.Bordercolor1,
                        Child2.child2.selectcontrol.Borderwidth1,
                        Child2.child2.selectcontrol.Borderstyle1,
                        4,
                        Child2.child2.selectcontrol.Forcolorstyle,
                        Child2.child2.selectcontrol.Backcolorstyle,
                        Child2.child2.selectcontrol.Bordercheck,
                        Child2.child2.selectcontrol.Control,
                        Child2.child2.selectcontrol.imgpath,
                        Child2.child2.selectcontrol.image,
                        Child2.child2.selectcontrol.ID,
                        Child2.child2.selectcontrol.Brightness,
                        Child2.child2.selectcontrol.Gamma,
                        Child2.child2.selectcontrol.Contrast,
                        Child2.child2.selectcontrol.Hue,
                        Child2.child2.selectcontrol.gray,
                        Child2.child2.selectcontrol.invert,
                        Child2.child2.selectcontrol.flipvertical,
                        Child2.child2.selectcontrol.fliphorizontal,
                        Child2.child2.selectcontrol.Picturebordercheck,
                        Child2.child2.selectcontrol.baralign,
                        Child2.child2.selectcontrol.barlblloc,
                        Child2.child2.selectcontrol.barsource,
                        Child2.child2.selectcontrol.bardataset,
                        Child2.child2.selectcontrol.barencode,
                        Child2.child2.selectcontrol.barrotate,
                        Child2.child2.selectcontrol.enable,
                        Child2.child2.selectcontrol.startcap,
                        Child2.child2.selectcontrol.endcap,
                        Child2.child2.selectcontrol.linedirection,
                        Child2.child2.selectcontrol.linepoint1,
                        Child2.child2.selectcontrol.linepoint2,
                        Child2.child2.selectcontrol.linecolor,
                        Child2.child2.selectcontrol.bardata,
                        Child2.child2.selectcontrol.barcount,
                        Child2.child2.selectcontrol.shadowcheck,
                        Child2.child2.selectcontrol.shdwangle1,
                        Child2.child2.selectcontrol.shdwangle2,
                        Child2.child2.selectcontrol.shdwcolr,
                        Child2.child2.selectcontrol.TextOrientation,
                        Child2.child2.selectcontrol.toolbordercheck,
                        Child2.child2.selectcontrol.stringalign,
                        Child2.child2.selectcontrol.txtautochk,
                        Child2.child2.selectcontrol.arcstartangle,
                        Child2.child2.selectcontrol.arcsweepangle, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk,
                        Child2.child2.selectcontrol.txtshrink, Child2.child2.selectcontrol.dupshdw1, Child2.child2.selectcontrol.dupshdw2, Child2.child2.selectcontrol.barchk, Child2.child2.selectcontrol.pencilshape,
                        Child2.child2.selectcontrol.duptxtfont, Child2.child2.selectcontrol.barsize, Child2.child2.selectcontrol.identification, Child2.child2.selectcontrol.TabIndex
                        ));
                        // For this child disable runs first, before the handles are removed, and
                        // newstep runs after the undo items are enabled.
                        disable();
                        PickBox.picbox.removehandles();
                        // Remove, Dispose and then null, in that order, as for Child1, so the
                        // child keeps no reference to the disposed control.
                        Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol.Dispose();
                        Child2.child2.selectcontrol = null;
                        // Undo becomes available now that the temp1 snapshot exists.
                        un.Enabled = true;
                        undo.Enabled = true;
                        newstep();
                        // All four controlflag fields are reset, whichever child the deletion
                        // happened on.
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        // Repaints Child2.child2 where the control used to be.
                        Child2.child2.Invalidate();
                    } else {
                        // Locked selection on Child2.child2: nothing is stored or removed.
                        MessageBox.Show(this, "Please unlock control to Delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Same sequence for Child3.child3, storing the snapshot in temp2. It is checked
                // even if a deletion already happened on Child1 or Child2 in this call.
                if (panel1.Controls.Contains(Child3.child3) && Child3.child3.selectcontrol != null) {
                    if (Child3.child3.selectcontrol.enable == true) {
                        // Snapshot read from the live control before disposal, with the same
                        // argument order as the other blocks.
                        Child3.child3.temp2.Add1(new Classinputstore(Child3.child3.selectcontrol.BackgroundImage,
                        Child3.child3.selectcontrol.Name,
                        Child3.child3.selectcontrol.BackColor,
                        Child3.child3.selectcontrol.Wordtext,
                        Child3.child3.selectcontrol.Width,
                        Child3.child3.selectcontrol.Height,
                        Child3.child3.selectcontrol.Location,
                        Child3.child3.selectcontrol.Font,
                        Child3.child3.selectcontrol._wingfonttext,
                        Child3.child3.selectcontrol._wingfontname,
                        Child3.child3.selectcontrol.Color,
                        Child3.child3.selectcontrol.Borderwidth,
                        Child3.child3.selectcontrol.Dashstyle,
                        Child3.child3.selectcontrol.color1,
                        Child3.child3.selectcontrol.color2,
                        Child3.child3.selectcontrol.transparency,
                        Child3.child3.selectcontrol.rotate,
                        Child3.child3.selectcontrol.hatchstyle,
                        Child3.child3.selectcontrol.Hatch,
                        Child3.child3.selectcontrol.gradientrotate,
                        Child3.child3.selectcontrol.forcolor1,
                        Child3.child3.selectcontrol.forcolor2,
                        Child3.child3.selectcontrol.backcolor1,
                        Child3.child3.selectcontrol.backcolor2,
                        Child3.child3.selectcontrol.forangle,
                        Child3.child3.selectcontrol.backangle,
                        Child3.child3.selectcontrol.RotationAngle1,
                        Child3.child3.selectcontrol.Text1,
                        Child3.child3.selectcontrol.textfont,
                        Child3.child3.selectcontrol.Bordercolor1,
                        Child3.child3.selectcontrol.Borderwidth1,
                        Child3.child3.selectcontrol.Borderstyle1,
                        4,
                        Child3.child3.selectcontrol.Forcolorstyle,
                        Child3.child3.selectcontrol.Backcolorstyle,
                        Child3.child3.selectcontrol.Bordercheck,
                        Child3.child3.selectcontrol.Control,
                        Child3.child3.selectcontrol.imgpath,
                        Child3.child3.selectcontrol.image,
                        Child3.child3.selectcontrol.ID,
                        Child3.child3.selectcontrol.Brightness,
                        Child3.child3.selectcontrol.Gamma,
                        Child3.child3.selectcontrol.Contrast,
                        Child3.child3.selectcontrol.Hue,
                        Child3.child3.selectcontrol.gray,
                        Child3.child3.selectcontrol.invert,
                        Child3.child3.selectcontrol.flipvertical,
                        Child3.child3.selectcontrol.fliphorizontal,
                        Child3.child3.selectcontrol.Picturebordercheck,
                        Child3.child3.selectcontrol.baralign,
                        Child3.child3.selectcontrol.barlblloc,
                        Child3.child3.selectcontrol.barsource,
                        Child3.child3.selectcontrol.bardataset,
                        Child3.child3.selectcontrol.barencode,
                        Child3.child3.selectcontrol.barrotate,
                        Child3.child3.selectcontrol.enable,
                        Child3.child3.selectcontrol.startcap,
                        Child3.child3.selectcontrol.endcap,
                        Child3.child3.selectcontrol.linedirection,
                        Child3.child3.selectcontrol.linepoint1,
                        Child3.child3.selectcontrol.linepoint2,
                        Child3.child3.selectcontrol.linecolor,
                        Child3.child3.selectcontrol.bardata,
                        Child3.child3.selectcontrol.barcount,
                        Child3.child3.selectcontrol.shadowcheck,
                        Child3.child3.selectcontrol.shdwangle1,
                        Child3.child3.selectcontrol.shdwangle2,
                        Child3.child3.selectcontrol.shdwcolr,
                        Child3.child3.selectcontrol.TextOrientation,
                        Child3.child3.selectcontrol.toolbordercheck,
                        Child3.child3.selectcontrol.stringalign,
                        Child3.child3.selectcontrol.txtautochk,
                        Child3.child3.selectcontrol.arcstartangle,
                        Child3.child3.selectcontrol.arcsweepangle, Child3.child3.selectcontrol.toolbordercheck, Child3.child3.selectcontrol.stringalign, Child3.child3.selectcontrol.txtautochk,
                        Child3.child3.selectcontrol.txtshrink, Child3.child3.selectcontrol.dupshdw1, Child3.child3.selectcontrol.dupshdw2, Child3.child3.selectcontrol.barchk, Child3.child3.selectcontrol.pencilshape,
                        Child3.child3.selectcontrol.duptxtfont, Child3.child3.selectcontrol.barsize, Child3.child3.selectcontrol.identification, Child3.child3.selectcontrol.TabIndex
                        ));
                        // Same order as the Child2 block: disable, then handle removal, then
                        // removal and disposal.
                        disable();
                        PickBox.picbox.removehandles();
                        Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
                        // Disposed only after it has been detached from Child3.child3, then
                        // cleared so the child keeps no stale selection.
                        Child3.child3.selectcontrol.Dispose();
                        Child3.child3.selectcontrol = null;
                        // Undo items enabled after the temp2 snapshot is stored.
                        un.Enabled = true;
                        undo.Enabled = true;
                        newstep();
                        // controlflag is cleared on every child, as in the other blocks.
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        // Repaints Child3.child3.
                        Child3.child3.Invalidate();
                    } else {
                        // Locked control on Child3.child3 is left untouched.
                        MessageBox.Show(this, "Please unlock control to Delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // Last independent check, for Child4.child4, with the snapshot going into temp3.
                if (panel1.Controls.Contains(Child4.child4) && Child4.child4.selectcontrol != null) {
                    if (Child4.child4.selectcontrol.enable == true) {
                        // Same positional snapshot, taken before the control is disposed.
                        Child4.child4.temp3.Add1(new Classinputstore(Child4.child4.selectcontrol.BackgroundImage,
                        Child4.child4.selectcontrol.Name,
                        Child4.child4.selectcontrol.BackColor,
                        Child4.child4.selectcontrol.Wordtext,
                        Child4.child4.selectcontrol.Width,
                        Child4.child4.selectcontrol.Height,
                        Child4.child4.selectcontrol.Location,
                        Child4.child4.selectcontrol.Font,
                        Child4.child4.selectcontrol._wingfonttext,
                        Child4.child4.selectcontrol._wingfontname,
                        Child4.child4.selectcontrol.Color,
                        Child4.child4.selectcontrol.Borderwidth,
                        Child4.child4.selectcontrol.Dashstyle,
                        Child4.child4.selectcontrol.color1,
                        Child4.child4.selectcontrol.color2,
                        Child4.child4.selectcontrol.transparency,
                        Child4.child4.selectcontrol.rotate,
                        Child4.child4.selectcontrol.hatchstyle,
                        Child4.child4.selectcontrol.Hatch,
                        Child4.child4.selectcontrol.gradientrotate,
                        Child4.child4.selectcontrol.forcolor1,
                        Child4.child4.selectcontrol.forcolor2,
                        Child4.child4.selectcontrol.backcolor1,
                        Child4.child4.selectcontrol.backcolor2,
                        Child4.child4.selectcontrol.forangle,
                        Child4.child4.selectcontrol.backangle,
                        Child4.child4.selectcontrol.RotationAngle1,
                        Child4.child4.selectcontrol.Text1,
                        Child4.child4.selectcontrol.textfont,
                        Child4.child4.selectcontrol.Bordercolor1,
                        Child4.child4.selectcontrol.Borderwidth1,
                        Child4.child4.selectcontrol.Borderstyle1,
                        4,
                        Child4.child4.selectcontrol.Forcolorstyle,
                        Child4.child4.selectcontrol.Backcolorstyle,
                        Child4.child4.selectcontrol.Bordercheck,
                        Child4.child4.selectcontrol.Control,
                        Child4.child4.selectcontrol.imgpath,
                        Child4.child4.selectcontrol.image,
                        Child4.child4.selectcontrol.ID,
                        Child4.child4.selectcontrol.Brightness,
                        Child4.child4.selectcontrol.Gamma,
                        Child4.child4.selectcontrol.Contrast,
                        Child4.child4.selectcontrol.Hue,
                        Child4.child4.selectcontrol.gray,
                        Child4.child4.selectcontrol.invert,
                        Child4.child4.selectcontrol.flipvertical,
                        Child4.child4.selectcontrol.fliphorizontal,
                        Child4.child4.selectcontrol.Picturebordercheck,
                        Child4.child4.selectcontrol.baralign,
                        Child4.child4.selectcontrol.barlblloc,
                        Child4.child4.selectcontrol.barsource,
                        Child4.child4.selectcontrol.bardataset,
                        Child4.child4.selectcontrol.barencode,
                        Child4.child4.selectcontrol.barrotate,
                        Child4.child4.selectcontrol.enable,
                        Child4.child4.selectcontrol.startcap,
                        Child4.child4.selectcontrol.endcap,
                        Child4.child4.selectcontrol.linedirection,
                        Child4.child4.selectcontrol.linepoint1,
                        Child4.child4.selectcontrol.linepoint2,
                        Child4.child4.selectcontrol.linecolor,
                        Child4.child4.selectcontrol.bardata,
                        Child4.child4.selectcontrol.barcount,
                        Child4.child4.selectcontrol.shadowcheck,
                        Child4.child4.selectcontrol.shdwangle1,
                        Child4.child4.selectcontrol.shdwangle2,
                        Child4.child4.selectcontrol.shdwcolr,
                        Child4.child4.selectcontrol.TextOrientation,
                        Child4.child4.selectcontrol.toolbordercheck,
                        Child4.child4.selectcontrol.stringalign,
                        Child4.child4.selectcontrol.txtautochk,
                        Child4.child4.selectcontrol.arcstartangle,
                        Child4.child4.selectcontrol.arcsweepangle, Child4.child4.selectcontrol.toolbordercheck, Child4.child4.selectcontrol.stringalign, Child4.child4.selectcontrol.txtautochk,
                        Child4.child4.selectcontrol.txtshrink, Child4.child4.selectcontrol.dupshdw1, Child4.child4.selectcontrol.dupshdw2, Child4.child4.selectcontrol.barchk, Child4.child4.selectcontrol.pencilshape,
                        Child4.child4.selectcontrol.duptxtfont, Child4.child4.selectcontrol.barsize, Child4.child4.selectcontrol.identification, Child4.child4.selectcontrol.TabIndex
                        ));
                        // Same order as the Child2 and Child3 blocks, with disable called before
                        // the handles are removed.
                        disable();
                        PickBox.picbox.removehandles();
                        Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
                        // Detached, disposed and cleared in that order, so the child does not keep
                        // a reference to the disposed control.
                        Child4.child4.selectcontrol.Dispose();
                        Child4.child4.selectcontrol = null;
                        // Undo becomes available once the temp3 snapshot exists.
                        un.Enabled = true;
                        undo.Enabled = true;
                        newstep();
                        // Resets controlflag on all four children.
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        // Repaints Child4.child4.
                        Child4.child4.Invalidate();
                    } else {
                        // Locked control on Child4.child4: only the message is shown.
                        MessageBox.Show(this, "Please unlock control to Delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Runs once after all four checks, whether or not anything was deleted, including
                // when every selection was locked. It is skipped only if an exception was thrown
                // earlier.
                changeback();
            } catch (Exception Ex) {
                // The exception text gets a trailing period and nothing is rethrown, so the caller
                // carries on as if delete had returned normally.
                MessageBox.Show(this, Ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Scales c by the factor f / i. With i = 100 and f = 150, a control 80 wide at X 40
        /// becomes 120 wide at X 60. i must be non-zero: since it is a double, dividing by zero
        /// gives infinity or NaN, Convert.ToInt32 then throws OverflowException, and nothing here
        /// catches it.
        /// </summary>
        public void resizepaste(double i, int f, JalsaDex.Controls.UserControl2 c) {
            // A control whose Name is still UserControl2 keeps its size and font and is only moved
            // by the location scaling below.
            if (c.Name != "UserControl2") {
                // Computed as float times int divided by double. Convert.ToInt32 rounds to the
                // nearest integer, and halves go to the even one: tfont size 10 with f = 3, i = 2
                // gives 15, while size 5 with f = 1, i = 2 gives 2.5, which becomes 2.
                int _caltextsize5 = Convert.ToInt32(c.tfont.Size * f / i);

                // Width * f and Height * f are multiplied as ints before the division by i, so
                // each product must fit in an int. The result is rounded the same way as the font
                // size.
                c.Size = new Size(Convert.ToInt32(c.Size.Width * f / i), Convert.ToInt32(c.Size.Height * f / i));
                // Shrinking can round the size to zero. For example, size 1 with f = 1, i = 4
                // gives 0.25, which becomes 0. A zero or negative result is replaced by 3 points,
                // because a Font needs a positive size, so a very small font can end up larger
                // than before.
                if (_caltextsize5 <= 0) {
                    c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                } else {
                    // The new Font keeps the old family and style, but its size is the rounded
                    // integer, so any fractional point size is lost on each rescale.
                    c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(_caltextsize5), c.tfont.Style);
                }
            }
            // Location is scaled for every control, including one named UserControl2, with the
            // same rounding. For example, X 33 with f = 3, i = 2 gives 49.5, which becomes 50.
            c.Location = new Point(Convert.ToInt32(c.Location.X * f / i), Convert.ToInt32(c.Location.Y * f / i));

            // The shadow angles belong to the static Wingdingsfont.wingshape, not to c. Each call
            // for a shadowed control named Wingdingsfont rescales that one shared instance, so two
            // such calls compound the factor.
            if (c.Name == "Wingdingsfont") {
                if (c.shadowcheck == true) {

                    // Each angle is multiplied by f, divided by i and rounded as above. For
                    // example, with f = 2, i = 1, an sangle1 of 5 becomes 10, and with f = 1, i =
                    // 2 an angle of 5 becomes 2.
                    Wingdingsfont.wingshape.sangle1 = Convert.ToInt32(Wingdingsfont.wingshape.sangle1 * f / i);
                    Wingdingsfont.wingshape.sangle2 = Convert.ToInt32(Wingdingsfont.wingshape.sangle2 * f / i);
                }
            }
        }
    }
}
