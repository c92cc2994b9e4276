// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The view's column filters (the columns whose FilterInfo is set), in the order they were set.</summary>
    public partial class ViewFilter : IEnumerable
    {
        readonly ColumnView view;

        public ViewFilter(ColumnView view) { this.view = view; }

        List<ViewColumnFilterInfo> Items
        {
            get
            {
                List<ViewColumnFilterInfo> list = new List<ViewColumnFilterInfo>();
                foreach (GridColumn c in view.FilteredColumnsOrder)
                    if (!c.FilterInfo.IsEmpty) list.Add(new ViewColumnFilterInfo(c, c.FilterInfo));
                return list;
            }
        }

        public int Count { get { return Items.Count; } }
        public bool IsEmpty { get { return Count == 0 && string.IsNullOrEmpty(view.ActiveFilterString); } }
        public ViewColumnFilterInfo this[int index] { get { List<ViewColumnFilterInfo> l = Items; return index >= 0 && index < l.Count ? l[index] : null; } }
        public ViewColumnFilterInfo this[GridColumn column] { get { foreach (ViewColumnFilterInfo i in Items) if (i.Column == column) return i; return null; } }

        public void Add(GridColumn column, ColumnFilterInfo filter) { column.FilterInfo = filter; }
        public void Remove(GridColumn column) { column.ClearFilter(); }
        public void Clear() { view.ClearColumnsFilter(); }

        public string Expression { get { return view.ActiveFilterString; } }
        public override string ToString() { return view.GetFilterDisplayText(); }

        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }
}
