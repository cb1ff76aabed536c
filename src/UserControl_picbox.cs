/*
 * A transparent user control kept in the static field picbox. It sets up transparent painting and
 * changes its window styles in the same way as Arc.
 */
using System.Drawing;
using System.Windows.Forms;

using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class UserControl_picbox : UserControl2
    {
        public static UserControl_picbox picbox = new UserControl_picbox();
        public UserControl_picbox()
        {
            // The static field initializer also calls this constructor, so picbox always ends up
            // pointing at the most recently constructed UserControl_picbox.
            picbox = this;   

            InitializeComponent();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Opaque, true);
            BackColor = Color.Transparent;


        }
        /// <summary>
        /// Clears clipping of child windows and sets an extended style bit each time a handle is
        /// created.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~0x2000000;  // Turn off WS_CLIPCHILDREN
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

    }
}
