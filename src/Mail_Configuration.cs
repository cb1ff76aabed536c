// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class Mail_Configuration : Form
    {
        public Mail_Configuration() { }
        public Mail_Configuration(params object[] a) { }

    }
}
