/*
 * Recreates design elements on panel26 from UserControl2 records, and orders such records by
 * TabIndex. adddata1 reads con.Name to pick one control type and builds a fresh instance of it. It
 * copies the matching subset of con's properties onto that instance, registers it with
 * PickBox.picbox, adds it to panel26, repaints the panel and raises the new control to the top of
 * the z-order. UserControl2 acts as a flat carrier holding the union of properties that every
 * supported element kind needs. Because each call brings its new control to the front, the order
 * in which records are passed in decides the stacking, and sortMyInputs supplies a TabIndex
 * ordering over the same type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using JalsaDex.Controls;
using BarcodeLib;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Comparison over UserControl2 by TabIndex, usable wherever a
        /// Comparison&lt;UserControl2&gt; is expected. A TabIndex of 0 is tested first so that it
        /// sorts ahead of every nonzero value, and all other pairs fall through to an ascending
        /// integer comparison. Example: records with TabIndex 3, 0, 1 sort as 0, 1, 3.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            // Both zero means equal. c1 zero with c2 nonzero means c1 goes first, so -1.
            if (c1.TabIndex == 0)
            {
                if (c2.TabIndex == 0)
                {
                    return 0;
                }
                return -1;
            }
            // At this point c1 is nonzero, so a zero c2 must come first and c1 is reported as
            // greater.
            if (c2.TabIndex == 0)
            {
                return 1;
            }
            // Both indices are nonzero here, and Windows Forms rejects negative TabIndex values,
            // so CompareTo gives a plain ascending order. For example, 2 against 5 yields a
            // negative result and 5 against 2 a positive one.
            int nameComp;
            nameComp = c1.TabIndex.CompareTo(c2.TabIndex);
            if (nameComp != 0)
            {
                return nameComp;
            }
            // Equal TabIndex values end with 0, so the relative order of ties is left to whichever
            // sort algorithm calls this comparison.
            nameComp = c1.TabIndex.CompareTo(c2.TabIndex);
            return nameComp;
        }
       
        
        
        
        /// <summary>
        /// Adds to panel26 a copy of the element described by con. Each if block tests a distinct
        /// Name string, so at most one block runs per call. A Name that matches none of them adds
        /// nothing, and a null con fails at the first Name access. Every block follows the same
        /// shape: construct, set ID, copy properties, copy Size and Location, then wire, add,
        /// invalidate and bring to front, in that order.
        /// </summary>
        public void adddata1(UserControl2 con)
        {
            // Barcode copy. It carries colors, text, fonts and shadow angles, plus the barcode
            // settings: alignment, label location, data set, source, encoding, rotation, check
            // flag, count, data and bar size.
            if (con.Name == "barcode")
            {
                barcode data1 = new barcode();
                // ID comes from the new instance's GetHashCode, not from con, so the copy gets its
                // own identifier. Hash codes are not guaranteed to be distinct across objects.
                data1.ID = data1.GetHashCode();

                data1._controlname = con._controlname;
                data1.TabIndex = con.TabIndex;
                data1.img = con.img;

                data1.BackgroundImage = con.BackgroundImage;
                data1._color1 = con._color1;
                data1._color2 = con._color2;
                data1.text = con.text;

                // Barcode settings are copied field by field. _barlblloc is fed from
                // con.barlblloc, the one place in this block where the target's underscore field
                // and the source name differ.
                data1._baralign = con._baralign;
                data1._barlblloc = con.barlblloc;
                data1.bardataset = con.bardataset;
                data1._barsource = con._barsource;
                data1._barencode = con._barencode;
                data1._barrotate = con._barrotate;
                data1.barchk = con.barchk;
                data1._barcount = con._barcount;
                data1.tfont = con.tfont;
                data1.duptxtfont = con.duptxtfont;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;

                data1._bardata = con._bardata;
                data1.barsize = con.barsize;
                // Size and Location are rebuilt from con's width, height and coordinates, so the
                // copy lands at the same spot and size on panel26 that con describes.
                data1.Size = new Size(con.Width, con.Height);
                // Only the barcode branch takes Control from con; every other branch sets it to
                // false.
                data1.Control = con.Control;
                data1.Location = new Point(con.Location.X, con.Location.Y);
                // Registration with PickBox.picbox happens before the control joins panel26, and
                // each branch keeps this order.
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);


                // Parent is null until Controls.Add runs, so this repaint of panel26 must follow
                // the add; called earlier, it would throw a NullReferenceException.
                data1.Parent.Invalidate();
                // BringToFront reorders within the parent's control collection and puts this
                // element above the earlier ones. Later calls to adddata1 stack above it in turn.
                data1.BringToFront();
            }
            // Signature-box copy covering border color and widths, pencil shape, border and shadow
            // flags, image path and images. Unlike the shape branches, it copies no fonts, fill
            // colors or hatch settings.
            if (con.Name == "sign")
            {
                sign data1 = new sign();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;
                data1.bordercolor = con.bordercolor;
                data1.Borderwidth = con.Borderwidth;
                data1.Borderwidth1 = con.Borderwidth1;
                data1.pencilshape = con.pencilshape;
                data1._bordercheck = con._bordercheck;
                data1.imgpath = con.imgpath;
                data1.shadowcheck = con.shadowcheck;
                data1.img = con.img;
                
                data1.BackgroundImage = con.BackgroundImage;
              
                data1.barchk = con.barchk;
                data1.Control = false;
                data1.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);


                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Picture copy. It takes the image and its adjustment settings (gamma, brightness,
            // contrast, hue, gray, invert, both flips, rotation) plus the picture border color,
            // width and style.
            if (con.Name == "UserControl_picbox")
            {
                UserControl_picbox data1 = new UserControl_picbox();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;
                // Every property, the image included, is set before the control is added to
                // panel26 and the panel is invalidated, so that repaint sees the complete set.
                data1.image = con.image;
                data1.imgpath = con.imgpath;
                data1.Gamma = con.Gamma;
                data1.Brightness = con.Brightness;
                data1.Contrast = con.Contrast;
                data1.Hue = con.Hue;
                data1.gray = con.gray;
                data1.invert = con.invert;
                data1.fliphorizontal = con.fliphorizontal;
                data1.flipvertical = con.flipvertical;
                data1.rotationAngle = con.rotationAngle;
                data1.Picturebordercheck = con.Picturebordercheck; ;
                data1.Bordercolor1 = con.Bordercolor1;
                data1.Borderwidth1 = con.Borderwidth1;
                data1.Borderstyle1 = con.Borderstyle1;
                data1._controlname = con._controlname;
                data1.Control = false;
                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();

            }
            // Text label copy. It covers fonts, data fields, alignment, the auto-size and shrink
            // flags and text. It also covers foreground and background colors with their styles
            // and angles, rotation, and border style, color and width.
            if (con.Name == "TextLabel")
            {
                TextLabel data1 = new TextLabel();
                data1.ID = data1.GetHashCode();
                data1._controlname = con._controlname;
                data1.TabIndex = con.TabIndex;
                data1.tfont = con.tfont;
                data1.duptxtfont = con.duptxtfont;
              
                // The label's data fields use different member names than the barcode's: barsource
                // and bardata here, versus _barsource and _bardata in the barcode branch.
                data1.barsource = con.barsource;
                data1.bardataset = con.bardataset;
                data1.stringalign = con.stringalign;
                data1.txtautochk = con.txtautochk;
                data1.identification = con.identification;
                data1.bardata = con.bardata;
                data1.txtshrink = con.txtshrink;
                data1.text = con.text;
                data1.fcolor1 = con.fcolor1;
                data1.fcolor2 = con.fcolor2;
                data1.bcolor1 = con.bcolor1;
                data1.bcolor2 = con.bcolor2;
                data1._forclrstyle = con._forclrstyle;
                // The label's RotationAngle1 is fed from con.rotationAngle, so the two sides use
                // different property names for this value.
                data1.RotationAngle1 = con.rotationAngle;
                data1._bordercheck = con._bordercheck;
                data1.backangle = con.backangle;
                data1.forangle = con.forangle;
                data1._backclrstyle = con._backclrstyle;
                data1.borderstyle = con.borderstyle;
                data1.Bordercolor1 = con.Bordercolor1;
                data1.borderwidth = con.borderwidth;
                data1.borderwidth = con.borderwidth;
                data1._bordercheck = data1._bordercheck;
                Graphics g1;
                // A Graphics bound to the new label is used here to measure its text in the copied
                // font.
                g1 = data1.CreateGraphics();
                // MeasureString returns a SizeF, and ToSize truncates each side; for example, 57.8
                // by 14.3 becomes 57 by 14 pixels.
                Size data5 = g1.MeasureString(data1.Text1, data1.tfont).ToSize();
                int w = data5.Width;
                // Height comes from a second MeasureString call with the same text and font, so it
                // matches data5.Height.
                int h = g1.MeasureString(data1.Text1, data1.tfont).ToSize().Height;
                
                // The size applied to the label is con's stored width and height.
                data1.Size = new Size(con.Width, con.Height);
                data1.Control = false;
                data1.Location = new Point(con.Location.X, con.Location.Y);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();

                data1.BringToFront();
            }
            // Wingdings glyph copy. Its property list is the shared shape list used by the
            // branches below, plus dupshdw1 and dupshdw2.
            if (con.Name == "Wingdingsfont")
            {
                // The constructor receives the glyph text and font name from con; the same two
                // values are stored again through _wingfontname and _wingfonttext further down.
                Wingdingsfont data1 = new Wingdingsfont(con.Wingfonttext, con.Wingfontname);
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;
                data1.imgpath = con.imgpath;
                data1.img = con.img;
                // Text and font come first. Then come shadow (color, two angles, the dupshdw
                // pair), dash style, alignment, transparency and rotation. Border and fill follow:
                // two colors, _color, hatch style, _hatch and gradient rotation.
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.dupshdw1 = con.dupshdw1;
                data1.dupshdw2 = con.dupshdw2;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                // These two fields receive con.Wingfontname and con.Wingfonttext after Control is
                // set to false, repeating what the constructor already received.
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                // Taken before Size is copied from con, so w reflects the freshly constructed
                // control's dimensions rather than con's; a new control of 150 by 100 would give
                // 100.
                int w = Math.Min(data1.Width, data1.Height);
                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Rectangle copy using the shared shape property list: image, text, font, shadow, dash
            // style, alignment, transparency, rotation, border, fill colors, hatch, gradient
            // rotation, and the wing font name and text.
            if (con.Name == "UserControlrec")
            {

                // Constructed with no arguments; all of its state comes from the assignments that
                // follow.
                UserControlrec data1 = new UserControlrec();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;
                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);
                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // UserControl1 copy, using the same shared shape property list as the rectangle.
            if (con.Name == "UserControl1")
            {

                UserControl1 data1 = new UserControl1();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;
                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Triangle copy, using the same shared shape property list.
            if (con.Name == "UserControl_traingle")
            {
                UserControl_traingle data1 = new UserControl_traingle();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;
                g1 = data1.CreateGraphics();
                 
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Star copy, using the same shared shape property list.
            if (con.Name == "UserControl_star")
            {
                UserControl_star data1 = new UserControl_star();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Word-art copy, using the same shared shape property list.
            if (con.Name == "wordart")
            {
                // Constructed with a fixed string argument; con._wordtext is assigned a few lines
                // later.
                wordart data1 = new wordart("ABCD");
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            } 
            // Pie shape copy, using the same shared shape property list.
            if (con.Name == "Pieshape")
            {
                Pieshape data1 = new Pieshape();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Custom polygon copy, using the same shared shape property list.
            if (con.Name == "CustomPolygon")
            {
                CustomPolygon data1 = new CustomPolygon();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Rounded rectangle copy, using the same shared shape property list.
            if (con.Name == "RoundedRec")
            {
                RoundedRec data1 = new RoundedRec();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Diamond copy, using the same shared shape property list.
            if (con.Name == "Diamond")
            {
                Diamond data1 = new Diamond();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Line copy: the shared shape property list, followed by the line-specific color,
            // direction and start and end caps.
            if (con.Name == "line")
            {
                line data1 = new line();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                // After the shared list, line color, width, dash style, direction and both caps
                // are set. Width and dash style are assigned again with the same con values.
                data1.linecolor = con.linecolor;
                data1._borderwidth = con._borderwidth;
                data1.Dashstyle = con.Dashstyle;
                data1._linedir = con._linedir;
                data1.startcap = con.startcap;
                data1.endcap = con.endcap;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                data1.BringToFront();
            }
            // Name "Signature" builds a sign control, as the "sign" branch does, but copies the
            // shared shape property list instead of that branch's border, pencil and image fields.
            if (con.Name == "Signature")
            {
                sign data1 = new sign();
                data1.ID = data1.GetHashCode();
                data1.Location = new Point(con.Location.X, con.Location.Y);
                data1.TabIndex = con.TabIndex;

                data1.imgpath = con.imgpath;
                data1.img = con.img;
                data1._wordtext = con._wordtext;
                data1.txtautochk = con.txtautochk;
                data1.tfont = con.tfont;
                data1.shadowcheck = con.shadowcheck;
                data1.shdwcolr = con.shdwcolr;
                data1.shdwangle1 = con.shdwangle1;
                data1.shdwangle2 = con.shdwangle2;
                data1.Dashstyle = con.Dashstyle;
                data1.stringalign = con.stringalign;
                data1.transparency = con.transparency;
                data1._rotateangle = con._rotateangle;
                data1.transparency = con.transparency;
                data1.toolbordercheck = con.toolbordercheck;
                data1._borderwidth = con._borderwidth;
                data1.color1 = con.color1;
                data1.color2 = con.color2;
                data1._color = con._color;
                data1.hatchstyle = con.hatchstyle;
                data1._controlname = con._controlname;
                data1._hatch = con._hatch;

                data1.gradientrotate = con.gradientrotate;
                Graphics g1;

                g1 = data1.CreateGraphics();
                data1.Control = false;
                data1._wingfontname = con.Wingfontname;
                data1._wingfonttext = con.Wingfonttext;
                int w = Math.Min(data1.Width, data1.Height);

                data1.Size = new Size(con.Width, con.Height);
                PickBox.picbox.WireControl(data1);
                panel26.Controls.Add(data1);
                data1.Parent.Invalidate();
                // End of the last branch. With no else chain, control then leaves the method with
                // at most one element added to panel26.
                data1.BringToFront();
            }
        }
    }
}
