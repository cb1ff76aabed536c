/*
 * Holds shared static state for Excel batch processing: a flag, a path, a change flag and the
 * loaded DataTable. The combo helper labels the table's columns, and the lookup reads the first
 * row, so both act on whatever MyBatchTable currently holds.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JalsaDex
{
    class MyExcel_BatchProcessing
    {
        private static bool _EnableExcelBatchProcessing = false;
        public static bool EnableExcelBatchProcessing { get { return _EnableExcelBatchProcessing; } set { _EnableExcelBatchProcessing = value; } }

        private static string _Excel_Path = "";
        public static string Excel_Path { get { return _Excel_Path; } set { _Excel_Path = value; } }

        private static bool _Excel_Change = false;
        public static bool Excel_Change { get { return _Excel_Change; } set { _Excel_Change = value; } }

        private static DataTable _MyBatchTable = null;
        public static DataTable MyBatchTable { get { return _MyBatchTable; } set { _MyBatchTable = value; } }

        /// <summary>
        /// Does nothing when the table is null or has no columns. Otherwise the placeholder takes
        /// combo index 0, so column i sits at index i + 1.
        /// </summary>
        public static void Help_Populate_Excel_ComboBox(ref ComboBox My_Excel_ComboBox)
        {
            if (MyBatchTable != null && MyBatchTable.Columns.Count > 0)
            {
                My_Excel_ComboBox.Items.Clear();
                My_Excel_ComboBox.Items.Add("----- Select Column -----");
                for (int i = 0; i < MyBatchTable.Columns.Count; i++)
                {
                    string myitem = "Col" + (i + 1).ToString();
                    // With no rows, or a blank first cell, only the plain label is used. For
                    // example, a first row of "Name" and "" gives "Col1 [Name]" and "Col2".
                    string myval = MyBatchTable.Rows.Count > 0 ? System.Convert.ToString(MyBatchTable.Rows[0][i]) : null;
                    if (myval != null && myval.Trim().Length > 0)
                        myitem = myitem + " [" + myval + "]";
                    My_Excel_ComboBox.Items.Add(myitem);
                }
            }
        }
        /// <summary>
        /// Returns the first row's value at index, trimmed. An index outside the columns throws. A
        /// null or empty table gives a single space, not an empty string.
        /// </summary>
        public static string Get_First_Value_of_Batch_Table(int index)
        {
            if (MyBatchTable != null && MyBatchTable.Rows.Count > 0)
            {
                string myval = "";
                myval = MyBatchTable.Rows[0][index].ToString();
                return myval.Trim();
            }
            return " ";
        }

    }
}
