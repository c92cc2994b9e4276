// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>Link of a BarSubItem; Links are the links of its submenu.</summary>
    public partial class BarSubItemLink : BarItemLink
    {
        internal BarSubItemLink(BarItem item, BarItem ownerItem, Bar bar) : base(item, ownerItem, bar) { }

        public BarItemLinkCollection Links { get { return ((BarCustomContainerItem)Item).ItemLinks; } }
    }
}
