// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>The views that belong to a grid (its MainView among them).</summary>
    public partial class ViewRepositoryCollection : IEnumerable
    {
        readonly GridControl grid;
        readonly List<BaseView> items = new List<BaseView>();

        public ViewRepositoryCollection(GridControl grid) { this.grid = grid; }

        public int Count { get { return items.Count; } }
        public BaseView this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public BaseView this[string name] { get { foreach (BaseView v in items) if (v.Name == name) return v; return null; } }

        public void Add(BaseView view)
        {
            if (view == null || items.Contains(view)) return;
            items.Add(view);
            if (view.GridControl != grid) view.GridControl = grid;
        }

        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }

        public void Remove(BaseView view)
        {
            if (!items.Remove(view)) return;
            if (view.GridControl == grid) view.SetGridControlCore(null);
            if (grid.MainView == view && !grid.IsDisposed) grid.MainView = items.Count > 0 ? items[0] : null;
        }

        public bool Contains(BaseView view) { return items.Contains(view); }
        public int IndexOf(BaseView view) { return items.IndexOf(view); }
        internal BaseView[] ToArray() { return items.ToArray(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
