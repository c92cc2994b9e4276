// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// An Excel session without Excel: it holds the open workbooks (ClosedXML workbooks backed by files).
    /// Nothing is shown, so Visible and DisplayAlerts are only kept; there is no window, so Hwnd is 0.
    /// </summary>
    public partial class Application
    {
        readonly Workbooks workbooks;

        public Application() { workbooks = new Workbooks(this); }

        public Workbooks Workbooks { get { return workbooks; } }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public MsoFileValidationMode FileValidation { get; set; }
        public int Hwnd { get { return 0; } }

        /// <summary>Ends the session: every open workbook is closed without saving.</summary>
        public void Quit() { workbooks.Close(); }
    }

    public partial class ApplicationClass : Application { }
}
