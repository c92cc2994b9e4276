// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A read-only list of columns (the visible columns in display order, or the grouped columns).</summary>
    public partial class GridColumnReadOnlyCollection : IEnumerable
    {
        readonly List<GridColumn> items;

        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { items = new List<GridColumn>(columns); }

        public int Count { get { return items.Count; } }
        public GridColumn this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public bool Contains(GridColumn column) { return items.Contains(column); }
        public int IndexOf(GridColumn column) { return items.IndexOf(column); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
