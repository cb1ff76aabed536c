using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
    /// <summary>
    /// Base of every element placed on a card side. It only carries the element's settings; the
    /// side's paint code and Export_Image draw the element from them. Each property and the
    /// public field spelled like it (Borderwidth/_borderwidth, Text1/text, image/img, ...) are one
    /// value, because callers copy the field and read the property or the other way round.
    /// </summary>
    public class UserControl2 : UserControl
    {
        // Shape outline and fill.
        public Color _color = Color.Black;
        public int _borderwidth = 1;
        public DashStyle _dashstyle = DashStyle.Solid;
        public HatchStyle _hatch = HatchStyle.Horizontal;
        public int _gradientangle;
        public int _rotateangle;
        public Color _color1 = Color.White;
        public Color _color2 = Color.White;
        public string _stringalign = "Left";
        public string _imgpath;
        public Image img;

        // Texts of word art and symbol fonts.
        public string _wordtext = "";
        public string _wingfonttext = "";
        public string _wingfontname = "";
        public string _controlname;

        // Text label.
        public string text = "";
        public Font tfont;
        public Color fcolor1 = Color.Black;
        public Color fcolor2 = Color.Black;
        public Color bcolor1 = Color.Transparent;
        public Color bcolor2 = Color.Transparent;
        public string _forclrstyle = "Solid Color";
        public string _backclrstyle = "Set Transparent";
        public bool _bordercheck;
        public Color bordercolor = Color.Black;
        public int borderwidth = 1;
        public DashStyle borderstyle = DashStyle.Solid;
        public int rotationAngle;
        public string textOrientation = "Rotate";

        // Line.
        public string _linedir = "Horizontal";

        // Barcode.
        public string _barsource = "Manual";
        public string _bardata = "";
        public string _barencode = "Code 128";
        public string _baralign = "Center";
        public string _barrotate = "RotateNoneFlipNone";
        public int _barcount;

        public UserControl2()
        {
            tfont = Font;
            duptxtfont = Font;
            duptxtfont1 = Font;
            SuspendLayout();
            Name = "UserControl2";
            Size = new Size(100, 100);
            ResumeLayout(false);
        }

        public string controlname { get => _controlname; set => _controlname = value; }
        public int ID { get; set; }
        public string identification { get; set; } = "";
        /// <summary>Set while the element is being placed; saved with it.</summary>
        public bool Control { get; set; }
        /// <summary>False for a locked element.</summary>
        public bool enable { get; set; } = true;

        public Color Color { get => _color; set => _color = value; }
        public int Borderwidth { get => _borderwidth; set => _borderwidth = value; }
        public DashStyle Dashstyle { get => _dashstyle; set => _dashstyle = value; }
        public HatchStyle Hatch { get => _hatch; set => _hatch = value; }
        public int gradientrotate { get => _gradientangle; set => _gradientangle = value; }
        public int rotate { get => _rotateangle; set => _rotateangle = value; }
        public Color color1 { get => _color1; set => _color1 = value; }
        public Color color2 { get => _color2; set => _color2 = value; }
        /// <summary>"None", "Fill Color :", "Fill Gradient :", "Fill Style :" or "Image :".</summary>
        public string hatchstyle { get; set; } = "None";
        /// <summary>Alpha (0-255) of color1 and color2.</summary>
        public int transparency { get; set; } = 255;
        public bool toolbordercheck { get; set; } = true;
        public string stringalign { get => _stringalign; set => _stringalign = value; }
        public string imgpath { get => _imgpath; set => _imgpath = value; }
        public Image image { get => img; set => img = value; }

        public bool shadowcheck { get; set; }
        public Color shdwcolr { get; set; } = Color.Gray;
        /// <summary>Shadow offset in percent of the element's size.</summary>
        public int shdwangle1 { get; set; }
        public int shdwangle2 { get; set; }
        /// <summary>Shadow offset in pixels at the current zoom.</summary>
        public int dupshdw1 { get; set; }
        public int dupshdw2 { get; set; }

        public string Wordtext { get => _wordtext; set => _wordtext = value; }
        public string Wingfonttext { get => _wingfonttext; set => _wingfonttext = value; }
        public string Wingfontname { get => _wingfontname; set => _wingfontname = value; }

        public string Text1 { get => text; set => text = value; }
        /// <summary>Drawing font (scaled to the zoom); duptxtfont keeps the unscaled one.</summary>
        public Font textfont { get => tfont; set => tfont = value; }
        public Font duptxtfont { get; set; }
        public Font duptxtfont1 { get; set; }
        public bool txtautochk { get; set; }
        public bool txtshrink { get; set; }
        public Color forcolor1 { get => fcolor1; set => fcolor1 = value; }
        public Color forcolor2 { get => fcolor2; set => fcolor2 = value; }
        public Color backcolor1 { get => bcolor1; set => bcolor1 = value; }
        public Color backcolor2 { get => bcolor2; set => bcolor2 = value; }
        public int forangle { get; set; }
        public int backangle { get; set; }
        /// <summary>"Solid Color" or "Gradient Color :".</summary>
        public string Forcolorstyle { get => _forclrstyle; set => _forclrstyle = value; }
        /// <summary>"Set Transparent", "Solid Brush" or "Gradient".</summary>
        public string Backcolorstyle { get => _backclrstyle; set => _backclrstyle = value; }
        public bool Bordercheck { get => _bordercheck; set => _bordercheck = value; }
        public Color Bordercolor1 { get => bordercolor; set => bordercolor = value; }
        public int Borderwidth1 { get => borderwidth; set => borderwidth = value; }
        public DashStyle Borderstyle1 { get => borderstyle; set => borderstyle = value; }
        public int RotationAngle1 { get => rotationAngle; set => rotationAngle = value; }
        public string TextOrientation { get => textOrientation; set => textOrientation = value; }

        // Picture adjustments (the picture panel's sliders; 100 is neutral for Gamma and Contrast).
        public int Gamma { get; set; } = 100;
        public int Brightness { get; set; }
        public int Contrast { get; set; } = 100;
        public int Hue { get; set; }
        public bool gray { get; set; }
        public bool invert { get; set; }
        public bool fliphorizontal { get; set; }
        public bool flipvertical { get; set; }
        public bool Picturebordercheck { get; set; }

        public Color linecolor { get; set; } = Color.Black;
        /// <summary>"Horizontal", "Vertical", "DownX" or "DownY".</summary>
        public string linedirection { get => _linedir; set => _linedir = value; }
        public Point linepoint1 { get; set; }
        public Point linepoint2 { get; set; }
        public LineCap startcap { get; set; } = LineCap.Flat;
        public LineCap endcap { get; set; } = LineCap.Flat;

        public int arcstartangle { get; set; } = 180;
        public int arcsweepangle { get; set; } = 180;

        /// <summary>Pen strokes of a signature.</summary>
        public Bitmap pencilshape { get; set; }

        /// <summary>"Manual", "DataSet", "Series" or "Excel".</summary>
        public string barsource { get => _barsource; set => _barsource = value; }
        /// <summary>Data set column name, or for "Excel" a zero-based column number.</summary>
        public string bardataset { get; set; } = "";
        public string bardata { get => _bardata; set => _bardata = value; }
        /// <summary>Symbology name as MyGetSet lists it, e.g. "Code 128" or "EAN-13".</summary>
        public string barencode { get => _barencode; set => _barencode = value; }
        public string baralign { get => _baralign; set => _baralign = value; }
        /// <summary>A LabelPositions name, e.g. "BOTTOMCENTER".</summary>
        public virtual string barlblloc { get; set; } = "BOTTOMCENTER";
        /// <summary>A RotateFlipType name.</summary>
        public string barrotate { get => _barrotate; set => _barrotate = value; }
        public int barcount { get => _barcount; set => _barcount = value; }
        /// <summary>Barcode size in millimetres.</summary>
        public Size barsize { get; set; } = new Size(50, 15);
        /// <summary>Bars drawn on a transparent background.</summary>
        public bool barchk { get; set; }

        /// <summary>The element shows its part of the side as the side draws it (Export_Image).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            CardSide side = Parent as CardSide;
            if (side != null && Name != "UserControl2")
                side.DrawCard(e.Graphics, new PointF(-Left, -Top));
        }
    }
}
