// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>One placement of an item in a bar or submenu (OwnerItem: the submenu holding it, null on a bar).</summary>
    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item, BarItem ownerItem, Bar bar)
        {
            Item = item;
            OwnerItem = ownerItem;
            Bar = bar;
        }

        public BarItem Item { get; private set; }
        public BarItem OwnerItem { get; private set; }
        internal Bar Bar { get; private set; }
        public string Caption { get { return Item.Caption; } }

        internal bool BeginGroup { get; set; }
        internal BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>The ToolStripItem that shows this link, its group separator and where it is shown.</summary>
        internal ToolStripItem View { get; set; }
        internal ToolStripSeparator Separator { get; set; }
        internal BarViewPlace Place { get; set; }
    }
}
