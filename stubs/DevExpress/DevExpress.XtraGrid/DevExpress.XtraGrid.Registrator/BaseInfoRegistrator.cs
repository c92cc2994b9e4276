// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Makes the views of one kind (by ViewName) and their view infos (layout of rows and group footers).</summary>
    public abstract partial class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract BaseView CreateView(GridControl grid);
        public abstract BaseViewInfo CreateViewInfo(BaseView view);
        public override string ToString() { return ViewName; }
    }
}
