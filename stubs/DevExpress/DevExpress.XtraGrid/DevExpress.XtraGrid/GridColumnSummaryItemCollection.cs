// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>The total summaries of one column (its footer shows the first one).</summary>
    public partial class GridColumnSummaryItemCollection : IEnumerable
    {
        readonly List<GridColumnSummaryItem> items = new List<GridColumnSummaryItem>();
        int lockUpdate;

        public GridColumnSummaryItemCollection(GridColumn column) { Column = column; }

        public GridColumn Column { get; private set; }
        public int Count { get { return items.Count; } }
        public GridColumnSummaryItem this[int index] { get { return items[index]; } }

        public GridColumnSummaryItem Add(GridColumnSummaryItem item)
        {
            if (item == null) return null;
            if (string.IsNullOrEmpty(item.FieldName) && Column != null) item.FieldName = Column.FieldName;
            items.Add(item);
            item.Owner = this;
            item.Changed += ItemChanged;
            OnChanged();
            return item;
        }

        public GridColumnSummaryItem Add(GridSummaryItem item)
        {
            GridColumnSummaryItem ci = item as GridColumnSummaryItem;
            if (ci == null && item != null)
            {
                ci = new GridColumnSummaryItem(item.SummaryType, item.FieldName, item.DisplayFormat);
                ci.Format = item.Format; ci.Tag = item.Tag;
            }
            return Add(ci);
        }

        public GridColumnSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            return Add(new GridColumnSummaryItem(summaryType, fieldName, displayFormat));
        }

        public void AddRange(GridColumnSummaryItem[] list) { foreach (GridColumnSummaryItem i in list) Add(i); }
        public void Remove(GridColumnSummaryItem item) { if (items.Remove(item)) { item.Owner = null; item.Changed -= ItemChanged; OnChanged(); } }
        public void Clear() { foreach (GridColumnSummaryItem i in items) { i.Owner = null; i.Changed -= ItemChanged; } items.Clear(); OnChanged(); }
        public bool Contains(GridColumnSummaryItem item) { return items.Contains(item); }
        public void BeginUpdate() { lockUpdate++; }
        public void EndUpdate() { if (lockUpdate > 0 && --lockUpdate == 0) OnChanged(); }

        void ItemChanged(object sender, EventArgs e) { OnChanged(); }
        void OnChanged() { if (lockUpdate == 0 && Column != null) Column.OnSummaryChanged(); }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
