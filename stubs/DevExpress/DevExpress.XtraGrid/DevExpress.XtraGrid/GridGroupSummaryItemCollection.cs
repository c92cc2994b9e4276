// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>The group summaries of a view (computed for each group row).</summary>
    public partial class GridGroupSummaryItemCollection : IEnumerable
    {
        readonly List<GridSummaryItem> items = new List<GridSummaryItem>();

        public GridGroupSummaryItemCollection(ColumnView view) { View = view; }

        public ColumnView View { get; private set; }
        public int Count { get { return items.Count; } }
        public GridSummaryItem this[int index] { get { return items[index]; } }

        public GridSummaryItem Add(GridGroupSummaryItem item)
        {
            if (item == null) return null;
            items.Add(item);
            item.Changed += ItemChanged;
            OnChanged();
            return item;
        }

        public GridSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName)
        {
            return Add(new GridGroupSummaryItem(summaryType, fieldName, null, ""));
        }

        public void AddRange(GridGroupSummaryItem[] list) { foreach (GridGroupSummaryItem i in list) Add(i); }
        public void Remove(GridGroupSummaryItem item) { if (items.Remove(item)) { item.Changed -= ItemChanged; OnChanged(); } }
        public void Clear() { foreach (GridSummaryItem i in items) i.Changed -= ItemChanged; items.Clear(); OnChanged(); }
        public bool Contains(GridSummaryItem item) { return items.Contains(item); }

        void ItemChanged(object sender, EventArgs e) { OnChanged(); }
        void OnChanged() { if (View != null) View.OnSummaryChanged(); }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
