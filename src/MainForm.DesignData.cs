/*
 * Saves the design on four canvas sides to one file and rebuilds them from it, using
 * BinaryFormatter. SerializeData1 turns every element control on each side into a Classinputstore
 * record. It then writes four Template objects, one per side, followed by four Template1 objects
 * holding each side's own settings such as colours, watermark, grid and zoom. Deserializetemplate
 * reads the same eight objects back in the same order, hands each Template1 to its side through
 * retchildrecord1, then recreates each element control, copies its stored properties, attaches it
 * to its side and wires its mouse handlers. The enabled state of toolStripButton64 to 67 encodes
 * the layout as 1, 2 or 4 used sides: saving reads it, and loading turns those buttons back on
 * from the value stored in each element.
 */
using JalsaDex.Controls;
using BarcodeLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.IO;
using text = System.IO.File;
using PdfSharp;
using PdfSharp.Pdf.Advanced;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Serialize all data
        /// </summary>
        /// <param name="filename">Name of the file where data will be saved</param>
        public void SerializeData1(string filename)
        {
            // Writes the whole design to filename as eight consecutive BinaryFormatter objects:
            // four Template element lists for sides one to four, then four Template1 records with
            // one input each for the same sides. Deserializetemplate reads them back by position
            // only, so the count and order written here must stay in step with it. Both methods
            // read and write the shared side instances Child1.child to Child4.child4, so they must
            // run on the UI thread that owns those controls.
            PickBox.picbox.Remove();
            // The four Template lists start empty, so a side with no element controls still writes
            // an empty list and keeps the eight-object layout intact.
            Template ob1 = new Template();
            Template ob2 = new Template();
            Template ob3 = new Template();
            Template ob4 = new Template();

            // frm1 stores the layout in every element record: 1 when only button 64 is enabled, 2
            // when 64 and 67 are, 4 when all four are. Any other combination of enabled buttons
            // leaves it at 1 and clears nothing.
            int frm1 = 1;
            // For the one-side layout, sides two to four are emptied here, before collection, so
            // their elements are dropped from the canvases as well as from the file.
            if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == false)
            {
                frm1 = 1;
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
            }
            // Two-side layout keeps sides one and four. For example, with 64 and 67 enabled and 65
            // and 66 disabled, frm1 becomes 2 and only Child1 and Child4 still have elements to
            // contribute.
            if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == true)
            {
                frm1 = 2;
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();

            }
            // With all four buttons enabled nothing is cleared and every side is saved as it
            // stands.
            if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == true && toolStripButton66.Enabled == true && toolStripButton67.Enabled == true)
            {
                frm1 = 4;
            }
           
            // Each element is flattened into a Classinputstore through one long positional
            // constructor. Its argument order must match that constructor's parameters, and the
            // same call is repeated for every side, so a change to the stored fields has to be
            // made in all four loops.
            foreach (Control v in Child1.child.Controls)  // get object fromm child
            {
                // Controls named "UserControl2" are skipped. Every other child is cast to
                // UserControl2, so a control of another type on a side throws InvalidCastException
                // here, before the file is opened and outside the try block below, and the
                // exception reaches the caller.
                if (v.Name != "UserControl2")
                {
                    UserControl2 u = (UserControl2)v;
                    // frm1 sits in the middle of the argument list, so each record carries the
                    // layout it was saved under. Loading uses it to re-enable the side buttons.
                    Classinputstore obj = new Classinputstore(u.BackgroundImage, u.Name, u.BackColor, u.Wordtext, u.Width, u.Height, u.Location, u.Font, u._wingfonttext, u._wingfontname, u.Color, u.Borderwidth, u.Dashstyle, u.color1, u.color2, u.transparency, u.rotate, u.hatchstyle, u.Hatch, u.gradientrotate, u.forcolor1, u.forcolor2, u.backcolor1, u.backcolor2, u.forangle, u.backangle, u.RotationAngle1, u.Text1, u.textfont, u.Bordercolor1, u.Borderwidth1, u.Borderstyle1, frm1, u.Forcolorstyle, u.Backcolorstyle, u.Bordercheck, u.Control, u.imgpath, u.image, u.ID, u.Brightness, u.Gamma, u.Contrast, u.Hue, u.gray, u.invert, u.flipvertical, u.fliphorizontal, u.Picturebordercheck, u.baralign, u.barlblloc, u.barsource, u.bardataset, u.barencode, u.barrotate, u.enable, u.startcap, u.endcap, u.linedirection, u.linepoint1, u.linepoint2, u.linecolor, u.bardata, u.barcount, u.shadowcheck, u.shdwangle1, u.shdwangle2, u.shdwcolr, u.TextOrientation, u.toolbordercheck, u.stringalign, u.txtautochk, u.arcstartangle, u.arcsweepangle, u.toolbordercheck, u.stringalign, u.txtautochk, u.txtshrink, u.dupshdw1, u.dupshdw2, u.barchk, u.pencilshape, u.duptxtfont, u.barsize, u.identification, u.TabIndex);
                    ob1.Add1(obj);
                }
            }
            // Side two: after the layout checks above, this list is already empty unless the
            // layout is 4 or none of the three button patterns matched.
            foreach (Control v in Child2.child2.Controls)  // get object fromm child
            {
                if (v.Name != "UserControl2")
                {
                    UserControl2 u = (UserControl2)v;
                    Classinputstore obj = new Classinputstore(u.BackgroundImage, u.Name, u.BackColor, u.Wordtext, u.Width, u.Height, u.Location, u.Font, u._wingfonttext, u._wingfontname, u.Color, u.Borderwidth, u.Dashstyle, u.color1, u.color2, u.transparency, u.rotate, u.hatchstyle, u.Hatch, u.gradientrotate, u.forcolor1, u.forcolor2, u.backcolor1, u.backcolor2, u.forangle, u.backangle, u.RotationAngle1, u.Text1, u.textfont, u.Bordercolor1, u.Borderwidth1, u.Borderstyle1, frm1, u.Forcolorstyle, u.Backcolorstyle, u.Bordercheck, u.Control, u.imgpath, u.image, u.ID, u.Brightness, u.Gamma, u.Contrast, u.Hue, u.gray, u.invert, u.flipvertical, u.fliphorizontal, u.Picturebordercheck, u.baralign, u.barlblloc, u.barsource, u.bardataset, u.barencode, u.barrotate, u.enable, u.startcap, u.endcap, u.linedirection, u.linepoint1, u.linepoint2, u.linecolor, u.bardata, u.barcount, u.shadowcheck, u.shdwangle1, u.shdwangle2, u.shdwcolr, u.TextOrientation, u.toolbordercheck, u.stringalign, u.txtautochk, u.arcstartangle, u.arcsweepangle, u.toolbordercheck, u.stringalign, u.txtautochk, u.txtshrink, u.dupshdw1, u.dupshdw2, u.barchk, u.pencilshape, u.duptxtfont, u.barsize, u.identification, u.TabIndex);

                    ob2.Add1(obj);
                }

            }

            // Side three follows the same rule as side two, since both are cleared in the one-side
            // and two-side layouts.
            foreach (Control v in Child3.child3.Controls)  // get object fromm child
            {
                if (v.Name != "UserControl2")
                {
                    UserControl2 u = (UserControl2)v;
                    Classinputstore obj = new Classinputstore(u.BackgroundImage, u.Name, u.BackColor, u.Wordtext, u.Width, u.Height, u.Location, u.Font, u._wingfonttext, u._wingfontname, u.Color, u.Borderwidth, u.Dashstyle, u.color1, u.color2, u.transparency, u.rotate, u.hatchstyle, u.Hatch, u.gradientrotate, u.forcolor1, u.forcolor2, u.backcolor1, u.backcolor2, u.forangle, u.backangle, u.RotationAngle1, u.Text1, u.textfont, u.Bordercolor1, u.Borderwidth1, u.Borderstyle1, frm1, u.Forcolorstyle, u.Backcolorstyle, u.Bordercheck, u.Control, u.imgpath, u.image, u.ID, u.Brightness, u.Gamma, u.Contrast, u.Hue, u.gray, u.invert, u.flipvertical, u.fliphorizontal, u.Picturebordercheck, u.baralign, u.barlblloc, u.barsource, u.bardataset, u.barencode, u.barrotate, u.enable, u.startcap, u.endcap, u.linedirection, u.linepoint1, u.linepoint2, u.linecolor, u.bardata, u.barcount, u.shadowcheck, u.shdwangle1, u.shdwangle2, u.shdwcolr, u.TextOrientation, u.toolbordercheck, u.stringalign, u.txtautochk, u.arcstartangle, u.arcsweepangle, u.toolbordercheck, u.stringalign, u.txtautochk, u.txtshrink, u.dupshdw1, u.dupshdw2, u.barchk, u.pencilshape, u.duptxtfont, u.barsize, u.identification, u.TabIndex);
                    ob3.Add1(obj);
                }
            }
                // Side four is cleared only in the one-side layout, so it keeps its elements in
                // layouts 2 and 4.
                foreach (Control v in Child4.child4.Controls)  // get object fromm child
            {
               
                if (v.Name != "UserControl2")
                {
                    UserControl2 u = (UserControl2)v;
                    Classinputstore obj = new Classinputstore(u.BackgroundImage, u.Name, u.BackColor, u.Wordtext, u.Width, u.Height, u.Location, u.Font, u._wingfonttext, u._wingfontname, u.Color, u.Borderwidth, u.Dashstyle, u.color1, u.color2, u.transparency, u.rotate, u.hatchstyle, u.Hatch, u.gradientrotate, u.forcolor1, u.forcolor2, u.backcolor1, u.backcolor2, u.forangle, u.backangle, u.RotationAngle1, u.Text1, u.textfont, u.Bordercolor1, u.Borderwidth1, u.Borderstyle1, frm1, u.Forcolorstyle, u.Backcolorstyle, u.Bordercheck, u.Control, u.imgpath, u.image, u.ID, u.Brightness, u.Gamma, u.Contrast, u.Hue, u.gray, u.invert, u.flipvertical, u.fliphorizontal, u.Picturebordercheck, u.baralign, u.barlblloc, u.barsource, u.bardataset, u.barencode, u.barrotate, u.enable, u.startcap, u.endcap, u.linedirection, u.linepoint1, u.linepoint2, u.linecolor, u.bardata, u.barcount, u.shadowcheck, u.shdwangle1, u.shdwangle2, u.shdwcolr, u.TextOrientation, u.toolbordercheck, u.stringalign, u.txtautochk, u.arcstartangle, u.arcsweepangle, u.toolbordercheck, u.stringalign, u.txtautochk, u.txtshrink, u.dupshdw1, u.dupshdw2, u.barchk, u.pencilshape, u.duptxtfont, u.barsize, u.identification, u.TabIndex);
                  
                    ob4.Add1(obj);
                   
                }
                
           }
	        // The stream is created before the try, so a failure to open the file propagates to
	        // the caller instead of reaching the message box below. OpenOrCreate creates the file
	        // when it does not exist.
	        FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
			try
			{
                // size holds the zoom level as a whole number parsed from Child1's currentzoom
                // text, and the same value is stored in all four side records.
                int size = 0;
				// One formatter writes all eight objects back to back on the same stream, with no
				// count or header between them. The reader relies only on their order.
				BinaryFormatter b = new BinaryFormatter();
				b.Serialize(fs, ob1);
                b.Serialize(fs, ob2);
                b.Serialize(fs, ob3);
                b.Serialize(fs, ob4);
                string result = "";
                // The percent sign is stripped before parsing, so "150%" becomes "150" and size
                // 150. Text that is not a whole number makes Convert.ToInt32 throw. The catch
                // below reports it after the four element lists have already been written.
                if (Child1.child.currentzoom.Contains("%"))
                {
                    result = Child1.child.currentzoom.Replace("%", "").Trim();
                }
                else
                {
                    result = Child1.child.currentzoom;
                }
                // An empty string maps straight to 0 rather than being parsed, because
                // Convert.ToInt32 throws on an empty string.
                if (result != "")
                {
                    size = Convert.ToInt32(result);
                }
                else
                {
                    size = 0;
                }
                // The same fixed point is stored as the location in all four side records,
                // whatever each side's actual position on the panel.
                Point p = new Point(357, 80);
                // frm repeats the frm1 layout test. Besides picking the value stored in the side
                // records, it resets the unused sides' settings so their records are written with
                // defaults.
                int frm=1;
                // One-side layout: temp1, temp2 and temp3 of sides two to four are emptied, and
                // their watermark text, both colours, colour type and border flag are reset to
                // white solid colour with no border before their records are built.
                if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == false)
                {
                    frm = 1;
                    Child2.child2.temp1.Clear();
                    Child3.child3.temp2.Clear();
                    Child4.child4.temp3.Clear();
                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.borderflag = false;
                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.borderflag = false;
                    Child4.child4.clr = Color.White;
                    Child4.child4.clrg = Color.White;
                    Child4.child4.ctype = "Solid Color";
                    Child4.child4.borderflag = false;
                    Child4.child4.watermarktext = "";
                }
                // This check and the next read the buttons through mainfrm. For the two-side
                // layout, sides two and three are reset the same way and side four keeps its
                // settings.
                if (mainfrm.toolStripButton64.Enabled == true && mainfrm.toolStripButton65.Enabled == false && mainfrm.toolStripButton66.Enabled == false && mainfrm.toolStripButton67.Enabled == true)
                {
                    frm = 2;
                    Child3.child3.temp2.Clear();
                    Child2.child2.temp1.Clear();
                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.borderflag = false;
                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.borderflag = false;

                }

                // All four sides are in use, so no side settings are reset.
                if (mainfrm.toolStripButton64.Enabled == true && mainfrm.toolStripButton65.Enabled == true && mainfrm.toolStripButton66.Enabled == true && mainfrm.toolStripButton67.Enabled == true)
                {
                    frm = 4;
                }

                // cnt stays empty and is passed as the same argument in every side record.
                string cnt = "";
                // Each Template1 holds a single input. Side one's record stores its own cardside,
                // while sides two to four store string.Empty in that position.
                Template1 ob5 = new Template1();
            // The zoom value size and four zeros follow the font argument. The grid settings come
            // from the form field matching the side: gridview and gridtype for side one, gridview2
            // and gridtype2 for side two, and so on.
            ob5.Add2(new input(Child1.child.sze, p, Child1.child.clr, Child1.child.clrg, Child1.child.style, Child1.child.dskimg, Child1.child.gtshpe, Child1.child.ctype, Child1.child.anstyle, Child1.child.imgfiller, frm, Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.ft, size, 0, 0, 0, 0, mainfrm.gridview, mainfrm.gridtype, Child1.child.brightness, Child1.child.contrast, Child1.child.gamma, Child1.child.hue, Child1.child.dummyimage, Child1.child.gridcolor, Child1.child.watermrkclr, Child1.child.watermarkfont, Child1.child.watermarktext, Child1.child.watermarkposition, Child1.child.watermarkopacity, Child1.child.CurrentColour, Child1.child.ShapeNum, Child1.child.pencilshapecount, Child1.child.ht, Child1.child.wd, Child1.child.borderflag, Child1.child.imgtext, false, false, Child1.child.eraserwidth, Child1.child.gridsize, Child1.child.filename, Child1.child.waterfont1, null, cnt, Child1.child.cardside));
            b.Serialize(fs, ob5);
            Template1 ob6 = new Template1();
            // Sides two to four store Child1's filename, not their own, so every side record in
            // the file carries the same file name.
            ob6.Add2(new input(Child2.child2.sze, p, Child2.child2.clr, Child2.child2.clrg, Child2.child2.style, Child2.child2.dskimg, Child2.child2.gtshpe, Child2.child2.ctype, Child2.child2.anstyle, Child2.child2.imgfiller, frm, Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd, Child2.child2.chlddash, Child2.child2.ft, size, 0, 0, 0, 0, mainfrm.gridview2, mainfrm.gridtype2, Child2.child2.brightness, Child2.child2.contrast, Child2.child2.gamma, Child2.child2.hue, Child2.child2.dummyimage, Child2.child2.gridcolor, Child2.child2.watermrkclr, Child2.child2.watermarkfont, Child2.child2.watermarktext, Child2.child2.watermarkposition, Child2.child2.watermarkopacity, Child2.child2.CurrentColour, Child2.child2.ShapeNum, Child2.child2.pencilshapecount, Child2.child2.ht, Child2.child2.wd, Child2.child2.borderflag, Child2.child2.imgtext, false, false, Child2.child2.eraserwidth, Child2.child2.gridsize, Child1.child.filename, Child2.child2.waterfont1, null, cnt, string.Empty));
            b.Serialize(fs, ob6);
            Template1 ob7 = new Template1();
            ob7.Add2(new input(Child3.child3.sze, p, Child3.child3.clr, Child3.child3.clrg, Child3.child3.style, Child3.child3.dskimg, Child3.child3.gtshpe, Child3.child3.ctype, Child3.child3.anstyle, Child3.child3.imgfiller, frm, Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash, Child3.child3.ft, size, 0, 0, 0, 0, mainfrm.gridview3, mainfrm.gridtype3, Child3.child3.brightness, Child3.child3.contrast, Child3.child3.gamma, Child3.child3.hue, Child3.child3.dummyimage, Child3.child3.gridcolor, Child3.child3.watermrkclr, Child3.child3.watermarkfont, Child3.child3.watermarktext, Child3.child3.watermarkposition, Child3.child3.watermarkopacity, Child3.child3.CurrentColour, Child3.child3.ShapeNum, Child3.child3.pencilshapecount, Child3.child3.ht, Child3.child3.wd, Child3.child3.borderflag, Child3.child3.imgtext, false, false, Child3.child3.eraserwidth, Child3.child3.gridsize, Child1.child.filename, Child3.child3.waterfont1, null, cnt, string.Empty));
            b.Serialize(fs, ob7);
            Template1 ob8 = new Template1();
            ob8.Add2(new input(Child4.child4.sze, p, Child4.child4.clr, Child4.child4.clrg, Child4.child4.style, Child4.child4.dskimg, Child4.child4.gtshpe, Child4.child4.ctype, Child4.child4.anstyle, Child4.child4.imgfiller, frm, Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, Child4.child4.ft, size, 0, 0, 0, 0, mainfrm.gridview4, mainfrm.gridtype4, Child4.child4.brightness, Child4.child4.contrast, Child4.child4.gamma, Child4.child4.hue, Child4.child4.dummyimage, Child4.child4.gridcolor, Child4.child4.watermrkclr, Child4.child4.watermarkfont, Child4.child4.watermarktext, Child4.child4.watermarkposition, Child4.child4.watermarkopacity, Child4.child4.CurrentColour, Child4.child4.ShapeNum, Child4.child4.pencilshapecount, Child4.child4.ht, Child4.child4.wd, Child4.child4.borderflag, Child4.child4.imgtext, false, false, Child4.child4.eraserwidth, Child4.child4.gridsize, Child1.child.filename, Child4.child4.waterfont1, null, cnt, string.Empty));
            b.Serialize(fs, ob8);
            // dirty and tempflag are cleared only after all eight objects are written, so a save
            // that throws leaves the design marked as changed.
            dirty = false;
            tempflag = false;

         
            }
			catch (Exception ex)
			{
				// Any failure after the file is opened is shown to the user and not rethrown, so
				// the caller sees the same outcome for a failed save as for a good one.
				MessageBox.Show(this, "Error in SerializeData. " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				// Closing in finally releases the file handle on both the success and the error
				// path.
				fs.Close();
				
			}
		}
        /// <summary>
        /// Deserialize template
        /// </summary>
        /// <param name="s1">Name of the file which contains template to be deserialized</param>
		public void Deserializetemplate(string s1)
        {
            // Replaces the current design with the one stored in s1, reading the eight objects in
            // the order SerializeData1 writes them. All four sides and lock lists are cleared
            // before the file is even opened. Any exception, from opening the file to wiring the
            // last control, is caught and ignored, so a missing or unreadable file leaves the
            // sides cleared or partly rebuilt with no message.
            try
            {
                // The four lock lists are emptied first because restored controls with enable
                // false are added to them below. Old entries would otherwise still refer to
                // controls of the previous design.
                lockcontrols.Clear(); 
                lockcontrols2.Clear();
                lockcontrols3.Clear();
                lockcontrols4.Clear();
                toolStrip18.Refresh();
                toolStripButton14.Invalidate();
                toolStripButton15.Invalidate();
                dynamicflag = false;
                // foldchoice is reset only when all four side buttons are disabled. Otherwise its
                // current value is passed unchanged to every retchildrecord1 call below.
                if (toolStripButton64.Enabled == false && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == false)
                {
                    foldchoice = "";
                }
                // Every side loses its controls and is detached from panel1 before loading. Only
                // side one is attached again here; the other sides stay off the panel after the
                // load.
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                removegraphics();
                panel1.Controls.Remove(Child1.child);
                panel1.Controls.Remove(Child2.child2);
                panel1.Controls.Remove(Child3.child3);
                panel1.Controls.Remove(Child4.child4);
                panel1.Visible = true;
                panel1.Controls.Add(Child1.child);
                Template ob1 = new Template();
                Template ob2 = new Template();
                Template ob3 = new Template();
                Template ob4 = new Template();
                Template1 ob5 = new Template1();
                Template1 ob6 = new Template1();
                Template1 ob7 = new Template1();
                Template1 ob8 = new Template1();
                // FileMode.Open throws when s1 does not exist. The outer catch swallows that after
                // everything above has already been cleared.
                FileStream fs = new FileStream(s1, FileMode.Open, FileAccess.Read);
                try
                {
                    // CardFileBinder is set as the formatter's Binder, so it takes part in
                    // resolving each type read from the stream.
                    BinaryFormatter b = new BinaryFormatter { Binder = new CardFileBinder() };
                    // The casts fix the file layout: four Template objects, then four Template1
                    // objects, matching the write order in SerializeData1. A file with fewer
                    // objects or a different order fails here, and nothing after this point runs.
                    ob1 = (Template)b.Deserialize(fs);
                    ob2 = (Template)b.Deserialize(fs);
                    ob3 = (Template)b.Deserialize(fs);
                    ob4 = (Template)b.Deserialize(fs);
                    ob5 = (Template1)b.Deserialize(fs);
                    ob6 = (Template1)b.Deserialize(fs);
                    ob7 = (Template1)b.Deserialize(fs);
                    ob8 = (Template1)b.Deserialize(fs);
                    // Side settings are applied before any element is recreated, each side from
                    // its own record, with true and the same foldchoice passed to all four.
                    Child1.child.retchildrecord1(ob5, true, foldchoice);
                    Child2.child2.retchildrecord1(ob6, true, foldchoice);
                    Child3.child3.retchildrecord1(ob7, true, foldchoice);
                    Child4.child4.retchildrecord1(ob8, true, foldchoice);

                    // The stream is closed once all eight objects are read, so the file is not
                    // held open while controls are built. A deserialization error above skips
                    // these lines and leaves the stream open.
                    fs.Close();
                    fs.Dispose();
                    // Each page's elements go onto their own side, with that side's lock list and zoom.
                    CardSide[] sides = { Child1.child, Child2.child2, Child3.child3, Child4.child4 };
                    // Index n in these arrays is side n+1: its saved elements, its settings record
                    // and its lock list, so each element lands on the side it was saved from.
                    Template[] pages = { ob1, ob2, ob3, ob4 };
                    Template1[] records = { ob5, ob6, ob7, ob8 };
                    List<UserControl2>[] locks = { lockcontrols, lockcontrols2, lockcontrols3, lockcontrols4 };
                    for (int page = 0; page < 4; page++)
                    foreach (Classinputstore obj in pages[page])
                    {
                        // frmval only ever enables buttons: 1 turns on 64, 2 turns on 64 and 67, 4
                        // turns on all four. Nothing is disabled here, so buttons already enabled
                        // before the load stay enabled, and a page with no elements changes no
                        // buttons.
                        int frmval = obj.frmval;
                        if (frmval == 1)
                        {
                            toolStripButton64.Enabled = true;
                        }
                        if (frmval == 2)
                        {
                            toolStripButton64.Enabled = true;
                            toolStripButton67.Enabled = true;
                        }
                        if (frmval == 4)
                        {
                            toolStripButton64.Enabled = true;
                            toolStripButton65.Enabled = true;
                            toolStripButton66.Enabled = true;
                            toolStripButton67.Enabled = true;
                        }
                        // The factory builds the control from the stored name, font text, font
                        // name and word text. The stored Name is assigned only later, after the
                        // factory's name has been used to pick controlname.
                        UserControl2 dynamicUserControl = ControlFactory.CreateControltemp(obj.Name, obj.fonttext, obj.fonttype, obj.WordText);
                        // Elements whose factory control is named "TextLabel" are skipped
                        // entirely: they are not configured, added to a side or wired.
                        if (dynamicUserControl.Name != "TextLabel")
                        {
                            // The picture branch runs only when the factory returned the shared
                            // UserControl_picbox.picbox instance. This is a reference comparison,
                            // not a name check.
                            if (dynamicUserControl == UserControl_picbox.picbox)
                            {
                                // The stored image path is relinked by extension. Every file under
                                // the application folder with that extension is listed, and any
                                // file whose name equals the stored file name replaces imgpath;
                                // with several matches the last one listed wins. Contains tests
                                // anywhere in the path, not only the ending. filePaths is a form
                                // field, so a path with none of these extensions reuses whatever
                                // list an earlier element left in it.
                                if (obj.Imagepath.Contains(".dld"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);

                                }
                                if (obj.Imagepath.Contains(".png"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);

                                }
                                if (obj.Imagepath.Contains(".gif"))
                                {

                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                                }
                                if (filePaths != null)
                                {
                                    foreach (string fPath in filePaths)
                                    {
                                        FileInfo fInfo = new FileInfo(fPath);
                                        FileInfo fInfo2 = new FileInfo(obj.Imagepath);
                                        string name1 = fInfo.Name;
                                        string name2 = fInfo2.Name;
                                        if (name1 == name2)
                                        {
                                            dynamicUserControl.imgpath = fPath;
                                        }
                                    }
                                }
                                // Pictures always take their stored rendered image. imgpath falls
                                // back to the stored path only when it is still null after the
                                // search, so a matching file under the application folder takes
                                // precedence.
                                dynamicUserControl.BackgroundImage = obj.ControlImage;
                                if (dynamicUserControl.imgpath == null)
                                {
                                    dynamicUserControl.imgpath = obj.Imagepath;
                                }
                                // The stored image replaces image only when one was saved;
                                // otherwise the control keeps the value it came with from the
                                // factory.
                                if (obj.Image != null)
                                {
                                    dynamicUserControl.image = obj.Image;
                                }
                            }

                            // Each clause pairs a shape name with obj.Image != null, and && binds
                            // tighter than ||. So a filled shape restores its background, fill
                            // image and path only when the record carries an image; shapes saved
                            // without one keep the factory values.
                            if (dynamicUserControl.Name == "UserControlrec" && obj.Image != null ||
                            dynamicUserControl.Name == "UserControl1" && obj.Image != null ||
             dynamicUserControl.Name == "Arc" && obj.Image != null ||
                dynamicUserControl.Name == "UserControl_traingle" && obj.Image != null ||
                 dynamicUserControl.Name == "RoundedRec" && obj.Image != null ||
                 dynamicUserControl.Name == "Wingdingsfont" && obj.Image != null ||
                 dynamicUserControl.Name == "UserControl_star" && obj.Image != null ||
                 dynamicUserControl.Name == "wordart" && obj.Image != null ||
                  dynamicUserControl.Name == "Pieshape" && obj.Image != null ||
                  dynamicUserControl.Name == "Diamond" && obj.Image != null ||
                  dynamicUserControl.Name == "CustomPolygon" && obj.Image != null)
                            {

                                dynamicUserControl.BackgroundImage = obj.ControlImage;
                                dynamicUserControl.img = obj.Image;
                                dynamicUserControl.imgpath = obj.Imagepath;

                            }
                            // Barcode and signature controls restore these three values
                            // unconditionally, even when the record's image is null.
                            if (dynamicUserControl.Name == "barcode" || dynamicUserControl.Name == "sign")
                            {

                                dynamicUserControl.BackgroundImage = obj.ControlImage;
                                dynamicUserControl.img = obj.Image;
                                dynamicUserControl.imgpath = obj.Imagepath;

                            }
                            // controlname is a display name derived from the factory's type name;
                            // for example "UserControlrec" gives "Rectangle" and "UserControl1"
                            // gives "Ellipse". It must be chosen before Name is overwritten with
                            // the stored name just below. A name not in this chain leaves
                            // controlname as the factory set it.
                            if (dynamicUserControl.Name == "UserControlrec")
                            {
                                dynamicUserControl.controlname = "Rectangle";
                            }
                            else if (dynamicUserControl.Name == "UserControl1")
                            {
                                dynamicUserControl.controlname = "Ellipse";
                            }
                            else if (dynamicUserControl.Name == "Arc")
                            {
                                dynamicUserControl.controlname = "Arc";
                            }
                            else if (dynamicUserControl.Name == "UserControl_traingle")
                            {
                                dynamicUserControl.controlname = "Traingle";
                            }
                            else if (dynamicUserControl.Name == "RoundedRec")
                            {
                                dynamicUserControl.controlname = "RoundedRectangle";
                            }
                            else if (dynamicUserControl.Name == "Wingdingsfont")
                            {
                                dynamicUserControl.controlname = "Style";
                            }

                            else if (dynamicUserControl.Name == "UserControl_star")
                            {
                                dynamicUserControl.controlname = "Star";
                            }
                            else if (dynamicUserControl.Name == "wordart")
                            {
                                dynamicUserControl.controlname = "WordArt";
                            }
                            else if (dynamicUserControl.Name == "Pieshape")
                            {
                                dynamicUserControl.controlname = "Pie";
                            }
                            else if (dynamicUserControl.Name == "Diamond")
                            {
                                dynamicUserControl.controlname = "Diamond";
                            }
                            else if (dynamicUserControl.Name == "CustomPolygon")
                            {
                                dynamicUserControl.controlname = "CustomPolygon";
                            }
                            else if (dynamicUserControl.Name == "balloon1rotate")
                            {
                                dynamicUserControl.controlname = "Right Callout";
                            }
                            else if (dynamicUserControl.Name == "ballon2rotate")
                            {
                                dynamicUserControl.controlname = "Left Callout";
                            }
                            else if (dynamicUserControl.Name == "UserControl_picbox")
                            {
                                dynamicUserControl.controlname = "Picture";
                            }
                            else if (dynamicUserControl.Name == "barcode")
                            {
                                dynamicUserControl.controlname = "Barcode";
                            }
                            else if (dynamicUserControl.Name == "sign")
                            {
                                dynamicUserControl.controlname = "Signature";
                            }
                            else if (dynamicUserControl.Name == "line")
                            {
                                dynamicUserControl.controlname = "Line";
                            }
                            else if (dynamicUserControl.Name == "TextLabel")
                            {
                                dynamicUserControl.controlname = "Text";
                            }

                            // From here the stored Name replaces the factory name, so the later
                            // check for "sign" compares against the name saved in the file.
                            dynamicUserControl.Name = obj.Name;
                            // Several properties are assigned twice in this block from different
                            // record fields: toolbordercheck, stringalign, txtautochk, dupshdw1,
                            // dupshdw2 and Control. In each case the later assignment is the one
                            // that stays.
                            dynamicUserControl.toolbordercheck = obj.toolbordrchk;
                            dynamicUserControl.stringalign = obj.stringalign;
                            dynamicUserControl.txtautochk = obj.wrap;
                            dynamicUserControl.txtshrink = obj.shrink;
                            dynamicUserControl.dupshdw1 = obj.dupshdwangle1;
                            dynamicUserControl.dupshdw2 = obj.dupshdwangle2;
                            dynamicUserControl.barchk = obj.barcodechk;
                            dynamicUserControl.pencilshape = obj.pencilshapes;
                            dynamicUserControl.duptxtfont = obj.duptxtfont;
                            // Size and location come straight from the record and are applied
                            // relative to the side the control is added to.
                            dynamicUserControl.Width = obj.Width;
                            dynamicUserControl.Height = obj.Height;
                            dynamicUserControl.ID = obj.Id;
                            dynamicUserControl.Location = obj.Loc;
                            dynamicUserControl._wordtext = obj.WordText;
                            dynamicUserControl.Color = obj.Color;
                            dynamicUserControl.color1 = obj.tbcolor1;
                            dynamicUserControl.color2 = obj.tbcolor2;
                            dynamicUserControl.Borderwidth = obj.borwidth;
                            dynamicUserControl.Dashstyle = obj.borstyle;
                            dynamicUserControl.Hatch = obj.hatch;
                            dynamicUserControl.hatchstyle = obj.hatchstyle;
                            dynamicUserControl.rotate = obj.trotateangle;
                            dynamicUserControl.transparency = obj.transparency;
                            dynamicUserControl.gradientrotate = obj.grayangle;
                            dynamicUserControl.Control = obj.controlstatus;
                            dynamicUserControl.backangle = obj.bangle;
                            dynamicUserControl.backcolor1 = obj.bcolor1;
                            dynamicUserControl.backcolor2 = obj.bcolor2;
                            dynamicUserControl.Bordercheck = obj.bordercheck;
                            dynamicUserControl.Bordercolor1 = obj.bordercolor;
                            // Borderwidth1 ends up equal to the stored border width in either
                            // branch, zero included.
                            if (obj.borderwidth == 0)
                            {
                                dynamicUserControl.Borderwidth1 = 0;
                            }
                            if (obj.borderwidth != 0)
                            {
                                dynamicUserControl.Borderwidth1 = obj.borderwidth;
                            }
                            dynamicUserControl.Borderstyle1 = obj.borderstyle;
                            dynamicUserControl.forangle = obj.fangle;
                            dynamicUserControl.forcolor1 = obj.fcolor1;
                            dynamicUserControl.forcolor2 = obj.fcolor2;
                            dynamicUserControl.textfont = obj.font;
                            // A record with no duplicate text font falls back to its main text
                            // font for duptxtfont.
                            if (obj.duptxtfont != null)
                            {
                                dynamicUserControl.duptxtfont = obj.duptxtfont;
                            }
                            else
                            {

                                dynamicUserControl.duptxtfont = obj.font;
                            }
                            dynamicUserControl.Text1 = obj.text;
                            dynamicUserControl.RotationAngle1 = obj.rotateangle;
                            dynamicUserControl.Forcolorstyle = obj.Forstyle;
                            dynamicUserControl.Backcolorstyle = obj.Backstyle;
                            dynamicUserControl.toolbordercheck = obj.ctrlbordrchk;
                            dynamicUserControl.Wingfonttext = obj.fonttext;
                            dynamicUserControl.Wingfontname = obj.fonttype;
                            dynamicUserControl.Brightness = obj.bright;
                            dynamicUserControl.Gamma = obj.gamma;
                            dynamicUserControl.Contrast = obj.contrast;
                            dynamicUserControl.Hue = obj.hue;
                            dynamicUserControl.gray = obj.gray;
                            dynamicUserControl.invert = obj.invert;
                            dynamicUserControl.fliphorizontal = obj.fliphorizontal;
                            dynamicUserControl.flipvertical = obj.flipvertical;
                            dynamicUserControl.Picturebordercheck = obj.picturecheck;
                            dynamicUserControl.baralign = obj.baralign;
                            dynamicUserControl.barlblloc = obj.barlblloc;
                            dynamicUserControl.barsource = obj.barsource;
                            dynamicUserControl.bardataset = obj.bardataset;
                            dynamicUserControl.barencode = obj.barencode;
                            dynamicUserControl.barrotate = obj.barrotate;
                            dynamicUserControl.bardata = obj.bartable;
                            dynamicUserControl.barsize = obj.barsize;
                            // Records saved without a text orientation get "Rotate"; any stored
                            // value is used as is.
                            if (obj.textrotatetype == null)
                            {

                                dynamicUserControl.textOrientation = "Rotate";
                            }
                            if (obj.textrotatetype != null)
                            {

                                dynamicUserControl.textOrientation = obj.textrotatetype;
                            }
                            dynamicUserControl.shadowcheck = obj.shdwcheck;
                            dynamicUserControl.shdwangle1 = obj.shdwangle1;
                            dynamicUserControl.shdwangle2 = obj.shdwangle2;
                            // The duplicate shadow angles are reset to the restored shadow angles,
                            // overriding the dupshdwangle values copied near the top of the block.
                            dynamicUserControl.dupshdw1 = dynamicUserControl.shdwangle1;
                            dynamicUserControl.dupshdw2 = dynamicUserControl.shdwangle2;
                            dynamicUserControl.shdwcolr = obj.shdwclr;
                            dynamicUserControl.linecolor = obj.linecolor;
                            dynamicUserControl.startcap = obj.startcap;
                            dynamicUserControl.endcap = obj.endcap;
                            dynamicUserControl.linedirection = obj.linedir;
                            dynamicUserControl.linepoint1 = obj.linepoint1;
                            dynamicUserControl.linepoint2 = obj.linepoint2;
                            // These three overwrite the values set at the top of the block from
                            // toolbordrchk, stringalign and wrap. As a result, ctrlbordrchk,
                            // textalign and textautochk are the ones that take effect.
                            dynamicUserControl.toolbordercheck = obj.ctrlbordrchk;
                            dynamicUserControl.stringalign = obj.textalign;
                            dynamicUserControl.txtautochk = obj.textautochk;
                            dynamicUserControl.arcstartangle = obj.arcstartangle;
                            dynamicUserControl.arcsweepangle = obj.arcsweepangle;
                            dynamicUserControl.identification = obj.identification;
                            // Control is forced to false regardless of the controlstatus copied
                            // earlier, so no restored element starts with that flag set.
                            dynamicUserControl.Control = false;
                            dynamicUserControl.enable = obj.Enable;
                            // The control is attached to the side it was saved from before being
                            // wired. An element whose enable flag is false is also added to that
                            // side's lock list, which was emptied at the start.
                            sides[page].Controls.Add(dynamicUserControl);
                            if (!dynamicUserControl.enable)
                            {
                                locks[page].Add(dynamicUserControl);
                            }
                            // Every restored control is wired to the pick box and gets its side's
                            // click handler. Barcodes, matched by reference to barcode.bar, also
                            // get img_click on double-click. Signatures, matched by the stored
                            // name "sign", get signature_click instead.
                            PickBox.picbox.WireControl(dynamicUserControl);
                            dynamicUserControl.MouseClick += new MouseEventHandler(sides[page].click);
                            if (dynamicUserControl == barcode.bar)
                            {
                                dynamicUserControl.DoubleClick += new EventHandler(sides[page].img_click);
                            }
                            else if (dynamicUserControl.Name == "sign")
                            {
                                dynamicUserControl.MouseDoubleClick += new MouseEventHandler(sides[page].signature_click);
                            }

                            dynamicUserControl.Show();
                        }

                    }
                    // Zoom is applied per side after all its elements exist, from each record's
                    // current size and fit-to-window size. Each Template1 written by
                    // SerializeData1 holds one input, so each side is zoomed once.
                    for (int page = 0; page < 4; page++)
                    foreach (input ip in records[page])
                    {
                        sides[page].ZoomInOutfittowindow(ip.currentsize, ip.fitwindwsize);
                    }
                    // Dirty is cleared only when the whole load succeeds; after an exception it
                    // keeps whatever value it had before the load.
                    Dirty = false;
                
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }

        }
       
    	}
	}
