// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class Manage_Data_set : Form
    {
        public Manage_Data_set() { }
        public Manage_Data_set(params object[] a) { }
        public dynamic Mycard_orentation;
    }
}
