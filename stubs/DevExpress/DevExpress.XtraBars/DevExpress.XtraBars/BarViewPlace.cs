// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Where a link is shown: the main menu strip, a tool bar, the status bar or a drop-down menu.</summary>
    internal enum BarViewPlace { MainMenu, ToolBar, StatusBar, Menu }
}
