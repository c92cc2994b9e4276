// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Whether cells can be edited (Editable and not ReadOnly) and focused.</summary>
    public partial class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
}
