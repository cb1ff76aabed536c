/*
 * Performs cut, copy and paste of a single design element on whichever of four canvas children
 * (Child1.child, Child2.child2, Child3.child3, Child4.child4) panel1 currently holds. Cut and copy
 * hand copypastecontrol to ControlFactory for the clipboard and save the current zoom percent in
 * controlvalue. Paste asks ControlFactory for a new control, places it on the visible canvas, and
 * passes the saved zoom and the present zoom to resizepaste. Cut and paste each push a
 * Classinputstore snapshot into that canvas's own temp list and then call newstep; copy changes no
 * canvas and calls neither. After a cut or a copy, selection-dependent buttons and menu items are
 * switched off; after a paste, the undo items on mainfrm are switched on.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using System.Data.OleDb;
using PdfSharp;
using System.Drawing.Imaging;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// At most one action runs per call, tested in the order Cut, Copy, Paste, so a true Cut
        /// makes the other two flags irrelevant. With all three false, the method only resets the
        /// zoom text and refreshes mainfrm. Cut and copy do nothing when copypastecontrol is null,
        /// and paste also requires its Name to be one of a fixed list. Only the Cut branch removes
        /// anything from a canvas.
        /// </summary>
        public void CutCopyPasteDelete(bool Cut, bool Copy, bool Paste)
        {
            // The zoom box is reset from tempcurrentzoom before anything else. So every zoom value
            // parsed below, both the one saved in controlvalue and the one passed to resizepaste,
            // comes from tempcurrentzoom, not from whatever text the box held on entry.
            tZoom.Text = tempcurrentzoom;
            if (Cut == true)
            {
                // The clipboard copy is taken from copypastecontrol, but what is snapshotted and
                // removed below is each canvas's selectcontrol, which is a separate field.
                if (copypastecontrol != null)
                {
                    // Inside this branch Cut is true, so retflag is told this clipboard entry
                    // comes from a cut; the copy branch makes the same call with false.
                    ControlFactory objctrf = new ControlFactory();
                    objctrf.retflag(Cut, this);
                    ControlFactory.CopyCtrl2ClipBoard(this.copypastecontrol);
                    // PickBox.picbox.Remove runs before the element leaves its canvas; paste later
                    // calls WireControl on the same PickBox.picbox for the new control.
                    PickBox.picbox.Remove();
                    // The zoom percent is saved so a later paste can rescale from it: "150%"
                    // becomes "150" and controlvalue becomes 150. Convert.ToInt32 accepts
                    // surrounding spaces but throws a FormatException for anything that is not a
                    // whole number once the percent sign is dropped. tempcurrentzoom must
                    // therefore hold a numeric percent.
                    string cutzoomval = tZoom.Text.Replace("%", "");
                    this.controlvalue = Convert.ToInt32(cutzoomval);
                  
                    // The four canvas checks are independent, and each acts only if that child is
                    // currently inside panel1. A child that panel1 does not contain is skipped,
                    // whatever its selectcontrol holds.
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        // The snapshot is pushed into this canvas's temp list while the control is
                        // still on the canvas, so it records selectcontrol's location, size and
                        // styling as they were. The literal 4 sits in the same argument slot where
                        // the paste entries below pass 1, which sets cut entries apart from paste
                        // entries.
                        Child1.child.temp.Add1(new Classinputstore(Child1.child.selectcontrol.BackgroundImage, Child1.child.selectcontrol.Name, Child1.child.selectcontrol.BackColor, Child1.child.selectcontrol.Wordtext, Child1.child.selectcontrol.Width, Child1.child.selectcontrol.Height, Child1.child.selectcontrol.Location, Child1.child.selectcontrol.Font, Child1.child.selectcontrol._wingfonttext, Child1.child.selectcontrol._wingfontname, Child1.child.selectcontrol.Color, Child1.child.selectcontrol.Borderwidth, Child1.child.selectcontrol.Dashstyle, Child1.child.selectcontrol.color1, Child1.child.selectcontrol.color2, Child1.child.selectcontrol.transparency, Child1.child.selectcontrol.rotate, Child1.child.selectcontrol.hatchstyle, Child1.child.selectcontrol.Hatch, Child1.child.selectcontrol.gradientrotate, Child1.child.selectcontrol.forcolor1, Child1.child.selectcontrol.forcolor2, Child1.child.selectcontrol.backcolor1, Child1.child.selectcontrol.backcolor2, Child1.child.selectcontrol.forangle, Child1.child.selectcontrol.backangle, Child1.child.selectcontrol.RotationAngle1, Child1.child.selectcontrol.Text1, Child1.child.selectcontrol.textfont, Child1.child.selectcontrol.Bordercolor1, Child1.child.selectcontrol.Borderwidth1, Child1.child.selectcontrol.Borderstyle1, 4, Child1.child.selectcontrol.Forcolorstyle, Child1.child.selectcontrol.Backcolorstyle, Child1.child.selectcontrol.Bordercheck, Child1.child.selectcontrol.Control, Child1.child.selectcontrol.imgpath, Child1.child.selectcontrol.image, Child1.child.selectcontrol.ID, Child1.child.selectcontrol.Brightness, Child1.child.selectcontrol.Gamma, Child1.child.selectcontrol.Contrast, Child1.child.selectcontrol.Hue, Child1.child.selectcontrol.gray, Child1.child.selectcontrol.invert, Child1.child.selectcontrol.flipvertical, Child1.child.selectcontrol.fliphorizontal, Child1.child.selectcontrol.Picturebordercheck, Child1.child.selectcontrol.baralign, Child1.child.selectcontrol.barlblloc, Child1.child.selectcontrol.barsource, Child1.child.selectcontrol.bardataset, Child1.child.selectcontrol.barencode, Child1.child.selectcontrol.barrotate, Child1.child.selectcontrol.enable, Child1.child.selectcontrol.startcap, Child1.child.selectcontrol.endcap, Child1.child.selectcontrol.linedirection, Child1.child.selectcontrol.linepoint1, Child1.child.selectcontrol.linepoint2, Child1.child.selectcontrol.linecolor, Child1.child.selectcontrol.bardata, Child1.child.selectcontrol.barcount, Child1.child.selectcontrol.shadowcheck, Child1.child.selectcontrol.shdwangle1, Child1.child.selectcontrol.shdwangle2, Child1.child.selectcontrol.shdwcolr, Child1.child.selectcontrol.TextOrientation, Child1.child.selectcontrol.toolbordercheck, Child1.child.selectcontrol.stringalign, Child1.child.selectcontrol.txtautochk, Child1.child.selectcontrol.arcstartangle, Child1.child.selectcontrol.arcsweepangle, Child1.child.selectcontrol.toolbordercheck, Child1.child.selectcontrol.stringalign, Child1.child.selectcontrol.txtautochk, Child1.child.selectcontrol.txtshrink, Child1.child.selectcontrol.dupshdw1, Child1.child.selectcontrol.dupshdw2, Child1.child.selectcontrol.barchk, Child1.child.selectcontrol.pencilshape, Child1.child.selectcontrol.duptxtfont, Child1.child.selectcontrol.barsize, Child1.child.selectcontrol.identification, Child1.child.selectcontrol.TabIndex));

                        // After removal, the element's state is held only in the snapshot just
                        // stored and in what CopyCtrl2ClipBoard was given.
                        Child1.child.Controls.Remove(Child1.child.selectcontrol);

                        // Invalidate makes the canvas repaint so the removed element no longer
                        // shows.
                        Child1.child.Invalidate();
                    }

                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        // Child2.child2 gets the same snapshot-then-remove sequence as Child1, but
                        // its snapshot goes to temp1.
                        Child2.child2.temp1.Add1(new Classinputstore(Child2.child2.selectcontrol.BackgroundImage, Child2.child2.selectcontrol.Name, Child2.child2.selectcontrol.BackColor, Child2.child2.selectcontrol.Wordtext, Child2.child2.selectcontrol.Width, Child2.child2.selectcontrol.Height, Child2.child2.selectcontrol.Location, Child2.child2.selectcontrol.Font, Child2.child2.selectcontrol._wingfonttext, Child2.child2.selectcontrol._wingfontname, Child2.child2.selectcontrol.Color, Child2.child2.selectcontrol.Borderwidth, Child2.child2.selectcontrol.Dashstyle, Child2.child2.selectcontrol.color1, Child2.child2.selectcontrol.color2, Child2.child2.selectcontrol.transparency, Child2.child2.selectcontrol.rotate, Child2.child2.selectcontrol.hatchstyle, Child2.child2.selectcontrol.Hatch, Child2.child2.selectcontrol.gradientrotate, Child2.child2.selectcontrol.forcolor1, Child2.child2.selectcontrol.forcolor2, Child2.child2.selectcontrol.backcolor1, Child2.child2.selectcontrol.backcolor2, Child2.child2.selectcontrol.forangle, Child2.child2.selectcontrol.backangle, Child2.child2.selectcontrol.RotationAngle1, Child2.child2.selectcontrol.Text1, Child2.child2.selectcontrol.textfont, Child2.child2.selectcontrol.Bordercolor1, Child2.child2.selectcontrol.Borderwidth1, Child2.child2.selectcontrol.Borderstyle1, 4, Child2.child2.selectcontrol.Forcolorstyle, Child2.child2.selectcontrol.Backcolorstyle, Child2.child2.selectcontrol.Bordercheck, Child2.child2.selectcontrol.Control, Child2.child2.selectcontrol.imgpath, Child2.child2.selectcontrol.image, Child2.child2.selectcontrol.ID, Child2.child2.selectcontrol.Brightness, Child2.child2.selectcontrol.Gamma, Child2.child2.selectcontrol.Contrast, Child2.child2.selectcontrol.Hue, Child2.child2.selectcontrol.gray, Child2.child2.selectcontrol.invert, Child2.child2.selectcontrol.flipvertical, Child2.child2.selectcontrol.fliphorizontal, Child2.child2.selectcontrol.Picturebordercheck, Child2.child2.selectcontrol.baralign, Child2.child2.selectcontrol.barlblloc, Child2.child2.selectcontrol.barsource, Child2.child2.selectcontrol.bardataset, Child2.child2.selectcontrol.barencode, Child2.child2.selectcontrol.barrotate, Child2.child2.selectcontrol.enable, Child2.child2.selectcontrol.startcap, Child2.child2.selectcontrol.endcap, Child2.child2.selectcontrol.linedirection, Child2.child2.selectcontrol.linepoint1, Child2.child2.selectcontrol.linepoint2, Child2.child2.selectcontrol.linecolor, Child2.child2.selectcontrol.bardata, Child2.child2.selectcontrol.barcount, Child2.child2.selectcontrol.shadowcheck, Child2.child2.selectcontrol.shdwangle1, Child2.child2.selectcontrol.shdwangle2, Child2.child2.selectcontrol.shdwcolr, Child2.child2.selectcontrol.TextOrientation, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk, Child2.child2.selectcontrol.arcstartangle, Child2.child2.selectcontrol.arcsweepangle, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk, Child2.child2.selectcontrol.txtshrink, Child2.child2.selectcontrol.dupshdw1, Child2.child2.selectcontrol.dupshdw2, Child2.child2.selectcontrol.barchk, Child2.child2.selectcontrol.pencilshape, Child2.child2.selectcontrol.duptxtfont, Child2.child2.selectcontrol.barsize, Child2.child2.selectcontrol.identification, Child2.child2.selectcontrol.TabIndex));

                        Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
                        Child2.child2.Invalidate();
                    }

                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        // Child3.child3 uses the same sequence with its temp2 list.
                        Child3.child3.temp2.Add1(new Classinputstore(Child3.child3.selectcontrol.BackgroundImage, Child3.child3.selectcontrol.Name, Child3.child3.selectcontrol.BackColor, Child3.child3.selectcontrol.Wordtext, Child3.child3.selectcontrol.Width, Child3.child3.selectcontrol.Height, Child3.child3.selectcontrol.Location, Child3.child3.selectcontrol.Font, Child3.child3.selectcontrol._wingfonttext, Child3.child3.selectcontrol._wingfontname, Child3.child3.selectcontrol.Color, Child3.child3.selectcontrol.Borderwidth, Child3.child3.selectcontrol.Dashstyle, Child3.child3.selectcontrol.color1, Child3.child3.selectcontrol.color2, Child3.child3.selectcontrol.transparency, Child3.child3.selectcontrol.rotate, Child3.child3.selectcontrol.hatchstyle, Child3.child3.selectcontrol.Hatch, Child3.child3.selectcontrol.gradientrotate, Child3.child3.selectcontrol.forcolor1, Child3.child3.selectcontrol.forcolor2, Child3.child3.selectcontrol.backcolor1, Child3.child3.selectcontrol.backcolor2, Child3.child3.selectcontrol.forangle, Child3.child3.selectcontrol.backangle, Child3.child3.selectcontrol.RotationAngle1, Child3.child3.selectcontrol.Text1, Child3.child3.selectcontrol.textfont, Child3.child3.selectcontrol.Bordercolor1, Child3.child3.selectcontrol.Borderwidth1, Child3.child3.selectcontrol.Borderstyle1, 4, Child3.child3.selectcontrol.Forcolorstyle, Child3.child3.selectcontrol.Backcolorstyle, Child3.child3.selectcontrol.Bordercheck, Child3.child3.selectcontrol.Control, Child3.child3.selectcontrol.imgpath, Child3.child3.selectcontrol.image, Child3.child3.selectcontrol.ID, Child3.child3.selectcontrol.Brightness, Child3.child3.selectcontrol.Gamma, Child3.child3.selectcontrol.Contrast, Child3.child3.selectcontrol.Hue, Child3.child3.selectcontrol.gray, Child3.child3.selectcontrol.invert, Child3.child3.selectcontrol.flipvertical, Child3.child3.selectcontrol.fliphorizontal, Child3.child3.selectcontrol.Picturebordercheck, Child3.child3.selectcontrol.baralign, Child3.child3.selectcontrol.barlblloc, Child3.child3.selectcontrol.barsource, Child3.child3.selectcontrol.bardataset, Child3.child3.selectcontrol.barencode, Child3.child3.selectcontrol.barrotate, Child3.child3.selectcontrol.enable, Child3.child3.selectcontrol.startcap, Child3.child3.selectcontrol.endcap, Child3.child3.selectcontrol.linedirection, Child3.child3.selectcontrol.linepoint1, Child3.child3.selectcontrol.linepoint2, Child3.child3.selectcontrol.linecolor, Child3.child3.selectcontrol.bardata, Child3.child3.selectcontrol.barcount, Child3.child3.selectcontrol.shadowcheck, Child3.child3.selectcontrol.shdwangle1, Child3.child3.selectcontrol.shdwangle2, Child3.child3.selectcontrol.shdwcolr, Child3.child3.selectcontrol.TextOrientation, Child3.child3.selectcontrol.toolbordercheck, Child3.child3.selectcontrol.stringalign, Child3.child3.selectcontrol.txtautochk, Child3.child3.selectcontrol.arcstartangle, Child3.child3.selectcontrol.arcsweepangle, Child3.child3.selectcontrol.toolbordercheck, Child3.child3.selectcontrol.stringalign, Child3.child3.selectcontrol.txtautochk, Child3.child3.selectcontrol.txtshrink, Child3.child3.selectcontrol.dupshdw1, Child3.child3.selectcontrol.dupshdw2, Child3.child3.selectcontrol.barchk, Child3.child3.selectcontrol.pencilshape, Child3.child3.selectcontrol.duptxtfont, Child3.child3.selectcontrol.barsize, Child3.child3.selectcontrol.identification, Child3.child3.selectcontrol.TabIndex));

                        Child3.child3.Controls.Remove(Child3.child3.selectcontrol);

                        Child3.child3.Invalidate();
                    }

                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        // Child4.child4 uses the same sequence with its temp3 list.
                        Child4.child4.temp3.Add1(new Classinputstore(Child4.child4.selectcontrol.BackgroundImage, Child4.child4.selectcontrol.Name, Child4.child4.selectcontrol.BackColor, Child4.child4.selectcontrol.Wordtext, Child4.child4.selectcontrol.Width, Child4.child4.selectcontrol.Height, Child4.child4.selectcontrol.Location, Child4.child4.selectcontrol.Font, Child4.child4.selectcontrol._wingfonttext, Child4.child4.selectcontrol._wingfontname, Child4.child4.selectcontrol.Color, Child4.child4.selectcontrol.Borderwidth, Child4.child4.selectcontrol.Dashstyle, Child4.child4.selectcontrol.color1, Child4.child4.selectcontrol.color2, Child4.child4.selectcontrol.transparency, Child4.child4.selectcontrol.rotate, Child4.child4.selectcontrol.hatchstyle, Child4.child4.selectcontrol.Hatch, Child4.child4.selectcontrol.gradientrotate, Child4.child4.selectcontrol.forcolor1, Child4.child4.selectcontrol.forcolor2, Child4.child4.selectcontrol.backcolor1, Child4.child4.selectcontrol.backcolor2, Child4.child4.selectcontrol.forangle, Child4.child4.selectcontrol.backangle, Child4.child4.selectcontrol.RotationAngle1, Child4.child4.selectcontrol.Text1, Child4.child4.selectcontrol.textfont, Child4.child4.selectcontrol.Bordercolor1, Child4.child4.selectcontrol.Borderwidth1, Child4.child4.selectcontrol.Borderstyle1, 4, Child4.child4.selectcontrol.Forcolorstyle, Child4.child4.selectcontrol.Backcolorstyle, Child4.child4.selectcontrol.Bordercheck, Child4.child4.selectcontrol.Control, Child4.child4.selectcontrol.imgpath, Child4.child4.selectcontrol.image, Child4.child4.selectcontrol.ID, Child4.child4.selectcontrol.Brightness, Child4.child4.selectcontrol.Gamma, Child4.child4.selectcontrol.Contrast, Child4.child4.selectcontrol.Hue, Child4.child4.selectcontrol.gray, Child4.child4.selectcontrol.invert, Child4.child4.selectcontrol.flipvertical, Child4.child4.selectcontrol.fliphorizontal, Child4.child4.selectcontrol.Picturebordercheck, Child4.child4.selectcontrol.baralign, Child4.child4.selectcontrol.barlblloc, Child4.child4.selectcontrol.barsource, Child4.child4.selectcontrol.bardataset, Child4.child4.selectcontrol.barencode, Child4.child4.selectcontrol.barrotate, Child4.child4.selectcontrol.enable, Child4.child4.selectcontrol.startcap, Child4.child4.selectcontrol.endcap, Child4.child4.selectcontrol.linedirection, Child4.child4.selectcontrol.linepoint1, Child4.child4.selectcontrol.linepoint2, Child4.child4.selectcontrol.linecolor, Child4.child4.selectcontrol.bardata, Child4.child4.selectcontrol.barcount, Child4.child4.selectcontrol.shadowcheck, Child4.child4.selectcontrol.shdwangle1, Child4.child4.selectcontrol.shdwangle2, Child4.child4.selectcontrol.shdwcolr, Child4.child4.selectcontrol.TextOrientation, Child4.child4.selectcontrol.toolbordercheck, Child4.child4.selectcontrol.stringalign, Child4.child4.selectcontrol.txtautochk, Child4.child4.selectcontrol.arcstartangle, Child4.child4.selectcontrol.arcsweepangle, Child4.child4.selectcontrol.toolbordercheck, Child4.child4.selectcontrol.stringalign, Child4.child4.selectcontrol.txtautochk, Child4.child4.selectcontrol.txtshrink, Child4.child4.selectcontrol.dupshdw1, Child4.child4.selectcontrol.dupshdw2, Child4.child4.selectcontrol.barchk, Child4.child4.selectcontrol.pencilshape, Child4.child4.selectcontrol.duptxtfont, Child4.child4.selectcontrol.barsize, Child4.child4.selectcontrol.identification, Child4.child4.selectcontrol.TabIndex));

                        Child4.child4.Controls.Remove(Child4.child4.selectcontrol);

                        Child4.child4.Invalidate();
                    }
                    // A cut sets status2 to true and a copy sets it to false, so after either call
                    // status2 shows which of the two ran last. It is not read in this method.
                    status2 = true;
                    Cut = false;
                    // newstep is called by the two branches that change a canvas, cut and paste,
                    // and each calls it after the snapshot has been stored; copy does not call it.
                    newstep();
                                        
                    // With the selection gone, the actions that need one are switched off. They
                    // cover copy, delete, bring to front, send to back, lock, unlock and the six
                    // alignments, on the toolbar, the main menu and Child1.child's own items. Only
                    // Child1.child's items are touched, not those of the other canvases. The cut
                    // items themselves are not changed in this branch.
                    copycon.Enabled = false;
                    Child1.child.Copy.Enabled = false;
                    this.CopyControl.Enabled = false;

                    this.deletecon.Enabled = false;
                    Child1.child.Delete.Enabled = false;
                    this.DeleteControl.Enabled = false;

                    Child1.child.BringToFront.Enabled =false;
                    Child1.child.SendToBack.Enabled = false;
                    bringToFrontToolStripMenuItem.Enabled = false;
                    sendToBackToolStripMenuItem.Enabled = false;

                    this.brngfrnt.Enabled = false;
                    this.sndback.Enabled = false;
                    
                    lockToolStripMenuItem.Enabled =false;
                    unlockToolStripMenuItem.Enabled = false;

                    this.lockcon.Enabled = false;
                    this.unlockcon.Enabled = false;


                    // The six alignment buttons here and the six alignment menu items below are
                    // switched off as one group, covering left, top, bottom, right and the two
                    // centre alignments.
                    this.leftalign.Enabled = false;
                    this.topalgn.Enabled = false;
                    this.bottomalign.Enabled = false;
                    this.halign.Enabled = false;
                    this.valign.Enabled = false;
                    this.rytalign.Enabled = false;

                    this.leftToolStripMenuItem.Enabled = false;
                    this.rightToolStripMenuItem.Enabled = false;
                    this.topToolStripMenuItem.Enabled = false;
                    this.bottomToolStripMenuItem.Enabled = false;
                    this.vcenterToolStripMenuItem.Enabled = false;
                    this.hcenterToolStripMenuItem.Enabled = false;
                    // changeback is called only at the end of a cut, after all items have been
                    // disabled; copy and paste do not call it.
                    changeback();

                }
            }
            else if (Copy == true)
            {
                // Copy needs only copypastecontrol. Unlike cut, it stores no snapshot, removes
                // nothing and leaves the canvas as it is.
                if (copypastecontrol != null)
                {
                    ControlFactory objctrf = new ControlFactory();
                    // retflag receives false here, the counterpart of the true passed by cut, and
                    // status2 is cleared to match.
                    objctrf.retflag(false, this);
                    status2 = false;
                    ControlFactory.CopyCtrl2ClipBoard(this.copypastecontrol);
                    // The zoom is captured as in cut, with a Trim added: " 100% " becomes "100"
                    // and controlvalue becomes 100.
                    string zoomval = tZoom.Text.Replace("%", "").Trim();
                    this.controlvalue = Convert.ToInt32(zoomval);

                    // Copy disables the same selection-dependent items as cut. It also disables
                    // the three cut entry points and Child1.child's lock and unlock items, while
                    // the copied element stays on its canvas.
                    copycon.Enabled = false;
                    Child1.child.Copy.Enabled = false;
                    this.CopyControl.Enabled = false;

                    this.deletecon.Enabled = false;
                    Child1.child.Delete.Enabled = false;
                    this.DeleteControl.Enabled = false;

                    cutcon.Enabled = false;
                    CutControl.Enabled = false;
                    Child1.child.Cut.Enabled = false;

                    Child1.child.BringToFront.Enabled = false;
                    Child1.child.SendToBack.Enabled= false;

                    Child1.child.lck.Enabled = false;
                    Child1.child.unlck.Enabled = false;

                    bringToFrontToolStripMenuItem.Enabled = false;
                    sendToBackToolStripMenuItem.Enabled = false;

                    this.brngfrnt.Enabled = false;
                    this.sndback.Enabled = false;
                    
                    lockToolStripMenuItem.Enabled =false;
                    unlockToolStripMenuItem.Enabled = false;

                    this.lockcon.Enabled = false;
                    this.unlockcon.Enabled = false;


                    this.leftalign.Enabled = false;
                    this.topalgn.Enabled = false;
                    this.bottomalign.Enabled = false;
                    this.halign.Enabled = false;
                    this.valign.Enabled = false;
                    this.rytalign.Enabled = false;

                    this.leftToolStripMenuItem.Enabled = false;
                    this.rightToolStripMenuItem.Enabled = false;
                    this.topToolStripMenuItem.Enabled = false;
                    this.bottomToolStripMenuItem.Enabled = false;
                    this.vcenterToolStripMenuItem.Enabled = false;
                    this.hcenterToolStripMenuItem.Enabled = false;
                }
            }
            else if (Paste == true)
            {
                // Paste goes ahead only for these sixteen element names. Any other Name, or a null
                // copypastecontrol, skips straight to the final refresh. copypastecontrol must
                // still hold the element from the earlier cut or copy, because its wing font text,
                // wing font name and word text are handed back to the factory.
                if (copypastecontrol != null && (copypastecontrol.Name == "Arc" || copypastecontrol.Name == "CustomPolygon" || copypastecontrol.Name == "Diamond" || copypastecontrol.Name == "Pieshape" || copypastecontrol.Name == "RoundedRec" || copypastecontrol.Name == "UserControl_star" || copypastecontrol.Name == "UserControl_traingle" || copypastecontrol.Name == "UserControl1" || copypastecontrol.Name == "UserControlrec" || copypastecontrol.Name == "Wingdingsfont" || copypastecontrol.Name == "wordart" || copypastecontrol.Name == "sign" || copypastecontrol.Name == "barcode" || copypastecontrol.Name == "TextLabel" || copypastecontrol.Name == "UserControl_picbox" || copypastecontrol.Name == "line"))
                {
                    bool _ = this.cutstatus;

                    JalsaDex.Controls.UserControl2 user = null;

                    // GetCtrlFromClipBoard builds the control to paste from those three values.
                    // The cast throws an InvalidCastException if the result is not a UserControl2.
                    user = (JalsaDex.Controls.UserControl2)ControlFactory.GetCtrlFromClipBoard(copypastecontrol._wingfonttext, copypastecontrol._wingfontname, copypastecontrol.Wordtext);

                    // A pasted TextLabel with a non-blank identification loses its link to the
                    // source's identity. The identification is cleared, and a barsource of "Excel"
                    // becomes "Manual" with an empty bardataset. A label whose identification is
                    // only spaces trims to length zero and keeps its barsource, even when that is
                    // "Excel".
                    if (user is TextLabel)
                    {
                        if (((TextLabel)user).identification.Trim().Length > 0)
                        {
                            if (((TextLabel)user).barsource == "Excel")
                            {
                                ((TextLabel)user).barsource = "Manual";
                                ((TextLabel)user).bardataset = "";
                            }
                            ((TextLabel)user).identification = "";

                        }
                    }

                    // A control whose Name is "UserControl2" is placed on no canvas, no undo item
                    // changes and newstep is not called; the method then only refreshes.
                    if (user.Name != "UserControl2")
                    {

                        // The new control is wired into PickBox.picbox and enabled before any
                        // canvas receives it.
                        PickBox.picbox.WireControl(user);
                        user.enable = true;
                        // The copy gets an ID of its own, as addelement gives one, so that undo
                        // and redo find it and not its source.
                        user.ID = user.GetHashCode();
                        // As in cut, each canvas check stands alone and acts on whichever child
                        // panel1 holds. The pasted control's clicks are routed to that canvas's
                        // own handlers.
                        if (panel1.Controls.Contains(Child1.child))
                        {

                            user.MouseClick += new System.Windows.Forms.MouseEventHandler(Child1.child.click);

                            // This compares object references, not names. Only the exact instance
                            // stored in barcode.bar gets img_click, so a control named "barcode"
                            // that is a different instance does not match.
                            if (user == barcode.bar)
                            {
                                user.DoubleClick += new System.EventHandler(Child1.child.img_click);
                            }

                            // Only a control named "sign" gets the double-click handler for
                            // signatures.
                            if (user.Name == "sign")
                            {
                                user.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Child1.child.signature_click);
                            }

                            // Adding the control to this canvas's Controls makes the canvas its
                            // parent. A Windows Forms control has one parent, so if a later block
                            // in this method adds it to another child, it moves there and picks up
                            // another set of handlers and another 20-pixel shift.
                            Child1.child.Controls.Add(user);

                            // Every pasted control has its Text overwritten with this fixed
                            // marker, replacing whatever Text the factory gave it.
                            user.Text = "created by copy&paste";

                            // The copy is shifted 20 pixels right and 20 pixels down, keeping its
                            // size. A control returned at (100, 50) with size 80 by 40 ends at
                            // (120, 70), still 80 by 40.
                            user.SetBounds(user.Bounds.X + 20, user.Bounds.Y + 20, user.Width, user.Height);

                            
                            // This snapshot is taken after the shift but before resizepaste runs,
                            // so it stores the shifted location. The literal 1 sits where cut
                            // passes 4, and user.ID is the hash-based value assigned above.
                            Child1.child.temp.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 1, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
                            // resizepaste receives the zoom saved at cut or copy time and the zoom
                            // now: copying at 100% and pasting at 200% calls resizepaste(100, 200,
                            // user). The current zoom text is parsed with the same FormatException
                            // rule as in cut.
                            string tempcurval = tZoom.Text.Replace("%", "").Trim();
                            int cureval = Convert.ToInt32(tempcurval);
                            resizepaste(this.controlvalue, cureval, user);

                            user.Show();
                            // tabindx computes the tab position from this canvas, and the pasted
                            // control takes it.
                            int tabindex3 = tabindx(Child1.child);
                            user.TabIndex = tabindex3;
                            // BringToFront puts the copy at the top of the canvas's z-order, above
                            // elements already there.
                            user.BringToFront();
                            Child1.child.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child2.child2))
                        {

                            // Child2.child2 gets the same wiring, placement, shift and snapshot as
                            // Child1, using Child2's handlers and its temp1 list.
                            user.MouseClick += new System.Windows.Forms.MouseEventHandler(Child2.child2.click);

                            if (user == barcode.bar)
                            {
                                user.DoubleClick += new System.EventHandler(Child2.child2.img_click);
                            }

                            if (user.Name == "sign")
                            {
                                user.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Child2.child2.signature_click);
                            }

                            Child2.child2.Controls.Add(user);

                            user.Text = "created by copy&paste";

                            user.SetBounds(user.Bounds.X + 20, user.Bounds.Y + 20, user.Width, user.Height);
                            
                            Child2.child2.temp1.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 1, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));

                            string tempcurval = tZoom.Text.Replace("%", "").Trim();
                            int cureval = Convert.ToInt32(tempcurval);
                            resizepaste(this.controlvalue, cureval, user);

                            user.Show();
                            int tabindex3 = tabindx(Child2.child2);
                            user.TabIndex = tabindex3;
                            user.BringToFront();
                            Child2.child2.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child3.child3))
                        {

                            // Child3.child3 is wired the same way, but the order of its later
                            // steps differs, as noted at its snapshot.
                            user.MouseClick += new System.Windows.Forms.MouseEventHandler(Child3.child3.click);

                            if (user == barcode.bar)
                            {
                                user.DoubleClick += new System.EventHandler(Child3.child3.img_click);
                            }

                            if (user.Name == "sign")
                            {
                                user.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Child3.child3.signature_click);
                            }

                            Child3.child3.Controls.Add(user);

                            user.Text = "created by copy&paste";

                            user.SetBounds(user.Bounds.X + 20, user.Bounds.Y + 20, user.Width, user.Height);
                           
                            string tempcurval = tZoom.Text.Replace("%", "").Trim();
                            int cureval = Convert.ToInt32(tempcurval);
                            resizepaste(this.controlvalue, cureval, user);

                            // For Child3 the snapshot is taken after resizepaste has run on user,
                            // while the other three canvases take it before. This entry therefore
                            // holds user's properties as they stand after resizepaste.
                            Child3.child3.temp2.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 1, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));

                            user.Show();
                            int tabindex3 = tabindx(Child3.child3);
                            user.TabIndex = tabindex3;
                            user.BringToFront();
                            Child3.child3.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child4.child4))
                        {

                            // Child4.child4 follows the Child1 order exactly, storing its snapshot
                            // in temp3 before resizepaste.
                            user.MouseClick += new System.Windows.Forms.MouseEventHandler(Child4.child4.click);

                            if (user == barcode.bar)
                            {
                                user.DoubleClick += new System.EventHandler(Child4.child4.img_click);
                            }

                            if (user.Name == "sign")
                            {
                                user.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Child4.child4.signature_click);
                            }

                            Child4.child4.Controls.Add(user);

                            user.Text = "created by copy&paste";

                            user.SetBounds(user.Bounds.X + 20, user.Bounds.Y + 20, user.Width, user.Height);
                            
                            Child4.child4.temp3.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 1, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));

                            string tempcurval = tZoom.Text.Replace("%", "").Trim();
                            int cureval = Convert.ToInt32(tempcurval);
                            resizepaste(this.controlvalue, cureval, user);

                            user.Show();
                            int tabindex3 = tabindx(Child4.child4);
                            user.TabIndex = tabindex3;
                            user.BringToFront();
                            Child4.child4.Invalidate();
                        }
                        // Both undo items on mainfrm are enabled only after a paste that reached
                        // this point, and newstep follows, as it does at the end of a cut.
                        mainfrm.un.Enabled = true;
                        mainfrm.undo.Enabled = true;
                        newstep();
                    }
                }

            }
            // Refresh runs on mainfrm for every call, including calls where no branch acted, and
            // repaints it right away together with its child controls.
            mainfrm.Refresh();
        }
    }
}
