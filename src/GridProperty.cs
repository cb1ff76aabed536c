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
            Panel panel1 = MainForm.mainfrm.panel1;
            if (panel1.Controls.Contains(Child1.child))
            {
                Child1.child.gridcolor = textBox1.BackColor;
                Child1.child.gridsize = Convert.ToInt32(numericUpDown1.Value);
                Child1.child.Invalidate();
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                Child2.child2.gridcolor = textBox1.BackColor;
                Child2.child2.gridsize = Convert.ToInt32(numericUpDown1.Value);
                Child2.child2.Invalidate();
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                Child3.child3.gridcolor = textBox1.BackColor;
                Child3.child3.gridsize = Convert.ToInt32(numericUpDown1.Value);
                Child3.child3.Invalidate();
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                Child4.child4.gridcolor = textBox1.BackColor;
                Child4.child4.gridsize = Convert.ToInt32(numericUpDown1.Value);
                Child4.child4.Invalidate();
            }
        }
    }
}
