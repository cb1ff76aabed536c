// SKELETON: generated placeholder, to be replaced by the real stand-in.
using System;
using System.Drawing;

namespace BarcodeLib
{
    public enum TYPE { UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, EAN8, Interleaved2of5, Standard2of5, Industrial2of5, CODE39, CODE39Extended, Codabar, PostNet, BOOKLAND, ISBN, JAN13, MSI_Mod10, MSI_2Mod10, MSI_Mod11, MSI_Mod11_Mod10, Modified_Plessey, CODE11, USD8, UCC12, UCC13, LOGMARS, CODE128, CODE128A, CODE128B, CODE128C, ITF14, CODE93, TELEPEN, FIM, PHARMACODE }
    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }
    public enum AlignmentPositions { CENTER, LEFT, RIGHT }
    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; }
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; }
        public LabelPositions LabelPosition { get; set; }
        public RotateFlipType RotateFlipType { get; set; }
        public Image Encode(TYPE type, string value, Color foreColor, Color backColor, int width, int height) { throw new NotImplementedException(); }
    }
}
