using System.Drawing;
using System.IO.Compression;
using System.Timers;
using System.Windows.Forms;
using BarcodeLib;
using PdfSharp.Pdf.IO;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Data.Common;
using JalsaDex.Controls;


namespace JalsaDex
{
    public partial class MainForm : Form
    {
        private TrackBar Brightness;


        /// <summary>
        /// Rebuilds one control on panel28 from the settings held in con, picking the control type
        /// by con.Name. The names are compared with case-sensitive ordinal equality, so a name like
        /// "Line" or "barcode " matches no branch and the call adds nothing. A null con throws at
        /// the first Name check, before anything reaches the panel.
        /// </summary>
        public void adddata3(Controls.UserControl2 con)
        {
            // These are separate ifs rather than else-ifs. Name holds a single string, so at most
            // one branch runs per call.
            if (con.Name == "barcode")
            {
                barcode elementHost = new barcode();
                // The ID is the new instance's own hash code, not a value taken from con, so the
                // copy does not take on the identity of its source.
                elementHost.ID = elementHost.GetHashCode();
                elementHost._controlname = con._controlname;
                elementHost.TabIndex = con.TabIndex;
                // If con.img holds an image that is not a Bitmap, this cast throws
                // InvalidCastException. A null passes through. Either way the failure comes before
                // the control is added, so panel28 is not left holding a half-configured copy.
                elementHost.img = (Bitmap)con.img;
                elementHost.BackgroundImage = con.BackgroundImage;
                elementHost._color1 = con._color1;
                elementHost._color2 = con._color2;
                elementHost.text = con.text;
                elementHost._baralign = con._baralign;
                elementHost._barlblloc = con.barlblloc;
                elementHost.bardataset = con.bardataset;
                elementHost._barsource = con._barsource;
                elementHost._barencode = con._barencode;
                elementHost._barrotate = con._barrotate;
                elementHost.barsize = con.barsize;
                elementHost.barchk = con.barchk;
                elementHost._barcount = con._barcount;
                elementHost.tfont = con.tfont;
                elementHost.duptxtfont = con.duptxtfont;
                elementHost.shdwangle1 = con.shdwangle1;
                elementHost.shdwangle2 = con.shdwangle2;
                elementHost._bardata = con._bardata;
                elementHost.Size = new Size(con.Width, con.Height);
                elementHost.Control = false;
                elementHost.Location = new Point(con.Location.X, con.Location.Y);
                PickBox.picbox.WireControl(elementHost);
                // Adding the control to panel28 is what sets its Parent. The Invalidate on the
                // next line depends on this order, because Parent is null until the control sits
                // in a Controls collection.
                panel28.Controls.Add(elementHost);
                // This invalidates the panel's whole client area rather than only the new
                // control's bounds, so the background around the copy is repainted too.
                elementHost.Parent.Invalidate();
                // Controls.Add places a new control at the back of the z-order. BringToFront lifts
                // the copy above every existing sibling so earlier items do not hide it.
                elementHost.BringToFront();
            }

            // A "sign" copy carries border, pencil-shape and shadow settings. Unlike the other
            // branches it is never brought to front, so after Add it stays behind the controls
            // already on panel28.
            if (con.Name == "sign")
            {
                sign elementHost2 = new sign();
                elementHost2.ID = elementHost2.GetHashCode();
                elementHost2.Location = new Point(con.Location.X, con.Location.Y);
                elementHost2.TabIndex = con.TabIndex;
                // Where the property on con is declared as object, these casts to Color, int and
                // bool unbox. A null or a boxed value of another type throws here, and nothing has
                // been added to panel28 at that point.
                elementHost2.bordercolor = (Color)con.bordercolor;
                elementHost2.Borderwidth = (int)con.Borderwidth;
                elementHost2.Borderwidth1 = (int)con.Borderwidth1;
                elementHost2.pencilshape = (Bitmap)con.pencilshape;
                elementHost2._bordercheck = (bool)con._bordercheck;
                elementHost2.imgpath = (string)con.imgpath;
                elementHost2.shadowcheck = (bool)con.shadowcheck;
                elementHost2.img = (Bitmap)con.img;
                elementHost2.BackgroundImage = con.BackgroundImage;
                elementHost2.barchk = (bool)con.barchk;
                elementHost2.Control = false;
                elementHost2.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost2);
                panel28.Controls.Add(elementHost2);
                elementHost2.Parent.Invalidate();
            }

