// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class GetSizeFromPrinter : Form
    {
        public GetSizeFromPrinter() { }
        public GetSizeFromPrinter(params object[] a) { }
        public dynamic Printer_name;
    }
}
