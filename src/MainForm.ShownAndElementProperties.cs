/*
 * Drives a design window's picture tuning, shape tools, start-up and property panels, always
 * acting on whichever of the Child1–Child4 design surfaces is currently inside panel1. The preset
 * picture boxes and the sliders build a preview in pictureBox5 from the active child's dummyimage.
 * button1 copies that preview and the slider values into the child, and button39 resets them.
 * MainForm_Shown either loads the start-up argument or prepares a blank design and opens the
 * new-label dialog. clickproperty picks a tab control by the selected control's Name and adds
 * panel7 to panel12, insertintolist records an undo snapshot, and the remaining helpers turn
 * stored strings into GDI+ dash and cap styles or reshape a line control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Preset effect: sets the four sliders to fixed values, then builds a colour matrix and
        /// replaces the preview in pictureBox5 with an adjusted copy of the active child's
        /// dummyimage. Any failure, including a slider value outside its range, ends in the catch
        /// and is reported in a message box.
        /// </summary>
        private void pictureBox34_Click(object sender, EventArgs e)
        {
            try
            {
                // Assigning a new TrackBar.Value raises ValueChanged, so each of these four lines
                // can run picturetrack before the preset image is built. The preset image is
                // assigned after them, so it is the one left in pictureBox5. A value outside a
                // slider's Minimum..Maximum throws, which skips the rest of the preset.
                trackBarGamma.Value = Convert.ToInt32(23);
                trackBar2.Value = Convert.ToInt32(0);
                trackBar3.Value = Convert.ToInt32(22);
                trackBar4.Value = Convert.ToInt32(36);

                // A fresh matrix is created on every click, so presets do not build on one another
                // or on earlier slider changes.
                QColorMatrix11 img1 = new QColorMatrix11();
                // The ToString and Enum.Parse pair gives back the same member, so the scale is
                // applied with MatrixOrderPrepend and the translate on the next line with
                // MatrixOrderAppend.
                img1.ScaleColors(1.10f, (QColorMatrix11.MatrixOrder)Enum.Parse(typeof(QColorMatrix11.MatrixOrder), QColorMatrix11.MatrixOrder.MatrixOrderPrepend.ToString()));
                img1.TranslateColors(0.0f, (QColorMatrix11.MatrixOrder)Enum.Parse(typeof(QColorMatrix11.MatrixOrder), QColorMatrix11.MatrixOrder.MatrixOrderAppend.ToString()));
                // This preset passes 144 to RotateHue, and the preset below passes -160. These are
                // the only calls where the two presets differ, apart from the scale factor and the
                // value given to Adjust.
                img1.RotateHue(144);

                // The four checks are independent. When more than one child is in panel1, each one
                // is processed in turn, so the preview ends up built from the last match, with
                // Child4 ahead of Child3, Child2 and Child1.
                if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                {
                    // A new Bitmap is built from dummyimage, so Adjust works on a copy and the
                    // child's stored source image is left as it was.
                    Bitmap image855 = new Bitmap(Child1.child.dummyimage);
                    pictureBox5.BackgroundImage = img1.Adjust(image855, 1.15f);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                {
                    Bitmap image855 = new Bitmap(Child2.child2.dummyimage);
                    pictureBox5.BackgroundImage = img1.Adjust(image855, 1.15f);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                {
                    Bitmap image855 = new Bitmap(Child3.child3.dummyimage);
                    pictureBox5.BackgroundImage = img1.Adjust(image855, 1.15f);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                {
                    Bitmap image855 = new Bitmap(Child4.child4.dummyimage);
                    pictureBox5.BackgroundImage = img1.Adjust(image855, 1.15f);
                }
            }
            catch (Exception Exp1)
            {
                // The error is shown to the user and then dropped, so a failed preset leaves the
                // sliders and preview partly updated.
                MessageBox.Show(Exp1.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Second preset, built the same way as the one above: the sliders are set first (hue
        /// slider to -40, so its Minimum must allow it), then a new matrix is built with scale 1.0
        /// and a hue rotation of -160, and Adjust is called with 1.0.
        /// </summary>
        private void pictureBox36_Click(object sender, EventArgs e)
        {
            try
            {
                trackBarGamma.Value = Convert.ToInt32(20);
                trackBar2.Value = Convert.ToInt32(0);
                trackBar3.Value = Convert.ToInt32(20);
                trackBar4.Value = Convert.ToInt32(-40);

                QColorMatrix11 img4 = new QColorMatrix11();
                img4.ScaleColors(1.0f, (QColorMatrix11.MatrixOrder)Enum.Parse(typeof(QColorMatrix11.MatrixOrder), QColorMatrix11.MatrixOrder.MatrixOrderPrepend.ToString()));
                img4.TranslateColors(0.0f, (QColorMatrix11.MatrixOrder)Enum.Parse(typeof(QColorMatrix11.MatrixOrder), QColorMatrix11.MatrixOrder.MatrixOrderAppend.ToString()));
                img4.RotateHue(-160);

                if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                {
                    Bitmap image855 = new Bitmap(Child1.child.dummyimage);
                    pictureBox5.BackgroundImage = img4.Adjust(image855, 1.0f);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                {
                    Bitmap image855 = new Bitmap(Child2.child2.dummyimage);
                    pictureBox5.BackgroundImage = img4.Adjust(image855, 1.0f);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                {
                    Bitmap image855 = new Bitmap(Child3.child3.dummyimage);
                    pictureBox5.BackgroundImage = img4.Adjust(image855, 1.0f);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                {
                    Bitmap image855 = new Bitmap(Child4.child4.dummyimage);
                    pictureBox5.BackgroundImage = img4.Adjust(image855, 1.0f);
                }
            }
            catch (Exception Exp1)
            {
                MessageBox.Show(Exp1.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //Picture Tune Up-------------------------
        private void trackBarGamma_ValueChanged(object sender, EventArgs e)
        {
            // Every slider handler only forwards to picturetrack on the shared form instance.
            // Because the presets and button39 set slider values in code, these handlers also run
            // during those clicks and not just when the user drags. Errors are shown with the
            // product name as the caption and a full stop appended.
            try
            {
                MainForm.mainfrm.picturetrack();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same forwarding as the gamma slider; all four sliders share picturetrack, so the preview
        /// is rebuilt from all four values whichever one moved.
        /// </summary>
        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                MainForm.mainfrm.picturetrack();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                MainForm.mainfrm.picturetrack();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void trackBar4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                MainForm.mainfrm.picturetrack();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Commits the preview: for each child in panel1, the image in pictureBox5 becomes its
        /// dskimg and the four slider values become its gamma, brightness, contrast and hue.
        /// Nothing is wrapped in try, so an exception here reaches the caller.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //Apply picture Effect
            if (panel1.Controls.Contains(Child1.child))
            {
                // backimg is overwritten inside each matching block, so with several children
                // shown it ends up holding the preview image assigned in the last block.
                backimg = pictureBox5.BackgroundImage;
                Child1.child.dskimg = pictureBox5.BackgroundImage;
                Child1.child.gamma = Convert.ToInt32(trackBarGamma.Value);
                Child1.child.brightness = Convert.ToInt32(trackBar2.Value);
                Child1.child.contrast = Convert.ToInt32(trackBar3.Value);
                Child1.child.hue = Convert.ToInt32(trackBar4.Value);
                // Invalidate queues a repaint, so the child shows the new image and values on its
                // next paint.
                Child1.child.Invalidate();
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                backimg = pictureBox5.BackgroundImage;
                Child2.child2.dskimg = pictureBox5.BackgroundImage;
                Child2.child2.gamma = Convert.ToInt32(trackBarGamma.Value);
                Child2.child2.brightness = Convert.ToInt32(trackBar2.Value);
                Child2.child2.contrast = Convert.ToInt32(trackBar3.Value);
                Child2.child2.hue = Convert.ToInt32(trackBar4.Value);
                Child2.child2.Invalidate();
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                backimg = pictureBox5.BackgroundImage;
                Child3.child3.dskimg = pictureBox5.BackgroundImage;
                Child3.child3.gamma = Convert.ToInt32(trackBarGamma.Value);
                Child3.child3.brightness = Convert.ToInt32(trackBar2.Value);
                Child3.child3.contrast = Convert.ToInt32(trackBar3.Value);
                Child3.child3.hue = Convert.ToInt32(trackBar4.Value);
                Child3.child3.Invalidate();
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                backimg = pictureBox5.BackgroundImage;
                Child4.child4.dskimg = pictureBox5.BackgroundImage;
                Child4.child4.gamma = Convert.ToInt32(trackBarGamma.Value);
                Child4.child4.brightness = Convert.ToInt32(trackBar2.Value);
                Child4.child4.contrast = Convert.ToInt32(trackBar3.Value);
                Child4.child4.hue = Convert.ToInt32(trackBar4.Value);
                Child4.child4.Invalidate();
            }
        }
        /// <summary>
        /// Reset: puts the sliders back to 20, 0, 20 and 0 and restores an unadjusted preview. The
        /// slider changes fire picturetrack first, and the reset image assigned afterwards replaces
        /// whatever that produced.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            trackBarGamma.Value = Convert.ToInt32(20);
            trackBar2.Value = Convert.ToInt32(0);
            trackBar3.Value = Convert.ToInt32(20);
            trackBar4.Value = Convert.ToInt32(0);
            if (panel1.Controls.Contains(Child1.child))
            {
                // The preview is rebuilt from the child's dummyimage through SET_IMAGE_DIMENSION,
                // with no colour matrix applied.
                pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child1.child.dummyimage);
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child2.child2.dummyimage);
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child3.child3.dummyimage);
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child4.child4.dummyimage);
            }
        }
     
        //Shape to the box
        private void pictureBox24_Click(object sender, EventArgs e)
        {
            // Each shape picture box passes one fixed name to toolshape on the shared form
            // instance. The strings are passed exactly as written, spaces included, as in "Custom
            // Polygon" and "Rounded Rectangle".
            string select = "Ellipse";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox25_Click(object sender, EventArgs e)
        {
            string select = "Rectangle";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox26_Click(object sender, EventArgs e)
        {
            string select = "Triangle";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox27_Click(object sender, EventArgs e)
        {
            string select = "Star";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox28_Click(object sender, EventArgs e)
        {
            string select = "Custom Polygon";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox29_Click(object sender, EventArgs e)
        {
            string select = "Pie";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox30_Click(object sender, EventArgs e)
        {
            string select = "Rounded Rectangle";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox31_Click(object sender, EventArgs e)
        {
            string select = "Arc";
            MainForm.mainfrm.toolshape(select);
        }
        private void pictureBox32_Click(object sender, EventArgs e)
        {
            string select = "Diamond";
            MainForm.mainfrm.toolshape(select);
        }

        /// <summary>
        /// Clicking empty form area moves keyboard focus back to the main form.
        /// </summary>
        private void MainForm_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.Focus();
        }

        /// <summary>
        /// Runs when the form is first displayed. One branch loads the design named by
        /// Program.argumnt; the other prepares the blank-format and fold-type forms and shows the
        /// new-label dialog. In both cases the splash screen is closed at the end or in the catch.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // panel7 holds the property tabs. It is taken out of panel12 at start-up, and
                // clickproperty adds it back once a control is selected.
                MainForm.mainfrm.panel12.Controls.Remove(panel7);
                MainForm.mainfrm.createbackgrounds();
             
                // A non-empty argument means a design should be opened straight away instead of
                // starting with the new-label dialog.
                if (Program.argumnt != "")
                {
                    MainForm.mainfrm.changeback();
                    MainForm.mainfrm.enableallcontrols();
                    MainForm.mainfrm.pastecon.Enabled = false;
                    MainForm.mainfrm.PasteControl.Enabled = false;
                    // tempflag is cleared and the paste controls are disabled before
                    // DeserializeData2 runs, so the load starts with paste off.
                    Child1.child.tempflag = false;
                    MainForm.mainfrm.DeserializeData2(Program.argumnt);
                    brngfrontflag = true;
                    savefile2 = Program.argumnt;
                    // The argument is cleared after it is copied to savefile2, so later code that
                    // checks Program.argumnt sees an empty value and does not load the file again.
                    Program.argumnt = "";
                    MyFunction_Refresh_Excel_Values_During_Load_NewOpenedFile();
                    // toolStripButton64 is clicked in code only when it is both enabled and
                    // visible, so its handler runs as if the user had pressed it once the file is
                    // loaded.
                    if (MainForm.mainfrm.toolStripButton64.Enabled == true && MainForm.mainfrm.toolStripButton64.Visible == true)
                    {
                        MainForm.mainfrm.toolStripButton64.PerformClick();
                    }
                }
                else
                {
                    // Blank start: each child already in panel1 is repainted before the dialogs
                    // are set up.
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.Invalidate();
                    }
                    // Both radio buttons are checked and groupBox1 is disabled, so the fold-type
                    // form opens with these choices fixed.
                    foldtype.foldtypefrm.radioButton8.Checked = true;
                    foldtype.foldtypefrm.radioButton7.Checked = true;
                    foldtype.foldtypefrm.groupBox1.Enabled = false;
                    // Only the blank-format form's top-level controls and the direct children of
                    // its group boxes are visited. Controls nested deeper, for example inside a
                    // panel within a group box, are not reset by this loop.
                    foreach (Control con in blankformat.blankfrm.Controls)
                    {
                        if (con is GroupBox)
                        {
                            foreach (Control conngb in con.Controls)
                            {
                                if (conngb is TextBox)
                                {
                                    ((TextBox)conngb).Clear();
                                }
                                // Any NumericUpDown found inside a group box causes the two named
                                // fields to be set to 100 and 80; the control actually found is
                                // not itself changed unless it is one of those two.
                                if (conngb is NumericUpDown)
                                {
                                    blankformat.blankfrm.numericUpDown1.Value = Convert.ToInt32(100);
                                    blankformat.blankfrm.numericUpDown2.Value = Convert.ToInt32(80);
                                }
                                if (conngb is RadioButton)
                                {
                                    ((RadioButton)conngb).Checked = false;
                                }
                                if (conngb is Panel)
                                {
                                    ((Panel)conngb).Enabled = false;
                                }
                            }
                        }
                        if (con is TextBox)
                        {
                            ((TextBox)con).Clear();
                        }
                        if (con is RadioButton)
                        {
                            ((RadioButton)con).Checked = false;
                        }
                    }
                    blankformat.blankfrm.groupBox4.Enabled = false;
                    // ShowDialog blocks until the new-label dialog closes, so the checks below see
                    // the state that dialog leaves behind.
                    newlabel.nwlblfrm.ShowDialog(this);
                    // After the dialog, toolStripButton64 is clicked only if it is enabled and
                    // visible and Child1 is in panel1. If it is enabled and visible but Child1 is
                    // not shown, buttons 64 to 67 are disabled and the caption reset. If it is not
                    // enabled or not visible, only the caption is reset.
                    if (MainForm.mainfrm.toolStripButton64.Enabled == true && MainForm.mainfrm.toolStripButton64.Visible == true)
                    {
                        if (panel1.Controls.Contains(Child1.child))
                        {
                            MainForm.mainfrm.toolStripButton64.PerformClick();
                        }
                        else {
                            // These four buttons are disabled together, so none of them can be
                            // used until other code enables them again.
                            MainForm.mainfrm.toolStripButton64.Enabled = false;
                            MainForm.mainfrm.toolStripButton65.Enabled = false;
                            MainForm.mainfrm.toolStripButton66.Enabled = false;
                            MainForm.mainfrm.toolStripButton67.Enabled = false;
                            this.Text = Software_Name;
                        }
                    }
                    else
                    {
                        this.Text = Software_Name;
                    }
                }
                // This is reached only when every step above succeeds. An exception goes to the
                // catch, which closes the splash and shows the message.
                this._splash.Close();
            }
            catch (Exception Exp1)
            {
                // Closing the splash here as well keeps it from staying open after a failure; the
                // message box is then owned by this form.
                this._splash.Close();
                MessageBox.Show(this, Exp1.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Recentres every child currently in panel1 by calling CenterDrawingArea(1). Any exception
        /// is swallowed, so a failed recentre leaves the layout unchanged without telling the user.
        /// </summary>
        public void resize()
        {
            // Children are checked one by one, so several shown children are all recentred.
            try
            {
                if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                {
                    Child1.child.CenterDrawingArea(1);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                {
                    Child2.child2.CenterDrawingArea(1);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                {
                    Child3.child3.CenterDrawingArea(1);
                }
                if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                {
                    Child4.child4.CenterDrawingArea(1);
                }
            }
            catch (Exception ex)
            { }
        }

        //Property Click
        public void clickproperty(Controls.UserControl2 selectcontrol)
        {
            // A locked control (enable false) gets no property panel: the selection frame is
            // removed and the user is asked to unlock it.
            if (selectcontrol.enable == false)
            {
                PickBox.picbox.Remove();
                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Both scroll positions are set to 0 before the property panel is added and resize
                // recentres the children.
                MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
                MainForm.mainfrm.panel1.VerticalScroll.Value = 0;
                // The control's Name is used as its kind and must match exactly, including case. A
                // Name that matches none of the branches below only resets the scroll positions.
                if (selectcontrol.Name == "line")
                {
                    MainForm.mainfrm.label6.Text = "Line Property";
                    MainForm.mainfrm.tabControl2.Visible = true;
                    MainForm.mainfrm.tabControl2.Size = new Size(258, 403);
                    MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
                    MainForm.mainfrm.tabControl3.Visible = false;
                    MainForm.mainfrm.tabControl4.Visible = false;
                    MainForm.mainfrm.tabControl5.Visible = false;
                    MainForm.mainfrm.linefunction(selectcontrol);
                    MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                    resize();
                }
                if (selectcontrol.Name == "UserControl_picbox")
                {
                    // A picture is edited only when _imgpath is set and the file still exists on
                    // disk; otherwise an "Image not found" message is shown and no tabs change.
                    if (selectcontrol._imgpath != null && System.IO.File.Exists(selectcontrol._imgpath))
                    {
                        MainForm.mainfrm.label6.Text = "Picture Property";
                        MainForm.mainfrm.tabControl2.Visible = false;
                        MainForm.mainfrm.tabControl3.Size = new Size(258, 444);
                        MainForm.mainfrm.tabControl3.Location = new Point(3, 45);
                        MainForm.mainfrm.tabControl3.Visible = true;
                        MainForm.mainfrm.tabControl4.Visible = false;
                        MainForm.mainfrm.tabControl5.Visible = false;
                        MainForm.mainfrm.picturefunction(selectcontrol);
                        MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                        resize();
                    }
                    else
                    {
                        MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Text controls show only tabControl4. tabControl2 is still given a size and
                // location here while it stays hidden.
                if (selectcontrol.Name == "TextLabel")
                {

                    MainForm.mainfrm.label6.Text = "Text Property";
                    MainForm.mainfrm.tabControl2.Visible = false;
                    MainForm.mainfrm.tabControl2.Size = new Size(258, 479);
                    MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
                    MainForm.mainfrm.tabControl3.Visible = false;
                    MainForm.mainfrm.tabControl4.Visible = true;
                    MainForm.mainfrm.tabControl5.Visible = false;
                    MainForm.mainfrm.textfunction(selectcontrol);
                    MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                    resize();
                }

                // Every name in this list opens the same tabControl5 panel; the branch below only
                // picks the heading text shown in label6.
                if (selectcontrol.Name == "Arc" || selectcontrol.Name == "CustomPolygon" || selectcontrol.Name == "Diamond" || selectcontrol.Name == "Pieshape" || selectcontrol.Name == "RoundedRec" || selectcontrol.Name == "UserControl_star" || selectcontrol.Name == "UserControl_traingle" || selectcontrol.Name == "UserControl1" ||
                    selectcontrol.Name == "UserControlrec" || selectcontrol.Name == "Wingdingsfont" || selectcontrol.Name == "wordart")
                {
                    // && binds tighter than ||, so this reads (_imgpath set and file exists) ||
                    // imgpath == "" || hatchstyle != "Image :". For example, a shape with a hatch
                    // fill other than "Image :" opens even when its image file is gone.
                    if (selectcontrol._imgpath != null && System.IO.File.Exists(selectcontrol._imgpath) || selectcontrol.imgpath == "" || selectcontrol.hatchstyle != "Image :")
                    {
                        // The heading strings are used as written, including "Traingle Property"
                        // for UserControl_traingle.
                        if (selectcontrol.Name == "UserControlrec")
                        {
                            MainForm.mainfrm.label6.Text = "Rectangle Property";
                        }
                        else if (selectcontrol.Name == "UserControl1")
                        {
                            MainForm.mainfrm.label6.Text = "Ellipse Property";
                        }
                        else if (selectcontrol.Name == "Arc")
                        {
                            MainForm.mainfrm.label6.Text = "Arc Property";
                        }
                        else if (selectcontrol.Name == "UserControl_traingle")
                        {
                            MainForm.mainfrm.label6.Text = "Traingle Property";
                        }
                        else if (selectcontrol.Name == "RoundedRec")
                        {
                            MainForm.mainfrm.label6.Text = "RoundedRectangle Property";
                        }
                        else if (selectcontrol.Name == "Wingdingsfont")
                        {
                            MainForm.mainfrm.label6.Text = "Style Property";
                        }
                        else if (selectcontrol.Name == "UserControl_star")
                        {
                            MainForm.mainfrm.label6.Text = "Star Property";
                        }
                        else if (selectcontrol.Name == "wordart")
                        {
                            MainForm.mainfrm.label6.Text = "WordArt Property";
                        }
                        else if (selectcontrol.Name == "Pieshape")
                        {
                            MainForm.mainfrm.label6.Text = "Pie Property";
                        }
                        else if (selectcontrol.Name == "Diamond")
                        {
                            MainForm.mainfrm.label6.Text = "Diamond Property";
                        }
                        else if (selectcontrol.Name == "CustomPolygon")
                        {
                            MainForm.mainfrm.label6.Text = "CustomPolygon Property";
                        }
                        MainForm.mainfrm.tabControl2.Visible = false;
                        MainForm.mainfrm.tabControl2.Size = new Size(258, 466);
                        MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
                        MainForm.mainfrm.tabControl3.Visible = false;
                        MainForm.mainfrm.tabControl4.Visible = false;
                        MainForm.mainfrm.tabControl5.Visible = true;
                        // toolfunction fills the tab for this control, then loaddataset runs,
                        // before panel7 is shown and the children are recentred.
                        MainForm.mainfrm.toolfunction(selectcontrol);
                        MainForm.mainfrm.loaddataset();
                        MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                        resize();
                    }
                    else
                    {
                        // Reached when the condition above is false: the image file is missing,
                        // imgpath is not empty and the hatch style is "Image :".
                        MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        //Insert Into List
        public void insertintolist(Controls.UserControl2 user)
        {
            // The state is appended to the list of whichever child is in panel1: temp, temp1,
            // temp2 or temp3. If none is shown, nothing is recorded. Every recorded step is a
            // change that closing the design asks to save.
            dirty = true;
            // The dirty flag and newstep are set before the snapshot is added, so they run even
            // when no child is in panel1 and nothing is added.
            newstep();
            if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
            {
                // The Classinputstore constructor takes these values by position, so the order
                // must match it exactly. The literal 2 sits in a fixed position, and
                // toolbordercheck, stringalign and txtautochk appear twice, matching the
                // constructor as it stands. Any change to the list has to be repeated in all four
                // blocks.
                Child1.child.temp.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth,
                                                     user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2,
                                                    user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle,
                                                    user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical,
                                                    user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap,
                                                    user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck,
                                                    user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk,
                                                    user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                // Same argument list as the Child1 block, added to temp1; if the list changes, the
                // four blocks must be kept identical.
                Child2.child2.temp1.Add1(new Classinputstore(user.BackgroundImage,user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth,
                                                     user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2,
                                                     user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle,
                                                     user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical,
                                                     user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap,
                                                     user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck,
                                                     user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk,
                                                     user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                Child3.child3.temp2.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth,
                                                     user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2,
                                                    user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle,
                                                    user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical,
                                                    user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap,
                                                    user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck,
                                                    user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk,
                                                     user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont,user.barsize, user.identification, user.TabIndex));
            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                Child4.child4.temp3.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth,
                                                     user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2,
                                                     user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle,
                                                     user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical,
                                                     user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap,
                                                     user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck,
                                                     user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk,
                                                     user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
            }
        }

        /// <summary>
        /// Maps a stored dash-style name to DashStyle by exact, case-sensitive comparison. For
        /// example "DashDot" gives DashDot, while null, an empty string, "dashdot" or "Custom" all
        /// give Solid.
        /// </summary>
        public DashStyle dash(String dsh)
        {
            // Solid is the default, so any string not matched below still yields a usable pen
            // style.
            DashStyle dash = DashStyle.Solid;
            if (dsh == "Dash")
            {
                dash = DashStyle.Dash;
            }
            if (dsh == "DashDot")
            {
                dash = DashStyle.DashDot;
            }
            if (dsh == "DashDotDot")
            {
                dash = DashStyle.DashDotDot;
            }
            if (dsh == "Dot")
            {
                dash = DashStyle.Dot;
            }
            if (dsh == "Solid")
            {
                dash = DashStyle.Solid;
            }
            // The checks are separate ifs, but the strings are all different, so at most one of
            // them can match.
            return dash;
        }
        /// <summary>
        /// Maps a stored cap name to LineCap by exact comparison; anything not listed, including
        /// null, gives Flat. Only the spelling "Traingle" selects LineCap.Triangle.
        /// </summary>
        public System.Drawing.Drawing2D.LineCap linecap(String cap)
        {
            System.Drawing.Drawing2D.LineCap line = System.Drawing.Drawing2D.LineCap.Flat;
            if (cap == "AnchorMask")
            {
                line = System.Drawing.Drawing2D.LineCap.AnchorMask;
            }
            if (cap == "ArrowAnchor")
            {
                line = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            }
            if (cap == "DiamondAnchor")
            {
                line = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
            }
            if (cap == "Flat")
            {
                line = System.Drawing.Drawing2D.LineCap.Flat;
            }
            if (cap == "NoAnchor")
            {
                line = System.Drawing.Drawing2D.LineCap.NoAnchor;
            }
            if (cap == "Round")
            {
                line = System.Drawing.Drawing2D.LineCap.Round;
            }
            if (cap == "RoundAnchor")
            {
                line = System.Drawing.Drawing2D.LineCap.RoundAnchor;
            }
            if (cap == "Square")
            {
                line = System.Drawing.Drawing2D.LineCap.Square;
            }
            if (cap == "SquareAnchor")
            {
                line = System.Drawing.Drawing2D.LineCap.SquareAnchor;
            }
            // This is the only check that yields Triangle, so a stored value must use this exact
            // spelling.
            if (cap == "Traingle")
            {
                line = System.Drawing.Drawing2D.LineCap.Triangle;
            }
            return line;
        }
        /// <summary>
        /// Reshapes a line control for a direction. "Horizontal" makes the width the old height and
        /// the height 30 (40×200 becomes 200×30). "Vertical" makes the width 30 and the height the
        /// old width (200×30 becomes 30×200). Any other string leaves the size unchanged.
        /// </summary>
        public void linesize(Controls.UserControl2 con, String dir)
        {
            if (dir == "Horizontal")
            {
                con.Size = new Size(con.Height, 30);
            }
            if (dir == "Vertical")
            {
                con.Size = new Size(30, con.Width);
            }
            // DownX and DownY both make the control square on its longer side, so 120×80 and
            // 80×120 both become 120×120.
            if (dir == "DownX")
            {
                if (con.Width >= con.Height)
                {
                    con.Size = new Size(con.Width, con.Width);
                }
                else
                {
                    con.Size = new Size(con.Height, con.Height);
                }
            }
            if (dir == "DownY")
            {
                if (con.Width >= con.Height)
                {
                    con.Size = new Size(con.Width, con.Width);
                }
                else
                {
                    con.Size = new Size(con.Height, con.Height);
                }
            }
        }

        //Line Function
        public void linefunction(Controls.UserControl2 con)
        {
            // effectchngeflag is false while the line editors are filled and set back to true
            // afterwards, so handlers that check it can tell loading apart from user edits.
            MainForm.mainfrm.effectchngeflag = false;
            textBox1.BackColor = con.linecolor;
            // NumericUpDown.Value throws if the border width is outside the control's
            // Minimum..Maximum. In that case the method stops before the remaining combo boxes are
            // filled and before the flag is set back.
            numericUpDown1.Value = Convert.ToDecimal(con._borderwidth);
            comboBox2.Text = con.Dashstyle.ToString();
            comboBox3.Text = con._linedir.ToString();
            comboBox4.Text = con.startcap.ToString();
            comboBox5.Text = con.endcap.ToString();
            MainForm.mainfrm.effectchngeflag = true;
        }
    }
}
