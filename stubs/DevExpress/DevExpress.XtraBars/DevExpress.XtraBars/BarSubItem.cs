// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraBars
{
    /// <summary>A submenu: a menu entry whose drop-down lists its ItemLinks.</summary>
    public partial class BarSubItem : BarCustomContainerItem
    {
        public BarSubItem() { }

        internal override BarItemLink CreateLink(BarItem ownerItem, Bar bar) { return new BarSubItemLink(this, ownerItem, bar); }
    }
}
