/*
 * Scales two decimal inputs by one fixed factor into the form's width and height fields, keeping
 * double and rounded integer copies, and exposes the status2 flag as cutstatus.
 */
using JalsaDex;
using System;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        public bool cutstatus
        {
            get
            {
                return this.status2;
            }
            set
            {
                this.status2 = value;
            }
        }

        public void size1(decimal d1, decimal d2)
        {
            try
            {
                // The second argument drives width and the first drives height; for example, d2 =
                // 10 gives width 37.7.
                this.width = Convert.ToDouble(d2) * 3.7699999809265137;
                this.height = Convert.ToDouble(d1) * 3.7699999809265137;
                // Convert.ToInt32 rounds to the nearest integer, so 37.7 becomes 38; values
                // outside the int range throw and are reported below.
                this.width1 = Convert.ToInt32(this.width);
                this.height2 = Convert.ToInt32(this.height);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
