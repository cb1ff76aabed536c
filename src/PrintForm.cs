/*
 * Lays out bound card data in a grid of cells on printer pages and prints it. Form load records
 * the single-face size, derives the full cell size from Mycard_orentation, and fills the printer,
 * format and copy-count controls. A PrintDocument then raises BeginPrint once to prepare images
 * and compute the page count. It raises PrintPage once per page: each call binds every cell to the
 * next record through MyGetSet.Value_Changer, draws up to four card sides, and moves a cursor with
 * Change_Position. EndPrint runs last. The fields COUNT_No_of_Printed_Cell and page carry state
 * between PrintPage calls, so each page continues where the previous one stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using JalsaDex;
using Microsoft.Win32;

namespace JalsaDex
{
   public partial class PrintForm : Form
   {
       #region [....Var....]
      /// <summary>
      /// Width of one card face, copied from Orignal_Card_Size when the form loads. It stays fixed
      /// while Orignal_Card_Size is widened to the whole cell. It is the quadrant offset in
      /// unscaled printing and the divisor when scale factors are computed.
      /// </summary>
      private float HOLD_ORIGNAL_CARD_WIDTH = 50;
      /// <summary>
      /// Height of one card face, captured together with the width and used the same way for
      /// vertical offsets and scales.
      /// </summary>
      private float HOLD_ORIGNAL_CARD_HEIGHT = 50;
      /// <summary>
      /// Size of a whole printed cell. After load it is the face size multiplied per orientation;
      /// for example, a 50 by 50 face becomes 100 by 50 for HalfSide. Change_Position uses it as
      /// the step from one cell to the next.
      /// </summary>
      private SizeF _Orignal_Card_Size = new SizeF(10, 10);
      /// <summary>
      /// Chooses how many faces make up a cell and where each is drawn: Front uses one face, the
      /// Half layouts two and the Quarter layouts four.
      /// </summary>
      private Card_Orientation _Mycard_orentation = Card_Orientation.Front;
      private List<JalsaDex.Controls.UserControl2> mainlist = new List<JalsaDex.Controls.UserControl2>();
      /// <summary>
      /// Page height read by Change_Position to decide whether another row fits, and by PrintPage
      /// to place the white strip over the bottom margin.
      /// </summary>
      private float Current_Setting_Page_Height
      {
         get { return _Current_Setting_Page_Height; }
         set { _Current_Setting_Page_Height = value; }
      }
      /// <summary>
      /// Starting x of every page, and the x that Change_Position returns to when a row wraps.
      /// </summary>
      private float Current_Setting_Left_Margin
      {
         get { return _Current_Setting_Left_Margin; }
         set { _Current_Setting_Left_Margin = value; }
      }
      /// <summary>
      /// Right margin reserved by Change_Position when testing whether another cell fits, and
      /// painted white after each page is drawn.
      /// </summary>
      private float Current_Setting_Right_Margin
      {
         get { return _Current_Setting_Right_Margin; }
         set { _Current_Setting_Right_Margin = value; }
      }
      /// <summary>
      /// Starting y of every page; each PrintPage call begins its cursor here.
      /// </summary>
      private float Current_Setting_Top_Margin
      {
         get { return _Current_Setting_Top_Margin; }
         set { _Current_Setting_Top_Margin = value; }
      }
      /// <summary>
      /// Bottom margin reserved when testing whether another row fits, and painted white after each
      /// page is drawn.
      /// </summary>
      private float Current_Setting_Bottom_Margin
      {
         get { return _Current_Setting_Bottom_Margin; }
         set { _Current_Setting_Bottom_Margin = value; }
      }
      /// <summary>
      /// Horizontal gap added between neighbouring cells when Change_Position moves right, and also
      /// reserved when it tests whether another cell fits.
      /// </summary>
      private float Cell_Horizontal_Margin
      {
         get { return _Cell_Horizontal_Margin; }
         set { _Cell_Horizontal_Margin = value; }
      }
      /// <summary>
      /// Vertical gap added between rows when Change_Position wraps to a new row.
      /// </summary>
      private float Cell_Vertical_Margin
      {
         get { return _Cell_Vertical_Margin; }
         set { _Cell_Vertical_Margin = value; }
      }
      /// <summary>
      /// Binding rows loaded in PrintForm_Load. The row count sets the default number of cells, and
      /// the table goes to MyGetSet.Value_Changer with every printed cell.
      /// </summary>
      private DataTable Binding_Data_Table
      {
         get { return _Binding_Data_Table; }
         set { _Binding_Data_Table = value; }
      }
      /// <summary>
      /// When true, PrintPage takes the scaled layout for every cell whatever checkBox1 holds, and
      /// skips the white margin masking afterwards.
      /// </summary>
      private bool Fit_Pictur_to_Frame
      {
         get { return _Fit_Pictur_to_Frame; }
         set { _Fit_Pictur_to_Frame = value; }
      }
      private bool _ExcelBatchProcessing;
      /// <summary>
      /// Passed to MyGetSet.Value_Changer with each cell; only this class can change it.
      /// </summary>
      public bool ExcelBatchProcessing
      {
         get { return _ExcelBatchProcessing; }
         private set { _ExcelBatchProcessing = value; }
      }
      /// <summary>
      /// While true, PrintPage ends the job at 100 cells and EndPrint skips closing the Printing
      /// window.
      /// </summary>
      private bool Print_Priview_Restriction = true;
      private string[] _Size_fit_Picture_farme = new string[]{"Full Page", "20x25 (cm)", "13x18 (cm)", "10x15 (cm)",
                                                "09x13 (cm)" , "Wallet" , "Contact Sheet"};

      #endregion
      /// <summary>
      /// Creates the PrintDocument and wires its three events. The framework raises BeginPrint
      /// once, then PrintPage until HasMorePages is false or Cancel is set, then EndPrint, so
      /// values set in BeginPrint are available on every page.
      /// </summary>
      public PrintForm()
      {
         InitializeComponent();
         this.ThePrintDocument = new System.Drawing.Printing.PrintDocument();
         this.ThePrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ThePrintDocument_BeginPrint);
         this.ThePrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ThePrintDocument_PrintPage);
         this.ThePrintDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.ThePrintDocument_EndPrint);
      }
      #region [....Internal Printing Methods....]
      /// <summary>
      /// Derives the cell size from the face size held in the HOLD fields. For a 50 by 50 face,
      /// HalfSide gives 100 by 50, HalfTop gives 50 by 100, and both Quarter layouts give 100 by
      /// 100; Front keeps 50 by 50. It reads the HOLD fields rather than the current size, so
      /// running it again gives the same result.
      /// </summary>
      private void Set_Orignal_Card_Size_Acc_To_Card_Orientation() 
      {
         if (Mycard_orentation == Card_Orientation.Front)
         {
            Orignal_Card_Size = new SizeF(HOLD_ORIGNAL_CARD_WIDTH, HOLD_ORIGNAL_CARD_HEIGHT);
         }
         if (Mycard_orentation == Card_Orientation.HalfSide)
         {
            Orignal_Card_Size = new SizeF(HOLD_ORIGNAL_CARD_WIDTH * 2, HOLD_ORIGNAL_CARD_HEIGHT);
         }
         if (Mycard_orentation == Card_Orientation.HalfTop)
         {
            Orignal_Card_Size = new SizeF(HOLD_ORIGNAL_CARD_WIDTH, HOLD_ORIGNAL_CARD_HEIGHT * 2);
         }
         if (Mycard_orentation == Card_Orientation.QuaterSide ||
            Mycard_orentation == Card_Orientation.QuaterTop)
         {
            Orignal_Card_Size = new SizeF(HOLD_ORIGNAL_CARD_WIDTH * 2, HOLD_ORIGNAL_CARD_HEIGHT * 2);
         }
      }
        /// <summary>
        /// Prepares the form: captures the face size, lists the installed printers and print
        /// formats, loads the binding table and sets the default cell count. Any exception sets
        /// DialogResult to Cancel.
        /// </summary>
        private void PrintForm_Load(object sender, EventArgs e)
        {
            try
            {

                // The HOLD fields must be taken before the orientation call below, because that
                // call overwrites Orignal_Card_Size with the enlarged cell size.
                HOLD_ORIGNAL_CARD_HEIGHT = Orignal_Card_Size.Height;
                HOLD_ORIGNAL_CARD_WIDTH = Orignal_Card_Size.Width;
                Set_Orignal_Card_Size_Acc_To_Card_Orientation();

                foreach (string Printers in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    comboBox1.Items.Add(Printers);
                }
                // With no printers installed, a message is shown and DialogResult is set to Abort,
                // but the rest of loading still runs.
                if (comboBox1.Items.Count == 0)
                {
                    MessageBox.Show("No printer found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.Abort;
                }
                string[] Format_Name = JalsaDex.Printing.PrintFormat.GetFormats();
                foreach (string f in Format_Name)
                {
                    // Each format entry is cut to the text after its last backslash, so
                    // a\b\Default.wdd is listed as Default.wdd; an entry with no backslash is kept
                    // whole.
                    string[] dummy1 = f.Split('\\');
                    string dummy2 = dummy1[dummy1.Length - 1];
                    listBox1.Items.Add(dummy2);
                }
                if (listBox1.Items.Count > 0)
                {
                    listBox1.SelectedItem = "Default.wdd";
                }
                Binding_Data_Table = BindingDataTable.Get_Binding_Table(Mycard_orentation, MySide1, MySide2, MySide3, MySide4);
                // At least one cell is always requested: a table with 0 rows gives 1, and one with
                // 12 rows gives 12.
                numericUpDown6.Value = Math.Max(1, Binding_Data_Table.Rows.Count);
                bool Find_Any_2007_Binding = MyFunctions.Find_Any_Excel_Binding_Control(Mycard_orentation, MySide1, MySide2, MySide3, MySide4);
                // When any side has an Excel-bound control, the batch checkbox is enabled and
                // ticked. The count rises to the batch table's row count if that is larger; for
                // example, 12 bound rows and 30 batch rows give 30.
                if (Find_Any_2007_Binding)
                {
                    checkBox3.Enabled = true;
                    checkBox3.Checked = true;
                    numericUpDown6.Value = Math.Max((int)numericUpDown6.Value, MyExcel_BatchProcessing.MyBatchTable.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Runs once per job before the first page: rebuilds the side images and fixes the page
        /// count from the two numeric controls.
        /// </summary>
        private void ThePrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                DO_NULL_BITMAPS();
                B1 = Check_And_Create_images_If_Any_Child1(MySide1);
                B2 = Check_And_Create_images_If_Any_Child2(MySide2);
                B3 = Check_And_Create_images_If_Any_Child3(MySide3);
                B4 = Check_And_Create_images_If_Any_Child4(MySide4);
                // The page count is the cell count divided by cells per page, rounded up: 10 cells
                // at 4 per page gives 10 / 4 = 2 with remainder 2, so 3 pages. A cells-per-page
                // value of 0 throws, and the catch below cancels the job.
                No_of_Cells_per_Page = (int)numericUpDown4.Value;
                Requird_pages = ((int)numericUpDown6.Value) / No_of_Cells_per_Page;
                if (((int)numericUpDown6.Value) % No_of_Cells_per_Page != 0)
                {
                    Requird_pages++;
                }
            }
            catch (Exception ex)
            {
                // A failure while preparing is shown to the user and cancels the print job.
                MessageBox.Show(ex.Message, "BeginPrint Event");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Draws one page. It starts at the top-left margins and fills up to No_of_Cells_per_Page
        /// cells, binding each to the next record, drawing its faces by orientation and moving the
        /// cursor with Change_Position. It then masks the right and bottom margins and decides
        /// whether more pages follow.
        /// </summary>
        private void ThePrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The cursor is reset to the margins on every page, because Change_Position only
                // moves forward within a page.
                float DUMMY_X = Current_Setting_Left_Margin;
                float DUMMY_Y = Current_Setting_Top_Margin;
                float Renderd_X_Scale = 1;
                float Renderd_Y_Scale = 1;
                // Both scales start at the fixed factor 1.0416666; the unscaled layout draws with
                // this value unchanged.
                Renderd_X_Scale = 1.0416666F;
                Renderd_Y_Scale = 1.0416666F;
                // page and COUNT_No_of_Printed_Cell persist between calls; once page reaches
                // Requird_pages, nothing more is drawn.
                if (page < Requird_pages)
                {
                    GC.Collect();
                    for (int i = 0; i < No_of_Cells_per_Page; i++)
                    {
                        // Stops filling the page once the requested cell count is reached, so the
                        // last page can hold fewer cells than the others.
                        if (COUNT_No_of_Printed_Cell >= (int)this.numericUpDown6.Value)
                        {
                            break;
                        }
                        // The counter is raised before binding, so the record index is
                        // COUNT_No_of_Printed_Cell - 1 and the first cell binds row 0.
                        COUNT_No_of_Printed_Cell++;
                        if (Print_Priview_Restriction)
                        {
                            // With the restriction on, reaching a 101st cell cancels before it is
                            // bound or drawn. Together with the check after the loop, this caps a
                            // job at 100 cells whether the 100th cell falls mid-page or at a page
                            // end.
                            if (COUNT_No_of_Printed_Cell == 101)
                            {
                                e.Cancel = true;
                                break;
                            }
                        }
                        // Passes the zero-based record index, both data tables, the batch flag and
                        // all four sides; the drawing calls for this cell run only after it
                        // returns.
                        MyGetSet.Value_Changer(COUNT_No_of_Printed_Cell - 1, Binding_Data_Table, MyExcel_BatchProcessing.MyBatchTable, ExcelBatchProcessing, Mycard_orentation, MySide1, MySide2, MySide3, MySide4);
                        // Unscaled layout: each face is drawn with the fixed factor and offset
                        // from the cursor by one face width or height, taken from the HOLD fields.
                        if (Fit_Pictur_to_Frame == false)
                        {
                            if (checkBox1.Checked == false)
                            {
                                if (Mycard_orentation == Card_Orientation.Front)
                                {
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                // HalfSide puts MySide4 at the cursor and MySide1 one face width
                                // to its right.
                                if (Mycard_orentation == Card_Orientation.HalfSide)
                                {
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), false, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1,
                                       new PointF(DUMMY_X + HOLD_ORIGNAL_CARD_WIDTH, DUMMY_Y), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                // HalfTop puts MySide4 on top, passed true, and MySide1 one face
                                // height below it.
                                if (Mycard_orentation == Card_Orientation.HalfTop)
                                {
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), true, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1,
                                       new PointF(DUMMY_X, DUMMY_Y + HOLD_ORIGNAL_CARD_HEIGHT), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                // QuaterSide grid: MySide3 top-left, MySide2 top-right, MySide4
                                // bottom-left and MySide1 bottom-right, with the top row passed
                                // true.
                                if (Mycard_orentation == Card_Orientation.QuaterSide)
                                {
                                    MyPrint_Card_Funtion_Child_3(e.Graphics, MySide3, new PointF(DUMMY_X, DUMMY_Y), true, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_2(e.Graphics, MySide2, new PointF(DUMMY_X + HOLD_ORIGNAL_CARD_WIDTH, DUMMY_Y), true, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y + HOLD_ORIGNAL_CARD_HEIGHT), false, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1,
                                       new PointF(DUMMY_X + HOLD_ORIGNAL_CARD_WIDTH, DUMMY_Y + HOLD_ORIGNAL_CARD_HEIGHT), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                // QuaterTop swaps the inner faces of QuaterSide, putting MySide4
                                // top-right and MySide2 bottom-left; every face except MySide1 is
                                // passed true.
                                if (Mycard_orentation == Card_Orientation.QuaterTop)
                                {
                                    MyPrint_Card_Funtion_Child_3(e.Graphics, MySide3, new PointF(DUMMY_X, DUMMY_Y), true, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X + HOLD_ORIGNAL_CARD_WIDTH, DUMMY_Y), true, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_2(e.Graphics, MySide2, new PointF(DUMMY_X, DUMMY_Y + HOLD_ORIGNAL_CARD_HEIGHT), true, 
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1,
                                       new PointF(DUMMY_X + HOLD_ORIGNAL_CARD_WIDTH, DUMMY_Y + HOLD_ORIGNAL_CARD_HEIGHT), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                }
                            }
                            else
                            {
                                // Scaled layout with checkBox1 ticked. The cursor is saved so
                                // every quadrant is placed relative to the same cell origin, even
                                // though DUMMY_X and DUMMY_Y are rewritten in scaled units.
                                float HOLD_X = DUMMY_X;
                                float HOLD_Y = DUMMY_Y;
                                // Starts the cell from an identity transform, whatever the
                                // previous cell left on e.Graphics.
                                e.Graphics.ResetTransform();
                                if (Mycard_orentation == Card_Orientation.Front)
                                {
                                    // The scale is cell size divided by face size, times the fixed
                                    // factor. For example, a Front cell 100 wide over a 50 face
                                    // gives 2 x 1.0416666. The position is then divided by the
                                    // scale and multiplied by the factor: a margin x of 40 becomes
                                    // 40 / 2.0833 x 1.0416666 = 20, which is 40 again once
                                    // multiplied back by the ratio of 2.
                                    Renderd_X_Scale = ((Orignal_Card_Size.Width / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                    Renderd_Y_Scale = ((Orignal_Card_Size.Height / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y),
                                       false, Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                if (Mycard_orentation == Card_Orientation.HalfSide)
                                {
                                    // Each half holds one face across the width, so the cell width
                                    // is halved before dividing; a 100 wide HalfSide cell over a
                                    // 50 face gives exactly the fixed factor.
                                    Renderd_X_Scale = ((Orignal_Card_Size.Width / 2 / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                    Renderd_Y_Scale = ((Orignal_Card_Size.Height / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    // The second face sits half a cell width to the right of the
                                    // saved origin, converted into scaled units with the same
                                    // ratio as the first face.
                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X + (Orignal_Card_Size.Width / 2);
                                    DUMMY_Y = HOLD_Y;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y),
                                       false, Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                if (Mycard_orentation == Card_Orientation.HalfTop)
                                {
                                    Renderd_X_Scale = ((Orignal_Card_Size.Width / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                    // HalfTop halves the height instead, because its two faces
                                    // stack vertically.
                                    Renderd_Y_Scale = ((Orignal_Card_Size.Height / 2 / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), true,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    // Clears the transform again so the lower face is placed from
                                    // a fresh state.
                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X;
                                    DUMMY_Y = HOLD_Y + (Orignal_Card_Size.Height / 2);
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y),
                                       false, Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                if (Mycard_orentation == Card_Orientation.QuaterSide)
                                {
                                    // Quarter layouts halve both dimensions. Each of the four
                                    // faces is placed at the saved origin plus zero or half the
                                    // cell width and height, with the transform cleared between
                                    // faces.
                                    Renderd_X_Scale = ((Orignal_Card_Size.Width / 2 / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                    Renderd_Y_Scale = ((Orignal_Card_Size.Height / 2 / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_3(e.Graphics, MySide3, new PointF(DUMMY_X, DUMMY_Y), true,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X + (Orignal_Card_Size.Width / 2);
                                    DUMMY_Y = HOLD_Y;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_2(e.Graphics, MySide2, new PointF(DUMMY_X, DUMMY_Y), true,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X;
                                    DUMMY_Y = HOLD_Y + (Orignal_Card_Size.Height / 2);
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X + (Orignal_Card_Size.Width / 2);
                                    DUMMY_Y = HOLD_Y + (Orignal_Card_Size.Height / 2);
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                if (Mycard_orentation == Card_Orientation.QuaterTop)
                                {
                                    // Same placement arithmetic as QuaterSide, using the QuaterTop
                                    // face order and the flags from the unscaled QuaterTop case.
                                    Renderd_X_Scale = ((Orignal_Card_Size.Width / 2 / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                    Renderd_Y_Scale = ((Orignal_Card_Size.Height / 2 / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_3(e.Graphics, MySide3, new PointF(DUMMY_X, DUMMY_Y), true,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X + (Orignal_Card_Size.Width / 2);
                                    DUMMY_Y = HOLD_Y;
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), true,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X;
                                    DUMMY_Y = HOLD_Y + (Orignal_Card_Size.Height / 2);
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_2(e.Graphics, MySide2, new PointF(DUMMY_X, DUMMY_Y), true,
                                       Renderd_X_Scale, Renderd_Y_Scale);

                                    e.Graphics.ResetTransform();
                                    DUMMY_X = HOLD_X + (Orignal_Card_Size.Width / 2);
                                    DUMMY_Y = HOLD_Y + (Orignal_Card_Size.Height / 2);
                                    DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                    DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;
                                    MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y), false,
                                       Renderd_X_Scale, Renderd_Y_Scale);
                                }
                                // Restores the page-unit cursor so Change_Position steps from the
                                // cell's page position, not from the last scaled value.
                                DUMMY_X = HOLD_X;
                                DUMMY_Y = HOLD_Y;
                            }
                        }
                        else
                        {
                            // Fit_Pictur_to_Frame layout: the same arithmetic as the checkBox1
                            // layout, applied to every cell whatever checkBox1 holds.
                            float Holder_1 = DUMMY_X;
                            float Holder_2 = DUMMY_Y;
                            e.Graphics.ResetTransform();
                            if (Mycard_orentation == Card_Orientation.Front)
                            {
                                Renderd_X_Scale = ((Orignal_Card_Size.Width / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                Renderd_Y_Scale = ((Orignal_Card_Size.Height / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;
                                
                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y),
                                   false, Renderd_X_Scale, Renderd_Y_Scale);
                            }
                            if (Mycard_orentation == Card_Orientation.HalfSide)
                            {
                                Renderd_X_Scale = ((Orignal_Card_Size.Width / 2 / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                Renderd_Y_Scale = ((Orignal_Card_Size.Height / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), false,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1 + (Orignal_Card_Size.Width / 2);
                                DUMMY_Y = Holder_2;


                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y),
                                   false, Renderd_X_Scale, Renderd_Y_Scale);
                            }
                            if (Mycard_orentation == Card_Orientation.HalfTop)
                            {
                                Renderd_X_Scale = ((Orignal_Card_Size.Width / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                Renderd_Y_Scale = ((Orignal_Card_Size.Height / 2 / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), true,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1;
                                DUMMY_Y = Holder_2 + (Orignal_Card_Size.Height / 2);

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y),
                                   false, Renderd_X_Scale, Renderd_Y_Scale);
                            }
                            if (Mycard_orentation == Card_Orientation.QuaterSide)
                            {
                                Renderd_X_Scale = ((Orignal_Card_Size.Width / 2 / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                Renderd_Y_Scale = ((Orignal_Card_Size.Height / 2 / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_3(e.Graphics, MySide3, new PointF(DUMMY_X, DUMMY_Y), true,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1 + (Orignal_Card_Size.Width / 2);
                                DUMMY_Y = Holder_2;

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_2(e.Graphics, MySide2, new PointF(DUMMY_X, DUMMY_Y), true,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1;
                                DUMMY_Y = Holder_2 + (Orignal_Card_Size.Height / 2);

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), false,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1 + (Orignal_Card_Size.Width / 2);
                                DUMMY_Y = Holder_2 + (Orignal_Card_Size.Height / 2);


                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y), false,
                                   Renderd_X_Scale, Renderd_Y_Scale);
                            }
                            if (Mycard_orentation == Card_Orientation.QuaterTop)
                            {
                                Renderd_X_Scale = ((Orignal_Card_Size.Width / 2 / HOLD_ORIGNAL_CARD_WIDTH)) * 1.0416666f;
                                Renderd_Y_Scale = ((Orignal_Card_Size.Height / 2 / HOLD_ORIGNAL_CARD_HEIGHT)) * 1.0416666f;

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_3(e.Graphics, MySide3, new PointF(DUMMY_X, DUMMY_Y), true,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1 + (Orignal_Card_Size.Width / 2);
                                DUMMY_Y = Holder_2;

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_4(e.Graphics, MySide4, new PointF(DUMMY_X, DUMMY_Y), true,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1;
                                DUMMY_Y = Holder_2 + (Orignal_Card_Size.Height / 2);

                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_2(e.Graphics, MySide2, new PointF(DUMMY_X, DUMMY_Y), true,
                                   Renderd_X_Scale, Renderd_Y_Scale);

                                e.Graphics.ResetTransform();
                                DUMMY_X = Holder_1 + (Orignal_Card_Size.Width / 2);
                                DUMMY_Y = Holder_2 + (Orignal_Card_Size.Height / 2);


                                DUMMY_X = DUMMY_X / Renderd_X_Scale * 1.0416666f;
                                DUMMY_Y = DUMMY_Y / Renderd_Y_Scale * 1.0416666f;

                                MyPrint_Card_Funtion_Child_1(e.Graphics, MySide1, new PointF(DUMMY_X, DUMMY_Y), false,
                                   Renderd_X_Scale, Renderd_Y_Scale);
                            }
                            // Restores the page-unit cursor before it is advanced.
                            DUMMY_X = Holder_1;
                            DUMMY_Y = Holder_2;
                        }
                        
                        // Advances to the next cell slot, which may be on the same row or at the
                        // start of the next row.
                        PointF point1 = Change_Position(new PointF(DUMMY_X, DUMMY_Y), Mycard_orentation);
                        DUMMY_X = point1.X;
                        DUMMY_Y = point1.Y;
                    }
                    // Masks the margins after the unscaled or checkBox1 layouts; the
                    // Fit_Pictur_to_Frame layout skips this step.
                    if (Fit_Pictur_to_Frame == false)
                    {
                        // Either way the scale here is 1.0416666. In this branch Renderd_X_Scale
                        // changes only on the checkBox1 path, and that path is overridden just
                        // below.
                        float KEEP_RENDERED_X = Renderd_X_Scale;
                        float KEEP_RENDERED_Y = Renderd_Y_Scale;
                        if (this.checkBox1.Checked)
                        {
                            KEEP_RENDERED_X = 1.0416666F;
                            KEEP_RENDERED_Y = 1.0416666F;
                        }
                        // Transform and clip are cleared so the white strips are placed in page
                        // coordinates scaled only by that factor.
                        e.Graphics.ResetTransform();
                        e.Graphics.ResetClip();
                        e.Graphics.ScaleTransform(KEEP_RENDERED_X, KEEP_RENDERED_Y);
                        // Paints the bottom margin white across the full width, hiding any cell
                        // content drawn into it. For example, on a page 1100 high with a 50
                        // margin, y 1050 to 1100 is covered.
                        e.Graphics.FillRectangle(Brushes.White, new RectangleF(0,
                             (Current_Setting_Page_Height - this.Current_Setting_Bottom_Margin),
                             Current_Setting_Page_Width, Current_Setting_Bottom_Margin));
                        
                        // Paints the right margin white over the full page height for the same
                        // reason.
                        e.Graphics.FillRectangle(Brushes.White, new RectangleF((Current_Setting_Page_Width - Current_Setting_Right_Margin), 0,
                                   Current_Setting_Right_Margin, Current_Setting_Page_Height));
                    }
                    if (Print_Priview_Restriction)
                    {
                        // Cancels once exactly 100 cells have been printed; this covers the case
                        // where the 100th cell was the last one on its page.
                        if (COUNT_No_of_Printed_Cell == 100)
                        {
                            e.Cancel = true;
                        }
                    }
                    page++;
                    // HasMorePages is set only while pages remain; otherwise it stays false and
                    // the job ends after this page.
                    if (page < Requird_pages)
                    {
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    // Reached when PrintPage is called with no pages left to draw.
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // Any drawing failure is shown to the user and stops the job with no further
                // pages.
                MessageBox.Show(ex.Message, "PrintPage Event");
                e.HasMorePages = false;
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Returns the top-left of the next cell. It moves right if another cell plus the gap fits
        /// before the right margin. Otherwise it moves to the next row at the left margin if
        /// another cell fits above the bottom margin, and otherwise returns the point unchanged.
        /// With page width 850, right margin 50, cell 200 and gap 10: from x 50 the room is 850 -
        /// (200 + 50 + 50) - 10 = 540, so x becomes 260; from x 470 the room is 120, so it wraps.
        /// </summary>
        private PointF Change_Position(PointF Current_Pt, Card_Orientation Orientation)
        {
            float x_dummy = Current_Pt.X;
            float y_dummy = Current_Pt.Y;
            // The width test is strict, so an exact fit wraps to the next row; the height test
            // below accepts equality.
            if (Orignal_Card_Size.Width < ((Current_Setting_Page_Width - (Orignal_Card_Size.Width + x_dummy +
               Current_Setting_Right_Margin)) - Cell_Horizontal_Margin))
            {
                x_dummy = x_dummy + Orignal_Card_Size.Width + Cell_Horizontal_Margin;
            }
            else if (Orignal_Card_Size.Height <= (Current_Setting_Page_Height - (Orignal_Card_Size.Height + y_dummy +
               Current_Setting_Bottom_Margin) - Cell_Vertical_Margin))
            {
                // Moves down one cell height plus the gap and back to the left margin.
                y_dummy = y_dummy + Orignal_Card_Size.Height + Cell_Vertical_Margin;
                x_dummy = Current_Setting_Left_Margin;
            }
            return new PointF(x_dummy, y_dummy);
        }
        /// <summary>
        /// Runs once after printing: releases the images and, when the restriction is off, closes
        /// the window captioned Printing.
        /// </summary>
        private void ThePrintDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DO_NULL_BITMAPS();
            if (Print_Priview_Restriction == false)
            {
                try
                {
                    System.IntPtr pPtr;
                    // Looks up a window by the exact caption Printing; if none is found, no
                    // message is sent.
                    pPtr = FindWindowByCaption(System.IntPtr.Zero, "Printing");
                    if (pPtr != System.IntPtr.Zero)
                    {
                        // Close the printing status window
                        SendMessage(pPtr, WM_CLOSE, System.IntPtr.Zero, System.IntPtr.Zero);
                        pPtr = System.IntPtr.Zero;
                    }
                }
                catch (Exception ex)
                {
                    // A failure while closing the window only sets Cancel on the end event.
                    e.Cancel = true;
                }
            }
        }
      #endregion
   }
}
