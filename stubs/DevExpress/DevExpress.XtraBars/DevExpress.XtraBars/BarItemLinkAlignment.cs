// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Right: the link is placed at the far end of its bar.</summary>
    public enum BarItemLinkAlignment { Default, Left, Right }
}
