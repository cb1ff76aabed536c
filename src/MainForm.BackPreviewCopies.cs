/*
 * Rebuilds designer controls from UserControl2 descriptors, refills emptied numeric boxes when
 * they lose focus, opens a data-set dialog, and resets state before calling changeback. adddata4
 * reads the descriptor's Name string to choose a concrete control type. It copies the stored
 * appearance and data fields onto a fresh instance, then sends that instance through a fixed tail:
 * PickBox.picbox.WireControl, add to panel29, invalidate the parent, bring to front. Each Leave
 * handler writes a NumericUpDown's current Value back into its text when the user has left the box
 * blank. Show_Dataset and UpDate_RHS run inside try blocks whose catch discards any exception, so
 * callers get no sign of failure.
 */
using BarcodeLib;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalsaDex.Controls;
using System.Xml.Linq;
using System.Windows.Forms.VisualStyles;


namespace JalsaDex
{
	public partial class MainForm : Form
	{
		#region paste sd card datas

		/// <summary>
		/// Dispatches on con.Name. All the tested literals differ, so at most one block runs per
		/// call, and a Name that matches none of them adds nothing to panel29. The comparison uses
		/// string ==, which is ordinal and case-sensitive: "sign" and "Signature" reach different
		/// blocks. Each block builds its type, copies fields from con, sets Size and Location from
		/// con, and then runs the shared tail. Every constructor takes no arguments except
		/// Wingdingsfont, which takes con's Wingfonttext and Wingfontname, and wordart, which takes
		/// a fixed string.
		/// </summary>
		public void adddata4(Controls.UserControl2 con)
		{
			// In the barcode block, _barlblloc is read from con's barlblloc rather than from an
			// underscore field. Every other barcode field maps from a member with the same name on
			// con.
			if (con.Name == "barcode")
			{
				barcode barcode = new barcode();

				// ID comes from the new instance's own GetHashCode, not from con, so the pasted
				// control gets an ID of its own. Every block below repeats this pattern.
				barcode.ID = barcode.GetHashCode();
				barcode._controlname = con._controlname;
				barcode.img = con.img;
				barcode.BackgroundImage = con.BackgroundImage;
				barcode.TabIndex = con.TabIndex;
				barcode._color1 = con._color1;
				barcode._color2 = con._color2;
				barcode.text = con.text;
				barcode._baralign = con._baralign;
				barcode._barlblloc = con.barlblloc;
				barcode.bardataset = con.bardataset;
				barcode._barsource = con._barsource;
				barcode._barencode = con._barencode;
				barcode._barrotate = con._barrotate;
				barcode.barsize = con.barsize;
				barcode.barchk = con.barchk;
				barcode._barcount = con._barcount;
				barcode.tfont = con.tfont;
				barcode.duptxtfont = con.duptxtfont;
				barcode.shdwangle1 = con.shdwangle1;
				barcode.shdwangle2 = con.shdwangle2;
				barcode._bardata = con._bardata;

				// Width and Height come straight from con, so the copy keeps the source's box.
				// Each later block does the same just before wiring.
				barcode.Size = new System.Drawing.Size(con.Width, con.Height);

				// Control is set to false in every block, and always before WireControl is called.
				barcode.Control = false;
				// The copy is placed at con's X and Y unchanged, with no offset, so a pasted item
				// sits exactly over the spot the source describes.
				barcode.Location = new Point(con.Location.X, con.Location.Y);
				// WireControl receives the control after its Size, Location and fields are set,
				// and before the control has a parent.
				PickBox.picbox.WireControl(barcode);
				// Adding to panel29 is what sets the control's Parent, and the next line depends
				// on it.
				panel29.Controls.Add(barcode);
				// Parent is panel29 only because of the Add just above. If this call were moved
				// before the Add, Parent would still be null and the call would throw.
				// Invalidating the whole panel repaints the area around the new control as well as
				// the control itself.
				barcode.Parent.Invalidate();
				// BringToFront moves the new control to the top of panel29's z-order, so it draws
				// over any control already covering the same area.
				barcode.BringToFront();
			}

			// The "sign" block copies border colour and widths, pencilshape, _bordercheck, the
			// image and the shadow flag. A descriptor named "Signature" further down also builds a
			// sign, but copies the shape field set instead.
			if (con.Name == "sign")
			{
				sign uc = new sign();
				uc.ID = uc.GetHashCode();
				uc.Location = new Point(con.Location.X, con.Location.Y);
				uc.TabIndex = con.TabIndex;
				uc.bordercolor = con.bordercolor;
				uc.Borderwidth = con.Borderwidth;
				uc.Borderwidth1 = con.Borderwidth1;
				uc.pencilshape = con.pencilshape;
				uc._bordercheck = con._bordercheck;
				uc.imgpath = con.imgpath;
				uc.shadowcheck = con.shadowcheck;
				uc.img = con.img;
				uc.BackgroundImage = con.BackgroundImage;
				uc.barchk = con.barchk;
				uc.Control = false;
				uc.Size = new Size(con.Width, con.Height);
				PickBox.picbox.WireControl(uc);
				panel29.Controls.Add(uc);
				uc.Parent.Invalidate();
				uc.BringToFront();
			}

			// UserControl_picbox copies the image and its path, the adjustment values (Gamma,
			// Brightness, Contrast, Hue, gray, invert, both flips, rotationAngle) and the picture
			// border settings.
			if (con.Name == "UserControl_picbox")
			{
				UserControl_picbox ucp = new UserControl_picbox();

				ucp.ID = ucp.GetHashCode();
				ucp.Location = new Point(con.Location.X, con.Location.Y);
				ucp.TabIndex = con.TabIndex;
				ucp.image = con.image;
				ucp.imgpath = con.imgpath;
				ucp.Gamma = con.Gamma;
				ucp.Brightness = con.Brightness;
				ucp.Contrast = con.Contrast;
				ucp.Hue = con.Hue;
				ucp.gray = con.gray;
				ucp.invert = con.invert;
				ucp.fliphorizontal = con.fliphorizontal;
				ucp.flipvertical = con.flipvertical;
				ucp.rotationAngle = con.rotationAngle;
				ucp.Picturebordercheck = con.Picturebordercheck;
				ucp.Bordercolor1 = con.Bordercolor1;
				ucp.Borderwidth1 = con.Borderwidth1;
				ucp.Borderstyle1 = con.Borderstyle1;
				ucp._controlname = con._controlname;


				ucp.Control = false;
				ucp.Size = new Size(con.Width, con.Height);
				PickBox.picbox.WireControl(ucp);
				panel29.Controls.Add(ucp);
				ucp.Parent.Invalidate();
				ucp.BringToFront();
			}
			// For TextLabel, the rotation comes from con.rotationAngle into RotationAngle1. The
			// colour, border and text fields map from same-named members on con.
			if (con.Name == "TextLabel")
			{
				TextLabel Textlabel = new TextLabel();

				Textlabel.ID = Textlabel.GetHashCode();
				Textlabel._controlname = con._controlname;

				Textlabel.tfont = con.tfont;
				Textlabel.TabIndex = con.TabIndex;
				Textlabel.duptxtfont = con.duptxtfont;
				Textlabel.barsource = con.barsource;
				Textlabel.bardataset = con.bardataset;
				Textlabel.stringalign = con.stringalign;

				Textlabel.txtautochk = con.txtautochk;
				Textlabel.identification = con.identification;
				Textlabel.bardata = con.bardata;
				Textlabel.txtshrink = con.txtshrink;
				Textlabel.text = con.text;
				Textlabel.fcolor1 = con.fcolor1;
				Textlabel.fcolor2 = con.fcolor2;
				Textlabel.bcolor1 = con.bcolor1;
				Textlabel.bcolor2 = con.bcolor2;

				Textlabel._forclrstyle = con._forclrstyle;
				Textlabel.RotationAngle1 = con.rotationAngle;
				Textlabel._bordercheck = con._bordercheck;
				Textlabel.backangle = con.backangle;
				Textlabel.forangle = con.forangle;
				Textlabel._backclrstyle = con._backclrstyle;

				Textlabel.borderstyle = con.borderstyle;
				Textlabel.Bordercolor1 = con.Bordercolor1;
				Textlabel.borderwidth = con.borderwidth;
				Textlabel.borderwidth = con.borderwidth;
				Textlabel._bordercheck = Textlabel._bordercheck;
				Graphics g = Textlabel.CreateGraphics();
				SizeF s = g.MeasureString(Textlabel.Text1, Textlabel.tfont);
				int idth1 = (int)s.Width;
				int idt = (int)(g.MeasureString(Textlabel.Text1, Textlabel.tfont)).Height;

				// The label's Size is taken from con's Width and Height.
				Textlabel.Size = new Size(con.Width, con.Height);
				string wingfontname = Textlabel._wingfonttext;
				string _wingfontname = Textlabel._wingfontname;
				Textlabel.Control = false;
				Textlabel.Location = new Point(con.Location.X, con.Location.Y);
				PickBox.picbox.WireControl(Textlabel);
				panel29.Controls.Add(Textlabel);
				Textlabel.Parent.Invalidate();
				Textlabel.BringToFront();

			}


			// Wingdingsfont receives its glyph text and font name twice. The constructor takes
			// them from con's Wingfonttext and Wingfontname, and the same two values are later
			// stored in _wingfonttext and _wingfontname.
			if (con.Name == "Wingdingsfont")
			{
				Wingdingsfont Wingdingsfont = new Wingdingsfont(con.Wingfonttext, con.Wingfontname);
				Wingdingsfont.ID = Wingdingsfont.GetHashCode();
				Wingdingsfont.Location = new Point(con.Location.X, con.Location.Y);
				Wingdingsfont.TabIndex = con.TabIndex;

				Wingdingsfont.imgpath = con.imgpath;
				Wingdingsfont.img = con.img;
				Wingdingsfont._wordtext = con._wordtext;
				Wingdingsfont.txtautochk = con.txtautochk;

				Wingdingsfont.tfont = con.tfont;
				Wingdingsfont.shadowcheck = con.shadowcheck;
				Wingdingsfont.shdwcolr = con.shdwcolr;
				Wingdingsfont.shdwangle1 = con.shdwangle1;
				Wingdingsfont.shdwangle2 = con.shdwangle2;
				// dupshdw1 and dupshdw2 are copied in this block and in no other block of
				// adddata4.
				Wingdingsfont.dupshdw1 = con.dupshdw1;
				Wingdingsfont.dupshdw2 = con.dupshdw2;

				Wingdingsfont.Dashstyle = con.Dashstyle;
				Wingdingsfont.stringalign = con.stringalign;
				Wingdingsfont.transparency = con.transparency;
				Wingdingsfont._rotateangle = con._rotateangle;
				Wingdingsfont.transparency = con.transparency;

				Wingdingsfont.toolbordercheck = con.toolbordercheck;
				Wingdingsfont._borderwidth = con._borderwidth;

				Wingdingsfont.color1 = con.color1;
				Wingdingsfont.color2 = con.color2;
				Wingdingsfont._color = con._color;
				Wingdingsfont.hatchstyle = con.hatchstyle;
				Wingdingsfont._controlname = con._controlname;

				Wingdingsfont._hatch = con._hatch;
				Wingdingsfont.gradientrotate = con.gradientrotate;
				// Calling CreateGraphics makes WinForms create the control's window handle if it
				// does not exist yet. This happens before the Size change and before wiring.
				Wingdingsfont.CreateGraphics();
				Wingdingsfont.Control = false;
				// The descriptor's members are Wingfontname and Wingfonttext, without the leading
				// underscore used on the new control.
				Wingdingsfont._wingfontname = con.Wingfontname;
				Wingdingsfont._wingfonttext = con.Wingfonttext;

				int min = Math.Min(Wingdingsfont.Width, Wingdingsfont.Height);
				Wingdingsfont.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(Wingdingsfont);
				panel29.Controls.Add(Wingdingsfont);
				Wingdingsfont.Parent.Invalidate();
				Wingdingsfont.BringToFront();
			}

			// The UserControlrec, UserControl1, UserControl_traingle, UserControl_star, wordart,
			// Pieshape, CustomPolygon, RoundedRec and Diamond blocks copy the same fields as
			// Wingdingsfont, apart from dupshdw1 and dupshdw2. Those fields are the image, word
			// text, font, shadow, dash, alignment, transparency, rotation, border, colours, hatch,
			// gradient, glyph name and glyph text. Apart from wordart's constructor argument,
			// these blocks differ only in the type they create. A change to one shared field has
			// to be made in each block.
			if (con.Name == "UserControlrec")
			{
				UserControlrec UserControlrec = new UserControlrec();
				UserControlrec.ID = UserControlrec.GetHashCode();
				UserControlrec.Location = new Point(con.Location.X, con.Location.Y);
				UserControlrec.TabIndex = con.TabIndex;

				UserControlrec.imgpath = con.imgpath;
				UserControlrec.img = con.img;
				UserControlrec._wordtext = con._wordtext;
				UserControlrec.txtautochk = con.txtautochk;

				UserControlrec.tfont = con.tfont;
				UserControlrec.shadowcheck = con.shadowcheck;
				UserControlrec.shdwcolr = con.shdwcolr;
				UserControlrec.shdwangle1 = con.shdwangle1;
				UserControlrec.shdwangle2 = con.shdwangle2;

				UserControlrec.Dashstyle = con.Dashstyle;
				UserControlrec.stringalign = con.stringalign;
				UserControlrec.transparency = con.transparency;
				UserControlrec._rotateangle = con._rotateangle;
				UserControlrec.transparency = con.transparency;

				UserControlrec.toolbordercheck = con.toolbordercheck;
				UserControlrec._borderwidth = con._borderwidth;

				UserControlrec.color1 = con.color1;
				UserControlrec.color2 = con.color2;
				UserControlrec._color = con._color;
				UserControlrec.hatchstyle = con.hatchstyle;
				UserControlrec._controlname = con._controlname;

				UserControlrec._hatch = con._hatch;
				UserControlrec.gradientrotate = con.gradientrotate;
				UserControlrec.CreateGraphics();
				UserControlrec.Control = false;
				UserControlrec._wingfontname = con.Wingfontname;
				UserControlrec._wingfonttext = con.Wingfonttext;

				int min = Math.Min(UserControlrec.Width, UserControlrec.Height);
				UserControlrec.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(UserControlrec);
				panel29.Controls.Add(UserControlrec);
				UserControlrec.Parent.Invalidate();
				UserControlrec.BringToFront();
			}

			// To reach this block, con.Name must be exactly "UserControl1", including case.
			if (con.Name == "UserControl1")
			{
				UserControl1 UserControl1 = new UserControl1();
				UserControl1.ID = UserControl1.GetHashCode();
				UserControl1.Location = new Point(con.Location.X, con.Location.Y);
				UserControl1.TabIndex = con.TabIndex;

				UserControl1.imgpath = con.imgpath;
				UserControl1.img = con.img;
				UserControl1._wordtext = con._wordtext;
				UserControl1.txtautochk = con.txtautochk;

				UserControl1.tfont = con.tfont;
				UserControl1.shadowcheck = con.shadowcheck;
				UserControl1.shdwcolr = con.shdwcolr;
				UserControl1.shdwangle1 = con.shdwangle1;
				UserControl1.shdwangle2 = con.shdwangle2;

				UserControl1.Dashstyle = con.Dashstyle;
				UserControl1.stringalign = con.stringalign;
				UserControl1.transparency = con.transparency;
				UserControl1._rotateangle = con._rotateangle;
				UserControl1.transparency = con.transparency;

				UserControl1.toolbordercheck = con.toolbordercheck;
				UserControl1._borderwidth = con._borderwidth;

				UserControl1.color1 = con.color1;
				UserControl1.color2 = con.color2;
				UserControl1._color = con._color;
				UserControl1.hatchstyle = con.hatchstyle;
				UserControl1._controlname = con._controlname;

				UserControl1._hatch = con._hatch;
				UserControl1.gradientrotate = con.gradientrotate;
				UserControl1.CreateGraphics();
				UserControl1.Control = false;
				UserControl1._wingfontname = con.Wingfontname;
				UserControl1._wingfonttext = con.Wingfonttext;

				int min = Math.Min(UserControl1.Width, UserControl1.Height);
				UserControl1.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(UserControl1);
				panel29.Controls.Add(UserControl1);
				UserControl1.Parent.Invalidate();
				UserControl1.BringToFront();
			}

			// The literal is matched exactly as spelled, so a descriptor must carry
			// "UserControl_traingle" to reach this block.
			if (con.Name == "UserControl_traingle")
			{
				UserControl_traingle UserControl_traingle = new UserControl_traingle();
				UserControl_traingle.ID = UserControl_traingle.GetHashCode();
				UserControl_traingle.Location = new Point(con.Location.X, con.Location.Y);
				UserControl_traingle.TabIndex = con.TabIndex;

				UserControl_traingle.imgpath = con.imgpath;
				UserControl_traingle.img = con.img;
				UserControl_traingle._wordtext = con._wordtext;
				UserControl_traingle.txtautochk = con.txtautochk;

				UserControl_traingle.tfont = con.tfont;
				UserControl_traingle.shadowcheck = con.shadowcheck;
				UserControl_traingle.shdwcolr = con.shdwcolr;
				UserControl_traingle.shdwangle1 = con.shdwangle1;
				UserControl_traingle.shdwangle2 = con.shdwangle2;

				UserControl_traingle.Dashstyle = con.Dashstyle;
				UserControl_traingle.stringalign = con.stringalign;
				UserControl_traingle.transparency = con.transparency;
				UserControl_traingle._rotateangle = con._rotateangle;
				UserControl_traingle.transparency = con.transparency;

				UserControl_traingle.toolbordercheck = con.toolbordercheck;
				UserControl_traingle._borderwidth = con._borderwidth;

				UserControl_traingle.color1 = con.color1;
				UserControl_traingle.color2 = con.color2;
				UserControl_traingle._color = con._color;
				UserControl_traingle.hatchstyle = con.hatchstyle;
				UserControl_traingle._controlname = con._controlname;

				UserControl_traingle._hatch = con._hatch;
				UserControl_traingle.gradientrotate = con.gradientrotate;
				UserControl_traingle.CreateGraphics();
				UserControl_traingle.Control = false;
				UserControl_traingle._wingfontname = con.Wingfontname;
				UserControl_traingle._wingfonttext = con.Wingfonttext;

				int min = Math.Min(UserControl_traingle.Width, UserControl_traingle.Height);
				UserControl_traingle.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(UserControl_traingle);
				panel29.Controls.Add(UserControl_traingle);
				UserControl_traingle.Parent.Invalidate();
				UserControl_traingle.BringToFront();
			}

			// UserControl_star follows the shared shape sequence: copy fields, call
			// CreateGraphics, set Control, store the glyph fields, size, wire, add, invalidate,
			// bring to front.
			if (con.Name == "UserControl_star")
			{
				UserControl_star UserControl_star = new UserControl_star();
				UserControl_star.ID = UserControl_star.GetHashCode();
				UserControl_star.Location = new Point(con.Location.X, con.Location.Y);
				UserControl_star.TabIndex = con.TabIndex;

				UserControl_star.imgpath = con.imgpath;
				UserControl_star.img = con.img;
				UserControl_star._wordtext = con._wordtext;
				UserControl_star.txtautochk = con.txtautochk;

				UserControl_star.tfont = con.tfont;
				UserControl_star.shadowcheck = con.shadowcheck;
				UserControl_star.shdwcolr = con.shdwcolr;
				UserControl_star.shdwangle1 = con.shdwangle1;
				UserControl_star.shdwangle2 = con.shdwangle2;

				UserControl_star.Dashstyle = con.Dashstyle;
				UserControl_star.stringalign = con.stringalign;
				UserControl_star.transparency = con.transparency;
				UserControl_star._rotateangle = con._rotateangle;
				UserControl_star.transparency = con.transparency;

				UserControl_star.toolbordercheck = con.toolbordercheck;
				UserControl_star._borderwidth = con._borderwidth;

				UserControl_star.color1 = con.color1;
				UserControl_star.color2 = con.color2;
				UserControl_star._color = con._color;
				UserControl_star.hatchstyle = con.hatchstyle;
				UserControl_star._controlname = con._controlname;

				UserControl_star._hatch = con._hatch;
				UserControl_star.gradientrotate = con.gradientrotate;
				UserControl_star.CreateGraphics();
				UserControl_star.Control = false;
				UserControl_star._wingfontname = con.Wingfontname;
				UserControl_star._wingfonttext = con.Wingfonttext;

				int min = Math.Min(UserControl_star.Width, UserControl_star.Height);
				UserControl_star.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(UserControl_star);
				panel29.Controls.Add(UserControl_star);
				UserControl_star.Parent.Invalidate();
				UserControl_star.BringToFront();
			}

			if (con.Name == "wordart")
			{
				// The constructor receives the fixed string "ABCD", and _wordtext is then set from
				// con a few lines below. After that, the stored word text matches the source.
				wordart wordart = new wordart("ABCD");
				wordart.ID = wordart.GetHashCode();
				wordart.Location = new Point(con.Location.X, con.Location.Y);
				wordart.TabIndex = con.TabIndex;

				wordart.imgpath = con.imgpath;
				wordart.img = con.img;
				wordart._wordtext = con._wordtext;
				wordart.txtautochk = con.txtautochk;

				wordart.tfont = con.tfont;
				wordart.shadowcheck = con.shadowcheck;
				wordart.shdwcolr = con.shdwcolr;
				wordart.shdwangle1 = con.shdwangle1;
				wordart.shdwangle2 = con.shdwangle2;

				wordart.Dashstyle = con.Dashstyle;
				wordart.stringalign = con.stringalign;
				wordart.transparency = con.transparency;
				wordart._rotateangle = con._rotateangle;
				wordart.transparency = con.transparency;

				wordart.toolbordercheck = con.toolbordercheck;
				wordart._borderwidth = con._borderwidth;

				wordart.color1 = con.color1;
				wordart.color2 = con.color2;
				wordart._color = con._color;
				wordart.hatchstyle = con.hatchstyle;
				wordart._controlname = con._controlname;

				wordart._hatch = con._hatch;
				wordart.gradientrotate = con.gradientrotate;
				wordart.CreateGraphics();
				wordart.Control = false;
				wordart._wingfontname = con.Wingfontname;
				wordart._wingfonttext = con.Wingfonttext;

				int min = Math.Min(wordart.Width, wordart.Height);
				wordart.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(wordart);
				panel29.Controls.Add(wordart);
				wordart.Parent.Invalidate();
				wordart.BringToFront();
			}

			// Pieshape is built with the same shape field set and the same tail as the blocks
			// above.
			if (con.Name == "Pieshape")
			{
				Pieshape Pieshape = new Pieshape();
				Pieshape.ID = Pieshape.GetHashCode();
				Pieshape.Location = new Point(con.Location.X, con.Location.Y);
				Pieshape.TabIndex = con.TabIndex;

				Pieshape.imgpath = con.imgpath;
				Pieshape.img = con.img;
				Pieshape._wordtext = con._wordtext;
				Pieshape.txtautochk = con.txtautochk;

				Pieshape.tfont = con.tfont;
				Pieshape.shadowcheck = con.shadowcheck;
				Pieshape.shdwcolr = con.shdwcolr;
				Pieshape.shdwangle1 = con.shdwangle1;
				Pieshape.shdwangle2 = con.shdwangle2;

				Pieshape.Dashstyle = con.Dashstyle;
				Pieshape.stringalign = con.stringalign;
				Pieshape.transparency = con.transparency;
				Pieshape._rotateangle = con._rotateangle;
				Pieshape.transparency = con.transparency;

				Pieshape.toolbordercheck = con.toolbordercheck;
				Pieshape._borderwidth = con._borderwidth;

				Pieshape.color1 = con.color1;
				Pieshape.color2 = con.color2;
				Pieshape._color = con._color;
				Pieshape.hatchstyle = con.hatchstyle;
				Pieshape._controlname = con._controlname;

				Pieshape._hatch = con._hatch;
				Pieshape.gradientrotate = con.gradientrotate;
				Pieshape.CreateGraphics();
				Pieshape.Control = false;
				Pieshape._wingfontname = con.Wingfontname;
				Pieshape._wingfonttext = con.Wingfonttext;

				int min = Math.Min(Pieshape.Width, Pieshape.Height);
				Pieshape.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(Pieshape);
				panel29.Controls.Add(Pieshape);
				Pieshape.Parent.Invalidate();
				Pieshape.BringToFront();
			}

			// CustomPolygon copies the shape field set. No polygon-specific member of con is read
			// in this block.
			if (con.Name == "CustomPolygon")
			{
				CustomPolygon CustomPolygon = new CustomPolygon();
				CustomPolygon.ID = CustomPolygon.GetHashCode();
				CustomPolygon.Location = new Point(con.Location.X, con.Location.Y);
				CustomPolygon.TabIndex = con.TabIndex;

				CustomPolygon.imgpath = con.imgpath;
				CustomPolygon.img = con.img;
				CustomPolygon._wordtext = con._wordtext;
				CustomPolygon.txtautochk = con.txtautochk;

				CustomPolygon.tfont = con.tfont;
				CustomPolygon.shadowcheck = con.shadowcheck;
				CustomPolygon.shdwcolr = con.shdwcolr;
				CustomPolygon.shdwangle1 = con.shdwangle1;
				CustomPolygon.shdwangle2 = con.shdwangle2;

				CustomPolygon.Dashstyle = con.Dashstyle;
				CustomPolygon.stringalign = con.stringalign;
				CustomPolygon.transparency = con.transparency;
				CustomPolygon._rotateangle = con._rotateangle;
				CustomPolygon.transparency = con.transparency;

				CustomPolygon.toolbordercheck = con.toolbordercheck;
				CustomPolygon._borderwidth = con._borderwidth;

				CustomPolygon.color1 = con.color1;
				CustomPolygon.color2 = con.color2;
				CustomPolygon._color = con._color;
				CustomPolygon.hatchstyle = con.hatchstyle;
				CustomPolygon._controlname = con._controlname;

				CustomPolygon._hatch = con._hatch;
				CustomPolygon.gradientrotate = con.gradientrotate;
				CustomPolygon.CreateGraphics();
				CustomPolygon.Control = false;
				CustomPolygon._wingfontname = con.Wingfontname;
				CustomPolygon._wingfonttext = con.Wingfonttext;

				int min = Math.Min(CustomPolygon.Width, CustomPolygon.Height);
				CustomPolygon.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(CustomPolygon);
				panel29.Controls.Add(CustomPolygon);
				CustomPolygon.Parent.Invalidate();
				CustomPolygon.BringToFront();
			}

			// RoundedRec copies the shape field set. No corner-specific member of con is read
			// here.
			if (con.Name == "RoundedRec")
			{
				RoundedRec RoundedRec = new RoundedRec();
				RoundedRec.ID = RoundedRec.GetHashCode();
				RoundedRec.Location = new Point(con.Location.X, con.Location.Y);
				RoundedRec.TabIndex = con.TabIndex;

				RoundedRec.imgpath = con.imgpath;
				RoundedRec.img = con.img;
				RoundedRec._wordtext = con._wordtext;
				RoundedRec.txtautochk = con.txtautochk;

				RoundedRec.tfont = con.tfont;
				RoundedRec.shadowcheck = con.shadowcheck;
				RoundedRec.shdwcolr = con.shdwcolr;
				RoundedRec.shdwangle1 = con.shdwangle1;
				RoundedRec.shdwangle2 = con.shdwangle2;

				RoundedRec.Dashstyle = con.Dashstyle;
				RoundedRec.stringalign = con.stringalign;
				RoundedRec.transparency = con.transparency;
				RoundedRec._rotateangle = con._rotateangle;
				RoundedRec.transparency = con.transparency;

				RoundedRec.toolbordercheck = con.toolbordercheck;
				RoundedRec._borderwidth = con._borderwidth;

				RoundedRec.color1 = con.color1;
				RoundedRec.color2 = con.color2;
				RoundedRec._color = con._color;
				RoundedRec.hatchstyle = con.hatchstyle;
				RoundedRec._controlname = con._controlname;

				RoundedRec._hatch = con._hatch;
				RoundedRec.gradientrotate = con.gradientrotate;
				RoundedRec.CreateGraphics();
				RoundedRec.Control = false;
				RoundedRec._wingfontname = con.Wingfontname;
				RoundedRec._wingfonttext = con.Wingfonttext;

				int min = Math.Min(RoundedRec.Width, RoundedRec.Height);
				RoundedRec.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(RoundedRec);
				panel29.Controls.Add(RoundedRec);
				RoundedRec.Parent.Invalidate();
				RoundedRec.BringToFront();
			}

			// Diamond copies the shape field set unchanged from the shared pattern.
			if (con.Name == "Diamond")
			{
				Diamond Diamond = new Diamond();
				Diamond.ID = Diamond.GetHashCode();
				Diamond.Location = new Point(con.Location.X, con.Location.Y);
				Diamond.TabIndex = con.TabIndex;

				Diamond.imgpath = con.imgpath;
				Diamond.img = con.img;
				Diamond._wordtext = con._wordtext;
				Diamond.txtautochk = con.txtautochk;

				Diamond.tfont = con.tfont;
				Diamond.shadowcheck = con.shadowcheck;
				Diamond.shdwcolr = con.shdwcolr;
				Diamond.shdwangle1 = con.shdwangle1;
				Diamond.shdwangle2 = con.shdwangle2;

				Diamond.Dashstyle = con.Dashstyle;
				Diamond.stringalign = con.stringalign;
				Diamond.transparency = con.transparency;
				Diamond._rotateangle = con._rotateangle;
				Diamond.transparency = con.transparency;

				Diamond.toolbordercheck = con.toolbordercheck;
				Diamond._borderwidth = con._borderwidth;

				Diamond.color1 = con.color1;
				Diamond.color2 = con.color2;
				Diamond._color = con._color;
				Diamond.hatchstyle = con.hatchstyle;
				Diamond._controlname = con._controlname;

				Diamond._hatch = con._hatch;
				Diamond.gradientrotate = con.gradientrotate;
				Diamond.CreateGraphics();
				Diamond.Control = false;
				Diamond._wingfontname = con.Wingfontname;
				Diamond._wingfonttext = con.Wingfonttext;

				int min = Math.Min(Diamond.Width, Diamond.Height);
				Diamond.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(Diamond);
				panel29.Controls.Add(Diamond);
				Diamond.Parent.Invalidate();
				Diamond.BringToFront();
			}

			// The line block copies the shape field set plus linecolor, _linedir, startcap and
			// endcap. These four line-specific fields are read in no other block.
			if (con.Name == "line")
			{
				line line = new line();
				line.ID = line.GetHashCode();
				line.Location = new Point(con.Location.X, con.Location.Y);
				line.TabIndex = con.TabIndex;

				line.imgpath = con.imgpath;
				line.img = con.img;
				line._wordtext = con._wordtext;
				line.txtautochk = con.txtautochk;

				line.tfont = con.tfont;
				line.shadowcheck = con.shadowcheck;
				line.shdwcolr = con.shdwcolr;
				line.shdwangle1 = con.shdwangle1;
				line.shdwangle2 = con.shdwangle2;

				line.Dashstyle = con.Dashstyle;
				line.stringalign = con.stringalign;
				line.transparency = con.transparency;
				line._rotateangle = con._rotateangle;
				line.transparency = con.transparency;

				line.toolbordercheck = con.toolbordercheck;
				line._borderwidth = con._borderwidth;

				line.color1 = con.color1;
				line.color2 = con.color2;
				line._color = con._color;
				line.hatchstyle = con.hatchstyle;
				line._controlname = con._controlname;

				line._hatch = con._hatch;
				line.gradientrotate = con.gradientrotate;

				// _borderwidth and Dashstyle are set again here from the same con members, so
				// their values match what the shared section already assigned.
				line.linecolor = con.linecolor;
				line._borderwidth = con._borderwidth;
				line.Dashstyle = con.Dashstyle;

				line._linedir = con._linedir;
				line.startcap = con.startcap;
				line.endcap = con.endcap;
				line.CreateGraphics();
				line.Control = false;
				line._wingfontname = con.Wingfontname;
				line._wingfonttext = con.Wingfonttext;

				int min = Math.Min(line.Width, line.Height);
				line.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(line);
				panel29.Controls.Add(line);
				line.Parent.Invalidate();
				line.BringToFront();
			}

			// "Signature" is matched separately from "sign". Here the sign control receives the
			// shape field set, while bordercolor, Borderwidth, Borderwidth1, pencilshape and
			// _bordercheck are copied only in the "sign" block.
			if (con.Name == "Signature")
			{
				// Both this block and the "sign" block create a sign, so panel29 receives the same
				// type from either descriptor name.
				sign signature = new sign();
				signature.ID = signature.GetHashCode();
				signature.Location = new Point(con.Location.X, con.Location.Y);
				signature.TabIndex = con.TabIndex;

				signature.imgpath = con.imgpath;
				signature.img = con.img;
				signature._wordtext = con._wordtext;
				signature.txtautochk = con.txtautochk;

				signature.tfont = con.tfont;
				signature.shadowcheck = con.shadowcheck;
				signature.shdwcolr = con.shdwcolr;
				signature.shdwangle1 = con.shdwangle1;
				signature.shdwangle2 = con.shdwangle2;

				signature.Dashstyle = con.Dashstyle;
				signature.stringalign = con.stringalign;
				signature.transparency = con.transparency;
				signature._rotateangle = con._rotateangle;
				signature.transparency = con.transparency;

				signature.toolbordercheck = con.toolbordercheck;
				signature._borderwidth = con._borderwidth;

				signature.color1 = con.color1;
				signature.color2 = con.color2;
				signature._color = con._color;
				signature.hatchstyle = con.hatchstyle;
				signature._controlname = con._controlname;

				signature._hatch = con._hatch;
				signature.gradientrotate = con.gradientrotate;
				signature.CreateGraphics();
				signature.Control = false;
				signature._wingfontname = con.Wingfontname;
				signature._wingfonttext = con.Wingfonttext;

				int min = Math.Min(signature.Width, signature.Height);
				signature.Size = new Size(con.Width, con.Height);


				PickBox.picbox.WireControl(signature);
				panel29.Controls.Add(signature);
				signature.Parent.Invalidate();
				signature.BringToFront();
			}
		}

