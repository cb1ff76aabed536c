/*
 * Puts the main window into a blank-document state, opens a saved design, and switches off most
 * commands. newdocument1 resets the zoom, the four child canvases (Child1.child to Child4.child4)
 * and the new-label dialog's defaults, calls clearcontrols to reset the task-pane forms, then
 * calls enableControls and shows the new-label dialog modally. openformfile first asks
 * CloseDocument, lets the user pick a .bdd file, clears the copy, temp and undo state of all four
 * canvases, and only then calls DeserializeData2. Both paths share savefile2, _enable and the
 * highlight colours of toolStripButton64 to 67. MyUpdates_in_Deseriazilation fills a series-bound
 * text control with the first value of its dataset.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns true whether or not the catch block ran, so the result cannot be used to tell a
        /// failed reset from a good one.
        /// </summary>
        public bool newdocument1()//declare new document function
        {
            try
            {
                tZoom.Text = "100%";
                // Handles pending window messages after the zoom text changes and before the
                // longer reset runs.
                Application.DoEvents();
                label6.Text = string.Empty;
                Last_Load_Properties = string.Empty;
                watremark();
                toolStripButton64.BackColor = Color.Transparent;
                toolStripButton65.BackColor = Color.Transparent;
                toolStripButton66.BackColor = Color.Transparent;
                toolStripButton67.BackColor = Color.Transparent;
                // All four canvases go through the same steps in turn: graphic status set to true,
                // repaint queued, border flag cleared, and shape set to "Rectangle".
                Child1.child.retgraphicstatus(true);//call retgraphicstatus function

                Child2.child2.retgraphicstatus(true);//call retgraphicstatus function
                Child3.child3.retgraphicstatus(true);//call retgraphicstatus function
                Child4.child4.retgraphicstatus(true);//call retgraphicstatus function


                Child1.child.Invalidate();//call invalidate function
                Child2.child2.Invalidate();//call invalidate function
                Child3.child3.Invalidate();//call invalidate function
                Child4.child4.Invalidate();//call invalidate function

                Child1.child.borderflag = false;//assign the border flag as false
                Child2.child2.borderflag = false;//assign the border flag as false
                Child3.child3.borderflag = false;//assign the border flag as false
                Child4.child4.borderflag = false;//assign the border flag as false

                // Only the first canvas gets a card side, and it starts on "Front".
                Child1.child.cardside = "Front";//assign cardside as front
                Child1.child.gtshpe = "Rectangle";//assign the shape as rectangle
                Child2.child2.gtshpe = "Rectangle";//assign the shape as rectangle
                Child3.child3.gtshpe = "Rectangle";//assign the shape as rectangle
                Child4.child4.gtshpe = "Rectangle";//assign the shape as rectangle
                // An empty savefile2 marks the new design as not yet saved to a path; openformfile
                // sets it to the chosen file.
                savefile2 = "";
                // These are the fixed defaults the new-label dialog shows each time it opens:
                // radio buttons 3, 4 and 6 on, 1 and 2 off, and all five check boxes off.
                newlabel.nwlblfrm.radioButton4.Checked = true;//checked 
                newlabel.nwlblfrm.radioButton1.Checked = false;//unchecked
                newlabel.nwlblfrm.radioButton2.Checked = false;//unchecked
                newlabel.nwlblfrm.radioButton3.Checked = true;//checked
                newlabel.nwlblfrm.radioButton6.Checked = true;//checked
                newlabel.nwlblfrm.checkBox1.Checked = false;//unchecked
                newlabel.nwlblfrm.checkBox2.Checked = false;
                newlabel.nwlblfrm.checkBox3.Checked = false;
                newlabel.nwlblfrm.checkBox4.Checked = false;
                newlabel.nwlblfrm.checkBox5.Checked = false;
                // The dialog's text box is cleared only when no batch table is loaded, so text
                // tied to a loaded batch survives a new document.
                if (MyExcel_BatchProcessing.MyBatchTable == null)
                {
                    newlabel.nwlblfrm.textBox1.Clear();
                }
                blankformat.blankfrm.groupBox4.Enabled = false;//disable groupBox4
                // _enable is false here and set to true in openformfile after a file is chosen.
                _enable = false;
                clearcontrols();//call clearcontrol function
                enableControls();//call enableControls function
                // Modal call: it blocks until the user closes the dialog, which is why every
                // default is set before it.
                newlabel.nwlblfrm.ShowDialog(this);//call newlabel show dialog
            }
            catch (Exception ex) //exception handling
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            // Reached after both the try and the catch, so the value is always true.
            return true; //return true
        }

        /// <summary>
        /// Resets the grid settings, watermark text, label size, blank format, fold type and
        /// background forms to their starting values. Each form is walked one level deep through
        /// its Controls, with a second level only inside group boxes or panels. Any exception stops
        /// the rest of the reset and is shown in a message box.
        /// </summary>
        public void clearcontrols()///////////Start of Function to clear all task pane controls
        {
            try
            {
                // The grid dialog and all four canvases get the same defaults (black, size 20) so
                // the dialog and the canvases match.
                GridProperty.grid.textBox1.BackColor = Color.Black;
                GridProperty.grid.numericUpDown1.Value = 20;

                Child1.child.gridcolor = Color.Black;
                Child1.child.gridsize = 20;

                Child2.child2.gridcolor = Color.Black;
                Child2.child2.gridsize = 20;

                Child3.child3.gridcolor = Color.Black;
                Child3.child3.gridsize = 20;

                Child4.child4.gridcolor = Color.Black;
                Child4.child4.gridsize = 20;

                watermarkpro.water.textBox1.Text = "";

                foreach (Control ctrl in labelnamesize.lblsizefrm.Controls)
                {
                    // The two named spinners are set to 100 and 80 every time any NumericUpDown is
                    // found. With three spinners on the form the same two values are written three
                    // times, and if the form has none they are not set at all.
                    if (ctrl is NumericUpDown)
                    {
                        labelnamesize.lblsizefrm.numericUpDown1.Value = 100;
                        labelnamesize.lblsizefrm.numericUpDown2.Value = 80;
                    }
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Clear();
                    }

                }

                // Only text boxes, radio buttons, spinners and panels directly inside a GroupBox
                // are reset; controls nested deeper in the group box are not visited.
                foreach (Control c in blankformat.blankfrm.Controls)
                {
                    if (c is GroupBox)
                    {
                        foreach (Control ctrl in c.Controls)
                        {
                            if (ctrl is TextBox)
                            {
                                ((TextBox)ctrl).Clear();
                            }
                            if (ctrl is NumericUpDown)
                            {
                                blankformat.blankfrm.numericUpDown1.Value = 100;
                                blankformat.blankfrm.numericUpDown2.Value = 80;
                            }
                            if (ctrl is RadioButton)
                            {
                                ((RadioButton)ctrl).Checked = false;
                            }
                            // Panels inside the group boxes are disabled, not cleared, so their
                            // contents keep their values but cannot be used.
                            if (ctrl is Panel)
                            {
                                ((Panel)ctrl).Enabled = false;
                            }

                        }
                    }
                    if (c is TextBox)
                    {
                        ((TextBox)c).Clear();
                    }
                    if (c is RadioButton)
                    {
                        ((RadioButton)c).Checked = false;
                    }
                }
                // Every radio button is unchecked first and then buttons 1, 8 and 7 are checked
                // again, so these three end up on after the loop whatever order the controls come
                // in.
                foreach (Control a in foldtype.foldtypefrm.Controls)
                {
                    if (a is RadioButton)
                    {
                        ((RadioButton)a).Checked = false;
                        foldtype.foldtypefrm.radioButton1.Checked = true;
                        foldtype.foldtypefrm.radioButton8.Checked = true;
                        foldtype.foldtypefrm.radioButton7.Checked = true;
                        foldtype.foldtypefrm.groupBox1.Enabled = false;
                    }
                }
                // Set again outside the loop so radioButton1 ends up checked even if the loop
                // found no radio button.
                foldtype.foldtypefrm.radioButton1.Checked = true;
                foreach (Control c in backcolor.backfrm.Controls)
                {
                    if (c is RadioButton)
                    {
                        ((RadioButton)c).Checked = false;
                        // Same pattern as the fold-type form: clear each radio button, then check
                        // radioButton1 again, leaving it as the only one on.
                        backcolor.backfrm.radioButton1.Checked = true;

                    }
                    if (c is Panel)
                    {
                        foreach (Control ctrl in c.Controls)
                        {
                            if (ctrl is TextBox)
                            {
                                ((TextBox)ctrl).BackColor = Color.White;
                                ((TextBox)ctrl).Clear();
                            }
                            // Spinners inside the panels and directly on the form are set to 0; a
                            // spinner whose Minimum is above 0 throws here, and the catch below
                            // ends the reset.
                            if (ctrl is NumericUpDown)
                            {
                                ((NumericUpDown)ctrl).Value = 0;
                            }
                        }
                    }
                    if (c is NumericUpDown)
                    {
                        ((NumericUpDown)c).Value = 0;
                    }
                    // These lines sit inside the loop, so they are written once per control, and
                    // not at all if the background form has no controls. The end state is the
                    // Stretch and MinHorizontalVertical choices with only panel3 enabled.
                    backcolor.backfrm.comboBox1.Text = "Stretch";
                    backcolor.backfrm.comboBox2.Text = "MinHorizontalVertical";
                    backcolor.backfrm.panel3.Enabled = true;
                    backcolor.backfrm.panel4.Enabled = false;
                    backcolor.backfrm.panel5.Enabled = false;
                    backcolor.backfrm.panel6.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
            }
        }//End of Function to clear all task pane controls

        /// <summary>
        /// Returns true only when a .bdd file was chosen and DeserializeData2 returned without
        /// throwing. Cancel, a wrong extension or an exception all give false.
        /// </summary>
        public bool openformfile()//declare openformfile function
        {
            try//exception handling
            {
                // When CloseDocument reports false, nothing else is touched and the open is
                // abandoned.
                if (!CloseDocument())//for not open file until close opened file
                {
                    return false;
                }
                openFileDialog1.FileName = "";
                openFileDialog1.Filter = "ELTETIX Birthday Card Designer(*.bdd)|*.bdd";
                // Any dialog result other than Cancel is treated as a file choice.
                if (openFileDialog1.ShowDialog() != DialogResult.Cancel)//check condition if dialog result not equal cancel
                {
                    // Contains looks for ".bdd" anywhere in the path, not just at the end; any
                    // other choice gets the "Invalid File." message and false.
                    if (openFileDialog1.FileName.Contains(".bdd"))
                    {
                        changeback();//call changeback function
                        PickBox.Run_From_Template = false;
                        // openfile is the path that is loaded; savefile2 is set to the same path
                        // so a later save can use it.
                        openfile = openFileDialog1.FileName;//assign the opened filename to varible
                        savefile2 = openFileDialog1.FileName;
                        int lastindex = openfile.LastIndexOf('\\');//gather the last index
                        openfile.Substring(lastindex + 1);
                        Child1.child.tempflag = false;
                        _enable = true;//assign the _enable value as true
                        // The control flags of all four canvases are cleared before loading,
                        // matching the four-canvas reset done in newdocument1.
                        Child1.child.controlflag = false;//assign controlflag value as false
                        Child2.child2.controlflag = false;//assign controlflag value as false
                        Child3.child3.controlflag = false;//assign controlflag value as false
                        Child4.child4.controlflag = false;//assign controlflag value as false
                        enableallcontrols();
                        // Paste is disabled in all four places and the copied control is dropped,
                        // so nothing copied from the previous design can be pasted into the opened
                        // one.
                        Child1.child.Paste.Enabled = false;
                        mainfrm.pastecon.Enabled = false;
                        mainfrm.PasteControl.Enabled = false;
                        Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        copypastecontrol = null;
                        // Only the first of the four buttons is highlighted after opening;
                        // newdocument1 leaves all four transparent.
                        toolStripButton64.BackColor = SystemColors.ActiveCaption;
                        toolStripButton65.BackColor = Color.Transparent;
                        toolStripButton66.BackColor = Color.Transparent;
                        toolStripButton67.BackColor = Color.Transparent;
                        // The temp lists of all four canvases and the four undo lists are emptied
                        // before loading, so entries from the previous design are not kept next to
                        // the loaded one.
                        Child1.child.temp.Clear();
                        Child2.child2.temp1.Clear();
                        Child3.child3.temp2.Clear();
                        Child4.child4.temp3.Clear();

                        undotemp.Clear();
                        undotemp1.Clear();
                        undotemp2.Clear();
                        undotemp3.Clear();
                        // The first canvas is shown before DeserializeData2 runs, so the loaded
                        // content goes into a canvas that is already visible.
                        Child1.child.Show();
                        DeserializeData2(openfile);//call DeserializeData2 function

                        // The container is repainted and laid out again after loading so the
                        // restored controls appear at once.
                        panel1.Invalidate();//call invalidate function
                        panel1.PerformLayout();
                        brngfrontflag = true;
                        return true;//return value true
                    }
                    else//else condition if not open with valid extension
                    {
                        MessageBox.Show(this, "Invalid File.", Application.ProductName, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);//show invlaid file message
                        return false;//return value false
                    }
                }
                else//else condition if user press cancel key
                {
                    // On cancel the Open command is enabled again and no state has changed since
                    // CloseDocument.
                    Open.Enabled = true;
                    return false; //return value false
                }
            }
            catch (Exception ex)//exception handling
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;//return value false
            }
        }

        /// <summary>
        /// Disables the tab controls found directly inside the form's panels, enables the tool
        /// strips and menu strips there, and then disables a fixed list of commands by name. As a
        /// result the strips stay usable while most of the items on them are greyed out. It ends by
        /// calling disablecon.
        /// </summary>
        public void disablecontrol()//declare function diablecontrol
        {
            // Only panels at the top level of the form and their direct children are checked;
            // strips nested further down are not changed by this loop.
            foreach (Control c in Controls)//use foreach loop
            {
                if (c is Panel)//check if conditon if control is panel
                {
                    foreach (Control ctrl in c.Controls)//use foreach loop
                    {
                        if (ctrl is TabControl)//if the control is tabcontrol
                        {
                            ctrl.Enabled = false;//disable tab control
                        }
                        if (ctrl is ToolStrip)//if control is toolstrip
                        {
                            ctrl.Enabled = true;//enable the toolstrip
                        }
                        if (ctrl is MenuStrip)//if control is MenuStrip
                        {
                            ctrl.Enabled = true;//enable menustrip
                        }
                    }
                }
            }
            // Covers menus, file commands (save, save as, print, export), undo and redo, zoom,
            // paste and dataset management, so only commands not listed here stay available.
            toolStripMenuItem3.Enabled = false;//disable all menustrip buttons
            toolStripButton10.Enabled = false;
            toolStripButton19.Enabled = false;
            toolStripButton9.Enabled = false;
            toolStripMenuItem6.Enabled = false;
            toolStripDropDownButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            toolsToolStripMenuItem.Enabled = false;
            toolStripMenuItem1.Enabled = false;
            insertToolStripMenuItem.Enabled = false;
            helpToolStripMenuItem.Enabled = false;
            viewToolStripMenuItem.Enabled = false;
            saveAsImageToolStripMenuItem.Enabled = false;
            saveDesignlogAsToolStripMenuItem1.Enabled = false;
            printToolStripMenuItem1.Enabled = false;
            saveDesignLogAsToolStripMenuItem.Enabled = false;
            toolStripButton8.Enabled = false;
            toolStripButton6.Enabled = false;
            toolStripButton12.Enabled = false;
            Managedataset.Enabled = false;
            un.Enabled = false;
            re.Enabled = false;
            Zoomincon.Enabled = false;
            zoomoutcon.Enabled = false;
            tZoom.Enabled = false;
            ActualSize.Enabled = false;
            toolStripButton41.Enabled = false;
            Print.Enabled = false;
            Export.Enabled = false;
            Save.Enabled = false;
            SaveAs.Enabled = false;
            pastecon.Enabled = false;
            PasteControl.Enabled = false;
            toolStripButton3.Enabled = false;
            messagetoolStripButton4.Enabled = false;
            toolStripButton4.Enabled = false;
            toolStripButton5.Enabled = false;
            toolStripButton7.Enabled = false;
            disablecon();//call disablecon function

        }

        #region MyCode

        /// <summary>
        /// Changes only controls whose controlname is "Text" and whose barsource is "Series"; any
        /// other control is left as it was loaded.
        /// </summary>
        private void MyUpdates_in_Deseriazilation(UserControl2 Cntrl)
        {
            if (Cntrl.controlname == "Text" && Cntrl.barsource == "Series")
            {

                string ABCDSeries = Cntrl.bardataset;
                // The dataset file is looked for under the application's startup folder; without
                // it the control keeps the text it was loaded with.
                if (File.Exists(Application.StartupPath + "\\dataset"))
                {
                    // Text and Text1 both get the first value of the dataset named in bardataset,
                    // so the two always start out equal after loading.
                    Cntrl.Text = MyGetSet.Get_First_Value_Of_Dataset(ABCDSeries);
                    Cntrl.Text1 = MyGetSet.Get_First_Value_Of_Dataset(ABCDSeries);
                }
            }
        }

        #endregion MyCode
    }//end of class MainForm
}//end of namespace
