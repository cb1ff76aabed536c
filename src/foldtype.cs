using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The fold of a new blank card: front only, half fold or quarter fold, at the side or at the
    /// top. OK sizes the four sides to the blank format and shows the side buttons of the fold.
    /// </summary>
    public partial class foldtype : Form
    {
        public static foldtype foldtypefrm = new foldtype();

        public foldtype()
        {
            InitializeComponent();
            foldtypefrm = this;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = radioButton2.Checked || radioButton3.Checked;
        }

        public Card_Orientation Get_Fold()
        {
            if (radioButton2.Checked)
                return radioButton8.Checked ? Card_Orientation.HalfTop : Card_Orientation.HalfSide;
            if (radioButton3.Checked)
                return radioButton8.Checked ? Card_Orientation.QuaterTop : Card_Orientation.QuaterSide;
            return Card_Orientation.Front;
        }

        /// <summary>
        /// Gives every side the size blankformat left in MainForm.childwd/childht (pixels) and its
        /// millimetres, puts the front side into panel1 and enables the buttons of the fold.
        /// </summary>
        public void Apply_Fold()
        {
            MainForm m = MainForm.mainfrm;
            Card_Orientation fold = Get_Fold();
            float w = (float)blankformat.blankfrm.numericUpDown1.Value;
            float h = (float)blankformat.blankfrm.numericUpDown2.Value;
            Size px = new Size(m.childwd, m.childht);

            Child1.child.cardside = fold.ToString();
            // A new card starts at 100 %, as newdocument1 sets the zoom box.
            foreach (CardSide side in new CardSide[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
            {
                side.zoomper = 1;
                side.Size = px;
                side.width = px.Width;
                side.height = px.Height;
                side.wd = side.wd1 = w;
                side.ht = side.ht1 = h;
            }

            m.orignlht = Child1.child.ht;
            m.orignlwd = Child1.child.wd;

            m.panel1.Controls.Remove(Child1.child);
            m.panel1.Controls.Remove(Child2.child2);
            m.panel1.Controls.Remove(Child3.child3);
            m.panel1.Controls.Remove(Child4.child4);
            m.panel1.Visible = true;
            m.panel1.Controls.Add(Child1.child);

            bool half = fold != Card_Orientation.Front;
            bool quater = fold == Card_Orientation.QuaterSide || fold == Card_Orientation.QuaterTop;
            m.toolStripButton64.Enabled = true;
            m.toolStripButton65.Enabled = quater;
            m.toolStripButton66.Enabled = quater;
            m.toolStripButton67.Enabled = half;
            m.toolStripButton64.Visible = true;
            m.toolStripButton65.Visible = quater;
            m.toolStripButton66.Visible = quater;
            m.toolStripButton67.Visible = half;
            m.frontToolStripMenuItem.Enabled = true;
            m.insideLeftToolStripMenuItem.Enabled = quater;
            m.insideRightToolStripMenuItem.Enabled = quater;
            m.backToolStripMenuItem.Enabled = half;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Apply_Fold();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
