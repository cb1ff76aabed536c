/*
 * Handles starting a new card from a template, removing blank text labels from a side, and opening
 * support or purchase links through the shell. The template flow runs in a fixed order: two
 * dialogs pick a template, an optional save of the current design follows, then all four side
 * canvases (Child1 to Child4) are cleared, and the chosen template's per-side properties and
 * cloned controls are copied into them. Set_Selected_Template then enables and shows the side
 * buttons and menu items that fit the template's orientation. PickBox.Run_From_Template is raised
 * while the dialogs are open and lowered again afterwards.
 */
using JalsaDex.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace JalsaDex
{	
	public partial class MainForm : Form
	{
		/// <summary>
		/// Used as the subject of the support mail in Open_Support, which trims the trailing space
		/// before encoding it.
		/// </summary>
		public static string Software_Name = "ELTETIX Birthday Card Designer Software ";

		/// <summary>
		/// When false, BUY_NOW_TOOL_Click does nothing.
		/// </summary>
		public static bool Demo = false;

		/// <summary>
		/// Delegate type taking two colors, a string, an int, an image, a second string, a third
		/// color, a second int and a dash style.
		/// </summary>
		public delegate void lcolor(Color c, Color c1, string s, int i, Image img, string s2, Color c3, int i4, DashStyle d);		

		/// <summary>
		/// Each step below runs only if the one before it was not cancelled. Any exception thrown
		/// anywhere in the flow is caught and ignored, so a failure ends the handler without a
		/// message.
		/// </summary>
		private void toolStripButton15_Click(object sender, EventArgs e)
		{
			try
			{
				// Clears the current selection and its resize handles before the dialogs open, so
				// no handle stays attached to a control that the clear step will remove.
				PickBox.picbox.Remove();
				PickBox.picbox.removehandles();
				PickBox.Run_From_Template = true;
				SelectTemplateDilogForm selectTemplateDilogForm = new SelectTemplateDilogForm();
				if (selectTemplateDilogForm.ShowDialog(this) != DialogResult.Cancel)
				{
					// The four batch flags are all set to false, so the template dialog runs as a
					// plain template pick started from the main window.
					MyTemplate myTemplate = new MyTemplate();
					myTemplate.My_Template_Type = selectTemplateDilogForm.MyTemplateType;
					myTemplate.Run_From_MainWindow = true;
					myTemplate.MailBatch = false;
					myTemplate.PrintBatch = false;
					myTemplate.ExportBatch = false;
					myTemplate.SaveBatch = false;
					if (myTemplate.ShowDialog(this) == DialogResult.OK)
					{
						// Lowered before the save prompt so that the save and the reload below run
						// outside template mode.
						PickBox.Run_From_Template = false;
						DialogResult dialogResult = MessageBox.Show("Do you want to save changes ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
						if (dialogResult == DialogResult.Yes)
						{
							// Normalize_Panel and Denormalize_Panel wrap the save as a pair; any
							// new save path added here must also sit between them.
							this.Normalize_Panel();
							// The save must happen before Clear_All_Sides_And_Set_Default_Setting,
							// which empties every side and resets savefile2. The length test runs
							// first, so an empty path goes straight to Save As without calling
							// File.Exists.
							if (this.savefile2.Length != 0 && File.Exists(this.savefile2))
							{
								if (MyFunctions.Save_DesigneLog(this.savefile2.Trim(), this.Get_MyCard_Orientation(), this.C1, this.C2, this.C3, this.C4))
								{
									MessageBox.Show("File save successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
							}
                            else
                            {
                                SaveFileDialog saveFileDialog = new SaveFileDialog();
                                saveFileDialog.Title = "Save As";
                                saveFileDialog.FileName = "";
                                saveFileDialog.Filter = "ELTETIX Birthday Card Designer(*.bdd)|*.bdd";
                                // Cancelling Save As skips Save_DesigneLog, so nothing is written
                                // and no message is shown. The design is still replaced by the
                                // template below.
                                if (saveFileDialog.ShowDialog(this) != DialogResult.Cancel && MyFunctions.Save_DesigneLog(saveFileDialog.FileName, this.Get_MyCard_Orientation(), this.C1, this.C2, this.C3, this.C4))
                                {
                                    MessageBox.Show("File save successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                saveFileDialog.Dispose();
                                saveFileDialog = null;
                            }
                            this.Denormalize_Panel();
						}					
						// Resets the view to actual size before the sides are resized to the
						// template's dimensions.
						this.ActualSize.PerformClick();
						this.Clear_All_Sides_And_Set_Default_Setting();
						this.tabControl6.SelectedTab = this.tabPage2;
						// Loads the template's sides. Set_Selected_Template turns
						// toolStripButton64 on for the Front, Half and Quater orientations. For
						// any other orientation it stays disabled from the clear step, and this
						// block is skipped.
						this.Set_Selected_Template();
						if (this.toolStripButton64.Enabled && this.toolStripButton64.Visible)
						{					
							// Setting Last_Load_Properties and label6 to "Change" before the
							// simulated click lets the handler of toolStripButton64 see that the
							// load comes from a template change.
							this.Last_Load_Properties = "Change";
							this.label6.Text = "Change";
							this.toolStripButton64.PerformClick();
						}
					}
					myTemplate.Dispose();
					myTemplate = null;
				}
				selectTemplateDilogForm.Dispose();
				selectTemplateDilogForm = null;
				// Lets pending window messages run after the dialogs are disposed. The flag is
				// then lowered, which also covers the cancel paths.
				Application.DoEvents();
				PickBox.Run_From_Template = false;
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// Returns the editor to a blank state. It clears the four side canvases, their temp lists
        /// and the four undo lists, drops selections, copy buffers and grid flags, and disables the
        /// four side buttons. Clearing savefile2 makes the next save from the template flow ask for
        /// a path.
        /// </summary>
        private void Clear_All_Sides_And_Set_Default_Setting()
        {
            this.pictureBox33.BackgroundImage = null;
            this.pictureBox34.BackgroundImage = null;
            this.pictureBox35.BackgroundImage = null;
            this.pictureBox36.BackgroundImage = null;
            this.pictureBox5.BackgroundImage = null;
            // Controls.Clear only detaches the controls from each side; the temp lists and undo
            // lists are cleared separately so no stale entries point at removed controls.
            Child1.child.Controls.Clear();
            Child2.child2.Controls.Clear();
            Child3.child3.Controls.Clear();
            Child4.child4.Controls.Clear();
            Child1.child.temp.Clear();
            Child2.child2.temp1.Clear();
            Child3.child3.temp2.Clear();
            Child4.child4.temp3.Clear();
            this.undotemp.Clear();
            this.undotemp1.Clear();
            this.undotemp2.Clear();
            this.undotemp3.Clear();
            Child1.child.selectcontrol = null;
            Child2.child2.selectcontrol = null;
            Child3.child3.selectcontrol = null;
            Child4.child4.selectcontrol = null;
            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;
            // The side buttons are only disabled here, not hidden; Set_Selected_Template decides
            // visibility again.
            this.panel7.Visible = false;
            this.toolStripButton64.Enabled = false;
            this.toolStripButton65.Enabled = false;
            this.toolStripButton66.Enabled = false;
            this.toolStripButton67.Enabled = false;
            this.dynamicflag = false;
            this.gridview = false;
            this.gridview2 = false;
            this.gridview3 = false;
            this.gridview4 = false;
            this.datasettxt = "";
            this.copypastecontrol = null;
            messagetemplate.mesgfrm.msgflag = false;
            Child1.child.Cursor = Cursors.Arrow;
            Child2.child2.Cursor = Cursors.Arrow;
            Child3.child3.Cursor = Cursors.Arrow;
            Child4.child4.Cursor = Cursors.Arrow;
            Child1.child.watermarktext = "";
            Child2.child2.watermarktext = "";
            Child3.child3.watermarktext = "";
            Child4.child4.watermarktext = "";
            // Switches back to the first tab before watermarkreset runs.
            this.tabControl1.SelectedIndex = 0;
            watermarkreset();
            this.savefile2 = "";
            this.label16.Text = "";
        }

        /// <summary>
        /// Copies one template into the editor, side by side: Front to Child1, Inner_Left to
        /// Child2, Inner_Right to Child3, Back to Child4. Each side gets the same set of size,
        /// background, image-adjustment, watermark and border fields, followed by cloned controls.
        /// The order matters, because each canvas is resized and styled before its controls are
        /// added.
        /// </summary>
        private void Set_Selected_Template()
        {
            // Size is copied together with wd1, ht1, ht and wd. The ht and wd of Child1 are saved
            // at the end as orignlht and orignlwd.
            Child1.child.Size = MySelectedTemplate.My_Side1.Size;
            Child1.child.wd1 = MySelectedTemplate.My_Side1.wd1;
            Child1.child.ht1 = MySelectedTemplate.My_Side1.ht1;
            Child1.child.ht = MySelectedTemplate.My_Side1.ht;
            Child1.child.wd = MySelectedTemplate.My_Side1.wd;
            Child1.child.gtshpe = MySelectedTemplate.My_Side1.gtshpe;
            Child1.child.ctype = MySelectedTemplate.My_Side1.ctype;
            Child1.child.clr = MySelectedTemplate.My_Side1.clr;
            Child1.child.clrg = MySelectedTemplate.My_Side1.clrg;
            Child1.child.anstyle = MySelectedTemplate.My_Side1.anstyle;
            Child1.child.dskimg = MySelectedTemplate.My_Side1.dskimg;
            Child1.child.dummyimage = MySelectedTemplate.My_Side1.dummyimage;
            Child1.child.imgfiller = MySelectedTemplate.My_Side1.imgfiller;
            Child1.child.style = MySelectedTemplate.My_Side1.style;
            Child1.child.imgtext = MySelectedTemplate.My_Side1.imgtext;
            Child1.child.gamma = MySelectedTemplate.My_Side1.gamma;
            Child1.child.brightness = MySelectedTemplate.My_Side1.brightness;
            Child1.child.contrast = MySelectedTemplate.My_Side1.contrast;
            Child1.child.hue = MySelectedTemplate.My_Side1.hue;
            Child1.child.watermarkcheck = MySelectedTemplate.My_Side1.watermarkcheck;
            Child1.child.watermarkopacity = MySelectedTemplate.My_Side1.watermarkopacity;
            Child1.child.watermrkclr = MySelectedTemplate.My_Side1.watermrkclr;
            Child1.child.watermarkposition = MySelectedTemplate.My_Side1.watermarkposition;
            Child1.child.watermarktext = MySelectedTemplate.My_Side1.watermarktext;
            Child1.child.watermarkfont = MySelectedTemplate.My_Side1.watermarkfont;
            Child1.child.borderflag = MySelectedTemplate.My_Side1.borderflag;
            Child1.child.chldbrdrclr = MySelectedTemplate.My_Side1.chldbrdrclr;
            Child1.child.chldbrdrwd = MySelectedTemplate.My_Side1.chldbrdrwd;
            Child1.child.chlddash = MySelectedTemplate.My_Side1.chlddash;
            // Cleared again here, so this method also works when called without
            // Clear_All_Sides_And_Set_Default_Setting first.
            Child1.child.Controls.Clear();
            foreach (Control control in MySelectedTemplate.My_Side1.Controls)
            {
                // The control is cloned rather than moved. In WinForms, adding a control to
                // another Controls collection removes it from its first parent, which would change
                // the template's collection during this foreach and leave the template empty.
                Control control2 = ControlFactory.CloneCtrl_Orignal(control);
                // Only UserControl2 clones are enabled, wired to PickBox for moving and resizing,
                // and given a click handler. Other control types are added unchanged.
                if (control2 is UserControl2)
                {
                    control2.Enabled = true;
                    PickBox.picbox.WireControl((UserControl2)control2);
                    Add_Click_Hander_on_Controls(Export_Side.Front, (UserControl2)control2);
                }
                Child1.child.Controls.Add(control2);
                // Each added control is brought to the front, so the last control enumerated from
                // the template ends frontmost. With template controls A then B, the result is B
                // over A.
                control2.BringToFront();
            }
            // graphicstatus is reset on each side after its controls are loaded.
            Child1.child.graphicstatus = false;
            Child2.child2.Size = MySelectedTemplate.My_Side2.Size;
            Child2.child2.wd1 = MySelectedTemplate.My_Side2.wd1;
            Child2.child2.ht1 = MySelectedTemplate.My_Side2.ht1;
            Child2.child2.ht = MySelectedTemplate.My_Side2.ht;
            Child2.child2.wd = MySelectedTemplate.My_Side2.wd;
            Child2.child2.gtshpe = MySelectedTemplate.My_Side2.gtshpe;
            Child2.child2.ctype = MySelectedTemplate.My_Side2.ctype;
            Child2.child2.clr = MySelectedTemplate.My_Side2.clr;
            Child2.child2.clrg = MySelectedTemplate.My_Side2.clrg;
            Child2.child2.anstyle = MySelectedTemplate.My_Side2.anstyle;
            Child2.child2.dskimg = MySelectedTemplate.My_Side2.dskimg;
            Child2.child2.dummyimage = MySelectedTemplate.My_Side2.dummyimage;
            Child2.child2.imgfiller = MySelectedTemplate.My_Side2.imgfiller;
            Child2.child2.style = MySelectedTemplate.My_Side2.style;
            Child2.child2.imgtext = MySelectedTemplate.My_Side2.imgtext;
            Child2.child2.gamma = MySelectedTemplate.My_Side2.gamma;
            Child2.child2.brightness = MySelectedTemplate.My_Side2.brightness;
            Child2.child2.contrast = MySelectedTemplate.My_Side2.contrast;
            Child2.child2.hue = MySelectedTemplate.My_Side2.hue;
            Child2.child2.watermarkcheck = MySelectedTemplate.My_Side2.watermarkcheck;
            Child2.child2.watermarkopacity = MySelectedTemplate.My_Side2.watermarkopacity;
            Child2.child2.watermrkclr = MySelectedTemplate.My_Side2.watermrkclr;
            Child2.child2.watermarkposition = MySelectedTemplate.My_Side2.watermarkposition;
            Child2.child2.watermarktext = MySelectedTemplate.My_Side2.watermarktext;
            Child2.child2.watermarkfont = MySelectedTemplate.My_Side2.watermarkfont;
            Child2.child2.borderflag = MySelectedTemplate.My_Side2.borderflag;
            Child2.child2.chldbrdrclr = MySelectedTemplate.My_Side2.chldbrdrclr;
            Child2.child2.chldbrdrwd = MySelectedTemplate.My_Side2.chldbrdrwd;
            Child2.child2.chlddash = MySelectedTemplate.My_Side2.chlddash;
            Child2.child2.Controls.Clear();
            foreach (Control control3 in MySelectedTemplate.My_Side2.Controls)
            {
                Control control2 = ControlFactory.CloneCtrl_Orignal(control3);
                if (control2 is UserControl2)
                {
                    control2.Enabled = true;
                    PickBox.picbox.WireControl((UserControl2)control2);
                    Add_Click_Hander_on_Controls(Export_Side.Inner_Left, (UserControl2)control2);
                }
                Child2.child2.Controls.Add(control2);
                control2.BringToFront();
            }
            Child2.child2.graphicstatus = false;
            Child3.child3.Size = MySelectedTemplate.My_Side3.Size;
            Child3.child3.wd1 = MySelectedTemplate.My_Side3.wd1;
            Child3.child3.ht1 = MySelectedTemplate.My_Side3.ht1;
            Child3.child3.ht = MySelectedTemplate.My_Side3.ht;
            Child3.child3.wd = MySelectedTemplate.My_Side3.wd;
            Child3.child3.gtshpe = MySelectedTemplate.My_Side3.gtshpe;
            Child3.child3.ctype = MySelectedTemplate.My_Side3.ctype;
            Child3.child3.clr = MySelectedTemplate.My_Side3.clr;
            Child3.child3.clrg = MySelectedTemplate.My_Side3.clrg;
            Child3.child3.anstyle = MySelectedTemplate.My_Side3.anstyle;
            Child3.child3.dskimg = MySelectedTemplate.My_Side3.dskimg;
            Child3.child3.dummyimage = MySelectedTemplate.My_Side3.dummyimage;
            Child3.child3.imgfiller = MySelectedTemplate.My_Side3.imgfiller;
            Child3.child3.style = MySelectedTemplate.My_Side3.style;
            Child3.child3.imgtext = MySelectedTemplate.My_Side3.imgtext;
            Child3.child3.gamma = MySelectedTemplate.My_Side3.gamma;
            Child3.child3.brightness = MySelectedTemplate.My_Side3.brightness;
            Child3.child3.contrast = MySelectedTemplate.My_Side3.contrast;
            Child3.child3.hue = MySelectedTemplate.My_Side3.hue;
            Child3.child3.watermarkcheck = MySelectedTemplate.My_Side3.watermarkcheck;
            Child3.child3.watermarkopacity = MySelectedTemplate.My_Side3.watermarkopacity;
            Child3.child3.watermrkclr = MySelectedTemplate.My_Side3.watermrkclr;
            Child3.child3.watermarkposition = MySelectedTemplate.My_Side3.watermarkposition;
            Child3.child3.watermarktext = MySelectedTemplate.My_Side3.watermarktext;
            Child3.child3.watermarkfont = MySelectedTemplate.My_Side3.watermarkfont;
            Child3.child3.borderflag = MySelectedTemplate.My_Side3.borderflag;
            Child3.child3.chldbrdrclr = MySelectedTemplate.My_Side3.chldbrdrclr;
            Child3.child3.chldbrdrwd = MySelectedTemplate.My_Side3.chldbrdrwd;
            Child3.child3.chlddash = MySelectedTemplate.My_Side3.chlddash;
            Child3.child3.Controls.Clear();
            foreach (Control control4 in MySelectedTemplate.My_Side3.Controls)
            {
                Control control2 = ControlFactory.CloneCtrl_Orignal(control4);
                if (control2 is UserControl2)
                {
                    control2.Enabled = true;
                    PickBox.picbox.WireControl((UserControl2)control2);
                    Add_Click_Hander_on_Controls(Export_Side.Inner_Right, (UserControl2)control2);
                }
                Child3.child3.Controls.Add(control2);
                control2.BringToFront();
            }
            Child3.child3.graphicstatus = false;
            Child4.child4.Size = MySelectedTemplate.My_Side4.Size;
            Child4.child4.wd1 = MySelectedTemplate.My_Side4.wd1;
            Child4.child4.ht1 = MySelectedTemplate.My_Side4.ht1;
            Child4.child4.ht = MySelectedTemplate.My_Side4.ht;
            Child4.child4.wd = MySelectedTemplate.My_Side4.wd;
            Child4.child4.gtshpe = MySelectedTemplate.My_Side4.gtshpe;
            Child4.child4.ctype = MySelectedTemplate.My_Side4.ctype;
            Child4.child4.clr = MySelectedTemplate.My_Side4.clr;
            Child4.child4.clrg = MySelectedTemplate.My_Side4.clrg;
            Child4.child4.anstyle = MySelectedTemplate.My_Side4.anstyle;
            Child4.child4.dskimg = MySelectedTemplate.My_Side4.dskimg;
            Child4.child4.dummyimage = MySelectedTemplate.My_Side4.dummyimage;
            Child4.child4.imgfiller = MySelectedTemplate.My_Side4.imgfiller;
            Child4.child4.style = MySelectedTemplate.My_Side4.style;
            Child4.child4.imgtext = MySelectedTemplate.My_Side4.imgtext;
            Child4.child4.gamma = MySelectedTemplate.My_Side4.gamma;
            Child4.child4.brightness = MySelectedTemplate.My_Side4.brightness;
            Child4.child4.contrast = MySelectedTemplate.My_Side4.contrast;
            Child4.child4.hue = MySelectedTemplate.My_Side4.hue;
            Child4.child4.watermarkcheck = MySelectedTemplate.My_Side4.watermarkcheck;
            Child4.child4.watermarkopacity = MySelectedTemplate.My_Side4.watermarkopacity;
            Child4.child4.watermrkclr = MySelectedTemplate.My_Side4.watermrkclr;
            Child4.child4.watermarkposition = MySelectedTemplate.My_Side4.watermarkposition;
            Child4.child4.watermarktext = MySelectedTemplate.My_Side4.watermarktext;
            Child4.child4.watermarkfont = MySelectedTemplate.My_Side4.watermarkfont;
            Child4.child4.borderflag = MySelectedTemplate.My_Side4.borderflag;
            Child4.child4.chldbrdrclr = MySelectedTemplate.My_Side4.chldbrdrclr;
            Child4.child4.chldbrdrwd = MySelectedTemplate.My_Side4.chldbrdrwd;
            Child4.child4.chlddash = MySelectedTemplate.My_Side4.chlddash;
            Child4.child4.Controls.Clear();
            foreach (Control control5 in MySelectedTemplate.My_Side4.Controls)
            {
                Control control2 = ControlFactory.CloneCtrl_Orignal(control5);
                if (control2 is UserControl2)
                {
                    control2.Enabled = true;
                    PickBox.picbox.WireControl((UserControl2)control2);
                    Add_Click_Hander_on_Controls(Export_Side.Back, (UserControl2)control2);
                }
                Child4.child4.Controls.Add(control2);
                control2.BringToFront();
            }
            Child4.child4.graphicstatus = false;
            // Template mode is lowered on PickBox and on all four sides only after every side has
            // been filled.
            PickBox.Run_From_Template = false;
            Child1.child.RunFromTemplate = false;
            Child2.child2.RunFromTemplate = false;
            Child3.child3.RunFromTemplate = false;
            Child4.child4.RunFromTemplate = false;
            // The three orientation groups exclude one another. Front enables only
            // toolStripButton64 and the front menu item. HalfSide and HalfTop add the back button
            // and menu item. QuaterSide and QuaterTop enable and show all four.
            if (MySelectedTemplate.My_Template_Orienatation == Card_Orientation.Front)
            {
                // Only Child1 records the orientation, as a string in cardside.
                Child1.child.cardside = "Front";
                mainfrm.toolStripButton64.Enabled = true;
                mainfrm.toolStripButton65.Enabled = false;
                mainfrm.toolStripButton66.Enabled = false;
                mainfrm.toolStripButton67.Enabled = false;
                mainfrm.frontToolStripMenuItem.Enabled = true;
                mainfrm.insideLeftToolStripMenuItem.Enabled = false;
                mainfrm.insideRightToolStripMenuItem.Enabled = false;
                mainfrm.backToolStripMenuItem.Enabled = false;
                mainfrm.toolStripButton64.Visible = true;
                mainfrm.toolStripButton65.Visible = false;
                mainfrm.toolStripButton66.Visible = false;
                mainfrm.toolStripButton67.Visible = false;
            }
            if (MySelectedTemplate.My_Template_Orienatation == Card_Orientation.HalfSide || MySelectedTemplate.My_Template_Orienatation == Card_Orientation.HalfTop)
            {
                if (MySelectedTemplate.My_Template_Orienatation == Card_Orientation.HalfSide)
                {
                    Child1.child.cardside = "HalfSide";
                }
                else
                {
                    Child1.child.cardside = "HalfTop";
                }
                mainfrm.toolStripButton64.Enabled = true;
                mainfrm.toolStripButton65.Enabled = false;
                mainfrm.toolStripButton66.Enabled = false;
                mainfrm.toolStripButton67.Enabled = true;
                mainfrm.frontToolStripMenuItem.Enabled = true;
                mainfrm.insideLeftToolStripMenuItem.Enabled = false;
                mainfrm.insideRightToolStripMenuItem.Enabled = false;
                mainfrm.backToolStripMenuItem.Enabled = true;
                mainfrm.toolStripButton64.Visible = true;
                mainfrm.toolStripButton65.Visible = false;
                mainfrm.toolStripButton66.Visible = false;
                mainfrm.toolStripButton67.Visible = true;
            }
            if (MySelectedTemplate.My_Template_Orienatation == Card_Orientation.QuaterSide || MySelectedTemplate.My_Template_Orienatation == Card_Orientation.QuaterTop)
            {
                if (MySelectedTemplate.My_Template_Orienatation == Card_Orientation.QuaterSide)
                {
                    Child1.child.cardside = "QuaterSide";
                }
                else
                {
                    Child1.child.cardside = "QuaterTop";
                }
                mainfrm.toolStripButton64.Enabled = true;
                mainfrm.toolStripButton65.Enabled = true;
                mainfrm.toolStripButton66.Enabled = true;
                mainfrm.toolStripButton67.Enabled = true;
                mainfrm.frontToolStripMenuItem.Enabled = true;
                mainfrm.insideLeftToolStripMenuItem.Enabled = true;
                mainfrm.insideRightToolStripMenuItem.Enabled = true;
                mainfrm.backToolStripMenuItem.Enabled = true;
                mainfrm.toolStripButton64.Visible = true;
                mainfrm.toolStripButton65.Visible = true;
                mainfrm.toolStripButton66.Visible = true;
                mainfrm.toolStripButton67.Visible = true;
            }
            // Stores the front side's loaded height and width as the baseline for later size
            // changes.
            this.orignlht = Child1.child.ht;
            this.orignlwd = Child1.child.wd;
        }

        /// <summary>
        /// Attaches the MouseClick handler of the side that owns the control. Only TextLabel,
        /// Wingdingsfont, UserControlrec and UserControl_picbox get one; any other UserControl2
        /// type gets no click handler from here. The side values are tested one by one, so at most
        /// one handler is added per call.
        /// </summary>
        private void Add_Click_Hander_on_Controls(Export_Side Side, UserControl2 MyControl)
        {
            if (Side == Export_Side.Front)
            {
                // The type tests use non-short-circuit |, so every test runs, but the result is
                // the same as with ||.
                if (MyControl is TextLabel | MyControl is Wingdingsfont | MyControl is Controls.UserControlrec | MyControl is UserControl_picbox)
                {
                    MyControl.MouseClick += Child1.child.click;
                }
            }
            if (Side == Export_Side.Inner_Left)
            {
                if (MyControl is TextLabel | MyControl is Wingdingsfont | MyControl is Controls.UserControlrec | MyControl is UserControl_picbox)
                {
                    MyControl.MouseClick += Child2.child2.click;
                }
            }
            if (Side == Export_Side.Inner_Right)
            {
                if (MyControl is TextLabel | MyControl is Wingdingsfont | MyControl is Controls.UserControlrec | MyControl is UserControl_picbox)
                {
                    MyControl.MouseClick += Child3.child3.click;
                }
            }
            if (Side == Export_Side.Back & (MyControl is TextLabel | MyControl is Wingdingsfont | MyControl is Controls.UserControlrec | MyControl is UserControl_picbox))
            {
                MyControl.MouseClick += Child4.child4.click;
            }
        }
		private void toolStripButton25_Click(object sender, EventArgs e)
		{

			
		}		
		/// <summary>
		/// Removes from one side every TextLabel whose Text1 is empty or only whitespace, unless
		/// its barsource is "Excel". For example, labels with Text1 " " and "Hi" and no Excel
		/// source leave only "Hi". Other control types are never touched.
		/// </summary>
		private void Remove_Empty_Text_Control_From_ActiveSide(Export_Side ActiveSide)
		{
			// Matches are collected first and removed afterwards, because removing from Controls
			// while a foreach enumerates it would change the collection mid-loop. One list serves
			// all four branches, since only the branch matching ActiveSide runs.
			List<Control> list = new List<Control>();
			if (ActiveSide == Export_Side.Front)
			{
				foreach (Control control in Child1.child.Controls)
				{
					// Labels bound to an Excel source are kept even when their text is blank.
					if (control is TextLabel && ((TextLabel)control).Text1.Trim().Length == 0 && !(((TextLabel)control).barsource == "Excel"))
					{
						list.Add(control);
					}
				}
				// When nothing matched, the count check skips the removal loop.
				if (list.Count > 0)
				{
					foreach (Control value in list)
					{
						Child1.child.Controls.Remove(value);
					}
				}
			}
			if (ActiveSide == Export_Side.Inner_Left)
			{
				foreach (Control control2 in Child2.child2.Controls)
				{
					if (control2 is TextLabel && ((TextLabel)control2).Text1.Trim().Length == 0 && !(((TextLabel)control2).barsource == "Excel"))
					{
						list.Add(control2);
					}
				}
				if (list.Count > 0)
				{
					foreach (Control value2 in list)
					{
						Child2.child2.Controls.Remove(value2);
					}
				}
			}
			if (ActiveSide == Export_Side.Inner_Right)
			{
				foreach (Control control3 in Child3.child3.Controls)
				{
					if (control3 is TextLabel && ((TextLabel)control3).Text1.Trim().Length == 0 && !(((TextLabel)control3).barsource == "Excel"))
					{
						list.Add(control3);
					}
				}
				if (list.Count > 0)
				{
					foreach (Control value3 in list)
					{
						Child3.child3.Controls.Remove(value3);
					}
				}
			}
			if (ActiveSide == Export_Side.Back)
			{
				foreach (Control control4 in Child4.child4.Controls)
				{
					if (control4 is TextLabel && ((TextLabel)control4).Text1.Trim().Length == 0 && !(((TextLabel)control4).barsource == "Excel"))
					{
						list.Add(control4);
					}
				}
				if (list.Count > 0)
				{
					foreach (Control value4 in list)
					{
						Child4.child4.Controls.Remove(value4);
					}
				}
			}
			list.Clear();
			list = null;
		}

		private void pictureBox5_BackgroundImageChanged(object sender, EventArgs e)
		{
		}
		private void purchaseOnlineToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
        /// <summary>
        /// Builds a mailto URI with the software name as the subject and hands it to the shell,
        /// which opens the default mail client. Any failure, such as having no mail handler, is
        /// caught and ignored.
        /// </summary>
        public void Open_Support()
        {
            try
            {
                string text = "mailto:support@vendor.example?subject=" + MainForm.Software_Name;
                // Trim drops the trailing space of Software_Name, so the subject does not end in
                // an encoded space.
                text = text.Trim();
                // "\r\n" is replaced before "\n", so a Windows line break becomes a single %0A and
                // no carriage return is left behind. Spaces and double quotes are then
                // percent-encoded to keep the URI in one piece, for example "Card Designer"
                // becomes "Card%20Designer".
                text = text.Replace("\r\n", "%0A");
                text = text.Replace("\n", "%0A");
                text = text.Replace(" ", "%20");
                text = text.Replace("\"", "%22");
                Process.Start(text);
            }
            catch (Exception)
            {
            }
        }
		/// <summary>
		/// Opens Buy_Site through the shell only when Demo is set; any exception from the launch is
		/// ignored.
		/// </summary>
		private void BUY_NOW_TOOL_Click(object sender, EventArgs e)
		{
			if (MainForm.Demo)
			{
				try
				{					
					Process.Start(Buy_Site);
				}
				catch (Exception)
				{
				}
			}			
		}
	}
}
