// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public static class Program
    {
        public static bool YES_ITS_DEMO;
        [STAThread]
        static void Main(string[] args) { }
        public static string argumnt;
    }
}
