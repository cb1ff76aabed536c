using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The barcode editor (panel30) and the pen editor (panel31) show while label6 names them;
        /// every other editor puts its own title there.
        /// </summary>
        private void label6_TextChanged(object sender, EventArgs e)
        {
            panel30.Visible = label6.Text == "Barcode Property";
            panel31.Visible = label6.Text == "Signature Property";
        }

        /// <summary>The label font the barcode editor applies, shown as "name,style,size".</summary>
        internal void barfont(Font font)
        {
            fontDialog1.Font = font;
            textBox35.Text = font.Name + "," + font.Style + "," + font.Size;
        }

        private void button40_Click(object sender, EventArgs e)
        {
            fontDialog1.MinSize = fontDialog1.MaxSize = 0;
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
                barfont(fontDialog1.Font);
        }

        // The "..." beside a colour swatch of the two editors: the colour chosen fills the swatch.
        private void pickcolour(TextBox swatch)
        {
            ColorDialog cold = new ColorDialog();
            cold.Color = swatch.BackColor;
            if (cold.ShowDialog(this) == DialogResult.OK)
                swatch.BackColor = cold.Color;
            cold.Dispose();
        }

        private void button41_Click(object sender, EventArgs e)
        {
            pickcolour(textBox36);
        }

        private void button42_Click(object sender, EventArgs e)
        {
            pickcolour(textBox37);
        }

        private void button44_Click(object sender, EventArgs e)
        {
            pickcolour(textBox38);
        }

        private void button43_Click(object sender, EventArgs e)
        {
            shownside().barcodeapply();
        }

        private void textBox38_BackColorChanged(object sender, EventArgs e)
        {
            shownside().CurrentColour = textBox38.BackColor;
        }

        private void numericUpDown24_ValueChanged(object sender, EventArgs e)
        {
            shownside().ShapeNum = (int)numericUpDown24.Value;
        }

        private void numericUpDown25_ValueChanged(object sender, EventArgs e)
        {
            shownside().eraserwidth = (int)numericUpDown25.Value;
        }
    }
}
