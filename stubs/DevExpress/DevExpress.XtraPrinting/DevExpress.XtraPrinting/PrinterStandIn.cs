// Stand-in for the printer (a device, not rebuilt): see stubs/DevExpress/README.md.
using System;
using System.IO;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The one printer the program sees: each print job's pages are written to a PDF file in the folder the setting
    /// AM_PRINTER_DIR names (else "am-printer" in the temporary folder), one file a job.
    /// </summary>
    internal static class PrinterStandIn
    {
        public static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("AM_PRINTER_DIR");
                return string.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "am-printer") : dir;
            }
        }

        /// <summary>Prints the pages: one PDF file in the folder; returns its path.</summary>
        public static string Print(PageList pages)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, "print-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".pdf");
            DocumentExport.ToPdf(pages, path);
            return path;
        }
    }
}
