using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Exports the card (the normalized copies of the four sides the main window hands over) as a
    /// picture or a PDF. The picture comes from MyGetSet.GET_IMAGE, which draws each side through
    /// Export_Image, the demo mark included while MainForm.Demo is set.
    /// </summary>
    public partial class ExportCard : Form
    {
        public Child1 MySide1;
        public Child2 MySide2;
        public Child3 MySide3;
        public Child4 MySide4;
        public Card_Orientation Mycard_orentation;

        public ExportCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Front offers only Front; the half folds offer All, Front and Back; the rest offer all
        /// five. Every branch adds an item, so index 0 is valid.
        /// </summary>
        private void ExportCard_Load(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            if (Mycard_orentation == Card_Orientation.Front)
            {
                comboBox1.Items.Add(Export_Side.Front);
            }
            else if (Mycard_orentation == Card_Orientation.HalfSide || Mycard_orentation == Card_Orientation.HalfTop)
            {
                comboBox1.Items.AddRange(new object[] { Export_Side.All, Export_Side.Front, Export_Side.Back });
            }
            else
            {
                comboBox1.Items.AddRange(new object[] { Export_Side.All, Export_Side.Front, Export_Side.Inner_Left, Export_Side.Inner_Right, Export_Side.Back });
            }
            comboBox1.SelectedIndex = 0;
            comboBox2.Items.Clear();
            foreach (Export_File_Formate f in Enum.GetValues(typeof(Export_File_Formate)))
            {
                comboBox2.Items.Add(f);
            }
            comboBox2.SelectedIndex = 0;
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps a typed name's extension in step with the format, e.g. "card.png" becomes
            // "card.pdf". An empty box stays empty.
            if (textBox1.Text.Trim() != "")
            {
                textBox1.Text = Path.ChangeExtension(textBox1.Text.Trim(), "." + comboBox2.Text.ToLower());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string ext = comboBox2.Text.ToLower();
            saveFileDialog1.Filter = comboBox2.Text + " files (*." + ext + ")|*." + ext;
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = saveFileDialog1.FileName;
            }
        }

        private static ImageFormat Get_ImageFormat(Export_File_Formate format)
        {
            switch (format)
            {
                case Export_File_Formate.jpg: return ImageFormat.Jpeg;
                case Export_File_Formate.ico: return ImageFormat.Icon;
                case Export_File_Formate.tiff: return ImageFormat.Tiff;
                case Export_File_Formate.gif: return ImageFormat.Gif;
                case Export_File_Formate.bmp: return ImageFormat.Bmp;
                case Export_File_Formate.emf: return ImageFormat.Emf;
                case Export_File_Formate.wmf: return ImageFormat.Wmf;
                // png and Pdf both land here; Save_Pdf encodes the picture as PNG anyway.
                default: return ImageFormat.Png;
            }
        }

        /// <summary>
        /// Export: draws the chosen side(s) and writes the file; the dialog closes when it is
        /// written.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string file = textBox1.Text.Trim();
            if (file == "" || !MyFunctions.Check_ValidFileName(file))
            {
                MessageBox.Show(this, "Please give a valid file name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Export_File_Formate format = (Export_File_Formate)comboBox2.SelectedItem;
            ImageFormat imageformat = Get_ImageFormat(format);
            Bitmap bmp = MyGetSet.GET_IMAGE(Mycard_orentation, MySide1, MySide2, MySide3, MySide4, (Export_Side)comboBox1.SelectedItem, imageformat, TextRenderingHint.AntiAlias, Convert.ToInt32(numericUpDown1.Value));
            if (bmp == null)
            {
                MessageBox.Show(this, "The card could not be drawn.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The dialog closes only after a write succeeds and stays open on an exception. The
            // bitmap is disposed on every path.
            try
            {
                if (format == Export_File_Formate.Pdf)
                {
                    Save_Pdf(bmp, file);
                }
                else if (format == Export_File_Formate.ico)
                {
                    Save_Icon(bmp, file);
                }
                else if (format == Export_File_Formate.emf || format == Export_File_Formate.wmf)
                {
                    Save_Metafile(bmp, file, format == Export_File_Formate.wmf);
                }
                else
                {
                    bmp.Save(file, imageformat);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bmp.Dispose();
            }
        }

        /// <summary>
        /// An icon file of the picture at most 256 pixels a side (Image.Save with ImageFormat.Icon
        /// writes PNG data; an Icon made from the bitmap writes a real icon).
        /// </summary>
        private static void Save_Icon(Bitmap bmp, string file)
        {
            // Shrinks so the longer side is at most 256 and never enlarges: 1200×600 gives 0.2133
            // and 256×128. Max(1, ...) keeps a thin side from becoming zero.
            float scale = Math.Min(1f, 256f / Math.Max(bmp.Width, bmp.Height));
            using (Bitmap small = new Bitmap(bmp, new Size(Math.Max(1, (int)(bmp.Width * scale)), Math.Max(1, (int)(bmp.Height * scale)))))
            using (Icon icon = Icon.FromHandle(small.GetHicon()))
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                icon.Save(stream);
            }
        }

        /// <summary>
        /// A metafile holding the picture as one device-independent bitmap record (EMF:
        /// EMR_STRETCHDIBITS, WMF: placeable header and META_STRETCHDIB). GDI+ has no metafile
        /// encoder (Image.Save writes PNG data) and a Metafile drawn on under Mono stays empty.
        /// </summary>
        private static void Save_Metafile(Bitmap bmp, string file, bool wmf)
        {
            int w = bmp.Width, h = bmp.Height, dpi = (int)bmp.HorizontalResolution;
            // Each DIB row is padded to a multiple of 4 bytes: w = 10 gives 30 bytes, stored in
            // 32.
            int row = (w * 3 + 3) / 4 * 4;
            byte[] bits = new byte[row * h];
            // LockBits in 24bpp hands out BGR bytes whatever the bitmap's own format. Only w * 3
            // bytes per row are copied, so the padding stays zero.
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < h; y++)
            {
                // DIB rows go bottom-up.
                System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + data.Stride * (h - 1 - y), bits, row * y, w * 3);
            }
            bmp.UnlockBits(data);
            using (BinaryWriter o = new BinaryWriter(new FileStream(file, FileMode.Create)))
            {
                if (wmf)
                {
                    // Placeable header: key, handle, bounding box (0, 0, w, h), units per inch =
                    // dpi, reserved. The eleventh word is the XOR of these ten. These fields are
                    // 16-bit, so w, h or dpi above 32767 wrap.
                    short[] placeable = { unchecked((short)0xCDD7), unchecked((short)0x9AC6), 0, 0, 0, (short)w, (short)h, (short)dpi, 0, 0 };
                    short sum = 0;
                    foreach (short v in placeable)
                    {
                        o.Write(v);
                        sum ^= v;
                    }
                    o.Write(sum);
                    // STRETCHDIB record size in 16-bit words: 28 bytes of fields, 40 of
                    // BITMAPINFOHEADER and the rows. The rows are whole multiples of 4 bytes, so
                    // the sum is even.
                    int dib = (28 + 40 + bits.Length) / 2;
                    // Memory metafile with a 9-word header, version 0x300. Then comes the total
                    // size in words (header, two 5-word records, the bitmap record and the 3-word
                    // end record), no objects, and the largest record.
                    o.Write((short)1); o.Write((short)9); o.Write((short)0x300);
                    o.Write(9 + 5 + 5 + dib + 3); o.Write((short)0); o.Write(dib); o.Write((short)0);
                    // SETWINDOWORG, then SETWINDOWEXT. WMF stores parameters last first, hence h
                    // before w.
                    o.Write(5); o.Write((short)0x020B); o.Write((short)0); o.Write((short)0);
                    o.Write(5); o.Write((short)0x020C); o.Write((short)h); o.Write((short)w);
                    // STRETCHDIB with SRCCOPY and RGB colours. Source height, width, y and x come
                    // first, then the destination; both cover the whole picture.
                    o.Write(dib); o.Write((short)0x0F43); o.Write(0x00CC0020); o.Write((short)0);
                    o.Write((short)h); o.Write((short)w); o.Write((short)0); o.Write((short)0);
                    o.Write((short)h); o.Write((short)w); o.Write((short)0); o.Write((short)0);
                }
                else
                {
                    // Header 88 bytes, STRETCHDIBITS 80 fixed bytes plus the 40-byte header plus
                    // the rows, EOF 20.
                    int size = 88 + 120 + bits.Length + 20;
                    o.Write(1); o.Write(88); o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
                    // Frame in 0.01 mm: 300 px at 300 dpi gives 2540.
                    o.Write(0); o.Write(0); o.Write(w * 2540 / dpi); o.Write(h * 2540 / dpi);
                    // Signature, version, file size, 3 records, 1 handle (the count includes the
                    // reserved one), reserved word.
                    o.Write(0x464D4520); o.Write(0x10000); o.Write(size); o.Write(3); o.Write((short)1); o.Write((short)0);
                    // No description or palette. Reference device size in pixels and in
                    // millimetres (300 px at 300 dpi gives 25).
                    o.Write(0); o.Write(0); o.Write(0); o.Write(w); o.Write(h); o.Write(w * 254 / dpi / 10); o.Write(h * 254 / dpi / 10);
                    o.Write(81); o.Write(120 + bits.Length); o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
                    o.Write(0); o.Write(0); o.Write(0); o.Write(0); o.Write(w); o.Write(h);
                    // The bitmap header sits at offset 80 of the record and the rows at 120,
                    // matching the record size written above.
                    o.Write(80); o.Write(40); o.Write(120); o.Write(bits.Length); o.Write(0); o.Write(0x00CC0020); o.Write(w); o.Write(h);
                }
                // BITMAPINFOHEADER: a positive height marks bottom-up rows. 24 bpp, uncompressed,
                // pixels per metre from dpi (300 gives 11811), no palette.
                o.Write(40); o.Write(w); o.Write(h); o.Write((short)1); o.Write((short)24);
                o.Write(0); o.Write(bits.Length); o.Write(dpi * 10000 / 254); o.Write(dpi * 10000 / 254); o.Write(0); o.Write(0);
                o.Write(bits);
                if (wmf)
                {
                    // End record: 3 words, function 0.
                    o.Write(3); o.Write((short)0);
                }
                else
                {
                    // EMR_EOF: 20 bytes, no palette, palette offset 16, and the record size again
                    // as the last value.
                    o.Write(14); o.Write(20); o.Write(0); o.Write(16); o.Write(20);
                }
            }
        }

        /// <summary>
        /// One PDF page holding the picture 10 points from the top-left corner, as MainForm.savepdf
        /// lays out its pages; the page is sized to the picture at its resolution.
        /// </summary>
        private static void Save_Pdf(Bitmap bmp, string file)
        {
            // Points at the picture's own resolution: 600 px at 300 dpi is 144 pt. The page adds a
            // 10-point margin on each side.
            double width = bmp.Width * 72.0 / bmp.HorizontalResolution;
            double height = bmp.Height * 72.0 / bmp.VerticalResolution;
            MemoryStream stream = new MemoryStream();
            bmp.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
            PdfSharp.Pdf.PdfPage page = document.Pages.Add(new PdfSharp.Pdf.PdfPage());
            page.Width = PdfSharp.Drawing.XUnit.FromPoint(width + 20);
            page.Height = PdfSharp.Drawing.XUnit.FromPoint(height + 20);
            PdfSharp.Drawing.XImage image = PdfSharp.Drawing.XImage.FromStream(stream);
            PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
            gfx.DrawImage(image, 10, 10, width, height);
            gfx.Dispose();
            image.Dispose();
            document.Save(file);
            document.Close();
            stream.Dispose();
        }
    }
}
