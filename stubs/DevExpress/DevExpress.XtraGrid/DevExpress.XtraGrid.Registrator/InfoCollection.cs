// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>The view registrators a grid knows, found by view name (a later one replaces an earlier of the same name).</summary>
    public partial class InfoCollection : IEnumerable
    {
        readonly List<BaseInfoRegistrator> items = new List<BaseInfoRegistrator>();

        public int Count { get { return items.Count; } }
        public BaseInfoRegistrator this[int index] { get { return items[index]; } }
        public BaseInfoRegistrator this[string viewName]
        {
            get
            {
                for (int i = items.Count - 1; i >= 0; i--) if (items[i].ViewName == viewName) return items[i];
                return null;
            }
        }

        public void Add(BaseInfoRegistrator info)
        {
            if (info == null) return;
            items.RemoveAll(i => i.ViewName == info.ViewName);
            items.Add(info);
        }

        public void Remove(BaseInfoRegistrator info) { items.Remove(info); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
