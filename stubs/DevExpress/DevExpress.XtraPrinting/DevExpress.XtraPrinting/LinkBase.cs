// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Builds a document into a printing system; subclasses draw their content in AddContent.</summary>
    public partial class LinkBase : Component
    {
        PrintingSystemBase printingSystem;

        public LinkBase() { }
        public LinkBase(PrintingSystemBase ps) { printingSystem = ps; }

        /// <summary>The printing system the document is built in; page settings of the link are those of its printing system
        /// (a newly assigned one takes over the settings made so far).</summary>
        public PrintingSystemBase PrintingSystem
        {
            get { if (printingSystem == null) printingSystem = new PrintingSystem(); return printingSystem; }
            set
            {
                if (value != null && printingSystem != null && value != printingSystem)
                {
                    value.PaperKind = printingSystem.PaperKind;
                    value.Landscape = printingSystem.Landscape;
                    value.Margins = printingSystem.Margins;
                }
                printingSystem = value;
            }
        }
        public PrintingSystemBase PrintingSystemBase { get { return PrintingSystem; } }

        public PaperKind PaperKind { get { return PrintingSystem.PaperKind; } set { PrintingSystem.PaperKind = value; } }
        public bool Landscape { get { return PrintingSystem.Landscape; } set { PrintingSystem.Landscape = value; } }
        public Margins Margins { get { return PrintingSystem.Margins; } set { PrintingSystem.Margins = value; } }

        /// <summary>Draws this link's areas into ps below what is already there.</summary>
        protected internal virtual void AddContent(PrintingSystemBase ps) { }

        public void CreateDocument() { CreateDocument(PrintingSystem); }

        public virtual void CreateDocument(PrintingSystemBase ps)
        {
            PrintingSystem = ps;
            ps.CustomPageSize = null;
            ps.ClearContent();
            AddContent(ps);
            ps.EndDocument();
        }

        public void ClearDocument() { PrintingSystem.ClearContent(); }

        /// <summary>Builds the document if there is none yet, then shows it in a preview window.</summary>
        public void ShowPreview()
        {
            if (PrintingSystem.PageCount == 0) CreateDocument();
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx.ShowPreview(PrintingSystem, false);
        }

        public void ShowPreviewDialog()
        {
            if (PrintingSystem.PageCount == 0) CreateDocument();
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx.ShowPreview(PrintingSystem, true);
        }

        public void ExportToPdf(string filePath) { EnsureDocument(); PrintingSystem.ExportToPdf(filePath); }

        void EnsureDocument() { if (PrintingSystem.PageCount == 0) CreateDocument(); }
    }
}
