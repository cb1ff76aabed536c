// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class Mail : Form
    {
        public Mail() { }
        public Mail(params object[] a) { }
        public dynamic MySide1;
        public dynamic MySide2;
        public dynamic MySide3;
        public dynamic MySide4;
        public dynamic Mycard_orentation;
    }
}