		#endregion


		/// <summary>
		/// Runs when focus leaves the box. If the user has deleted all the text, Value still holds
		/// the last accepted number, and writing Value.ToString() back restores the display. For
		/// example, with Value 12 and the text cleared, the box shows "12" again. Any text that is
		/// not empty is left as typed.
		/// </summary>
		private void numericUpDown21_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			// The test is for an exactly empty string. Text made of a single space is not "", so
			// it is left unchanged.
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same restore for numericUpDown6: blank text is replaced by the current Value, and any
		/// other text is kept.
		/// </summary>
		private void numericUpDown6_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// numericUpDown7 gets the same treatment. Value itself is never changed here; only the
		/// displayed Text is rewritten.
		/// </summary>
		private void numericUpDown7_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// For numericUpDown1, an emptied box with Value 0 shows "0" after focus leaves.
		/// </summary>
		private void numericUpDown1_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// numericUpDown12 follows the same rule. The restored text uses decimal.ToString, so it
		/// keeps Value's stored decimal digits; for example, 2.50 becomes "2.50".
		/// </summary>
		private void numericUpDown12_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown13_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// The handlers for numericUpDown15 and the boxes below repeat the same body. Changing the
		/// rule means editing every one of them.
		/// </summary>
		private void numericUpDown15_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown19_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown18_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown17_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown16_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown8_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown10_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown11_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		private void numericUpDown14_Leave(object sender, EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		#region Dataset View
		/// <summary>
		/// Builds a CreatDataSet with 0, the given data-set name and "View Data Set" as constructor
		/// arguments. Any exception from building, showing or disposing the dialog lands in the
		/// empty catch, so the caller gets no message.
		/// </summary>
		public void Show_Dataset(string Datasetname)
		{
			try
			{
				CreatDataSet obj = new CreatDataSet(0, Datasetname, "View Data Set");
				// ShowDialog blocks until the dialog closes and makes this form its owner. The
				// method does not return while the dialog is open.
				obj.ShowDialog(this);
				// A form shown with ShowDialog is not disposed when it closes, so it is disposed
				// here once the modal loop ends.
				obj.Dispose();
				obj = null;
			}
			catch (Exception ex)
			{

			}
		}

		#endregion

	
		#region changeback

		/// <summary>
		/// Sets label6 to "Change", empties Last_Load_Properties and calls changeback, in that
		/// order. Any exception from the three steps is swallowed.
		/// </summary>
		public void UpDate_RHS()
		{
			try
			{
				label6.Text = "Change";
				// Last_Load_Properties is emptied before changeback runs, so changeback sees it as
				// string.Empty on this call.
				Last_Load_Properties = string.Empty;
				// changeback is the last step, so it runs after label6 and Last_Load_Properties
				// already hold their new values.
				changeback();
			}
			catch (Exception Error) { }
		}

		#endregion
	}
}
