using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Watermark of the side shown in the main window's panel1. One shared instance: the main
    /// window fills it from the side (MainForm toolStripButton4_Click) and resets it (watremark).
    /// </summary>
    public partial class watermarkpro : Form
    {
        public static watermarkpro water = new watermarkpro();

        public watermarkpro()
        {
            InitializeComponent();
            comboBox2.SelectedIndex = 1;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            textBox4.Enabled = checkBox1.Checked;
            button5.Enabled = checkBox1.Checked;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox1.Text = comboBox1.Text;
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textBox2.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox2.BackColor = colorDialog1.Color;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox3.Text = fontDialog1.Font.Name + "," + fontDialog1.Font.Size + "," + fontDialog1.Font.Style;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox4.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// OK: waterfont1 keeps the font as chosen, watermarkfont the same font at the zoom shown
        /// (as ZoomInOut1..4 and savepdf scale it back and forth).
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Font font = fontDialog1.Font;
            float zoom = Convert.ToSingle(MainForm.mainfrm.tZoom.Text.Replace("%", "").Trim()) / 100f;
            Font zoomfont = new Font(font.FontFamily, font.Size * zoom, font.Style);
            int opacity = Convert.ToInt32(numericUpDown1.Value);
            Panel panel1 = MainForm.mainfrm.panel1;
            if (panel1.Controls.Contains(Child1.child))
            {
                Child1.child.watermarkcheck = checkBox1.Checked;
                Child1.child.watermarktext = textBox1.Text;
                Child1.child.watermrkclr = textBox2.BackColor;
                Child1.child.waterfont1 = font;
                Child1.child.watermarkfont = zoomfont;
                Child1.child.watermarkposition = comboBox2.Text;
                Child1.child.watermarkopacity = opacity;
                Child1.child.Invalidate();
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                Child2.child2.watermarkcheck = checkBox1.Checked;
                Child2.child2.watermarktext = textBox1.Text;
                Child2.child2.watermrkclr = textBox2.BackColor;
                Child2.child2.waterfont1 = font;
                Child2.child2.watermarkfont = zoomfont;
                Child2.child2.watermarkposition = comboBox2.Text;
                Child2.child2.watermarkopacity = opacity;
                Child2.child2.Invalidate();
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                Child3.child3.watermarkcheck = checkBox1.Checked;
                Child3.child3.watermarktext = textBox1.Text;
                Child3.child3.watermrkclr = textBox2.BackColor;
                Child3.child3.waterfont1 = font;
                Child3.child3.watermarkfont = zoomfont;
                Child3.child3.watermarkposition = comboBox2.Text;
                Child3.child3.watermarkopacity = opacity;
                Child3.child3.Invalidate();
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                Child4.child4.watermarkcheck = checkBox1.Checked;
                Child4.child4.watermarktext = textBox1.Text;
                Child4.child4.watermrkclr = textBox2.BackColor;
                Child4.child4.waterfont1 = font;
                Child4.child4.watermarkfont = zoomfont;
                Child4.child4.watermarkposition = comboBox2.Text;
                Child4.child4.watermarkopacity = opacity;
                Child4.child4.Invalidate();
            }
        }
    }
}
