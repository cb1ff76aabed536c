/*
 * Handles the card editor's menu, toolbar and context-menu commands, and most handlers just
 * forward to a shared helper of the form, so the menu, the toolbar and the context menu run the
 * same code. The editor has four sides, Child1.child to Child4.child4, and the side currently
 * inside panel1 decides whose gamma, grid, watermark or other settings are loaded into the shared
 * dialogs and track bars. Exporting shows ExportCard between Normalize_Panel and
 * Denormalize_Panel, so the dialog works on the normalized layout and the editor gets its own
 * layout back afterwards. Opening a file reloads the card, fixes the zoom text and, when Excel
 * batch processing is on, fills Excel-bound text labels with the first row of the batch table.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
namespace JalsaDex
{
    public partial class MainForm : Form
    {
        #region<<< Export Image File  >>>

        /// <summary>
        /// Used by both the PDF menu item and the Export toolbar button, with no format argument.
        /// Normalize_Panel runs first so ExportCard reads the normalized header and footer image
        /// geometry, and Denormalize_Panel runs only after the modal dialog has returned, which
        /// puts the editor's own geometry back for further editing.
        /// </summary>
        public void Export_IMAGE_Or_PDF()
        {
            //>>>>>>  Code to Normalize Height, Width, Top, Left.... of Header & Footer Images  >>>>>>

            Normalize_Panel();

            //>>>>>>  End:______ Code to Normalize Height, Width, Top, Left.... of Header & Footer Images  >>>>>>


            ExportCard ec = new ExportCard();

            // The orientation is copied onto the dialog before it opens, so it is already set
            // while the dialog is showing.
            ec.Mycard_orentation = Get_MyCard_Orientation();

            #region ---  Transfer Content  ---

            // The mapping is positional: MySide1 receives C1, MySide2 receives C2, and so on up to
            // MySide4 and C4.
            ec.MySide1 = C1;

            ec.MySide2 = C2;

            ec.MySide3 = C3;

            ec.MySide4 = C4;

            #endregion ---  Transfer Content  ---


            // ShowDialog(this) makes this form the owner and blocks until the user closes the
            // export dialog, so the denormalize step below does not run while the export is still
            // open.
            ec.ShowDialog(this);

            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // here to release its window handle, and the reference is then cleared.
            ec.Dispose();

            ec = null;


            //>>>>>>  Code to DeNormalize Height, Width, Top, Left.... of Header & Footer Images  >>>>>>

            Denormalize_Panel();

            //>>>>>>  End:______ Code to DeNormalize Height, Width, Top, Left.... of Header & Footer Images  >>>>>>
        }
        #endregion

        #region<<< Save As Pdf Event >>>

        /// <summary>
        /// Runs the same export path as Export_Click. No PDF flag is passed from here.
        /// </summary>
        private void saveAsPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export_IMAGE_Or_PDF();// PDF
        }
        #endregion

        #region <<< Print Event >>>

        /// <summary>
        /// Shares printfile with the Print toolbar button, so both print the same way.
        /// </summary>
        private void printToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            printfile();
        }
        #endregion

        #region >>>close event<<<

        /// <summary>
        /// Closing needs a Yes answer. Any other result leaves the form open and unchanged. Close()
        /// still raises the form's closing events, so any closing logic the form has still runs.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult diaresult = MessageBox.Show(this, "   Do you want to Exit?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diaresult == DialogResult.Yes)
            {
                Close();
            }
        }
        #endregion

        #region >>>visible method<<<

        #region >>>undo method<<<

        /// <summary>
        /// Forwards to undodocument, which is also the target of the context-menu un_Click.
        /// </summary>
        private void undo_Click(object sender, EventArgs e)
        {
            undodocument();
        }
        #endregion

        #region >>>redo method<<<

        /// <summary>
        /// Forwards to redocontrol, which re_Click in the context menu also uses.
        /// </summary>
        private void Redo_Click(object sender, EventArgs e)
        {
            redocontrol();
        }
        #endregion

        #region >>>cut method<<<

        /// <summary>
        /// Forwards to cutobject, which cutcon_Click also uses.
        /// </summary>
        private void CutControl_Click(object sender, EventArgs e)
        {
            cutobject();
        }
        #endregion

        #region >>>copy method<<<

        /// <summary>
        /// Forwards to copyobject, which copycon_Click also uses.
        /// </summary>
        private void CopyControl_Click(object sender, EventArgs e)
        {
            copyobject();
        }
        #endregion

        #region >>>paste method<<<

        /// <summary>
        /// Paste calls CutCopyPasteDelete with only the third flag true. An exception is caught and
        /// shown as an information box with a period added, so a failed paste does not escape the
        /// click handler.
        /// </summary>
        private void PasteControl_Click(object sender, EventArgs e)
        {
            try
            {
                CutCopyPasteDelete(false, false, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region >>>delete method<<<

        /// <summary>
        /// Forwards to delete.
        /// </summary>
        private void DeleteControl_Click(object sender, EventArgs e)
        {
            delete();
        }

        #endregion

        #region >>>background method<<<

        /// <summary>
        /// After changeback and resize, this loads the background-adjustment controls on mainfrm
        /// from the side that panel1 currently hosts. If that side has a dskimg, its gamma,
        /// brightness, contrast and hue go to the four track bars and its dummyimage goes to
        /// changebackeffect. If it has none, panel9 is disabled and five preview boxes are cleared.
        /// toolStripButton2_Click repeats this body, so any change must be made in both places.
        /// </summary>
        private void SelectBackground_Click(object sender, EventArgs e)
        {
            changeback();

            resize();

            // Each side is tested with a separate if, not else-if. If more than one side were in
            // panel1, the last matching side, in order Child1 to Child4, would leave its values in
            // place.
            if (panel1.Controls.Contains(Child1.child))
            {
                if (Child1.child.dskimg != null)
                {
                    // Each stored value must fall within the matching track bar's Minimum to
                    // Maximum range. Otherwise, setting TrackBar.Value throws
                    // ArgumentOutOfRangeException, which this handler does not catch.
                    mainfrm.trackBarGamma.Value = Child1.child.gamma; mainfrm.trackBar2.Value = Child1.child.brightness;
                    mainfrm.trackBar3.Value = Child1.child.contrast; mainfrm.trackBar4.Value = Child1.child.hue;
                    // dskimg only selects the branch. The image actually passed on for the effect
                    // preview is dummyimage.
                    mainfrm.changebackeffect(Child1.child.dummyimage);
                }
                else
                {
                    // With no image on this side, the five preview boxes are emptied so thumbnails
                    // from a side shown earlier do not stay on screen, and panel9 is disabled.
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }

            // Same load as above for the second side: its values if it has an image, otherwise
            // cleared previews.
            if (panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.dskimg != null)
                {
                    mainfrm.trackBarGamma.Value = Child2.child2.gamma; mainfrm.trackBar2.Value = Child2.child2.brightness;
                    mainfrm.trackBar3.Value = Child2.child2.contrast; mainfrm.trackBar4.Value = Child2.child2.hue;
                    mainfrm.changebackeffect(Child2.child2.dummyimage);
                }
                else
                {
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }
            // Same load for the third side.
            if (panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.dskimg != null)
                {
                    mainfrm.trackBarGamma.Value = Child3.child3.gamma; mainfrm.trackBar2.Value = Child3.child3.brightness;
                    mainfrm.trackBar3.Value = Child3.child3.contrast; mainfrm.trackBar4.Value = Child3.child3.hue;
                    mainfrm.changebackeffect(Child3.child3.dummyimage);
                }
                else
                {
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }
            // Same load for the fourth side.
            if (panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.dskimg != null)
                {
                    mainfrm.trackBarGamma.Value = Child4.child4.gamma; mainfrm.trackBar2.Value = Child4.child4.brightness;
                    mainfrm.trackBar3.Value = Child4.child4.contrast; mainfrm.trackBar4.Value = Child4.child4.hue;
                    mainfrm.changebackeffect(Child4.child4.dummyimage);
                }
                else
                {
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }

            // Refresh invalidates mainfrm and repaints it at once, so the new track bar positions
            // and previews are drawn before the handler returns.
            mainfrm.Refresh();
        }
        #endregion

        #region >>>view properties  method<<<

        /// <summary>
        /// Forwards to toolStripButton14_Click with the same sender and arguments, so the menu item
        /// and that button behave the same.
        /// </summary>
        private void propertiestoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            toolStripButton14_Click(sender, e);
        }
        #endregion

        #region>>>rectangle shape<<<

        /// <summary>
        /// The menu item's caption is the only argument, so the exact Text of the item determines
        /// the string changeshape receives.
        /// </summary>
        private void rectangleToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            changeshape(rectangleToolStripMenuItem2.Text);
        }
        #endregion

        #region>>>rounded rectangle shape<<<

        /// <summary>
        /// Passes the rounded-rectangle item's caption to changeshape.
        /// </summary>
        private void roundedRectangleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            changeshape(roundedRectangleToolStripMenuItem1.Text);
        }
        #endregion

        #region>>>ellipse shape<<<

        /// <summary>
        /// Passes the ellipse item's caption to changeshape.
        /// </summary>
        private void ellipseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            changeshape(ellipseToolStripMenuItem2.Text);
        }
        #endregion

        #region>>>standard size disk<<<

        /// <summary>
        /// Change_Size runs after changeshape, so its size is applied last. Equal width and height
        /// of 120 give a square bounding box.
        /// </summary>
        private void standardSizeDiskToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            changeshape(standardSizeDiskToolStripMenuItem1.Text);
            Change_Size(120, 120);
        }
        #endregion

        #region>>>minimum  size disk<<<

        /// <summary>
        /// Same as the standard disk but with an equal width and height of 80.
        /// </summary>
        private void minSizeDiskToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            changeshape(minSizeDiskToolStripMenuItem1.Text);
            Change_Size(80, 80);
        }
        #endregion

        #region >>>change grid color menu<<<

        /// <summary>
        /// Copies the grid colour and grid size of the side in panel1 into the shared
        /// GridProperty.grid dialog before showing it. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException if gridsize is outside the control's Minimum to Maximum
        /// range. The instance is shared and is not disposed here, so the next call can show it
        /// again.
        /// </summary>
        private void changeGridColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Contains(Child1.child))
            {
                GridProperty.grid.textBox1.BackColor = Child1.child.gridcolor;

                GridProperty.grid.numericUpDown1.Value = Child1.child.gridsize;
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                GridProperty.grid.textBox1.BackColor = Child2.child2.gridcolor;

                GridProperty.grid.numericUpDown1.Value = Child2.child2.gridsize;
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                GridProperty.grid.textBox1.BackColor = Child3.child3.gridcolor;

                GridProperty.grid.numericUpDown1.Value = Child3.child3.gridsize;
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                GridProperty.grid.textBox1.BackColor = Child4.child4.gridcolor;

                GridProperty.grid.numericUpDown1.Value = Child4.child4.gridsize;
            }
            // ShowDialog without an owner argument. The fields filled above are what the dialog
            // shows when it opens.
            GridProperty.grid.ShowDialog();
        }
        #endregion

        #region >>>front side menu<<<

        /// <summary>
        /// Choosing a side from the menu runs the toolbar handler toolStripButton64_Click, so both
        /// paths switch sides the same way.
        /// </summary>
        private void frontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton64_Click(sender, e);
        }
        #endregion

        #region >>>inside left menu<<<

        /// <summary>
        /// Forwards to toolStripButton65_Click for the inside-left side.
        /// </summary>
        private void insideLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton65_Click(sender, e);
        }
        #endregion

        #region >>>inside right menu<<<

        /// <summary>
        /// Forwards to toolStripButton66_Click for the inside-right side.
        /// </summary>
        private void insideRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton66_Click(sender, e);
        }
        #endregion

        #region >>>back side menu<<<

        /// <summary>
        /// Forwards to toolStripButton67_Click for the back side.
        /// </summary>
        private void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton67_Click(sender, e);
        }
        #endregion

        #region >>>show/hide grid menu<<<

        /// <summary>
        /// gridvw receives the menu item's current Text, so the caption's exact wording is what the
        /// method gets.
        /// </summary>
        private void gridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridvw(gridToolStripMenuItem.Text);
        }
        #endregion

        #region >>>rectangle shape<<<

        /// <summary>
        /// toolshape takes the caption string as its only input. The drawing tool chosen therefore
        /// depends on this item's Text matching what toolshape expects.
        /// </summary>
        private void rectangleToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            string shpe = rectangleToolStripMenuItem3.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>ellipse shape<<<

        /// <summary>
        /// Same pattern: the ellipse item's Text is passed to toolshape.
        /// </summary>
        private void ellipseToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            string shpe = ellipseToolStripMenuItem3.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>star shape<<<

        /// <summary>
        /// The star item's caption goes to toolshape.
        /// </summary>
        private void starToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string shpe = starToolStripMenuItem1.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>arc shape<<<

        /// <summary>
        /// The arc item's caption goes to toolshape.
        /// </summary>
        private void arcToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string shpe = arcToolStripMenuItem1.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>triangle shape<<<

        /// <summary>
        /// The triangle item's caption goes to toolshape unchanged.
        /// </summary>
        private void traingleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string shpe = traingleToolStripMenuItem1.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>rounded rectangle shape<<<

        /// <summary>
        /// The rounded-rectangle tool item's caption goes to toolshape. This is separate from the
        /// changeshape items above.
        /// </summary>
        private void roundedRectangleToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string shpe = roundedRectangleToolStripMenuItem2.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>pie shape<<<

        /// <summary>
        /// The pie item's caption goes to toolshape.
        /// </summary>
        private void pieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string shpe = pieToolStripMenuItem1.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>custom polygon shape<<<

        /// <summary>
        /// The custom-polygon item's caption goes to toolshape.
        /// </summary>
        private void customPolygonToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string shpe = customPolygonToolStripMenuItem1.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>diamond shape<<<

        /// <summary>
        /// The diamond item's caption goes to toolshape.
        /// </summary>
        private void diamondToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string shpe = diamondToolStripMenuItem.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>pencil shape<<<

        /// <summary>
        /// The pencil item's caption goes to toolshape.
        /// </summary>
        private void PenciltoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string shpe = PenciltoolStripMenuItem2.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>text shape<<<

        /// <summary>
        /// The text item's caption goes to toolshape.
        /// </summary>
        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string shpe = textToolStripMenuItem.Text;

            toolshape(shpe);
        }
        #endregion

        #region >>>library image<<<

        /// <summary>
        /// Puts tempcurrentzoom back into tZoom.Text and sets status true. It then clears
        /// clipbackflag on Child1.child only, whichever side is showing, and passes status to the
        /// library dialog through retflag before it opens. label4 is hidden and panel2 shown, and
        /// any exception is reported in a message box.
        /// </summary>
        private void libraryImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                tZoom.Text = tempcurrentzoom;
                status = true;
                libraryimages lmship = new libraryimages();
                // Only the first side's clipbackflag is reset here, not the flag of the side
                // currently in panel1.
                Child1.child.clipbackflag = false;
                lmship.retflag(status);
                lmship.label4.Visible = false; lmship.panel2.Visible = true;
                lmship.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region >>>add image<<<

        /// <summary>
        /// Forwards to selectbackimage.
        /// </summary>
        private void addImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectbackimage();
        }
        #endregion

        #region >>>word art<<<

        /// <summary>
        /// Passes the word-art item's caption to toolshape. toolStripButton10_Click sends this same
        /// string.
        /// </summary>
        private void wordArtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string shpe = wordArtToolStripMenuItem.Text;
            toolshape(shpe);
        }
        #endregion

        #region >>>barcode<<<

        /// <summary>
        /// Passes the barcode item's caption to toolshape. toolStripButton9_Click reuses this
        /// item's Text.
        /// </summary>
        private void barcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string shpe = barcodeToolStripMenuItem.Text;
            toolshape(shpe);
        }
        #endregion

        #region>>>lock and unlock<<<

        /// <summary>
        /// Forwards to lockcont. unlockToolStripMenuItem_Click below calls the matching unlock
        /// helper.
        /// </summary>
        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lockcont();
        }

        /// <summary>
        /// Forwards to unlockcontrols.
        /// </summary>
        private void unlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unlockcontrols();
        }

        #endregion

        #region>>>bring to front and send to back control<<<

        /// <summary>
        /// Forwards to bringfront.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bringfront();
        }

        /// <summary>
        /// Forwards to sendback.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendback();
        }
        #endregion

        #region>>> align left<<<

        /// <summary>
        /// Forwards to alignleft.
        /// </summary>
        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alignleft();
        }
        #endregion

        #region>>> align right<<<

        /// <summary>
        /// Forwards to alignright.
        /// </summary>
        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alignright();
        }
        #endregion

        #region>>> align horizontal center<<<

        /// <summary>
        /// Forwards to alignhcenter.
        /// </summary>
        private void hcenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alignhcenter();
        }
        #endregion

        #region>>> align vertical center<<<

        /// <summary>
        /// Forwards to alignvcenter.
        /// </summary>
        private void vcenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alignvcenter();
        }
        #endregion

        #region>>> align top<<<

        /// <summary>
        /// Forwards to aligntop.
        /// </summary>
        private void topToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aligntop();
        }
        #endregion

        #region>>> align bottom<<<

        /// <summary>
        /// Forwards to alignbottom.
        /// </summary>
        private void bottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alignbottom();
        }

        #endregion

        #region>>>data set<<<
        /// <summary>
        /// Calls createdatset, the same helper as toolStripButton12_Click.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            createdatset();
        }
        #endregion

        #region>>>manage data set<<<

        /// <summary>
        /// Runs Managedataset_Click, so its dialog, orientation setup and silent error handling
        /// apply to this menu item too.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Managedataset_Click(sender, e);
        }
        #endregion

        #region >>>send mail<<<

        /// <summary>
        /// Calls sendmail, which toolStripButton8_Click also uses.
        /// </summary>
        private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendmail();
        }
        #endregion

        #region >>>help file<<<

        /// <summary>
        /// Shows Help modally and disposes it afterwards, because a modal form is not disposed on
        /// close.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Help help = new Help();
            help.ShowDialog();
            help.Dispose();
            help = null;
        }
        #endregion

        #region >>>about us<<<

        /// <summary>
        /// Shows AboutUs modally and then disposes it, following the same pattern as Help.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutUs about = new AboutUs();
            about.ShowDialog();
            about.Dispose();
            about = null;
        }
        #endregion
        #endregion

        #region>>>tool strip buttton<<<

        #region >>>new page<<<

        /// <summary>
        /// The New toolbar button forwards to the New menu handler with its own sender and event
        /// arguments.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            newToolStripMenuItem_Click(sender, e);
        }
        #endregion

        #region>>>open<<<

        /// <summary>
        /// Open runs in a fixed order. The Open button is disabled, openformfile loads the file,
        /// Last_Load_Properties is marked, the zoom text gets its percent sign, side one is
        /// selected when possible, Excel-bound labels are refreshed, and the form is repainted
        /// last. The Excel refresh comes after loading, so it writes into the controls of the newly
        /// opened card.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            Open.Enabled = false;

            openformfile();

            // Stores the literal "Changed". Any code that compares Last_Load_Properties must use
            // the same spelling.
            Last_Load_Properties = "Changed";

            // Makes sure the zoom box ends with a percent sign. For example, "100" becomes "100%",
            // while "100%" is left as it is. Contains checks anywhere in the text, not only at the
            // end.
            if (!tZoom.Text.Contains("%"))
            {
                tZoom.Text += "%";
            }

            // The front side is re-selected through its button only when side one is hosted and
            // the button is both enabled and visible.
            if (panel1.Controls.Contains(Child1.child) && toolStripButton64.Enabled && toolStripButton64.Visible)
            {
                toolStripButton64.PerformClick();
            }

            MyFunction_Refresh_Excel_Values_During_Load_NewOpenedFile();

            this.Refresh();
        }

        /// <summary>
        /// Runs only when MyExcel_BatchProcessing.EnableExcelBatchProcessing is true. It walks the
        /// direct child controls of all four sides and handles each TextLabel whose barsource
        /// equals "Excel" exactly, case-sensitively. bardataset is read as a zero-based column
        /// number, and Text1 is set to that column's value in the first batch-table row. Each
        /// control has its own empty catch, so a bad label keeps its old text and the loop moves
        /// on.
        /// </summary>
        private void MyFunction_Refresh_Excel_Values_During_Load_NewOpenedFile()
        {
            #region ---  Normal Text Label  ---

            if (MyExcel_BatchProcessing.EnableExcelBatchProcessing)
            {
                #region ---  Sides 1  ---

                // foreach over Controls only visits immediate children. A TextLabel nested inside
                // another container on the side is not reached.
                foreach (Control x in Child1.child.Controls)
                {
                    try
                    {
                        if (x is JalsaDex.Controls.TextLabel && ((JalsaDex.Controls.TextLabel)x).barsource == "Excel")
                        {
                            string temp = ((JalsaDex.Controls.TextLabel)x).bardataset;
                            // Trim removes surrounding spaces, so " 2 " parses as 2. A null,
                            // non-numeric or too-large value makes int.Parse throw, and the empty
                            // catch below swallows it.
                            int index = int.Parse(temp.Trim());

                            // The code adds one here and the callee subtracts one, so the column
                            // read is the parsed number itself. For bardataset "2", the call is
                            // Get_First_Value_of_Batch_Table(3), which reads Rows[0][2], the third
                            // column.
                            string TestToDisplay = Get_First_Value_of_Batch_Table(index + 1);

                            ((JalsaDex.Controls.TextLabel)x).Text1 = TestToDisplay;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                #endregion ---  Sides 1  ---

                #region ---  Sides 2  ---

                // Same refresh for the second side, using the same column rule and per-control
                // catch.
                foreach (Control x in Child2.child2.Controls)
                {
                    try
                    {
                        if (x is JalsaDex.Controls.TextLabel && ((JalsaDex.Controls.TextLabel)x).barsource == "Excel")
                        {
                            string temp = ((JalsaDex.Controls.TextLabel)x).bardataset;
                            int index = int.Parse(temp.Trim());

                            string TestToDisplay = Get_First_Value_of_Batch_Table(index + 1);

                            ((JalsaDex.Controls.TextLabel)x).Text1 = TestToDisplay;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                #endregion ---  Sides 2  ---

                #region ---  Sides 3  ---

                // Same refresh for the third side.
                foreach (Control x in Child3.child3.Controls)
                {
                    try
                    {
                        if (x is JalsaDex.Controls.TextLabel && ((JalsaDex.Controls.TextLabel)x).barsource == "Excel")
                        {
                            string temp = ((JalsaDex.Controls.TextLabel)x).bardataset;
                            int index = int.Parse(temp.Trim());

                            string TestToDisplay = Get_First_Value_of_Batch_Table(index + 1);

                            ((JalsaDex.Controls.TextLabel)x).Text1 = TestToDisplay;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                #endregion ---  Sides 3  ---

                #region ---  Sides 4  ---

                // Same refresh for the fourth side.
                foreach (Control x in Child4.child4.Controls)
                {
                    try
                    {
                        if (x is JalsaDex.Controls.TextLabel && ((JalsaDex.Controls.TextLabel)x).barsource == "Excel")
                        {
                            string temp = ((JalsaDex.Controls.TextLabel)x).bardataset;
                            int index = int.Parse(temp.Trim());

                            string TestToDisplay = Get_First_Value_of_Batch_Table(index + 1);

                            ((JalsaDex.Controls.TextLabel)x).Text1 = TestToDisplay;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                #endregion ---  Sides 4  ---
            }
            #endregion ---  Normal Text Label  ---

        }

        /// <summary>
        /// Takes a one-based column number and returns the trimmed text of that column in the
        /// table's first row. A DBNull cell gives an empty string. If the table has no rows, or the
        /// column is out of range, the indexer throws IndexOutOfRangeException, and the caller's
        /// catch handles it. When MyBatchTable is null, the result is a single space rather than an
        /// empty string.
        /// </summary>
        private string Get_First_Value_of_Batch_Table(int index)
        {
            if (MyExcel_BatchProcessing.MyBatchTable != null)
            {
                string ValueInTable = "";
                ValueInTable = MyExcel_BatchProcessing.MyBatchTable.Rows[0][index - 1].ToString();
                return ValueInTable.Trim();
            }
            return " ";
        }
        #endregion

        #region>>>close page<<<

        /// <summary>
        /// Closing the page clears controlflag on all four sides and removes the shared pick box
        /// before close() runs, so no side keeps its flag set and no selection handles remain once
        /// the page is gone.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Child1.child.controlflag = false;

            Child2.child2.controlflag = false;

            Child3.child3.controlflag = false;

            Child4.child4.controlflag = false;

            PickBox.picbox.Remove();

            close();
        }
        #endregion

        #region>>>save<<<

        /// <summary>
        /// A non-empty savefile2 is saved straight to that path without a dialog. An empty string
        /// goes through saveformfile, the same as Save As. A null path is not equal to "" and takes
        /// the first branch. Any exception from SerializeDatacontrols is reported with the same
        /// out-of-space message.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (savefile2 != "")
            {
                try
                {
                    SerializeDatacontrols(savefile2);
                }
                catch (Exception)
                {
                    MessageBox.Show(this, "There is not enough space in the Destination Drive", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            else
            {
                saveformfile();
            }
        }
        #endregion

        #region>>>save as<<<

        /// <summary>
        /// Always goes through saveformfile, even when savefile2 is already set.
        /// </summary>
        private void SaveAs_Click(object sender, EventArgs e)
        {
            saveformfile();
        }
        #endregion

        #region>>>export<<<

        /// <summary>
        /// Same export path as the PDF menu item.
        /// </summary>
        private void Export_Click(object sender, EventArgs e)
        {
            Export_IMAGE_Or_PDF();
        }
        #endregion

        #region>>>properties<<<

        /// <summary>
        /// Forwards to properties.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            properties();
        }
        #endregion

        #region>>>print<<<

        /// <summary>
        /// Same printing helper as the Print menu item.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            printfile();
        }
        #endregion

        #region>>>background<<<

        /// <summary>
        /// Same body as SelectBackground_Click: changeback, resize, then load the hosted side's
        /// gamma, brightness, contrast, hue and preview, or clear the previews when that side has
        /// no dskimg. Edits here must be mirrored there.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            changeback();

            resize();

            // Each side is checked independently, as in the menu version.
            if (panel1.Controls.Contains(Child1.child))
            {
                if (Child1.child.dskimg != null)
                {
                    // The track bar values must be within each bar's range, or assigning Value
                    // throws.
                    mainfrm.trackBarGamma.Value = Child1.child.gamma; mainfrm.trackBar2.Value = Child1.child.brightness;
                    mainfrm.trackBar3.Value = Child1.child.contrast; mainfrm.trackBar4.Value = Child1.child.hue;
                    mainfrm.changebackeffect(Child1.child.dummyimage);
                }
                else
                {
                    // Without an image on the hosted side, panel9 is disabled and the five
                    // previews are emptied.
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }

            // Second side, same handling.
            if (panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.dskimg != null)
                {
                    mainfrm.trackBarGamma.Value = Child2.child2.gamma; mainfrm.trackBar2.Value = Child2.child2.brightness;
                    mainfrm.trackBar3.Value = Child2.child2.contrast; mainfrm.trackBar4.Value = Child2.child2.hue;
                    mainfrm.changebackeffect(Child2.child2.dummyimage);
                }
                else
                {
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }
            // Third side, same handling.
            if (panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.dskimg != null)
                {
                    mainfrm.trackBarGamma.Value = Child3.child3.gamma; mainfrm.trackBar2.Value = Child3.child3.brightness;
                    mainfrm.trackBar3.Value = Child3.child3.contrast; mainfrm.trackBar4.Value = Child3.child3.hue;
                    mainfrm.changebackeffect(Child3.child3.dummyimage);
                }
                else
                {
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }
            // Fourth side, same handling.
            if (panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.dskimg != null)
                {
                    mainfrm.trackBarGamma.Value = Child4.child4.gamma; mainfrm.trackBar2.Value = Child4.child4.brightness;
                    mainfrm.trackBar3.Value = Child4.child4.contrast; mainfrm.trackBar4.Value = Child4.child4.hue;
                    mainfrm.changebackeffect(Child4.child4.dummyimage);
                }
                else
                {
                    mainfrm.panel9.Enabled = false;
                    mainfrm.pictureBox33.BackgroundImage = null;
                    mainfrm.pictureBox34.BackgroundImage = null;
                    mainfrm.pictureBox35.BackgroundImage = null;
                    mainfrm.pictureBox36.BackgroundImage = null;
                    mainfrm.pictureBox5.BackgroundImage = null;
                }
            }

            // Repaints mainfrm synchronously so the updated controls appear right away.
            mainfrm.Refresh();
        }
        #endregion

        #region>>>library image<<<

        /// <summary>
        /// Toolbar version of the library-image command. It resets the zoom text, sets status,
        /// clears Child1.child.clipbackflag, passes status through retflag, shows the dialog
        /// modally and then disposes it. Exceptions become an information box.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                tZoom.Text = tempcurrentzoom;
                status = true;

                libraryimages lmship = new libraryimages();
                Child1.child.clipbackflag = false;
                lmship.retflag(status);
                lmship.panel2.Visible = true;
                lmship.label4.Visible = false;
                lmship.ShowDialog();
                lmship.Dispose();
                lmship = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region>>>message<<<

        /// <summary>
        /// Restores the zoom text and sets three flags on a new messagetemplate before ShowDialog,
        /// so they are in place when the dialog opens. textfturestatus and rettempstatus are false
        /// and msgflag is true. The dialog is disposed after it closes.
        /// </summary>
        private void messagetoolStripButton4_Click(object sender, EventArgs e)
        {
            tZoom.Text = tempcurrentzoom;
            messagetemplate msgtmp = new messagetemplate();
            msgtmp.textfturestatus = false;
            msgtmp.rettempstatus = false;
            msgtmp.msgflag = true;
            msgtmp.ShowDialog();
            msgtmp.Dispose();
            msgtmp = null;
        }

        #endregion

        #region>>>shapes<<<

        #region>>>rectangle<<<

        /// <summary>
        /// Unlike the menu's changeshape items, the toolbar shape entries call UpDate_RHS after
        /// changeshape, so the right-hand panel is updated from the new shape.
        /// </summary>
        private void rectangleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            changeshape(rectangleToolStripMenuItem1.Text);

            //...............Update RHS Panel........

            UpDate_RHS();
        }
        #endregion

        #region>>>rounded rectangle<<<

        /// <summary>
        /// changeshape with the rounded-rectangle caption, then UpDate_RHS.
        /// </summary>
        private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeshape(roundedRectangleToolStripMenuItem.Text);

            //...............Update RHS Panel........

            UpDate_RHS();
        }
        #endregion

        #region>>>ellipse<<<

        /// <summary>
        /// changeshape with the ellipse caption, then UpDate_RHS.
        /// </summary>
        private void ellipseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            changeshape(ellipseToolStripMenuItem1.Text);

            //...............Update RHS Panel........
            UpDate_RHS();
        }
        #endregion

        #region>>>standard size disk<<<

        /// <summary>
        /// This toolbar disk entry calls changeshape and UpDate_RHS but not Change_Size, unlike the
        /// menu entry that also sets 120 by 120.
        /// </summary>
        private void standardSizeDiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeshape(standardSizeDiskToolStripMenuItem.Text);

            //...............Update RHS Panel........
            UpDate_RHS();
        }
        #endregion

        #region>>>minimum size disk<<<

        /// <summary>
        /// Same as the standard-disk entry but with the minimum-size caption. Change_Size is not
        /// called here either.
        /// </summary>
        private void minSizeDiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeshape(minSizeDiskToolStripMenuItem.Text);

            //...............Update RHS Panel........
            UpDate_RHS();
        }
        #endregion

        #endregion

        #region>>>watermark<<<

        /// <summary>
        /// Fills the shared watermarkpro.water dialog from the side in panel1 and shows it on top.
        /// It copies the watermark text into both comboBox1 and textBox1 and the colour into
        /// textBox2's BackColor. The check state goes to checkBox1, and textBox4 is cleared when
        /// the watermark is on. A "family,size,style" string goes to textBox3. When watermarkfont
        /// is null, a fixed fallback string with size 12 and Regular is used instead, while
        /// fontDialog1.Font takes waterfont1 in both branches.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            watermarkpro.water.TopMost = true;

            if (panel1.Controls.Contains(Child1.child))
            {
                // For the first side the check state is set before the text fields. The other
                // sides set the text fields first, and the resulting field values are the same
                // either way.
                if (Child1.child.watermarkcheck == true)
                {
                    watermarkpro.water.checkBox1.Checked = true; watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }
                watermarkpro.water.comboBox1.Text = Child1.child.watermarktext;
                watermarkpro.water.textBox1.Text = Child1.child.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child1.child.watermrkclr;
                if (Child1.child.watermarkfont != null)
                {
                    // The string is built by concatenating the font's FontFamily, Size and Style
                    // with commas.
                    watermarkpro.water.textBox3.Text = Child1.child.watermarkfont.FontFamily + "," + Child1.child.watermarkfont.Size + "," + Child1.child.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child1.child.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child1.child.waterfont1;
                }
            }

            // Second side: same fields, with the check state handled after the text and colour.
            if (panel1.Controls.Contains(Child2.child2))
            {
                watermarkpro.water.comboBox1.Text = Child2.child2.watermarktext;
                watermarkpro.water.textBox1.Text = Child2.child2.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child2.child2.watermrkclr;
                if (Child2.child2.watermarkcheck == true)
                {
                    watermarkpro.water.checkBox1.Checked = true; watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }
                if (Child2.child2.watermarkfont != null)
                {
                    watermarkpro.water.textBox3.Text = Child2.child2.watermarkfont.FontFamily + "," + Child2.child2.watermarkfont.Size + "," + Child2.child2.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child2.child2.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child2.child2.waterfont1;
                }
            }
            // Third side, same order as the second.
            if (panel1.Controls.Contains(Child3.child3))
            {
                watermarkpro.water.comboBox1.Text = Child3.child3.watermarktext;
                watermarkpro.water.textBox1.Text = Child3.child3.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child3.child3.watermrkclr;
                if (Child3.child3.watermarkcheck == true)
                {
                    watermarkpro.water.checkBox1.Checked = true; watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }
                if (Child3.child3.watermarkfont != null)
                {
                    watermarkpro.water.textBox3.Text = Child3.child3.watermarkfont.FontFamily + "," + Child3.child3.watermarkfont.Size + "," + Child3.child3.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child3.child3.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child3.child3.waterfont1;
                }
            }
            // Fourth side, same order as the second.
            if (panel1.Controls.Contains(Child4.child4))
            {
                watermarkpro.water.comboBox1.Text = Child4.child4.watermarktext;
                watermarkpro.water.textBox1.Text = Child4.child4.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child4.child4.watermrkclr;
                if (Child4.child4.watermarkcheck == true)
                {
                    watermarkpro.water.checkBox1.Checked = true; watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }
                if (Child4.child4.watermarkfont != null)
                {
                    watermarkpro.water.textBox3.Text = Child4.child4.watermarkfont.FontFamily + "," + Child4.child4.watermarkfont.Size + "," + Child4.child4.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child4.child4.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child4.child4.waterfont1;
                }
            }
            // The dialog instance is shared and not disposed here, so it can be shown again on the
            // next click with freshly loaded values.
            watermarkpro.water.ShowDialog();
        }
        #endregion

        #region>>>barcode<<<

        /// <summary>
        /// Uses the barcode menu item's Text rather than this button's own, so the toolbar and the
        /// menu pass the same string to toolshape.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            string shpe = barcodeToolStripMenuItem.Text;

            toolshape(shpe);
        }
        #endregion

        #region>>>wordart<<<

        /// <summary>
        /// Uses the word-art menu item's Text, matching wordArtToolStripMenuItem_Click.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            string shpe = wordArtToolStripMenuItem.Text;

            toolshape(shpe);
        }
        #endregion

        #region>>>chart<<<

        /// <summary>
        /// Chart uses this button's own Text as the toolshape argument.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            string shpe = toolStripButton5.Text;
            toolshape(shpe);
        }
        #endregion

        #region>>>checkbox<<<

        /// <summary>
        /// Checkbox uses this button's own Text as the toolshape argument.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            string shpe = toolStripButton7.Text;
            toolshape(shpe);
        }
        #endregion

        #region>>>send mail<<<

        /// <summary>
        /// Same mail helper as the Send Mail menu item.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            sendmail();
        }
        #endregion

        #region>>>Create new data set<<<

        /// <summary>
        /// Same dataset-creation helper as toolStripMenuItem4_Click.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            createdatset();
        }
        #endregion

        #region>>>view all data set<<<

        /// <summary>
        /// Opens Manage_Data_set with constructor argument 0 and the current card orientation, then
        /// shows it modally with this form as owner and disposes it. changeback runs afterwards.
        /// Any exception is swallowed without a message, and if one occurs before changeback, that
        /// call is skipped.
        /// </summary>
        private void Managedataset_Click(object sender, EventArgs e)
        {
            try
            {
                Manage_Data_set Ctrlrd = new Manage_Data_set(0);
                Ctrlrd.Mycard_orentation = Get_MyCard_Orientation();


                Ctrlrd.ShowDialog(this);
                Ctrlrd.Dispose();
                Ctrlrd = null;

                changeback();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion

        #region>>>context menu strip buttton<<<

        #region>>>undo<<<

        /// <summary>
        /// Context-menu undo, using the same helper as the toolbar and menu.
        /// </summary>
        private void un_Click(object sender, EventArgs e)
        {
            undodocument();
        }
        #endregion

        #region>>>redo<<<

        /// <summary>
        /// Context-menu redo, using the same helper as Redo_Click.
        /// </summary>
        private void re_Click(object sender, EventArgs e)
        {
            redocontrol();
        }
        #endregion

        #region>>>cut <<<

        /// <summary>
        /// Context-menu cut, using cutobject.
        /// </summary>
        private void cutcon_Click(object sender, EventArgs e)
        {
            cutobject();
        }
        #endregion

        #region>>>copy<<<

        /// <summary>
        /// Context-menu copy, using copyobject.
        /// </summary>
        private void copycon_Click(object sender, EventArgs e)
        {
            copyobject();
        }
        #endregion

        #region>>>paste<<<

        /// <summary>
        /// Context-menu paste, identical to PasteControl_Click. CutCopyPasteDelete gets only the
        /// third flag true, and errors are shown in a message box.
        /// </summary>
        private void pastecon_Click(object sender, EventArgs e)
        {
            try
            {
                CutCopyPasteDelete(false, false, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #endregion

    }
}
