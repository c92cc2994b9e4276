// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>A tree list's columns; the text indexer finds a column by FieldName.</summary>
    public partial class TreeListColumnCollection : IEnumerable
    {
        readonly TreeList owner;
        readonly List<TreeListColumn> items = new List<TreeListColumn>();

        public TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public TreeListColumn this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public TreeListColumn this[string fieldName] { get { foreach (TreeListColumn c in items) if (c.FieldName == fieldName) return c; return null; } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }

        public TreeListColumn Add() { return Add(new TreeListColumn()); }
        public TreeListColumn Add(TreeListColumn column)
        {
            if (column == null || items.Contains(column)) return column;
            items.Add(column);
            column.TreeList = owner;
            owner.OnColumnsChanged();
            return column;
        }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
        public void Clear() { items.Clear(); owner.OnColumnsChanged(); }
        internal List<TreeListColumn> Items { get { return items; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
