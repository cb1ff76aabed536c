/*
 * Manages print profiles and drives preview and printing for the form. Each profile is a
 * PageSettings wrapped in save_print_profile and serialized with BinaryFormatter as a one-item
 * list into Formats\<name>.wdd under the startup folder. Selecting a profile in listBox1
 * deserializes it into Current_setting. From Current_setting the form derives page and margin
 * sizes in pixels at 96 per inch, and Check_For_Print_Page_Size, Check_no_of_Cell_per_page and the
 * fit-to-frame size list all read those values. CHANGE_PROPERTIES_WHEN_CURRENT_PAGE_SETTING_CHANGE
 * must therefore run after any change to Current_setting and before the others. Preview and print
 * both revalidate the printer, check the card against the printable area, reset the counters and
 * hand Current_setting to ThePrintDocument.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using BarcodeLib;

namespace JalsaDex
{
    #region Printing

    public partial class PrintForm : System.Windows.Forms.Form
    {

    /// <summary>
    /// Rebuilds comboBox1 from the installed printers and skips blank names. Clearing the items
    /// also drops the current selection, so every caller reselects a printer afterwards, as
    /// Check_Validation_Before_Printing does.
    /// </summary>
    private void Refresh_Instaled_Printer_List()
    {
        comboBox1.Items.Clear();
        foreach (String printer_Name in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
        {
            if (printer_Name != null && printer_Name.Trim().Length > 0)
            {
                comboBox1.Items.Add(printer_Name);
            }
        }
    }
    /// <summary>
    /// Requires at least one installed printer. It asks for a name and printer, then opens a page
    /// setup dialog with zero margins and writes the chosen PageSettings as a new profile file. Any
    /// exception is swallowed silently.
    /// </summary>
    private void button4_Click(object sender, EventArgs e)   //function to create a new print profile
    {
        try
        {
            if (comboBox1.Items.Count > 0)
            {
                PrintProfileName p_profile_name = new PrintProfileName();
                p_profile_name.ADD_PROFILE = true;
                if (p_profile_name.ShowDialog(this) == DialogResult.OK)
                {
                    // "Default" is reserved for the built-in profile, which button6_Click also
                    // refuses to delete.
                    if (p_profile_name.Print_Profile_Name == "Default")
                    {
                        MessageBox.Show("Please choose another name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string p_name = p_profile_name.Print_Profile_Name;
                    string pinter_name = p_profile_name.Selcted_Printer;
                    System.Windows.Forms.PageSetupDialog pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
                    pageSetupDialog1.Document = new System.Drawing.Printing.PrintDocument();
                    pageSetupDialog1.PageSettings.Margins.Top = 0;
                    pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                    pageSetupDialog1.PageSettings.Margins.Left = 0;
                    pageSetupDialog1.PageSettings.Margins.Right = 0;
                    pageSetupDialog1.Document.PrinterSettings.PrinterName = pinter_name;
                    pageSetupDialog1.EnableMetric = false;

                    if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
                    {
                        PageSettings p_setting_temp = pageSetupDialog1.PageSettings;
                        // FileMode.Create replaces an existing profile that has the same name
                        // without asking.
                        FileStream fs = new FileStream(Application.StartupPath + "\\Formats\\" + p_name + ".wdd", FileMode.Create);
                        BinaryWriter binWriter = new BinaryWriter(fs);
                        List<save_print_profile> SPP = new List<save_print_profile>();
                        SPP.Add(new save_print_profile(p_setting_temp));
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Serialize(fs, SPP);
                        binWriter.Close();
                        fs.Close();
                        // Refilling the list and then selecting the new file normally raises
                        // listBox1_SelectedIndexChanged, which reloads this profile into
                        // Current_setting and recomputes the derived sizes.
                        Refresh_listbox_f();
                        listBox1.SelectedItem = (p_name + ".wdd").ToString();
                    }
                }
                p_profile_name.Dispose();
            }
            else
            {
                MessageBox.Show("Please select the printer.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Edits the selected profile. It pre-fills the name dialog with the file name minus ".wdd" and
    /// the current printer. It then picks the starting page settings for the setup dialog, saves
    /// the result over the current file and renames the file if the name changed. Finally it
    /// recomputes every derived size and count.
    /// </summary>
    private void button5_Click(object sender, EventArgs e)   //profile setting
    {
        try
        {
            PrintProfileName p_profile_name = new PrintProfileName();
            p_profile_name.ADD_PROFILE = false;
            p_profile_name.Print_Profile_Name = Convert.ToString(listBox1.SelectedItem).Replace(".wdd", "");
            p_profile_name.Selcted_Printer = Convert.ToString(comboBox1.SelectedItem);
            p_profile_name.ShowDialog(this);
            if (p_profile_name.DialogResult == DialogResult.OK)
            {
                string p_name = p_profile_name.Print_Profile_Name;
                string pinter_name = p_profile_name.Selcted_Printer;
                System.Windows.Forms.PageSetupDialog pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
                pageSetupDialog1.AllowPrinter = false;
                pageSetupDialog1.EnableMetric = true;
                pageSetupDialog1.Reset();
                try
                {
                    // Reads PaperName once under a guard that discards InvalidPrinterException;
                    // the reads in the branches below are not guarded here and fall to the outer
                    // catch.
                    Current_setting.PaperSize.PaperName.ToString();
                }
                catch (InvalidPrinterException) { }
                // The starting settings are chosen in this order. A paper named "custom", or a
                // printer different from the profile's, starts fresh with zero margins. A paper of
                // kind Custom starts fresh but keeps the margins and orientation. Otherwise the
                // existing Current_setting object is reused with only its printer name replaced.
                if (Current_setting.PaperSize.PaperName == "custom")
                {
                    pageSetupDialog1.PageSettings = new PageSettings();
                    pageSetupDialog1.PageSettings.Margins.Top = 0;
                    pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                    pageSetupDialog1.PageSettings.Margins.Left = 0;
                    pageSetupDialog1.PageSettings.Margins.Right = 0;
                    pageSetupDialog1.PageSettings.PrinterSettings.PrinterName = pinter_name;
                }
                else if (Current_setting.PrinterSettings.PrinterName != pinter_name.ToString())
                {
                    pageSetupDialog1.PageSettings = new PageSettings();
                    pageSetupDialog1.PageSettings.Margins.Top = 0;
                    pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                    pageSetupDialog1.PageSettings.Margins.Left = 0;
                    pageSetupDialog1.PageSettings.Margins.Right = 0;
                    pageSetupDialog1.PageSettings.PrinterSettings.PrinterName = pinter_name;
                }
                else if (Current_setting.PaperSize.Kind.ToString() == "Custom")
                {
                    pageSetupDialog1.PageSettings = new PageSettings();
                    pageSetupDialog1.PageSettings.Margins.Top = Current_setting.Margins.Top;
                    pageSetupDialog1.PageSettings.Margins.Bottom = Current_setting.Margins.Bottom;
                    pageSetupDialog1.PageSettings.Margins.Left = Current_setting.Margins.Left;
                    pageSetupDialog1.PageSettings.Margins.Right = Current_setting.Margins.Right;
                    pageSetupDialog1.PageSettings.Landscape = Current_setting.Landscape;
                    pageSetupDialog1.PageSettings.PrinterSettings.PrinterName = pinter_name;
                }
                else
                {
                    // This mutates Current_setting itself, so the new printer name sticks even if
                    // the dialog is then cancelled.
                    Current_setting.PrinterSettings.PrinterName = pinter_name;
                    pageSetupDialog1.PageSettings = Current_setting;
                }
                if (pageSetupDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    pageSetupDialog1.Document = null;
                    Current_setting = pageSetupDialog1.PageSettings;
                    if (Current_setting.PaperSize.PaperName == "custom")
                    {
                        Current_setting = new PageSettings();
                        Current_setting = pageSetupDialog1.PageSettings;
                    }

                    // The profile is rewritten under the old file name first; the rename to the
                    // new name happens afterwards.
                    FileStream fs = new FileStream(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem, FileMode.Open);
                    BinaryWriter binWriter = new BinaryWriter(fs);
                    try
                    {
                        List<save_print_profile> SPP = new List<save_print_profile>();
                        SPP.Add(new save_print_profile(Current_setting));
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Serialize(fs, SPP);
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    finally
                    {
                        binWriter.Close();
                        fs.Close();
                    }
                    string oldname = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
                    string newname = Application.StartupPath + "\\Formats\\" + p_name + ".wdd";

                    // The file is renamed only when the name changed and no file with the new name
                    // exists. If one does exist, the settings are saved under the old name and the
                    // list is left unchanged.
                    if (listBox1.SelectedItem.ToString() != (p_name + ".wdd").ToString())
                    {
                        if (!File.Exists(newname))
                        {
                            File.Move(oldname, newname);
                            listBox1.Items.Remove(listBox1.SelectedItem.ToString());
                            listBox1.Items.Add(p_name + ".wdd");
                            listBox1.SelectedItem = (p_name + ".wdd");
                        }
                    }
                    // This order matters: the page and margin pixel values must be refreshed
                    // before the cell count and the fit-to-frame size list read them.
                    CHANGE_PROPERTIES_WHEN_CURRENT_PAGE_SETTING_CHANGE();
                    CHANGE_PROPERTIS_WHEN_MARGIN_CHANGE();
                    Check_no_of_Cell_per_page();
                    if (checkBox2.Checked)
                    {
                        Remove_Unwanted_Fit_to_Window_Size();
                    }
                }
                pageSetupDialog1.Dispose();
            }
            p_profile_name.Dispose();
        }
        catch (Exception exc) { MessageBox.Show(exc.Message.ToString()); }
    }
    /// <summary>
    /// Deletes the selected profile file after a Yes/No confirmation; "Default.wdd" is protected.
    /// With nothing selected, SelectedItem is null, and the resulting exception is swallowed by the
    /// outer catch.
    /// </summary>
    private void button6_Click(object sender, EventArgs e)    //delete profile
    {
        try
        {
            if (listBox1.SelectedItem.ToString() != "Default.wdd")
            {
                try
                {
                    DialogResult print_profile = MessageBox.Show("Are you sure want to delete print profile ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    switch (print_profile)
                    {
                        case DialogResult.Yes:
                            File.Delete(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem.ToString());
                            // Refilling the list keeps it in step with the files on disk after the
                            // delete.
                            Refresh_listbox_f();
                            break;
                        case DialogResult.No:
                            break;
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Default profile cannot be delete.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Setting DialogResult closes the modal form with Cancel.
    /// </summary>
    private void button3_Click(object sender, EventArgs e) //close profile
    {
        DialogResult = DialogResult.Cancel;
    }
    /// <summary>
    /// Converts Current_setting into the pixel fields used for layout and fills the read-only text
    /// boxes in millimetres. PaperSize and Margins are in hundredths of an inch. For example,
    /// Letter at 850x1100 portrait becomes 816x1056 pixels (x/100*96) and 215.9x279.4 mm
    /// (x/100*25.4).
    /// </summary>
    private void CHANGE_PROPERTIES_WHEN_CURRENT_PAGE_SETTING_CHANGE()   //function to change properties when current page setting change
    {
        float m_width = 0;
        float m_height = 0;
        float m_left_margin = 0;
        float m_right_margin = 0;
        float m_top_margin = 0;
        float m_bottom_margin = 0;
        // In landscape the paper's stored width and height are swapped, so the page width and
        // height fields always describe the page as it is oriented.
        if (Current_setting.Landscape)
        {
            m_width = Current_setting.PaperSize.Height;
            m_height = Current_setting.PaperSize.Width;
        }
        else
        {
            m_width = Current_setting.PaperSize.Width;
            m_height = Current_setting.PaperSize.Height;
        }
        m_width = ((m_width / 100f) * 96f);
        m_height = ((m_height / 100f) * 96f);
        m_left_margin = (Current_setting.Margins.Left / 100f) * 96f;
        m_right_margin = (Current_setting.Margins.Right / 100f) * 96f;
        m_top_margin = (Current_setting.Margins.Top / 100f) * 96f;
        m_bottom_margin = (Current_setting.Margins.Bottom / 100f) * 96f;
        Current_Setting_Page_Width = (m_width);
        Current_Setting_Page_Height = (m_height);
        Current_Setting_Left_Margin = (m_left_margin);
        Current_Setting_Right_Margin = (m_right_margin);
        Current_Setting_Top_Margin = (m_top_margin);
        Current_Setting_Bottom_Margin = (m_bottom_margin);
        textBox1.Text = Convert.ToString(Current_setting.PaperSize.PaperName);
        textBox9.Text = Current_setting.PaperSource.SourceName.ToString();
        if (Current_setting.Landscape)
            textBox2.Text = "Landscape";
        else
            textBox2.Text = "Portrait";
        // textBox3 always receives the oriented height and textBox4 the oriented width. That is
        // why the source dimensions swap between these two branches.
        if (Current_setting.Landscape == false)
        {
            textBox3.Text = Convert.ToString(Current_setting.PaperSize.Height / 100f * 25.4f);
            textBox4.Text = Convert.ToString(Current_setting.PaperSize.Width / 100f * 25.4f);
        }
        else
        {
            textBox4.Text = Convert.ToString(Current_setting.PaperSize.Height / 100f * 25.4f);
            textBox3.Text = Convert.ToString(Current_setting.PaperSize.Width / 100f * 25.4f);
        }
        textBox6.Text = Convert.ToString(Current_setting.Margins.Top / 100f * 25.4f);
        textBox5.Text = Convert.ToString(Current_setting.Margins.Bottom / 100f * 25.4f);
        textBox8.Text = Convert.ToString(Current_setting.Margins.Right / 100f * 25.4f);
        textBox7.Text = Convert.ToString(Current_setting.Margins.Left / 100f * 25.4f);
        // The printer is selected only if it is still installed; otherwise the combo box keeps
        // whatever selection it had.
        if (comboBox1.Items.Contains(Current_setting.PrinterSettings.PrinterName))
        {
            comboBox1.SelectedItem = Current_setting.PrinterSettings.PrinterName;
        }
    }

    /// <summary>
    /// Loads the selected profile file into Current_setting, refreshing the printer list first. If
    /// no printer is installed, nothing is loaded and a message is shown, except while the form's
    /// DialogResult is Abort. Exceptions, including a missing or unreadable file, are swallowed.
    /// </summary>
    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)    //function to change property when selected profile in list change
    {
        try
        {
            if (listBox1.SelectedIndex != -1)
            {
                Refresh_Instaled_Printer_List();
                if (comboBox1.Items.Count > 0)
                {
                    FileStream fs = new FileStream(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem, FileMode.Open);
                    BinaryReader binReader = new BinaryReader(fs);
                    try
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        List<save_print_profile> STD;
                        STD = (List<save_print_profile>)bf.Deserialize(fs);
                        // Each file holds a list, and the last entry wins; the files written here
                        // contain exactly one.
                        foreach (save_print_profile s in STD)
                        {
                            Current_setting = s.pagesettings;
                        }
                    }
                    finally
                    {
                        binReader.Close();
                        fs.Close();
                    }
                    // This is the same recompute sequence as after editing a profile. Without it,
                    // the cell count and fit-to-frame sizes would still describe the previous
                    // profile.
                    CHANGE_PROPERTIES_WHEN_CURRENT_PAGE_SETTING_CHANGE();
                    CHANGE_PROPERTIS_WHEN_MARGIN_CHANGE();
                    Check_no_of_Cell_per_page();
                    if (checkBox2.Checked)
                    {
                        Remove_Unwanted_Fit_to_Window_Size();
                    }
                }
                else
                {
                    if (DialogResult != DialogResult.Abort)
                    {
                        MessageBox.Show("No printer found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Clears the page counter and the printed-cell counter so each preview or print run in this
    /// file starts from the first cell.
    /// </summary>
    private void Reset_Value()
    {
        page = 0;
        COUNT_No_of_Printed_Cell = 0;
    }
    /// <summary>
    /// Returns true only when the card fits inside the printable area (page minus margins) in both
    /// width and height, without trying it rotated. Both sides of each comparison are rounded to
    /// two decimals so float noise does not reject an exact fit.
    /// </summary>
    private bool Check_For_Print_Page_Size()
    {
        bool res = false;
        float W1, H1, L1, R1, T1, B1, W_Margin, H_Margin;
        W1 = Current_Setting_Page_Width;
        H1 = Current_Setting_Page_Height;
        L1 = Current_Setting_Left_Margin;
        R1 = Current_Setting_Right_Margin;
        T1 = Current_Setting_Top_Margin;
        B1 = Current_Setting_Bottom_Margin;
        W_Margin = W1 - (L1 + R1);
        H_Margin = H1 - (T1 + B1);
        SizeF orno_card_size = Orignal_Card_Size;
        if (Math.Round(orno_card_size.Width, 2) <= Math.Round(W_Margin, 2))
        {
            if (Math.Round(Orignal_Card_Size.Height, 2) <= Math.Round(H_Margin, 2))
            {
                res = true;
            }
        }
        return res;
    }
    /// <summary>
    /// Runs the print preview. It revalidates the printer and can route to profile editing when
    /// none matches. It checks the card size, warns above 100 cells and shows a preview dialog
    /// whose print button is disabled. Errors are reported as a cancelled preview.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)  //priview printing
    {
        try
        {
            if (Check_Validation_Before_Printing())
            {
                // The flag is raised here for the preview run and cleared by button2_Click for
                // real printing.
                Print_Priview_Restriction = true;
                if (comboBox1.SelectedIndex == -1)
                {
                    DialogResult dialog_res = MessageBox.Show("Printer not found for the selected profile.\nDo you want to change printer settings?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dialog_res == DialogResult.Yes)
                    {
                        button5_Click(sender, e);
                    }
                    else
                        return;
                }
                // This is checked again because button5_Click may have selected a printer; if it
                // did not, the preview is silently skipped.
                if (comboBox1.SelectedIndex != -1)
                {
                    Reset_Value();
                    this.ThePrintDocument.DefaultPageSettings = Current_setting;
                    this.ThePrintDocument.PrinterSettings.PrinterName = Current_setting.PrinterSettings.PrinterName;
                    // The document's printer comes from the profile, but its default page settings
                    // then take the printer shown in comboBox1.
                    this.ThePrintDocument.DefaultPageSettings.PrinterSettings.PrinterName = comboBox1.SelectedItem.ToString();
                    bool p_page_size_com = Check_For_Print_Page_Size();//chek print page
                    // With fit-to-frame on and the first size selected, the card was sized to
                    // exactly the printable area, so the size check is bypassed.
                    if (Fit_Pictur_to_Frame)
                    {
                        if (comboBox3.SelectedIndex == 0)
                        {
                            p_page_size_com = true;
                        }
                    }
                    if (p_page_size_com == false)
                    {
                        DialogResult print_oversize_message = MessageBox.Show("According to selected print profile the card size is out of range\nDo you wish to continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (print_oversize_message == DialogResult.Yes)
                        {
                            p_page_size_com = true;
                        }
                    }
                    if (p_page_size_com)
                    {
                        if (numericUpDown6.Value > 100)
                        {
                            MessageBox.Show("For Qualitative and Performance Reason, Previewer shows print previews of only first 100 Cells. However, Printing has no such Restriction.", "Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        }
                        PrintPreviewDialog print_view = new PrintPreviewDialog();
                        // The preview dialog's first child is a ToolBar in one implementation, and
                        // its toolbar is a ToolStrip at index 1 in another. In either case the
                        // first button, the print button, is disabled so output only comes from
                        // button2_Click.
                        if (print_view.Controls[0] is ToolBar) ((ToolBar)print_view.Controls[0]).Buttons[0].Enabled = false; else
                        ((System.Windows.Forms.ToolStripButton)((System.Windows.Forms.ToolStrip)print_view.Controls[1]).Items[0]).Enabled = false;
                        // The controller is saved before previewing and put back afterwards so the
                        // next real Print() uses the document's own controller.
                        PrintController print_controller = this.ThePrintDocument.PrintController;
                        print_view.Document = this.ThePrintDocument;
                        print_view.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                        print_view.UseAntiAlias = true;
                        print_view.ShowIcon = false;
                        print_view.ShowDialog(this);
                        this.ThePrintDocument.PrintController = print_controller; // Mono's previewer leaves its own controller on the document
                        if (print_view != null)
                        {
                            print_view.Dispose();
                            print_view = null;
                        }
                    }
                }
            }
            GC.Collect();
        }
        catch (Exception exc)
        {
            MessageBox.Show("Print preview cancel due to : " + exc.Message.ToString(), "Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
        }
    }
    /// <summary>
    /// Counts how many cards fit on one page, writes that count into numericUpDown4 and returns it.
    /// The first card takes its width plus one cell margin. Each further card is added while one
    /// more bare card still fits in the printable width, so the trailing margin need not fit. For
    /// example, card 300, margin 10 and printable width 800 give 310, then 620 with 2 across, and
    /// 920 fails. Each loop is capped at 50 extra steps, so at most 51 per row or column.
    /// </summary>
    private int Check_no_of_Cell_per_page()//this function print number of cell per page
    {
        float W_temp, H_Temp, m_width, m_height, m_top, m_left, m_right, m_bottom, h_margin, v_margin, temp_w, temp_h;
        int no_w, no_h, TOTAL_CELLS;
        SizeF orno_card_size = Orignal_Card_Size;
        W_temp = orno_card_size.Width;
        H_Temp = Orignal_Card_Size.Height;
        m_width = Current_Setting_Page_Width;
        m_height = Current_Setting_Page_Height;
        m_left = Current_Setting_Left_Margin;
        m_top = Current_Setting_Top_Margin;
        m_right = Current_Setting_Right_Margin;
        m_bottom = Current_Setting_Bottom_Margin;
        h_margin = Cell_Horizontal_Margin;
        v_margin = Cell_Vertical_Margin;
        no_w = 1;
        no_h = 1;

        temp_w = W_temp + h_margin;
        for (int i = 0; i < 50; i++)
        {
            if (temp_w + W_temp <= Math.Abs(m_width - (m_left + m_right)))
            {
                temp_w = temp_w + W_temp + h_margin;
                no_w++;
            }
            else
            {
                break;
            }
        }
        temp_h = H_Temp + v_margin;
        for (int i = 0; i < 50; i++)
        {
            if (temp_h + H_Temp <= m_height - (m_bottom + m_top))
            {
                temp_h = temp_h + H_Temp + v_margin;
                no_h++;
            }
            else
            {
                break;
            }
        }
        if ((H_Temp + v_margin) > m_height && (W_temp + h_margin) > m_width)
        {
            no_w = 1;
            no_h = 1;
        }
        TOTAL_CELLS = no_w * no_h;
        // Maximum is set before Value so assigning the new total never exceeds the allowed range.
        numericUpDown4.Maximum = TOTAL_CELLS;
        numericUpDown4.Value = TOTAL_CELLS;
        return TOTAL_CELLS;
    }
    /// <summary>
    /// Converts the cell spacing entered in millimetres into pixels at about 3.77 per mm (96/25.4);
    /// for example, 5 mm becomes 18.85. The cell count reads these fields, so callers rerun
    /// Check_no_of_Cell_per_page afterwards.
    /// </summary>
    private void CHANGE_PROPERTIS_WHEN_MARGIN_CHANGE()
    {
        float temp_w = 0, temp_h = 0;
        temp_w = (float)numericUpDown2.Value * 3.77f;
        temp_h = (float)numericUpDown3.Value * 3.77f;
        Cell_Horizontal_Margin = temp_w;
        Cell_Vertical_Margin = temp_h;
    }
    /// <summary>
    /// Turns fit-to-frame on or off. The flag is stored first because the handlers triggered below
    /// read it. Turning it on unchecks and locks checkBox1, since the two sizing modes exclude each
    /// other, then rebuilds the frame sizes and selects the first one. Turning it off clears the
    /// selection, which makes comboBox3_SelectedIndexChanged fall back to the orientation-based
    /// card size.
    /// </summary>
    private void checkBox2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            Fit_Pictur_to_Frame = checkBox2.Checked;
            if (checkBox2.Checked)
            {
                if (checkBox1.Enabled == true)
                {
                    checkBox1.Checked = false;
                    checkBox1.Enabled = false;
                }
                Remove_Unwanted_Fit_to_Window_Size();
                comboBox3.Enabled = true;
                comboBox3.SelectedIndex = 0;
            }
            else
            {
                comboBox3.Enabled = false;
                comboBox3.SelectedIndex = -1;
                groupBox6.Enabled = true;
                checkBox1.Enabled = true;
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Turns the chosen frame label into a card size in pixels using about 37.79 per cm (96/2.54).
    /// Labels list the height first. For example, "10x15 (cm)" gives height 377.9 and width 566.85.
    /// A null or unrecognised item keeps 1x1 cm, which is 37.79 pixels square.
    /// </summary>
    private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
        //this function will find card sixe acc to given size in comboict of print forom,
        float _width = 1;
        float _height = 1;
        if (comboBox3.SelectedItem != null)
        {
            if (comboBox3.SelectedItem.ToString() == "20x25 (cm)")
            {
                _height = 20;
                _width = 25;
            }
            if (comboBox3.SelectedItem.ToString() == "13x18 (cm)")
            {
                _height = 13;
                _width = 18;
            }
            if (comboBox3.SelectedItem.ToString() == "10x15 (cm)")
            {
                _height = 10;
                _width = 15;
            }
            if (comboBox3.SelectedItem.ToString() == "09x13 (cm)")
            {
                _height = 9;
                _width = 13;
            }
            if (comboBox3.SelectedItem.ToString() == "Wallet")
            {
                _height = 8.89f;
                _width = 6.35f;
            }
            if (comboBox3.SelectedItem.ToString() == "Contact Sheet")
            {
                _height = 5.08f;
                _width = 5.08f;
            }
        }
        _width = _width * 37.79f;
        _height = _height * 37.79f;
        if (checkBox2.Checked)
        {
            // The first entry in the list always means the whole printable area (page minus
            // margins), whatever its label. That is why print and preview treat index 0 as always
            // fitting.
            if (comboBox3.SelectedIndex == 0)
            {
                _width = Current_Setting_Page_Width - (Current_Setting_Left_Margin + Current_Setting_Right_Margin);
                _height = Current_Setting_Page_Height - (Current_Setting_Top_Margin + Current_Setting_Bottom_Margin);
                Orignal_Card_Size = new SizeF(_width, _height);
            }
            else
            {
                Orignal_Card_Size = new SizeF(_width, _height);
            }
        }
        else
        {
            // Without fit-to-frame the card size comes from the card orientation instead of the
            // frame list.
            Set_Orignal_Card_Size_Acc_To_Card_Orientation();
        }
        Check_no_of_Cell_per_page();
        // The cell spacing group is disabled when one card fills the whole printable area.
        if (Fit_Pictur_to_Frame == true)
        {
            if (comboBox3.SelectedIndex == 0)
            {
                groupBox6.Enabled = false;
            }
            else
            {
                groupBox6.Enabled = true;
            }
        }
    }
    /// <summary>
    /// Rebuilds the frame-size list from _Size_fit_Picture_farme, skipping blank entries. It then
    /// removes each size that does not fit the printable area and selects the first remaining
    /// entry, which raises comboBox3_SelectedIndexChanged. Removing a label that is not in the list
    /// does nothing.
    /// </summary>
    private void Remove_Unwanted_Fit_to_Window_Size()
    {
        comboBox3.Items.Clear();
        foreach (string original_size in _Size_fit_Picture_farme)
        {
            if (original_size.Trim().Length > 0)
            {
                comboBox3.Items.Add(original_size);
            }
        }
        float W1, H1, L1, R1, T1, B1, W_Margin, H_Margin;
        W1 = Current_Setting_Page_Width;
        H1 = Current_Setting_Page_Height;
        L1 = Current_Setting_Left_Margin;
        T1 = Current_Setting_Top_Margin;
        R1 = Current_Setting_Right_Margin;
        B1 = Current_Setting_Bottom_Margin;
        W_Margin = W1 - (L1 + R1);
        H_Margin = H1 - (T1 + B1);
        // Each threshold is the label's centimetres times 37.79, matching
        // comboBox3_SelectedIndexChanged. Here 25*37.79 = 944.75 is the width limit and 20*37.79 =
        // 755.8 is the height limit for "20x25 (cm)".
        if (W_Margin < 944.75f || H_Margin < 755.80005f)
        {
            comboBox3.Items.Remove("20x25 (cm)");
        }
        // 18*37.79 = 680.22 and 13*37.79 = 491.27, so the 13x18 frame must fit with its long side
        // across.
        if (W_Margin < 680.22003f || H_Margin < 491.27002f)
        {
            comboBox3.Items.Remove("13x18 (cm)");
        }
        if (W_Margin < 566.85004f || H_Margin < 377.90002f)
        {
            comboBox3.Items.Remove("10x15 (cm)");
        }
        if (W_Margin < 491.27002f || H_Margin < 340.11002f)
        {
            comboBox3.Items.Remove("09x13 (cm)");
        }
        if (W_Margin < 335.95312f || H_Margin < 239.9665f)
        {
            comboBox3.Items.Remove("Wallet");
        }
        if (W_Margin < 191.9732f || H_Margin < 191.9732f)
        {
            comboBox3.Items.Remove("Contact Sheet");
        }
        // If every size was removed, nothing is selected and Orignal_Card_Size keeps its previous
        // value.
        if (comboBox3.Items.Count > 0)
        {
            comboBox3.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// When a spinner's text is left empty, this puts its current Value back into the text so the
    /// box never shows blank.
    /// </summary>
    private void numericUpDown1_Leave(object sender, EventArgs e)
    {
        try
        {
            if (((Control)sender).Text.Trim() == "" || ((Control)sender).Text.Length <= 0)
            {
                ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
            }
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// Spacing changes alter both the margin pixels and how many cells fit, so both are recomputed
    /// in that order.
    /// </summary>
    private void numericUpDown2_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            CHANGE_PROPERTIS_WHEN_MARGIN_CHANGE();
            Check_no_of_Cell_per_page();
        }
        catch (Exception ert)
        {
            MessageBox.Show(ert.Message);
        }
    }
    private void numericUpDown3_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            CHANGE_PROPERTIS_WHEN_MARGIN_CHANGE();
            Check_no_of_Cell_per_page();
        }
        catch (Exception ert)
        {
            MessageBox.Show(ert.Message);
        }
    }
    /// <summary>
    /// Hands the current data tables, batch state, orientation and the four sides back through
    /// MyGetSet on close. A failure is shown, but it does not stop the form from closing.
    /// </summary>
    private void PrintForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            MyGetSet.Value_Changer(0, Binding_Data_Table, MyExcel_BatchProcessing.MyBatchTable, ExcelBatchProcessing, Mycard_orentation, MySide1, MySide2, MySide3, MySide4);
        }
        catch (Exception er)
        {
            MessageBox.Show(er.Message);
        }
    }
    /// <summary>
    /// Prints for real. It clears the preview flag, revalidates the printer and can route to
    /// profile editing. It requires a nonzero cell total, checks the card against the printable
    /// area, then resets the counters and prints with the chosen printer and copy count. Any
    /// exception is reported as a cancelled print.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)   //btn print now
    {
        try
        {
            Print_Priview_Restriction = false;
            if (Check_Validation_Before_Printing())
            {
                if (comboBox1.SelectedIndex == -1)
                {
                    DialogResult dialog_res = MessageBox.Show("Printer not found for the selected profile.\nDo you want to change printer settings?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dialog_res == DialogResult.Yes)
                    {
                        button5_Click(sender, e);
                    }
                    else
                        return;
                }
                if (comboBox1.SelectedIndex != -1)
                {
                    // A printer name must be longer than one character after trimming before
                    // printing goes ahead.
                    if (comboBox1.Items.Count > 0 && comboBox1.SelectedItem.ToString().Trim().Length > 1)
                    {
                        //********************************Total no to Print**********************************
                        if (numericUpDown6.Value == 0)
                        {
                            MessageBox.Show("Please enter the total number of cell to print", "Message", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            numericUpDown6.Focus();
                            numericUpDown6.Select();
                            return;
                        }
                        bool p_page_size_com = Check_For_Print_Page_Size();//chek print page
                        if (Fit_Pictur_to_Frame)
                        {
                            if (comboBox3.SelectedIndex == 0)
                            {
                                p_page_size_com = true;
                            }
                            else
                            {
                                // In fit-to-frame mode, a chosen frame size that is too big is not
                                // offered as a choice. Instead, the spacing spinners are set to 1
                                // and numericUpDown5 to 0. The first entry, which is the whole
                                // printable area, is selected, and the click is repeated. The
                                // repeat ends because index 0 always passes the check.
                                if (!p_page_size_com)
                                {
                                    numericUpDown2.Value = 1;
                                    numericUpDown3.Value = 1;
                                    numericUpDown5.Value = 0;
                                    comboBox3.SelectedIndex = 0;
                                    button2.PerformClick();
                                    return;
                                }
                            }
                        }
                        if (p_page_size_com == false)
                        {
                            DialogResult print_oversize_message = MessageBox.Show("According to selected print profile the Card size is out of range\nDo you wish to continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (print_oversize_message == DialogResult.Yes)
                            {
                                p_page_size_com = true;
                            }
                        }
                        if (p_page_size_com)
                        {
                            Reset_Value();
                            // The printer from comboBox1 is applied after the profile's page
                            // settings, so it overrides the profile's printer name.
                            this.ThePrintDocument.DefaultPageSettings = Current_setting;
                            this.ThePrintDocument.PrinterSettings.PrinterName = comboBox1.SelectedItem.ToString();
                            // The copy count from numericUpDown1 is cast to short, the type
                            // PrinterSettings.Copies uses.
                            this.ThePrintDocument.PrinterSettings.Copies = (short)numericUpDown1.Value;
                            this.ThePrintDocument.Print();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select the printer.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            GC.Collect();
        }
        catch (Exception)
        {
            MessageBox.Show("Printing cancel.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
    /// <summary>
    /// Refreshes the printer list and selects the profile's printer if it is installed, otherwise
    /// nothing. A single space stands for a missing printer name and can never match, because blank
    /// names are not listed. Returns false only if an exception is thrown; callers then skip
    /// printing.
    /// </summary>
    private bool Check_Validation_Before_Printing()
    {
        try
        {
            Refresh_Instaled_Printer_List();
            string printer = " ";
            if (Current_setting != null)
            {
                if (Current_setting.PrinterSettings.PrinterName.Trim().Length > 0)
                {
                    printer = Current_setting.PrinterSettings.PrinterName;
                }
            }
            if (comboBox1.Items.Contains(printer))
            {
                comboBox1.SelectedItem = printer;
            }
            else
            {
                comboBox1.SelectedIndex = -1;
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Checking uses the stored whole-document size, HOLD_ORIGNAL_CARD_WIDTH by
    /// HOLD_ORIGNAL_CARD_HEIGHT, as the card size. Unchecking goes back to the orientation-based
    /// size. Either way the cells per page are recounted.
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (checkBox1.Checked)
        {
            MessageBox.Show("Original size of document divided into sides of card.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Orignal_Card_Size = new SizeF(HOLD_ORIGNAL_CARD_WIDTH, HOLD_ORIGNAL_CARD_HEIGHT);
        }
        else
        {
            Set_Orignal_Card_Size_Acc_To_Card_Orientation();
        }
        Check_no_of_Cell_per_page();
    }
    /// <summary>
    /// For an Image side whose fill mode is one of the four tile modes, paints a Side.Width by
    /// Side.Height bitmap with a TextureBrush in that wrap mode. Otherwise the bitmap stays null.
    /// The result is passed through MyGetSet.SET_IMAGE_DIMENSION, and any exception returns null.
    /// </summary>
    private Bitmap Check_And_Create_images_If_Any_Child1(Child1 Side)
    {
        try
        {
            Bitmap tiled_image = null;
            Brush fill_brush = new SolidBrush(Color.White);
            if (Side.ctype == "Image")
            {
                if (Side.imgfiller == "Tile")
                {
                    fill_brush = new TextureBrush(Side.dskimg, WrapMode.Tile);
                }
                if (Side.imgfiller == "TileFlipX")
                {
                    fill_brush = new TextureBrush(Side.dskimg, WrapMode.TileFlipX);
                }
                if (Side.imgfiller == "TileFlipXY")
                {
                    fill_brush = new TextureBrush(Side.dskimg, WrapMode.TileFlipXY);
                }
                if (Side.imgfiller == "TileFlipY")
                {
                    fill_brush = new TextureBrush(Side.dskimg, WrapMode.TileFlipY);
                }
            }
            // Only a texture brush produces a bitmap; the plain white brush means no tiled image
            // was requested.
            if (fill_brush is TextureBrush)
            {
                tiled_image = new Bitmap(Side.Width, Side.Height);
                Graphics g = Graphics.FromImage(tiled_image);
                g.FillRectangle(fill_brush, new RectangleF(0, 0, Side.Width, Side.Height));
                g.Dispose();
                g = null;
            }
            fill_brush.Dispose();
            fill_brush = null;
            tiled_image = MyGetSet.SET_IMAGE_DIMENSION(tiled_image);
            return tiled_image;
        }
        catch (Exception)
        {
            return null;
        }
    }
    #endregion
    }
}
