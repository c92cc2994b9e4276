// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>The layout of a view (made by the view's registrator).</summary>
    public partial class BaseViewInfo
    {
        public BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; private set; }
    }
}
