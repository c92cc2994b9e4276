// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    /// <summary>Designer list of a bar's or submenu's links: each record added here becomes a link in ItemLinks.</summary>
    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) Add(info);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            if (item.Item == null) return;
            BarItemLink link = links.CreateLink(item.Item);
            link.BeginGroup = item.BeginGroup;
            link.PaintStyle = item.PaintStyle;
            item.Link = link;
            links.Add(link);
        }

        protected override void RemoveItem(int index)
        {
            BarItemLink link = this[index].Link;
            base.RemoveItem(index);
            if (link != null) links.Remove(link);
        }

        protected override void ClearItems()
        {
            foreach (LinkPersistInfo info in this) if (info.Link != null) links.Remove(info.Link);
            base.ClearItems();
        }
    }
}
