// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid
{
    public partial class GridControl : System.Windows.Forms.Control
    {
    }
}
