// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>The rows of a vertical grid (or a row's child rows).</summary>
    public partial class VGridRows : IEnumerable
    {
        readonly List<BaseRow> items = new List<BaseRow>();
        readonly VGridControl grid;
        readonly BaseRow owner;

        public VGridRows(VGridControl grid, BaseRow owner) { this.grid = grid; this.owner = owner; }

        public int Count { get { return items.Count; } }
        public BaseRow this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public BaseRow this[string name] { get { foreach (BaseRow r in items) if (r.Name == name) return r; return null; } }

        public void Add(BaseRow row)
        {
            if (row == null || items.Contains(row)) return;
            items.Add(row);
            row.ParentRow = owner;
            if (grid != null) row.Grid = grid;
            Changed();
        }
        public void AddRange(BaseRow[] rows) { foreach (BaseRow r in rows) Add(r); }
        public void Remove(BaseRow row) { if (items.Remove(row)) Changed(); }
        public void Clear() { items.Clear(); Changed(); }
        public int IndexOf(BaseRow row) { return items.IndexOf(row); }

        void Changed()
        {
            VGridControl g = grid ?? (owner != null ? owner.Grid : null);
            if (g != null) g.OnRowsChanged();
        }

        internal List<BaseRow> Items { get { return items; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