            // A picture-box copy takes its image adjustments from con one by one. A new adjustment
            // has to be copied here as well, or a rebuilt picture will silently lose it.
            if (con.Name == "UserControl_picbox")
            {
                UserControl_picbox elementHost3 = new UserControl_picbox();
                elementHost3.ID = elementHost3.GetHashCode();
                elementHost3.Location = new Point(con.Location.X, con.Location.Y);
                elementHost3.TabIndex = con.TabIndex;
                elementHost3.image = (Bitmap)con.image;
                elementHost3.imgpath = (string)con.imgpath;
                elementHost3.Gamma = (int)con.Gamma;
                elementHost3.Brightness = (int)con.Brightness;
                elementHost3.Contrast = (int)con.Contrast;
                elementHost3.Hue = (int)con.Hue;
                elementHost3.gray = (bool)con.gray;
                elementHost3.invert = (bool)con.invert;
                elementHost3.fliphorizontal = (bool)con.fliphorizontal;
                elementHost3.flipvertical = (bool)con.flipvertical;
                elementHost3.rotationAngle = (int)con.rotationAngle;
                elementHost3.Picturebordercheck = (bool)con.Picturebordercheck;
                elementHost3.Bordercolor1 = (Color)con.Bordercolor1;
                elementHost3.Borderwidth1 = (int)con.Borderwidth1;
                elementHost3.Borderstyle1 = con.Borderstyle1;
                elementHost3._controlname  = con._controlname;
                elementHost3.Control = false;
                elementHost3.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost3);
                panel28.Controls.Add(elementHost3);
                elementHost3.Parent.Invalidate();
                elementHost3.BringToFront();
            }

            // TextLabel copies font, data-binding, colour, gradient-angle and border settings, but
            // not the shape set used by the branches further down.
            if (con.Name == "TextLabel")
            {
                TextLabel elementHost4 = new TextLabel();
                elementHost4.ID = elementHost4.GetHashCode();
                elementHost4._controlname = con._controlname;
                elementHost4.TabIndex = con.TabIndex;
                elementHost4.tfont = (Font)con.tfont;
                elementHost4.duptxtfont = (Font)con.duptxtfont;
                elementHost4.barsource = (string)con.barsource;
                elementHost4.bardataset = (string)con.bardataset;
                elementHost4.stringalign = con.stringalign;
                elementHost4.txtautochk = (bool)con.txtautochk;
                elementHost4.identification = (string)con.identification;
                elementHost4.bardata = (string)con.bardata;
                elementHost4.txtshrink = con.txtshrink;
                elementHost4.text = con.text;
                elementHost4.fcolor1 = (Color)con.fcolor1;
                elementHost4.fcolor2 = (Color)con.fcolor2;
                elementHost4.bcolor1 = (Color)con.bcolor1;
                elementHost4.bcolor2 = (Color)con.bcolor2;
                elementHost4._forclrstyle = con._forclrstyle;
                // The label's rotation is read from con.rotationAngle, the same source property
                // the picture-box branch reads. It is stored under the label's own RotationAngle1.
                elementHost4.RotationAngle1 = (int)con.rotationAngle;
                elementHost4._bordercheck = (bool)con._bordercheck;
                elementHost4.backangle = (int)con.backangle;
                elementHost4.forangle = (int)con.forangle;
                elementHost4._backclrstyle = con._backclrstyle;
                elementHost4.borderstyle = con.borderstyle;
                elementHost4.Bordercolor1 = (Color)con.Bordercolor1;
                elementHost4.borderwidth = (int)con.borderwidth;
                elementHost4.borderwidth = (int)con.borderwidth;
                elementHost4._bordercheck = (bool)elementHost4._bordercheck;
                Graphics graphics = elementHost4.CreateGraphics();
                elementHost4.Size = new Size(con.Width, con.Height);
                // Control is set to false on every branch before the control is wired and added.
                elementHost4.Control = false;
                elementHost4.Location = new Point(con.Location.X, con.Location.Y);
                PickBox.picbox.WireControl(elementHost4);
                panel28.Controls.Add(elementHost4);
                elementHost4.Parent.Invalidate();
                elementHost4.BringToFront();
            }

