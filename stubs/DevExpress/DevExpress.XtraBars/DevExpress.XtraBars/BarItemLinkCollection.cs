// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    /// <summary>The links of a bar or submenu, in display order; any change redraws the owner.</summary>
    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        readonly BarItem ownerItem;
        readonly Bar bar;

        internal event EventHandler Changed;

        internal BarItemLinkCollection(BarItem ownerItem, Bar bar)
        {
            this.ownerItem = ownerItem;
            this.bar = bar;
        }

        internal BarItemLink CreateLink(BarItem item) { return item.CreateLink(ownerItem, bar); }

        /// <summary>Places the item at the end and returns its new link.</summary>
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = CreateLink(item);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            item.Item.links.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, BarItemLink item)
        {
            this[index].Item.links.Remove(this[index]);
            base.SetItem(index, item);
            item.Item.links.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Item.links.Remove(this[index]);
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (BarItemLink link in this) link.Item.links.Remove(link);
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
