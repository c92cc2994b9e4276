// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Stands in a submenu for the list of the form's MDI children: each time the submenu opens, one entry per
    /// child is listed in its place (the active one checked); clicking an entry activates that child.
    /// </summary>
    public partial class BarMdiChildrenListItem : BarItem
    {
        public BarMdiChildrenListItem() { }

        internal override bool IsPlaceholder { get { return true; } }

        internal override ToolStripItem CreateView(BarItemLink link, BarViewPlace place) { return new ToolStripSeparator(); }

        internal override void ApplyContent(ToolStripItem view, BarItemLink link) { }

        sealed class ChildEntry
        {
            public Form Child;
        }

        /// <summary>Renews the child-window entries of every children-list placeholder in a drop-down.</summary>
        internal static void RefreshLists(ToolStripItemCollection items)
        {
            List<ToolStripItem> all = new List<ToolStripItem>();
            foreach (ToolStripItem item in items) all.Add(item);
            foreach (ToolStripItem item in all)
                if (item.Tag is ChildEntry) { items.Remove(item); item.Dispose(); }

            for (int i = items.Count - 1; i >= 0; i--)
            {
                BarItemLink link = items[i].Tag as BarItemLink;
                BarMdiChildrenListItem listItem = link != null ? link.Item as BarMdiChildrenListItem : null;
                if (listItem == null || !listItem.IsShown) continue;
                Form form = listItem.Manager != null ? listItem.Manager.Form as Form : null;
                if (form == null && link.OwnerItem != null && link.OwnerItem.Manager != null) form = link.OwnerItem.Manager.Form as Form;
                if (form == null || !form.IsMdiContainer) continue;
                int at = i + 1;
                foreach (Form child in form.MdiChildren)
                {
                    if (!child.Visible) continue;
                    Form target = child;
                    ToolStripMenuItem entry = new ToolStripMenuItem(child.Text)
                    {
                        Tag = new ChildEntry { Child = child },
                        Checked = child == form.ActiveMdiChild,
                        Enabled = listItem.Enabled
                    };
                    entry.Click += (s, e) => target.Activate();
                    items.Insert(at++, entry);
                }
            }
        }
    }
}