            // Wingdingsfont copies the shared shape property set together with dupshdw1 and
            // dupshdw2, which none of the later shape branches copy.
            if (con.Name == "Wingdingsfont")
            {
                // The constructor already receives con's wing-font text and font name. The same
                // two values are assigned again to _wingfontname and _wingfonttext further down.
                Wingdingsfont elementHost5 = new Wingdingsfont((string)con.Wingfonttext, (string)con.Wingfontname);
                elementHost5.ID = elementHost5.GetHashCode();
                elementHost5.Location = new Point(con.Location.X, con.Location.Y);
                elementHost5.TabIndex = con.TabIndex;
                elementHost5.imgpath = (string)con.imgpath;
                elementHost5.img = (Bitmap)con.img;
                elementHost5._wordtext = (string)con._wordtext;
                elementHost5.txtautochk = (bool)con.txtautochk;
                elementHost5.tfont = (Font)con.tfont;
                elementHost5.shadowcheck = (bool)con.shadowcheck;
                elementHost5.shdwcolr = (Color)con.shdwcolr;
                elementHost5.shdwangle1 = (int)con.shdwangle1;
                elementHost5.shdwangle2 = (int)con.shdwangle2;
                elementHost5.dupshdw1 = con.dupshdw1;
                elementHost5.dupshdw2 = con.dupshdw2;
                elementHost5.Dashstyle = con.Dashstyle;
                elementHost5.stringalign = con.stringalign;
                elementHost5.transparency = (int)con.transparency;
                elementHost5._rotateangle = (int)con._rotateangle;
                elementHost5.transparency = (int)con.transparency;
                elementHost5.toolbordercheck = (bool)con.toolbordercheck;
                elementHost5._borderwidth = (int)con._borderwidth;
                elementHost5.color1 = (Color)con.color1;
                elementHost5.color2 = (Color)con.color2;
                elementHost5._color = (Color)con._color;
                elementHost5.hatchstyle = con.hatchstyle;
                elementHost5._controlname = con._controlname;
                elementHost5._hatch = con._hatch;
                elementHost5.gradientrotate = (int)con.gradientrotate;
                Graphics graphics2 = elementHost5.CreateGraphics();
                elementHost5.Control = false;
                elementHost5._wingfontname = (string)con.Wingfontname;
                elementHost5._wingfonttext = (string)con.Wingfonttext;
                elementHost5.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost5);
                panel28.Controls.Add(elementHost5);
                elementHost5.Parent.Invalidate();
                elementHost5.BringToFront();
            }

            // From here on, UserControlrec, UserControl1, UserControl_traingle, UserControl_star,
            // wordart, Pieshape, CustomPolygon, RoundedRec, Diamond, line and Signature all copy
            // the same list of shape properties. A property added to that list has to be copied in
            // each of these branches, or the copies made by this method will drop it.
            if (con.Name == "UserControlrec")
            {
                UserControlrec elementHost6 = new UserControlrec();
                elementHost6.ID = elementHost6.GetHashCode();
                elementHost6.Location = new Point(con.Location.X, con.Location.Y);
                elementHost6.TabIndex = con.TabIndex;
                elementHost6.imgpath = (string)con.imgpath;
                elementHost6.img = (Bitmap)con.img;
                elementHost6._wordtext = (string)con._wordtext;
                elementHost6.txtautochk = (bool)con.txtautochk;
                elementHost6.tfont = (Font)con.tfont;
                elementHost6.shadowcheck = (bool)con.shadowcheck;
                elementHost6.shdwcolr = (Color)con.shdwcolr;
                elementHost6.shdwangle1 = (int)con.shdwangle1;
                elementHost6.shdwangle2 = (int)con.shdwangle2;
                elementHost6.Dashstyle = con.Dashstyle;
                elementHost6.stringalign = con.stringalign;
                elementHost6.transparency = (int)con.transparency;
                elementHost6._rotateangle = (int)con._rotateangle;
                elementHost6.transparency = (int)con.transparency;
                elementHost6.toolbordercheck = (bool)con.toolbordercheck;
                elementHost6._borderwidth = (int)con._borderwidth;
                elementHost6.color1 = (Color)con.color1;
                elementHost6.color2 = (Color)con.color2;
                elementHost6._color = (Color)con._color;
                elementHost6.hatchstyle = con.hatchstyle;
                elementHost6._controlname = con._controlname;
                elementHost6._hatch = con._hatch;
                elementHost6.gradientrotate = (int)con.gradientrotate;
                Graphics graphics3 = elementHost6.CreateGraphics();
                elementHost6.Control = false;
                elementHost6._wingfontname = (string)con.Wingfontname;
                elementHost6._wingfonttext = (string)con.Wingfonttext;
                elementHost6.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost6);
                panel28.Controls.Add(elementHost6);
                elementHost6.Parent.Invalidate();
                elementHost6.BringToFront();
            }

            if (con.Name == "UserControl1")
            {
                UserControl1 elementHost7 = new UserControl1();
                elementHost7.ID = elementHost7.GetHashCode();
                elementHost7.Location = new Point(con.Location.X, con.Location.Y);
                elementHost7.TabIndex = con.TabIndex;
                elementHost7.imgpath = (string)con.imgpath;
                elementHost7.img = (Bitmap)con.img;
                elementHost7._wordtext = (string)con._wordtext;
                elementHost7.txtautochk = (bool)con.txtautochk;
                elementHost7.tfont = (Font)con.tfont;
                elementHost7.shadowcheck = (bool)con.shadowcheck;
                elementHost7.shdwcolr = (Color)con.shdwcolr;
                elementHost7.shdwangle1 = (int)con.shdwangle1;
                elementHost7.shdwangle2 = (int)con.shdwangle2;
                elementHost7.Dashstyle = con.Dashstyle;
                elementHost7.stringalign = con.stringalign;
                elementHost7.transparency = (int)con.transparency;
                elementHost7._rotateangle = (int)con._rotateangle;
                elementHost7.transparency = (int)con.transparency;
                elementHost7.toolbordercheck = (bool)con.toolbordercheck;
                elementHost7._borderwidth = (int)con._borderwidth;
                elementHost7.color1 = (Color)con.color1;
                elementHost7.color2 = (Color)con.color2;
                elementHost7._color = (Color)con._color;
                elementHost7.hatchstyle = con.hatchstyle;
                elementHost7._controlname = con._controlname;
                elementHost7._hatch = con._hatch;
                elementHost7.gradientrotate = (int)con.gradientrotate;
                Graphics graphics4 = elementHost7.CreateGraphics();
                elementHost7.Control = false;
                elementHost7._wingfontname = (string)con.Wingfontname;
                elementHost7._wingfonttext = (string)con.Wingfonttext;
                elementHost7.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost7);
                panel28.Controls.Add(elementHost7);
                elementHost7.Parent.Invalidate();
                elementHost7.BringToFront();
            }

            if (con.Name == "UserControl_traingle")
            {
                UserControl_traingle elementHost8 = new UserControl_traingle();
                elementHost8.ID = elementHost8.GetHashCode();
                elementHost8.Location = new Point(con.Location.X, con.Location.Y);
                elementHost8.TabIndex = con.TabIndex;
                elementHost8.imgpath = (string)con.imgpath;
                elementHost8.img = (Bitmap)con.img;
                elementHost8._wordtext = (string)con._wordtext;
                elementHost8.txtautochk = (bool)con.txtautochk;
                elementHost8.tfont = (Font)con.tfont;
                elementHost8.shadowcheck = (bool)con.shadowcheck;
                elementHost8.shdwcolr = (Color)con.shdwcolr;
                elementHost8.shdwangle1 = (int)con.shdwangle1;
                elementHost8.shdwangle2 = (int)con.shdwangle2;
                elementHost8.Dashstyle = con.Dashstyle;
                elementHost8.stringalign = con.stringalign;
                elementHost8.transparency = (int)con.transparency;
                elementHost8._rotateangle = (int)con._rotateangle;
                elementHost8.transparency = (int)con.transparency;
                elementHost8.toolbordercheck = (bool)con.toolbordercheck;
                elementHost8._borderwidth = (int)con._borderwidth;
                elementHost8.color1 = (Color)con.color1;
                elementHost8.color2 = (Color)con.color2;
                elementHost8._color = (Color)con._color;
                elementHost8.hatchstyle = con.hatchstyle;
                elementHost8._controlname = con._controlname;
                elementHost8._hatch = con._hatch;
                elementHost8.gradientrotate = (int)con.gradientrotate;
                Graphics graphics5 = elementHost8.CreateGraphics();
                elementHost8.Control = false;
                elementHost8._wingfontname = (string)con.Wingfontname;
                elementHost8._wingfonttext = (string)con.Wingfonttext;
                elementHost8.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost8);
                panel28.Controls.Add(elementHost8);
                elementHost8.Parent.Invalidate();
                elementHost8.BringToFront();
            }

            if (con.Name == "UserControl_star")
            {
                UserControl_star elementHost9 = new UserControl_star();
                elementHost9.ID = elementHost9.GetHashCode();
                elementHost9.Location = new Point(con.Location.X, con.Location.Y);
                elementHost9.TabIndex = con.TabIndex;
                elementHost9.imgpath = (string)con.imgpath;
                elementHost9.img = (Bitmap)con.img;
                elementHost9._wordtext = (string)con._wordtext;
                elementHost9.txtautochk = (bool)con.txtautochk;
                elementHost9.tfont = (Font)con.tfont;
                elementHost9.shadowcheck = (bool)con.shadowcheck;
                elementHost9.shdwcolr = (Color)con.shdwcolr;
                elementHost9.shdwangle1 = (int)con.shdwangle1;
                elementHost9.shdwangle2 = (int)con.shdwangle2;
                elementHost9.Dashstyle = con.Dashstyle;
                elementHost9.stringalign = con.stringalign;
                elementHost9.transparency = (int)con.transparency;
                elementHost9._rotateangle = (int)con._rotateangle;
                elementHost9.transparency = (int)con.transparency;
                elementHost9.toolbordercheck = (bool)con.toolbordercheck;
                elementHost9._borderwidth = (int)con._borderwidth;
                elementHost9.color1 = (Color)con.color1;
                elementHost9.color2 = (Color)con.color2;
                elementHost9._color = (Color)con._color;
                elementHost9.hatchstyle = con.hatchstyle;
                elementHost9._controlname = con._controlname;
                elementHost9._hatch = con._hatch;
                elementHost9.gradientrotate = (int)con.gradientrotate;
                Graphics graphics6 = elementHost9.CreateGraphics();
                elementHost9.Control = false;
                elementHost9._wingfontname = (string)con.Wingfontname;
                elementHost9._wingfonttext = (string)con.Wingfonttext;
                elementHost9.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost9);
                panel28.Controls.Add(elementHost9);
                elementHost9.Parent.Invalidate();
                elementHost9.BringToFront();
            }

            if (con.Name == "wordart")
            {
                // The constructor text is the same literal for every copy. con's own text is
                // carried over through the _wordtext assignment below.
                wordart elementHost10 = new wordart("ABCD");
                elementHost10.ID = elementHost10.GetHashCode();
                elementHost10.Location = new Point(con.Location.X, con.Location.Y);
                elementHost10.TabIndex = con.TabIndex;
                elementHost10.imgpath = (string)con.imgpath;
                elementHost10.img = (Bitmap)con.img;
                elementHost10._wordtext = (string)con._wordtext;
                elementHost10.txtautochk = (bool)con.txtautochk;
                elementHost10.tfont = (Font)con.tfont;
                elementHost10.shadowcheck = (bool)con.shadowcheck;
                elementHost10.shdwcolr = (Color)con.shdwcolr;
                elementHost10.shdwangle1 = (int)con.shdwangle1;
                elementHost10.shdwangle2 = (int)con.shdwangle2;
                elementHost10.Dashstyle = con.Dashstyle;
                elementHost10.stringalign = con.stringalign;
                elementHost10.transparency = (int)con.transparency;
                elementHost10._rotateangle = (int)con._rotateangle;
                elementHost10.transparency = (int)con.transparency;
                elementHost10.toolbordercheck = (bool)con.toolbordercheck;
                elementHost10._borderwidth = (int)con._borderwidth;
                elementHost10.color1 = (Color)con.color1;
                elementHost10.color2 = (Color)con.color2;
                elementHost10._color = (Color)con._color;
                elementHost10.hatchstyle = con.hatchstyle;
                elementHost10._controlname = con._controlname;
                elementHost10._hatch = con._hatch;
                elementHost10.gradientrotate = (int)con.gradientrotate;
                Graphics graphics7 = elementHost10.CreateGraphics();
                elementHost10.Control = false;
                elementHost10._wingfontname = (string)con.Wingfontname;
                elementHost10._wingfonttext = (string)con.Wingfonttext;
                elementHost10.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost10);
                panel28.Controls.Add(elementHost10);
                elementHost10.Parent.Invalidate();
                elementHost10.BringToFront();
            }

            if (con.Name == "Pieshape")
            {
                Pieshape elementHost11 = new Pieshape();
                elementHost11.ID = elementHost11.GetHashCode();
                elementHost11.Location = new Point(con.Location.X, con.Location.Y);
                elementHost11.TabIndex = con.TabIndex;
                elementHost11.imgpath = (string)con.imgpath;
                elementHost11.img = (Bitmap)con.img;
                elementHost11._wordtext = (string)con._wordtext;
                elementHost11.txtautochk = (bool)con.txtautochk;
                elementHost11.tfont = (Font)con.tfont;
                elementHost11.shadowcheck = (bool)con.shadowcheck;
                elementHost11.shdwcolr = (Color)con.shdwcolr;
                elementHost11.shdwangle1 = (int)con.shdwangle1;
                elementHost11.shdwangle2 = (int)con.shdwangle2;
                elementHost11.Dashstyle = con.Dashstyle;
                elementHost11.stringalign = con.stringalign;
                elementHost11.transparency = (int)con.transparency;
                elementHost11._rotateangle = (int)con._rotateangle;
                elementHost11.transparency = (int)con.transparency;
                elementHost11.toolbordercheck = (bool)con.toolbordercheck;
                elementHost11._borderwidth = (int)con._borderwidth;
                elementHost11.color1 = (Color)con.color1;
                elementHost11.color2 = (Color)con.color2;
                elementHost11._color = (Color)con._color;
                elementHost11.hatchstyle = con.hatchstyle;
                elementHost11._controlname = con._controlname;
                elementHost11._hatch = con._hatch;
                elementHost11.gradientrotate = (int)con.gradientrotate;
                Graphics graphics8 = elementHost11.CreateGraphics();
                elementHost11.Control = false;
                elementHost11._wingfontname = (string)con.Wingfontname;
                elementHost11._wingfonttext = (string)con.Wingfonttext;
                elementHost11.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost11);
                panel28.Controls.Add(elementHost11);
                elementHost11.Parent.Invalidate();
                elementHost11.BringToFront();
            }

            if (con.Name == "CustomPolygon")
            {
                // The type is qualified with Controls here, and the construction uses the imported
                // name; both refer to the CustomPolygon visible through the JalsaDex.Controls
                // import.
                Controls.CustomPolygon elementHost12 = new CustomPolygon();
                elementHost12.ID = elementHost12.GetHashCode();
                elementHost12.Location = new Point(con.Location.X, con.Location.Y);
                elementHost12.TabIndex = con.TabIndex;
                elementHost12.imgpath = (string)con.imgpath;
                elementHost12.img = (Bitmap)con.img;
                elementHost12._wordtext = (string)con._wordtext;
                elementHost12.txtautochk = (bool)con.txtautochk;
                elementHost12.tfont = (Font)con.tfont;
                elementHost12.shadowcheck = (bool)con.shadowcheck;
                elementHost12.shdwcolr = (Color)con.shdwcolr;
                elementHost12.shdwangle1 = (int)con.shdwangle1;
                elementHost12.shdwangle2 = (int)con.shdwangle2;
                elementHost12.Dashstyle = con.Dashstyle;
                elementHost12.stringalign = con.stringalign;
                elementHost12.transparency = (int)con.transparency;
                elementHost12._rotateangle = (int)con._rotateangle;
                elementHost12.transparency = (int)con.transparency;
                elementHost12.toolbordercheck = (bool)con.toolbordercheck;
                elementHost12._borderwidth = (int)con._borderwidth;
                elementHost12.color1 = (Color)con.color1;
                elementHost12.color2 = (Color)con.color2;
                elementHost12._color = (Color)con._color;
                elementHost12.hatchstyle = con.hatchstyle;
                elementHost12._controlname = con._controlname;
                elementHost12._hatch = con._hatch;
                elementHost12.gradientrotate = (int)con.gradientrotate;
                Graphics graphics9 = elementHost12.CreateGraphics();
                elementHost12.Control = false;
                elementHost12._wingfontname = (string)con.Wingfontname;
                elementHost12._wingfonttext = (string)con.Wingfonttext;
                elementHost12.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost12);
                panel28.Controls.Add(elementHost12);
                elementHost12.Parent.Invalidate();
                elementHost12.BringToFront();
            }

            if (con.Name == "RoundedRec")
            {
                RoundedRec elementHost13 = new RoundedRec();
                elementHost13.ID = elementHost13.GetHashCode();
                elementHost13.Location = new Point(con.Location.X, con.Location.Y);
                elementHost13.TabIndex = con.TabIndex;
                elementHost13.imgpath = (string)con.imgpath;
                elementHost13.img = (Bitmap)con.img;
                elementHost13._wordtext = (string)con._wordtext;
                elementHost13.txtautochk = (bool)con.txtautochk;
                elementHost13.tfont = (Font)con.tfont;
                elementHost13.shadowcheck = (bool)con.shadowcheck;
                elementHost13.shdwcolr = (Color)con.shdwcolr;
                elementHost13.shdwangle1 = (int)con.shdwangle1;
                elementHost13.shdwangle2 = (int)con.shdwangle2;
                elementHost13.Dashstyle = con.Dashstyle;
                elementHost13.stringalign = con.stringalign;
                elementHost13.transparency = (int)con.transparency;
                elementHost13._rotateangle = (int)con._rotateangle;
                elementHost13.transparency = (int)con.transparency;
                elementHost13.toolbordercheck = (bool)con.toolbordercheck;
                elementHost13._borderwidth = (int)con._borderwidth;
                elementHost13.color1 = (Color)con.color1;
                elementHost13.color2 = (Color)con.color2;
                elementHost13._color = (Color)con._color;
                elementHost13.hatchstyle = con.hatchstyle;
                elementHost13._controlname = con._controlname;
                elementHost13._hatch = con._hatch;
                elementHost13.gradientrotate = (int)con.gradientrotate;
                Graphics graphics10 = elementHost13.CreateGraphics();
                elementHost13.Control = false;
                elementHost13._wingfontname = (string)con.Wingfontname;
                elementHost13._wingfonttext = (string)con.Wingfonttext;
                elementHost13.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost13);
                panel28.Controls.Add(elementHost13);
                elementHost13.Parent.Invalidate();
                elementHost13.BringToFront();
            }

            if (con.Name == "Diamond")
            {
                Diamond elementHost14 = new Diamond();
                elementHost14.ID = elementHost14.GetHashCode();
                elementHost14.Location = new Point(con.Location.X, con.Location.Y);
                elementHost14.TabIndex = con.TabIndex;
                elementHost14.imgpath = (string)con.imgpath;
                elementHost14.img = (Bitmap)con.img;
                elementHost14._wordtext = (string)con._wordtext;
                elementHost14.txtautochk = (bool)con.txtautochk;
                elementHost14.tfont = (Font)con.tfont;
                elementHost14.shadowcheck = (bool)con.shadowcheck;
                elementHost14.shdwcolr = (Color)con.shdwcolr;
                elementHost14.shdwangle1 = (int)con.shdwangle1;
                elementHost14.shdwangle2 = (int)con.shdwangle2;
                elementHost14.Dashstyle = con.Dashstyle;
                elementHost14.stringalign = con.stringalign;
                elementHost14.transparency = (int)con.transparency;
                elementHost14._rotateangle = (int)con._rotateangle;
                elementHost14.transparency = (int)con.transparency;
                elementHost14.toolbordercheck = (bool)con.toolbordercheck;
                elementHost14._borderwidth = (int)con._borderwidth;
                elementHost14.color1 = (Color)con.color1;
                elementHost14.color2 = (Color)con.color2;
                elementHost14._color = (Color)con._color;
                elementHost14.hatchstyle = con.hatchstyle;
                elementHost14._controlname = con._controlname;
                elementHost14._hatch = con._hatch;
                elementHost14.gradientrotate = (int)con.gradientrotate;
                Graphics graphics11 = elementHost14.CreateGraphics();
                elementHost14.Control = false;
                elementHost14._wingfontname = (string)con.Wingfontname;
                elementHost14._wingfonttext = (string)con.Wingfonttext;
                elementHost14.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost14);
                panel28.Controls.Add(elementHost14);
                elementHost14.Parent.Invalidate();
                elementHost14.BringToFront();
            }

            // A line copy takes line colour, direction and start and end caps on top of the shared
            // shape set. Dropping any of these would rebuild the line with the control's defaults
            // for them.
            if (con.Name == "line")
            {
                line elementHost15 = new line();
                elementHost15.ID = elementHost15.GetHashCode();
                elementHost15.Location = new Point(con.Location.X, con.Location.Y);
                elementHost15.TabIndex = con.TabIndex;
                elementHost15.imgpath = (string)con.imgpath;
                elementHost15.img = (Bitmap)con.img;
                elementHost15._wordtext = (string)con._wordtext;
                elementHost15.txtautochk = (bool)con.txtautochk;
                elementHost15.tfont = (Font)con.tfont;
                elementHost15.shadowcheck = (bool)con.shadowcheck;
                elementHost15.shdwcolr = (Color)con.shdwcolr;
                elementHost15.shdwangle1 = (int)con.shdwangle1;
                elementHost15.shdwangle2 = (int)con.shdwangle2;
                elementHost15.Dashstyle = con.Dashstyle;
                elementHost15.stringalign = con.stringalign;
                elementHost15.transparency = (int)con.transparency;
                elementHost15._rotateangle = (int)con._rotateangle;
                elementHost15.transparency = (int)con.transparency;
                elementHost15.toolbordercheck = (bool)con.toolbordercheck;
                elementHost15._borderwidth = (int)con._borderwidth;
                elementHost15.color1 = (Color)con.color1;
                elementHost15.color2 = (Color)con.color2;
                elementHost15._color = (Color)con._color;
                elementHost15.hatchstyle = con.hatchstyle;
                elementHost15._controlname = con._controlname;
                elementHost15._hatch = con._hatch;
                elementHost15.gradientrotate = (int)con.gradientrotate;
                elementHost15.linecolor = (Color)con.linecolor;
                elementHost15._borderwidth = (int)con._borderwidth;
                elementHost15.Dashstyle = con.Dashstyle;
                elementHost15._linedir = con._linedir;
                elementHost15.startcap = con.startcap;
                elementHost15.endcap = con.endcap;
                Graphics graphics12 = elementHost15.CreateGraphics();
                elementHost15.Control = false;
                elementHost15._wingfontname = (string)con.Wingfontname;
                elementHost15._wingfonttext = (string)con.Wingfonttext;
                elementHost15.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost15);
                panel28.Controls.Add(elementHost15);
                elementHost15.Parent.Invalidate();
                elementHost15.BringToFront();
            }

            // "Signature" builds a Controls.sign from the shared shape property set and brings it
            // to front. The "sign" branch instead copies border and pencil settings and leaves the
            // copy at the back, so the two names come out differently even though both build a
            // sign control.
            if (con.Name == "Signature")
            {
                Controls.sign elementHost16 = new Controls.sign();
                elementHost16.ID = elementHost16.GetHashCode();
                elementHost16.Location = new Point(con.Location.X, con.Location.Y);
                elementHost16.TabIndex = con.TabIndex;
                elementHost16.imgpath = (string)con.imgpath;
                elementHost16.img = (Bitmap)con.img;
                elementHost16._wordtext = (string)con._wordtext;
                elementHost16.txtautochk = (bool)con.txtautochk;
                elementHost16.tfont = (Font)con.tfont;
                elementHost16.shadowcheck = (bool)con.shadowcheck;
                elementHost16.shdwcolr = (Color)con.shdwcolr;
                elementHost16.shdwangle1 = (int)con.shdwangle1;
                elementHost16.shdwangle2 = (int)con.shdwangle2;
                elementHost16.Dashstyle = con.Dashstyle;
                elementHost16.stringalign = con.stringalign;
                elementHost16.transparency = (int)con.transparency;
                elementHost16._rotateangle = (int)con._rotateangle;
                elementHost16.transparency = (int)con.transparency;
                elementHost16.toolbordercheck = (bool)con.toolbordercheck;
                elementHost16._borderwidth = (int)con._borderwidth;
                elementHost16.color1 = (Color)con.color1;
                elementHost16.color2 = (Color)con.color2;
                elementHost16._color = (Color)con._color;
                elementHost16.hatchstyle = con.hatchstyle;
                elementHost16._controlname = con._controlname;
                elementHost16._hatch = con._hatch;
                elementHost16.gradientrotate = (int)con.gradientrotate;
                Graphics graphics13 = elementHost16.CreateGraphics();
                elementHost16.Control = false;
                elementHost16._wingfontname = (string)con.Wingfontname;
                elementHost16._wingfonttext = (string)con.Wingfonttext;
                elementHost16.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(elementHost16);
                panel28.Controls.Add(elementHost16);
                elementHost16.Parent.Invalidate();
                elementHost16.BringToFront();
            }
        }
    }
}
