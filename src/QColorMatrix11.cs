// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class QColorMatrix11
    {
        public QColorMatrix11() { }
        public QColorMatrix11(params object[] a) { }
        public dynamic Adjust;
        public dynamic RotateHue;
        public dynamic ScaleColors;
        public dynamic TranslateColors;
        public enum MatrixOrder { MatrixOrderPrepend, MatrixOrderAppend }
    }
}
