// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowCell, Row, GroupRow, RowIndicator, Footer, RowFooter, GroupPanel, FilterPanel, EmptyRow }
}
