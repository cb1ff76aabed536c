using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// About box (Help menu): program name, version and edition.
    /// </summary>
    public partial class AboutUs : Form
    {
        public AboutUs()
        {
            InitializeComponent();
        }

        private void AboutUs_Load(object sender, EventArgs e)
        {
            label1.Text = Application.ProductName;
            label2.Text = "Version " + Application.ProductVersion;
            label3.Text = MainForm.Demo ? "Demo Edition" : "";
        }
    }
}
