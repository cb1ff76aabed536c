/*
 * Writes the card design open in the editor to a .bdd file chosen by the user. saveformfile resets
 * the zoom, asks for a path, updates the window title and passes the path to
 * SerializeDatacontrols, then reports success through its return value. The serializer uses the
 * enabled state of four toolbar buttons to decide how many of the canvases Child1 to Child4 are in
 * use, and empties and resets the unused ones. It then writes one element Template per canvas,
 * followed by one settings Template1 per canvas, through a single BinaryFormatter, and sets the
 * dirty flag that saveformfile reads afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Text;
using System.Data.SqlClient;
using BarcodeLib;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;




namespace JalsaDex
{
    public partial class MainForm : Form
    {
        #region SaveFile
         //to save the designed labels( .bdd extension) 

        public bool saveformfile()//to save designed file
        {
            // The zoom selection and the ActualSize click run before the dialog, so the Width,
            // Height and Location values the serializer reads from every element reflect whatever
            // these two change on the canvases. They run even when the user then cancels, so the
            // view zoom changes either way.
            tZoom.SelectedIndex = 2;
            ActualSize.PerformClick();

            saveFileDialog1.Title = "Save As";
            // Clearing FileName opens the dialog with no name left over from an earlier save, so
            // every save through this method asks for a fresh target.
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "ELTETIX Birthday Card Designer(*.bdd)|*.bdd";
            // Only Cancel aborts the save. Any other result takes the chosen path, which is kept
            // in savefile2 and becomes the target of the write below.
            if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                savefile2 = saveFileDialog1.FileName;
                // Only the name part of the path is kept, so a path ending in \cards\party.bdd
                // gives "party.bdd" and the title Software_Name + "(party.bdd)". This same name is
                // later written into the settings record of all four sides.
                Child1.child.filename = Path.GetFileName(savefile2);
                this.Text = Software_Name + "(" + Child1.child.filename + ")";
                SerializeDatacontrols(savefile2);
                // SerializeDatacontrols sets dirty to false after all eight objects are written
                // and to true in its catch, so a failed write makes this return false even though
                // a file was chosen. An exception thrown while opening the stream is not caught
                // there and leaves this method instead.
                if (dirty)
                {
                    return false;
                }
            }
            else
            {
                // Cancel returns false without writing anything. The zoom reset at the top has
                // already been applied.
                return false;
            }
            // This is reached only when a file was chosen and the write cleared dirty.
            return true;
        }

        /// <summary>
        /// Writes eight objects in a fixed order: the Templates of Child1, Child2, Child3 and
        /// Child4, then the Template1 records of the same four canvases. BinaryFormatter stores
        /// them back to back with no index, so any loader must read them in exactly this order and
        /// count. All four canvases are always written, and unused sides are stored as empty
        /// element lists with default settings.
        /// </summary>
        public void SerializeDatacontrols(string filename) //save data to the file-serializing data
        {
            // The selection helper is detached before any canvas is walked. The loops below cast
            // every child control to UserControl2, so the canvases must hold nothing else at that
            // point.
            PickBox.picbox.Remove();

            //USED to create new instance of 'template' class  4 diff time for 4 diff label
            Template template = new Template();
            // template holds Child1's elements, template1 holds Child2's, template2 holds Child3's
            // and template3 holds Child4's. The settings records written later follow the same
            // canvas order.
            Template template1 = new Template();
            Template template2 = new Template();
            Template template3 = new Template();

            #region Creating Instance of the template class.

            // The side count comes from three button patterns. Only 64 enabled gives 1; 64 and 67
            // enabled with 65 and 66 disabled gives 2; all four enabled gives 4. Any other
            // combination leaves sides at 1 and clears no canvas.
            int sides = 1;

            // In single-side mode Child2 to Child4 are emptied, so their loops add nothing and the
            // file stores empty Templates for them. This removes those elements from the live
            // canvases, not only from the file.
            if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == false)
            {
                sides = 1;
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
            }


            // In two-side mode Child2 and Child3 are emptied while Child1 and Child4 are kept, so
            // the second side of a two-sided design is stored in Child4's slot.
            if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == true)
            {
                sides = 2;
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
            }
            // With four sides no canvas is cleared and all four element lists are saved as they
            // are.
            if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == true && toolStripButton66.Enabled == true && toolStripButton67.Enabled == true)
            {
                sides = 4;
            }


            // foreach with an explicit element type casts each control. A control of any other
            // type throws InvalidCastException here, before the file is opened and outside the try
            // below, so nothing is written and no message is shown.
            foreach (JalsaDex.Controls.UserControl2 temp in Child1.child.Controls)
            {
                // Controls whose Name is exactly "UserControl2" are skipped and never reach the
                // file.
                if (temp.Name != "UserControl2")
                {
                    // The wing font text and font name are read into locals and passed as the
                    // ninth and tenth constructor arguments.
                    string wtext = ((JalsaDex.Controls.UserControl2)temp)._wingfonttext;
                    string wfont = ((JalsaDex.Controls.UserControl2)temp)._wingfontname;
                    // The arguments are positional and must line up with the Classinputstore
                    // constructor's parameter list. The same list is repeated for all four
                    // canvases, so a new element property has to be added at the same position in
                    // all four calls. sides is stamped on every element record, and TabIndex is
                    // saved last.
                    template.Add1(new Classinputstore(((JalsaDex.Controls.UserControl2)temp).BackgroundImage, ((JalsaDex.Controls.UserControl2)temp).Name, ((JalsaDex.Controls.UserControl2)temp).BackColor, ((JalsaDex.Controls.UserControl2)temp).Wordtext, ((JalsaDex.Controls.UserControl2)temp).Width, ((JalsaDex.Controls.UserControl2)temp).Height, ((JalsaDex.Controls.UserControl2)temp).Location, ((JalsaDex.Controls.UserControl2)temp).Font, wtext, wfont, ((JalsaDex.Controls.UserControl2)temp).Color, ((JalsaDex.Controls.UserControl2)temp).Borderwidth, ((JalsaDex.Controls.UserControl2)temp).Dashstyle, ((JalsaDex.Controls.UserControl2)temp).color1, ((JalsaDex.Controls.UserControl2)temp).color2, ((JalsaDex.Controls.UserControl2)temp).transparency, ((JalsaDex.Controls.UserControl2)temp).rotate, ((JalsaDex.Controls.UserControl2)temp).hatchstyle, ((JalsaDex.Controls.UserControl2)temp).Hatch, ((JalsaDex.Controls.UserControl2)temp).gradientrotate, ((JalsaDex.Controls.UserControl2)temp).forcolor1, ((JalsaDex.Controls.UserControl2)temp).forcolor2, ((JalsaDex.Controls.UserControl2)temp).backcolor1, ((JalsaDex.Controls.UserControl2)temp).backcolor2, ((JalsaDex.Controls.UserControl2)temp).forangle, ((JalsaDex.Controls.UserControl2)temp).backangle, ((JalsaDex.Controls.UserControl2)temp).RotationAngle1, ((JalsaDex.Controls.UserControl2)temp).Text1, ((JalsaDex.Controls.UserControl2)temp).textfont, ((JalsaDex.Controls.UserControl2)temp).Bordercolor1, ((JalsaDex.Controls.UserControl2)temp).Borderwidth1, ((JalsaDex.Controls.UserControl2)temp).Borderstyle1, sides, ((JalsaDex.Controls.UserControl2)temp).Forcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Backcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Bordercheck, ((JalsaDex.Controls.UserControl2)temp).Control, ((JalsaDex.Controls.UserControl2)temp).imgpath, ((JalsaDex.Controls.UserControl2)temp).image, ((JalsaDex.Controls.UserControl2)temp).ID, ((JalsaDex.Controls.UserControl2)temp).Brightness, ((JalsaDex.Controls.UserControl2)temp).Gamma, ((JalsaDex.Controls.UserControl2)temp).Contrast, ((JalsaDex.Controls.UserControl2)temp).Hue, ((JalsaDex.Controls.UserControl2)temp).gray, ((JalsaDex.Controls.UserControl2)temp).invert, ((JalsaDex.Controls.UserControl2)temp).flipvertical, ((JalsaDex.Controls.UserControl2)temp).fliphorizontal, ((JalsaDex.Controls.UserControl2)temp).Picturebordercheck, ((JalsaDex.Controls.UserControl2)temp).baralign, ((JalsaDex.Controls.UserControl2)temp).barlblloc, ((JalsaDex.Controls.UserControl2)temp).barsource, ((JalsaDex.Controls.UserControl2)temp).bardataset, ((JalsaDex.Controls.UserControl2)temp).barencode, ((JalsaDex.Controls.UserControl2)temp).barrotate, ((JalsaDex.Controls.UserControl2)temp).enable, ((JalsaDex.Controls.UserControl2)temp).startcap, ((JalsaDex.Controls.UserControl2)temp).endcap, ((JalsaDex.Controls.UserControl2)temp).linedirection, ((JalsaDex.Controls.UserControl2)temp).linepoint1, ((JalsaDex.Controls.UserControl2)temp).linepoint2, ((JalsaDex.Controls.UserControl2)temp).linecolor, ((JalsaDex.Controls.UserControl2)temp).bardata, ((JalsaDex.Controls.UserControl2)temp).barcount, ((JalsaDex.Controls.UserControl2)temp).shadowcheck, ((JalsaDex.Controls.UserControl2)temp).shdwangle1, ((JalsaDex.Controls.UserControl2)temp).shdwangle2, ((JalsaDex.Controls.UserControl2)temp).shdwcolr, ((JalsaDex.Controls.UserControl2)temp).TextOrientation, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).arcstartangle, ((JalsaDex.Controls.UserControl2)temp).arcsweepangle, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).txtshrink, ((JalsaDex.Controls.UserControl2)temp).dupshdw1, ((JalsaDex.Controls.UserControl2)temp).dupshdw2, ((JalsaDex.Controls.UserControl2)temp).barchk, ((JalsaDex.Controls.UserControl2)temp).pencilshape, ((JalsaDex.Controls.UserControl2)temp).duptxtfont, ((JalsaDex.Controls.UserControl2)temp).barsize, ((JalsaDex.Controls.UserControl2)temp).identification, ((JalsaDex.Controls.UserControl2)temp).TabIndex));
                }
            }

            // Child2's elements go into template1. In one-side and two-side mode this canvas was
            // just emptied, so the loop adds nothing.
            foreach (JalsaDex.Controls.UserControl2 temp in Child2.child2.Controls)
            {
                if (temp.Name != "UserControl2")
                {
                    string wtext = ((JalsaDex.Controls.UserControl2)temp)._wingfonttext;
                    string wfont = ((JalsaDex.Controls.UserControl2)temp)._wingfontname;

                    template1.Add1(new Classinputstore(((JalsaDex.Controls.UserControl2)temp).BackgroundImage, ((JalsaDex.Controls.UserControl2)temp).Name, ((JalsaDex.Controls.UserControl2)temp).BackColor, ((JalsaDex.Controls.UserControl2)temp).Wordtext, ((JalsaDex.Controls.UserControl2)temp).Width, ((JalsaDex.Controls.UserControl2)temp).Height, ((JalsaDex.Controls.UserControl2)temp).Location, ((JalsaDex.Controls.UserControl2)temp).Font, wtext, wfont, ((JalsaDex.Controls.UserControl2)temp).Color, ((JalsaDex.Controls.UserControl2)temp).Borderwidth, ((JalsaDex.Controls.UserControl2)temp).Dashstyle, ((JalsaDex.Controls.UserControl2)temp).color1, ((JalsaDex.Controls.UserControl2)temp).color2, ((JalsaDex.Controls.UserControl2)temp).transparency, ((JalsaDex.Controls.UserControl2)temp).rotate, ((JalsaDex.Controls.UserControl2)temp).hatchstyle, ((JalsaDex.Controls.UserControl2)temp).Hatch, ((JalsaDex.Controls.UserControl2)temp).gradientrotate, ((JalsaDex.Controls.UserControl2)temp).forcolor1, ((JalsaDex.Controls.UserControl2)temp).forcolor2, ((JalsaDex.Controls.UserControl2)temp).backcolor1, ((JalsaDex.Controls.UserControl2)temp).backcolor2, ((JalsaDex.Controls.UserControl2)temp).forangle, ((JalsaDex.Controls.UserControl2)temp).backangle, ((JalsaDex.Controls.UserControl2)temp).RotationAngle1, ((JalsaDex.Controls.UserControl2)temp).Text1, ((JalsaDex.Controls.UserControl2)temp).textfont, ((JalsaDex.Controls.UserControl2)temp).Bordercolor1, ((JalsaDex.Controls.UserControl2)temp).Borderwidth1, ((JalsaDex.Controls.UserControl2)temp).Borderstyle1, sides, ((JalsaDex.Controls.UserControl2)temp).Forcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Backcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Bordercheck, ((JalsaDex.Controls.UserControl2)temp).Control, ((JalsaDex.Controls.UserControl2)temp).imgpath, ((JalsaDex.Controls.UserControl2)temp).image, ((JalsaDex.Controls.UserControl2)temp).ID, ((JalsaDex.Controls.UserControl2)temp).Brightness, ((JalsaDex.Controls.UserControl2)temp).Gamma, ((JalsaDex.Controls.UserControl2)temp).Contrast, ((JalsaDex.Controls.UserControl2)temp).Hue, ((JalsaDex.Controls.UserControl2)temp).gray, ((JalsaDex.Controls.UserControl2)temp).invert, ((JalsaDex.Controls.UserControl2)temp).flipvertical, ((JalsaDex.Controls.UserControl2)temp).fliphorizontal, ((JalsaDex.Controls.UserControl2)temp).Picturebordercheck, ((JalsaDex.Controls.UserControl2)temp).baralign, ((JalsaDex.Controls.UserControl2)temp).barlblloc, ((JalsaDex.Controls.UserControl2)temp).barsource, ((JalsaDex.Controls.UserControl2)temp).bardataset, ((JalsaDex.Controls.UserControl2)temp).barencode, ((JalsaDex.Controls.UserControl2)temp).barrotate, ((JalsaDex.Controls.UserControl2)temp).enable, ((JalsaDex.Controls.UserControl2)temp).startcap, ((JalsaDex.Controls.UserControl2)temp).endcap, ((JalsaDex.Controls.UserControl2)temp).linedirection, ((JalsaDex.Controls.UserControl2)temp).linepoint1, ((JalsaDex.Controls.UserControl2)temp).linepoint2, ((JalsaDex.Controls.UserControl2)temp).linecolor, ((JalsaDex.Controls.UserControl2)temp).bardata, ((JalsaDex.Controls.UserControl2)temp).barcount, ((JalsaDex.Controls.UserControl2)temp).shadowcheck, ((JalsaDex.Controls.UserControl2)temp).shdwangle1, ((JalsaDex.Controls.UserControl2)temp).shdwangle2, ((JalsaDex.Controls.UserControl2)temp).shdwcolr, ((JalsaDex.Controls.UserControl2)temp).TextOrientation, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).arcstartangle, ((JalsaDex.Controls.UserControl2)temp).arcsweepangle, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).txtshrink, ((JalsaDex.Controls.UserControl2)temp).dupshdw1, ((JalsaDex.Controls.UserControl2)temp).dupshdw2, ((JalsaDex.Controls.UserControl2)temp).barchk, ((JalsaDex.Controls.UserControl2)temp).pencilshape, ((JalsaDex.Controls.UserControl2)temp).duptxtfont, ((JalsaDex.Controls.UserControl2)temp).barsize, ((JalsaDex.Controls.UserControl2)temp).identification, ((JalsaDex.Controls.UserControl2)temp).TabIndex));
                }

            }


            // Child3's elements go into template2. Like Child2, this canvas is empty unless all
            // four sides are in use.
            foreach (JalsaDex.Controls.UserControl2 temp in Child3.child3.Controls)
            {
                if (temp.Name != "UserControl2")
                {
                    string wtext = ((JalsaDex.Controls.UserControl2)temp)._wingfonttext;
                    string wfont = ((JalsaDex.Controls.UserControl2)temp)._wingfontname;
                    template2.Add1(new Classinputstore(((JalsaDex.Controls.UserControl2)temp).BackgroundImage, ((JalsaDex.Controls.UserControl2)temp).Name, ((JalsaDex.Controls.UserControl2)temp).BackColor, ((JalsaDex.Controls.UserControl2)temp).Wordtext, ((JalsaDex.Controls.UserControl2)temp).Width, ((JalsaDex.Controls.UserControl2)temp).Height, ((JalsaDex.Controls.UserControl2)temp).Location, ((JalsaDex.Controls.UserControl2)temp).Font, wtext, wfont, ((JalsaDex.Controls.UserControl2)temp).Color, ((JalsaDex.Controls.UserControl2)temp).Borderwidth, ((JalsaDex.Controls.UserControl2)temp).Dashstyle, ((JalsaDex.Controls.UserControl2)temp).color1, ((JalsaDex.Controls.UserControl2)temp).color2, ((JalsaDex.Controls.UserControl2)temp).transparency, ((JalsaDex.Controls.UserControl2)temp).rotate, ((JalsaDex.Controls.UserControl2)temp).hatchstyle, ((JalsaDex.Controls.UserControl2)temp).Hatch, ((JalsaDex.Controls.UserControl2)temp).gradientrotate, ((JalsaDex.Controls.UserControl2)temp).forcolor1, ((JalsaDex.Controls.UserControl2)temp).forcolor2, ((JalsaDex.Controls.UserControl2)temp).backcolor1, ((JalsaDex.Controls.UserControl2)temp).backcolor2, ((JalsaDex.Controls.UserControl2)temp).forangle, ((JalsaDex.Controls.UserControl2)temp).backangle, ((JalsaDex.Controls.UserControl2)temp).RotationAngle1, ((JalsaDex.Controls.UserControl2)temp).Text1, ((JalsaDex.Controls.UserControl2)temp).textfont, ((JalsaDex.Controls.UserControl2)temp).Bordercolor1, ((JalsaDex.Controls.UserControl2)temp).Borderwidth1, ((JalsaDex.Controls.UserControl2)temp).Borderstyle1, sides, ((JalsaDex.Controls.UserControl2)temp).Forcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Backcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Bordercheck, ((JalsaDex.Controls.UserControl2)temp).Control, ((JalsaDex.Controls.UserControl2)temp).imgpath, ((JalsaDex.Controls.UserControl2)temp).image, ((JalsaDex.Controls.UserControl2)temp).ID, ((JalsaDex.Controls.UserControl2)temp).Brightness, ((JalsaDex.Controls.UserControl2)temp).Gamma, ((JalsaDex.Controls.UserControl2)temp).Contrast, ((JalsaDex.Controls.UserControl2)temp).Hue, ((JalsaDex.Controls.UserControl2)temp).gray, ((JalsaDex.Controls.UserControl2)temp).invert, ((JalsaDex.Controls.UserControl2)temp).flipvertical, ((JalsaDex.Controls.UserControl2)temp).fliphorizontal, ((JalsaDex.Controls.UserControl2)temp).Picturebordercheck, ((JalsaDex.Controls.UserControl2)temp).baralign, ((JalsaDex.Controls.UserControl2)temp).barlblloc, ((JalsaDex.Controls.UserControl2)temp).barsource, ((JalsaDex.Controls.UserControl2)temp).bardataset, ((JalsaDex.Controls.UserControl2)temp).barencode, ((JalsaDex.Controls.UserControl2)temp).barrotate, ((JalsaDex.Controls.UserControl2)temp).enable, ((JalsaDex.Controls.UserControl2)temp).startcap, ((JalsaDex.Controls.UserControl2)temp).endcap, ((JalsaDex.Controls.UserControl2)temp).linedirection, ((JalsaDex.Controls.UserControl2)temp).linepoint1, ((JalsaDex.Controls.UserControl2)temp).linepoint2, ((JalsaDex.Controls.UserControl2)temp).linecolor, ((JalsaDex.Controls.UserControl2)temp).bardata, ((JalsaDex.Controls.UserControl2)temp).barcount, ((JalsaDex.Controls.UserControl2)temp).shadowcheck, ((JalsaDex.Controls.UserControl2)temp).shdwangle1, ((JalsaDex.Controls.UserControl2)temp).shdwangle2, ((JalsaDex.Controls.UserControl2)temp).shdwcolr, ((JalsaDex.Controls.UserControl2)temp).TextOrientation, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).arcstartangle, ((JalsaDex.Controls.UserControl2)temp).arcsweepangle, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).txtshrink, ((JalsaDex.Controls.UserControl2)temp).dupshdw1, ((JalsaDex.Controls.UserControl2)temp).dupshdw2, ((JalsaDex.Controls.UserControl2)temp).barchk, ((JalsaDex.Controls.UserControl2)temp).pencilshape, ((JalsaDex.Controls.UserControl2)temp).duptxtfont, ((JalsaDex.Controls.UserControl2)temp).barsize, ((JalsaDex.Controls.UserControl2)temp).identification, ((JalsaDex.Controls.UserControl2)temp).TabIndex));
                }

            }
            // Child4's elements go into template3. This canvas is kept in two-side mode, so it
            // carries the second side there.
            foreach (JalsaDex.Controls.UserControl2 temp in Child4.child4.Controls)
            {
                if (temp.Name != "UserControl2")
                {
                    string wtext = ((JalsaDex.Controls.UserControl2)temp)._wingfonttext;
                    string wfont = ((JalsaDex.Controls.UserControl2)temp)._wingfontname;

                    template3.Add1(new Classinputstore(((JalsaDex.Controls.UserControl2)temp).BackgroundImage, ((JalsaDex.Controls.UserControl2)temp).Name, ((JalsaDex.Controls.UserControl2)temp).BackColor, ((JalsaDex.Controls.UserControl2)temp).Wordtext, ((JalsaDex.Controls.UserControl2)temp).Width, ((JalsaDex.Controls.UserControl2)temp).Height, ((JalsaDex.Controls.UserControl2)temp).Location, ((JalsaDex.Controls.UserControl2)temp).Font, wtext, wfont, ((JalsaDex.Controls.UserControl2)temp).Color, ((JalsaDex.Controls.UserControl2)temp).Borderwidth, ((JalsaDex.Controls.UserControl2)temp).Dashstyle, ((JalsaDex.Controls.UserControl2)temp).color1, ((JalsaDex.Controls.UserControl2)temp).color2, ((JalsaDex.Controls.UserControl2)temp).transparency, ((JalsaDex.Controls.UserControl2)temp).rotate, ((JalsaDex.Controls.UserControl2)temp).hatchstyle, ((JalsaDex.Controls.UserControl2)temp).Hatch, ((JalsaDex.Controls.UserControl2)temp).gradientrotate, ((JalsaDex.Controls.UserControl2)temp).forcolor1, ((JalsaDex.Controls.UserControl2)temp).forcolor2, ((JalsaDex.Controls.UserControl2)temp).backcolor1, ((JalsaDex.Controls.UserControl2)temp).backcolor2, ((JalsaDex.Controls.UserControl2)temp).forangle, ((JalsaDex.Controls.UserControl2)temp).backangle, ((JalsaDex.Controls.UserControl2)temp).RotationAngle1, ((JalsaDex.Controls.UserControl2)temp).Text1, ((JalsaDex.Controls.UserControl2)temp).textfont, ((JalsaDex.Controls.UserControl2)temp).Bordercolor1, ((JalsaDex.Controls.UserControl2)temp).Borderwidth1, ((JalsaDex.Controls.UserControl2)temp).Borderstyle1, sides, ((JalsaDex.Controls.UserControl2)temp).Forcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Backcolorstyle, ((JalsaDex.Controls.UserControl2)temp).Bordercheck, ((JalsaDex.Controls.UserControl2)temp).Control, ((JalsaDex.Controls.UserControl2)temp).imgpath, ((JalsaDex.Controls.UserControl2)temp).image, ((JalsaDex.Controls.UserControl2)temp).ID, ((JalsaDex.Controls.UserControl2)temp).Brightness, ((JalsaDex.Controls.UserControl2)temp).Gamma, ((JalsaDex.Controls.UserControl2)temp).Contrast, ((JalsaDex.Controls.UserControl2)temp).Hue, ((JalsaDex.Controls.UserControl2)temp).gray, ((JalsaDex.Controls.UserControl2)temp).invert, ((JalsaDex.Controls.UserControl2)temp).flipvertical, ((JalsaDex.Controls.UserControl2)temp).fliphorizontal, ((JalsaDex.Controls.UserControl2)temp).Picturebordercheck, ((JalsaDex.Controls.UserControl2)temp).baralign, ((JalsaDex.Controls.UserControl2)temp).barlblloc, ((JalsaDex.Controls.UserControl2)temp).barsource, ((JalsaDex.Controls.UserControl2)temp).bardataset, ((JalsaDex.Controls.UserControl2)temp).barencode, ((JalsaDex.Controls.UserControl2)temp).barrotate, ((JalsaDex.Controls.UserControl2)temp).enable, ((JalsaDex.Controls.UserControl2)temp).startcap, ((JalsaDex.Controls.UserControl2)temp).endcap, ((JalsaDex.Controls.UserControl2)temp).linedirection, ((JalsaDex.Controls.UserControl2)temp).linepoint1, ((JalsaDex.Controls.UserControl2)temp).linepoint2, ((JalsaDex.Controls.UserControl2)temp).linecolor, ((JalsaDex.Controls.UserControl2)temp).bardata, ((JalsaDex.Controls.UserControl2)temp).barcount, ((JalsaDex.Controls.UserControl2)temp).shadowcheck, ((JalsaDex.Controls.UserControl2)temp).shdwangle1, ((JalsaDex.Controls.UserControl2)temp).shdwangle2, ((JalsaDex.Controls.UserControl2)temp).shdwcolr, ((JalsaDex.Controls.UserControl2)temp).TextOrientation, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).arcstartangle, ((JalsaDex.Controls.UserControl2)temp).arcsweepangle, ((JalsaDex.Controls.UserControl2)temp).toolbordercheck, ((JalsaDex.Controls.UserControl2)temp).stringalign, ((JalsaDex.Controls.UserControl2)temp).txtautochk, ((JalsaDex.Controls.UserControl2)temp).txtshrink, ((JalsaDex.Controls.UserControl2)temp).dupshdw1, ((JalsaDex.Controls.UserControl2)temp).dupshdw2, ((JalsaDex.Controls.UserControl2)temp).barchk, ((JalsaDex.Controls.UserControl2)temp).pencilshape, ((JalsaDex.Controls.UserControl2)temp).duptxtfont, ((JalsaDex.Controls.UserControl2)temp).barsize, ((JalsaDex.Controls.UserControl2)temp).identification, ((JalsaDex.Controls.UserControl2)temp).TabIndex));
                }
            }

            #endregion
            #region "Serialization"



            // The stream is opened before the try. An exception while opening it, for example a
            // path the process cannot write, leaves the method directly without the error message
            // and without changing dirty, after the canvases above have already been cleared.
            FileStream f = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);

            try
            {
                // zoom stays 0 when the current zoom text is empty.
                int zoom = 0;
                // One formatter is used for all eight writes. Each Serialize call appends a
                // complete object graph after the previous one.
                BinaryFormatter b = new BinaryFormatter();
                // Every type reachable from the Templates, including Classinputstore and the
                // images and fonts it holds, must be serializable. Otherwise a
                // SerializationException goes to the catch after earlier objects have already been
                // written to the file.
                b.Serialize(f, template);
                b.Serialize(f, template1);
                b.Serialize(f, template2);
                b.Serialize(f, template3);

                string zoomtext = "";

                // The zoom text is reduced to digits before conversion: "150%" becomes "150" and
                // then 150, "75" stays 75, and an empty string gives 0 below. Any non-numeric text
                // makes Convert.ToInt32 throw FormatException, which the catch reports as a failed
                // save after the four Templates are already in the file.
                if (Child1.child.currentzoom.Contains("%"))
                {
                    zoomtext = Child1.child.currentzoom.Replace("%", "").Trim();
                }
                else
                {
                    zoomtext = Child1.child.currentzoom;
                }



                if (zoomtext != "")
                {
                    zoom = Convert.ToInt32(zoomtext);

                }
                else
                {
                    zoom = 0;
                }



                // A fixed top-left point is written into every side's settings record. It is not
                // taken from the canvases.
                Point topleft = new Point(357, 80);
                // sides2 repeats the three button patterns used for sides, so the two normally
                // hold the same count. The two-side and four-side checks read the buttons through
                // mainfrm rather than through this form.
                int sides2 = 1;

                // For one side, the temp lists of Child2 to Child4 are cleared and their
                // background settings are reset to white solid colour, no desk image, no border
                // and no watermark text. The settings records built below therefore carry these
                // defaults. These are live fields, so the unused canvases stay blank after the
                // save.
                if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == false)
                {

                    sides2 = 1;
                    Child2.child2.temp1.Clear();
                    Child3.child3.temp2.Clear();
                    Child4.child4.temp3.Clear();

                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.dskimg = null;
                    Child2.child2.borderflag = false;


                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.borderflag = false;
                    Child3.child3.dskimg = null;



                    Child4.child4.clr = Color.White;
                    Child4.child4.clrg = Color.White;
                    Child4.child4.ctype = "Solid Color";
                    Child4.child4.borderflag = false;
                    Child4.child4.watermarktext = "";
                    Child4.child4.dskimg = null;

                }


                // For two sides only Child2 and Child3 are reset, matching the canvases emptied
                // earlier. Child4 keeps its settings as the second side.
                if (mainfrm.toolStripButton64.Enabled == true && mainfrm.toolStripButton65.Enabled == false && mainfrm.toolStripButton66.Enabled == false && mainfrm.toolStripButton67.Enabled == true)
                {
                    sides2 = 2;
                    Child3.child3.temp2.Clear();
                    Child2.child2.temp1.Clear();

                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.dskimg = null;
                    Child3.child3.borderflag = false;

                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.borderflag = false;
                    Child2.child2.dskimg = null;
                }

                // With all four sides in use, no canvas settings are reset.
                if (mainfrm.toolStripButton64.Enabled == true && mainfrm.toolStripButton65.Enabled == true && mainfrm.toolStripButton66.Enabled == true && mainfrm.toolStripButton67.Enabled == true)
                {
                    sides2 = 4;
                }


                string watermark = string.Empty;
                // The table and its path stay null unless a batch table is loaded. Copy stores a
                // snapshot of the table's schema and rows, so later edits to the live batch table
                // do not affect what is serialized.
                DataTable newTable = null;
                string Excel_Path = null;


                if (MyExcel_BatchProcessing.MyBatchTable != null)
                {
                    newTable = MyExcel_BatchProcessing.MyBatchTable.Copy();
                    Excel_Path = MyExcel_BatchProcessing.Excel_Path;
                }

                Template1 newtemp = new Template1();

                // The watermark text is saved only when its check flag is set. Otherwise an empty
                // string is stored, while colour, font, position and opacity are still written.
                // Each side applies the same rule to its own watermark fields.
                watermark = Child1.child.watermarktext;
                if (Child1.child.watermarkcheck == false)
                {
                    watermark = "";
                }
                // Child1's record is the only one that carries the batch table and cardside. zoom,
                // topleft and sides2 are shared by all four records, and Child1 takes its grid
                // view and type from mainfrm's gridview and gridtype fields, while the other sides
                // use the numbered fields.
                newtemp.Add2(new input(Child1.child.sze, topleft, Child1.child.clr, Child1.child.clrg, Child1.child.style, Child1.child.dskimg, Child1.child.gtshpe, Child1.child.ctype, Child1.child.anstyle, Child1.child.imgfiller, sides2, Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.ft, zoom, 0, 0, 0, 0, mainfrm.gridview, mainfrm.gridtype, Child1.child.brightness, Child1.child.contrast, Child1.child.gamma, Child1.child.hue, Child1.child.dummyimage, Child1.child.gridcolor, Child1.child.watermrkclr, Child1.child.watermarkfont, watermark, Child1.child.watermarkposition, Child1.child.watermarkopacity, Child1.child.CurrentColour, Child1.child.ShapeNum, Child1.child.pencilshapecount, Child1.child.ht, Child1.child.wd, Child1.child.borderflag, Child1.child.imgtext, false, false, Child1.child.eraserwidth, Child1.child.gridsize, Child1.child.filename, Child1.child.waterfont1, newTable, Excel_Path, Child1.child.cardside));
				
				// Each settings record is serialized right after it is built, continuing the fixed
				// order after the four Templates.
				b.Serialize(f, newtemp);
                Template1 newtemp1 = new Template1();

                watermark = Child2.child2.watermarktext;
                if (Child2.child2.watermarkcheck == false)
                {
                    watermark = "";
                }
                // Child2's record passes null for the table and an empty cardside, keeps
                // Excel_Path, and takes its file name from Child1.
                newtemp1.Add2(new input(Child2.child2.sze, topleft, Child2.child2.clr, Child2.child2.clrg, Child2.child2.style, Child2.child2.dskimg, Child2.child2.gtshpe, Child2.child2.ctype, Child2.child2.anstyle, Child2.child2.imgfiller, sides2, Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd, Child2.child2.chlddash, Child2.child2.ft, zoom, 0, 0, 0, 0, mainfrm.gridview2, mainfrm.gridtype2, Child2.child2.brightness, Child2.child2.contrast, Child2.child2.gamma, Child2.child2.hue, Child2.child2.dummyimage, Child2.child2.gridcolor, Child2.child2.watermrkclr, Child2.child2.watermarkfont, watermark, Child2.child2.watermarkposition, Child2.child2.watermarkopacity, Child2.child2.CurrentColour, Child2.child2.ShapeNum, Child2.child2.pencilshapecount, Child2.child2.ht, Child2.child2.wd, Child2.child2.borderflag, Child2.child2.imgtext, false, false, Child2.child2.eraserwidth, Child2.child2.gridsize, Child1.child.filename, Child2.child2.waterfont1, null, Excel_Path, string.Empty));
                
				b.Serialize(f, newtemp1);
                Template1 newtemp2 = new Template1();
                watermark = Child3.child3.watermarktext;
                if (Child3.child3.watermarkcheck == false)
                {
                    watermark = "";
                }
                // Child3's record follows the same pattern as Child2's, using gridview3 and
                // gridtype3.
                newtemp2.Add2(new input(Child3.child3.sze, topleft, Child3.child3.clr, Child3.child3.clrg, Child3.child3.style, Child3.child3.dskimg, Child3.child3.gtshpe, Child3.child3.ctype, Child3.child3.anstyle, Child3.child3.imgfiller, sides2, Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash, Child3.child3.ft, zoom, 0, 0, 0, 0, mainfrm.gridview3, mainfrm.gridtype3, Child3.child3.brightness, Child3.child3.contrast, Child3.child3.gamma, Child3.child3.hue, Child3.child3.dummyimage, Child3.child3.gridcolor, Child3.child3.watermrkclr, Child3.child3.watermarkfont, watermark, Child3.child3.watermarkposition, Child3.child3.watermarkopacity, Child3.child3.CurrentColour, Child3.child3.ShapeNum, Child3.child3.pencilshapecount, Child3.child3.ht, Child3.child3.wd, Child3.child3.borderflag, Child3.child3.imgtext, false, false, Child3.child3.eraserwidth, Child3.child3.gridsize, Child1.child.filename, Child3.child3.waterfont1, null, Excel_Path, string.Empty));
                
				b.Serialize(f, newtemp2);
                Template1 newtemp3 = new Template1();
                watermark = Child4.child4.watermarktext;
                if (Child4.child4.watermarkcheck == false)
                {
                    watermark = "";
                }
                // Child4's record follows the same pattern as Child2's, using gridview4 and
                // gridtype4, and is the last object written to the stream.
                newtemp3.Add2(new input(Child4.child4.sze, topleft, Child4.child4.clr, Child4.child4.clrg, Child4.child4.style, Child4.child4.dskimg, Child4.child4.gtshpe, Child4.child4.ctype, Child4.child4.anstyle, Child4.child4.imgfiller, sides2, Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, Child4.child4.ft, zoom, 0, 0, 0, 0, mainfrm.gridview4, mainfrm.gridtype4, Child4.child4.brightness, Child4.child4.contrast, Child4.child4.gamma, Child4.child4.hue, Child4.child4.dummyimage, Child4.child4.gridcolor, Child4.child4.watermrkclr, Child4.child4.watermarkfont, watermark, Child4.child4.watermarkposition, Child4.child4.watermarkopacity, Child4.child4.CurrentColour, Child4.child4.ShapeNum, Child4.child4.pencilshapecount, Child4.child4.ht, Child4.child4.wd, Child4.child4.borderflag, Child4.child4.imgtext, false, false, Child4.child4.eraserwidth, Child4.child4.gridsize, Child1.child.filename, Child4.child4.waterfont1, null, Excel_Path, string.Empty));
                b.Serialize(f, newtemp3);

                // The flags are cleared only after all eight writes have returned, which is what
                // lets saveformfile report success.
                dirty = false;
                tempflag = false;

                // The success message is shown before the stream is closed in the finally block.
                MessageBox.Show(this, "File saved Successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Setting dirty to true makes saveformfile return false. The file may already
                // contain the objects written before the failure.
                dirty = true;
                MessageBox.Show(this, "File could not be saved: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Close runs in its own try, and any exception from it is discarded. It therefore
                // does not change dirty or show a second message after the outcome reported above.
                try
                {
                    f.Close();
                }
                catch (Exception)
                {

                }
            }
            #endregion
        }
	#endregion
    }
}
