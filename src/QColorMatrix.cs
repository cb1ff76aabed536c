// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class QColorMatrix
    {
        public QColorMatrix() { }
        public QColorMatrix(params object[] a) { }
        public dynamic RotateHue;
        public dynamic SetBrightness;
        public dynamic SetContrast;
        public dynamic SetSaturation2;
        public dynamic ToColorMatrix;
    }
}
