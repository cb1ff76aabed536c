using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Picks the printer whose paper size GetSize reads.
    /// </summary>
    public partial class GetSizeFromPrinter : Form
    {
        /// <summary>
        /// Stays "" unless OK is pressed with a printer selected.
        /// </summary>
        public string Printer_name = "";

        public GetSizeFromPrinter()
        {
            InitializeComponent();
        }

        private void GetSizeFromPrinter_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    comboBox1.Items.Add(printer);
                }
                // The default printer is preselected when listed, else the first. With no printers
                // nothing is selected and OK refuses.
                string current = new PrinterSettings().PrinterName;
                if (comboBox1.Items.Contains(current))
                {
                    comboBox1.SelectedItem = current;
                }
                else if (comboBox1.Items.Count > 0)
                {
                    comboBox1.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem == null)
            {
                MessageBox.Show(this, "Please select the printer.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Printer_name = comboBox1.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
