/*
 * Lets the user set the card's width and height in two numeric boxes, optionally filled from the
 * printer's paper size. On OK it checks both values against the main window's card limits before
 * passing them on as whole numbers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Changes the size of the card in the main window, in millimetres, typed or taken from a
    /// printer's paper; MainForm.Change_Size does the resizing and records deciwidth/deciheight.
    /// </summary>
    public partial class labelnamesize : Form
    {
        /// <summary>
        /// Each constructor call overwrites this, so it refers to the most recently built instance;
        /// the static initializer builds the first one.
        /// </summary>
        public static labelnamesize lblsizefrm = new labelnamesize();
        public decimal deciwidth = 100;
        public decimal deciheight = 80;

        public labelnamesize()
        {
            InitializeComponent();
            lblsizefrm = this;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SizeF size = GetSize.Get_Printer_Size(this);
            // A zero or negative width or height leaves both boxes unchanged.
            if (size.Width > 0 && size.Height > 0)
            {
                // The value is rounded, then clamped, because setting a NumericUpDown value
                // outside Minimum..Maximum throws; for example 297.4 rounds to 297 and becomes 200
                // if the maximum is 200.
                numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, (decimal)Math.Round(size.Width)));
                numericUpDown2.Value = Math.Max(numericUpDown2.Minimum, Math.Min(numericUpDown2.Maximum, (decimal)Math.Round(size.Height)));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MainForm m = MainForm.mainfrm;
            // If either side is over its limit, the message is shown and the dialog stays open
            // with no size applied.
            if ((float)numericUpDown1.Value > m.MyCard_Width_Limit || (float)numericUpDown2.Value > m.MyCard_Height_Limit)
            {
                m.Show_CardLimit_Message();
                return;
            }
            // Convert.ToInt32 rounds a decimal half to even, so 80.5 becomes 80 and 81.5 becomes
            // 82.
            m.Change_Size(Convert.ToInt32(numericUpDown1.Value), Convert.ToInt32(numericUpDown2.Value));
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
