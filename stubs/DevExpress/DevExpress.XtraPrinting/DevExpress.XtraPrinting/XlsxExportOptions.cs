// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraPrinting
{
    /// <summary>Options of an .xlsx export: cells as display text or raw values, grid lines shown or not.</summary>
    public partial class XlsxExportOptions
    {
        public XlsxExportOptions() { TextExportMode = TextExportMode.Value; ShowGridLines = false; }
        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; } = "Sheet";
    }
}
