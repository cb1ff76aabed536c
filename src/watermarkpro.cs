// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class watermarkpro : Form
    {
        public watermarkpro() { }
        public watermarkpro(params object[] a) { }
        public dynamic button5;
        public dynamic checkBox1;
        public dynamic comboBox1;
        public dynamic fontDialog1;
        public dynamic groupBox1;
        public dynamic textBox1;
        public dynamic textBox2;
        public dynamic textBox3;
        public dynamic textBox4;
        public static watermarkpro water;
    }
}
