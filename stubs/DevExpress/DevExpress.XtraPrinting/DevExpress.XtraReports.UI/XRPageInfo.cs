// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A label that shows page information (number, "n of total", date) through its Format.</summary>
    public partial class XRPageInfo : XRLabel
    {
        public XRPageInfo() { PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal; }
        public string Format { get; set; }
        public DevExpress.XtraPrinting.PageInfo PageInfo { get; set; }
    }
}
