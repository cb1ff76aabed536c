/*
 * Lists the saved .bdd templates of one type from a folder under the program's startup path,
 * writing a plain one first when the folder has none, and previews the front of the selected one.
 * Picking an item loads it into the shared static MyTemplate_Load sides, and button1 copies those
 * sides into MySelectedTemplate, rescaling them first if button3 has set a printer paper size.
 * When the form is not run from the main window, button1 also hands the template to the main form,
 * can click its details button, sets DialogResult to OK and then runs the batches named by the
 * flags. In the export and save batches, each spreadsheet row is written into the live card and
 * saved as its own file; print and mail go to the main form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// Lists the saved templates of one kind (the Templates folder beside the program) and loads
    /// the chosen one into MySelectedTemplate; for a new card (newlabel) the main window's sides
    /// then take it, followed by the details and the batch print, export, save or mail over the
    /// spreadsheet rows.
    /// </summary>
    public partial class MyTemplate : Form
    {
        /// <summary>
        /// The type chooses the template folder and the wording of the plain template.
        /// </summary>
        public Template_Type My_Template_Type = Template_Type.Invitation;
        /// <summary>
        /// When true, the printer-size button and label are shown, and button1 only fills
        /// MySelectedTemplate: the main form and the batches are skipped.
        /// </summary>
        public bool Run_From_MainWindow = false;
        /// <summary>
        /// Run_Batches reads these flags in any combination; when none is set it returns at once.
        /// </summary>
        public bool PrintBatch = false;
        public bool ExportBatch = false;
        public bool SaveBatch = false;
        public bool MailBatch = false;
        // The details come from a spreadsheet: the details dialog follows the choice.
        public bool Ask_Details = false;
        /// <summary>
        /// Stays empty until button3 accepts a size; while it is empty, button1 keeps the
        /// template's own size.
        /// </summary>
        private SizeF My_Printer_Size = SizeF.Empty;

        public MyTemplate()
        {
            InitializeComponent();
        }

        public static string Get_Template_Folder(Template_Type Type)
        {
            // The folder name is the enum name, for example Birthday gives
            // StartupPath\Templates\Birthday.
            return Application.StartupPath + "\\Templates\\" + Type.ToString();
        }

        private string Get_Selected_Path()
        {
            // The caller must have an item selected; the list shows names without their extension,
            // so ".bdd" is added back here.
            return Get_Template_Folder(My_Template_Type) + "\\" + listBox1.SelectedItem.ToString() + ".bdd";
        }

        /// <summary>
        /// Writes the plainest template of the kind: a front side of 100 x 80 mm holding one
        /// identified text element, saved by the program's own design-file code.
        /// </summary>
        public static bool Make_Plain_Template(Template_Type Type, string Path)
        {
            // The save call takes four sides, so all four are built even though only the front
            // gets an element.
            Child1 s1 = new Child1();
            Child2 s2 = new Child2();
            Child3 s3 = new Child3();
            Child4 s4 = new Child4();
            try
            {
                // 377 x 302 is 100 x 80 times 3.77 (80 × 3.77 = 301.6, rounded), the same factor
                // that button1_Click applies to the paper size.
                Size px = new Size(377, 302);
                s1.Size = px; s1.wd = 100f; s1.wd1 = 100f; s1.ht = 80f; s1.ht1 = 80f;
                s2.Size = px; s2.wd = 100f; s2.wd1 = 100f; s2.ht = 80f; s2.ht1 = 80f;
                s3.Size = px; s3.wd = 100f; s3.wd1 = 100f; s3.ht = 80f; s3.ht1 = 80f;
                s4.Size = px; s4.wd = 100f; s4.wd1 = 100f; s4.ht = 80f; s4.ht1 = 80f;
                s1.cardside = "Front";
                s1.gtshpe = "Rectangle"; s2.gtshpe = "Rectangle"; s3.gtshpe = "Rectangle"; s4.gtshpe = "Rectangle";
                TextLabel label = (TextLabel)ControlFactory.CreateControltemp("TextLabel", "", "", "");
                Font font = new Font("Arial", 24);
                // Birthday gets "Happy Birthday", identified as Message; every other type gets
                // "Dear Guest", identified as Name.
                label.Text1 = Type == Template_Type.Birthday ? "Happy Birthday" : "Dear Guest";
                label.identification = Type == Template_Type.Birthday ? "Message" : "Name";
                label.barsource = "Manual";
                label.tfont = font;
                label.duptxtfont = font;
                label.duptxtfont1 = font;
                label.Location = new Point(40, 120);
                label.Size = new Size(297, 60);
                s1.Controls.Add(label);
                return MyFunctions.Save_DesigneLog(Path, Card_Orientation.Front, s1, s2, s3, s4);
            }
            finally
            {
                // Runs whether the save succeeds or throws, so the four temporary sides, and the
                // label held by s1, never outlive the call.
                s1.Dispose(); s2.Dispose(); s3.Dispose(); s4.Dispose();
            }
        }

        private void MyTemplate_Form_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = My_Template_Type.ToString() + " Templates";
                button3.Visible = label2.Visible = Run_From_MainWindow;
                string folder = Get_Template_Folder(My_Template_Type);
                Directory.CreateDirectory(folder);
                // A plain template is written only when the folder has no .bdd file, so the list
                // is empty only if that write fails.
                if (Directory.GetFiles(folder, "*.bdd").Length == 0)
                {
                    Make_Plain_Template(My_Template_Type, folder + "\\Plain.bdd");
                }
                listBox1.Items.Clear();
                // The folder is read again so that a plain template written just above appears in
                // the list.
                foreach (string file in Directory.GetFiles(folder, "*.bdd"))
                {
                    listBox1.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
                if (listBox1.Items.Count > 0)
                {
                    // Setting the index raises SelectedIndexChanged, which loads and previews the
                    // first template.
                    listBox1.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure here, in the folder or in the save, is shown as a message and the
                // form stays open with whatever got listed.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads the chosen template into MyTemplate_Load's sides and shows its front.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null after Items.Clear in the load handler.
            if (listBox1.SelectedItem == null)
            {
                return;
            }
            // The preview is cleared first, so a load that throws leaves it empty instead of
            // showing the previous template.
            pictureBox1.Image = null;
            // The shared sides are reset so nothing from the previous template is left behind.
            MyTemplate_Load.Null_My_All_Sides();
            MyTemplate_Load.DeserializeData2(Get_Selected_Path(), true);
            pictureBox1.Image = MyTemplate_Load.Side1_Image;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Side1 is null when the load produced no front side.
            if (listBox1.SelectedItem == null || MyTemplate_Load.Side1 == null)
            {
                MessageBox.Show(this, "Please select a template.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                Card_Orientation orientation;
                // cardside is stored as text; a value that names a Card_Orientation member is
                // used, and anything else, null included, gives Front.
                if (!Enum.TryParse(Convert.ToString(MyTemplate_Load.Side1.cardside), out orientation))
                {
                    orientation = Card_Orientation.Front;
                }
                // The paper size is multiplied by the same 3.77 factor as the plain template, for
                // example 100 x 80 becomes 377 x 301.6; the elements of all four sides are scaled
                // from Side1's current size.
                if (!My_Printer_Size.IsEmpty)
                {
                    // The template is taken at the size of the printer's paper.
                    CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(MyTemplate_Load.Side1.Size, new SizeF(My_Printer_Size.Width * 3.77f, My_Printer_Size.Height * 3.77f), MyTemplate_Load.Side1, MyTemplate_Load.Side2, MyTemplate_Load.Side3, MyTemplate_Load.Side4);
                }
                MySelectedTemplate.My_Template_Orienatation = orientation;
                MySelectedTemplate.My_Side1 = MyTemplate_Load.Side1;
                MySelectedTemplate.My_Side2 = MyTemplate_Load.Side2;
                MySelectedTemplate.My_Side3 = MyTemplate_Load.Side3;
                MySelectedTemplate.My_Side4 = MyTemplate_Load.Side4;
                // Run from the main window, the caller reads MySelectedTemplate itself.
                if (!Run_From_MainWindow)
                {
                    MainForm m = MainForm.mainfrm;
                    m.Take_Selected_Template();
                    if (Ask_Details)
                    {
                        (My_Template_Type == Template_Type.Birthday ? m.toolStripButton17 : m.toolStripButton16).PerformClick();
                    }
                }
                // DialogResult is set before the batches run, so the form stays up as the owner of
                // their dialogs until this handler returns.
                this.DialogResult = DialogResult.OK;
                if (!Run_From_MainWindow)
                {
                    Run_Batches();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs the chosen batches over the rows of MyExcel_BatchProcessing.MyBatchTable on the
        /// card now in the main window.
        /// </summary>
        private void Run_Batches()
        {
            if (!(PrintBatch || ExportBatch || SaveBatch || MailBatch))
            {
                return;
            }
            DataTable rows = MyExcel_BatchProcessing.MyBatchTable;
            // No table, or a table with zero rows, stops every batch, print and mail included.
            if (rows == null || rows.Rows.Count == 0)
            {
                MessageBox.Show(this, "Please select the spreadsheet first.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MainForm m = MainForm.mainfrm;
            // The orientation is read from the card now in the main window, not from the template.
            Card_Orientation o = m.Get_MyCard_Orientation();
            if (ExportBatch || SaveBatch)
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                folderDialog.Description = "Folder for the cards of the batch";
                if (folderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The binding table is built once from the live sides and used again for every
                    // row.
                    DataTable binding = BindingDataTable.Get_Binding_Table(o, Child1.child, Child2.child2, Child3.child3, Child4.child4);
                    for (int i = 0; i < rows.Rows.Count; i++)
                    {
                        // Row i's values are written into the live elements before the image and
                        // the save, and the files are numbered from 1, so row 0 gives Card_1.png
                        // and Card_1.bdd.
                        MyGetSet.Value_Changer_For_Export(i, binding, rows, true, true, o, Child1.child, Child2.child2, Child3.child3, Child4.child4);
                        string name = Path.Combine(folderDialog.SelectedPath, "Card_" + (i + 1).ToString());
                        if (ExportBatch)
                        {
                            // A null image is skipped, so that row gets no .png.
                            Bitmap picture = MyGetSet.GET_IMAGE(o, Child1.child, Child2.child2, Child3.child3, Child4.child4, Export_Side.All, ImageFormat.Png, TextRenderingHint.AntiAlias, 96);
                            if (picture != null)
                            {
                                picture.Save(name + ".png", ImageFormat.Png);
                                picture.Dispose();
                            }
                        }
                        if (SaveBatch)
                        {
                            MyFunctions.Save_DesigneLog(name + ".bdd", o, Child1.child, Child2.child2, Child3.child3, Child4.child4);
                        }
                    }
                    // Once the loop ends, row 0's values are put back so the main window shows the
                    // first row again.
                    MyGetSet.Value_Changer_For_Export(0, binding, rows, true, true, o, Child1.child, Child2.child2, Child3.child3, Child4.child4);
                    MessageBox.Show(this, rows.Rows.Count.ToString() + " cards done.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Cancelling the folder dialog skips only export and save; print and mail below
                // still run.
                folderDialog.Dispose();
            }
            if (PrintBatch)
            {
                // Print and mail are left to the main form, after the export and save are done.
                m.printfile();
            }
            if (MailBatch)
            {
                m.sendmail();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SizeF size = GetSize.Get_Printer_Size(this);
            // A width or height of zero or less leaves the earlier size unchanged.
            if (size.Width <= 0 || size.Height <= 0)
            {
                return;
            }
            // A size over the main window's card limits shows its limit message and also keeps the
            // earlier size.
            if (size.Width > MainForm.mainfrm.MyCard_Width_Limit || size.Height > MainForm.mainfrm.MyCard_Height_Limit)
            {
                MainForm.mainfrm.Show_CardLimit_Message();
                return;
            }
            My_Printer_Size = size;
            label2.Text = "Card size: " + Math.Round(size.Width).ToString() + " x " + Math.Round(size.Height).ToString() + " mm";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without touching MySelectedTemplate.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
