// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class CreatDataSet : Form
    {
        public CreatDataSet() { }
        public CreatDataSet(params object[] a) { }
        public dynamic Mycard_orentation;
    }
}
