using System;
using System.Windows.Forms;

namespace JalsaDex
{
    public static class Program
    {
        // The demo edition: there is no licence code.
        public const bool YES_ITS_DEMO = true;
        // The design file named on the command line, opened by MainForm_Shown; "" for none.
        public static string argumnt = "";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            argumnt = args.Length > 0 ? args[0] : "";
            Banner banner = new Banner();
            banner.Show();
            Application.DoEvents();
            Application.Run(new MainForm(banner));
        }
    }
}
