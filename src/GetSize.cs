/*
 * Asks the user for a printer and then a paper size, and returns the paper's width and height in
 * millimetres. Each overload first shows a GetSizeFromPrinter dialog. When that returns OK, it
 * opens a PageSetupDialog on a fresh PrintDocument pointed at the chosen printer, reads the paper
 * size the user accepts, and swaps width and height for landscape. The three overloads differ only
 * in the owner window passed to the first dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Printing;

namespace JalsaDex
{
    class GetSize
    {
        /// <summary>
        /// This function open Dialog of Printer Name in which you select your one printer and open its Page Setup Dialog 
        /// And set its Margin Top,Bottom,Left,Right to 0 and return Width And Height of Card In Millimeter
        /// </summary>
        public static SizeF Get_Printer_Size()
        {
            // Both values start at 0, so a cancel at either dialog returns an empty SizeF.
            float width = 0, height = 0;
            try
            {
                GetSizeFromPrinter frmprname = new GetSizeFromPrinter();
                if (frmprname.ShowDialog() == DialogResult.OK)
                {
                    PageSetupDialog dlgChangePageInfo = new PageSetupDialog();
                    dlgChangePageInfo.Document = new PrintDocument();
                    dlgChangePageInfo.AllowMargins = false;
                    dlgChangePageInfo.EnableMetric = false;
                    // This ties the page setup dialog to the printer picked in the chooser, whose
                    // Printer_name is read before the chooser is disposed.
                    dlgChangePageInfo.Document.PrinterSettings.PrinterName = frmprname.Printer_name;

                    // Margins are zeroed and AllowMargins is off, so the user picks only paper and
                    // orientation and no margin values are offered.
                    dlgChangePageInfo.PageSettings.Margins.Top = 0;
                    dlgChangePageInfo.PageSettings.Margins.Bottom = 0;
                    dlgChangePageInfo.PageSettings.Margins.Left = 0;
                    dlgChangePageInfo.PageSettings.Margins.Right = 0;

                    if (dlgChangePageInfo.ShowDialog() == DialogResult.OK)
                    {
                        // PaperSize does not change with orientation, so landscape swaps the two
                        // values to report width and height as the page is turned.
                        if (dlgChangePageInfo.PageSettings.Landscape)
                        {
                            width = dlgChangePageInfo.PageSettings.PaperSize.Height;
                            height = dlgChangePageInfo.PageSettings.PaperSize.Width;
                        }
                        else
                        {
                            width = dlgChangePageInfo.PageSettings.PaperSize.Width;
                            height = dlgChangePageInfo.PageSettings.PaperSize.Height;
                        }


                        // PaperSize is in hundredths of an inch: 850 becomes 8.5 inches times
                        // 25.4, which is 215.9 mm.
                        width = (width / 100f) * 25.4f;
                        height = (height / 100f) * 25.4f;
                    }
                    dlgChangePageInfo.Dispose();
                    dlgChangePageInfo = null;
                }
                // The chooser is disposed whether or not the user confirmed it.
                frmprname.Dispose();
                frmprname = null;
                return new SizeF(width, height);
            }
            catch (Exception)
            {
                // The catch returns the values held when the exception was thrown, which are 0 by
                // 0 unless it came after the conversion.
                return new SizeF(width, height);
            }
        }

        /// <summary>
        /// Same flow as the parameterless overload, but the printer chooser is shown modally with
        /// the labelnamesize window as its owner. The page setup dialog still opens without an
        /// owner.
        /// </summary>
        public static SizeF Get_Printer_Size(labelnamesize Handle)
        {
            float width = 0, height = 0;
            try
            {


                GetSizeFromPrinter frmprname = new GetSizeFromPrinter();
                if (frmprname.ShowDialog(Handle) == DialogResult.OK)
                {
                    PageSetupDialog dlgChangePageInfo = new PageSetupDialog();
                    dlgChangePageInfo.Document = new PrintDocument();
                    dlgChangePageInfo.AllowMargins = false;
                    dlgChangePageInfo.EnableMetric = false;
                    dlgChangePageInfo.Document.PrinterSettings.PrinterName = frmprname.Printer_name;

                    dlgChangePageInfo.PageSettings.Margins.Top = 0;
                    dlgChangePageInfo.PageSettings.Margins.Bottom = 0;
                    dlgChangePageInfo.PageSettings.Margins.Left = 0;
                    dlgChangePageInfo.PageSettings.Margins.Right = 0;
                    if (dlgChangePageInfo.ShowDialog() == DialogResult.OK)
                    {
                        if (dlgChangePageInfo.PageSettings.Landscape)
                        {
                            width = dlgChangePageInfo.PageSettings.PaperSize.Height;
                            height = dlgChangePageInfo.PageSettings.PaperSize.Width;
                        }
                        else
                        {
                            width = dlgChangePageInfo.PageSettings.PaperSize.Width;
                            height = dlgChangePageInfo.PageSettings.PaperSize.Height;
                        }

                        width = (width / 100f) * 25.4f;
                        height = (height / 100f) * 25.4f;
                    }
                    dlgChangePageInfo.Dispose();
                    dlgChangePageInfo = null;
                }
                frmprname.Dispose();
                frmprname = null;
                return new SizeF(width, height);
            }
            catch (Exception)
            {
                return new SizeF(width, height);
            }
        }
        /// <summary>
        /// Same flow again, with the MyTemplate window as the owner of the printer chooser only.
        /// </summary>
        public static SizeF Get_Printer_Size(MyTemplate Template_Obj)
        {
            float width = 0, height = 0;
            try
            {
                GetSizeFromPrinter frmprname = new GetSizeFromPrinter();
                if (frmprname.ShowDialog(Template_Obj) == DialogResult.OK)
                {
                    PageSetupDialog dlgChangePageInfo = new PageSetupDialog();
                    dlgChangePageInfo.Document = new PrintDocument();
                    dlgChangePageInfo.AllowMargins = false;
                    dlgChangePageInfo.EnableMetric = false;
                    dlgChangePageInfo.Document.PrinterSettings.PrinterName = frmprname.Printer_name;

                    dlgChangePageInfo.PageSettings.Margins.Top = 0;
                    dlgChangePageInfo.PageSettings.Margins.Bottom = 0;
                    dlgChangePageInfo.PageSettings.Margins.Left = 0;
                    dlgChangePageInfo.PageSettings.Margins.Right = 0;

                    if (dlgChangePageInfo.ShowDialog() == DialogResult.OK)
                    {
                        if (dlgChangePageInfo.PageSettings.Landscape)
                        {
                            width = dlgChangePageInfo.PageSettings.PaperSize.Height;
                            height = dlgChangePageInfo.PageSettings.PaperSize.Width;
                        }
                        else
                        {
                            width = dlgChangePageInfo.PageSettings.PaperSize.Width;
                            height = dlgChangePageInfo.PageSettings.PaperSize.Height;
                        }


                        width = (width / 100f) * 25.4f;
                        height = (height / 100f) * 25.4f;
                    }
                    dlgChangePageInfo.Dispose();
                    dlgChangePageInfo = null;
                }
                frmprname.Dispose();
                frmprname = null;
                return new SizeF(width, height);
            }
            catch (Exception)
            {
                return new SizeF(width, height);
            }
        }

    }
}
