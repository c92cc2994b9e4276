// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A nested report printed inside its parent's detail, over its own DataSource.</summary>
    public partial class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
