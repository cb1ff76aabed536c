using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Help window (Help menu): how the main tasks are done; button1 opens the help file beside
    /// the program through MyFunctions.Show_HelpFile.
    /// </summary>
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MyFunctions.Show_HelpFile(this);
        }
    }
}
