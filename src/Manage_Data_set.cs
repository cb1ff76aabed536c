/*
 * Lists the files of the dataset folder and lets the user create, edit or delete them through
 * CreatDataSet dialogs. The card side in Mycard_orentation is passed to each CreatDataSet and to
 * the in-use check, so a caller should set it before showing the form. The list is rebuilt from
 * disk on load, after creating and after deleting. A deletion also makes the main form reload its
 * data sets.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Lists the data sets of the dataset folder to create, edit and delete them; a data set a
    /// text element of the card uses can't be deleted.
    /// </summary>
    public partial class Manage_Data_set : Form
    {
        public Card_Orientation Mycard_orentation = Card_Orientation.Front;

        /// <summary>
        /// Mode 0 is the only mode: all data sets are listed.
        /// </summary>
        public Manage_Data_set(int Mode)
        {
            InitializeComponent();
        }

        private void Manage_Data_set_Load(object sender, EventArgs e)
        {
            Fill_List();
        }

        public void Fill_List()
        {
            listBox1.Items.Clear();
            // If the folder does not exist, the list stays empty and no error is raised.
            DirectoryInfo folder = new DirectoryInfo(CreatDataSet.Get_Dataset_Folder());
            if (folder.Exists)
            {
                // Every file in the folder is listed by name, whatever its extension. The delete
                // handler joins that name back onto the folder path.
                foreach (FileInfo file in folder.GetFiles())
                {
                    listBox1.Items.Add(file.Name);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CreatDataSet cds = new CreatDataSet();
            cds.Mycard_orentation = Mycard_orentation;
            cds.ShowDialog(this);
            cds.Dispose();
            // Rebuilding the list here makes a data set saved by the dialog appear.
            Fill_List();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                MessageBox.Show(this, "Please select the data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            CreatDataSet cds = new CreatDataSet(0, listBox1.SelectedItem.ToString(), "Edit Data Set");
            cds.Mycard_orentation = Mycard_orentation;
            cds.ShowDialog(this);
            cds.Dispose();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox1.SelectedItem == null)
                {
                    MessageBox.Show(this, "Please select the data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string name = listBox1.SelectedItem.ToString();
                // The check uses the card side held in Mycard_orentation. A data set used there
                // stops the deletion before the user is asked to confirm.
                if (MyGetSet.CHECK_DATASET_ISIN_USE(name, Mycard_orentation))
                {
                    MessageBox.Show(this, "This data set is used by the card and can't be deleted.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show(this, "Do you want to delete the data set " + name + " ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The path is the folder, a backslash, then the listed file name.
                    File.Delete(CreatDataSet.Get_Dataset_Folder() + "\\" + name);
                    Fill_List();
                    // The main form reloads its data sets so that it no longer offers the deleted
                    // one.
                    MainForm.mainfrm.loaddataset();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a file that can't be deleted, is shown as a message, and
                // the dialog stays open.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
