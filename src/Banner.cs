using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Splash window shown while the main window starts (Program.Main); MainForm_Shown closes it.
    /// </summary>
    public partial class Banner : Form
    {
        public Banner()
        {
            InitializeComponent();
            label1.Text = Application.ProductName;
        }
    }
}
