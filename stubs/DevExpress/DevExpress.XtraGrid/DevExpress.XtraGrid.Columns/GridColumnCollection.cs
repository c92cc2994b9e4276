// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>All columns of a view; the indexer by text finds a column by FieldName (then by Name).</summary>
    public partial class GridColumnCollection : IEnumerable
    {
        readonly List<GridColumn> items = new List<GridColumn>();

        public GridColumnCollection(ColumnView view) { View = view; }

        public ColumnView View { get; private set; }
        public int Count { get { return items.Count; } }

        /// <summary>
        /// An index out of range gives null in this stub, whereas DevExpress's list-based column
        /// collection throws.
        /// </summary>
        public GridColumn this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            if (fieldName == null) return null;
            foreach (GridColumn c in items) if (c.FieldName == fieldName) return c;
            foreach (GridColumn c in items) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        internal GridColumn ColumnByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            foreach (GridColumn c in items) if (c.Name == name) return c;
            return null;
        }

        protected virtual GridColumn CreateColumn() { return View != null ? View.CreateColumn() : new GridColumn(); }

        /// <summary>Adds a new hidden column.</summary>
        public GridColumn Add() { return Add(CreateColumn()); }
        public GridColumn Add(GridColumn column)
        {
            if (column == null || items.Contains(column)) return column;
            if (column.View != null && column.View != View) column.View.Columns.Remove(column);
            items.Add(column);
            column.View = View;
            if (View != null) View.OnColumnAdded(column);
            return column;
        }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
        public void Insert(int index, GridColumn column)
        {
            Add(column);
            Move(column, index);
        }

        public void Remove(GridColumn column)
        {
            if (column == null || !items.Remove(column)) return;
            if (View != null) View.OnColumnRemoved(column);
            column.View = null;
        }
        public void RemoveAt(int index) { Remove(this[index]); }
        public void Clear()
        {
            if (View != null) View.BeginUpdate();
            try { foreach (GridColumn c in items.ToArray()) Remove(c); }
            finally { if (View != null) View.EndUpdate(); }
        }
        public bool Contains(GridColumn column) { return items.Contains(column); }
        public int IndexOf(GridColumn column) { return items.IndexOf(column); }

        internal void Move(GridColumn column, int index)
        {
            if (!items.Remove(column)) return;
            items.Insert(Math.Max(0, Math.Min(index, items.Count)), column);
        }

        internal List<GridColumn> Items { get { return items; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
