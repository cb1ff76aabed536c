using System;
using System.Drawing.Printing;
using System.Runtime.Serialization;

namespace JalsaDex
{
    /// <summary>
    /// One print profile: a .wdd file in the Formats folder holds a List of these, written and read
    /// with BinaryFormatter by PrintForm. The page settings are kept by value (printer, paper,
    /// source, orientation, margins in hundredths of an inch), because Mono cannot serialize a
    /// PageSettings itself. An empty printer name stands for the default printer (Default.wdd).
    /// </summary>
    [Serializable]
    public class save_print_profile : ISerializable
    {
        public PageSettings pagesettings;

        public save_print_profile(PageSettings pagesettings)
        {
            this.pagesettings = pagesettings;
        }

        protected save_print_profile(SerializationInfo info, StreamingContext context)
        {
            pagesettings = new PageSettings();
            string printer = info.GetString("Printer");
            if (printer.Length > 0)
                pagesettings.PrinterSettings.PrinterName = printer;
            PaperSize paper = new PaperSize(info.GetString("PaperName"), info.GetInt32("PaperWidth"), info.GetInt32("PaperHeight"));
            paper.RawKind = info.GetInt32("PaperKind");
            pagesettings.PaperSize = paper;
            PaperSource source = new PaperSource();
            source.SourceName = info.GetString("SourceName");
            source.RawKind = info.GetInt32("SourceKind");
            pagesettings.PaperSource = source;
            pagesettings.Landscape = info.GetBoolean("Landscape");
            pagesettings.Margins = new Margins(info.GetInt32("Left"), info.GetInt32("Right"), info.GetInt32("Top"), info.GetInt32("Bottom"));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Printer", pagesettings.PrinterSettings.PrinterName);
            info.AddValue("PaperName", pagesettings.PaperSize.PaperName);
            info.AddValue("PaperKind", pagesettings.PaperSize.RawKind);
            info.AddValue("PaperWidth", pagesettings.PaperSize.Width);
            info.AddValue("PaperHeight", pagesettings.PaperSize.Height);
            info.AddValue("SourceName", pagesettings.PaperSource.SourceName);
            info.AddValue("SourceKind", pagesettings.PaperSource.RawKind);
            info.AddValue("Landscape", pagesettings.Landscape);
            info.AddValue("Left", pagesettings.Margins.Left);
            info.AddValue("Right", pagesettings.Margins.Right);
            info.AddValue("Top", pagesettings.Margins.Top);
            info.AddValue("Bottom", pagesettings.Margins.Bottom);
        }
    }
}
