// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    /// <summary>Every item of a manager (the items its bars and submenus link to).</summary>
    public partial class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;

        internal BarItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }

        protected override void RemoveItem(int index)
        {
            this[index].Manager = null;
            base.RemoveItem(index);
        }
    }
}
