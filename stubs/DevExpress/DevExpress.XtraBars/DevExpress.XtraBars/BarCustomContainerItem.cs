// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>An item that opens a drop-down menu of links (ItemLinks, filled from LinksPersistInfo or AddItem).</summary>
    public partial class BarCustomContainerItem : BarItem
    {
        readonly BarItemLinkCollection itemLinks;
        readonly LinksInfo linksPersistInfo;
        readonly MenuAppearance menuAppearance = new MenuAppearance();

        public BarCustomContainerItem()
        {
            itemLinks = new BarItemLinkCollection(this, null);
            itemLinks.Changed += (s, e) => RefreshDropDowns();
            linksPersistInfo = new LinksInfo(itemLinks);
            menuAppearance.Changed += (s, e) => UpdateViews();
        }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public MenuAppearance MenuAppearance { get { return menuAppearance; } }

        /// <summary>Adds the item at the end of the drop-down and returns its link.</summary>
        public BarItemLink AddItem(BarItem item) { return itemLinks.Add(item); }

        internal override ToolStripItem CreateView(BarItemLink link, BarViewPlace place)
        {
            ToolStripDropDownItem view = place == BarViewPlace.ToolBar || place == BarViewPlace.StatusBar
                ? new ToolStripDropDownButton() : new ToolStripMenuItem();
            view.DropDownOpening += (s, e) => BarMdiChildrenListItem.RefreshLists(view.DropDownItems);
            BarManager.FillItems(view.DropDownItems, itemLinks, BarViewPlace.Menu);
            return view;
        }

        void RefreshDropDowns()
        {
            foreach (BarItemLink link in links.ToArray())
            {
                ToolStripDropDownItem view = link.View as ToolStripDropDownItem;
                if (view != null && !view.IsDisposed) BarManager.FillItems(view.DropDownItems, itemLinks, BarViewPlace.Menu);
            }
        }

        internal override void ApplyContent(ToolStripItem view, BarItemLink link)
        {
            base.ApplyContent(view, link);
            ToolStripDropDownItem dropDownItem = view as ToolStripDropDownItem;
            // This stub applies only the Normal font of the menu appearance, to the whole
            // drop-down; it ignores colors and the Hovered, Pressed and Disabled states, which
            // DevExpress uses when painting its menus.
            if (dropDownItem != null && menuAppearance.AppearanceMenu.Normal.Options.UseFont)
                dropDownItem.DropDown.Font = menuAppearance.AppearanceMenu.Normal.Font;
        }
    }
}
