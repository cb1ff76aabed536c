// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex.Printing
{
    public class PrintFormat
    {
        public PrintFormat() { }
        public PrintFormat(params object[] a) { }
        public static dynamic GetFormats;
    }
}
