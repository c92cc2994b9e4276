// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Skins
{
    /// <summary>The registered skins, in registration order; names are unique (case-insensitive).</summary>
    public partial class SkinContainerCollection : Collection<SkinContainer>
    {
        public SkinContainer this[string name]
        {
            get
            {
                foreach (SkinContainer skin in this)
                    if (string.Equals(skin.SkinName, name, StringComparison.OrdinalIgnoreCase)) return skin;
                return null;
            }
        }

        public bool Contains(string name) { return this[name] != null; }

        protected override void InsertItem(int index, SkinContainer item)
        {
            if (item == null) throw new ArgumentNullException("item");
            if (Contains(item.SkinName)) return;
            base.InsertItem(index, item);
        }
    }
}
