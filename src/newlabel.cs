using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The new-card dialog: a blank card (blankformat, then foldtype) or a card from a template
    /// (MyTemplate), optionally with its details and a batch taken from a spreadsheet.
    /// </summary>
    public partial class newlabel : Form
    {
        public static newlabel nwlblfrm = new newlabel();

        public newlabel()
        {
            InitializeComponent();
            nwlblfrm = this;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = !radioButton4.Checked;
            textBox1.Enabled = button3.Enabled = checkBox5.Enabled = radioButton5.Checked;
            groupBox3.Enabled = groupBox2.Enabled && radioButton5.Checked;
            checkBox1.Enabled = checkBox2.Enabled = checkBox3.Enabled = checkBox4.Enabled = radioButton7.Checked;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel Files(*.xls;*.xlsx)|*.xls;*.xlsx";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton4.Checked)
                {
                    if (blankformat.blankfrm.ShowDialog(this) == DialogResult.OK && foldtype.foldtypefrm.ShowDialog(this) == DialogResult.OK)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    return;
                }
                if (radioButton5.Checked)
                {
                    if (textBox1.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(this, "Please select the spreadsheet.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (!InvitationDetails.Load_Spreadsheet(textBox1.Text.Trim(), checkBox5.Checked))
                    {
                        return;
                    }
                }
                bool batch = radioButton5.Checked && radioButton7.Checked;
                MyTemplate myTemplate = new MyTemplate();
                myTemplate.My_Template_Type = radioButton1.Checked ? Template_Type.Invitation : Template_Type.Birthday;
                myTemplate.Run_From_MainWindow = false;
                myTemplate.PrintBatch = batch && checkBox1.Checked;
                myTemplate.ExportBatch = batch && checkBox2.Checked;
                myTemplate.SaveBatch = batch && checkBox3.Checked;
                myTemplate.MailBatch = batch && checkBox4.Checked;
                myTemplate.Ask_Details = radioButton5.Checked;
                if (myTemplate.ShowDialog(this) == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
                myTemplate.Dispose();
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
