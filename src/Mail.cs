/*
 * A modal send dialog that mails a picture of the card. Mail_Load fills comboBox1 with the sides
 * the card's orientation has. The Send button checks the settings and the receiver, then draws the
 * chosen side through MyGetSet.GET_IMAGE. The picture is saved as PNG into a memory stream and
 * mailed as Card.png over SMTP. Host, port, sender, user and SSL come from the saved user
 * settings, and the password from MainForm's Mail_Configuration instance. The caller must set
 * MySide1..4 and Mycard_orentation before the form loads, because Mail_Load reads the orientation.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using JalsaDex.Properties;

namespace JalsaDex
{
    /// <summary>
    /// Sends the card's picture (the normalized copies of the four sides, drawn by
    /// MyGetSet.GET_IMAGE) as a PNG attachment through the SMTP settings of Mail_Configuration.
    /// The demo edition never opens it (MainForm.sendmail).
    /// </summary>
    public partial class Mail : Form
    {
        public Child1 MySide1;
        public Child2 MySide2;
        public Child3 MySide3;
        public Child4 MySide4;
        public Card_Orientation Mycard_orentation;
        private MainForm _Main;

        public Mail(MainForm main)
        {
            _Main = main;
            InitializeComponent();
        }

        private void Mail_Load(object sender, EventArgs e)
        {
            // Front offers only Front. The two half folds offer All, Front and Back. Any other
            // orientation offers All and the four sides.
            if (Mycard_orentation == Card_Orientation.Front)
            {
                comboBox1.Items.Add(Export_Side.Front);
            }
            else if (Mycard_orentation == Card_Orientation.HalfSide || Mycard_orentation == Card_Orientation.HalfTop)
            {
                comboBox1.Items.AddRange(new object[] { Export_Side.All, Export_Side.Front, Export_Side.Back });
            }
            else
            {
                comboBox1.Items.AddRange(new object[] { Export_Side.All, Export_Side.Front, Export_Side.Inner_Left, Export_Side.Inner_Right, Export_Side.Back });
            }
            // The list always has an entry here, so selecting the first one means the cast of
            // SelectedItem on Send gets a value.
            comboBox1.SelectedIndex = 0;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // This is the same instance every time, so a password typed there earlier in this run
            // is still in config.Password when Send reads it.
            Mail_Configuration config = _Main.Mail_Cnfgr;
            config.ShowDialog(this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Settings.Default.Mail_Host == "" || Settings.Default.Mail_Sender == "")
            {
                MessageBox.Show(this, "Please fill in the mail settings first.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The handler returns after the settings dialog instead of sending, so the user
                // must press Send again.
                button2.PerformClick();
                return;
            }
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please give the receiver's address.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Bitmap bmp = MyGetSet.GET_IMAGE(Mycard_orentation, MySide1, MySide2, MySide3, MySide4, (Export_Side)comboBox1.SelectedItem, ImageFormat.Png, TextRenderingHint.AntiAlias, 150);
            // The handler returns before the wait cursor is set, so finally only ever disposes a
            // bitmap that exists.
            if (bmp == null)
            {
                MessageBox.Show(this, "The card could not be drawn.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                MemoryStream stream = new MemoryStream();
                bmp.Save(stream, ImageFormat.Png);
                // Rewinding after Save is needed, or the attachment would read from the end of the
                // stream and be empty.
                stream.Position = 0;
                Mail_Configuration config = _Main.Mail_Cnfgr;
                using (MailMessage message = new MailMessage(Settings.Default.Mail_Sender, textBox1.Text.Trim(), textBox2.Text, textBox3.Text))
                using (SmtpClient client = new SmtpClient(Settings.Default.Mail_Host, Settings.Default.Mail_Port))
                {
                    message.Attachments.Add(new Attachment(stream, "Card.png", "image/png"));
                    client.EnableSsl = Settings.Default.Mail_SSL;
                    // An empty user name sends without credentials.
                    if (Settings.Default.Mail_User != "")
                    {
                        client.Credentials = new NetworkCredential(Settings.Default.Mail_User, config.Password);
                    }
                    client.Send(message);
                }
                Cursor = Cursors.Default;
                MessageBox.Show(this, "Mail sent successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // This closes the modal dialog with OK. On an exception, the message is shown and
                // the form stays open for another try.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bmp.Dispose();
            }
        }
    }
}
