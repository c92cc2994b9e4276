// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>A row being laid out: its handle, position among the shown rows and nesting level.</summary>
    public partial class GridRow
    {
        public GridRow(int rowHandle, int visibleIndex, int level) { RowHandle = rowHandle; VisibleIndex = visibleIndex; Level = level; }
        public int RowHandle { get; private set; }
        public int VisibleIndex { get; private set; }
        public int Level { get; private set; }
    }
}
