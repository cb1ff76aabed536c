/*
 * Copies the background, border and shape settings from this form's controls onto the card
 * canvases, and re-applies them when those controls change. The canvases are the static instances
 * Child1.child, Child2.child2, Child3.child3 and Child4.child4, and only those currently hosted in
 * panel1 are updated. backgroundeffects is the central step: the colour buttons, image browser,
 * combo boxes, numeric boxes and fill-mode radio handlers first write their value into a control
 * (often a text box's BackColor), then call it to push everything across and invalidate each
 * canvas. Most handlers act only while effectchngeflag is set. Change_Size scales the panels and
 * resizes all four canvases by a percentage measured against Child1's current size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows.Forms;

using JalsaDex.Properties;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        #region Drawing_ProCedure

        #region Background_ToolSettings
        /// <summary>
        /// Reads the fill mode from radioButton11, 14, 13 and 12, plus the border settings, and
        /// writes them into each hosted canvas, then invalidates that canvas so it repaints. The
        /// same block is repeated for each of the four canvases. Every fill-mode radio handler and
        /// every colour, combo and numeric handler in this class ends by calling this method.
        /// </summary>
        public void backgroundeffects()
        {
         
            // Any exception, such as an unreadable image file or a track bar value outside its
            // range, is swallowed by the empty catch. Canvases after the failing one are then left
            // unchanged and not invalidated.
            try
            {



                // A full garbage collection is forced on each call, before any new Image objects
                // are loaded below.
                GC.Collect();


                //for border
                if (this.panel1.Controls.Contains(Child1.child))
                {
                    Child1.child.borderflag = this.checkBox12.Checked;
                    Child1.child.chldbrdrclr = this.textBox29.BackColor;
                    // The border width is the numeric box value times four, rounded to an int with
                    // banker's rounding: 1.5 gives 6, and 0.625 gives 2.5, which rounds to 2.
                    Child1.child.chldbrdrwd = Convert.ToInt32(this.numericUpDown21.Value * 4.0M);
                    // The combo box text is turned into a dash setting by the dash helper. The
                    // border fields are set every time, whatever fill mode is chosen.
                    Child1.child.chlddash = this.dash(this.comboBox15.Text);
                    // The four mode checks are independent ifs run in the order 11, 14, 13, 12. If
                    // more than one were checked, the later block's assignments would win. ctype
                    // receives the radio button's caption text, so changing a caption changes the
                    // value the canvas receives.
                    if (this.radioButton11.Checked)
                    {
                        Child1.child.ctype = this.radioButton11.Text;
                        Child1.child.clr = this.textBox25.BackColor;
                        Child1.child.imgfiller = "Tile";
                        // Solid mode clears the preview picture boxes and the canvas image, so no
                        // earlier background image stays behind the single colour from textBox25.
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child1.child.dskimg = null;
                    }
                    // Two-colour mode with a style number. textBox28 and textBox27 supply clr and
                    // clrg, numericUpDown20 gives anstyle, and the fill is forced to Tile.
                    if (this.radioButton14.Checked)
                    {
                        Child1.child.ctype = this.radioButton14.Text;
                        Child1.child.imgfiller = "Tile";
                        Child1.child.clr = this.textBox28.BackColor;
                        Child1.child.clrg = this.textBox27.BackColor;
                        Child1.child.anstyle = Convert.ToInt32(this.numericUpDown20.Value);
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child1.child.dskimg = null;
                    }
                    // Image mode for this first canvas needs a non-blank trimmed path and an
                    // existing file. A whitespace-only path does nothing and shows no message. The
                    // other three canvases use a different test.
                    if (this.radioButton13.Checked && this.textBox26.Text.Trim().Length > 0)
                    {
                        if (File.Exists(this.textBox26.Text.Trim()))
                        {
                            if (this.textBox26.Text.Trim() != "")
                            {
                                // chngcolor is given the raw path, not the trimmed one used in the
                                // checks above.
                                this.chngcolor(this.textBox26.Text);
                                Child1.child.ctype = this.radioButton13.Text;
                                // dummyimage is always reloaded from the file. dskimg is reloaded
                                // only when the canvas has no image yet; otherwise it takes
                                // backimg, which is the last image picked in the browse dialog.
                                Child1.child.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                if (Child1.child.dskimg != null)
                                {
                                    Child1.child.dskimg = MyGetSet.SET_IMAGE_DIMENSION(backimg);
                                }
                                else
                                {
                                    Child1.child.dskimg = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                }
                                Child1.child.imgtext = this.textBox26.Text;
                                Child1.child.imgfiller = this.comboBox14.Text;
                                // newimage is set only by the browse handler. While it is
                                // non-null, the canvas adjustments and their track bars are reset
                                // to gamma 20, brightness 0, contrast 20 and hue 0. Otherwise the
                                // track bars on mainfrm are loaded from the canvas's stored
                                // values.
                                if (newimage != null)
                                {
                                    Child1.child.gamma = 20;
                                    Child1.child.brightness = 0;
                                    Child1.child.contrast = 20;
                                    Child1.child.hue = 0;
                                    this.trackBarGamma.Value = 20;
                                    this.trackBar2.Value = 0;
                                    this.trackBar3.Value = 20;
                                    this.trackBar4.Value = 0;

                                }
                                else
                                {
                                    // TrackBar.Value throws if the stored value is outside the
                                    // bar's Minimum to Maximum. That exception lands in the
                                    // method's catch and ends the update.
                                    mainfrm.trackBarGamma.Value = Child1.child.gamma;
                                    mainfrm.trackBar2.Value = Child1.child.brightness;
                                    mainfrm.trackBar3.Value = Child1.child.contrast;
                                    mainfrm.trackBar4.Value = Child1.child.hue;
                                }
                            }
                        }
                        else
                            MessageBox.Show("File not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Gradient mode takes both colours from textBox24 and textBox23 and the fill
                    // style from comboBox13, then clears the image previews the same way the other
                    // non-image modes do.
                    if (this.radioButton12.Checked)
                    {
                        Child1.child.ctype = this.radioButton12.Text;
                        Child1.child.imgfiller = this.comboBox13.Text;
                        Child1.child.clr = this.textBox24.BackColor;
                        Child1.child.clrg = this.textBox23.BackColor;
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child1.child.dskimg = null;
                    }
                    // Invalidate only queues a repaint; the canvas redraws later using the fields
                    // set above.
                    Child1.child.Invalidate();
                }


                //For Child2
                if (this.panel1.Controls.Contains(Child2.child2))
                {
                    Child2.child2.borderflag = this.checkBox12.Checked;
                    Child2.child2.chldbrdrclr = this.textBox29.BackColor;
                    Child2.child2.chldbrdrwd = Convert.ToInt32(this.numericUpDown21.Value * 4.0M);
                    Child2.child2.chlddash = this.dash(this.comboBox15.Text);
                    if (this.radioButton11.Checked)
                    {
                        Child2.child2.ctype = this.radioButton11.Text;
                        Child2.child2.clr = this.textBox25.BackColor;
                        Child2.child2.imgfiller = "Tile";
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child2.child2.dskimg = null;
                    }
                    if (this.radioButton14.Checked)
                    {
                        Child2.child2.ctype = this.radioButton14.Text;
                        Child2.child2.imgfiller = "Tile";
                        Child2.child2.clr = this.textBox28.BackColor;
                        Child2.child2.clrg = this.textBox27.BackColor;
                        Child2.child2.anstyle = Convert.ToInt32(this.numericUpDown20.Value);
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child2.child2.dskimg = null;
                    }
                    if (this.radioButton13.Checked)
                    {
                        // With text "" the outer test passes but the inner one fails, so nothing
                        // changes and no message is shown. With a non-existent path the else
                        // branch shows the message.
                        if (File.Exists(this.textBox26.Text) || this.textBox26.Text == "")
                        {
                            if (this.textBox26.Text != "")
                            {
                                this.chngcolor(this.textBox26.Text);
                                Child2.child2.ctype = this.radioButton13.Text;
                                Child2.child2.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                if (Child2.child2.dskimg != null)
                                {
                                    Child2.child2.dskimg = MyGetSet.SET_IMAGE_DIMENSION(backimg);
                                }
                                else
                                {
                                    Child2.child2.dskimg = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                }
                                Child2.child2.imgtext = this.textBox26.Text;
                                Child2.child2.imgfiller = this.comboBox14.Text;
                                if (newimage != null)
                                {
                                    Child2.child2.gamma = 20;
                                    Child2.child2.brightness = 0;
                                    Child2.child2.contrast = 20;
                                    Child2.child2.hue = 0;
                                    this.trackBarGamma.Value = 20;
                                    this.trackBar2.Value = 0;
                                    this.trackBar3.Value = 20;
                                    this.trackBar4.Value = 0;

                                }
                                else
                                {
                                    mainfrm.trackBarGamma.Value = Child2.child2.gamma;
                                    mainfrm.trackBar2.Value = Child2.child2.brightness;
                                    mainfrm.trackBar3.Value = Child2.child2.contrast;
                                    mainfrm.trackBar4.Value = Child2.child2.hue;
                                }
                            }
                        }
                        else
                            MessageBox.Show("File not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (this.radioButton12.Checked)
                    {
                        Child2.child2.ctype = this.radioButton12.Text;
                        Child2.child2.imgfiller = this.comboBox13.Text;
                        Child2.child2.clr = this.textBox24.BackColor;
                        Child2.child2.clrg = this.textBox23.BackColor;
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child2.child2.dskimg = null;
                    }
                    Child2.child2.Invalidate();
                }

                //For Child3
                if (this.panel1.Controls.Contains(Child3.child3))
                {
                    // Same steps as the second canvas's block, applied to Child3.child3, including
                    // its untrimmed image-path test.
                    Child3.child3.borderflag = this.checkBox12.Checked;
                    Child3.child3.chldbrdrclr = this.textBox29.BackColor;
                    Child3.child3.chldbrdrwd = Convert.ToInt32(this.numericUpDown21.Value * 4.0M);
                    Child3.child3.chlddash = this.dash(this.comboBox15.Text);
                    if (this.radioButton11.Checked)
                    {
                        Child3.child3.ctype = this.radioButton11.Text;
                        Child3.child3.clr = this.textBox25.BackColor;
                        Child3.child3.imgfiller = "Tile";
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child3.child3.dskimg = null;
                    }
                    if (this.radioButton14.Checked)
                    {
                        Child3.child3.ctype = this.radioButton14.Text;
                        Child3.child3.imgfiller = "Tile";
                        Child3.child3.clr = this.textBox28.BackColor;
                        Child3.child3.clrg = this.textBox27.BackColor;
                        Child3.child3.anstyle = Convert.ToInt32(this.numericUpDown20.Value);
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child3.child3.dskimg = null;
                    }
                    if (this.radioButton13.Checked)
                    {
                        if (File.Exists(this.textBox26.Text) || this.textBox26.Text == "")
                        {
                            if (this.textBox26.Text != "")
                            {
                                this.chngcolor(this.textBox26.Text);
                                Child3.child3.ctype = this.radioButton13.Text;
                                Child3.child3.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                if (Child3.child3.dskimg != null)
                                {
                                    Child3.child3.dskimg = MyGetSet.SET_IMAGE_DIMENSION(backimg);
                                }
                                else
                                {
                                    Child3.child3.dskimg = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                }
                                Child3.child3.imgtext = this.textBox26.Text;
                                Child3.child3.imgfiller = this.comboBox14.Text;
                                if (newimage != null)
                                {
                                    Child3.child3.gamma = 20;
                                    Child3.child3.brightness = 0;
                                    Child3.child3.contrast = 20;
                                    Child3.child3.hue = 0;
                                    this.trackBarGamma.Value = 20;
                                    this.trackBar2.Value = 0;
                                    this.trackBar3.Value = 20;
                                    this.trackBar4.Value = 0;

                                }
                                else
                                {
                                    mainfrm.trackBarGamma.Value = Child3.child3.gamma;
                                    mainfrm.trackBar2.Value = Child3.child3.brightness;
                                    mainfrm.trackBar3.Value = Child3.child3.contrast;
                                    mainfrm.trackBar4.Value = Child3.child3.hue;
                                }
                            }
                        }
                        else
                            MessageBox.Show("File not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (this.radioButton12.Checked)
                    {
                        Child3.child3.ctype = this.radioButton12.Text;
                        Child3.child3.imgfiller = this.comboBox13.Text;
                        Child3.child3.clr = this.textBox24.BackColor;
                        Child3.child3.clrg = this.textBox23.BackColor;
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child3.child3.dskimg = null;
                    }
                    Child3.child3.Invalidate();
                }

                //For Child4
                if (this.panel1.Controls.Contains(Child4.child4))
                {
                    // Same steps again for Child4.child4. Each block clears the shared preview
                    // picture boxes again, so the final preview state depends only on the checked
                    // mode.
                    Child4.child4.borderflag = this.checkBox12.Checked;
                    Child4.child4.chldbrdrclr = this.textBox29.BackColor;
                    Child4.child4.chldbrdrwd = Convert.ToInt32(this.numericUpDown21.Value * 4.0M);
                    Child4.child4.chlddash = this.dash(this.comboBox15.Text);
                    if (this.radioButton11.Checked)
                    {
                        Child4.child4.ctype = this.radioButton11.Text;
                        Child4.child4.clr = this.textBox25.BackColor;
                        Child4.child4.imgfiller = "Tile";
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child4.child4.dskimg = null;
                    }
                    if (this.radioButton14.Checked)
                    {
                        Child4.child4.ctype = this.radioButton14.Text;
                        Child4.child4.imgfiller = "Tile";
                        Child4.child4.clr = this.textBox28.BackColor;
                        Child4.child4.clrg = this.textBox27.BackColor;
                        Child4.child4.anstyle = Convert.ToInt32(this.numericUpDown20.Value);
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child4.child4.dskimg = null;
                    }
                    if (this.radioButton13.Checked)
                    {
                        if (File.Exists(this.textBox26.Text) || this.textBox26.Text == "")
                        {
                            if (this.textBox26.Text != "")
                            {
                                this.chngcolor(this.textBox26.Text);
                                Child4.child4.ctype = this.radioButton13.Text;
                                Child4.child4.dummyimage = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                if (Child4.child4.dskimg != null)
                                {
                                    Child4.child4.dskimg = MyGetSet.SET_IMAGE_DIMENSION(backimg);
                                }
                                else
                                {
                                    Child4.child4.dskimg = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(this.textBox26.Text));
                                }
                                Child4.child4.imgtext = this.textBox26.Text;
                                Child4.child4.imgfiller = this.comboBox14.Text;
                                if (newimage != null)
                                {
                                    Child4.child4.gamma = 20;
                                    Child4.child4.brightness = 0;
                                    Child4.child4.contrast = 20;
                                    Child4.child4.hue = 0;
                                    this.trackBarGamma.Value = 20;
                                    this.trackBar2.Value = 0;
                                    this.trackBar3.Value = 20;
                                    this.trackBar4.Value = 0;

                                }
                                else
                                {
                                    mainfrm.trackBarGamma.Value = Child4.child4.gamma;
                                    mainfrm.trackBar2.Value = Child4.child4.brightness;
                                    mainfrm.trackBar3.Value = Child4.child4.contrast;
                                    mainfrm.trackBar4.Value = Child4.child4.hue;
                                }
                            }
                        }
                        else
                            MessageBox.Show("File not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (this.radioButton12.Checked)
                    {
                        Child4.child4.ctype = this.radioButton12.Text;
                        Child4.child4.imgfiller = this.comboBox13.Text;
                        Child4.child4.clr = this.textBox24.BackColor;
                        Child4.child4.clrg = this.textBox23.BackColor;
                        this.pictureBox33.BackgroundImage = null;
                        this.pictureBox34.BackgroundImage = null;
                        this.pictureBox35.BackgroundImage = null;
                        this.pictureBox36.BackgroundImage = null;
                        this.pictureBox5.BackgroundImage = null;
                        Child4.child4.dskimg = null;
                    }
                    Child4.child4.Invalidate();
                }
            }
            catch (Exception ex) { }





        }

        #endregion



        #region Shape_Selection

        /// <summary>
        /// Selecting this shape disables groupBox21. In this code only radioButton21's handler
        /// enables that group again. The handler runs on both check and uncheck, because it does
        /// not test Checked.
        /// </summary>
        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.groupBox21.Enabled = false;
                this.changeshape(this.radioButton20.Text);
            }
        }

        private void radioButton25_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.groupBox21.Enabled = false;
                this.changeshape(this.radioButton25.Text);
            }
        }

        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {

                this.groupBox21.Enabled = false;
                this.changeshape(this.radioButton24.Text);
            }
        }

        /// <summary>
        /// Enables the sub-option group and, when this button is checked, applies whichever of
        /// radioButton23 or radioButton22 is selected. This sets the shape from the sub-option's
        /// caption, not from radioButton21's own text.
        /// </summary>
        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.groupBox21.Enabled = true;
                if (this.radioButton21.Checked)
                {
                    if (this.radioButton23.Checked)
                    {
                        changeshape(this.radioButton23.Text);
                    }
                    else if (this.radioButton22.Checked)
                    {
                        changeshape(this.radioButton22.Text);
                    }
                }
                // If neither sub-option is selected, radioButton22 is checked. That raises
                // radioButton22_CheckedChanged, which calls changeshape with its caption. So
                // first-time selection of this shape ends up with the radioButton22 variant.
                if (!this.radioButton22.Checked && !this.radioButton23.Checked)
                {
                    this.radioButton22.Checked = true;
                }
            }
        }

        #endregion

        #region Change_Size

        /// <summary>
        /// Sets a new card size. New_Width and New_Height are stored on mainfrm and on the size
        /// label form. The four panels are scaled by a fixed factor, and each canvas is resized by
        /// the relative change from Child1's current width and height.
        /// </summary>
        public void Change_Size(int New_Width, int New_Height)
        {
            try
            {
                // These values are stored before anything that can throw. They persist even if the
                // zoom parsing below fails and the catch skips the rest of the method.
                mainfrm.orignlht = New_Height;
                mainfrm.orignlwd = New_Width;
                // Each panel dimension is the new size times 3.77, rounded by Convert.ToInt32. For
                // example, 100 gives about 376.99 and then 377. The float literal widens to a
                // double slightly below 3.77, which can change results that sit on a .5 boundary.
                mainfrm.panel26.Width = Convert.ToInt32(((Convert.ToDouble(New_Width) * 3.77f)));
                mainfrm.panel26.Height = Convert.ToInt32(((Convert.ToDouble(New_Height) * 3.77f)));

                mainfrm.panel27.Width = Convert.ToInt32(((Convert.ToDouble(New_Width) * 3.77f)));
                mainfrm.panel27.Height = Convert.ToInt32(((Convert.ToDouble(New_Height) * 3.77f)));

                mainfrm.panel28.Width = Convert.ToInt32(((Convert.ToDouble(New_Width) * 3.77f)));
                mainfrm.panel28.Height = Convert.ToInt32(((Convert.ToDouble(New_Height) * 3.77f)));

                mainfrm.panel29.Width = Convert.ToInt32(((Convert.ToDouble(New_Width) * 3.77f)));
                mainfrm.panel29.Height = Convert.ToInt32(((Convert.ToDouble(New_Height) * 3.77f)));


                string current = "";


                // Records each canvas's current wd and ht in wd1 and ht1 and resets zoomper to 1
                // before any resizing. All four canvases are baselined, whether or not they are
                // hosted in panel1.
                Child1.child.wd1 = Child1.child.wd;
                Child1.child.ht1 = Child1.child.ht;
                Child1.child.zoomper = 1;

                Child2.child2.wd1 = Child2.child2.wd;
                Child2.child2.ht1 = Child2.child2.ht;
                Child2.child2.zoomper = 1;

                Child3.child3.wd1 = Child3.child3.wd;
                Child3.child3.ht1 = Child3.child3.ht;
                Child3.child3.zoomper = 1;

                Child4.child4.wd1 = Child4.child4.wd;
                Child4.child4.ht1 = Child4.child4.ht;
                Child4.child4.zoomper = 1;
                // Accepts zoom text with or without a percent sign: "125%" becomes "125".
                // Convert.ToInt32 then throws on anything non-numeric, which leaves the resize
                // undone but keeps the panel sizes already set.
                if (mainfrm.tZoom.Text.Contains("%"))
                {
                    current = mainfrm.tZoom.Text.Replace("%", "").Trim();
                }
                else
                {
                    current = mainfrm.tZoom.Text;
                }

                int value = Convert.ToInt32(current);
                string a = "";
                // tempcurrentzoom must also parse as an int after the percent sign is removed. For
                // example, "100%" sets current to 100 on all four canvases.
                a = mainfrm.tempcurrentzoom.Replace("%", "").Trim();

                Child1.child.current = Convert.ToInt32(a);

                Child2.child2.current = Convert.ToInt32(a);
                Child3.child3.current = Convert.ToInt32(a);
                Child4.child4.current = Convert.ToInt32(a);


                // Child1's size is the reference for every canvas. The absolute change is rounded
                // to an int before the percentage is taken.
                float old_width1 = Child1.child.wd;
                float old_height1 = Child1.child.ht;
                int wd = Convert.ToInt32(Math.Abs(old_width1 - New_Width));
                int ht = Convert.ToInt32(Math.Abs(old_height1 - New_Height));

                // Worked example: old width 200, new 150 gives wd 50, wdper 25, widthper 0.25 and
                // wdflag false. Old 100, new 150 gives widthper 0.5 and wdflag true. The division
                // is in floating point, so an old size of 0 yields infinity or NaN rather than an
                // exception.
                double wdper = (wd * 100) / old_width1;
                double htper = (ht * 100) / old_height1;

                double widthper = wdper / 100;
                double heightper = htper / 100;

                // wdflag and htflag end up false only when that dimension shrinks. Growth and an
                // unchanged size both set them true.
                if (old_width1 > Convert.ToInt32(New_Width))
                    wdflag = false;

                if (old_width1 < Convert.ToInt32(New_Width))
                    wdflag = true;

                if (old_height1 > Convert.ToInt32(New_Height))
                    htflag = false;

                if (old_height1 < Convert.ToInt32(New_Height))
                    htflag = true;
                // An unchanged dimension sets its flag to true after the two comparisons above, so
                // the flags are always assigned. widthper or heightper is 0 in that case.
                if (old_width1 == Convert.ToInt32(New_Width))
                    wdflag = true;

                if (old_height1 == Convert.ToInt32(New_Height))
                    htflag = true;
                // The resize is skipped when the size matches Child1's current width and height,
                // so a call with the same size only re-baselines and refreshes the blank-format
                // size.
                if (Child1.child.wd != New_Width || Child1.child.ht != New_Height)
                {

                    Child1.child.resizetemprorycontrol(widthper, heightper, wdflag, htflag);
                }


                // This check and the next two also test Child1's wd and ht, not the canvas being
                // resized. Each canvas therefore resizes exactly when Child1 would.
                if (Child1.child.wd != New_Width || Child1.child.ht != New_Height)
                {

                    Child2.child2.resizetemprorycontrol(widthper, heightper, wdflag, htflag);
                }


                if (Child1.child.wd != New_Width || Child1.child.ht != New_Height)
                {

                    Child3.child3.resizetemprorycontrol(widthper, heightper, wdflag, htflag);
                }


                if (Child1.child.wd != New_Width || Child1.child.ht != New_Height)
                {

                    Child4.child4.resizetemprorycontrol(widthper, heightper, wdflag, htflag);
                }

                // blankfrmtsize is given height first, then width, unlike this method's own
                // parameter order.
                Child1.child.blankfrmtsize(New_Height, New_Width);
                Child2.child2.blankfrmtsize(New_Height, New_Width);
                Child3.child3.blankfrmtsize(New_Height, New_Width);
                Child4.child4.blankfrmtsize(New_Height, New_Width);
                // The size label form receives the unscaled width and height, not the panel pixel
                // sizes.
                labelnamesize.lblsizefrm.deciwidth = New_Width;
                labelnamesize.lblsizefrm.deciheight = New_Height;
            }
            catch (Exception ex) { }


        }
        /// <summary>
        /// Re-centres every canvas hosted in panel1 at factor 1.0 and then redraws the panel. The
        /// type test picks the canvas, but the call goes to the static instance of that type, not
        /// to the iterated control.
        /// </summary>
        private void My_Refresh()
        {
            foreach (Control control in this.panel1.Controls)
            {
                if (control is Child1)
                {
                    Child1.child.CenterDrawingArea(1.0);
                }

                if (control is Child2)
                {
                    Child2.child2.CenterDrawingArea(1.0);
                }
                if (control is Child3)
                {
                    Child3.child3.CenterDrawingArea(1.0);
                }
                if (control is Child4)
                {
                    Child4.child4.CenterDrawingArea(1.0);
                }

            }
            // DoEvents processes queued window messages, including pending paints after the
            // re-centring, before changeback, Refresh and PerformLayout run.
            Application.DoEvents();
            this.changeback();
            this.panel1.Refresh();
            this.panel1.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Unlike most handlers here, these two sub-option handlers ignore effectchngeflag. They
        /// apply the shape only when their button becomes checked, not when it is cleared.
        /// </summary>
        private void radioButton23_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton23.Checked)
            {
                this.changeshape(this.radioButton23.Text);
            }
        }

        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton22.Checked)
            {
                this.changeshape(this.radioButton22.Text);
            }
        }

        /// <summary>
        /// Each colour button stores the picked colour in a text box's BackColor, which
        /// backgroundeffects later reads as the setting. On Cancel nothing changes and no refresh
        /// happens.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.textBox25.BackColor = colorDialog.Color;
                this.backgroundeffects();
            }
            colorDialog.Dispose();
        }

        private void button37_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.textBox28.BackColor = colorDialog.Color;
                this.backgroundeffects();
            }
            colorDialog.Dispose();
        }

        private void button36_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.textBox27.BackColor = colorDialog.Color;
                this.backgroundeffects();
            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// This handler, like the combo, check box and border handlers below, re-applies everything
        /// through backgroundeffects, but only while effectchngeflag is set. Changes made while the
        /// flag is clear are picked up on the next call.
        /// </summary>
        private void numericUpDown20_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.backgroundeffects();
            }
        }

        /// <summary>
        /// Lets the user browse for a background image. The file must be smaller than 1 MB, and on
        /// success it becomes the current image for image-fill mode.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;.*tiff;.*.tif)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;*.tiff;*.tif |png files (*.png)|*.png|jpg files (*.jpg)|*.jpg|jpeg files (*.jpeg)|*.jpeg|gif files (*.gif)|*.gif|bmp files(*.bmp)|*.bmp|tiff files(*.tiff)|*.tiff|tif files(*.tif)|*.tif";
            openFileDialog.FileName = "";
            DialogResult dialogResult = openFileDialog.ShowDialog();
            if (dialogResult != DialogResult.Cancel)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    // Integer division by 1,048,576 happens before the cast. A file of 1,048,575
                    // bytes gives 0 and is accepted, while one of 1,048,576 bytes or 1.9 MB gives
                    // 1 and is rejected.
                    double num = (double)(fileInfo.Length / 1048576L);
                    int num2 = Convert.ToInt32(num);
                    if (num2 < 1)
                    {
                        // The path box is emptied before loading, so a failure in the load leaves
                        // it blank rather than showing the old path.
                        this.textBox26.Text = "";
                        // The loaded image is stored as both newimage and backimg. The non-null
                        // newimage makes backgroundeffects reset the adjustment track bars, and
                        // backimg becomes dskimg on canvases that already had an image.
                        Image image = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(openFileDialog.FileName));
                        newimage = image;
                        this.backimg = image;
                        this.textBox26.Text = openFileDialog.FileName;
                        this.backgroundeffects();
                    }
                    else
                    {
                        MessageBox.Show(this, "Image Size is too large.\nYou can browse image maximum of 1MB", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, whether reading the file size, loading the image or inside
                    // backgroundeffects, shows this one message. backgroundeffects catches its own
                    // exceptions, so those rarely reach this point.
                    MessageBox.Show(this, "invalid image file.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            openFileDialog.Dispose();
        }

        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.backgroundeffects();
            }
        }

        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.backgroundeffects();
            }
        }

        private void button32_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.textBox24.BackColor = colorDialog.Color;
                this.backgroundeffects();
            }
            colorDialog.Dispose();
        }

        private void button29_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.textBox23.BackColor = colorDialog.Color;
                this.backgroundeffects();
            }
            colorDialog.Dispose();
        }

        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.backgroundeffects();
            }
        }

        /// <summary>
        /// Same as the other colour buttons but opens the dialog with the custom-colour section
        /// expanded. Its value sets the border colour for all hosted canvases.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.FullOpen = true;
                DialogResult dialogResult = colorDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    this.textBox29.BackColor = colorDialog.Color;
                    this.backgroundeffects();
                }
                colorDialog.Dispose();
                colorDialog = null;
            }
            catch (Exception ex) { }
        }

        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.backgroundeffects();
            }
        }

        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.backgroundeffects();
            }
        }

        /// <summary>
        /// Switching to solid fill resets the other modes' colour boxes to white, clears the image
        /// path, and enables only panel22. The handler does not test Checked, so it also runs when
        /// this button is cleared. backgroundeffects then applies whichever mode is checked at that
        /// moment.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.textBox28.BackColor = Color.White;
                this.textBox27.BackColor = Color.White;
                this.textBox26.Clear();
                this.textBox24.BackColor = Color.White;
                this.textBox23.BackColor = Color.White;
                this.panel24.Enabled = false;
                this.panel23.Enabled = false;
                this.panel21.Enabled = false;
                this.panel22.Enabled = true;
                this.backgroundeffects();
            }
        }

        /// <summary>
        /// Two-colour style mode: clears the other modes' inputs and enables only panel24 before
        /// re-applying.
        /// </summary>
        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.textBox25.BackColor = Color.White;
                this.textBox26.Clear();
                this.textBox24.BackColor = Color.White;
                this.textBox23.BackColor = Color.White;
                this.panel24.Enabled = true;
                this.panel23.Enabled = false;
                this.panel21.Enabled = false;
                this.panel22.Enabled = false;
                this.backgroundeffects();
            }
        }

        /// <summary>
        /// Image mode keeps textBox26 unchanged, so a previously chosen path is re-applied at once.
        /// All colour boxes are reset to white and only panel23 is enabled.
        /// </summary>
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.textBox25.BackColor = Color.White;
                this.textBox28.BackColor = Color.White;
                this.textBox27.BackColor = Color.White;
                this.textBox24.BackColor = Color.White;
                this.textBox23.BackColor = Color.White;
                this.panel24.Enabled = false;
                this.panel23.Enabled = true;
                this.panel21.Enabled = false;
                this.panel22.Enabled = false;
                this.backgroundeffects();
            }
        }

        /// <summary>
        /// Gradient mode: clears the solid, two-colour and image inputs and enables only panel21,
        /// then re-applies with textBox24 and textBox23 as the two colours.
        /// </summary>
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                this.textBox25.BackColor = Color.White;
                this.textBox28.BackColor = Color.White;
                this.textBox27.BackColor = Color.White;
                this.textBox26.Clear();
                this.panel24.Enabled = false;
                this.panel23.Enabled = false;
                this.panel21.Enabled = true;
                this.panel22.Enabled = false;
                this.backgroundeffects();
            }
        }

        /// <summary>
        /// Passes textBox31's text to SerializeData1 as-is, with no check that it is empty.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.SerializeData1(this.textBox31.Text);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.CheckFile12();
        }

        /// <summary>
        /// Reads the name in textBox32 and hands it unchanged to DeserializeData2.
        /// </summary>
        private void CheckFile12()
        {
            new DirectoryInfo(Environment.CurrentDirectory);
            string text = this.textBox32.Text;

            this.DeserializeData2(text);

        }
        #endregion Drawing_ProCedure

        /// <summary>
        /// These two toolbar buttons only forward to selectbackimage and
        /// Show_MyCard_Property_Window.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            this.selectbackimage();
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            Show_MyCard_Property_Window();
        }
    }
}
