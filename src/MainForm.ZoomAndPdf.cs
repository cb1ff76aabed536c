/*
 * Exports up to four design pages to a PDF file, one image per page. savepdf asks for a file name,
 * empties panels 26 to 29, caps the page size held in inchwd and inchht, and picks one, two or
 * four pages from which toolbar buttons are enabled. For each page it hands a child's controls to
 * an adddata method, rescales through the matching ZoomInOut method, snapshots the panel,
 * stretches the snapshot to the page size, cuts it to the chosen outline with fullshape and embeds
 * it as PNG through PdfImageStream. Afterwards the children's watermark fonts are multiplied by
 * the zoom factor.
 */
using System.Windows.Forms;
using System.Drawing;
using JalsaDex;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using JalsaDex.Controls;


namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public System.Windows.Forms.ToolStripButton Save;
        /// <summary>
        /// Panels 26 to 29 hold pages one to four during export: savepdf empties them before and
        /// after building pages and snapshots each one with DrawToBitmap.
        /// </summary>
        public System.Windows.Forms.Panel panel26;
        public System.Windows.Forms.Panel panel29;
        public System.Windows.Forms.Panel panel28;
        public System.Windows.Forms.Panel panel27;
        /// <summary>
        /// Pixel width and height that every exported page image is stretched to; savepdf lowers
        /// them to 775 wide and 1025 tall in the cases it tests, and the lowered values stay in
        /// these fields afterwards.
        /// </summary>
        public int inchwd;
        public int inchht;


        Child1 C1;
        Child2 C2;
        Child3 C3;
        Child4 C4;


        /// <summary>The bitmap as a PNG stream, the form in which PDFsharp takes an image.</summary>
        private static System.IO.MemoryStream PdfImageStream(Image image)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            // Save leaves the position at the end of the data; rewinding lets a reader of the
            // stream start at the first byte instead of finding nothing left to read.
            stream.Position = 0;
            return stream;
        }

        public string retshape = "";

        /// <summary>
        /// Returns a copy of b in which only the area inside the outline named by
        /// Child1.child.gtshpe keeps its pixels, with everything else transparent; b itself is not
        /// drawn on. The hole sizes shrink as Child1.child.ft grows, and if gtshpe matches none of
        /// the five names the result is fully transparent.
        /// </summary>
        public System.Drawing.Bitmap fullshape(Bitmap b)
        {
            //calculate circle
            discsize11 = Convert.ToInt32(4000 / Child1.child.ft);
            discsize22 = Convert.ToInt32(8000 / Child1.child.ft);

            // Same pair for the mini ring, one and a half times larger: with ft at 100 these are
            // 60 and 120 pixels.
            minidiscsize1 = Convert.ToInt32(6000 / Child1.child.ft);
            minidiscsize2 = Convert.ToInt32(12000 / Child1.child.ft);
           
            Bitmap bmp = new Bitmap(b);

            // The brush is made from the bitmap before Clear below wipes it, so filling a path
            // with this brush paints the picture back, aligned at the origin, only inside that
            // path.
            TextureBrush tbr = new TextureBrush(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
             Graphics g = Child1.child.CreateGraphics();
            // All drawing below goes into bmp through this graphics, not onto Child1.child.
            g = Graphics.FromImage(bmp);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;

            Rectangle rectangle = new Rectangle(0, 0, bmp.Width, bmp.Height);
            GraphicsPath gp = new GraphicsPath();

            // Clearing to transparent first means every pixel the shape does not cover ends up
            // transparent, which the PNG stream later keeps.
            g.Clear(System.Drawing.Color.Transparent);
            // The shape tests are separate ifs, but the names all differ, so at most one of them
            // fills the path.
            if (Child1.child.gtshpe == "Rectangle")
            {
                gp.AddRectangle(rectangle);
                g.FillPath(tbr, gp);
            }

            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                // RoundedRectangle.Create is given the full bitmap bounds and 15 as its last
                // argument; its path takes the place of the empty one made above.
                gp = RoundedRectangle.Create(0, 0, bmp.Width, bmp.Height, 15);
                g.FillPath(tbr, gp);
            }
            
            if (Child1.child.gtshpe == "Ellipse")
            {
                // The ellipse is inscribed in the bitmap, so the four corners outside it stay
                // transparent.
                gp.AddEllipse(0, 0, bmp.Width, bmp.Height);
                g.FillPath(tbr, gp);
            }

            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
               
                // Centres the hole: on a 400 by 400 bitmap with ft at 100 the inner ellipse sits
                // at (160, 160) with size 80. With the path's default alternate fill mode the area
                // inside both ellipses is left unfilled, so the result is a ring with a
                // transparent middle.
                int x = bmp.Width / 2 - discsize11;
                int y = bmp.Height / 2 - discsize11;
                gp.AddEllipse(x, y, discsize22, discsize22);
                gp.AddEllipse(0, 0, bmp.Width, bmp.Height);
                g.FillPath(tbr, gp);
            }

            //Mini Size (80 * 80)
            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                // Same ring with the mini hole: on a 400 by 400 bitmap with ft at 100 the hole
                // sits at (140, 140) with size 120.
                int x1 = bmp.Width / 2 - minidiscsize1;
                int y1 = bmp.Height / 2 - minidiscsize1;
                gp.AddEllipse(x1, y1, minidiscsize2, minidiscsize2);
                gp.AddEllipse(0, 0, bmp.Width, bmp.Height);
                g.FillPath(tbr, gp);
            }
            // bmp is handed to the caller, who disposes it; the brush, graphics and path end here.
            tbr.Dispose();
           
            g.Dispose();
            gp.Dispose();

            return bmp;
        }

        /// <summary>
        /// Divides the watermark font, and the sizes, positions and fonts of the controls in
        /// C1.Controls, by i percent: at i = 200 everything halves, at i = 50 it doubles. Zero
        /// changes nothing. Any exception, including one from a control that is not a UserControl2,
        /// is shown in a message box and stops the loop part-way, leaving the controls already
        /// visited rescaled.
        /// </summary>
        public void ZoomInOut1(double i)
        {
            try
            {
                if (i != 0)
                {
                    if (C1.watermarktext != "")
                    {
                        // Rounded new size: a 30 point watermark at 150 percent gives 3000 / 150 =
                        // 20; a result of 0 keeps the old font rather than building a Font of size
                        // zero, which would throw.
                        int k = Convert.ToInt32(((C1.watermarkfont.Size) * 100) / i);
                        if (k > 0)
                        {
                            C1.watermarkfont = new Font(C1.watermarkfont.FontFamily, Convert.ToInt32(((C1.watermarkfont.Size) * 100) / i), C1.watermarkfont.Style);
                        }
                    }
                    // Location is scaled for every control, but size and font only for controls
                    // not named "UserControl2".
                    foreach (UserControl2 u in C1.Controls)
                    {

                        if (u.Name != "UserControl2")
                        {
                            int x = u.Location.X;
                            int y = u.Location.Y;

                            // Convert.ToInt32 rounds halves to even: a 9 point font at 200 percent
                            // gives 4.5 and becomes 4, while a 1 point font at 300 percent gives
                            // about 0.33 and becomes 0, which the branch below replaces with 3
                            // points.
                            int tfsize = Convert.ToInt32(((u.tfont.Size) * 100) / i);

                            // A 120 by 40 control at 200 percent becomes 60 by 20; the integer
                            // width is multiplied by 100 before the division by the double i, so
                            // the fraction survives until rounding.
                            u.Size = new Size(Convert.ToInt32(u.Size.Width * 100 / i), Convert.ToInt32(u.Size.Height * 100 / i));

                            if (tfsize <= 0)
                            {
                                u.tfont = new Font(u.tfont.FontFamily, 3, u.tfont.Style);
                            }
                            else
                            {
                                u.tfont = new Font(u.tfont.FontFamily, Convert.ToInt32(((u.tfont.Size) * 100) / i), u.tfont.Style);
                            }
                        }
                        // Position scales by the same factor, (60, 30) at 200 percent becoming
                        // (30, 15), so gaps between controls shrink or grow with the controls.
                        u.Location = new Point(Convert.ToInt32(u.Location.X * 100 / i), Convert.ToInt32(u.Location.Y * 100 / i));
                        // For a control named "Wingdingsfont" with shadowcheck set, dupshdw1 and
                        // dupshdw2 are divided by the same factor, keeping them in proportion to
                        // the resized control.
                        if (u.Name == "Wingdingsfont")
                        {
                            if (u.shadowcheck == true)
                            {
                                u.dupshdw1 = Convert.ToInt32((u.dupshdw1 * 100) / i);
                                u.dupshdw2 = Convert.ToInt32((u.dupshdw2 * 100) / i);
                            }

                        }
                    }

                }
            }
            catch (Exception e)
            {
                // The error is shown and swallowed, so the caller carries on with whatever scaling
                // was done.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Same steps as ZoomInOut1, applied to C2, its watermark and its controls.
        /// </summary>
        public void ZoomInOut2(double i)
        {
            try
            {
                if (i != 0)
                {
                    if (C2.watermarktext != "")
                    {
                        int j = Convert.ToInt32(((C2.watermarkfont.Size) * 100) / i);
                        if (j > 0)
                        {
                            C2.watermarkfont = new Font(C2.watermarkfont.FontFamily, Convert.ToInt32(((C2.watermarkfont.Size) * 100) / i), C2.watermarkfont.Style);
                        }
                    }
                    foreach (JalsaDex.Controls.UserControl2 u in C2.Controls)
                    {

                        if (u.Name != "UserControl2")
                        {
                            int x = u.Location.X;
                            int y = u.Location.Y;

                            int tfsize = Convert.ToInt32(((u.tfont.Size) * 100) / i);

                            u.Size = new Size(Convert.ToInt32(u.Size.Width * 100 / i), Convert.ToInt32(u.Size.Height * 100 / i));

                            if (tfsize <= 0)
                            {
                                u.tfont = new Font(u.tfont.FontFamily, 3, u.tfont.Style);
                            }
                            else
                            {
                                u.tfont = new Font(u.tfont.FontFamily, Convert.ToInt32(((u.tfont.Size) * 100) / i), u.tfont.Style);
                            }
                        }
                        u.Location = new Point(Convert.ToInt32(u.Location.X * 100 / i), Convert.ToInt32(u.Location.Y * 100 / i));
                        if (u.Name == "Wingdingsfont")
                        {
                            if (u.shadowcheck == true)
                            {
                                u.dupshdw1 = Convert.ToInt32((u.dupshdw1 * 100) / i);
                                u.dupshdw2 = Convert.ToInt32((u.dupshdw2 * 100) / i);
                            }

                        }
                    }

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Same steps as ZoomInOut1, applied to C3, its watermark and its controls.
        /// </summary>
        public void ZoomInOut3(double i)
        {
            try
            {
                if (i != 0)
                {
                    if (C3.watermarktext != "")
                    {
                        int l = Convert.ToInt32(((C3.watermarkfont.Size) * 100) / i);
                        if (l > 0)
                        {
                            C3.watermarkfont = new Font(C3.watermarkfont.FontFamily, Convert.ToInt32(((C3.watermarkfont.Size) * 100) / i), C3.watermarkfont.Style);
                        }
                    }
                    foreach (JalsaDex.Controls.UserControl2 u in C3.Controls)
                    {

                        if (u.Name != "UserControl2")
                        {
                            int x = u.Location.X;
                            int y = u.Location.Y;

                            int tfsize = Convert.ToInt32(((u.tfont.Size) * 100) / i);

                            u.Size = new Size(Convert.ToInt32(u.Size.Width * 100 / i), Convert.ToInt32(u.Size.Height * 100 / i));

                            if (tfsize <= 0)
                            {
                                u.tfont = new Font(u.tfont.FontFamily, 3, u.tfont.Style);
                            }
                            else
                            {
                                u.tfont = new Font(u.tfont.FontFamily, Convert.ToInt32(((u.tfont.Size) * 100) / i), u.tfont.Style);
                            }
                        }
                        u.Location = new Point(Convert.ToInt32(u.Location.X * 100 / i), Convert.ToInt32(u.Location.Y * 100 / i));
                        if (u.Name == "Wingdingsfont")
                        {
                            if (u.shadowcheck == true)
                            {
                                u.dupshdw1 = Convert.ToInt32((u.dupshdw1 * 100) / i);
                                u.dupshdw2 = Convert.ToInt32((u.dupshdw2 * 100) / i);
                            }

                        }
                    }

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Same steps as ZoomInOut1, applied to C4, its watermark and its controls.
        /// </summary>
        public void ZoomInOut4(double i)
        {
            try
            {
                if (i != 0)
                {
                    if (C4.watermarktext != "")
                    {
                        int m = Convert.ToInt32(((C4.watermarkfont.Size) * 100) / i);
                        if (m > 0)
                        {
                            C4.watermarkfont = new Font(C4.watermarkfont.FontFamily, Convert.ToInt32(((C4.watermarkfont.Size) * 100) / i), C4.watermarkfont.Style);
                        }
                    }
                    foreach (JalsaDex.Controls.UserControl2 u in C4.Controls)
                    {

                        if (u.Name != "UserControl2")
                        {
                            int x = u.Location.X;
                            int y = u.Location.Y;

                            int tfsize = Convert.ToInt32(((u.tfont.Size) * 100) / i);

                            u.Size = new Size(Convert.ToInt32(u.Size.Width * 100 / i), Convert.ToInt32(u.Size.Height * 100 / i));

                            if (tfsize <= 0)
                            {
                                u.tfont = new Font(u.tfont.FontFamily, 3, u.tfont.Style);
                            }
                            else
                            {
                                u.tfont = new Font(u.tfont.FontFamily, Convert.ToInt32(((u.tfont.Size) * 100) / i), u.tfont.Style);
                            }
                        }
                        u.Location = new Point(Convert.ToInt32(u.Location.X * 100 / i), Convert.ToInt32(u.Location.Y * 100 / i));
                        if (u.Name == "Wingdingsfont")
                        {
                            if (u.shadowcheck == true)
                            {
                                u.dupshdw1 = Convert.ToInt32((u.dupshdw1 * 100) / i);
                                u.dupshdw2 = Convert.ToInt32((u.dupshdw2 * 100) / i);
                            }

                        }
                    }

                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        
        /// <summary>
        /// Stores s in retshape as given, without checking it.
        /// </summary>
        public void getshape(string s)
        {
            retshape = s;
        }

        /// <summary>
        /// Runs the export on the UI thread: save dialog, page building, PDF save, watermark
        /// rescale and a success message. An exception in any step is reported in a message box and
        /// the steps after it are skipped.
        /// </summary>
        public void savepdf()
        {
            Graphics g = Child1.child.CreateGraphics();

            try
            {
                using (Bitmap bmpcopy1 = new Bitmap(childwd, childht))
                {
                    string property = "";
                    // Emptying FileName keeps the dialog from proposing the previous export's
                    // name; the filter limits the listing to .pdf files.
                    this.saveFileDialog1.FileName = "";
                    this.saveFileDialog1.Filter = "Pdf File|*.pdf";

                    DialogResult ret = this.saveFileDialog1.ShowDialog();
                    // Any result but Cancel goes ahead, and FileName is read later as the target
                    // path.
                    if (ret != System.Windows.Forms.DialogResult.Cancel)
                    {

                        // Clearing first means each page panel starts this export with no
                        // controls.
                        panel26.Controls.Clear();
                        panel27.Controls.Clear();
                        panel28.Controls.Clear();
                        panel29.Controls.Clear();
                        JalsaDex.PickBox.picbox.Remove();
                        // Records how many children were rescaled, 1, 2 or 4, so the watermark
                        // step at the end touches the second child only from 2 and the third and
                        // fourth only at 4; it stays 0 when no page branch runs.
                        int scaled = 0;
                        // Caps the page image at 775 by 1025 pixels: a dimension over its limit is
                        // set to that limit when the other is under its own limit or both are
                        // over, so 700 by 1200 becomes 700 by 1025 and 900 by 1100 becomes 775 by
                        // 1025. Within both limits nothing changes.
                        if (inchht <= 1025 && inchwd <= 775)
                        {
                            inchwd = inchwd;
                            inchht = inchht;
                        }
                        else
                        {
                            if (inchht > 1025 && inchwd < 775)
                            {
                                inchwd = inchwd;
                                inchht = 1025;
                            }
                            else
                            {
                                if (inchht < 1025 && inchwd > 775)
                                {
                                    inchwd = 775;
                                    inchht = inchht;
                                }
                                else
                                {
                                    if (inchht > 1025 && inchwd > 775)
                                    {
                                        inchwd = 775;
                                        inchht = 1025;
                                    }
                                }
                            }
                        }



                        // Enabled toolbar buttons 64 to 67 choose the page count: only 64 gives
                        // one page, 64 and 65 alone give two, all four give four. Any other
                        // pattern builds no document.
                        if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == false && toolStripButton66.Enabled == false && toolStripButton67.Enabled == false)
                        {
                            panel26.Invalidate();
                            // Each control of Child1.child is passed to adddata1 before panel26 is
                            // drawn; a control that is not a UserControl2 makes the cast throw and
                            // ends the export in the catch below.
                            foreach (UserControl2 u in Child1.child.Controls)
                            {
                                adddata1(u);
                            }

                            // Zoom comes from the zoom box text, "150%" becoming 150; text that is
                            // not a whole number makes ToInt64 throw, which the outer catch
                            // reports before any file is written.
                            string i = mainfrm.tZoom.Text.Replace("%", "").Trim();

                            double zoom = System.Convert.ToInt64(i);

                            // ZoomInOut1 runs before the snapshot, so its rescaling is in the
                            // captured image; at 150 percent a 300 pixel wide control shrinks to
                            // 200.
                            ZoomInOut1(zoom);
                            scaled = 1;

               

                            // The panel is rendered at its own size first; the copy below then
                            // stretches it to inchwd by inchht whatever the panel's aspect ratio.
                            Bitmap bmpcopyy1 = new Bitmap(panel26.Width, panel26.Height);


                            panel26.DrawToBitmap(bmpcopyy1, new Rectangle(0, 0, bmpcopyy1.Width, bmpcopyy1.Height));

                            Size bsize = new Size();
                            bsize.Height = Convert.ToInt32(inchht);
                            bsize.Width = Convert.ToInt32(inchwd);
                            // new Bitmap(source, size) resamples the snapshot to exactly inchwd by
                            // inchht, so a 600 by 800 panel with the caps reached is enlarged to
                            // 775 by 1025.
                            Bitmap bcopy1 = new Bitmap(bmpcopyy1, bsize);



                            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                            document.Pages.Add(new PdfSharp.Pdf.PdfPage());
                            PdfSharp.Drawing.XGraphics _gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[0]);


                            // fullshape reads the shape name and ft from Child1.child, so in every
                            // branch each page gets the first child's outline.
                            Bitmap bmp = fullshape(bcopy1);

                            // PNG keeps the transparent area that fullshape leaves outside the
                            // outline.
                            PdfSharp.Drawing.XImage image1 = PdfSharp.Drawing.XImage.FromStream(PdfImageStream(bmp));

                            property = saveFileDialog1.FileName;

                            // The image is placed 10 units in from the page's top-left corner at
                            // its own size; nothing scales it to fit the page.
                            _gfx.DrawImage(image1, new PdfSharp.Drawing.XPoint(10, 10));
                            image1.Dispose();
                            bmpcopyy1.Dispose();
                            bmpcopy1.Dispose();
                            bcopy1.Dispose();
                            _gfx.Dispose();
                            bmp.Dispose();
                            // Save writes to the path chosen in the dialog; the panel is then
                            // emptied again so it holds no controls after the export.
                            document.Save(property);
                            panel26.Controls.Clear();
                            document.Close();

                        }
                        // Two-page branch: the same steps, with the second child going through
                        // adddata2, ZoomInOut2 and panel27 onto page two.
                        if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == true && toolStripButton66.Enabled == false && toolStripButton67.Enabled == false)
                        {
                            panel26.Invalidate();
                            foreach (UserControl2 u in Child1.child.Controls)
                            {
                                adddata1(u);
                            }
                            foreach (UserControl2 u in Child2.child2.Controls)
                            {
                                adddata2(u);
                            }

                            string i = mainfrm.tZoom.Text.Replace("%", "").Trim();

                            double zoom = System.Convert.ToInt64(i);

                            ZoomInOut1(zoom);
                            ZoomInOut2(zoom);
                            scaled = 2;

                            Bitmap bmpcopyy1 = new Bitmap(panel26.Width, panel26.Height);
                            Bitmap bmpcopyy2 = new Bitmap(panel27.Width, panel27.Height);

                            panel26.DrawToBitmap(bmpcopyy1, new Rectangle(0, 0, bmpcopyy1.Width, bmpcopyy1.Height));
                            panel27.DrawToBitmap(bmpcopyy2, new Rectangle(0, 0, bmpcopyy1.Width, bmpcopyy1.Height));

                            Size bsize = new Size();
                            bsize.Height = Convert.ToInt32(inchht);
                            bsize.Width = Convert.ToInt32(inchwd);
                            // Both snapshots are stretched to the same inchwd by inchht size.
                            Bitmap bcopy1 = new Bitmap(bmpcopyy1, bsize);
                            Bitmap bcopy2 = new Bitmap(bmpcopyy2, bsize);

                            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                            document.Pages.Add(new PdfSharp.Pdf.PdfPage());
                            // Pages are added before an XGraphics is opened on each by index, page
                            // 0 for the first panel and page 1 for the second.
                            document.Pages.Add(new PdfSharp.Pdf.PdfPage());

                            PdfSharp.Drawing.XGraphics _gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[0]);
                            PdfSharp.Drawing.XGraphics _gfx1 = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[1]);

                            Bitmap bmp = fullshape(bcopy1);
                        
                            //composing images
                            Bitmap bmp1 = fullshape(bcopy2);


                            PdfSharp.Drawing.XImage image1 = PdfSharp.Drawing.XImage.FromStream(PdfImageStream(bmp));
                            PdfSharp.Drawing.XImage image2 = PdfSharp.Drawing.XImage.FromStream(PdfImageStream(bmp1));

                            property = saveFileDialog1.FileName;

                            _gfx.DrawImage(image1, new PdfSharp.Drawing.XPoint(10, 10));
                            _gfx1.DrawImage(image2, new PdfSharp.Drawing.XPoint(10, 10));

                            image1.Dispose();
                            bmpcopyy1.Dispose();
                            bmpcopyy2.Dispose();
                            image2.Dispose();
                            _gfx.Dispose();
                            _gfx1.Dispose();
                            bmp.Dispose();
                            bmp1.Dispose();
                            bcopy1.Dispose();
                            bcopy2.Dispose();
                            document.Save(property);
                            panel26.Controls.Clear();
                            panel27.Controls.Clear();
                            document.Close();
                        }

                        // Four-page branch: each child in turn goes through its adddata and
                        // ZoomInOut method, and panels 26 to 29 land on pages one to four in that
                        // order.
                        if (toolStripButton64.Enabled == true && toolStripButton65.Enabled == true && toolStripButton66.Enabled == true && toolStripButton67.Enabled == true)
                        {
                            panel26.Invalidate();
                            foreach (UserControl2 u in Child1.child.Controls)
                            {
                                adddata1(u);
                            }
                            foreach (UserControl2 u in Child2.child2.Controls)
                            {
                                adddata2(u);
                            }
                            foreach (UserControl2 u in Child3.child3.Controls)
                            {
                                adddata3(u);
                            }
                            foreach (UserControl2 u in Child4.child4.Controls)
                            {
                                adddata4(u);
                            }

                            string i = mainfrm.tZoom.Text.Replace("%", "").Trim();

                            double zoom = System.Convert.ToInt64(i);

                            ZoomInOut1(zoom);
                            ZoomInOut2(zoom);
                            ZoomInOut3(zoom);
                            ZoomInOut4(zoom);
                            scaled = 4;

                            Bitmap bmpcopyy1 = new Bitmap(panel26.Width, panel26.Height);
                            Bitmap bmpcopyy2 = new Bitmap(panel27.Width, panel27.Height);
                            Bitmap bmpcopyy3 = new Bitmap(panel28.Width, panel28.Height);
                            Bitmap bmpcopyy4 = new Bitmap(panel29.Width, panel29.Height);

                            panel26.DrawToBitmap(bmpcopyy1, new Rectangle(0, 0, bmpcopyy1.Width, bmpcopyy1.Height));
                            panel27.DrawToBitmap(bmpcopyy2, new Rectangle(0, 0, bmpcopyy1.Width, bmpcopyy1.Height));
                            panel28.DrawToBitmap(bmpcopyy3, new Rectangle(0, 0, bmpcopyy1.Width, bmpcopyy1.Height));
                            panel29.DrawToBitmap(bmpcopyy4, new Rectangle(0, 0, bmpcopyy1.Width, bmpcopyy1.Height));

                            Size bsize = new Size();
                            bsize.Height = Convert.ToInt32(inchht);
                            bsize.Width = Convert.ToInt32(inchwd);
                            Bitmap bcopy1 = new Bitmap(bmpcopyy1, bsize);
                            Bitmap bcopy2 = new Bitmap(bmpcopyy2, bsize);
                            Bitmap bcopy3 = new Bitmap(bmpcopyy3, bsize);
                            Bitmap bcopy4 = new Bitmap(bmpcopyy4, bsize);

                            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                            document.Pages.Add(new PdfSharp.Pdf.PdfPage());
                            document.Pages.Add(new PdfSharp.Pdf.PdfPage());
                            document.Pages.Add(new PdfSharp.Pdf.PdfPage());
                            document.Pages.Add(new PdfSharp.Pdf.PdfPage());

                            PdfSharp.Drawing.XGraphics _gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[0]);
                            PdfSharp.Drawing.XGraphics _gfx1 = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[1]);
                            PdfSharp.Drawing.XGraphics _gfx2 = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[2]);
                            PdfSharp.Drawing.XGraphics _gfx3 = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[3]);

                           Bitmap bmp= fullshape(bcopy1);

                            //composing images
                            Bitmap bmp1 = fullshape(bcopy2);
                            Bitmap bmp2 = fullshape(bcopy3);
                            Bitmap bmp3 = fullshape(bcopy4);

                            PdfSharp.Drawing.XImage image1 = PdfSharp.Drawing.XImage.FromStream(PdfImageStream(bmp));
                            PdfSharp.Drawing.XImage image2 = PdfSharp.Drawing.XImage.FromStream(PdfImageStream(bmp1));
                            PdfSharp.Drawing.XImage image3 = PdfSharp.Drawing.XImage.FromStream(PdfImageStream(bmp2));
                            PdfSharp.Drawing.XImage image4 = PdfSharp.Drawing.XImage.FromStream(PdfImageStream(bmp3));

                            property = saveFileDialog1.FileName;

                            // The raw panel snapshots are no longer needed once their stretched
                            // copies exist, so they are freed before drawing.
                            bmpcopyy4.Dispose();
                            bmpcopyy1.Dispose();
                            bmpcopyy2.Dispose();
                            bmpcopyy3.Dispose();

                            _gfx.DrawImage(image1, new PdfSharp.Drawing.XPoint(10, 10));
                            _gfx1.DrawImage(image2, new PdfSharp.Drawing.XPoint(10, 10));
                            _gfx2.DrawImage(image3, new PdfSharp.Drawing.XPoint(10, 10));
                            _gfx3.DrawImage(image4, new PdfSharp.Drawing.XPoint(10, 10));

                            _gfx.Dispose();
                            _gfx1.Dispose();
                            _gfx2.Dispose();
                            _gfx3.Dispose();

                            image1.Dispose();
                            image2.Dispose();
                            image3.Dispose();
                            image4.Dispose();
                            bmp.Dispose();
                            bmp1.Dispose();
                            bmp2.Dispose();
                            bmp3.Dispose();
                      
                            bcopy1.Dispose();
                            bcopy2.Dispose();
                            bcopy3.Dispose();
                            bcopy4.Dispose();
                            panel26.Controls.Clear();
                            panel27.Controls.Clear();
                            panel28.Controls.Clear();
                            panel29.Controls.Clear();
                            document.Save(property);
                            document.Close();
                        }

                        //re-zoom out after save


                        double re_int = float.Parse((Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                        // The first child's watermark size alone decides, through sh, whether any
                        // child's watermark is rescaled; at 1.5 an 8 point watermark gives sh 12.
                        int sh = Convert.ToInt32(Child1.child.watermarkfont.Size * re_int);

                        // Each watermark font is multiplied by the factor and rounded, 8 points at
                        // 150 percent becoming 12; the first child is rescaled whatever scaled
                        // holds, the others only when their page was built.
                        if (Child1.child.watermarktext != "" && (sh > 0))
                        {
                            Child1.child.watermarkfont = new Font(Child1.child.watermarkfont.FontFamily, Convert.ToInt32(((Child1.child.watermarkfont.Size) * re_int)), Child1.child.watermarkfont.Style);
                        }
                        if (scaled >= 2 && Child2.child2.watermarktext != "" && (sh > 0))
                        {
                            Child2.child2.watermarkfont = new Font(Child2.child2.watermarkfont.FontFamily, Convert.ToInt32(((Child2.child2.watermarkfont.Size) * re_int)), Child2.child2.watermarkfont.Style);
                        }
                        if (scaled >= 4 && Child3.child3.watermarktext != "" && (sh > 0))
                        {
                            Child3.child3.watermarkfont = new Font(Child3.child3.watermarkfont.FontFamily, Convert.ToInt32(((Child3.child3.watermarkfont.Size) * re_int)), Child3.child3.watermarkfont.Style);
                        }
                        if (scaled >= 4 && Child4.child4.watermarktext != "" && (sh > 0))
                        {
                            Child4.child4.watermarkfont = new Font(Child4.child4.watermarkfont.FontFamily, Convert.ToInt32(((Child4.child4.watermarkfont.Size) * re_int)), Child4.child4.watermarkfont.Style);
                        }

                        // Reached whenever the dialog was not cancelled and nothing above threw.
                        System.Windows.Forms.MessageBox.Show(this, "Pdf saved Successfully.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from any step, such as a bad zoom text or a failed save, are shown with a
                // period appended and the information icon; the export stops at that step.
                System.Windows.Forms.MessageBox.Show(this, e.Message + ".", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Forwards to disablecon and does nothing else.
        /// </summary>
        public void disable()
        {
            disablecon();
        }
    }
}
