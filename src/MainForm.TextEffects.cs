/*
 * Event handlers for the text and shape effect panels of MainForm. Most handlers first test
 * effectchngeflag and then call textproperty to push the panel's settings onward. Colour buttons
 * store the chosen colour as a text box's BackColor before calling textproperty. texteffect
 * applies txtsize to the selected control of each child page currently hosted in panel1 and
 * repaints it. toolfunction works the other way: it loads a UserControl2's properties into the
 * tool panel with effectchngeflag cleared, so its own assignments to check boxes, radio buttons
 * and numeric boxes do not fire textproperty, and it sets the flag back at the end.
 */
using JalsaDex.Controls;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        //Text property
        public void texteffect()
        {
            // Each of the four child pages is tested on its own, so any mix of pages that are in
            // panel1 gets txtsize and a repaint. Pages not in panel1 are skipped. Invalidate comes
            // after txtsize so the repaint shows the new size.
            if (panel1.Controls.Contains(Child1.child))
            {
                txtsize(Child1.child.selectcontrol);
                Child1.child.Invalidate();
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                txtsize(Child2.child2.selectcontrol);
                Child2.child2.Invalidate();
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                txtsize(Child3.child3.selectcontrol);
                Child3.child3.Invalidate();
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                txtsize(Child4.child4.selectcontrol);
                Child4.child4.Invalidate();
            }
        }
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            // The flag gates the update. While it is true, typing here also disables undo, redo
            // and the control cut, copy and paste commands before textproperty runs.
            if (this.effectchngeflag)
            {               
                undo.Enabled = false;
                Redo.Enabled = false;
                CutControl.Enabled = false;
                CopyControl.Enabled = false;
                PasteControl.Enabled = false;
                textproperty();
            }
        }
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag)
            {
                // checkBox3 and checkBox2 act as a pair. Checking checkBox3 removes the font
                // dialog size limit (0 means no limit) and unchecks checkBox2. If checkBox2 was
                // checked, its own handler then runs at once, clears the limit again and calls
                // textproperty, so textproperty can run twice for one click.
                if (checkBox3.Checked)
                {
                    fontDialog1.MaxSize = 0;
                    fontDialog1.MinSize = 0;
                    checkBox2.Checked = false;
                    this.texteffect();
                }
                // This branch is reached only when checkBox3 is being unchecked while checkBox2
                // stays checked. Because the code above has already cleared checkBox2 whenever
                // checkBox3 is checked, the 8-point limit is restored here.
                if (checkBox2.Checked)
                {
                    fontDialog1.MaxSize = 8;
                    fontDialog1.MinSize = 8;
                    checkBox3.Checked = false;
                }
                textproperty();
            }
            // Check_Text_Condition runs whether or not effectchngeflag is set.
            Check_Text_Condition();
        }
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag)
            {
                if (checkBox2.Checked)
                {
                    // Setting both MinSize and MaxSize to 8 restricts fontDialog1 to 8-point
                    // sizes. Unchecking checkBox3 re-enters its handler, which sees checkBox2
                    // checked and pins the same limit.
                    checkBox3.Checked = false;
                    fontDialog1.MaxSize = 8;
                    fontDialog1.MinSize = 8;
                    this.texteffect();

                }
                else
                {
                    // Setting MaxSize and MinSize to 0 removes the size limit from fontDialog1.
                    fontDialog1.MaxSize = 0;
                    fontDialog1.MinSize = 0;
                    checkBox2.Checked = false;
                }
                textproperty();
            }
            Check_Text_Condition();
        }
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag)
            {
                textproperty();
            }
        }
        private void button16_Click(object sender, EventArgs e)
        {
            // These colour handlers do not test effectchngeflag. A new dialog is created for each
            // click and disposed afterwards. On Cancel, neither the text box colour nor
            // textproperty is touched.
            ColorDialog cold = new ColorDialog();
            DialogResult clrds = cold.ShowDialog();
            if (clrds == DialogResult.OK)
            {
                textBox9.BackColor = cold.Color;
                this.textproperty();
            }
            cold.Dispose();
        }
        private void button15_Click(object sender, EventArgs e)
        {
            ColorDialog cold = new ColorDialog();
            DialogResult clrds = cold.ShowDialog();
            if (clrds == DialogResult.OK)
            {
                textBox7.BackColor = cold.Color;
                this.textproperty();
            }
            cold.Dispose();
        }
        private void button14_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                textBox8.BackColor = colorDialog1.Color;
                this.textproperty();
            }
            colorDialog1.Dispose();
        }
        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag)
            {
                this.textproperty();
            }
        }
        private void button19_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                textBox12.BackColor = colorDialog1.Color;
                this.textproperty();
            }
            colorDialog1.Dispose();
        }
        private void button17_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                textBox10.BackColor = colorDialog1.Color;
                this.textproperty();
            }
            colorDialog1.Dispose();
        }
        private void button18_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                textBox11.BackColor = colorDialog1.Color;
                this.textproperty();
            }
            colorDialog1.Dispose();
        }
        private void numericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag)
            {
                this.textproperty();
            }
        }
        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                // textproperty runs even when the dialog is cancelled. Any exception from the
                // dialog or from textproperty ends in the same message box.
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.textBox6.Clear();
                    // textBox6 gets "Name,Style,Size", for example "Arial,Bold,12".
                    // FontStyle.ToString joins combined flags with ", ", so Bold plus Italic gives
                    // "Arial,Bold, Italic,12", and the text has more than three comma-separated
                    // parts.
                    this.textBox6.Text = fontDialog1.Font.Name.ToString() + "," + fontDialog1.Font.Style.ToString() + "," + fontDialog1.Font.Size.ToString();
                }
                this.textproperty();
            }
            catch (Exception)
            {
                MessageBox.Show("Font not supported", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag)
            {
                // The three dependent controls are enabled or disabled together with checkBox8.
                // textproperty is called before their enabled state changes in both branches.
                if (checkBox8.Checked)
                {
                    this.textproperty();
                    comboBox10.Enabled = true;
                    button20.Enabled = true;
                    numericUpDown11.Enabled = true;
                }
                else
                {
                    this.textproperty();
                    comboBox10.Enabled = false;
                    button20.Enabled = false;
                    numericUpDown11.Enabled = false;
                }
            }
        }
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag)
            {
                textproperty();
            }
        }
        private void button20_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                textBox13.BackColor = colorDialog1.Color;
                this.textproperty();
            }
            colorDialog1.Dispose();
        }
        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag == true)
            {
                textproperty();
            }
        }
        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag == true)
            {
                textproperty();
            }
        }
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag == true)
            {
                // Works as a pair with radioButton1_CheckedChanged. With radioButton2 checked,
                // panel13 is enabled and textBox9's colour is reset to white. Otherwise panel14 is
                // enabled and textBox7 and textBox8 are reset. The colour boxes of whichever side
                // is switched off always go back to white.
                if (radioButton2.Checked)
                {
                    panel14.Enabled = false;
                    panel13.Enabled = true;
                    textBox9.BackColor = System.Drawing.Color.White;
                    textproperty();
                }
                else
                {
                    panel13.Enabled = false;
                    panel14.Enabled = true;
                    textBox7.BackColor = Color.White;
                    textBox8.BackColor = Color.White;
                    textproperty();
                }
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag == true)
            {
                // radioButton3, radioButton4 and radioButton5 choose among none, panel16 and
                // panel15. Their handlers do not test Checked, so each one runs on both check and
                // uncheck. This choice disables both panels and resets all three colour boxes to
                // white.
                panel16.Enabled = false;
                panel15.Enabled = false;
                textBox12.BackColor = System.Drawing.Color.White;
                textBox10.BackColor = System.Drawing.Color.White;
                textBox11.BackColor = System.Drawing.Color.White;
                textproperty();
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag == true)
            {
                // Enables panel16, keeps textBox12's colour, and resets textBox10 and textBox11 to
                // white.
                panel16.Enabled = true;
                panel15.Enabled = false;
                textBox10.BackColor = System.Drawing.Color.White;
                textBox11.BackColor = System.Drawing.Color.White;
                textproperty();
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag == true)
            {
                // Enables panel15, keeps the textBox10 and textBox11 colours, and resets textBox12
                // to white.
                panel16.Enabled = false;
                panel15.Enabled = true;
                textBox12.BackColor = System.Drawing.Color.White;
                textproperty();
            }
        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.effectchngeflag == true)
            {
                // Gives the same end state as radioButton2_CheckedChanged. If both buttons switch
                // together, the two handlers agree on which panel is enabled, and textproperty
                // runs once in each.
                if (radioButton1.Checked)
                {
                    panel13.Enabled = false;
                    panel14.Enabled = true;
                    textBox7.BackColor = Color.White;
                    textBox8.BackColor = Color.White;
                    textproperty();
                }
                else
                {
                    panel14.Enabled = false;
                    panel13.Enabled = true;
                    textBox9.BackColor = System.Drawing.Color.White;
                    textproperty();
                }
            }
        }
        private void textBox21_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over textBox21 disables the undo, redo and control clipboard commands, as
            // typing in textBox5 does.
            undo.Enabled = false;
            Redo.Enabled = false;
            CutControl.Enabled = false;
            CopyControl.Enabled = false;
            PasteControl.Enabled = false; 
        }
        private void textBox21_MouseLeave(object sender, EventArgs e)
        {
        }
        private void textBox21_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox cu = (TextBox)sender;
            // Ctrl+A is handled here and marked Handled, so the whole text of the sending box is
            // selected and the key goes no further.
            if (e.Control && e.KeyCode == Keys.A)
            {
                cu.SelectAll();
                e.Handled = true;
                cu.Focus();
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                // A text copy or cut in this box disables the control paste items on the form and
                // on Child1.child, and drops copypastecontrol. After that, no stored control is
                // left to paste.
                pastecon.Enabled = false;
                PasteControl.Enabled = false;
                Child1.child.Paste.Enabled = false;
                Child1.child.pastetoolStripMenuItem1.Enabled = false;
                copypastecontrol = null;

            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                pastecon.Enabled = false;
                PasteControl.Enabled = false;
                Child1.child.Paste.Enabled = false;
                Child1.child.pastetoolStripMenuItem1.Enabled = false;
                copypastecontrol = null;
            }
        }

        public void toolfunction(UserControl2 con)
        {
            // The flag stays false until the last line, so the handlers above ignore the control
            // changes made here. If any assignment below throws, the flag is not restored and
            // those handlers keep ignoring changes. The size limit is cleared on each load,
            // whatever checkBox2 had set.
            effectchngeflag = false; 
            fontDialog1.MaxSize = 0;
            fontDialog1.MinSize = 0;
            numericUpDown12.Value = (decimal)con.gradientrotate;
            // hatchstyle is compared as an exact string against five values. For any other value
            // the radio buttons and panels are left as they were. Each matching branch enables
            // only its own panel and resets the colour boxes of the other modes to white.
            if (con.hatchstyle == "None")
            {
                radioButton8.Checked = true;
                textBox19.BackColor = Color.White;
                textBox17.BackColor = Color.White;
                textBox18.BackColor = Color.White;
                textBox15.BackColor = Color.White;
                textBox16.BackColor = Color.White;
                panel20.Enabled = false;
                panel19.Enabled = false;
                panel18.Enabled = false;
                panel17.Enabled = false;
                this.transparencytrackBar1.Enabled = true;
                textBox14.Clear();
            }
            if (con.hatchstyle == "Fill Color :")
            {
                radioButton9.Checked = true;
                panel20.Enabled = true;
                panel19.Enabled = false;
                panel18.Enabled = false;
                panel17.Enabled = false;
                textBox17.BackColor = Color.White;
                textBox18.BackColor = Color.White;
                textBox15.BackColor = Color.White;
                textBox16.BackColor = Color.White;
                textBox19.BackColor = con.color1;
                transparencytrackBar1.Enabled = true;
                textBox14.Clear();
            }
            if (con.hatchstyle == "Fill Gradient :")
            {
                radioButton10.Checked = true;
                panel20.Enabled = false;
                panel19.Enabled = true;
                panel18.Enabled = false;
                panel17.Enabled = false;
                textBox19.BackColor = Color.White;
                textBox15.BackColor = Color.White;
                textBox16.BackColor = Color.White;
                textBox17.BackColor = con.color1;
                textBox18.BackColor = con.color2;
                numericUpDown12.Value = (decimal)con.gradientrotate;
                transparencytrackBar1.Enabled = true;
                textBox14.Clear();
            }
            if (con.hatchstyle == "Fill Style :")
            {
                radioButton7.Checked = true;
                panel20.Enabled = false;
                panel19.Enabled = false;
                panel18.Enabled = true;
                panel17.Enabled = false;
                textBox19.BackColor = Color.White;
                textBox17.BackColor = Color.White;
                textBox18.BackColor = Color.White;
                textBox15.BackColor = con.color1;
                textBox16.BackColor = con.color2;
                comboBox11.Text = con.Hatch.ToString();
                transparencytrackBar1.Enabled = true;
                textBox14.Clear();
            }
            // Image mode disables the transparency track bar and shows imgpath in textBox14. The
            // other four modes clear textBox14.
            if (con.hatchstyle == "Image :")
            {
                transparencytrackBar1.Enabled = false;
                panel20.Enabled = false;
                panel19.Enabled = false;
                panel18.Enabled = false;
                panel17.Enabled = true;
                radioButton6.Checked = true;
                textBox19.BackColor = Color.White;
                textBox17.BackColor = Color.White;
                textBox18.BackColor = Color.White;
                textBox15.BackColor = Color.White;
                textBox16.BackColor = Color.White;
                textBox14.Text = con.imgpath;
            }
            if (con.Name == "wordart")
            {
                // Math.Max keeps the shown width at least 1: a _borderwidth of 0 shows as 1.
                // NumericUpDown.Value throws if the value falls outside the control's
                // Minimum..Maximum.
                this.numericUpDown13.Value = Math.Max(1, Convert.ToDecimal(con._borderwidth));
                textBox21.Text = con.Wordtext;
                checkBox10.Checked = con.txtautochk;
                groupBox13.Enabled = true;
            }
            else
            {
                this.numericUpDown14.Value = Math.Max(1, Convert.ToDecimal(con._borderwidth));
                textBox21.Text = "";
                groupBox13.Enabled = false;
            }
            if (con.Name == "Arc")
            {
                groupBox14.Visible = true;
                // The arc angles are loaded only for controls named "Arc". groupBox14 and
                // groupBox15 share the position (4, 195), and no name matches both branches, so at
                // most one of them is visible.
                numericUpDown17.Value = Convert.ToDecimal(con.arcstartangle);
                numericUpDown16.Value = Convert.ToDecimal(con.arcsweepangle);
                groupBox14.Location = new Point(4, 195);
                groupBox14.Size = new Size(230, 115);
            }
            else
            {
                groupBox14.Visible = false;
            }
            if (con.Name == "Wingdingsfont")
            {
                // Wingdingsfont shares numericUpDown13 with wordart, but here _borderwidth is
                // assigned without the lower bound of 1. For every other name, including wordart,
                // numericUpDown14 is set below, again without the bound.
                this.numericUpDown13.Value = Convert.ToDecimal(con._borderwidth);
                this.checkBox11.Checked = con.shadowcheck;
                this.numericUpDown19.Value = Convert.ToDecimal(con.shdwangle1);
                this.numericUpDown18.Value = Convert.ToDecimal(con.shdwangle2);
                this.textBox22.BackColor = con.shdwcolr;
                groupBox15.Visible = true;
                groupBox15.Location = new Point(4, 195);
                groupBox15.Size = new Size(230, 155);
            }
            else
            {
                numericUpDown14.Value = Convert.ToDecimal(con._borderwidth);
                groupBox15.Visible = false;
            }
            // Only one of the two width boxes is visible. Wingdingsfont and wordart show
            // numericUpDown13, and all other controls show numericUpDown14.
            if (con.Name == "Wingdingsfont" || con.Name == "wordart")
            {
                numericUpDown13.Visible = true;
                numericUpDown14.Visible = false;
            }
            else
            {
                numericUpDown13.Visible = false;
                numericUpDown14.Visible = true;
            }
            checkBox9.Checked = con.toolbordercheck;
            this.textBox20.BackColor = con._color;
            this.comboBox16.Text = con._stringalign;
            comboBox12.Text = con.Dashstyle.ToString();


            // TrackBar.Value throws if transparency lies outside the track bar's Minimum..Maximum
            // range.
            transparencytrackBar1.Value = con.transparency;
            this.numericUpDown15.Value = Convert.ToDecimal(con._rotateangle);


            // Font is a reference type, so duptxtfont, duptxtfont1 and fontDialog1.Font all end up
            // pointing at the same Font object as tfont.
            con.duptxtfont = con.tfont;
            con.duptxtfont1 = con.tfont;
            fontDialog1.Font = con.duptxtfont;
            // Restoring the flag last lets later user edits reach textproperty again.
            effectchngeflag = true;
        }      
    }
}
