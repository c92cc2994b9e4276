// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public partial class ColumnViewInfo : BaseViewInfo
    {
        public ColumnViewInfo(ColumnView view) : base(view) { }
        public new ColumnView View { get { return (ColumnView)base.View; } }
    }
}
