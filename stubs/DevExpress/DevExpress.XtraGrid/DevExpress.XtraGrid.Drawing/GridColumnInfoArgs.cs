// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>What a column header shows: the column, its caption, appearance and bounds.</summary>
    public partial class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column, AppearanceObject appearance) { Column = column; Appearance = appearance; Caption = column != null ? column.GetCaption() : ""; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string Caption { get; set; }
    }
}
