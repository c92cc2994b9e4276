// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    public partial class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); Weight = 1d; }
        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; }
        public XRTable Table { get { return Parent as XRTable; } }
    }
}
