using System;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// What the demo edition limits (MainForm.DEMO_MODE keeps one as Demo_Limit_Obj). It only
    /// tells; the limits themselves stay where the code applies them (MainForm.Demo).
    /// </summary>
    public partial class Demo_limit : Form
    {
        public Demo_limit()
        {
            InitializeComponent();
        }
    }
}
