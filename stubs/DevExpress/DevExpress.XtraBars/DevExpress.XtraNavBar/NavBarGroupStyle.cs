// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraNavBar
{
    /// <summary>What a group shows: its links or a control container.</summary>
    public enum NavBarGroupStyle { Default, LargeIconsList, SmallIconsList, LargeIconsText, SmallIconsText, ControlContainer }
}
