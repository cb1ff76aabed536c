/*
 * A transparent user control whose static field pie points at an instance, painted and styled the
 * same way as Arc.
 */
using System.Drawing;
using System.Windows.Forms;


namespace JalsaDex.Controls
{
    public partial class Pieshape : UserControl2
    {
       
        public static Pieshape pie = new Pieshape();
        public Pieshape()
        {
            // The static initializer runs this constructor too, so pie first holds that instance,
            // and after that the newest Pieshape built.
            pie = this;

            InitializeComponent();
            // Both styles are set before BackColor, since a transparent back colour is rejected
            // without SupportsTransparentBackColor.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Opaque, true);
            BackColor = Color.Transparent;
        }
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
