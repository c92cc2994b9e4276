// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>A layout control's items.</summary>
    public partial class ReadOnlyItemCollection : IEnumerable
    {
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        public int Count { get { return items.Count; } }
        public BaseLayoutItem this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        internal void Add(BaseLayoutItem item) { items.Add(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
