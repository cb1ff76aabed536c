/*
 * Shows preset messages; picking one copies it into an editable box. On OK the text goes to the
 * main window either through rettemp or through its textBox5, depending on rettempstatus.
 * Get_Selected_Control finds the selected element on the side the main window has active, and the
 * textBox5 route runs only when that element is a TextLabel. The dialog closes only when
 * Put_Message succeeds; an exception's message is shown instead of closing.
 */
using System;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// A list of ready messages. The chosen one goes into the selected text element through the
    /// main window's text box: appended by MainForm.rettemp (rettempstatus) or in place of its
    /// text (msgflag).
    /// </summary>
    public partial class messagetemplate : Form
    {
        /// <summary>
        /// The constructor does not reassign this field, so it stays the instance made by the
        /// static initializer.
        /// </summary>
        public static messagetemplate mesgfrm = new messagetemplate();
        public bool msgflag = false;
        public bool rettempstatus = false;
        public bool textfturestatus = false;

        public messagetemplate()
        {
            InitializeComponent();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the box unchanged, and the user may edit the copied text
            // before OK.
            if (listBox1.SelectedItem != null)
            {
                textBox1.Text = listBox1.SelectedItem.ToString();
            }
        }

        private UserControl2 Get_Selected_Control()
        {
            // Inner_Left, Inner_Right and Back map to Child2, Child3 and Child4; any other side
            // value falls back to Child1.
            Export_Side side = MainForm.mainfrm.MyActiveSide;
            if (side == Export_Side.Inner_Left)
                return Child2.child2.selectcontrol;
            if (side == Export_Side.Inner_Right)
                return Child3.child3.selectcontrol;
            if (side == Export_Side.Back)
                return Child4.child4.selectcontrol;
            return Child1.child.selectcontrol;
        }

        /// <summary>
        /// Puts the message into the selected text element; false when none is selected.
        /// </summary>
        public bool Put_Message()
        {
            // Empty or whitespace-only text returns false without a message, so OK appears to do
            // nothing.
            if (textBox1.Text.Trim().Length == 0)
            {
                return false;
            }
            // This route skips the TextLabel check and passes the whole text box to rettemp.
            if (rettempstatus)
            {
                MainForm.mainfrm.rettemp(textBox1);
                return true;
            }
            if (!(Get_Selected_Control() is TextLabel))
            {
                MessageBox.Show(this, "Please select a text element first.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The message replaces textBox5's entire text.
            MainForm.mainfrm.textBox5.Text = textBox1.Text;
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Put_Message())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // A period is appended to the exception's message, and the dialog stays open.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
