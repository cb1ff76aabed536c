/*
 * Collects a print profile's name and printer in a modal dialog. The caller sets ADD_PROFILE,
 * Print_Profile_Name and Selcted_Printer before showing it. Load fills the list with the installed
 * printers and preselects one. OK checks the input, writes the trimmed name and the chosen printer
 * back into those same fields, and returns DialogResult.OK, so the caller should read the fields
 * only after OK.
 */
using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Names a print profile and picks its printer: a new one (ADD_PROFILE) or the one chosen in
    /// PrintForm, whose name and printer are handed in before ShowDialog.
    /// </summary>
    public partial class PrintProfileName : Form
    {
        public bool ADD_PROFILE;
        public string Print_Profile_Name = "";
        public string Selcted_Printer = "";

        public PrintProfileName()
        {
            InitializeComponent();
        }

        private void PrintProfileName_Load(object sender, EventArgs e)
        {
            this.Text = ADD_PROFILE ? "New print profile" : "Print profile settings";
            textBox1.Text = Print_Profile_Name;
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                comboBox1.Items.Add(printer);
            }
            // If the saved printer is no longer installed, the first installed printer is picked
            // instead; with no printers nothing is selected and OK refuses.
            if (comboBox1.Items.Contains(Selcted_Printer))
                comboBox1.SelectedItem = Selcted_Printer;
            else if (comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the profile name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Focus();
                return;
            }
            if (comboBox1.SelectedIndex == -1)
            {
                MessageBox.Show("Please select the printer.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The fields are overwritten only after both checks pass, so a cancelled or rejected
            // dialog leaves the caller's values as they were.
            Print_Profile_Name = textBox1.Text.Trim();
            Selcted_Printer = comboBox1.SelectedItem.ToString();
            // Setting DialogResult closes the modal dialog, while the early returns above keep it
            // open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
