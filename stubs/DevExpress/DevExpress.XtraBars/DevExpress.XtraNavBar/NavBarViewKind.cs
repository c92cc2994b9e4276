// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraNavBar
{
    /// <summary>Layout of the control: explorer-bar groups or a navigation pane (active group above, group buttons below).</summary>
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
}
