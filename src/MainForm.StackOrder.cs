/*
 * Keeps the layout editor's four side canvases (Child1 to Child4) in step with the main form.
 * Whichever side is currently hosted in panel1 decides what each routine works on. changeback
 * fills the background-property panel from that side's saved background and border settings.
 * bringfront and sendback reorder the side's selected control, both in tab order and in drawing
 * order. shape2 cuts a bitmap to the shape recorded on side 1, optionally with a disc hole in the
 * middle. The routines share state through the static mainfrm reference, Last_Load_Properties,
 * effectchngeflag and the disc-size fields.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;
using System.Runtime.InteropServices.ComTypes;
using System.Data.SqlClient;
using PdfSharp;
using System.Drawing.Printing;
using PdfSharp.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;
using BarcodeLib;

namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// shape2 reads the Enabled states of these four buttons as a combination. All four enabled
        /// halves the disc hole. 64 and 65 enabled with 66 and 67 disabled flattens the hole to
        /// half its height.
        /// </summary>
        public ToolStripButton toolStripButton64;
        public ToolStripButton toolStripButton65;
        public ToolStripButton toolStripButton66;
        public ToolStripButton toolStripButton67;
        /// <summary>
        /// changeback restores this box from tempcurrentzoom and then makes sure its text ends with
        /// a percent sign.
        /// </summary>
        public ToolStripComboBox tZoom;
        /// <summary>
        /// changeback makes this panel visible on every call and re-parents it into panel12 when it
        /// switches to background properties.
        /// </summary>
        public Panel panel7;
        public Panel panel12;
        public Panel panel1;
        /// <summary>
        /// changeback hides tabControl2 through tabControl5 and shows only tabControl6, so the
        /// background tab is the only property page left on screen.
        /// </summary>
        public TabControl tabControl2;
        public Label label6;
        public TabControl tabControl3;
        public TabControl tabControl4;
        public TabControl tabControl5;
        /// <summary>
        /// Each background type pairs a radio button with a panel: 11 with panel22 (solid), 14 with
        /// panel24 (gradient), 13 with panel23 (image) and 12 with panel21 (style). changeback
        /// enables only the panel of the loaded type.
        /// </summary>
        public RadioButton radioButton11;
        public Panel panel21;
        /// <summary>
        /// textBox24 and textBox23 show the style background's first and second colours through
        /// their BackColor; comboBox13 shows the style's filler text.
        /// </summary>
        public TextBox textBox23;
        public TextBox textBox24;
        public ComboBox comboBox13;
        public RadioButton radioButton12;
        public Panel panel22;
        /// <summary>
        /// Its BackColor carries the solid background colour of the loaded side.
        /// </summary>
        public TextBox textBox25;
        public RadioButton radioButton13;
        public Panel panel23;
        /// <summary>
        /// comboBox14 holds the image filler mode and textBox26 the image text; changeback resets
        /// them to "Tile" and empty for every non-image type.
        /// </summary>
        public ComboBox comboBox14;
        public TextBox textBox26;
        public RadioButton radioButton14;
        public Panel panel24;
        /// <summary>
        /// numericUpDown20 holds the gradient's anstyle value, and textBox28 and textBox27 hold its
        /// two colours. All three are reset for every other type.
        /// </summary>
        public NumericUpDown numericUpDown20;
        public TextBox textBox27;
        public TextBox textBox28;
        /// <summary>
        /// These four controls mirror the side's border: checkBox12 the on/off flag, textBox29 the
        /// colour, numericUpDown21 the width and comboBox15 the dash style.
        /// </summary>
        public CheckBox checkBox12;
        public ComboBox comboBox15;
        /// <summary>
        /// The width is shown in steps of four stored units, except that a stored width of 1 is
        /// shown as 1.
        /// </summary>
        public NumericUpDown numericUpDown21;
        public TextBox textBox29;
        public TabControl tabControl6;
        public Panel panel25;
        public RadioButton radioButton20;
        /// <summary>
        /// groupBox21 is enabled only for the two disc shapes. Inside it, radioButton23 marks the
        /// standard disc and radioButton22 the mini disc.
        /// </summary>
        public GroupBox groupBox21;
        /// <summary>
        /// radioButton20, 25 and 24 mark rectangle, rounded rectangle and ellipse. radioButton21
        /// marks a disc shape of either size.
        /// </summary>
        public RadioButton radioButton23;
        public RadioButton radioButton25;
        public RadioButton radioButton21;
        public RadioButton radioButton22;
        public RadioButton radioButton24;
        /// <summary>
        /// changeback sets this back to null each time it switches to background properties.
        /// </summary>
        public Image newimage = null;
        /// <summary>
        /// When the loaded side has an image background, this holds the same image reference as
        /// that side's dskimg.
        /// </summary>
        public Image backimg = null;
        /// <summary>
        /// changeback holds this false while it fills the background controls and sets it true once
        /// they are filled.
        /// </summary>
        public bool effectchngeflag;
        /// <summary>
        /// Saved zoom text that changeback writes back into tZoom when it switches to background
        /// properties.
        /// </summary>
        public string tempcurrentzoom;
        /// <summary>
        /// A static handle to the form, used by shape2 and changeback to reach the toolbar buttons
        /// and panels.
        /// </summary>
        public static MainForm mainfrm;
        /// <summary>
        /// childht and childwd are written only through childhtwd.
        /// </summary>
        public int childht;

        public int childwd;
        private string s;
        /// <summary>
        /// shape2 recomputes these four disc sizes from side 1's ft on every call and leaves the
        /// last result here.
        /// </summary>
        public int discsize11 = 0;
        public int discsize22 = 0;
        public int minidiscsize1 = 0;
        public int minidiscsize2 = 0;

        public bool Brush = false;
        /// <summary>
        /// Holds "Side1" to "Side4" for the side whose background was last copied into the
        /// controls, or is empty before the first load.
        /// </summary>
        public String Last_Load_Properties = String.Empty;
        /// <summary>
        /// Switches the property area to background editing and loads the shown side's background
        /// and border settings into the controls. Any exception raised along the way is replaced by
        /// a generic one.
        /// </summary>
        public void changeback()
        {
            try
            {
                // This runs even when background properties are already showing; only it and the
                // zoom suffix step below run in that case.
                panel7.Visible = true;

                // Each side's last-used control is replaced by a new Label that is never added to
                // any canvas, so none of the four sides still points at a real control there.
                Child1.child._My_Last_Used_Control = new Label();
                Child2.child2._My_Last_Used_Control = new Label();
                Child3.child3._My_Last_Used_Control = new Label();
                Child4.child4._My_Last_Used_Control = new Label();
                // Guard against redoing the layout and reload when background properties are
                // already showing. The label text is the marker of that state, so it must be set
                // inside this block.
                if (label6.Text != "Background Property")
                {
                    tZoom.Text = tempcurrentzoom;
                    // Cleared while the controls below are filled; it goes back to true at the end
                    // of this block.
                    effectchngeflag = false;
                    label6.Text = "Background Property";
                    tabControl2.Visible = false;
                    // tabControl6 is given a fixed size and position so that it fills the area
                    // left by the hidden tab controls.
                    tabControl6.Size = new System.Drawing.Size(258, 540);
                    tabControl6.Location = new System.Drawing.Point(3, 45);
                    tabControl3.Visible = false;
                    tabControl4.Visible = false;
                    tabControl5.Visible = false;
                    tabControl6.Visible = true;
                    panel25.Visible = false;
                    // Adding panel7 to panel12's Controls collection moves it from any earlier
                    // parent, because a WinForms control has only one parent.
                    mainfrm.panel12.Controls.Add(mainfrm.panel7);

                    // The shape buttons are always set from side 1's gtshpe, whichever side is in
                    // panel1. An unknown shape string leaves the buttons and groupBox21 as they
                    // were.
                    if (Child1.child.gtshpe == "Rectangle")
                    {
                        groupBox21.Enabled = false;
                        radioButton20.Checked = true;
                    }
                    else if (Child1.child.gtshpe == "Rounded Rectangle")
                    {
                        groupBox21.Enabled = false;
                        radioButton25.Checked = true;
                    }
                    else if (Child1.child.gtshpe == "Ellipse")
                    {
                        groupBox21.Enabled = false;
                        radioButton24.Checked = true;
                    }
                    else if (Child1.child.gtshpe == "Standard Size (120 * 120)")
                    {
                        // Disc shapes check both the disc button and the size button; the size
                        // choice becomes available because groupBox21 is enabled.
                        groupBox21.Enabled = true;
                        radioButton21.Checked = true;
                        radioButton23.Checked = true;
                    }
                    else if (Child1.child.gtshpe == "Mini Size (80 * 80)")
                    {
                        groupBox21.Enabled = true;
                        radioButton21.Checked = true;
                        radioButton22.Checked = true;
                    }
                    newimage = null;

                    // Side 1's settings are reloaded only if side 1 was not the last side loaded.
                    // Reopening the same side therefore leaves the controls as they are.
                    if (panel1.Controls.Contains(Child1.child) == true && Last_Load_Properties != "Side1")
                    {
                        checkBox12.Checked = Child1.child.borderflag;
                        textBox29.BackColor = Child1.child.chldbrdrclr;
                        // Worked example for the width mapping: stored 1 shows 1, stored 8 shows 2
                        // and stored 12 shows 3. Integer division also turns 6 into 1 and 0 into
                        // 0. A result outside the spin box range makes NumericUpDown throw, which
                        // ends in the generic exception below.
                        if (Child1.child.chldbrdrwd == 1)
                        {
                            numericUpDown21.Value = 1;
                        }
                        else
                        {
                            numericUpDown21.Value = Child1.child.chldbrdrwd / 4;
                        }
                        comboBox15.Text = Child1.child.chlddash.ToString();
                        // The four ctype checks are separate ifs with distinct strings, so at most
                        // one runs. A side with any other ctype keeps the previous radio and panel
                        // states.
                        if (Child1.child.ctype == "Solid Color")
                        {
                            // A solid background blanks the gradient and style swatches, zeroes
                            // the gradient value and resets the image fields. The solid colour
                            // then goes into textBox25.
                            radioButton11.Checked = true;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox25.BackColor = Child1.child.clr;
                            panel22.Enabled = true;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        // The gradient value is first set to 0 and then overwritten with the
                        // side's anstyle value, converted to a whole number.
                        if (Child1.child.ctype == "Gradient")
                        {
                            radioButton14.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox28.BackColor = Child1.child.clr;
                            textBox27.BackColor = Child1.child.clrg;
                            numericUpDown20.Value = Convert.ToInt64(Child1.child.anstyle);
                            panel22.Enabled = false;
                            panel24.Enabled = true;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        // The image branch takes the side's image reference into backimg, shows
                        // its text and filler, and whitens every colour swatch.
                        if (Child1.child.ctype == "Image")
                        {
                            backimg = Child1.child.dskimg;
                            radioButton13.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Text = Child1.child.imgtext;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            comboBox14.Text = Child1.child.imgfiller;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = true;
                            panel21.Enabled = false;
                        }
                        // The style filler comes from the same imgfiller field that the image
                        // branch shows in comboBox14. Here it goes to comboBox13 instead.
                        if (Child1.child.ctype == "Style")
                        {
                            radioButton12.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Clear();
                            numericUpDown20.Value = 0;
                            comboBox13.Text = Child1.child.imgfiller;
                            textBox24.BackColor = Child1.child.clr;
                            textBox23.BackColor = Child1.child.clrg;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = true;
                        }
                        // Recording the side prevents the next call from reloading side 1 over the
                        // user's unsaved edits.
                        Last_Load_Properties = "Side1";
                    }
                    // Side 2 follows the same mapping as side 1. Each side block writes
                    // Last_Load_Properties, so if several sides were in panel1 the last matching
                    // block decides the controls.
                    if (panel1.Controls.Contains(Child2.child2) == true && Last_Load_Properties != "Side2")
                    {
                        checkBox12.Checked = Child2.child2.borderflag;
                        textBox29.BackColor = Child2.child2.chldbrdrclr;
                        // Same width mapping as side 1: stored 1 shows 1, any other width is
                        // divided by four.
                        if (Child2.child2.chldbrdrwd == 1)
                        {
                            numericUpDown21.Value = 1;
                        }
                        else
                        {
                            numericUpDown21.Value = Child2.child2.chldbrdrwd / 4;
                        }
                        comboBox15.Text = (Child2.child2.chlddash).ToString();
                        if (Child2.child2.ctype == "Solid Color")
                        {
                            radioButton11.Checked = true;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox25.BackColor = Child2.child2.clr;
                            panel22.Enabled = true;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        // Gradient colours for side 2 come from clr and clrg, the same two fields
                        // that a style background shows in textBox24 and textBox23.
                        if (Child2.child2.ctype == "Gradient")
                        {
                            radioButton14.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox28.BackColor = Child2.child2.clr;
                            textBox27.BackColor = Child2.child2.clrg;
                            numericUpDown20.Value = Convert.ToInt64(Child2.child2.anstyle);
                            panel22.Enabled = false;
                            panel24.Enabled = true;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        if (Child2.child2.ctype == "Image")
                        {
                            backimg = Child2.child2.dskimg;
                            radioButton13.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Text = Child2.child2.imgtext;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            comboBox14.Text = Child2.child2.imgfiller;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = true;
                            panel21.Enabled = false;
                        }
                        if (Child2.child2.ctype == "Style")
                        {
                            radioButton12.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Clear();
                            numericUpDown20.Value = 0;
                            comboBox13.Text = Child2.child2.imgfiller;
                            textBox24.BackColor = Child2.child2.clr;
                            textBox23.BackColor = Child2.child2.clrg;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = true;
                        }
                        Last_Load_Properties = "Side2";
                    }

                    // Side 3 repeats the mapping, reading from Child3.child3.
                    if (panel1.Controls.Contains(Child3.child3) == true && Last_Load_Properties != "Side3")
                    {
                        checkBox12.Checked = Child3.child3.borderflag;
                        textBox29.BackColor = Child3.child3.chldbrdrclr;
                        // Same width rule: stored 1 shows as 1, any other value shows as the
                        // stored width divided by four.
                        if (Child3.child3.chldbrdrwd == 1)
                        {
                            numericUpDown21.Value = 1;
                        }
                        else
                        {
                            numericUpDown21.Value = Child3.child3.chldbrdrwd / 4;
                        }
                        comboBox15.Text = (Child3.child3.chlddash).ToString();
                        if (Child3.child3.ctype == "Solid Color")
                        {
                            radioButton11.Checked = true;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox25.BackColor = Child3.child3.clr;
                            panel22.Enabled = true;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        if (Child3.child3.ctype == "Gradient")
                        {
                            radioButton14.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox28.BackColor = Child3.child3.clr;
                            textBox27.BackColor = Child3.child3.clrg;
                            numericUpDown20.Value = Convert.ToInt64(Child3.child3.anstyle);
                            panel22.Enabled = false;
                            panel24.Enabled = true;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        // Side 3's image branch also replaces backimg with this side's dskimg
                        // reference.
                        if (Child3.child3.ctype == "Image")
                        {
                            backimg = Child3.child3.dskimg;
                            radioButton13.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Text = Child3.child3.imgtext;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            comboBox14.Text = Child3.child3.imgfiller;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = true;
                            panel21.Enabled = false;
                        }
                        if (Child3.child3.ctype == "Style")
                        {
                            radioButton12.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Clear();
                            numericUpDown20.Value = 0;
                            comboBox13.Text = Child3.child3.imgfiller;
                            textBox24.BackColor = Child3.child3.clr;
                            textBox23.BackColor = Child3.child3.clrg;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = true;
                        }
                        Last_Load_Properties = "Side3";
                    }

                    // Side 4 repeats the mapping, reading from Child4.child4.
                    if (panel1.Controls.Contains(Child4.child4) == true && Last_Load_Properties != "Side4")
                    {
                        checkBox12.Checked = Child4.child4.borderflag;
                        textBox29.BackColor = Child4.child4.chldbrdrclr;
                        // Same width rule: stored 1 shows as 1, any other value shows as the
                        // stored width divided by four.
                        if (Child4.child4.chldbrdrwd == 1)
                        {
                            numericUpDown21.Value = 1;
                        }
                        else
                        {
                            numericUpDown21.Value = Child4.child4.chldbrdrwd / 4;
                        }
                        comboBox15.Text = (Child4.child4.chlddash).ToString();
                        if (Child4.child4.ctype == "Solid Color")
                        {
                            radioButton11.Checked = true;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox25.BackColor = Child4.child4.clr;
                            panel22.Enabled = true;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        if (Child4.child4.ctype == "Gradient")
                        {
                            radioButton14.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            textBox26.Clear();
                            comboBox14.Text = "Tile";
                            textBox28.BackColor = Child4.child4.clr;
                            textBox27.BackColor = Child4.child4.clrg;
                            numericUpDown20.Value = Convert.ToInt64(Child4.child4.anstyle);
                            panel22.Enabled = false;
                            panel24.Enabled = true;
                            panel23.Enabled = false;
                            panel21.Enabled = false;
                        }
                        if (Child4.child4.ctype == "Image")
                        {
                            backimg = Child4.child4.dskimg;
                            radioButton13.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Text = Child4.child4.imgtext;
                            textBox24.BackColor = System.Drawing.Color.White;
                            textBox23.BackColor = System.Drawing.Color.White;
                            numericUpDown20.Value = 0;
                            comboBox14.Text = Child4.child4.imgfiller;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = true;
                            panel21.Enabled = false;
                        }
                        // Side 4's style filler goes to comboBox13, and its two colours go to the
                        // style swatches.
                        if (Child4.child4.ctype == "Style")
                        {
                            radioButton12.Checked = true;
                            textBox25.BackColor = System.Drawing.Color.White;
                            textBox28.BackColor = System.Drawing.Color.White;
                            textBox27.BackColor = System.Drawing.Color.White;
                            textBox26.Clear();
                            numericUpDown20.Value = 0;
                            comboBox13.Text = Child4.child4.imgfiller;
                            textBox24.BackColor = Child4.child4.clr;
                            textBox23.BackColor = Child4.child4.clrg;
                            panel22.Enabled = false;
                            panel24.Enabled = false;
                            panel23.Enabled = false;
                            panel21.Enabled = true;
                        }
                        Last_Load_Properties = "Side4";
                    }
                    // Set only after every control has been filled. If an exception is thrown
                    // earlier, the flag stays false.
                    effectchngeflag = true;
                }
                // Runs on every call, for example turning "100" into "100%". A text that already
                // contains a percent sign anywhere is left unchanged.
                if (!tZoom.Text.Contains("%"))
                {
                    tZoom.Text += "%";
                }
            }
            catch (Exception)
            {
                // Callers receive only this fixed message; the original exception's type and
                // message are not passed on.
                throw new Exception("This is unhandled exception");
            }


        }
        /// <summary>
        /// Returns one more than the largest TabIndex among the canvas's children, with 1 as the
        /// floor. For indices 0, 3 and 5 it returns 6; for an empty canvas it returns 2. Typing the
        /// loop variable as UserControl2 casts every child, so a child of any other type raises
        /// InvalidCastException.
        /// </summary>
        public int tabindx(Control c)
        {
            int g = 1;
            foreach (UserControl2 i in c.Controls)
            {
                if (g < i.TabIndex)
                {
                    g = i.TabIndex;
                }
            }
            return g + 1;
        }
        /// <summary>
        /// Adds one to the TabIndex of every child whose Name is not "UserControl2" and returns the
        /// smallest index seen, starting from 0. TabIndex cannot be negative, so the comparison
        /// never lowers g and the result is 0. Like tabindx, it throws InvalidCastException on a
        /// child that is not a UserControl2.
        /// </summary>
        public int tabindx1(Control c)
        {
            int g = 0;
            foreach (UserControl2 i in c.Controls)
            {
                // Children named exactly "UserControl2" keep their TabIndex; all other children
                // shift up one place in the tab order.
                if (!(i.Name == "UserControl2"))
                {
                    i.TabIndex += 1;
                }
                if (g > i.TabIndex)
                {
                    g = i.TabIndex;
                }
            }
            return g;
        }

        /// <summary>
        /// Returns the largest TabIndex among all children of any type, with 1 as the floor.
        /// Indices 0, 2 and 7 give 7; an empty side gives 1.
        /// </summary>
        public int Get_Highest_Tab_Value_Bring_To_Front(Control Side)
        {
            int Highest_Tab_Index = 1;
            foreach (Control Control_Item in Side.Controls)
                if (Highest_Tab_Index < Control_Item.TabIndex) Highest_Tab_Index = Control_Item.TabIndex;
            return Highest_Tab_Index;
        }

        /// <summary>
        /// Puts the selected control of each shown side on top, both in tab order and in drawing
        /// order. A locked control only produces a prompt. Any exception, including a cast failure
        /// in tabindx, is caught and ignored here, so nothing changes and no message is shown.
        /// </summary>
        public void bringfront()
        {
            try
            {
                if (panel1.Controls.Contains(Child1.child) == true)
                {
                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {
                            int Highest_Tab_Value = Get_Highest_Tab_Value_Bring_To_Front(Child1.child);
                            int k = tabindx(Child1.child);
                            // When every child is a UserControl2, k equals Highest_Tab_Value plus
                            // one, so the control gets the highest index plus two. For indices 2
                            // and 4: highest is 4, k is 5 and the new TabIndex is 6.
                            Child1.child.selectcontrol.TabIndex = Math.Max(k, Highest_Tab_Value) + 1;
                            // TabIndex affects only focus order. BringToFront moves the control to
                            // the front of the parent's Controls collection, and that position
                            // decides which control is painted on top.
                            Child1.child.selectcontrol.BringToFront();
                            // The canvas is repainted so the new stacking shows at once.
                            Child1.child.Invalidate();
                        }
                        else
                        {
                            // Controls whose enable flag is false are treated as locked, and their
                            // stacking is left unchanged.
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child2.child2) == true)
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            int Highest_Tab_Value = Get_Highest_Tab_Value_Bring_To_Front(Child2.child2);
                            int k = tabindx(Child2.child2);
                            Child2.child2.selectcontrol.TabIndex = Math.Max(k, Highest_Tab_Value) + 1;
                            Child2.child2.selectcontrol.BringToFront();
                            Child2.child2.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child3.child3) == true)
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            int Highest_Tab_Value = Get_Highest_Tab_Value_Bring_To_Front(Child3.child3);
                            int k = tabindx(Child3.child3);
                            Child3.child3.selectcontrol.TabIndex = Math.Max(k, Highest_Tab_Value) + 1;
                            Child3.child3.selectcontrol.BringToFront();
                            Child3.child3.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child4.child4) == true)
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            int Highest_Tab_Value = Get_Highest_Tab_Value_Bring_To_Front(Child4.child4);
                            int k = tabindx(Child4.child4);
                            Child4.child4.selectcontrol.TabIndex = Math.Max(k, Highest_Tab_Value) + 1;
                            Child4.child4.selectcontrol.BringToFront();
                            Child4.child4.Invalidate();

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the selected control of each shown side to the back of the tab order and the
        /// drawing order. Unlike bringfront, it shows any exception's message to the user.
        /// </summary>
        public void sendback()
        {
            try
            {
                if (panel1.Controls.Contains(Child1.child) == true)
                {
                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {
                            // tabindx1 first shifts the other children up by one, then returns 0,
                            // so the selected control takes the first place in the tab order.
                            int Hig = tabindx1(Child1.child);
                            Child1.child.selectcontrol.TabIndex = Hig;
                            // SendToBack moves the control to the end of the Controls collection,
                            // so it is painted beneath every sibling.
                            Child1.child.selectcontrol.SendToBack();
                            Child1.child.Invalidate();

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                if (panel1.Controls.Contains(Child2.child2) == true)
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            int Hig = tabindx1(Child2.child2);
                            Child2.child2.selectcontrol.TabIndex = Hig;
                            Child2.child2.selectcontrol.SendToBack();
                            Child2.child2.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                if (panel1.Controls.Contains(Child3.child3) == true)
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            int Hig = tabindx1(Child3.child3);
                            Child3.child3.selectcontrol.TabIndex = Hig;
                            Child3.child3.selectcontrol.SendToBack();
                            Child3.child3.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                if (panel1.Controls.Contains(Child4.child4) == true)
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            int Hig = tabindx1(Child4.child4);
                            Child4.child4.selectcontrol.TabIndex = Hig;
                            Child4.child4.selectcontrol.SendToBack();
                            Child4.child4.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception error3)
            {
                // The message gets a trailing full stop and an information icon; the partial
                // reordering done before the failure stays in place.
                MessageBox.Show(this, error3.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Copies the control's Location by offsetting an origin point, so (15, 30) comes back as
        /// (15, 30). The result is relative to the control's parent.
        /// </summary>
        private Point LocationOnClient(UserControl2 c)
        {
            Point p = new Point(0, 0);
            p.Offset(c.Location);
            return p;
        }

        /// <summary>
        /// Stores the width and height passed in; nothing else in this partial class reads them.
        /// </summary>
        public void childhtwd(int w, int h)
        {
            try
            {
                childwd = w;
                childht = h;
            }
            catch (Exception error3)
            {
                MessageBox.Show(this, error3.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Returns a new bitmap with b's picture cut to side 1's shape. Pixels outside the shape
        /// are transparent, and disc shapes get a transparent hole in the centre. The caller's
        /// bitmap is not changed.
        /// </summary>
        public Bitmap shape2(Bitmap b)
        {
            // Disc sizes shrink as ft grows. With ft = 100, Convert.ToInt32 gives 40 and 80 for
            // the standard disc and 60 and 120 for the mini disc.
            discsize11 = Convert.ToInt32(4000 / Child1.child.ft);
            discsize22 = Convert.ToInt32(8000 / Child1.child.ft);
            minidiscsize1 = Convert.ToInt32(6000 / Child1.child.ft);
            minidiscsize2 = Convert.ToInt32(12000 / Child1.child.ft);
            if (mainfrm.toolStripButton64.Enabled && !(mainfrm.toolStripButton65.Enabled) && !(mainfrm.toolStripButton66.Enabled) && !(mainfrm.toolStripButton67.Enabled))
            {
                discsize11 = discsize11;
                discsize22 = discsize22;
                minidiscsize1 = minidiscsize1;
                minidiscsize2 = minidiscsize2;
            }
            if (mainfrm.toolStripButton64.Enabled && !(mainfrm.toolStripButton65.Enabled) && !(mainfrm.toolStripButton66.Enabled) && mainfrm.toolStripButton67.Enabled)
            {
                discsize11 = discsize11;
                discsize22 = discsize22;
                minidiscsize1 = minidiscsize1;
                minidiscsize2 = minidiscsize2;
            }
            // With all four toolbar buttons enabled, every size is halved, so the ft = 100 values
            // become 20, 40, 30 and 60.
            if (mainfrm.toolStripButton64.Enabled && mainfrm.toolStripButton65.Enabled && mainfrm.toolStripButton66.Enabled && mainfrm.toolStripButton67.Enabled)
            {
                discsize11 = discsize11 / 2;
                discsize22 = discsize22 / 2;
                minidiscsize1 = minidiscsize1 / 2;
                minidiscsize2 = minidiscsize2 / 2;
            }

            // Work happens on a copy, so b is never drawn on.
            Bitmap b2 = new Bitmap(b);
            // The brush is built from the copy before the Clear below, and the shape fill then
            // paints the picture through it. Its rectangle covers the whole image, so the fill is
            // not tiled at an offset.
            TextureBrush B = new TextureBrush(b2, new Rectangle(0, 0, b2.Width, b2.Height));
            Graphics g = Child1.child.CreateGraphics();
            // From here on, all drawing goes into the copy b2.
            g = Graphics.FromImage(b2);
            // These high-quality settings give anti-aliased edges on the curved shapes.
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle rec1 = new Rectangle(0, 0, b2.Width, b2.Height);
            GraphicsPath myDrawAreaPath = new GraphicsPath();
            // Clearing to transparent is what leaves everything outside the filled path
            // see-through in the returned bitmap.
            g.Clear(Color.Transparent);
            // The shape checks are separate ifs on exact strings. An unknown shape fills nothing,
            // so the result is a fully transparent bitmap of the same size.
            if (Child1.child.gtshpe == "Rectangle")
            {
                myDrawAreaPath.AddRectangle(rec1);
                g.FillPath(B, myDrawAreaPath);
            }
            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                // The path comes from RoundedRectangle.Create over the full bitmap, with 10 as its
                // last argument.
                myDrawAreaPath = RoundedRectangle.Create(0, 0, b2.Width, b2.Height, 10);
                g.FillPath(B, myDrawAreaPath);
            }
            if (Child1.child.gtshpe == "Ellipse")
            {
                myDrawAreaPath.AddEllipse(0, 0, b2.Width, b2.Height);
                g.FillPath(B, myDrawAreaPath);
            }
            // The hole is centred because its width, discsize22, is twice discsize11. On a 600 by
            // 600 bitmap with ft = 100: x = y = 300 - 40 = 260 and the hole spans 260 to 340.
            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                // With buttons 64 and 65 enabled and 66 and 67 disabled, the hole is flattened to
                // half its height. In the example, y becomes 300 - 40 + 20 = 280 and the height
                // 40, so it spans 280 to 320 and stays centred.
                if (mainfrm.toolStripButton64.Enabled && mainfrm.toolStripButton65.Enabled && !(mainfrm.toolStripButton66.Enabled) && !(mainfrm.toolStripButton67.Enabled))
                {
                    int x = (b2.Width / 2) - discsize11;
                    int y = (b2.Height / 2) - discsize11 + discsize11 / 2;
                    myDrawAreaPath.AddEllipse(x, y, discsize22, discsize22 / 2);
                    // The path's default alternate fill mode leaves the area where the inner and
                    // outer ellipses overlap unfilled. The inner ellipse therefore becomes a
                    // transparent hole.
                    myDrawAreaPath.AddEllipse(0, 0, b2.Width, b2.Height);
                    g.FillPath(B, myDrawAreaPath);
                }
                else
                {
                    int x = (b2.Width / 2) - discsize11;
                    int y = (b2.Height / 2) - discsize11;
                    myDrawAreaPath.AddEllipse(x, y, discsize22, discsize22);
                    myDrawAreaPath.AddEllipse(0, 0, b2.Width, b2.Height);
                    g.FillPath(B, myDrawAreaPath);
                }
            }
            // The mini disc uses the larger mini sizes. On a 400 by 400 bitmap with ft = 100: x =
            // y = 200 - 60 = 140, and the 120-wide hole spans 140 to 260.
            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {

                // Same flattening rule as the standard disc: half the height, with y shifted down
                // by half of minidiscsize1 so the hole stays centred.
                if (mainfrm.toolStripButton64.Enabled && mainfrm.toolStripButton65.Enabled && !(mainfrm.toolStripButton66.Enabled) && !(mainfrm.toolStripButton67.Enabled))
                {
                    int x = (b2.Width / 2) - minidiscsize1;
                    int y = (b2.Height / 2) - minidiscsize1 + minidiscsize1 / 2;
                    myDrawAreaPath.AddEllipse(x, y, minidiscsize2, minidiscsize2 / 2);
                    myDrawAreaPath.AddEllipse(0, 0, b2.Width, b2.Height);
                    g.FillPath(B, myDrawAreaPath);
                }
                else
                {
                    int x = (b2.Width / 2) - minidiscsize1;
                    int y = (b2.Height / 2) - minidiscsize1;
                    myDrawAreaPath.AddEllipse(x, y, minidiscsize2, minidiscsize2);
                    myDrawAreaPath.AddEllipse(0, 0, b2.Width, b2.Height);
                    g.FillPath(B, myDrawAreaPath);
                }
            }
            // The brush, graphics and path are disposed here. The returned bitmap is not, so the
            // caller owns it and should dispose it.
            B.Dispose();
            g.Dispose();
            myDrawAreaPath.Dispose();

            return b2;
        }
    }
}
