// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>A group row: its grouped column, value text, and the text it shows (GroupText, which a handler may change).</summary>
    public partial class GridGroupRowInfo : GridRowInfo
    {
        public GridGroupRowInfo(int rowHandle, int visibleIndex, int level) : base(rowHandle, visibleIndex, level, true) { }
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
        public object EditValue { get; set; }
        public bool ButtonExpanded { get; set; }
    }
}
