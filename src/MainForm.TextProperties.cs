/*
 * Moves a text element's settings between a UserControl2 and this form's text property widgets, in
 * both directions. textfunction copies a control's stored values into the combo boxes, check
 * boxes, color swatches and numeric boxes while effectchngeflag is false, so the change handlers
 * below do nothing during the load. Those handlers react to user edits and call textproperty.
 * textproperty copies the widgets into the selected control of each of the four child views
 * currently inside panel1, scales its font by the zoom percentage, passes it to insertintolist and
 * repaints. txtsize measures the text with the chosen font and resizes the control to fit.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using BarcodeLib;
using System.Drawing.Drawing2D;
using JalsaDex.Controls;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Collections.Generic;

namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
       /// <summary>
       /// Loads every text setting of con into the panel. The strings compared here ("Manual",
       /// "Excel", "Solid Color", "Gradient Color :", "Set Transparent", "Solid Brush", "Gradient")
       /// must match exactly what textproperty writes. If no string matches, no radio button or
       /// branch is chosen, and those widgets keep whatever the previously shown element left in
       /// them.
       /// </summary>
       public void textfunction(JalsaDex.Controls.UserControl2 con)
        {
            // Cleared first so that setting comboBox9.Text and comboBox8.Text below makes their
            // SelectedIndexChanged handlers return at once. Without this they would call
            // textproperty and overwrite the control with partly loaded widget values. It is set
            // back to true at the end.
            this.effectchngeflag = false;
            // The "Excel" entry is dropped before each load and put back only when con itself is
            // Excel-sourced, so that choice appears in the source list only for elements that
            // already have it. After the removal the selection is reset to the first remaining
            // entry.
            bool flag = this.comboBox9.Items.Contains("Excel");
            if (flag)
            {
                this.comboBox9.Items.Remove("Excel");
                this.comboBox9.SelectedIndex = 0;
            }
            // In this method comboBox9 is relocked only in the Excel branch, so it stays editable
            // for every other source.
            this.comboBox9.Enabled = true;
            this.comboBox9.Text = con.barsource;
            this.comboBox7.Text = con.stringalign;
            // Manual source: the text is typed by hand. The dataset picker, its button and its
            // label are hidden, button11 is shown and textBox5 becomes editable.
            bool flag2 = con.barsource == "Manual";
            if (flag2)
            {
                this.comboBox8.Visible = false;
                this.button12.Visible = false;
                this.label21.Visible = false;
                this.button11.Visible = true;
                this.textBox5.ReadOnly = false;
                storetext = "";
            }
            else
            {
                // Excel source: the source box is locked, every helper control is hidden and the
                // text is read-only. An Excel-linked element's source and text therefore cannot be
                // changed from this panel.
                bool flag3 = con.barsource == "Excel";
                if (flag3)
                {
                    this.comboBox9.Enabled = false;
                    this.comboBox8.Visible = false;
                    this.button12.Visible = false;
                    this.label21.Visible = false;
                    this.button11.Visible = false;
                    this.textBox5.ReadOnly = true;
                    storetext = "";
                     // Re-adds the entry removed at the top so that comboBox9 can show "Excel" as
                     // the current source.
                     bool _flag3 = !this.comboBox9.Items.Contains("Excel");
                    if (_flag3)
                    {
                        this.comboBox9.Items.Add("Excel");
                        this.comboBox9.Text = "Excel";
                    }

                }
                else
                {
                    // Any other source, such as "Series", shows the dataset picker and its view
                    // button and makes the text read-only. storetext becomes "Text" here, while
                    // the Manual and Excel branches clear it to an empty string.
                    this.comboBox8.Visible = true;
                    this.button12.Visible = true;
                    this.button11.Visible = false;
                    this.label21.Visible = true;
                    this.textBox5.ReadOnly = true;
                    this.storetext = "Text";
                }
            }
            this.textBox30.Text = con.identification;
            this.textBox5.Text = con.text;
            this.checkBox3.Checked = con.txtautochk;
            this.checkBox2.Checked = con.txtshrink;
            this.textBox5.Text = con.text;
            // fontDialog1 holds the working font that txtsize and textproperty read back. textBox6
            // shows it as name, style and size; an Arial bold 12-point font reads "Arial,Bold,12".
            this.fontDialog1.Font = con.duptxtfont;
            this.textBox6.Text = con.duptxtfont.Name.ToString() + "," + con.duptxtfont.Style.ToString() + "," + Convert.ToString(con.duptxtfont.Size);
            // Foreground: a solid color lives in textBox9's swatch, and a gradient in textBox7 and
            // textBox8 with its angle in numericUpDown8. The unused swatches are reset to white,
            // the angle to 0, and the panel for the unused mode is disabled. textproperty later
            // reads the swatch BackColor values back as the colors.
            bool flag4 = con.Forcolorstyle == "Solid Color";
            if (flag4)
            {
                this.radioButton1.Checked = true;
                this.textBox9.BackColor = con.forcolor1;
                this.textBox7.BackColor = Color.White;
                this.textBox8.BackColor = Color.White;
                this.numericUpDown8.Value = 0m;
                this.panel13.Enabled = false;
                this.panel14.Enabled = true;
            }
            bool flag5 = con.Forcolorstyle == "Gradient Color :";
            if (flag5)
            {
                this.radioButton2.Checked = true;
                this.textBox9.BackColor = Color.White;
                this.panel13.Enabled = true;
                this.panel14.Enabled = false;
                this.textBox7.BackColor = con.forcolor1;
                this.textBox8.BackColor = con.forcolor2;
                // The stored angle is cast to decimal for the numeric box. A value outside the
                // box's Minimum to Maximum range throws ArgumentOutOfRangeException, and nothing
                // in this method catches it.
                this.numericUpDown8.Value = (decimal)con.forangle;
            }
            // Background has three modes. Transparent disables both color panels and whitens every
            // swatch. Solid brush uses textBox12 in panel16. Gradient uses textBox10, textBox11
            // and numericUpDown9 in panel15.
            bool flag6 = con.Backcolorstyle == "Set Transparent";
            if (flag6)
            {
                this.radioButton3.Checked = true;
                this.textBox12.BackColor = Color.White;
                this.textBox10.BackColor = Color.White;
                this.textBox11.BackColor = Color.White;
                this.numericUpDown9.Value = 0m;
                this.panel16.Enabled = false;
                this.panel15.Enabled = false;
            }
            bool flag7 = con.Backcolorstyle == "Solid Brush";
            if (flag7)
            {
                this.radioButton4.Checked = true;
                this.textBox10.BackColor = Color.White;
                this.textBox11.BackColor = Color.White;
                this.panel16.Enabled = true;
                this.panel15.Enabled = false;
                this.numericUpDown9.Value = 0m;
                this.textBox12.BackColor = con.backcolor1;
            }
            bool flag8 = con.Backcolorstyle == "Gradient";
            if (flag8)
            {
                this.radioButton5.Checked = true;
                this.textBox12.BackColor = Color.White;
                this.panel16.Enabled = false;
                this.panel15.Enabled = true;
                this.textBox10.BackColor = con.backcolor1;
                this.textBox11.BackColor = con.backcolor2;
                this.numericUpDown9.Value = (decimal)con.backangle;
            }
            // The same range rule applies to the rotation and border width boxes: a stored value
            // outside the box's range throws here.
            this.numericUpDown10.Value = (decimal)con.RotationAngle1;
            this.checkBox8.Checked = con.Bordercheck;
            this.comboBox10.Text = con.Borderstyle1.ToString();
            // A TextBox rejects a transparent BackColor, so a transparent border color is shown as
            // a black swatch instead.
            bool flag9 = con.Bordercolor1 == Color.Transparent;
            if (flag9)
            {
                this.textBox13.BackColor = Color.Black;
            }
            else
            {
                this.textBox13.BackColor = con.Bordercolor1;
            }
            this.numericUpDown11.Value = (decimal)con.Borderwidth1;
            // Loaded while effectchngeflag is still false, so comboBox8's handler does not fetch
            // dataset values during the load.
            this.comboBox8.Text = con.bardataset;
            // Border style, border color button and border width can be edited only while the
            // border check box is ticked.
            bool flag10 = !this.checkBox8.Checked;
            if (flag10)
            {
                this.comboBox10.Enabled = false;
                this.button20.Enabled = false;
                this.numericUpDown11.Enabled = false;
            }
            else
            {
                this.comboBox10.Enabled = true;
                this.button20.Enabled = true;
                this.numericUpDown11.Enabled = true;
            }
                // The font dialog's size limits follow the sizing mode. With shrink (checkBox2)
                // the dialog is pinned to 8 points, matching the 8-point font that txtsize and
                // textproperty force in that mode. In every other case both limits are 0, which
                // lifts the limit. Auto (checkBox3) is tested first, so when both boxes are ticked
                // the limit is lifted.
                if(checkBox3.Checked==true)
                {

                    fontDialog1.MinSize=0;
                    fontDialog1.MaxSize=0;
   
                }
                else if(this.checkBox2.Checked==true)
                {
                   
                     fontDialog1.MinSize=8;
                    fontDialog1.MaxSize=8;
                   
                }
                else if(this.checkBox3.Checked==false && checkBox2.Checked==false)
                {
                    fontDialog1.MinSize=0;
                    fontDialog1.MaxSize=0;
                  
                }
            
            // Must run after both check boxes are loaded, because it reads them to decide whether
            // alignment is editable.
            this.Check_Text_Condition();
            // Re-arms the change handlers only once every widget holds con's values.
            this.effectchngeflag = true;
       
       }
        /// <summary>
        /// Enables the alignment box comboBox7 when either the shrink or the auto check box is
        /// ticked, and disables it otherwise.
        /// </summary>
        private void Check_Text_Condition() 
        {
            bool autoFlag = this.checkBox2.Checked || this.checkBox3.Checked;
            if (autoFlag)
            {
                this.comboBox7.Enabled = true;
                return;
            }
            this.comboBox7.Enabled = false;
        }
        /// <summary>
        /// Reacts to a user change of the text source and does nothing while textfunction is
        /// loading. Each branch reshapes the panel the same way textfunction does for that source,
        /// then pushes the new source into the selected control through textproperty. Any other
        /// entry, such as "Excel", matches neither branch and changes nothing.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool flag = this.effectchngeflag;
            if (flag)
            {
                bool flag2 = this.comboBox9.Text == "Manual";
                if (flag2)
                {
                    this.comboBox8.Visible = false;
                    // Clearing the selection raises comboBox8's handler. That handler ignores it,
                    // because comboBox9 already reads "Manual" rather than "Series".
                    this.comboBox8.SelectedIndex = -1;
                    this.button12.Visible = false;
                    this.textBox5.ReadOnly = false;
                    this.button11.Visible = true;
                    this.label21.Visible = false;
                    this.textproperty();
                }
                bool flag3 = this.comboBox9.Text == "Series";
                if (flag3)
                {
                    this.comboBox8.Visible = true;
                    this.button12.Visible = true;
                    this.textBox5.ReadOnly = true;
                    this.button11.Visible = false;
                    // datasettxt holds the first value of the dataset last picked in comboBox8.
                    // Switching back to Series restores that value while a dataset is still
                    // selected, replacing any manually typed text.
                    bool flag4 = this.comboBox8.SelectedIndex != -1;
                    if (flag4)
                    {
                        this.textBox5.Text = this.datasettxt;
                    }
                    this.storetext = "Text";
                    this.label21.Visible = true;
                    this.textproperty();
                }
            }
        }
        /// <summary>
        /// Runs when a dataset is picked while the source is Series. It fetches that dataset's
        /// first value into the text box, remembers it in datasettxt for comboBox9's handler, and
        /// writes it to the control through textproperty. An exception skips the remaining steps
        /// and is swallowed without a message.
        /// </summary>
        private void comboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool flag = this.effectchngeflag;
            if (flag)
            {
                try
                {
                    bool flag2 = this.comboBox9.Text == "Series";
                    if (flag2)
                    {
                        // SelectedItem is null when nothing is selected. The ToString call then
                        // throws, and the empty catch absorbs it.
                        this.textBox5.Text = MyGetSet.Get_First_Value_Of_Dataset(this.comboBox8.SelectedItem.ToString());
                        this.datasettxt = this.textBox5.Text;
                        this.textproperty();
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// Opens the dataset named in comboBox8 through Show_Dataset. An empty or whitespace-only
        /// name shows a prompt instead. Any exception is reported in a message box titled with the
        /// application's product name.
        /// </summary>
        private void button12_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool flag = this.comboBox8.Text.Trim() != "";
                if (flag)
                {
                    string text = System.Convert.ToString(this.comboBox8.Text.Trim());
                    bool flag2 = text.Trim().Length > 0;

                    if (flag2)
                    {
                        this.Show_Dataset(text);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Please select the series.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please select the series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(this, exception.Message + ".", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void button11_Click(object sender, System.EventArgs e)
        {
            // Sets three flags on the shared messagetemplate.mesgfrm form before opening it, so
            // they are in place when it appears. ShowDialog blocks this handler until that form
            // closes.
            messagetemplate.mesgfrm.textfturestatus = false;
            messagetemplate.mesgfrm.rettempstatus = true;
            messagetemplate.mesgfrm.msgflag = false;
            messagetemplate.mesgfrm.ShowDialog();
        }
        /// <summary>
        /// Appends the text of t to textBox5, keeping the result within a 450-character allowance.
        /// The allowance is the distance from 450 to the current length. With 400 characters
        /// present len1 is 50: appending 30 characters succeeds, while appending 60 shows the limit
        /// message and leaves the text unchanged.
        /// </summary>
        public void rettemp(System.Windows.Forms.TextBox t)
        {
            try
            {
                string temptext = "";
                int len = t.Text.Length;
                int len1 = System.Math.Abs(450 - this.textBox5.Text.Length);
                bool flag = len <= len1;
                if (flag)
                {
                    // t's text is added at the end of textBox5, not at the caret position.
                    temptext = this.textBox5.Text + t.Text;
                    this.textBox5.Text = temptext;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this, "You can not enter text more than 450 characters.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this, ex.Message + ".", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Sizes con to width wd and height conht plus ht plus 20. ht is truncated by the int cast,
        /// while wd is rounded by Convert.ToInt32, which rounds halves to even. For wd 285, ht 20
        /// and conht 40 the control becomes 285 by 80 pixels.
        /// </summary>
        public void setsize(float wd, float ht, int conht, JalsaDex.Controls.UserControl2 con)
        {
            int temp = System.Math.Abs(con.Right - JalsaDex.Child1.child.Right);
            con.Size = new System.Drawing.Size(System.Convert.ToInt32(wd), conht + (int)ht + 20);
            temp -= con.Width;
        }
        /// <summary>
        /// Ctrl+A selects all text in the box and marks the key as handled.
        /// </summary>
        private void textBox5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
            bool flag = e.Control && e.KeyCode == System.Windows.Forms.Keys.A;
            if (flag)
            {
                txt.SelectAll();
                e.Handled = true;
                this.textBox5.Focus();
            }
            // Copying or cutting text here disables every element paste command, both on this form
            // and on Child1.child, and drops the stored element copy in copypastecontrol. A later
            // paste command therefore has no earlier element copy to act on.
            bool flag2 = e.Control && e.KeyCode == System.Windows.Forms.Keys.C;
            if (flag2)
            {
                this.pastecon.Enabled = false;
                this.PasteControl.Enabled = false;
                JalsaDex.Child1.child.Paste.Enabled = false;
                JalsaDex.Child1.child.pastetoolStripMenuItem1.Enabled = false;
                this.copypastecontrol = null;
            }
            bool flag3 = e.Control && e.KeyCode == System.Windows.Forms.Keys.X;
            if (flag3)
            {
                this.pastecon.Enabled = false;
                this.PasteControl.Enabled = false;
                JalsaDex.Child1.child.Paste.Enabled = false;
                JalsaDex.Child1.child.pastetoolStripMenuItem1.Enabled = false;
                this.copypastecontrol = null;
            }
        }
        /// <summary>
        /// Disables the form's undo, redo and element cut, copy and paste commands when the pointer
        /// enters the text box.
        /// </summary>
        private void textBox5_MouseEnter(object sender, System.EventArgs e)
        {
            this.undo.Enabled = false;
            this.Redo.Enabled = false;
            this.CutControl.Enabled = false;
            this.CopyControl.Enabled = false;
            this.PasteControl.Enabled = false;
        }
        private void textBox5_MouseLeave(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Resizes con to fit textBox5's text drawn with the chosen font, then stores the text on
        /// it. Nothing happens when the text is empty or only whitespace. The measured one-line
        /// width x1 selects a band 380 pixels wide, and the band sets a multiplier n that is
        /// applied to the measured line height x2.
        /// </summary>
        public void txtsize(JalsaDex.Controls.UserControl2 con)
        {
            try
            {
                bool flag = this.textBox5.Text.Trim() != "";
                if (flag)
                {
                    System.Drawing.Font f;
                    bool flag2 = this.checkBox2.Checked;
                    // Shrink mode pins the dialog and the font to 8 points. Otherwise the dialog
                    // limits are lifted and the dialog font's own size is used. f is a separate
                    // copy used only for measuring, while con.textfont receives the font the
                    // control keeps.
                    if (flag2)
                    {
                        this.fontDialog1.MaxSize = 8;
                        this.fontDialog1.MinSize = 8;
                        f = new System.Drawing.Font(this.fontDialog1.Font.FontFamily, 8f, this.fontDialog1.Font.Style);
                        con.textfont = new System.Drawing.Font(this.fontDialog1.Font.FontFamily, 8f, this.fontDialog1.Font.Style);
                    }
                    else
                    {
                        this.fontDialog1.MaxSize = 0;
                        this.fontDialog1.MinSize = 0;
                        f = new System.Drawing.Font(this.fontDialog1.Font.FontFamily, this.fontDialog1.Font.Size, this.fontDialog1.Font.Style);
                        con.textfont = this.fontDialog1.Font;
                    }
                    // MeasureString with a point origin has no width limit, so the text is
                    // measured unwrapped. x1 is its width and x2 its height, in pixels of this
                    // form's Graphics.
                    System.Drawing.Graphics gr = base.CreateGraphics();
                    System.Drawing.StringFormat format = new System.Drawing.StringFormat();
                    format.Alignment = System.Drawing.StringAlignment.Center;
                    float x1 = gr.MeasureString(this.textBox5.Text, f, new System.Drawing.PointF(0f, 0f), format).Width;
                    float x2 = gr.MeasureString(this.textBox5.Text, f, new System.Drawing.Point(0, 0), format).Height;
                    // Auto or shrink mode: the rotation angle from numericUpDown10 is saved on the
                    // control before the size is set.
                    bool flag3 = this.checkBox2.Checked || this.checkBox3.Checked;
                    if (flag3)
                    {
                        con.RotationAngle1 = System.Convert.ToInt32(this.numericUpDown10.Value);
                        bool flag4 = this.comboBox9.Text == "Series";
                        if (flag4)
                        {
                            // Series text: the control takes the measured box plus 1 pixel of
                            // width and 2 of height, with no width band applied.
                            con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1) + 1, System.Convert.ToInt32(x2) + 2);
                        }
                        bool flag5 = this.comboBox9.Text == "Manual";
                        if (flag5)
                        {
                            // Manual text in auto or shrink mode is sized through setsize by width
                            // band. Below 380 pixels the measured width is kept and conht is x2
                            // plus 30. From 380 to 760 the width is 285 and n is 2, and each
                            // further 380 pixels adds one to n.
                            bool flag6 = x1 > 380f && x1 < 760f;
                            if (flag6)
                            {
                                this.setsize(285f, x2, System.Convert.ToInt32(x2 * 2f), con);
                            }
                            else
                            {
                                bool flag7 = x1 < 380f;
                                if (flag7)
                                {
                                    this.setsize(x1, x2, System.Convert.ToInt32(x2 + 30f), con);
                                }
                                else
                                {
                                    bool flag8 = x1 > 760f && x1 < 1140f;
                                    if (flag8)
                                    {
                                        // Example: x1 of 1000 and x2 of 15 fall in the 760 to 1140
                                        // band. setsize(285, 15, 45) then gives a 285 by 80
                                        // control (45 + 15 + 20).
                                        this.setsize(285f, x2, System.Convert.ToInt32(x2 * 3f), con);
                                    }
                                    else
                                    {
                                        bool flag9 = x1 > 1140f && x1 < 1520f;
                                        if (flag9)
                                        {
                                            this.setsize(285f, x2, System.Convert.ToInt32(x2 * 4f), con);
                                        }
                                        else
                                        {
                                            bool flag10 = x1 > 1520f && x1 < 1900f;
                                            if (flag10)
                                            {
                                                this.setsize(285f, x2, System.Convert.ToInt32(x2 * 5f), con);
                                            }
                                            else
                                            {
                                                bool flag11 = x1 > 1900f && x1 < 2280f;
                                                if (flag11)
                                                {
                                                    // From 1900 pixels up the width rises to 380, and n
                                                    // continues from 6.
                                                    this.setsize(380f, x2, System.Convert.ToInt32(x2 * 6f), con);
                                                }
                                                else
                                                {
                                                    bool flag12 = x1 > 2280f && x1 < 2660f;
                                                    if (flag12)
                                                    {
                                                        this.setsize(380f, x2, System.Convert.ToInt32(x2 * 7f), con);
                                                    }
                                                    else
                                                    {
                                                        bool flag13 = x1 > 2660f && x1 < 3040f;
                                                        if (flag13)
                                                        {
                                                            this.setsize(380f, x2, System.Convert.ToInt32(x2 * 8f), con);
                                                        }
                                                        else
                                                        {
                                                            bool flag14 = x1 > 3040f && x1 < 3420f;
                                                            if (flag14)
                                                            {
                                                                this.setsize(380f, x2, System.Convert.ToInt32(x2 * 9f), con);
                                                            }
                                                            else
                                                            {
                                                                bool flag15 = x1 > 3420f;
                                                                if (flag15)
                                                                {
                                                                    // Every width above 3420 uses n of 10, so longer
                                                                    // text gets no extra height.
                                                                    this.setsize(380f, x2, System.Convert.ToInt32(x2 * 10f), con);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Neither auto nor shrink: the width is always the measured width plus 2,
                    // never narrowed to a band width. The height is x2 times the same band
                    // multiplier, plus the border width from numericUpDown11.
                    bool flag16 = !this.checkBox2.Checked && !this.checkBox3.Checked;
                    if (flag16)
                    {
                        bool flag17 = this.comboBox9.Text == "Series";
                        if (flag17)
                        {
                            // Series text here gets the measured box plus 2 by 5 pixels; unlike
                            // the Manual branch below, no border width is added.
                            con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 + 5f));
                        }
                        bool flag18 = this.comboBox9.Text == "Manual";
                        if (flag18)
                        {
                            bool flag19 = x1 > 380f && x1 < 760f;
                            if (flag19)
                            {
                                // Example: x1 of 500, x2 of 15 and a border width of 2 give a 502
                                // by 32 control (15 times 2, plus 2).
                                con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 2f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                            }
                            else
                            {
                                bool flag20 = x1 < 380f;
                                if (flag20)
                                {
                                    // Example: x1 of 200, x2 of 15 and a border width of 2 give a
                                    // 202 by 27 control (15 + 10, plus 2).
                                    con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 + 10f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                }
                                else
                                {
                                    bool flag21 = x1 > 760f && x1 < 1140f;
                                    if (flag21)
                                    {
                                        con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 3f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                    }
                                    else
                                    {
                                        bool flag22 = x1 > 1140f && x1 < 1520f;
                                        if (flag22)
                                        {
                                            con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 4f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                        }
                                        else
                                        {
                                            bool flag23 = x1 > 1520f && x1 < 1900f;
                                            if (flag23)
                                            {
                                                con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 5f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                            }
                                            else
                                            {
                                                bool flag24 = x1 > 1900f && x1 < 2280f;
                                                if (flag24)
                                                {
                                                    con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 6f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                                }
                                                else
                                                {
                                                    bool flag25 = x1 > 2280f && x1 < 2660f;
                                                    if (flag25)
                                                    {
                                                        con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 7f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                                    }
                                                    else
                                                    {
                                                        bool flag26 = x1 > 2660f && x1 < 3040f;
                                                        if (flag26)
                                                        {
                                                            con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 8f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                                        }
                                                        else
                                                        {
                                                            bool flag27 = x1 > 3040f && x1 < 3420f;
                                                            if (flag27)
                                                            {
                                                                con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 9f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                                            }
                                                            else
                                                            {
                                                                bool flag28 = x1 > 3420f;
                                                                if (flag28)
                                                                {
                                                                    // As in the auto path, every width above 3420 uses a
                                                                    // multiplier of 10.
                                                                    con.Size = new System.Drawing.Size(System.Convert.ToInt32(x1 + 2f), System.Convert.ToInt32(x2 * 10f) + System.Convert.ToInt32(this.numericUpDown11.Value));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    gr.Dispose();
                    format.Dispose();
                    // Text1 is assigned last, after con already has the size for the new text.
                    con.Text1 = this.textBox5.Text;
                }
            }
            catch (System.Exception exp)
            {
                // Any failure, such as a font that cannot be created or a conversion that
                // overflows, is shown in a message box, and the remaining steps are skipped.
                System.Windows.Forms.MessageBox.Show(this, exp.Message + ".", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Copies every text widget into the selected control of whichever of Child1.child,
        /// Child2.child2, Child3.child3 and Child4.child4 is a child of panel1, then repaints. The
        /// four blocks differ only in the view they address, so a new property must be added to all
        /// four. The pick box is removed first. Every exception is swallowed, so a failure partway
        /// leaves the control with only the values written before it.
        /// </summary>
        public void textproperty()
        {
            try
            {
                JalsaDex.PickBox.picbox.Remove();
                bool flag = this.panel1.Controls.Contains(JalsaDex.Child1.child);
                if (flag)
                {
                    JalsaDex.Child1.child.selectcontrol.barsource = this.comboBox9.Text;
                    // An Excel-sourced element keeps its stored dataset name; every other source
                    // takes comboBox8's current text.
                    bool flag2 = JalsaDex.Child1.child.selectcontrol.barsource != "Excel";
                    if (flag2)
                    {
                        JalsaDex.Child1.child.selectcontrol.bardataset = this.comboBox8.Text;
                    }
                    JalsaDex.Child1.child.selectcontrol.text = this.textBox5.Text;
                    JalsaDex.Child1.child.selectcontrol.stringalign = this.comboBox7.Text;
                    JalsaDex.Child1.child.selectcontrol.txtautochk = this.checkBox3.Checked;
                    JalsaDex.Child1.child.selectcontrol.txtshrink = this.checkBox2.Checked;
                    // duptxtfont keeps the unscaled font the user chose, which textfunction
                    // reloads into the dialog. tfont gets the font actually drawn: 8 points in
                    // shrink mode, otherwise the dialog font, and in both cases scaled by zoom
                    // below.
                    JalsaDex.Child1.child.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    JalsaDex.Child1.child.selectcontrol.identification = this.textBox30.Text;
                    bool flag3 = this.checkBox2.Checked;
                    if (flag3)
                    {
                        // Shrink mode stores an 8-point font with the chosen family and style.
                        JalsaDex.Child1.child.selectcontrol.tfont = new System.Drawing.Font(this.fontDialog1.Font.FontFamily, 8f, this.fontDialog1.Font.Style);
                    }
                    else
                    {
                        JalsaDex.Child1.child.selectcontrol.tfont = this.fontDialog1.Font;
                    }
                    // The style strings written here are the ones textfunction compares against,
                    // so they must stay identical, including the trailing " :" in "Gradient Color
                    // :". A solid color is stored in both color slots. The angle is written only
                    // in gradient mode, so a solid element keeps its previous angle.
                    bool @checked = this.radioButton1.Checked;
                    if (@checked)
                    {
                        JalsaDex.Child1.child.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        JalsaDex.Child1.child.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        JalsaDex.Child1.child.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        JalsaDex.Child1.child.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        JalsaDex.Child1.child.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        JalsaDex.Child1.child.selectcontrol.forangle = System.Convert.ToInt32(this.numericUpDown8.Value);
                        JalsaDex.Child1.child.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    // Transparent mode stores Color.Transparent in both slots and ignores the
                    // swatches. If none of the three background radio buttons is checked, the
                    // background values are left as they were.
                    bool checked2 = this.radioButton3.Checked;
                    if (checked2)
                    {
                        JalsaDex.Child1.child.selectcontrol.backcolor1 = System.Drawing.Color.Transparent;
                        JalsaDex.Child1.child.selectcontrol.backcolor2 = System.Drawing.Color.Transparent;
                        JalsaDex.Child1.child.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else
                    {
                        bool checked3 = this.radioButton4.Checked;
                        if (checked3)
                        {
                            JalsaDex.Child1.child.selectcontrol.backcolor1 = this.textBox12.BackColor;
                            JalsaDex.Child1.child.selectcontrol.backcolor2 = this.textBox12.BackColor;
                            JalsaDex.Child1.child.selectcontrol.Backcolorstyle = "Solid Brush";
                        }
                        else
                        {
                            bool checked4 = this.radioButton5.Checked;
                            if (checked4)
                            {
                                JalsaDex.Child1.child.selectcontrol.backcolor1 = this.textBox10.BackColor;
                                JalsaDex.Child1.child.selectcontrol.backcolor2 = this.textBox11.BackColor;
                                JalsaDex.Child1.child.selectcontrol.backangle = System.Convert.ToInt32(this.numericUpDown9.Value);
                                JalsaDex.Child1.child.selectcontrol.Backcolorstyle = "Gradient";
                            }
                        }
                    }
                    // Decimal values from the numeric boxes become ints through Convert.ToInt32,
                    // which rounds halves to even. dash turns comboBox10's text into the stored
                    // border style.
                    JalsaDex.Child1.child.selectcontrol.RotationAngle1 = System.Convert.ToInt32(this.numericUpDown10.Value);
                    JalsaDex.Child1.child.selectcontrol._bordercheck = this.checkBox8.Checked;
                    JalsaDex.Child1.child.selectcontrol.borderstyle = this.dash(this.comboBox10.Text);
                    JalsaDex.Child1.child.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    JalsaDex.Child1.child.selectcontrol.borderwidth = System.Convert.ToInt32(this.numericUpDown11.Value);
                    // The zoom text in tZoom, such as "150%", becomes a factor of 1.5 that
                    // multiplies tfont, so an 8-point shrink font is drawn at 12 points.
                    // Round-tripping through float.Parse reduces the factor to float precision. A
                    // factor of 0 or less skips scaling. Text that does not parse throws and ends
                    // the method in the empty catch.
                    double size = System.Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100.0;
                    double sammsize = (double)float.Parse(size.ToString());
                    bool flag4 = sammsize > 0.0;
                    if (flag4)
                    {
                        JalsaDex.Child1.child.selectcontrol.tfont = new System.Drawing.Font(JalsaDex.Child1.child.selectcontrol.tfont.FontFamily, (float)((double)JalsaDex.Child1.child.selectcontrol.tfont.Size * sammsize), JalsaDex.Child1.child.selectcontrol.tfont.Style);
                    }
                    // insertintolist receives the control only after every property is set.
                    // Invalidate then repaints the view with the new values.
                    this.insertintolist(JalsaDex.Child1.child.selectcontrol);
                    JalsaDex.Child1.child.Invalidate();
                }
                bool flag5 = this.panel1.Controls.Contains(JalsaDex.Child2.child2);
                if (flag5)
                {
                    // Same steps for the second view; keep this block in step with the other
                    // three.
                    JalsaDex.Child2.child2.selectcontrol.barsource = this.comboBox9.Text;
                    bool flag2 = JalsaDex.Child2.child2.selectcontrol.barsource != "Excel";
                    if (flag2)
                    {
                        JalsaDex.Child2.child2.selectcontrol.bardataset = this.comboBox8.Text;
                    }
                    JalsaDex.Child2.child2.selectcontrol.text = this.textBox5.Text;
                    JalsaDex.Child2.child2.selectcontrol.stringalign = this.comboBox7.Text;
                    JalsaDex.Child2.child2.selectcontrol.txtautochk = this.checkBox3.Checked;
                    JalsaDex.Child2.child2.selectcontrol.txtshrink = this.checkBox2.Checked;
                    JalsaDex.Child2.child2.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    JalsaDex.Child2.child2.selectcontrol.identification = this.textBox30.Text;
                    bool flag9 = this.checkBox2.Checked;
                    if (flag9)
                    {
                        JalsaDex.Child2.child2.selectcontrol.tfont = new System.Drawing.Font(this.fontDialog1.Font.FontFamily, 8f, this.fontDialog1.Font.Style);
                    }
                    else
                    {
                        JalsaDex.Child2.child2.selectcontrol.tfont = this.fontDialog1.Font;
                    }
                    bool checked5 = this.radioButton1.Checked;
                    if (checked5)
                    {
                        JalsaDex.Child2.child2.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        JalsaDex.Child2.child2.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        JalsaDex.Child2.child2.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        JalsaDex.Child2.child2.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        JalsaDex.Child2.child2.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        JalsaDex.Child2.child2.selectcontrol.forangle = System.Convert.ToInt32(this.numericUpDown8.Value);
                        JalsaDex.Child2.child2.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    bool checked6 = this.radioButton3.Checked;
                    if (checked6)
                    {
                        JalsaDex.Child2.child2.selectcontrol.backcolor1 = System.Drawing.Color.Transparent;
                        JalsaDex.Child2.child2.selectcontrol.backcolor2 = System.Drawing.Color.Transparent;
                        JalsaDex.Child2.child2.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else
                    {
                        bool checked7 = this.radioButton4.Checked;
                        if (checked7)
                        {
                            JalsaDex.Child2.child2.selectcontrol.backcolor1 = this.textBox12.BackColor;
                            JalsaDex.Child2.child2.selectcontrol.backcolor2 = this.textBox12.BackColor;
                            JalsaDex.Child2.child2.selectcontrol.Backcolorstyle = "Solid Brush";
                        }
                        else
                        {
                            bool checked8 = this.radioButton5.Checked;
                            if (checked8)
                            {
                                JalsaDex.Child2.child2.selectcontrol.backcolor1 = this.textBox10.BackColor;
                                JalsaDex.Child2.child2.selectcontrol.backcolor2 = this.textBox11.BackColor;
                                JalsaDex.Child2.child2.selectcontrol.backangle = System.Convert.ToInt32(this.numericUpDown9.Value);
                                JalsaDex.Child2.child2.selectcontrol.Backcolorstyle = "Gradient";
                            }
                        }
                    }
                    JalsaDex.Child2.child2.selectcontrol.RotationAngle1 = System.Convert.ToInt32(this.numericUpDown10.Value);
                    JalsaDex.Child2.child2.selectcontrol._bordercheck = this.checkBox8.Checked;
                    JalsaDex.Child2.child2.selectcontrol.borderstyle = this.dash(this.comboBox10.Text);
                    JalsaDex.Child2.child2.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    JalsaDex.Child2.child2.selectcontrol.borderwidth = System.Convert.ToInt32(this.numericUpDown11.Value);
                    double size1 = System.Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100.0;
                    double sammsize1 = (double)float.Parse(size1.ToString());
                    bool flag6 = sammsize1 > 0.0;
                    if (flag6)
                    {
                        JalsaDex.Child2.child2.selectcontrol.tfont = new System.Drawing.Font(JalsaDex.Child2.child2.selectcontrol.tfont.FontFamily, (float)((double)JalsaDex.Child2.child2.selectcontrol.tfont.Size * sammsize1), JalsaDex.Child2.child2.selectcontrol.tfont.Style);
                    }
                    this.insertintolist(JalsaDex.Child2.child2.selectcontrol);
                    JalsaDex.Child2.child2.Invalidate();
                }
                bool flag7 = this.panel1.Controls.Contains(JalsaDex.Child3.child3);
                if (flag7)
                {
                    // Same steps for the third view; keep this block in step with the other three.
                    JalsaDex.Child3.child3.selectcontrol.barsource = this.comboBox9.Text;
                    bool flag2 = JalsaDex.Child3.child3.selectcontrol.barsource != "Excel";
                    if (flag2)
                    {
                        JalsaDex.Child3.child3.selectcontrol.bardataset = this.comboBox8.Text;


                    }
                    JalsaDex.Child3.child3.selectcontrol.text = this.textBox5.Text;
                    JalsaDex.Child3.child3.selectcontrol.stringalign = this.comboBox7.Text;
                    JalsaDex.Child3.child3.selectcontrol.txtautochk = this.checkBox3.Checked;
                    JalsaDex.Child3.child3.selectcontrol.txtshrink = this.checkBox2.Checked;
                    JalsaDex.Child3.child3.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    JalsaDex.Child3.child3.selectcontrol.identification = this.textBox30.Text;
                    bool flag10 = this.checkBox2.Checked;
                    if (flag10)
                    {
                        JalsaDex.Child3.child3.selectcontrol.tfont = new System.Drawing.Font(this.fontDialog1.Font.FontFamily, 8f, this.fontDialog1.Font.Style);
                    }
                    else
                    {
                        JalsaDex.Child3.child3.selectcontrol.tfont = this.fontDialog1.Font;
                    }
                    bool checked9 = this.radioButton1.Checked;
                    if (checked9)
                    {
                        JalsaDex.Child3.child3.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        JalsaDex.Child3.child3.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        JalsaDex.Child3.child3.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        JalsaDex.Child3.child3.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        JalsaDex.Child3.child3.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        JalsaDex.Child3.child3.selectcontrol.forangle = System.Convert.ToInt32(this.numericUpDown8.Value);
                        JalsaDex.Child3.child3.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    bool checked10 = this.radioButton3.Checked;
                    if (checked10)
                    {
                        JalsaDex.Child3.child3.selectcontrol.backcolor1 = System.Drawing.Color.Transparent;
                        JalsaDex.Child3.child3.selectcontrol.backcolor2 = System.Drawing.Color.Transparent;
                        JalsaDex.Child3.child3.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else
                    {
                        bool checked11 = this.radioButton4.Checked;
                        if (checked11)
                        {
                            JalsaDex.Child3.child3.selectcontrol.backcolor1 = this.textBox12.BackColor;
                            JalsaDex.Child3.child3.selectcontrol.backcolor2 = this.textBox12.BackColor;
                            JalsaDex.Child3.child3.selectcontrol.Backcolorstyle = "Solid Brush";
                        }
                        else
                        {
                            bool checked12 = this.radioButton5.Checked;
                            if (checked12)
                            {
                                JalsaDex.Child3.child3.selectcontrol.backcolor1 = this.textBox10.BackColor;
                                JalsaDex.Child3.child3.selectcontrol.backcolor2 = this.textBox11.BackColor;
                                JalsaDex.Child3.child3.selectcontrol.backangle = System.Convert.ToInt32(this.numericUpDown9.Value);
                                JalsaDex.Child3.child3.selectcontrol.Backcolorstyle = "Gradient";
                            }
                        }
                    }
                    JalsaDex.Child3.child3.selectcontrol.RotationAngle1 = System.Convert.ToInt32(this.numericUpDown10.Value);
                    JalsaDex.Child3.child3.selectcontrol._bordercheck = this.checkBox8.Checked;
                    JalsaDex.Child3.child3.selectcontrol.borderstyle = this.dash(this.comboBox10.Text);
                    JalsaDex.Child3.child3.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    JalsaDex.Child3.child3.selectcontrol.borderwidth = System.Convert.ToInt32(this.numericUpDown11.Value);
                    double size2 = System.Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100.0;
                    double sammsize2 = (double)float.Parse(size2.ToString());
                    bool flag8 = sammsize2 > 0.0;
                    if (flag8)
                    {
                        JalsaDex.Child3.child3.selectcontrol.tfont = new System.Drawing.Font(JalsaDex.Child3.child3.selectcontrol.tfont.FontFamily, (float)((double)JalsaDex.Child3.child3.selectcontrol.tfont.Size * sammsize2), JalsaDex.Child3.child3.selectcontrol.tfont.Style);
                    }
                    this.insertintolist(JalsaDex.Child3.child3.selectcontrol);
                    JalsaDex.Child3.child3.Invalidate();
                }
                bool flag11 = this.panel1.Controls.Contains(JalsaDex.Child4.child4);
                if (flag11)
                {
                    // Same steps for the fourth view; keep this block in step with the other
                    // three.
                    JalsaDex.Child4.child4.selectcontrol.barsource = this.comboBox9.Text;
                    bool flag2 = JalsaDex.Child4.child4.selectcontrol.barsource != "Excel";

                    if (flag2)
                    {
                        JalsaDex.Child4.child4.selectcontrol.bardataset = this.comboBox8.Text;
                    }
                    JalsaDex.Child4.child4.selectcontrol.text = this.textBox5.Text;
                    JalsaDex.Child4.child4.selectcontrol.stringalign = this.comboBox7.Text;
                    JalsaDex.Child4.child4.selectcontrol.txtautochk = this.checkBox3.Checked;
                    JalsaDex.Child4.child4.selectcontrol.txtshrink = this.checkBox2.Checked;
                    JalsaDex.Child4.child4.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    JalsaDex.Child4.child4.selectcontrol.identification = this.textBox30.Text;
                    bool flag12 = this.checkBox2.Checked;
                    if (flag12)
                    {
                        JalsaDex.Child4.child4.selectcontrol.tfont = new System.Drawing.Font(this.fontDialog1.Font.FontFamily, 8f, this.fontDialog1.Font.Style);
                    }
                    else
                    {
                        JalsaDex.Child4.child4.selectcontrol.tfont = this.fontDialog1.Font;
                    }
                    bool checked13 = this.radioButton1.Checked;
                    if (checked13)
                    {
                        JalsaDex.Child4.child4.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        JalsaDex.Child4.child4.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        JalsaDex.Child4.child4.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        JalsaDex.Child4.child4.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        JalsaDex.Child4.child4.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        JalsaDex.Child4.child4.selectcontrol.forangle = System.Convert.ToInt32(this.numericUpDown8.Value);
                        JalsaDex.Child4.child4.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    bool checked14 = this.radioButton3.Checked;
                    if (checked14)
                    {
                        JalsaDex.Child4.child4.selectcontrol.backcolor1 = System.Drawing.Color.Transparent;
                        JalsaDex.Child4.child4.selectcontrol.backcolor2 = System.Drawing.Color.Transparent;
                        JalsaDex.Child4.child4.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else
                    {
                        bool checked15 = this.radioButton4.Checked;
                        if (checked15)
                        {
                            JalsaDex.Child4.child4.selectcontrol.backcolor1 = this.textBox12.BackColor;
                            JalsaDex.Child4.child4.selectcontrol.backcolor2 = this.textBox12.BackColor;
                            JalsaDex.Child4.child4.selectcontrol.Backcolorstyle = "Solid Brush";
                        }
                        else
                        {
                            bool checked16 = this.radioButton5.Checked;
                            if (checked16)
                            {
                                JalsaDex.Child4.child4.selectcontrol.backcolor1 = this.textBox10.BackColor;
                                JalsaDex.Child4.child4.selectcontrol.backcolor2 = this.textBox11.BackColor;
                                JalsaDex.Child4.child4.selectcontrol.backangle = System.Convert.ToInt32(this.numericUpDown9.Value);
                                JalsaDex.Child4.child4.selectcontrol.Backcolorstyle = "Gradient";
                            }
                        }
                    }
                    JalsaDex.Child4.child4.selectcontrol.RotationAngle1 = System.Convert.ToInt32(this.numericUpDown10.Value);
                    JalsaDex.Child4.child4.selectcontrol._bordercheck = this.checkBox8.Checked;
                    JalsaDex.Child4.child4.selectcontrol.borderstyle = this.dash(this.comboBox10.Text);
                    JalsaDex.Child4.child4.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    JalsaDex.Child4.child4.selectcontrol.borderwidth = System.Convert.ToInt32(this.numericUpDown11.Value);
                    double size3 = System.Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100.0;
                    double sammsize3 = (double)float.Parse(size3.ToString());
                    bool flag14 = sammsize3 > 0.0;
                    if (flag14)
                    {
                        JalsaDex.Child4.child4.selectcontrol.tfont = new System.Drawing.Font(JalsaDex.Child4.child4.selectcontrol.tfont.FontFamily, (float)((double)JalsaDex.Child4.child4.selectcontrol.tfont.Size * sammsize3), JalsaDex.Child4.child4.selectcontrol.tfont.Style);
                    }
                    this.insertintolist(JalsaDex.Child4.child4.selectcontrol);
                    JalsaDex.Child4.child4.Invalidate();
                }
                // panel8 is repainted once, after every view present in panel1 has been updated.
                this.panel8.Invalidate();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
