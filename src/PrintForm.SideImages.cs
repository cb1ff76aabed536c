/*
 * Part of PrintForm that renders tiled background images for sides 2 to 4, frees the cached side
 * bitmaps, and keeps the print-count box in step with the bound data. The three Check_And_Create
 * methods differ only in the side type they take. When a side's ctype is "Image" and imgfiller
 * names one of four tile modes, they tile dskimg over a bitmap the size of the side; in every
 * other case they pass null on. Check_Total_Cell sets numericUpDown6 from Binding_Data_Table's row
 * count and, in Excel batch mode, raises it to the batch table's row count.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Timers;
using System.Xml.Serialization;
using BarcodeLib;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class PrintForm : Form
    {
        /// <summary>
        /// Returns whatever MyGetSet.SET_IMAGE_DIMENSION gives for the tiled bitmap, or for null
        /// when nothing was tiled. Returns null if any step throws.
        /// </summary>
        private Bitmap Check_And_Create_images_If_Any_Child2(Child2 Side)
        {
            try
            {
                //If it is image than create image from user selected image
                Bitmap T_Bmp = null;
                // The white solid brush only marks the "no texture" case: drawing below happens
                // only for a TextureBrush, so white is never painted.
                Brush Brush = new System.Drawing.SolidBrush(Color.White);
                if (Side.ctype == "Image")
                {
                    // The four values are distinct, so at most one of these ifs matches. Any other
                    // imgfiller value, or a non-image side, keeps the solid brush.
                    if (Side.imgfiller == "Tile")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.Tile);
                    }
                    if (Side.imgfiller == "TileFlipX")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipX);
                    }
                    if (Side.imgfiller == "TileFlipXY")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    }
                    if (Side.imgfiller == "TileFlipY")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipY);
                    }
                }
                if (Brush is TextureBrush)
                {
                    // A side with zero width or height makes the Bitmap constructor throw
                    // ArgumentException, and the method then returns null.
                    T_Bmp = new Bitmap(Side.Width, Side.Height);
                    Graphics Gpx = Graphics.FromImage(T_Bmp);
                    // The texture is laid from the origin, so the pattern starts at the top-left
                    // corner of the side.
                    Gpx.FillRectangle(Brush, new RectangleF(0, 0, Side.Width, Side.Height));
                    Gpx.Dispose();
                    Gpx = null;
                }
                // The brush is disposed whichever branch was taken.
                Brush.Dispose();
                Brush = null;
                // T_Bmp is still null here when no tile mode matched.
                T_Bmp = MyGetSet.SET_IMAGE_DIMENSION(T_Bmp);
                return T_Bmp;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Same steps as the Child2 version, reading ctype, imgfiller, dskimg and the size from a
        /// Child3.
        /// </summary>
        private Bitmap Check_And_Create_images_If_Any_Child3(Child3 Side)
        {
            try
            {
                //If it is image than create image from user selected image
                Bitmap T_Bmp = null;
                Brush Brush = new System.Drawing.SolidBrush(Color.White);
                if (Side.ctype == "Image")
                {
                    if (Side.imgfiller == "Tile")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.Tile);
                    }
                    if (Side.imgfiller == "TileFlipX")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipX);
                    }
                    if (Side.imgfiller == "TileFlipXY")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    }
                    if (Side.imgfiller == "TileFlipY")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipY);
                    }
                }
                if (Brush is TextureBrush)
                {
                    T_Bmp = new Bitmap(Side.Width, Side.Height);
                    Graphics Gpx = Graphics.FromImage(T_Bmp);
                    Gpx.FillRectangle(Brush, new RectangleF(0, 0, Side.Width, Side.Height));
                    Gpx.Dispose();
                    Gpx = null;
                }
                Brush.Dispose();
                Brush = null;
                T_Bmp = MyGetSet.SET_IMAGE_DIMENSION(T_Bmp);
                return T_Bmp;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Same steps as the Child2 version, applied to a Child4.
        /// </summary>
        private Bitmap Check_And_Create_images_If_Any_Child4(Child4 Side)
        {
            try
            {
                //If it is image than create image from user selected image
                Bitmap T_Bmp = null;
                Brush Brush = new System.Drawing.SolidBrush(Color.White);
                if (Side.ctype == "Image")
                {
                    if (Side.imgfiller == "Tile")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.Tile);
                    }
                    if (Side.imgfiller == "TileFlipX")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipX);
                    }
                    if (Side.imgfiller == "TileFlipXY")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    }
                    if (Side.imgfiller == "TileFlipY")
                    {
                        Brush = new TextureBrush(Side.dskimg, System.Drawing.Drawing2D.WrapMode.TileFlipY);
                    }
                }
                if (Brush is TextureBrush)
                {
                    T_Bmp = new Bitmap(Side.Width, Side.Height);
                    Graphics Gpx = Graphics.FromImage(T_Bmp);
                    Gpx.FillRectangle(Brush, new RectangleF(0, 0, Side.Width, Side.Height));
                    Gpx.Dispose();
                    Gpx = null;
                }
                Brush.Dispose();
                Brush = null;
                T_Bmp = MyGetSet.SET_IMAGE_DIMENSION(T_Bmp);
                return T_Bmp;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Each bitmap is checked for null, disposed and then cleared, so calling this twice does
        /// no harm.
        /// </summary>
        private void DO_NULL_BITMAPS()
        {
            if (B1 != null)
            {
                B1.Dispose();
                B1 = null;
            }
            if (B2 != null)
            {
                B2.Dispose();
                B2 = null;
            }
            if (B3 != null)
            {
                B3.Dispose();
                B3 = null;
            }
            if (B4 != null)
            {
                B4.Dispose();
                B4 = null;
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state first, because Check_Total_Cell reads
            // ExcelBatchProcessing.
            ExcelBatchProcessing = checkBox3.Checked;
            Check_Total_Cell();
        }
        private void Check_Total_Cell()
        {
            if (Binding_Data_Table != null)
            {
                // The count never drops below 1. For example, 0 rows gives 1 and 25 rows gives 25.
                // NumericUpDown throws ArgumentOutOfRangeException if the value falls outside its
                // Minimum and Maximum.
                numericUpDown6.Value = Math.Max(1, Binding_Data_Table.Rows.Count);
            }
            if (ExcelBatchProcessing)
            {
                // The batch count is used only when some control on the active sides is bound to
                // the Excel data.
                bool Any_Dataset = MyFunctions.Find_Any_Excel_Binding_Control(Mycard_orentation, MySide1, MySide2, MySide3, MySide4);
                if (Any_Dataset)
                {
                    // Takes the larger of the two counts. For example, 25 dataset rows and 40
                    // batch rows give 40. When Binding_Data_Table is null, the value the box
                    // already held is used as the base.
                    numericUpDown6.Value = Math.Max((int)numericUpDown6.Value, MyExcel_BatchProcessing.MyBatchTable.Rows.Count);
                }
            }
        }
    }
}
