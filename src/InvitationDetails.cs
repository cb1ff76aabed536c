/*
 * Shows one side of MySelectedTemplate in panel5 and, in panel1, builds a row for each TextLabel
 * on that side with a non-blank identification. Each row holds a name label, a text box, a column
 * box and a Remove check box. Apply_Details writes the rows back into the labels, either as typed
 * text or as a spreadsheet column index with its first value. Switching sides applies the current
 * side before building rows for the next one. Next applies and returns OK; Skip and Cancel close
 * without applying. Spreadsheets are read with ExcelDataReader into an all-string table that
 * replaces MyExcel_BatchProcessing.MyBatchTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// Lists the identified text elements of the active side (MySelectedTemplate.My_Side1..4) so
    /// the user can type them, bind them to a spreadsheet column or remove them, and picks the
    /// spreadsheet whose rows feed them (MyExcel_BatchProcessing).
    /// </summary>
    public partial class InvitationDetails : Form
    {
        /// <summary>
        /// The side being edited; Load checks its radio button, and each side switch updates it.
        /// </summary>
        public Export_Side ActiveSide = Export_Side.Front;
        public Template_Type My_Template_Type = Template_Type.Invitation;
        public bool RunFromMainWindow = false;
        /// <summary>
        /// Gets the identification of every row closed with Remove checked; it keeps growing across
        /// side switches and is never cleared here.
        /// </summary>
        public List<string> RemoveControlList = new List<string>();
        /// <summary>
        /// Scales the chosen font size for tfont only; for example, 12 pt at zoom 1.5 gives an 18
        /// pt tfont.
        /// </summary>
        public float ZoomValue = 1f;
        public bool FontChangeDone = false;
        public Font Last_Used_Font = null;
        /// <summary>
        /// When all identified controls share one font, Load presets the font dialog with this
        /// font.
        /// </summary>
        public Font RunFromMain_IS_ALL_ID_CONTROLS_FONT = null;
        public bool RunFromMain_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT = false;

        /// <summary>
        /// One of MySelectedTemplate's side controls, placed into panel5 while it is shown; null
        /// until the first Show_Side.
        /// </summary>
        private Control My_Preview_Side = null;
        /// <summary>
        /// Entry i matches row i of panel1, so Apply_Details can find its controls at Controls[i *
        /// 4 + 1..3].
        /// </summary>
        private List<TextLabel> My_ID_Labels = new List<TextLabel>();

        public InvitationDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the first sheet of an .xls or .xlsx file into a table, one column per sheet
        /// column. With First_Row_Header the first row names the columns and is not a data row.
        /// </summary>
        public static DataTable Read_Spreadsheet(string Path, bool First_Row_Header)
        {
            DataTable table = new DataTable(System.IO.Path.GetFileNameWithoutExtension(Path));
            // FileShare.ReadWrite lets the file open even while another process has it open for
            // writing.
            using (FileStream stream = File.Open(Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                bool first = true;
                while (reader.Read())
                {
                    // The first row fixes the number of columns; later rows with more fields are
                    // cut to that count by the bound in the loop below.
                    if (first)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = First_Row_Header ? Convert.ToString(reader.GetValue(i)).Trim() : "";
                            // A blank or repeated header gets "Column" plus its one-based
                            // position; for example, headers Name, Name and blank become Name,
                            // Column2 and Column3.
                            if (name.Length == 0 || table.Columns.Contains(name))
                            {
                                name = "Column" + (i + 1).ToString();
                            }
                            table.Columns.Add(name, typeof(string));
                        }
                        first = false;
                        // Without a header row, the first row is kept and falls through to be
                        // stored as data.
                        if (First_Row_Header)
                        {
                            continue;
                        }
                    }
                    DataRow row = table.NewRow();
                    bool empty = true;
                    // Cells past a short row's last field stay DBNull; null cells read as empty
                    // strings.
                    for (int i = 0; i < reader.FieldCount && i < table.Columns.Count; i++)
                    {
                        string value = Convert.ToString(reader.GetValue(i));
                        row[i] = value;
                        if (value.Trim().Length > 0)
                        {
                            empty = false;
                        }
                    }
                    // Rows whose cells are all blank or whitespace are dropped, so a sheet with
                    // only a header row yields no rows.
                    if (!empty)
                    {
                        table.Rows.Add(row);
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Makes the spreadsheet the batch table of the card. Shows the reason and returns false
        /// when it can't be read.
        /// </summary>
        public static bool Load_Spreadsheet(string Path, bool First_Row_Header)
        {
            try
            {
                DataTable table = Read_Spreadsheet(Path, First_Row_Header);
                // On an empty result, the existing batch table and path stay as they were.
                if (table.Columns.Count == 0 || table.Rows.Count == 0)
                {
                    MessageBox.Show("The spreadsheet has no rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // The old table is disposed before it is replaced.
                if (MyExcel_BatchProcessing.MyBatchTable != null)
                {
                    MyExcel_BatchProcessing.MyBatchTable.Dispose();
                }
                MyExcel_BatchProcessing.MyBatchTable = table;
                MyExcel_BatchProcessing.Excel_Path = Path;
                MyExcel_BatchProcessing.Excel_Change = true;
                MyExcel_BatchProcessing.EnableExcelBatchProcessing = true;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a locked file or one that isn't a spreadsheet, is shown
                // here and reported as false.
                MessageBox.Show("The spreadsheet can't be read. " + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        /// <summary>
        /// Maps a side to My_Side2, 3 or 4; Front and any other value fall back to My_Side1.
        /// </summary>
        private Control Get_Side(Export_Side Side)
        {
            if (Side == Export_Side.Inner_Left)
                return MySelectedTemplate.My_Side2;
            if (Side == Export_Side.Inner_Right)
                return MySelectedTemplate.My_Side3;
            if (Side == Export_Side.Back)
                return MySelectedTemplate.My_Side4;
            return MySelectedTemplate.My_Side1;
        }

        private void InvitationDetails_Load(object sender, EventArgs e)
        {
            // Excel_Change tells the caller whether the spreadsheet changed while the dialog was open.
            MyExcel_BatchProcessing.Excel_Change = false;
            textBox1.Text = MyExcel_BatchProcessing.Excel_Path;
            // Every orientation except Front offers Back, and only the two quarter orientations
            // offer the inside pair.
            bool half = MySelectedTemplate.My_Template_Orienatation != Card_Orientation.Front;
            bool quater = MySelectedTemplate.My_Template_Orienatation == Card_Orientation.QuaterSide || MySelectedTemplate.My_Template_Orienatation == Card_Orientation.QuaterTop;
            radioButton2.Visible = radioButton3.Visible = quater;
            radioButton4.Visible = half;
            // Setting Checked here raises radioButton_CheckedChanged, which returns early because
            // My_Preview_Side is still null.
            radioButton1.Checked = ActiveSide == Export_Side.Front;
            radioButton2.Checked = ActiveSide == Export_Side.Inner_Left;
            radioButton3.Checked = ActiveSide == Export_Side.Inner_Right;
            radioButton4.Checked = ActiveSide == Export_Side.Back;
            if (RunFromMain_IS_ALL_ID_CONTROLS_HAVE_SAME_FONT && RunFromMain_IS_ALL_ID_CONTROLS_FONT != null)
            {
                fontDialog1.Font = RunFromMain_IS_ALL_ID_CONTROLS_FONT;
            }
            Show_Side();
        }

        /// <summary>
        /// Shows the active side in panel5 and one row per identified text element in panel1.
        /// </summary>
        private void Show_Side()
        {
            // The previous side leaves panel5 before the next one is added.
            if (My_Preview_Side != null)
            {
                panel5.Controls.Remove(My_Preview_Side);
            }
            My_Preview_Side = Get_Side(ActiveSide);
            panel1.Controls.Clear();
            My_ID_Labels.Clear();
            // With no side control, both panels stay empty and label1 keeps its old text.
            if (My_Preview_Side == null)
            {
                return;
            }
            My_Preview_Side.Location = new Point(0, 0);
            panel5.Controls.Add(My_Preview_Side);
            int y = 5;
            // Only the side's direct children are scanned, in their control order.
            foreach (Control control in My_Preview_Side.Controls)
            {
                TextLabel label = control as TextLabel;
                if (label == null || label.identification == null || ((string)label.identification).Trim().Length == 0)
                {
                    continue;
                }
                My_ID_Labels.Add(label);
                Label name = new Label();
                name.AutoSize = false;
                name.Location = new Point(5, y + 3);
                name.Size = new Size(90, 17);
                name.Text = label.identification;
                TextBox text = new TextBox();
                text.Location = new Point(100, y);
                text.Size = new Size(140, 20);
                text.Text = label.Text1;
                ComboBox column = new ComboBox();
                column.DropDownStyle = ComboBoxStyle.DropDownList;
                column.Location = new Point(245, y);
                column.Size = new Size(120, 21);
                Fill_Column_Box(column);
                // Item 0 of the column box is "Typed text", and item k + 1 is column k. For
                // example, bardataset "2" selects item 3.
                int index = -1;
                if (label.barsource == "Excel" && !int.TryParse(Convert.ToString(label.bardataset), out index))
                {
                    index = -1;
                }
                // An index that can't be parsed or is out of range leaves the row on typed text.
                if (index >= 0 && index + 1 < column.Items.Count)
                {
                    column.SelectedIndex = index + 1;
                }
                CheckBox remove = new CheckBox();
                remove.Location = new Point(372, y + 2);
                remove.Size = new Size(70, 17);
                remove.Text = "Remove";
                panel1.Controls.Add(name);
                panel1.Controls.Add(text);
                panel1.Controls.Add(column);
                panel1.Controls.Add(remove);
                // Rows sit 27 pixels apart.
                y += 27;
            }
            label1.Text = My_ID_Labels.Count == 0 ? "This side has no identified text." : "Identified text of this side:";
        }

        private void Fill_Column_Box(ComboBox Box)
        {
            Box.Items.Clear();
            Box.Items.Add("Typed text");
            // When a batch table is loaded, item 0 is set back to "Typed text" after this helper
            // fills the box. Selecting item 0 means that refilling a box drops the row's column
            // choice.
            MyExcel_BatchProcessing.Help_Populate_Excel_ComboBox(ref Box);
            if (MyExcel_BatchProcessing.MyBatchTable != null && Box.Items.Count > 0)
            {
                Box.Items[0] = "Typed text";
            }
            Box.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the rows back into the side's text elements; removed ones go to RemoveControlList.
        /// </summary>
        private void Apply_Details()
        {
            // Each row's controls sit in panel1 as name, text, column, remove, so adding any other
            // control to panel1 would shift these indexes.
            for (int i = 0; i < My_ID_Labels.Count; i++)
            {
                TextLabel label = My_ID_Labels[i];
                TextBox text = (TextBox)panel1.Controls[i * 4 + 1];
                ComboBox column = (ComboBox)panel1.Controls[i * 4 + 2];
                CheckBox remove = (CheckBox)panel1.Controls[i * 4 + 3];
                // A removed row gets none of the other updates.
                if (remove.Checked)
                {
                    RemoveControlList.Add(label.identification);
                    continue;
                }
                // A chosen column binds the label to it. For example, SelectedIndex 3 stores "2"
                // and shows the first value of column 2.
                if (column.SelectedIndex > 0 && MyExcel_BatchProcessing.MyBatchTable != null)
                {
                    label.barsource = "Excel";
                    label.bardataset = (column.SelectedIndex - 1).ToString();
                    label.Text1 = MyExcel_BatchProcessing.Get_First_Value_of_Batch_Table(column.SelectedIndex - 1);
                }
                else
                {
                    // Otherwise the typed text is used; an Excel binding becomes Manual, and other
                    // sources are left as they are.
                    if (label.barsource == "Excel")
                    {
                        label.barsource = "Manual";
                    }
                    label.Text1 = text.Text;
                }
                // Once a font is picked, it applies to every kept row of every side applied
                // afterwards. tfont is scaled by ZoomValue, for example 10 pt at zoom 2 gives 20
                // pt, while the two duplicate fonts keep the unscaled font.
                if (FontChangeDone)
                {
                    label.tfont = new Font(Last_Used_Font.Name, Last_Used_Font.Size * ZoomValue, Last_Used_Font.Style);
                    label.duptxtfont = Last_Used_Font;
                    label.duptxtfont1 = Last_Used_Font;
                }
                label.Invalidate();
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            // Skips the event from the button being unchecked, so a switch runs only once, and
            // skips the events raised during Load.
            if (!radio.Checked || My_Preview_Side == null)
            {
                return;
            }
            // Edits are written before leaving the side, because Show_Side rebuilds the rows and
            // would lose them.
            Apply_Details();
            ActiveSide = radio == radioButton2 ? Export_Side.Inner_Left : radio == radioButton3 ? Export_Side.Inner_Right : radio == radioButton4 ? Export_Side.Back : Export_Side.Front;
            Show_Side();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel Files(*.xls;*.xlsx)|*.xls;*.xlsx";
            // Load_Spreadsheet runs only after OK. On failure, textBox1 keeps the old path.
            if (dlg.ShowDialog(this) == DialogResult.OK && Load_Spreadsheet(dlg.FileName, checkBox1.Checked))
            {
                textBox1.Text = dlg.FileName;
                // Every column box is refilled and reset to "Typed text".
                foreach (Control control in panel1.Controls)
                {
                    if (control is ComboBox)
                    {
                        Fill_Column_Box((ComboBox)control);
                    }
                }
            }
            dlg.Dispose();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Clearing disposes the table, turns batch processing off and resets each row to typed
            // text.
            if (MyExcel_BatchProcessing.MyBatchTable != null)
            {
                MyExcel_BatchProcessing.MyBatchTable.Dispose();
                MyExcel_BatchProcessing.MyBatchTable = null;
            }
            MyExcel_BatchProcessing.Excel_Path = "";
            MyExcel_BatchProcessing.Excel_Change = true;
            MyExcel_BatchProcessing.EnableExcelBatchProcessing = false;
            textBox1.Text = "";
            foreach (Control control in panel1.Controls)
            {
                if (control is ComboBox)
                {
                    Fill_Column_Box((ComboBox)control);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The font is only remembered here; Apply_Details puts it on the labels.
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Last_Used_Font = fontDialog1.Font;
                FontChangeDone = true;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only the side now shown is applied here; sides left earlier were applied when the
            // user switched away from them.
            Apply_Details();
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The current side is not applied, but sides left earlier keep their applied edits.
            this.DialogResult = DialogResult.Ignore;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Cancel does not undo edits already applied when the user switched sides.
            this.DialogResult = DialogResult.Cancel;
        }

        private void InvitationDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The side belongs to the caller, so it leaves the preview before the dialog is disposed.
            if (My_Preview_Side != null)
            {
                panel5.Controls.Remove(My_Preview_Side);
            }
        }
    }
}
