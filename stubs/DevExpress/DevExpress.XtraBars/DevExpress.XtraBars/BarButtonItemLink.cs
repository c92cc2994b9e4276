// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Link of a BarButtonItem.</summary>
    public partial class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarItem item, BarItem ownerItem, Bar bar) : base(item, ownerItem, bar) { }
    }
}
