// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class MyTemplate : Form
    {
        public MyTemplate() { }
        public MyTemplate(params object[] a) { }
        public dynamic ExportBatch;
        public dynamic MailBatch;
        public dynamic My_Template_Type;
        public dynamic PrintBatch;
        public dynamic Run_From_MainWindow;
        public dynamic SaveBatch;
    }
}
