// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    public partial class XRPanel : XRControl
    {
    }
}
