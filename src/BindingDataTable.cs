/*
 * Builds one DataTable from the dataset files named by the label and barcode controls on a card.
 * Get_Binding_Table picks which sides to scan from the orientation. For each matching control it
 * passes the control's dataset name to Add_DataSet_in_Binding_Table, which adds a column under
 * that name and fills it with the file's lines. All columns share the same rows, so row i holds
 * line i of every dataset. A name already in the table is skipped, so a dataset that several
 * controls use gives just one column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using System.Data;


namespace JalsaDex
{
    class BindingDataTable
    {
        /// <summary>
        /// Front reads Side1 only, HalfSide and HalfTop read Side1 then Side4, and QuaterTop and
        /// QuaterSide read all four sides, so Side2 and Side3 matter only for the quarter layouts.
        /// Any other orientation returns an empty table with no columns. Any exception thrown
        /// during the scan makes the method return null instead of a partial table.
        /// </summary>
        public static DataTable Get_Binding_Table(Card_Orientation MyCard_Orientation ,Child1 Side1, Child2 Side2, Child3 Side3, Child4 Side4)
        {
            //Make Table of Binding of all the suitable Dataset
            try
            {
                // The table starts with no columns and no rows, and each dataset adds one column
                // the first time it is met.
                DataTable Binding_Data_Table = new DataTable("Final_Table");
                #region MyCard_Orientation.Front
            if (MyCard_Orientation == Card_Orientation.Front)
                {
                    // The foreach casts every child of the side to UserControl2, so a child of any
                    // other type throws, and the catch below then returns null.
                    foreach (UserControl2 control in Side1.Controls)
                    {
                        // Name and source are compared as exact, case-sensitive strings, so
                        // "Barcode" or "dataset" would not match.
                        if (control.Name == "TextLabel" || control.Name == "barcode")
                        {
                            // "DataSet" and "Series" sources are handled the same way, and both
                            // read their values from a file named by bardataset.
                            if (control.barsource == "DataSet" || control.barsource == "Series")
                            {
                                String DataSet_Name = control.bardataset;
                                // The dataset name is used both as the column name and as the file
                                // name under the dataset folder.
                                Add_DataSet_in_Binding_Table(DataSet_Name, Binding_Data_Table);
                            }
                        }
                    }
                }

                #endregion
                #region MyCard_Orientation.HalfSide || MyCard_Orientation == Card_Orientation.HalfTop
                // Side1 is scanned before Side4, so Side1's datasets get the lower column indexes.
                if (MyCard_Orientation == Card_Orientation.HalfSide || MyCard_Orientation == Card_Orientation.HalfTop)
                {
                    foreach (UserControl2 control in Side1.Controls)
                    {
                        if (control.Name == "TextLabel" || control.Name == "barcode")
                        {
                            if (control.barsource == "DataSet" || control.barsource == "Series")
                            {
                                String DataSet_Name = control.bardataset;
                                Add_DataSet_in_Binding_Table(DataSet_Name, Binding_Data_Table);
                            }
                        }
                    }
                    foreach (UserControl2 control in Side4.Controls)
                    {
                        if (control.Name == "TextLabel" || control.Name == "barcode")
                        {
                            if (control.barsource == "DataSet" || control.barsource == "Series")
                            {
                                String DataSet_Name = control.bardataset;
                                Add_DataSet_in_Binding_Table(DataSet_Name, Binding_Data_Table);
                            }
                        }
                    }               
                }
                #endregion
                #region Card_Orientation.QuaterTop
                // Columns appear in the order Side1, Side2, Side3, Side4, following the order in
                // which each dataset is first met.
                if (MyCard_Orientation == Card_Orientation.QuaterTop || MyCard_Orientation == Card_Orientation.QuaterSide)
                {
                    foreach (UserControl2 control in Side1.Controls)
                    {
                        if (control.Name == "TextLabel" || control.Name == "barcode")
                        {
                            if (control.barsource == "DataSet" || control.barsource == "Series")
                            {
                                String DataSet_Name = control.bardataset;
                                Add_DataSet_in_Binding_Table(DataSet_Name, Binding_Data_Table);
                            }
                        }
                    }
                    foreach (UserControl2 control in Side2.Controls)
                    {
                        if (control.Name == "TextLabel" || control.Name == "barcode")
                        {
                            if (control.barsource == "DataSet" || control.barsource == "Series")
                            {
                                String DataSet_Name = control.bardataset;
                                Add_DataSet_in_Binding_Table(DataSet_Name, Binding_Data_Table);
                            }
                        }
                    }
                    foreach (UserControl2 control in Side3.Controls)
                    {
                        if (control.Name == "TextLabel" || control.Name == "barcode")
                        {
                            if (control.barsource == "DataSet" || control.barsource == "Series")
                            {
                                String DataSet_Name = control.bardataset;
                                Add_DataSet_in_Binding_Table(DataSet_Name, Binding_Data_Table);
                            }
                        }
                    }
                    foreach (UserControl2 control in Side4.Controls)
                    {
                        if (control.Name == "TextLabel" || control.Name == "barcode")
                        {
                            if (control.barsource == "DataSet" || control.barsource == "Series")
                            {
                                String DataSet_Name = control.bardataset;
                                Add_DataSet_in_Binding_Table(DataSet_Name, Binding_Data_Table);
                            }
                        }
                    }
                }
                #endregion
                return Binding_Data_Table;
            }
            catch (Exception)
            {
                // The caller gets null rather than an empty table whenever the scan fails.
                return null;
            }
        }
        /// <summary>
        /// Appends the lines of dataset\&lt;name&gt; under the startup folder as a new column.
        /// </summary>
        private static Boolean Add_DataSet_in_Binding_Table(String Dataset_name, DataTable Binding_Data_Table)
        {
            //Support Function For Get_Binding_Table
            try
            {
                if (!Binding_Data_Table.Columns.Contains(Dataset_name))
                {
                    // This count is read before the Add, so it equals the new column's index. For
                    // example, with two columns already present, the new column is index 2.
                    int Column_Number = Binding_Data_Table.Columns.Count;
                    Binding_Data_Table.Columns.Add(Dataset_name);
                    // For a dataset named "Names" the path is the startup folder followed by
                    // \dataset\Names. Because the column is added before the file is opened, a
                    // file that cannot be opened still leaves an empty column behind.
                    String FilePath = Application.StartupPath + "\\" + "dataset" + "\\" + Dataset_name;
                    StreamReader SR = new StreamReader(FilePath);
                    int Counter = 0;
                    while (SR.Peek() != -1)
                    {
                        // At most 10000 non-empty lines are stored per file, and any lines after
                        // that are ignored.
                        if (Counter == 10000)
                        {
                            break;
                        }
                        string line1 = SR.ReadLine();
                        // Empty lines are skipped without advancing Counter. For example, the
                        // lines "A", "", "B" fill rows 0 and 1.
                        if (line1.Length > 0)
                        {
                            try
                            {
                                // This reuses a row that an earlier column already created. When
                                // the file is longer than the table, the indexer throws
                                // IndexOutOfRangeException, and the handler then appends a row.
                                // For example, if the first file has 3 lines and the second has 5,
                                // rows 3 and 4 are added, and the first column is empty in those
                                // rows.
                                Binding_Data_Table.Rows[Counter][Column_Number] = System.Convert.ToString(line1);
                            }
                            catch (System.IndexOutOfRangeException)
                            {
                                Binding_Data_Table.Rows.Add();
                                Binding_Data_Table.Rows[Counter][Column_Number] = System.Convert.ToString(line1);
                            }
                            Counter++;
                        }
                    }
                    SR.Close();
                    SR = null;
                }
                // The method also returns true when the column already existed, because nothing is
                // read in that case.
                return true;
            }
            catch (Exception)
            {
                // This path is taken when, for example, the file is missing. Get_Binding_Table
                // does not check the return value, so scanning goes on with the next control.
                return false;
            }
        }
    }
}
