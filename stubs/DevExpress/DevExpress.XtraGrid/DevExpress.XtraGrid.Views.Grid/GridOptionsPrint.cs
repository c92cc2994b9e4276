// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>What a printed or exported grid includes: column headers, band headers, footers; print or view styles.</summary>
    public partial class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintBandHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllGroups { get; set; } = true;
    }
}
