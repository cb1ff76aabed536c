using System.Collections.Generic;
using System.IO;

namespace JalsaDex.Printing
{
    /// <summary>
    /// The print formats (print profiles): the .wdd files in the Formats folder beside the program.
    /// </summary>
    public class PrintFormat
    {
        /// <summary>
        /// Full paths of the .wdd files, written with backslashes as the callers split them.
        /// </summary>
        public static string[] GetFormats()
        {
            List<string> formats = new List<string>();
            foreach (string f in Directory.GetFiles(MyFunctions.GetFormatsPath(), "*.wdd", SearchOption.TopDirectoryOnly))
            {
                formats.Add(MyFunctions.GetFormatsPath() + "\\" + Path.GetFileName(f));
            }
            return formats.ToArray();
        }
    }
}
