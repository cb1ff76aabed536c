// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class newlabel : Form
    {
        public newlabel() { }
        public newlabel(params object[] a) { }
        public dynamic checkBox1;
        public dynamic checkBox2;
        public dynamic checkBox3;
        public dynamic checkBox4;
        public dynamic checkBox5;
        public static newlabel nwlblfrm;
        public dynamic radioButton1;
        public dynamic radioButton2;
        public dynamic radioButton3;
        public dynamic radioButton4;
        public dynamic radioButton6;
        public dynamic textBox1;
    }
}
