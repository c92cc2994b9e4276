// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>EnterMoveNextColumn: Enter moves the focus to the next cell.</summary>
    public partial class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; } = true;
    }
}
