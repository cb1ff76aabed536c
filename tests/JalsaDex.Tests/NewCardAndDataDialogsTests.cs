/*
 * Exercises the dialogs that size a blank card, choose its fold, load a guest spreadsheet, bind
 * card texts to its columns and save a typed dataset, checking what they leave on MainForm, the
 * card sides and the static batch classes. Several tests share static state
 * (MyExcel_BatchProcessing, MySelectedTemplate, blankfrm, foldtypefrm, Child1.child), so tests
 * reset what they set in a finally block. Write_Xlsx builds a small workbook on disk for the
 * spreadsheet test.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalsaDex;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    public class NewCardAndDataDialogsTests
    {

        [Fact]
        public void BlankFormatOf100By80SizesTheSidesAsSize1Says()
        {
            // The dialog is never handed m, yet Apply_Size changes m.childwd and m.childht, so it
            // reaches the MainForm through shared state and the form must exist before the call.
            MainForm m = new MainForm(null);
            blankformat f = new blankformat();
            f.numericUpDown1.Value = 100;
            f.numericUpDown2.Value = 80;

            Assert.True(f.Apply_Size());

            // The expected sides equal 100 x 96 / 25.4 = 377.95 and 80 x 96 / 25.4 = 302.36, both
            // truncated.
            Assert.Equal(377, m.childwd);
            Assert.Equal(302, m.childht);
        }

        [Fact]
        public void BlankFormatPast320By400IsRefused()
        {
            MainForm m = new MainForm(null);
            // Zeroed first so the closing check can tell that a refused size leaves the width
            // untouched.
            m.childwd = 0;
            blankformat f = new blankformat();
            f.numericUpDown1.Value = 330;
            f.numericUpDown2.Value = 80;
            bool messageShown = false;
            // Apply_Size blocks while its message box is open; the timer's ticks still run in the
            // message loop that box pumps, so the handler can close it and let the call return.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    // The dialog under test is skipped; the first other modal form is taken to be
                    // the refusal message.
                    if (open.Modal && !(open is blankformat))
                    {
                        messageShown = true;
                        open.Close();
                        break;
                    }
                }
            };
            closer.Start();

            // 330 is past the 320 width limit, so the call returns false, and only after the timer
            // has closed the message.
            Assert.False(f.Apply_Size());
            closer.Stop();

            Assert.True(messageShown);
            Assert.Equal(0, m.childwd);
        }

        [Fact]
        public void FoldHalfSideGivesEverySideTheBlankSizeAndShowsFrontAndBack()
        {
            MainForm m = new MainForm(null);
            // The fold is applied after the shared blankfrm instance has applied 100 x 80, and the
            // sides it sizes come out at that 377 x 302.
            blankformat.blankfrm.numericUpDown1.Value = 100;
            blankformat.blankfrm.numericUpDown2.Value = 80;
            Assert.True(blankformat.blankfrm.Apply_Size());
            // These two radio buttons select the half-side fold, as the assertions on cardside and
            // Get_MyCard_Orientation show.
            foldtype.foldtypefrm.radioButton2.Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;

            foldtype.foldtypefrm.Apply_Fold();

            Assert.Equal("HalfSide", (string)Child1.child.cardside);
            Assert.Equal(new System.Drawing.Size(377, 302), Child1.child.Size);
            Assert.Equal(new System.Drawing.Size(377, 302), Child4.child4.Size);
            Assert.True(m.panel1.Controls.Contains(Child1.child));
            Assert.True(m.toolStripButton67.Enabled);
            Assert.False(m.toolStripButton65.Enabled);
            Assert.Equal(Card_Orientation.HalfSide, m.Get_MyCard_Orientation());
        }

        [Fact]
        public void SmallXlsxBecomesTheBatchTable()
        {
            string path = Path.Combine(Path.GetTempPath(), "jalsadex-guests.xlsx");
            Write_Xlsx(path, new[] { new[] { "Name", "City" }, new[] { "Asha", "Pune" }, new[] { "Ravi", "Goa" } });
            try
            {
                // With true as the second argument the first row became the column names, leaving
                // two data rows, as the assertions below show.
                Assert.True(InvitationDetails.Load_Spreadsheet(path, true));

                DataTable table = MyExcel_BatchProcessing.MyBatchTable;
                Assert.Equal(new[] { "Name", "City" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("Goa", table.Rows[1][1]);
                Assert.Equal(path, MyExcel_BatchProcessing.Excel_Path);
                Assert.True(MyExcel_BatchProcessing.EnableExcelBatchProcessing);
                Assert.Equal("Asha", MyExcel_BatchProcessing.Get_First_Value_of_Batch_Table(0));
            }
            finally
            {
                // The batch table and flag are static, so they are cleared here or later tests
                // would see this spreadsheet.
                MyExcel_BatchProcessing.MyBatchTable = null;
                MyExcel_BatchProcessing.EnableExcelBatchProcessing = false;
                File.Delete(path);
            }
        }

        [Fact]
        public void DetailsBindOneIdentifiedTextToAColumnAndRemoveAnother()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Asha");
            MyExcel_BatchProcessing.MyBatchTable = table;
            Child1 side = new Child1();
            TextLabel guest = new TextLabel { identification = "Guest", Text1 = "Dear Guest", barsource = "Manual" };
            TextLabel venue = new TextLabel { identification = "Venue", Text1 = "Hall", barsource = "Manual" };
            side.Controls.Add(guest);
            side.Controls.Add(venue);
            MySelectedTemplate.My_Side1 = side;
            InvitationDetails details = new InvitationDetails();
            details.ActiveSide = Export_Side.Front;
            try
            {
                // Showing the dialog creates its controls; the combo box and check box are then
                // picked by their position in panel1, so a change in panel1's control order
                // changes what gets set.
                details.Show();
                ((ComboBox)details.Controls.Find("panel1", false)[0].Controls[2]).SelectedIndex = 1;
                ((CheckBox)details.Controls.Find("panel1", false)[0].Controls[7]).Checked = true;

                // button3 applies the choices: the first text is bound to column 0 and takes its
                // first value, while the other is queued by its identification for removal.
                details.button3.PerformClick();

                Assert.Equal("Excel", (string)guest.barsource);
                Assert.Equal("0", (string)guest.bardataset);
                Assert.Equal("Asha", (string)guest.Text1);
                Assert.Equal(new[] { "Venue" }, details.RemoveControlList.ToArray());
            }
            finally
            {
                details.Close();
                MyExcel_BatchProcessing.MyBatchTable = null;
                MySelectedTemplate.My_Side1 = null;
            }
        }

        [Fact]
        public void CreatedDataSetIsListedAndItsFirstValueRead()
        {
            MainForm m = new MainForm(null);
            string name = "JalsaDexTestGuests";
            CreatDataSet cds = new CreatDataSet();
            cds.textBox1.Text = name;
            // A leading blank line, padded spaces and a trailing line break, which must not stop
            // Asha from being read back as the first value.
            cds.textBox2.Text = "\r\n  Asha \r\nRavi\r\n";
            try
            {
                Assert.True(cds.Save_Dataset());

                Assert.Contains(name, m.comboBox8.Items.Cast<object>());
                Assert.Equal("Asha", MyGetSet.Get_First_Value_Of_Dataset(name));
            }
            finally
            {
                // The dataset is stored as a file named after it in the dataset folder, removed
                // here so a rerun does not find it already saved.
                File.Delete(CreatDataSet.Get_Dataset_Folder() + "\\" + name);
            }
        }

        /// <summary>
        /// Writes a one-sheet .xlsx holding the rows as text, each value an inline-string cell, so
        /// no shared-strings part is needed. Cell references use one letter, 'A' + c, so rows of up
        /// to 26 values are handled; rows[1][1], for example, goes to cell B2.
        /// </summary>
        internal static void Write_Xlsx(string path, string[][] rows)
        {
            StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // ZipFile.Open in Create mode throws when the file exists, so any old copy goes first;
            // File.Delete does nothing when it is missing.
            File.Delete(path);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Add(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Guests\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        /// <summary>
        /// Disposing the writer flushes and closes the entry stream before the next entry is
        /// created, as ZipArchive in Create mode allows one open entry at a time.
        /// </summary>
        private static void Add(ZipArchive zip, string name, string text)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open()))
            {
                writer.Write(text);
            }
        }
    }
}
