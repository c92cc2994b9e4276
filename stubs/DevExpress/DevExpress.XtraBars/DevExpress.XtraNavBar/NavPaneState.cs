// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraNavBar
{
    /// <summary>Whether a navigation pane shows its content or is collapsed to a narrow strip.</summary>
    public enum NavPaneState { Expanded, Collapsed }
}
