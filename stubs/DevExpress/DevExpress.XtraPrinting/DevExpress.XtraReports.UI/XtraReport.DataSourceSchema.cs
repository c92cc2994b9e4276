// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        /// <summary>XML schema of the designer's data source (kept as given; the report binds DataSource at print time).</summary>
        public string DataSourceSchema { get; set; }
    }
}
