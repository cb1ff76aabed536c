using System;
using System.Windows.Forms;
using JalsaDex.Properties;

namespace JalsaDex
{
    /// <summary>
    /// SMTP settings for Mail (MainForm.Mail_Cnfgr, one instance per run): host, port, user,
    /// sender and SSL are saved as user settings; the password is kept for this run only.
    /// </summary>
    public partial class Mail_Configuration : Form
    {
        public string Password = "";

        public Mail_Configuration()
        {
            InitializeComponent();
        }

        // The one instance is shown again and again: it is filled from the settings each time.
        private void Mail_Configuration_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            textBox1.Text = Settings.Default.Mail_Host;
            numericUpDown1.Value = Settings.Default.Mail_Port;
            textBox2.Text = Settings.Default.Mail_User;
            textBox3.Text = Password;
            textBox4.Text = Settings.Default.Mail_Sender;
            checkBox1.Checked = Settings.Default.Mail_SSL;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Settings.Default.Mail_Host = textBox1.Text.Trim();
            Settings.Default.Mail_Port = Convert.ToInt32(numericUpDown1.Value);
            Settings.Default.Mail_User = textBox2.Text.Trim();
            Settings.Default.Mail_Sender = textBox4.Text.Trim();
            Settings.Default.Mail_SSL = checkBox1.Checked;
            Settings.Default.Save();
            Password = textBox3.Text;
        }
    }
}
