/*
 * A user control drawn with a transparent background: the constructor turns on transparent
 * painting, and the CreateParams override changes the window styles used when its handle is
 * created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalsaDex.Controls;
using JalsaDex;

namespace JalsaDex
{
    public partial class Arc : UserControl2
    {
        public Arc()
        {
            InitializeComponent();
            // Must come before the BackColor assignment, because setting Color.Transparent throws
            // unless this style is on; Opaque skips background painting.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Opaque, true);
            BackColor = Color.Transparent;
        }

        private void Arc_Load(object sender, EventArgs e)
        {
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // WinForms reads this when creating the window handle, so the altered styles apply
                // to every handle created.
                CreateParams cp = base.CreateParams;
                cp.Style &= ~0x2000000;  // Turn off WS_CLIPCHILDREN
                cp.ExStyle |= 0x20;
                return cp;
            }
        }


    }
}
