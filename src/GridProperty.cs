// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class GridProperty : Form
    {
        public GridProperty() { }
        public GridProperty(params object[] a) { }
        public static GridProperty grid;
        public dynamic numericUpDown1;
        public dynamic textBox1;
    }
}
