using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Card width and height in millimetres for a new blank card.
    /// </summary>
    public partial class blankformat : Form
    {
        public static blankformat blankfrm = new blankformat();

        public blankformat()
        {
            InitializeComponent();
            blankfrm = this;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                numericUpDown1.Value = 105;
                numericUpDown2.Value = 148;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                numericUpDown1.Value = 148;
                numericUpDown2.Value = 210;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            groupBox4.Enabled = radioButton3.Checked;
        }

        /// <summary>
        /// Refuses a size past the card limit; otherwise hands the size to the main window.
        /// </summary>
        public bool Apply_Size()
        {
            MainForm m = MainForm.mainfrm;
            if ((float)numericUpDown1.Value > m.MyCard_Width_Limit || (float)numericUpDown2.Value > m.MyCard_Height_Limit)
            {
                m.Show_CardLimit_Message();
                return false;
            }
            // size1 takes the height first and the width second.
            m.size1(numericUpDown2.Value, numericUpDown1.Value);
            m.childhtwd((int)m.width1, (int)m.height2);
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Apply_Size())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
