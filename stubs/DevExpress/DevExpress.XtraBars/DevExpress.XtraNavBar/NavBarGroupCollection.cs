// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    /// <summary>The groups of a nav bar, in order; [name] finds a group by Name (null if none).</summary>
    public partial class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }

        public NavBarGroup this[string name]
        {
            get
            {
                foreach (NavBarGroup group in this) if (group.Name == name) return group;
                return null;
            }
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups) Add(group);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = owner;
            owner.RefreshGroups();
        }

        protected override void RemoveItem(int index)
        {
            this[index].NavBar = null;
            base.RemoveItem(index);
            owner.RefreshGroups();
        }
    }
}
