// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Grid
{
    [System.Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedAndGridFocused = 4, GridFocused = 8, FocusedCell = 16, Dirty = 32, Hot = 64 }
}
