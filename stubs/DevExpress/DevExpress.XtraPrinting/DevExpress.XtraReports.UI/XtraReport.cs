// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: page settings, bands, data source; CreateDocument lays the bands out on pages of its printing system,
    /// which the preview shows and the Export* methods write to files.</summary>
    public partial class XtraReport : XtraReportBase
    {
        PrintingSystemBase printingSystem;
        int pageWidth = -1, pageHeight = -1;

        public XtraReport()
        {
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
            FormattingRuleSheet = new FormattingRuleSheet();
            CalculatedFields = new CalculatedFieldCollection();
            Parameters = new ParameterCollection();
        }

        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public bool SnapToGrid { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public FormattingRuleSheet FormattingRuleSheet { get; private set; }
        public CalculatedFieldCollection CalculatedFields { get; private set; }
        public ParameterCollection Parameters { get; private set; }

        /// <summary>Page width in 1/100 inch: as set, else from the paper kind and orientation.</summary>
        public int PageWidth
        {
            get { return pageWidth > 0 ? pageWidth : (int)PaperSize().Width; }
            set { pageWidth = value; }
        }
        public int PageHeight
        {
            get { return pageHeight > 0 ? pageHeight : (int)PaperSize().Height; }
            set { pageHeight = value; }
        }

        System.Drawing.SizeF PaperSize()
        {
            PrintingSystemBase probe = new PrintingSystemBase { PaperKind = PaperKind, Landscape = Landscape };
            return probe.PageSize;
        }

        public PrintingSystemBase PrintingSystem
        {
            get { if (printingSystem == null) printingSystem = new DevExpress.XtraPrinting.PrintingSystem(); return printingSystem; }
        }
        public PageList Pages { get { return PrintingSystem.Pages; } }
        public ExportOptions ExportOptions { get { return PrintingSystem.ExportOptions; } }

        /// <summary>All controls of the report of type T, bands and their children, depth first.</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            Stack<XRControl> stack = new Stack<XRControl>();
            stack.Push(this);
            while (stack.Count > 0)
            {
                XRControl c = stack.Pop();
                if (c != this && c is T) yield return (T)c;
                XtraReportBase rb = c as XtraReportBase;
                if (rb != null) for (int i = rb.Bands.Count - 1; i >= 0; i--) stack.Push(rb.Bands[i]);
                for (int i = c.Controls.Count - 1; i >= 0; i--) stack.Push(c.Controls[i]);
            }
        }

        public void CreateDocument() { CreateDocument(false); }

        /// <summary>
        /// The argument is ignored in this stub and the pages are always laid out before the call
        /// returns, whereas DevExpress builds them on a background thread when it is true.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            ReportRenderer.Render(this, PrintingSystem);
        }

        void EnsureDocument() { if (Pages.Count == 0) CreateDocument(); }

        public void ShowPreview() { EnsureDocument(); DevExpress.XtraPrinting.Preview.PrintPreviewFormEx.ShowPreview(PrintingSystem, false); }
        public void ShowPreviewDialog() { EnsureDocument(); DevExpress.XtraPrinting.Preview.PrintPreviewFormEx.ShowPreview(PrintingSystem, true); }
        /// <summary>
        /// This stub opens the plain preview form, while DevExpress opens a preview with a ribbon.
        /// </summary>
        public void ShowRibbonPreview() { ShowPreview(); }

        public void ExportToPdf(string path) { EnsureDocument(); PrintingSystem.ExportToPdf(path); }
        public void ExportToXls(string path) { EnsureDocument(); PrintingSystem.ExportToXls(path); }
        public void ExportToXls(string path, XlsExportOptions options) { EnsureDocument(); PrintingSystem.ExportToXls(path, options); }
        public void ExportToXlsx(string path) { EnsureDocument(); PrintingSystem.ExportToXlsx(path); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { EnsureDocument(); PrintingSystem.ExportToXlsx(path, options); }
    }
}
