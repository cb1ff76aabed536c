/*
 * Edits one data set, a file of trimmed values in the dataset folder beside the program. The
 * parameterless constructor starts an empty form for a new set; the other loads an existing file
 * and locks its name. Save runs Save_Dataset, which checks the name and values, writes the file
 * and refreshes MainForm's list; only then does the dialog close with OK. My_Dataset_Name tells
 * the two cases apart: when it is empty, the save adds the duplicate and name checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Creates a data set, or shows and edits one: a plain text file of one value per line in the
    /// dataset folder beside the program, which MainForm.loaddataset lists and
    /// MyGetSet.Get_First_Value_Of_Dataset reads.
    /// </summary>
    public partial class CreatDataSet : Form
    {
        public Card_Orientation Mycard_orentation = Card_Orientation.Front;
        private string My_Dataset_Name = "";

        public CreatDataSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the data set Datasetname to view and edit it; Mode 0 is the only mode.
        /// </summary>
        public CreatDataSet(int Mode, string Datasetname, string Title)
        {
            InitializeComponent();
            this.Text = Title;
            My_Dataset_Name = Datasetname;
            textBox1.Text = Datasetname;
            textBox1.ReadOnly = true;
            try
            {
                // A missing or unreadable file leaves the box empty and puts the exception message
                // in label3, so the dialog still opens.
                textBox2.Lines = File.ReadAllLines(Get_Dataset_Folder() + "\\" + Datasetname);
            }
            catch (Exception ex)
            {
                textBox2.Text = "";
                label3.Text = ex.Message;
            }
        }

        public static string Get_Dataset_Folder()
        {
            return Application.StartupPath + "\\dataset";
        }

        /// <summary>
        /// Writes the values, one a line, under the name. Returns false with the reason shown.
        /// </summary>
        public bool Save_Dataset()
        {
            string name = textBox1.Text.Trim();
            List<string> values = new List<string>();
            // Blank and whitespace-only lines are dropped and the rest trimmed, so "  a ", "" and
            // " b" become "a" and "b".
            foreach (string line in textBox2.Lines)
            {
                if (line.Trim().Length > 0)
                {
                    values.Add(line.Trim());
                }
            }
            if (name.Length == 0)
            {
                MessageBox.Show(this, "Please enter the name of the data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (values.Count == 0)
            {
                MessageBox.Show(this, "Please enter the values, one a line.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // CreateDirectory does nothing when the folder exists, so the first save also creates
            // it.
            Directory.CreateDirectory(Get_Dataset_Folder());
            string path = Get_Dataset_Folder() + "\\" + name;
            if (My_Dataset_Name.Length == 0)
            {
                if (File.Exists(path))
                {
                    MessageBox.Show(this, "A data set of this name exists already.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("\\") || !MyFunctions.Check_ValidFileName(path))
                {
                    MessageBox.Show(this, "Please enter a valid name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // WriteAllLines replaces an existing file, which is how an edited set is saved over
            // its opened file.
            File.WriteAllLines(path, values.ToArray());
            MainForm.mainfrm.loaddataset();
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from writing reach the catch below, and DialogResult is set only on
                // success, so a failed save leaves the dialog open.
                if (Save_Dataset())
                {
                    this.DialogResult = DialogResult.OK;
                }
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
