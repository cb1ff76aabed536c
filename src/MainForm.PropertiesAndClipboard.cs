/*
 * Runs the designer's editing commands against whichever of the four card sides (Child1.child to
 * Child4.child4) is currently hosted in panel1. Each command tests every side with its own
 * panel1.Controls.Contains check and acts on that side's selectcontrol. Cut and copy store the
 * chosen control in the shared copypastecontrol field and enable the paste commands.
 * removegraphics later clears that field, the undo lists and the selection flags. The image-effect
 * methods turn the four trackBar values into a colour adjustment of the side's dummyimage and show
 * the result in pictureBox5. The thumbnail grid of background images is rebuilt from the
 * Backgrounds folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using BarcodeLib;
using System.IO;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Linq;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Resources;
using System.Reflection.Emit;
using System.Runtime.Serialization.Formatters.Binary;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens the property editor for the selected control on the hosted side. Each side is
        /// tested by a separate if, not else-if, so every side found in panel1 is handled in turn.
        /// For each side there are three outcomes: a locked control gives an information message,
        /// no selection (controlflag false) opens the card-level property window, and an unlocked
        /// selection is routed by its Name. Any exception is reported in a message box with a full
        /// stop appended.
        /// </summary>
        public void properties()
        {
            try
            {
                // The zoom box text is restored from tempcurrentzoom before any side is examined,
                // whichever branch runs afterwards.
                tZoom.Text = tempcurrentzoom;

                // Only a side whose canvas is currently a child of panel1 is handled.
                if (panel1.Controls.Contains(Child1.child))
                {
                    // controlflag separates "a control is selected" from "nothing selected". The
                    // else branch at the bottom opens the whole-card property window.
                    if (Child1.child.controlflag)
                    {
                        // A control whose enable flag is false counts as locked. It gets the
                        // "unlock" message instead of a property editor.
                        if (Child1.child.selectcontrol.enable)
                        {


                            if (Child1.child.selectcontrol != null)
                            {
                                // Picture boxes, text labels and lines go to clickproperty.
                                // Barcodes and signatures go to handlers on the side itself. The
                                // final test sends every other Name to clickproperty, so a
                                // "wordart" control, for example, also reaches clickproperty. Only
                                // "barcode" and "sign" bypass it.
                                if (Child1.child.selectcontrol.Name == "UserControl_picbox")
                                {


                                    clickproperty(Child1.child.selectcontrol);
                                }
                                if (Child1.child.selectcontrol.Name == "TextLabel")
                                {


                                    clickproperty(Child1.child.selectcontrol);
                                }
                                if (Child1.child.selectcontrol.Name == "line")
                                {


                                    clickproperty(Child1.child.selectcontrol);
                                }
                                // Barcode properties are edited through the side's own
                                // barcodecontrol method, not through clickproperty.
                                if (Child1.child.selectcontrol.Name == "barcode")
                                {
                                    Child1.child.barcodecontrol(Child1.child.selectcontrol);
                                }


                                // Signature controls use the side's signatuecontrol method.
                                if (Child1.child.selectcontrol.Name == "sign")
                                {
                                    Child1.child.signatuecontrol(Child1.child.selectcontrol);
                                }
                                // Catch-all for any Name not matched above. Without it, those
                                // controls would get no property editor.
                                if (Child1.child.selectcontrol.Name != "barcode" && Child1.child.selectcontrol.Name != "line" && Child1.child.selectcontrol.Name != "TextLabel" && Child1.child.selectcontrol.Name != "UserControl_picbox" && Child1.child.selectcontrol.Name != "sign")
                                {
                                    clickproperty(Child1.child.selectcontrol);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // With no control selected, the properties command edits the card itself.
                        Show_MyCard_Property_Window();
                    }
                }


                // The same routing as for the first side, applied to the second side's canvas and
                // selection.
                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.controlflag)
                    {
                        if (Child2.child2.selectcontrol.enable)
                        {
                            if (Child2.child2.selectcontrol != null)
                            {
                                if (Child2.child2.selectcontrol.Name == "UserControl_picbox")
                                {
                                    clickproperty(Child2.child2.selectcontrol);
                                }

                                if (Child2.child2.selectcontrol.Name == "TextLabel")
                                {
                                    clickproperty(Child2.child2.selectcontrol);
                                }
                                if (Child2.child2.selectcontrol.Name == "line")
                                {
                                    clickproperty(Child2.child2.selectcontrol);
                                }

                                if (Child2.child2.selectcontrol.Name == "barcode")
                                {
                                    Child2.child2.barcodecontrol(Child2.child2.selectcontrol);
                                }
                                if (Child2.child2.selectcontrol.Name == "sign")
                                {
                                    Child2.child2.signatuecontrol(Child2.child2.selectcontrol);
                                }
                                if (Child2.child2.selectcontrol.Name != "barcode" && Child2.child2.selectcontrol.Name != "line" && Child2.child2.selectcontrol.Name != "TextLabel" && Child2.child2.selectcontrol.Name != "UserControl_picbox" && Child2.child2.selectcontrol.Name != "sign")
                                {
                                    clickproperty(Child2.child2.selectcontrol);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        Show_MyCard_Property_Window();
                    }
                }


                // The same routing for the third side.
                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.controlflag)
                    {

                        if (Child3.child3.selectcontrol.enable)
                        {
                            if (Child3.child3.selectcontrol != null)
                            {
                                if (Child3.child3.selectcontrol.Name == "UserControl_picbox")
                                {
                                    clickproperty(Child3.child3.selectcontrol);
                                }

                                if (Child3.child3.selectcontrol.Name == "TextLabel")
                                {
                                    clickproperty(Child3.child3.selectcontrol);
                                }
                                if (Child3.child3.selectcontrol.Name == "line")
                                {
                                    clickproperty(Child3.child3.selectcontrol);
                                }

                                if (Child3.child3.selectcontrol.Name == "barcode")
                                {
                                    Child3.child3.barcodecontrol(Child3.child3.selectcontrol);
                                }
                                if (Child3.child3.selectcontrol.Name == "sign")
                                {
                                    Child3.child3.signatuecontrol(Child3.child3.selectcontrol);
                                }
                                if (Child3.child3.selectcontrol.Name != "barcode" && Child3.child3.selectcontrol.Name != "line" && Child3.child3.selectcontrol.Name != "TextLabel" && Child3.child3.selectcontrol.Name != "UserControl_picbox" && Child3.child3.selectcontrol.Name != "sign")
                                {
                                    clickproperty(Child3.child3.selectcontrol);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        Show_MyCard_Property_Window();
                    }
                }
                // The same routing for the fourth side. The barcode test comes before the line
                // test here. The names are mutually exclusive, so the order has no effect.
                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.controlflag)
                    {

                        if (Child4.child4.selectcontrol.enable)
                        {
                            if (Child4.child4.selectcontrol != null)
                            {
                                if (Child4.child4.selectcontrol.Name == "UserControl_picbox")
                                {
                                    clickproperty(Child4.child4.selectcontrol);
                                }

                                if (Child4.child4.selectcontrol.Name == "TextLabel")
                                {
                                    clickproperty(Child4.child4.selectcontrol);
                                }
                                if (Child4.child4.selectcontrol.Name == "barcode")
                                {
                                    Child4.child4.barcodecontrol(Child4.child4.selectcontrol);
                                }
                                if (Child4.child4.selectcontrol.Name == "line")
                                {
                                    clickproperty(Child4.child4.selectcontrol);
                                }

                                if (Child4.child4.selectcontrol.Name == "sign")
                                {
                                    Child4.child4.signatuecontrol(Child4.child4.selectcontrol);
                                }
                                if (Child4.child4.selectcontrol.Name != "barcode" && Child4.child4.selectcontrol.Name != "line" && Child4.child4.selectcontrol.Name != "TextLabel" && Child4.child4.selectcontrol.Name != "UserControl_picbox" && Child4.child4.selectcontrol.Name != "sign")
                                {
                                    clickproperty(Child4.child4.selectcontrol);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        Show_MyCard_Property_Window();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Applies a named shape to all four sides. The exact strings "Standard Size (120 * 120)"
        /// and "Mini Size (80 * 80)" first resize through Change_Size. Any other string skips the
        /// resize but is still passed to getshape on every side, including sides not shown in
        /// panel1.
        /// </summary>
        public void changeshape(string s)
        {
            if (s == "Standard Size (120 * 120)")
                Change_Size(120, 120);
            if (s == "Mini Size (80 * 80)")
                Change_Size(80, 80);
            // Lets pending window messages, such as layout from the resize above, be processed
            // before the sides rebuild their shapes.
            Application.DoEvents();
            Child1.child.getshape(s);
            Child2.child2.getshape(s);
            Child3.child3.getshape(s);
            Child4.child4.getshape(s);
            // Forces panel1 to repaint with the new shapes.
            panel1.Invalidate();
            // The zoom text is saved before a percent sign is added. For example, a box showing
            // "100" stores "100" in _Last_Zoom_Value and then displays "100%". A box already
            // showing "100%" stores "100%" unchanged.
            _Last_Zoom_Value = tZoom.Text;
            if (!tZoom.Text.Contains("%"))
            {
                tZoom.Text = tZoom.Text + "%";
            }
        }

        /// <summary>
        /// Refreshes the effect preview from the dummyimage of each side hosted in panel1. Each
        /// call overwrites pictureBox5, so the last hosted side in the order 1 to 4 decides what is
        /// shown.
        /// </summary>
        public void picturetrack()
        {
            if (panel1.Controls.Contains(Child1.child))
            {
                puteffects(Child1.child.dummyimage);
            }

            if (panel1.Controls.Contains(Child2.child2))
            {
                puteffects(Child2.child2.dummyimage);
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                puteffects(Child3.child3.dummyimage);
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                puteffects(Child4.child4.dummyimage);
            }
        }



        /// <summary>
        /// Builds a colour adjustment from four trackbars and shows the adjusted copy of imge in
        /// pictureBox5. Each slider value is scaled by 0.05, except hue, which is scaled by 4. With
        /// trackBar3 at 20, trackBar2 at 0, trackBar4 at 0 and trackBarGamma at 20, this gives
        /// scale 1.0, offset 0, hue 0 and gamma 1.0. check handles that combination without the
        /// matrix. A null image leaves the preview unchanged.
        /// </summary>
        public void puteffects(Image imge)
        {
            try
            {
                if (imge != null)
                {
                    QColorMatrix11 colorMatrix = new QColorMatrix11();
                    // Colour scale factor. For example, trackBar3 = 30 gives 1.5 and trackBar3 =
                    // 20 gives 1.0.
                    colorMatrix.ScaleColors(trackBar3.Value * 0.05f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                    // Colour offset. For example, trackBar2 = 4 gives 0.2 added to each colour
                    // channel.
                    colorMatrix.TranslateColors(trackBar2.Value * 0.05f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                    // Hue rotation is trackBar4 times 4. For example, trackBar4 = 10 gives 40.
                    colorMatrix.RotateHue(trackBar4.Value * 4f);
                    // The matrix is applied to a new Bitmap built from imge, so the side's
                    // dummyimage object itself is not passed to Adjust.
                    Bitmap bmap = new Bitmap(imge);
                    // Gamma is trackBarGamma times 0.05. For example, 20 gives 1.0 and 30 gives
                    // 1.5.
                    pictureBox5.BackgroundImage = colorMatrix.Adjust(bmap, trackBarGamma.Value * 0.05f);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// When every effect slider is at its neutral position, shows an unmodified clone of the
        /// hosted side's dummyimage in pictureBox5. In that case no colour matrix is computed. Any
        /// other slider combination leaves the preview untouched here. Exceptions are swallowed, so
        /// a null dummyimage simply leaves the previous preview.
        /// </summary>
        public void check()
        {
            try
            {
                // The neutral combination is scale 20 (1.0), offset 0, gamma 20 (1.0) and hue 0.
                // It matches the factors used in puteffects.
                if (trackBar3.Value == 20 && trackBar2.Value == 0 && trackBarGamma.Value == 20 && trackBar4.Value == 0)
                {
                    Image bmap;
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        bmap = Child1.child.dummyimage;
                        // Clone gives the preview its own bitmap, separate from the side's
                        // dummyimage. When several sides are hosted, the last one tested wins.
                        pictureBox5.BackgroundImage = (Bitmap)bmap.Clone();
                    }
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        bmap = Child2.child2.dummyimage;
                        pictureBox5.BackgroundImage = (Bitmap)bmap.Clone();
                    }
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        bmap = Child3.child3.dummyimage;
                        pictureBox5.BackgroundImage = (Bitmap)bmap.Clone();
                    }
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        bmap = Child4.child4.dummyimage;
                        pictureBox5.BackgroundImage = (Bitmap)bmap.Clone();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the background thumbnail grid on tabPage1 from every .png file in the
        /// Backgrounds folder under the application's startup path. listBox1 holds the full path of
        /// each file. Its item index matches the index in the pic array.
        /// </summary>
        public void createbackgrounds()
        {
            listBox1.Items.Clear();
            // Walks the child controls backwards because disposing a WinForms control removes it
            // from its parent's Controls collection. Counting down keeps the remaining indices
            // valid. Only PictureBox children are disposed, and Clear then removes anything else.
            for (int i = tabPage1.Controls.Count - 1; i >= 0; i--)
            {
                PictureBox pb = tabPage1.Controls[i] as PictureBox;
                if (pb != null)
                    pb.Dispose();
            }
            tabPage1.Controls.Clear();
            string filepath = Application.StartupPath + "\\Backgrounds";
            // Directory reading happens outside the try block below. An error raised by GetFiles,
            // such as a missing folder, goes to the caller rather than to the message box.
            DirectoryInfo directoryInfo = new DirectoryInfo(filepath);
            foreach (FileInfo file in directoryInfo.GetFiles("*.png"))
            {
                listBox1.Items.Add(file.FullName);
            }

            try
            {
                int x = 10, y = 5;
                int count = Convert.ToInt32(listBox1.Items.Count);
                // The pic array is replaced with one sized to the number of files found. It is
                // zero-length when the folder has no .png files, and then the grid stays empty.
                pic = new PictureBox[count];

                for (int i = 0; i < count; i++)
                {
                    pic[i] = new PictureBox();
                    pic[i].Location = new Point(x, y);
                    pic[i].BackColor = Color.Transparent;
                    pic[i].SizeMode = PictureBoxSizeMode.StretchImage;
                    pic[i].Size = new Size(55, 60);
                    pic[i].BorderStyle = BorderStyle.FixedSingle;
                    // Both the loaded image and its path are stored. ImageLocation keeps the file
                    // path on the thumbnail that the click handler receives as sender.
                    pic[i].Image = Image.FromFile(listBox1.Items[i].ToString());
                    pic[i].ImageLocation = listBox1.Items[i].ToString();
                    // Clicking a thumbnail runs addbackground.
                    pic[i].MouseClick += new MouseEventHandler(addbackground);
                    this.tabPage1.Controls.Add(pic[i]);

                    // Thumbnails are 55 x 60 and placed 65 across and 70 down. i = 0 sits at (10,
                    // 5), i = 1 at (75, 5) and i = 2 at (140, 5). The row then wraps, so i = 3
                    // lands at (10, 75).
                    if ((i + 1) % 3 == 0)
                    {
                        x = 10;
                        y = y + 70;
                    }
                    else
                    {
                        // Otherwise the next thumbnail moves 65 pixels right on the same row.
                        x = x + 65;
                    }

                }
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Returns whether the caller may go on to open another document. An unmodified document
        /// (dirty false) returns true without asking. Yes returns whatever saveformfile returns. No
        /// returns true and discards the changes. Cancel, or closing the prompt in any other way,
        /// returns false.
        /// </summary>
        public bool CloseDocument2()
        {
            if (!dirty)
                return true;
            DialogResult result = MessageBox.Show(this, "Do you want to save document before opening new document?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (result)
            {
                case DialogResult.Yes:
                    return saveformfile();

                case DialogResult.No:
                    return true;

                case DialogResult.Cancel:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Resets the editor's editing state. It clears the clipboard control, grid flags, each
        /// side's temp list, the four undotemp lists, the selection on every side, the paste, undo
        /// and redo commands, and the watermark dialog fields.
        /// </summary>
        public void removegraphics()
        {
            dynamicflag = false;
            // With copypastecontrol null, nothing is left for paste to reuse.
            copypastecontrol = null;
            gridview = gridview2 = gridview3 = gridview4 = false;

            // Each of these loops removes items while moving forward, so the indices shift after
            // every RemoveAt. The Clear calls that follow are what leave each list empty.
            for (int i = 0; i < Child1.child.temp.Count; i++)
                Child1.child.temp.RemoveAt(i);
            for (int i = 0; i < Child2.child2.temp1.Count; i++)
                Child2.child2.temp1.RemoveAt(i);
            for (int i = 0; i < undotemp3.Count; i++)
                undotemp3.RemoveAt(i);
            for (int i = 0; i < Child3.child3.temp2.Count; i++)
                Child3.child3.temp2.RemoveAt(i);
            for (int i = 0; i < Child4.child4.temp3.Count; i++)
                Child4.child4.temp3.RemoveAt(i);
            for (int i = 0; i < undotemp.Count; i++)
                undotemp.RemoveAt(i);
            for (int i = 0; i < undotemp1.Count; i++)
                undotemp1.RemoveAt(i);
            for (int i = 0; i < undotemp2.Count; i++)
                undotemp2.RemoveAt(i);

            // After these calls every side's temp list and all four undotemp lists hold zero
            // items, whatever the loops above left.
            Child1.child.temp.Clear();
            Child2.child2.temp1.Clear();
            Child3.child3.temp2.Clear();
            Child4.child4.temp3.Clear();
            undotemp.Clear();
            undotemp1.Clear();
            undotemp2.Clear();
            undotemp3.Clear();

            // Paste, undo and redo commands are disabled to match the now-empty clipboard and
            // lists. Both the pastecon/PasteControl pair and the undo/Redo and un/re pairs are
            // switched off.
            disable();
            pastecon.Enabled = false;
            PasteControl.Enabled = false;
            undo.Enabled = Redo.Enabled = false;
            un.Enabled = re.Enabled = false;
            // No side keeps a selected control after the reset, so properties would open the
            // card-level window.
            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;
            // Only the first side's cursor is reset to the arrow here.
            Child1.child.Cursor = Cursors.Arrow;

            watremark();
        }

        /// <summary>
        /// Returns the watermark dialog (watermarkpro.water) to its starting state. Its checkbox is
        /// cleared, button5 and textBox4 are disabled, both text boxes are emptied, groupBox1 is
        /// enabled again and textBox2 is greyed.
        /// </summary>
        public void watremark()
        {
            watermarkpro.water.checkBox1.Checked = false;
            watermarkpro.water.button5.Enabled = false;
            watermarkpro.water.textBox4.Enabled = false;
            watermarkpro.water.textBox4.Clear();
            watermarkpro.water.groupBox1.Enabled = true;
            watermarkpro.water.textBox2.BackColor = System.Drawing.Color.Gray;
            watermarkpro.water.textBox1.Clear();
        }

        /// <summary>
        /// Opens the Mail dialog for the current card, except in Demo mode, where a message is
        /// shown instead. Normalize_Panel runs before the dialog is built and Denormalize_Panel
        /// after it closes. The dialog therefore sees the card in its normalised state. Errors are
        /// shown with their message text.
        /// </summary>
        public void sendmail()
        {
            try
            {
                if (!Demo)
                {
                    Normalize_Panel();
                    Mail mail = new Mail(this);
                    // The dialog receives the card orientation and all four side objects C1 to C4,
                    // not only the side currently shown.
                    mail.Mycard_orentation = Get_MyCard_Orientation();
                    mail.MySide1 = C1;
                    mail.MySide2 = C2;
                    mail.MySide3 = C3;
                    mail.MySide4 = C4;
                    // ShowDialog blocks until the user closes the mail window. The form is then
                    // disposed before the panel is restored.
                    mail.ShowDialog(this);
                    mail.Dispose();
                    mail = null;
                    Denormalize_Panel();
                }
                else
                {
                    MessageBox.Show("This feature is not available in Demo version.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Cuts the selected control on each hosted side into copypastecontrol, with
        /// CutCopyPasteDelete called as cut (first flag true). Nothing happens while textBox5 or
        /// textBox21 has keyboard focus. A selected WordArt or text label with empty text is not
        /// cut. It is discarded: handles removed, control removed, selection cleared, commands
        /// disabled. The method then returns at once, so no later side is processed. Locked
        /// controls only produce a message.
        /// </summary>
        public void cutobject()
        {
            try
            {
                if (textBox5.Focused==false && textBox21.Focused==false)
                {
                if (panel1.Controls.Contains(Child1.child))
                {
                    if (Child1.child.selectcontrol != null)
                    {
                        // Cut requires the control to be unlocked (enable true). copyobject has no
                        // such check.
                        if (Child1.child.selectcontrol.enable)
                        {

                            // An empty WordArt (Wordtext "") is discarded instead of cut. On this
                            // side changeback runs before the handles are removed. On the other
                            // three sides it runs last.
                            if (Child1.child.selectcontrol.Name == "wordart")
                            {
                                if (Child1.child.selectcontrol.Wordtext == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child1.child.selectcontrol);
                                    Child1.child.selectcontrol = null;
                                    Child1.child.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }

                            }
                            // An empty text label (text "") is discarded the same way.
                            if (Child1.child.selectcontrol.Name == "TextLabel")
                            {
                                if (Child1.child.selectcontrol.text == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child1.child.selectcontrol);
                                    Child1.child.selectcontrol = null;
                                    Child1.child.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }
                            }
                            // The paste menu items of the first side are enabled whichever side
                            // the control was cut from. The same lines appear in every side's
                            // branch.
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child1.child.selectcontrol;
                            // The flag order is cut, copy, delete. Here only cut is set.
                            // copyobject passes (false, true, false).
                            CutCopyPasteDelete(true, false, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // The same cut handling for the second side. changeback runs after disable in the
                // discard path.
                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable)
                        {

                            if (Child2.child2.selectcontrol.Name == "wordart")
                            {
                                if (Child2.child2.selectcontrol.Wordtext == "")
                                {
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child2.child2.selectcontrol);
                                    Child2.child2.selectcontrol = null;
                                    Child2.child2.controlflag = false;
                                    mainfrm.disable();
                                    changeback();
                                    return;
                                }

                            }
                            if (Child2.child2.selectcontrol.Name == "TextLabel")
                            {
                                if (Child2.child2.selectcontrol.text == "")
                                {
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child2.child2.selectcontrol);
                                    Child2.child2.selectcontrol = null;
                                    Child2.child2.controlflag = false;
                                    mainfrm.disable();
                                    changeback();
                                    return;
                                }
                            }
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child2.child2.selectcontrol;
                            CutCopyPasteDelete(true, false, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // The same cut handling for the third side.
                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable)
                        {

                            if (Child3.child3.selectcontrol.Name == "wordart")
                            {
                                if (Child3.child3.selectcontrol.Wordtext == "")
                                {
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child3.child3.selectcontrol);
                                    Child3.child3.selectcontrol = null;
                                    Child3.child3.controlflag = false;
                                    mainfrm.disable();
                                    changeback();
                                    return;
                                }

                            }
                            if (Child3.child3.selectcontrol.Name == "TextLabel")
                            {
                                if (Child3.child3.selectcontrol.text == "")
                                {
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child3.child3.selectcontrol);
                                    Child3.child3.selectcontrol = null;
                                    Child3.child3.controlflag = false;
                                    mainfrm.disable();
                                    changeback();
                                    return;
                                }
                            }
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child3.child3.selectcontrol;
                            CutCopyPasteDelete(true, false, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // The same cut handling for the fourth side.
                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        if (Child4.child4.selectcontrol.enable)
                        {

                            if (Child4.child4.selectcontrol.Name == "wordart")
                            {
                                if (Child4.child4.selectcontrol.Wordtext == "")
                                {
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child4.child4.selectcontrol);
                                    Child4.child4.selectcontrol = null;
                                    Child4.child4.controlflag = false;
                                    mainfrm.disable();
                                    changeback();
                                    return;
                                }

                            }
                            if (Child4.child4.selectcontrol.Name == "TextLabel")
                            {
                                if (Child4.child4.selectcontrol.text == "")
                                {
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child4.child4.selectcontrol);
                                    Child4.child4.selectcontrol = null;
                                    Child4.child4.controlflag = false;
                                    mainfrm.disable();
                                    changeback();
                                    return;
                                }
                            }
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child4.child4.selectcontrol;
                            CutCopyPasteDelete(true, false, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Copies the selected control on each hosted side into copypastecontrol, with
        /// CutCopyPasteDelete called as copy. It also enables the paste commands, using the first
        /// side's paste menu items for every side. Like cut, it does nothing while textBox5 or
        /// textBox21 has focus. An empty WordArt or text label is discarded instead, and the method
        /// returns. Unlike cut, the control's enable flag is not checked, so locked controls can be
        /// copied.
        /// </summary>
        public void copyobject()
        {
            try
            {
                if (textBox5.Focused == false && textBox21.Focused == false)
                {
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        if (Child1.child.selectcontrol != null)
                        {
                            // A WordArt with empty Wordtext is discarded rather than copied. The
                            // else-if means a control only goes through one of the two emptiness
                            // tests.
                            if (Child1.child.selectcontrol.Name == "wordart")
                            {
                                if (Child1.child.selectcontrol.Wordtext == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child1.child.selectcontrol);
                                    Child1.child.selectcontrol = null;
                                    Child1.child.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }

                            }
                            else if (Child1.child.selectcontrol.Name == "TextLabel")
                            {
                                if (Child1.child.selectcontrol.text == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child1.child.selectcontrol);
                                    Child1.child.selectcontrol = null;
                                    Child1.child.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }
                            }
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child1.child.selectcontrol;
                            // The second flag marks this as a copy, so the selected control stays
                            // where it is.
                            CutCopyPasteDelete(false, true, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;
                        }
                    }
                    // The same copy handling for the second side.
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        if (Child2.child2.selectcontrol != null)
                        {
                            if (Child2.child2.selectcontrol.Name == "wordart")
                            {
                                if (Child2.child2.selectcontrol.Wordtext == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child2.child2.selectcontrol);
                                    Child2.child2.selectcontrol = null;
                                    Child2.child2.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }

                            }
                            else if (Child2.child2.selectcontrol.Name == "TextLabel")
                            {
                                if (Child2.child2.selectcontrol.text == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child2.child2.selectcontrol);
                                    Child2.child2.selectcontrol = null;
                                    Child2.child2.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }
                            }
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child2.child2.selectcontrol;
                            CutCopyPasteDelete(false, true, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;
                        }
                    }
                    // The same copy handling for the third side.
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        if (Child3.child3.selectcontrol != null)
                        {
                            if (Child3.child3.selectcontrol.Name == "wordart")
                            {
                                if (Child3.child3.selectcontrol.Wordtext == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child3.child3.selectcontrol);
                                    Child3.child3.selectcontrol = null;
                                    Child3.child3.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }

                            }
                            else if (Child3.child3.selectcontrol.Name == "TextLabel")
                            {
                                if (Child3.child3.selectcontrol.text == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child3.child3.selectcontrol);
                                    Child3.child3.selectcontrol = null;
                                    Child3.child3.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }
                            }
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child3.child3.selectcontrol;
                            CutCopyPasteDelete(false, true, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;
                        }

                    }
                    // The same copy handling for the fourth side.
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        if (Child4.child4.selectcontrol != null)
                        {
                            if (Child4.child4.selectcontrol.Name == "wordart")
                            {
                                if (Child4.child4.selectcontrol.Wordtext == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child4.child4.selectcontrol);
                                    Child4.child4.selectcontrol = null;
                                    Child4.child4.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }

                            }
                            else if (Child4.child4.selectcontrol.Name == "TextLabel")
                            {
                                if (Child4.child4.selectcontrol.text == "")
                                {
                                    changeback();
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(Child4.child4.selectcontrol);
                                    Child4.child4.selectcontrol = null;
                                    Child4.child4.controlflag = false;
                                    mainfrm.disable();
                                    return;
                                }
                            }
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            copypastecontrol = Child4.child4.selectcontrol;
                            CutCopyPasteDelete(false, true, false);
                            pastecon.Enabled = true;
                            PasteControl.Enabled = true;
                            Child1.child.Paste.Enabled = true;
                        }

                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Shows the data-set dialog with the current card orientation. changeback runs only when
        /// the dialog returns OK. The dialog is disposed in either case.
        /// </summary>
        public void createdatset()
        {
            CreatDataSet cds = new CreatDataSet();
            cds.Mycard_orentation = Get_MyCard_Orientation();
            if (cds.ShowDialog() == DialogResult.OK)
            {
                changeback();
            }
            cds.Dispose();
            cds = null;
        }


        /// <summary>
        /// Starts a new document once closedoc allows it. If toolStripButton64 is enabled and
        /// visible and the first side is hosted, that button is clicked. The first side's saved
        /// shape is then reapplied when it is one of the two size presets, and the handler returns
        /// without resetting the title. Otherwise buttons 64 to 67 are disabled when the first side
        /// is not hosted, and the title goes back to Software_Name.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (closedoc())
            {
                if (toolStripButton64.Enabled && toolStripButton64.Visible)
                {
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        toolStripButton64.PerformClick();
                        // gtshpe is compared with the same two preset strings that changeshape
                        // recognises. Any other shape is left as the button click set it.
                        if (Child1.child.gtshpe == "Mini Size (80 * 80)" || Child1.child.gtshpe == "Standard Size (120 * 120)")
                        {
                            // DoEvents before and after changeshape lets the button click's work
                            // and the resize be processed in turn.
                            Application.DoEvents();
                            changeshape(Child1.child.gtshpe);
                            Application.DoEvents();
                        }

                        // Clears the template flag on PickBox so the new document is not treated
                        // as coming from a template.
                        PickBox.Run_From_Template = false;
                        return;
                    }
                    else
                    {
                        toolStripButton64.Enabled = toolStripButton65.Enabled = toolStripButton66.Enabled = toolStripButton67.Enabled = false;
                    }
                    this.Text = Software_Name;
                }
                else
                {
                    this.Text = Software_Name;
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu item that reuses the Open toolbar button's click handler.
            Open.PerformClick();
        }

        /// <summary>
        /// Saves to the remembered path savefile2 when there is one. Otherwise it falls back to
        /// saveformfile. Before serializing, the zoom selector is moved to index 2 and ActualSize
        /// is clicked, so the controls are written after that zoom reset. Any exception here,
        /// whatever its cause, is reported as a lack of disk space.
        /// </summary>
        private void saveDesignLogAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (savefile2 != "")
            {
                try
                {
                    tZoom.SelectedIndex = 2;
                    ActualSize.PerformClick();
                    SerializeDatacontrols(savefile2);
                }
                catch (Exception)
                {
                    MessageBox.Show(this, "There is not enough space in the Destination Drive", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                saveformfile();
        }


        private void saveDesignlogAsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Save As always goes through saveformfile, even when savefile2 is already set.
            saveformfile();
        } 

        private void saveAsImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Image and PDF export share one routine, Export_IMAGE_Or_PDF.
            Export_IMAGE_Or_PDF();
        }
    }
}
