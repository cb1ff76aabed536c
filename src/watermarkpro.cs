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
            foreach (Control c in MainForm.mainfrm.panel1.Controls)
            {
                CardSide side = c as CardSide;
                if (side == null)
                {
                    continue;
                }
                side.watermarkcheck = checkBox1.Checked;
                side.watermarktext = textBox1.Text;
                side.watermrkclr = textBox2.BackColor;
                side.waterfont1 = font;
                side.watermarkfont = zoomfont;
                side.watermarkposition = comboBox2.Text;
                side.watermarkopacity = Convert.ToInt32(numericUpDown1.Value);
                if (textBox4.Text != "")
                {
                    side.watermarkpath = textBox4.Text;
                    side.watermarkimage = Image.FromFile(textBox4.Text);
                }
                side.Invalidate();
            }
        }
    }
}
