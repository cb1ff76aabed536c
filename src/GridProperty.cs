using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Grid colour and size of the side shown in the main window's panel1. One shared instance:
    /// the main window fills textBox1 (colour swatch) and numericUpDown1 (size) before ShowDialog.
    /// </summary>
    public partial class GridProperty : Form
    {
        public static GridProperty grid = new GridProperty();

        public GridProperty()
        {
            InitializeComponent();
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textBox1.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.BackColor = colorDialog1.Color;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            foreach (Control c in MainForm.mainfrm.panel1.Controls)
            {
                CardSide side = c as CardSide;
                if (side != null)
                {
                    side.gridcolor = textBox1.BackColor;
                    side.gridsize = Convert.ToInt32(numericUpDown1.Value);
                    side.Invalidate();
                }
            }
        }
    }
}
