using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Card property window (MainForm.Show_MyCard_Property_Window): the card's shape and size, as
    /// the sides keep them (Child1 gtshpe, wd, ht in mm), and the border of the side shown, as the
    /// background panel keeps it. OK hands them to changeshape, Change_Size and backgroundeffects.
    /// </summary>
    public partial class Property : Form
    {
        public Property()
        {
            InitializeComponent();
        }

        private void Property_Load(object sender, EventArgs e)
        {
            MainForm m = MainForm.mainfrm;
            comboBox1.Text = Child1.child.gtshpe;
            numericUpDown1.Maximum = Convert.ToDecimal(m.MyCard_Width_Limit);
            numericUpDown2.Maximum = Convert.ToDecimal(m.MyCard_Height_Limit);
            numericUpDown1.Value = Convert.ToDecimal(Child1.child.wd);
            numericUpDown2.Value = Convert.ToDecimal(Child1.child.ht);
            checkBox1.Checked = m.checkBox12.Checked;
            textBox1.BackColor = m.textBox29.BackColor;
            numericUpDown3.Minimum = m.numericUpDown21.Minimum;
            numericUpDown3.Maximum = m.numericUpDown21.Maximum;
            numericUpDown3.DecimalPlaces = m.numericUpDown21.DecimalPlaces;
            numericUpDown3.Value = m.numericUpDown21.Value;
            comboBox2.Text = m.comboBox15.Text;
        }

        /// <summary>
        /// The two disc shapes have a fixed size (changeshape sets it).
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = comboBox1.Text != "Standard Size (120 * 120)" && comboBox1.Text != "Mini Size (80 * 80)";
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
            MainForm m = MainForm.mainfrm;
            m.checkBox12.Checked = checkBox1.Checked;
            m.textBox29.BackColor = textBox1.BackColor;
            m.numericUpDown21.Value = numericUpDown3.Value;
            m.comboBox15.Text = comboBox2.Text;
            m.backgroundeffects();
            if (comboBox1.Text != Child1.child.gtshpe)
            {
                m.changeshape(comboBox1.Text);
            }
            if (groupBox2.Enabled && (numericUpDown1.Value != Convert.ToDecimal(Child1.child.wd) || numericUpDown2.Value != Convert.ToDecimal(Child1.child.ht)))
            {
                m.Change_Size(Convert.ToInt32(numericUpDown1.Value), Convert.ToInt32(numericUpDown2.Value));
            }
        }
    }
}
