/*
 * Lets the user fill in a birthday template's fields in a dialog, then merges what was entered
 * back onto one of four card canvases. The click handler hands the template's four sides to an
 * InvitationDetails dialog. If the front side outgrows the dialog's preview panel, it first
 * shrinks all four sides by a computed percentage and scales them back after the dialog closes. On
 * any result but Cancel, only the side the dialog reports as active is merged. Template controls
 * matched by type and TabIndex update existing canvas controls, and unmatched ones are cloned onto
 * the canvas, all scaled by the toolbar zoom. The pick-box handles, the Run_From_Template flag and
 * the panel normalization are set before the dialog and undone after it, and again in the catch
 * block if anything throws.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using cam = System.Drawing.Imaging;
using BarcodeLib;
using JalsaDex.Controls;
using System.IO.Ports;
using System.Drawing.Printing;
namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs the whole fill-in flow for a birthday template, and the steps must stay in order.
        /// Handles come off and the template flag is set before the sides are handed over. The
        /// dialog is modal, so everything after ShowDialog reads the sides and canvases only once
        /// the user has closed it.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // Any exception from here on lands in the catch at the end, which restores the panel,
            // the template flag and the handles and reports the message.
            try
            {
                // Handles come off before the template is shown; ShowHandles puts them back once
                // the dialog work finishes or fails.
                PickBox.picbox.removehandles();
                // Run_From_Template stays true for the whole dialog session and is reset to false
                // on both the normal and the exception path.
                PickBox.Run_From_Template = true;
                // Paired with Denormalize_Panel, which is called on both the normal path and in
                // the catch block.
                Normalize_Panel();
                
                #region "Assigning Proper Orientation To RunFromTemplate Object"

                // The dialog's template takes its orientation from the card currently being
                // edited.
                MySelectedTemplate.My_Template_Orienatation = Get_MyCard_Orientation();
                #endregion

                #region "Card Sizing Section"

                // These are the same objects as C1 to C4, not copies. The preview scaling and the
                // removal of matched controls after the dialog therefore act on the card sides
                // directly.
                MySelectedTemplate.My_Side1 = C1;
                MySelectedTemplate.My_Side2 = C2;
                MySelectedTemplate.My_Side3 = C3;
                MySelectedTemplate.My_Side4 = C4;
                MySelectedTemplate.Add_Handler_on_All_Sides();

                #endregion
                #region "Invitation Section"

                // The dialog is set up as a birthday editor: flowLayoutPanel1 and button2 are
                // hidden and disabled, and button3 reads OK. ActiveSide is handed in here, and its
                // value after the dialog closes decides which canvas gets merged.
                InvitationDetails objInvitationDetails = new InvitationDetails();
                objInvitationDetails.Text = "Birthday Details";
                objInvitationDetails.RunFromMainWindow = true;
                objInvitationDetails.ActiveSide = MyActiveSide;
                objInvitationDetails.flowLayoutPanel1.Visible = false;
                objInvitationDetails.flowLayoutPanel1.Enabled = false;
                objInvitationDetails.button2.Visible = false;
                objInvitationDetails.button2.Enabled = false;
                objInvitationDetails.button3.Text = "OK";
                objInvitationDetails.My_Template_Type = Template_Type.Birthday;
                // The shared-font check covers all four template sides for the active side;
                // ID_Font is handed to the dialog only when the check reports one shared font.
                objInvitationDetails.RunFromMain_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(MyActiveSide, MySelectedTemplate.My_Side1, MySelectedTemplate.My_Side2,MySelectedTemplate.My_Side3, MySelectedTemplate.My_Side4);
                if (objInvitationDetails.RunFromMain_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT == true)
                {
                    objInvitationDetails.RunFromMain_IS_ALL_ID_CONTROLS_FONT = ID_Font;
                }


                #region "Resizing Previewed Object"
                // sizeold and sizenew stay empty unless the preview is scaled, and they are only
                // used again when NeedToRevert is true.
                Size sizeold = new Size();
                Size sizenew = new Size();
                
                
                // myzoom is a percentage. It stays 0 when no scaling is needed, and the revert
                // step after the dialog then does not run.
                int myzoom = 0;
                bool NeedToRevert = false;
                // Scaling is considered only when the front side (My_Side1) is wider or taller
                // than the dialog's preview panel; the other three sides are scaled along with it
                // but never measured.
                if ((MySelectedTemplate.My_Side1.Width > objInvitationDetails.panel5.Width) || (MySelectedTemplate.My_Side1.Height > objInvitationDetails.panel5.Height))
                {
                    myzoom = 0;
                   // The fit target is panel5 reduced by 25 pixels in each dimension.
                   int gapbetweenscrollandcontrol = 25;
                   
                    if ((objInvitationDetails.panel5.Height - gapbetweenscrollandcontrol < MySelectedTemplate.My_Side1.Height) || (objInvitationDetails.panel5.Width - gapbetweenscrollandcontrol < MySelectedTemplate.My_Side1.Width))
                   {
                      int cut = 0;
                      int cut1 = 0;
                      
                       int wcut = 0;
                       int hcut = 0;

                       // cut and cut1 are the pixels by which the side overflows the reduced panel
                       // width and height; each stays 0 when that dimension already fits.
                       if (MySelectedTemplate.My_Side1.Width > (objInvitationDetails.panel5.Width - gapbetweenscrollandcontrol))
                       {
                           cut = MySelectedTemplate.My_Side1.Width - (objInvitationDetails.panel5.Width - gapbetweenscrollandcontrol);
                           
                       }
                       if (MySelectedTemplate.My_Side1.Height > (objInvitationDetails.panel5.Height - gapbetweenscrollandcontrol))
                       {
                           cut1 = MySelectedTemplate.My_Side1.Height - (objInvitationDetails.panel5.Height - gapbetweenscrollandcontrol);
                          
                       }
                       if (cut > 0)
                       {
                           // wcut and hcut turn each overflow into a whole percentage of the
                           // side's size, truncated by the int cast. A side 800 px wide in a 525
                           // px panel overflows the 500 px target by 300 px; 300/800 is 37.5
                           // percent, stored as 37.
                           wcut = (int)(((float)cut/(float) MySelectedTemplate.My_Side1.Width) * 100);
                       }
                       if (cut1 > 0)
                       {
                           hcut = (int)(((float)cut1 / (float)MySelectedTemplate.My_Side1.Height) * 100);
                       }
                       // The larger percentage wins so that both dimensions shrink enough; in the
                       // example, 37 gives a zoom of 63.
                       myzoom = Math.Max(hcut,wcut);
                       myzoom = 100 -myzoom;
                       // An odd zoom is raised by one, so 63 becomes 64. Together with the
                       // truncation above, this rounds the zoom up: the 800 px side comes out at
                       // 512 px, above the 500 px target but inside the 525 px panel.
                       if (myzoom %2 != 0)
                       {
                           myzoom ++;
                       }
                       // The int product myzoom times width is divided by 100f and truncated by
                       // the cast. With zoom 64, an 800 x 400 side gives sizenew of 512 x 256.
                       sizenew = new Size((int)(myzoom * MySelectedTemplate.My_Side1.Width/ 100f), (int)(myzoom * MySelectedTemplate.My_Side1.Height / 100f));
                       // NeedToRevert and sizeold record what the revert call after the dialog
                       // needs.
                       NeedToRevert=true ; 
                       sizeold = MySelectedTemplate.My_Side1.Size;
                       // All four sides are passed with the front side's old and new sizes and the
                       // one zoom value.
                       CardSize.For_Template_Preview_Set_Existing_Control_Location_And_Size(myzoom,(SizeF)sizeold,(SizeF) sizenew, MySelectedTemplate.My_Side1, MySelectedTemplate.My_Side2, MySelectedTemplate.My_Side3, MySelectedTemplate.My_Side4);
                       // RunForPrivew and RunPrivewZoomValue are set on every side, the zoom
                       // passed as text such as "64".
                       MySelectedTemplate.My_Side1.RunForPrivew = true;
                       MySelectedTemplate.My_Side2.RunForPrivew = true;
                       MySelectedTemplate.My_Side3.RunForPrivew = true;
                       MySelectedTemplate.My_Side4.RunForPrivew = true;
                       
                       MySelectedTemplate.My_Side1.RunPrivewZoomValue = myzoom.ToString();
                       MySelectedTemplate.My_Side2.RunPrivewZoomValue = myzoom.ToString();
                       MySelectedTemplate.My_Side3.RunPrivewZoomValue = myzoom.ToString();
                       MySelectedTemplate.My_Side4.RunPrivewZoomValue = myzoom.ToString();
                       
                       // The dialog receives the same zoom as a fraction, 0.64 for a zoom of 64.
                       objInvitationDetails.ZoomValue = ((float)myzoom) / 100f;
                     
                   }

                
                }

               
                // Runs whether or not the sides were scaled. It passes panel5, its current size
                // and the front side's size as read after any scaling above.
                CardSize.For_Control_Panel_Change_Size(objInvitationDetails.panel5, (SizeF) objInvitationDetails.panel5.Size, (SizeF) MySelectedTemplate.My_Side1.Size);
                #endregion
                #region  "Actual Code Within Invitation Call"
               

                // Any result other than Cancel, not only OK, takes the merge path. On Cancel the
                // code goes straight to disposal and the state restoring below.
                if ((objInvitationDetails.ShowDialog(this) != DialogResult.Cancel))
                {
                    #region "Convert Back To Original Size"
                    if (NeedToRevert == true)
                    {
                        // Passes 200 minus myzoom, for example 136 for a zoom of 64, with sizenew
                        // and sizeold swapped, reversing the call made before the dialog.
                        CardSize.For_Template_Preview_Set_Existing_Control_Location_And_Size(100 +(100 - myzoom), (SizeF)sizenew, (SizeF)sizeold, MySelectedTemplate.My_Side1, MySelectedTemplate.My_Side2, MySelectedTemplate.My_Side3, MySelectedTemplate.My_Side4);
                    }
	                #endregion

                    // li collects template controls already matched to a canvas control. At most
                    // one of the four side sections below runs, since ActiveSide holds one value,
                    // so li only ever holds entries from that side.
                    List<Control> li = new List<Control>();
                    // The toolbar zoom text such as "150%" becomes 1.5. Text that is not a whole
                    // number makes int.Parse throw; the catch below then restores the panel, the
                    // template flag and the handles, and shows the message.
                    int ZoomVal = int.Parse(tZoom.Text.Trim().Replace("%", "").Trim());
                    // ZoomValue multiplies every location, size and font size copied onto the
                    // canvas. At 150% a control at (40, 20) lands at (60, 30), and a 12 pt font
                    // becomes 18 pt.
                    float ZoomValue = (float)(ZoomVal / 100f);
                    #region "Front Section"
                    // Front side: controls on template side My_Side1 are merged into the
                    // Child1.child canvas.
                    if (objInvitationDetails.ActiveSide == Export_Side.Front)
                    {
                        #region "Update Existing Controls"
                        // update existing control
                        foreach (Control C1New in MySelectedTemplate.My_Side1.Controls)
                        {
                            // A canvas control matches when it has the same runtime type and the
                            // same TabIndex. Because of the break below, only the first match is
                            // updated, and any other canvas control with the same pair keeps its
                            // old values.
                            foreach (Control C1old in Child1.child.Controls)
                            {
                                if (C1New.GetType() == C1old.GetType() && C1New.TabIndex == C1old.TabIndex)
                                {
                                    // Only text labels get their text, colours, bar source and bar
                                    // dataset copied; other matched controls take only the new
                                    // position and size.
                                    if (C1New is Controls.TextLabel && C1old is Controls.TextLabel)
                                    {
                                        ((Controls.TextLabel)C1old).Text1 = ((Controls.TextLabel)C1New).Text1;
                                        ((Controls.TextLabel)C1old).forcolor1 = ((Controls.TextLabel)C1New).forcolor1;
                                        ((Controls.TextLabel)C1old).forcolor2 = ((Controls.TextLabel)C1New).forcolor2;
                                        ((Controls.TextLabel)C1old).barsource=((Controls.TextLabel)C1New).barsource;
                                        ((Controls.TextLabel)C1old).bardataset = ((Controls.TextLabel)C1New).bardataset;
                                        // Last_Used_Font replaces the font only when the dialog
                                        // reports a font change and the label's identification is
                                        // not blank. tfont gets the zoomed size, while duptxtfont
                                        // and duptxtfont1 keep the unzoomed font.
                                        if (objInvitationDetails.FontChangeDone == true && ((Controls.TextLabel)C1old).identification.Trim().Length > 0)
                                        {
                                            Font f = objInvitationDetails.Last_Used_Font;
                                            f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                            ((Controls.TextLabel)C1old).tfont = f;
                                            ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                            ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;


                                        }
                                    }
                                    // Position and size come from the template control, multiplied
                                    // by ZoomValue and truncated to whole pixels.
                                    C1old.Location = new Point((int)(C1New.Location.X * ZoomValue), (int)(C1New.Location.Y * ZoomValue));
                                    C1old.Size = new Size((int)(C1New.Width * ZoomValue), (int)(C1New.Height * ZoomValue));
                                    // The matched template control is recorded so it is not also
                                    // cloned as a new control below.
                                    li.Add(C1New);
                                    break;
                                }
                            }
                        }
                         
                        // Removal waits until the loop over My_Side1.Controls has finished, so
                        // that collection does not change while it is being enumerated. Afterwards
                        // My_Side1 holds only controls with no canvas counterpart.
                        if (li.Count > 0)
                        {
                            foreach (Control C1New in li)
                            {
                                 MySelectedTemplate.My_Side1.Controls.Remove(C1New);
                            }
                        }
                        // new add control only in control MySelectedTemplate.My_Side1 not in  Child1.child  panel
                        if (MySelectedTemplate.My_Side1.Controls.Count > 0)
                        {
                            // The shared-font check now runs on the canvas, after the updates
                            // above, rather than on the template.
                            bool checkallmatch = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Front,Child1.child,null,null,null);
                            foreach (Control C1New in MySelectedTemplate.My_Side1.Controls)
                            {
                                // The canvas receives the result of CloneCtrl_Orignal, not the
                                // template control itself.
                                Control C1old = ControlFactory.CloneCtrl_Orignal(C1New);
                                // The clone's own location and size are scaled by ZoomValue, just
                                // as matched controls were.
                                C1old.Location = new Point((int)(C1old.Location.X * ZoomValue), (int)(C1old.Location.Y * ZoomValue));
                                C1old.Size = new Size((int)(C1old.Width * ZoomValue), (int)(C1old.Height * ZoomValue));
                                #region "For MailMerge Textlabel's Font"
                                // A new label's font is chosen in priority order: the dialog's
                                // Last_Used_Font if it is set, else ID_Font when the canvas check
                                // found one shared font, else the label's own font. In every
                                // branch tfont gets the size times ZoomValue and duptxtfont the
                                // unscaled font; only the first branch also sets duptxtfont1.
                                if (C1old is Controls.TextLabel)
                                {
                                    if (objInvitationDetails.Last_Used_Font != null)
                                    {
                                        Font f = objInvitationDetails.Last_Used_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                        ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;
                                    }
                                    else if (checkallmatch == true && ID_Font != null)
                                    {
                                        Font f = ID_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = ID_Font;
                                    }
                                    else
                                    {
                                        ((Controls.TextLabel)C1old).duptxtfont = ((Controls.TextLabel)C1old).tfont;
                                        Font f = ((Controls.TextLabel)C1old).tfont;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                    }
                                
                                   
                                    // Clicks on the new label are routed to the front canvas's
                                    // click handler.
                                    C1old.MouseClick += new MouseEventHandler(Child1.child.click);
                                }
                                #endregion
                                // UserControl2 clones are passed to the pick box's WireControl.
                                if (C1old is Controls.UserControl2)
                                {
                                    PickBox.picbox.WireControl((Controls.UserControl2)C1old);
                                }
                                // The clone is added only after its size, font and handlers are
                                // set.
                                Child1.child.Controls.Add(C1old);

                            }
                        }
                        // Repaints the front canvas once, after all updates and additions.
                        Child1.child.Invalidate();

                        #endregion
                    }
                    #endregion

                    #region "Inner Left Section"
                    // Inner left side: My_Side2 is merged into Child2.child2 with the same
                    // matching, font and cloning rules as the front section.
                    if (objInvitationDetails.ActiveSide == Export_Side.Inner_Left)
                    {
                        #region "Update Existing Controls"

                        foreach (Control C2New in MySelectedTemplate.My_Side2.Controls)
                        {

                            foreach (Control C1old in Child2.child2.Controls)
                            {


                                // The match is the same as on the front, by type and TabIndex; the
                                // first matching canvas control is updated and any others are
                                // skipped.
                                if (C2New.GetType() == C1old.GetType() && C2New.TabIndex == C1old.TabIndex)
                                {
                                    if (C2New is Controls.TextLabel && C1old is Controls.TextLabel)
                                    {
                                        ((Controls.TextLabel)C1old).Text1 = ((Controls.TextLabel)C2New).Text1;
                                        ((Controls.TextLabel)C1old).forcolor1 = ((Controls.TextLabel)C2New).forcolor1;
                                        ((Controls.TextLabel)C1old).forcolor2 = ((Controls.TextLabel)C2New).forcolor2;
                                        ((Controls.TextLabel)C1old).barsource = ((Controls.TextLabel)C2New).barsource;
                                        ((Controls.TextLabel)C1old).bardataset = ((Controls.TextLabel)C2New).bardataset;
                                        // As on the front, the dialog's font is applied only after
                                        // a font change, and only to labels with a non-blank
                                        // identification.
                                        if (objInvitationDetails.FontChangeDone == true && ((Controls.TextLabel)C1old).identification.Trim().Length > 0)
                                        {
                                            Font f = objInvitationDetails.Last_Used_Font;
                                            f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                            ((Controls.TextLabel)C1old).tfont = f;
                                            ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                            ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;


                                        }
                                    }
                                    // Position and size come from the template control, scaled by
                                    // ZoomValue.
                                    C1old.Location = new Point((int)(C2New.Location.X * ZoomValue), (int)(C2New.Location.Y * ZoomValue));
                                    C1old.Size = new Size((int)(C2New.Width * ZoomValue), (int)(C2New.Height * ZoomValue));
                                    // Recorded for removal after the loop, so it is not cloned a
                                    // second time below.
                                    li.Add(C2New);
                                    break;
                                }
                            }
                        }

                        // Removal is deferred so that My_Side2.Controls does not change while it
                        // is being enumerated.
                        if (li.Count > 0)
                        {
                            foreach (Control C1New in li)
                            {
                               
                                MySelectedTemplate.My_Side2.Controls.Remove(C1New);
                                
                            }
                        }
                        // new add control only in control MySelectedTemplate.My_Side2 not in  Child2.child2  panel
                        if (MySelectedTemplate.My_Side2.Controls.Count > 0)
                        {
                            
                            // The check looks only at the inner left canvas, passing null for the
                            // other three sides.
                            bool checkallmatch = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Inner_Left,null, Child2.child2,null,null);;
                            foreach (Control C2New in MySelectedTemplate.My_Side2.Controls)
                            {
                                // The unmatched template control is cloned and scaled by
                                // ZoomValue, like a new front-side control.
                                Control C1old = ControlFactory.CloneCtrl_Orignal(C2New);
                                C1old.Location = new Point((int)(C1old.Location.X * ZoomValue), (int)(C1old.Location.Y * ZoomValue));
                                C1old.Size = new Size((int)(C1old.Width * ZoomValue), (int)(C1old.Height * ZoomValue));
                                #region "For MailMerge Textlabel's Font"
                                if (C1old is Controls.TextLabel)
                                {
                                    // Same three-step font choice as on the front: Last_Used_Font,
                                    // then a shared ID_Font, then the label's own font, each
                                    // zoomed into tfont.
                                    if (objInvitationDetails.Last_Used_Font != null)
                                    {
                                        Font f = objInvitationDetails.Last_Used_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                        ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;
                                    }
                                    else if (checkallmatch == true && ID_Font != null)
                                    {
                                        Font f = ID_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = ID_Font;
                                    }
                                    else
                                    {
                                        ((Controls.TextLabel)C1old).duptxtfont = ((Controls.TextLabel)C1old).tfont;
                                        Font f = ((Controls.TextLabel)C1old).tfont;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                    }
                                    // Clicks go to the inner left canvas's handler.
                                    C1old.MouseClick += new MouseEventHandler(Child2.child2.click);
                                }
                                #endregion
                                if (C1old is Controls.UserControl2)
                                {
                                    PickBox.picbox.WireControl((Controls.UserControl2)C1old);
                                }
                                // The clone is added after scaling and wiring are done.
                                Child2.child2.Controls.Add(C1old);


                            }
                        }
                        
                        // Repaints the inner left canvas after the merge.
                        Child2.child2.Invalidate();

                        #endregion
                    }
                    #endregion

                    #region "Inner Right Section"
                    // Inner right side: My_Side3 is merged into Child3.child3 by the same steps as
                    // the other sections.
                    if (objInvitationDetails.ActiveSide == Export_Side.Inner_Right)
                    {
                        #region "Update Existing Controls"

                        foreach (Control C3New in MySelectedTemplate.My_Side3.Controls)
                        {

                            foreach (Control C1old in Child3.child3.Controls)
                            {


                                // The first canvas control with the same type and TabIndex is the
                                // one that gets updated.
                                if (C3New.GetType() == C1old.GetType() && C3New.TabIndex == C1old.TabIndex)
                                {
                                    if (C3New is Controls.TextLabel && C1old is Controls.TextLabel)
                                    {
                                        ((Controls.TextLabel)C1old).Text1 = ((Controls.TextLabel)C3New).Text1;
                                        ((Controls.TextLabel)C1old).forcolor1 = ((Controls.TextLabel)C3New).forcolor1;
                                        ((Controls.TextLabel)C1old).forcolor2 = ((Controls.TextLabel)C3New).forcolor2;
                                        ((Controls.TextLabel)C1old).barsource = ((Controls.TextLabel)C3New).barsource;
                                        ((Controls.TextLabel)C1old).bardataset = ((Controls.TextLabel)C3New).bardataset;
                                        // The dialog's font applies only after a font change and
                                        // only to labels with a non-blank identification; the
                                        // zoomed copy goes to tfont.
                                        if (objInvitationDetails.FontChangeDone == true && ((Controls.TextLabel)C1old).identification.Trim().Length > 0)
                                        {
                                            Font f = objInvitationDetails.Last_Used_Font;
                                            f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                            ((Controls.TextLabel)C1old).tfont = f;
                                            ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                            ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;


                                        }
                                    }
                                    C1old.Location = new Point((int)(C3New.Location.X * ZoomValue), (int)(C3New.Location.Y * ZoomValue));
                                    C1old.Size = new Size((int)(C3New.Width * ZoomValue), (int)(C3New.Height * ZoomValue));
                                    // Recorded so it is removed from My_Side3 after the loop and
                                    // not cloned again.
                                    li.Add(C3New);
                                    break;
                                }
                            }
                        }

                        // Removal happens only after enumeration of My_Side3.Controls has ended.
                        if (li.Count > 0)
                        {
                            foreach (Control C1New in li)
                            {
                                
                                    MySelectedTemplate.My_Side3.Controls.Remove(C1New);
                                
                            }
                        }
                        // new add control only in control MySelectedTemplate.My_Side3 not in  Child3.child3  panel
                        if (MySelectedTemplate.My_Side3.Controls.Count > 0)
                        {
                            // The shared-font check runs against the inner right canvas alone.
                            bool checkallmatch = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Inner_Right,null, null, Child3.child3, null);
                            foreach (Control C3New in MySelectedTemplate.My_Side3.Controls)
                            {
                                // Each control left on My_Side3 has no canvas counterpart and is
                                // cloned, then scaled by ZoomValue.
                                Control C1old = ControlFactory.CloneCtrl_Orignal(C3New);
                                C1old.Location = new Point((int)(C1old.Location.X * ZoomValue), (int)(C1old.Location.Y * ZoomValue));
                                C1old.Size = new Size((int)(C1old.Width * ZoomValue), (int)(C1old.Height * ZoomValue));
                                #region "For MailMerge Textlabel's Font"
                                if (C1old is Controls.TextLabel)
                                {
                                    // Font choice runs Last_Used_Font, then a shared ID_Font, then
                                    // the label's own font; tfont is always zoomed, duptxtfont
                                    // never.
                                    if (objInvitationDetails.Last_Used_Font != null)
                                    {
                                        Font f = objInvitationDetails.Last_Used_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                        ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;
                                    }
                                    else if (checkallmatch == true && ID_Font != null)
                                    {
                                        Font f = ID_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = ID_Font;
                                    }
                                    else
                                    {
                                        ((Controls.TextLabel)C1old).duptxtfont = ((Controls.TextLabel)C1old).tfont;
                                        Font f = ((Controls.TextLabel)C1old).tfont;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                    }
                                   
                                    // Clicks are routed to the inner right canvas's handler.
                                    C1old.MouseClick += new MouseEventHandler(Child3.child3.click);
                                }
                                #endregion
                                if (C1old is Controls.UserControl2)
                                {
                                    PickBox.picbox.WireControl((Controls.UserControl2)C1old);
                                }
                                Child3.child3.Controls.Add(C1old);


                            }
                        }

                        // Repaints the inner right canvas after the merge.
                        Child3.child3.Invalidate();

                        #endregion
                    }
                    #endregion

                    #region "Back Section"
                    // Back side: My_Side4 is merged into Child4.child4 by the same steps as the
                    // front section.
                    if (objInvitationDetails.ActiveSide == Export_Side.Back)
                    {
                        #region "Update Existing Controls"

                        foreach (Control C4New in MySelectedTemplate.My_Side4.Controls)
                        {

                            foreach (Control C1old in Child4.child4.Controls)
                            {


                                // Matching uses type and TabIndex; the break after the update
                                // stops at the first match.
                                if (C4New.GetType() == C1old.GetType() && C4New.TabIndex == C1old.TabIndex)
                                {
                                    if (C4New is Controls.TextLabel && C1old is Controls.TextLabel)
                                    {
                                        ((Controls.TextLabel)C1old).Text1 = ((Controls.TextLabel)C4New).Text1;
                                        ((Controls.TextLabel)C1old).forcolor1 = ((Controls.TextLabel)C4New).forcolor1;
                                        ((Controls.TextLabel)C1old).forcolor2 = ((Controls.TextLabel)C4New).forcolor2;
                                        ((Controls.TextLabel)C1old).barsource = ((Controls.TextLabel)C4New).barsource;
                                        ((Controls.TextLabel)C1old).bardataset = ((Controls.TextLabel)C4New).bardataset;
                                        // The font override again requires a reported font change
                                        // and a label with a non-blank identification.
                                        if (objInvitationDetails.FontChangeDone == true && ((Controls.TextLabel)C1old).identification.Trim().Length > 0)
                                        {
                                            Font f = objInvitationDetails.Last_Used_Font;
                                            f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                            ((Controls.TextLabel)C1old).tfont = f;
                                            ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                            ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;


                                        }
                                    }
                                    C1old.Location = new Point((int)(C4New.Location.X * ZoomValue), (int)(C4New.Location.Y * ZoomValue));
                                    C1old.Size = new Size((int)(C4New.Width * ZoomValue), (int)(C4New.Height * ZoomValue));
                                    // Recorded so it is removed from My_Side4 after the loop
                                    // rather than cloned.
                                    li.Add(C4New);
                                    break;
                                }
                            }
                        }

                        // Removal is deferred until the loop over My_Side4.Controls has ended.
                        if (li.Count > 0)
                        {
                            foreach (Control C1New in li)
                            {
                                
                                    MySelectedTemplate.My_Side4.Controls.Remove(C1New);
                                
                            }
                        }
                        // new add control only in control MySelectedTemplate.My_Side4 not in  Child4.child4  panel
                        if (MySelectedTemplate.My_Side4.Controls.Count > 0)
                        {
                            // The shared-font check runs against the back canvas alone, with null
                            // for the other sides.
                            bool checkallmatch = IS_ALL_ID_CONTROLS_HAVE_SAME_FONT_Function(Export_Side.Back,null, null, null, Child4.child4);
                            foreach (Control C4New in MySelectedTemplate.My_Side4.Controls)
                            {
                                // Unmatched back-side controls are cloned and scaled by ZoomValue
                                // before they are added.
                                Control C1old = ControlFactory.CloneCtrl_Orignal(C4New);
                                C1old.Location = new Point((int)(C1old.Location.X * ZoomValue), (int)(C1old.Location.Y * ZoomValue));
                                C1old.Size = new Size((int)(C1old.Width * ZoomValue), (int)(C1old.Height * ZoomValue));
                                #region "For MailMerge Textlabel's Font"
                                if (C1old is Controls.TextLabel)
                                {
                                    // Same three-step font choice as the other sides, with tfont
                                    // zoomed and duptxtfont unscaled.
                                    if (objInvitationDetails.Last_Used_Font != null)
                                    {
                                        Font f = objInvitationDetails.Last_Used_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = objInvitationDetails.Last_Used_Font;
                                        ((Controls.TextLabel)C1old).duptxtfont1 = objInvitationDetails.Last_Used_Font;
                                    }
                                    else if (checkallmatch == true && ID_Font != null)
                                    {
                                        Font f = ID_Font;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                        ((Controls.TextLabel)C1old).duptxtfont = ID_Font;
                                    }
                                    else
                                    {
                                        ((Controls.TextLabel)C1old).duptxtfont = ((Controls.TextLabel)C1old).tfont;
                                        Font f = ((Controls.TextLabel)C1old).tfont;

                                        f = new Font(f.Name, f.Size * ZoomValue, f.Style);
                                        ((Controls.TextLabel)C1old).tfont = f;
                                    }
                                    
                                    // Clicks are routed to the back canvas's handler.
                                    C1old.MouseClick += new MouseEventHandler(Child4.child4.click);
                                }
                                #endregion
                                if (C1old is Controls.UserControl2)
                                {
                                    PickBox.picbox.WireControl((Controls.UserControl2)C1old);
                                }
                                Child4.child4.Controls.Add(C1old);


                            }
                        }

                        // Repaints the back canvas after the merge.
                        Child4.child4.Invalidate();

                        #endregion
                    }
                    #endregion
                    
                    // Refresh_ExcelBinding_TextControl runs for each of the three sides that were
                    // not merged; the four checks cover each side once and leave out only the
                    // active one.
                    if (objInvitationDetails.ActiveSide != Export_Side.Front)
                    {
                        Refresh_ExcelBinding_TextControl(Export_Side.Front);
                    }
                    if (objInvitationDetails.ActiveSide != Export_Side.Inner_Left)
                    {
                        Refresh_ExcelBinding_TextControl(Export_Side.Inner_Left);
                    }
                    if (objInvitationDetails.ActiveSide != Export_Side.Inner_Right)
                    {
                        Refresh_ExcelBinding_TextControl(Export_Side.Inner_Right);
                    }
                    if (objInvitationDetails.ActiveSide != Export_Side.Back)
                    {
                        Refresh_ExcelBinding_TextControl(Export_Side.Back);
                    }
                    // changeback() runs here and again after the state is restored below, so on
                    // the merge path it is called twice; on Cancel only the later call runs.
                    changeback();
                }
                #endregion
                #region "Disposal Of Object"
                // The dialog is disposed whatever its result, before the panel and pick-box state
                // are restored.
                objInvitationDetails.Dispose();
                objInvitationDetails = null;
                #endregion
                #endregion
                // Undoes the Normalize_Panel call made at the start of the handler.
                Denormalize_Panel();
                // DoEvents lets pending window messages be processed before the handles are shown
                // again.
                System.Windows.Forms.Application.DoEvents();
                // The flag is cleared and the handles are shown again, reversing the first two
                // steps of the handler.
                PickBox.Run_From_Template = false;
                PickBox.picbox.ShowHandles();
                changeback();
                
            }
            catch (Exception ex)
            {
                // Restores the same panel, flag and handle state as the normal path, then shows
                // the exception's message; a toolbar zoom text that fails to parse ends up here.
                Denormalize_Panel();
                PickBox.Run_From_Template = false;
                PickBox.picbox.ShowHandles();
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
        }
        
    }
}
