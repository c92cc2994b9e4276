// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The data part of ColumnView: rows, row handles, groups, filters, sorting, values, focus and selection.</summary>
    public partial class ColumnView
    {
        internal sealed class GroupRow
        {
            public int Handle, Level, ParentHandle = GridControl.InvalidRowHandle;
            public GridColumn Column;
            public object Value;
            public bool Expanded;
            public string Key;
            public readonly List<int> Children = new List<int>();   // child group handles or data row handles
            public readonly List<int> DataRows = new List<int>();   // every data row handle below this group
        }

        GridDataSource source = GridDataSource.Empty;
        object boundDataSource;
        string boundDataMember;
        IBindingList boundList;
        bool sourceDirty = true, dataDirty = true, rebuilding;
        readonly List<int> dataRows = new List<int>();          // handle -> source index
        int[] sourceToHandle = new int[0];
        readonly List<GroupRow> groups = new List<GroupRow>();   // handle -(i+1) -> groups[i]
        readonly List<int> displayRows = new List<int>();        // visible index -> handle
        readonly Dictionary<int, int> dataRowParent = new Dictionary<int, int>();
        readonly Dictionary<string, bool> expandedKeys = new Dictionary<string, bool>();
        bool expandAll;
        readonly Dictionary<GridColumn, Dictionary<object, object>> unboundValues = new Dictionary<GridColumn, Dictionary<object, object>>();
        string activeFilterString = "", findFilterText = "";
        int focusedRowHandle = GridControl.InvalidRowHandle;
        object focusedRecord;   // the focused data row's record: it keeps the focus when the same rows are sorted, grouped or filtered again
        GridColumn focusedColumn;
        readonly List<int> selectedRows = new List<int>();
        int selectionLock;
        bool selectionChangedPending;
        internal bool summariesDirty = true;

        internal GridDataSource Source { get { return source; } }

        /// <summary>The list the view shows: a DataTable is shown through its DefaultView (a DataView).</summary>
        public override object DataSource
        {
            get
            {
                if (GridControl == null || GridControl.DataSource == null) return null;
                EnsureSource();
                return source.List;
            }
        }

        // ---- data source -----------------------------------------------------------------------

        /// <summary>The grid's DataSource or DataMember changed.</summary>
        internal void OnGridDataSourceChanged()
        {
            sourceDirty = true;
            dataDirty = true;
            EnsureSource();
            if (columns.Count == 0 && Source.Properties.Count > 0) PopulateColumns();
            int prev = focusedRowHandle;
            focusedRowHandle = GridControl.InvalidRowHandle;
            focusedRecord = null;
            selectedRows.Clear();
            EnsureData();
            if (DataRowCount > 0 || RowCount > 0) focusedRowHandle = GetVisibleRowHandle(0);
            if (focusedRowHandle != GridControl.InvalidRowHandle) selectedRows.Add(focusedRowHandle);
            NoteFocusedRecord();
            RaiseDataSourceChanged();
            OnDataRebuilt();
            // New rows: the focus starts again on the first one.
            if (focusedRowHandle != GridControl.InvalidRowHandle || prev != focusedRowHandle)
            {
                OnFocusedRowChangedCore(GridControl.InvalidRowHandle, focusedRowHandle);
                RaiseFocusedRowChanged(GridControl.InvalidRowHandle, focusedRowHandle);
            }
        }

        internal void EnsureSource()
        {
            if (!sourceDirty) return;
            sourceDirty = false;
            GridControl grid = GridControl;
            object ds = grid != null ? grid.DataSource : null;
            string member = grid != null ? grid.DataMember : null;
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            boundList = null;
            boundDataSource = ds; boundDataMember = member;
            source = ds == null ? GridDataSource.Empty : new GridDataSource(ds, member);
            boundList = source.List as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            unboundValues.Clear();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (rebuilding) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                summariesDirty = true;
                OnDataValuesChanged();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                sourceDirty = true;
            InvalidateData();
        }

        /// <summary>Rows must be filtered, sorted and grouped again (done on next use).</summary>
        protected internal void InvalidateData()
        {
            dataDirty = true;
            summariesDirty = true;
            if (!IsLockUpdate) OnDataRebuilt();
        }

        public override void RefreshData()
        {
            sourceDirty = true;
            InvalidateData();
            EnsureData();
            base.RefreshData();
        }

        internal void EnsureData()
        {
            if (sourceDirty) { EnsureSource(); dataDirty = true; }
            if (!dataDirty || rebuilding) return;
            rebuilding = true;
            try { Rebuild(); }
            finally { rebuilding = false; }
            dataDirty = false;
            ValidateFocusAfterRebuild();
        }

        /// <summary>The rows were rebuilt or the layout changed; the grid view shows them.</summary>
        protected internal virtual void OnDataRebuilt() { }
        /// <summary>A value in a row changed; the grid view repaints.</summary>
        protected internal virtual void OnDataValuesChanged() { }

        void Rebuild()
        {
            int count = source.Count;
            // filter
            List<int> rows = new List<int>(count);
            HashSet<DataRow> stringFilterRows = EvaluateFilterString();
            List<GridColumn> filterCols = new List<GridColumn>();
            foreach (GridColumn c in filteredColumnsOrder) if (!c.FilterInfo.IsEmpty) filterCols.Add(c);
            string[] findTerms = SplitFindText(findFilterText);
            List<GridColumn> findCols = findTerms.Length > 0 ? FindColumns() : null;
            bool customFilter = HasCustomRowFilter;
            for (int i = 0; i < count; i++)
            {
                bool visible = true;
                if (stringFilterRows != null)
                {
                    DataRowView drv = source.GetRow(i) as DataRowView;
                    visible = drv != null && stringFilterRows.Contains(drv.Row);
                }
                if (visible) foreach (GridColumn c in filterCols) if (!MatchColumnFilter(i, c)) { visible = false; break; }
                if (visible && findTerms.Length > 0) visible = MatchFind(i, findTerms, findCols);
                if (customFilter)
                {
                    RowFilterEventArgs e = new RowFilterEventArgs(i, visible);
                    RaiseCustomRowFilter(e);
                    if (e.Handled) visible = e.Visible;
                }
                if (visible) rows.Add(i);
            }
            // sort: group columns first, then sorted columns
            List<GridColumn> groupCols = GroupColumnList();
            List<GridColumn> sortCols = new List<GridColumn>(groupCols);
            sortCols.AddRange(SortColumnList());
            sortValues = new Dictionary<GridColumn, object[]>();
            foreach (GridColumn c in sortCols)
            {
                if (sortValues.ContainsKey(c)) continue;
                object[] vals = new object[count];
                foreach (int i in rows) vals[i] = GetSourceValue(i, c);
                sortValues[c] = vals;
            }
            if (sortCols.Count > 0)
            {
                int[] order = new int[count];
                for (int i = 0; i < rows.Count; i++) order[rows[i]] = i;
                rows.Sort((a, b) =>
                {
                    foreach (GridColumn c in sortCols)
                    {
                        int r = CompareRows(c, a, b, false);
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return order[a].CompareTo(order[b]);
                });
            }
            dataRows.Clear();
            dataRows.AddRange(rows);
            sourceToHandle = new int[count];
            for (int i = 0; i < count; i++) sourceToHandle[i] = GridControl.InvalidRowHandle;
            for (int h = 0; h < dataRows.Count; h++) sourceToHandle[dataRows[h]] = h;
            try { BuildGroupsAndDisplay(groupCols); }
            finally { sortValues = null; }
        }

        Dictionary<GridColumn, object[]> sortValues;

        void BuildGroupsAndDisplay(List<GridColumn> groupCols)
        {
            // group
            groups.Clear();
            dataRowParent.Clear();
            displayRows.Clear();
            if (groupCols.Count == 0)
            {
                for (int h = 0; h < dataRows.Count; h++) displayRows.Add(h);
                return;
            }
            List<int> top = new List<int>();
            BuildGroups(groupCols, 0, 0, dataRows.Count, GridControl.InvalidRowHandle, "", top);
            foreach (int h in top) AddDisplayRows(h);
        }

        void BuildGroups(List<GridColumn> groupCols, int level, int start, int end, int parent, string parentKey, List<int> into)
        {
            GridColumn col = groupCols[level];
            int i = start;
            while (i < end)
            {
                int j = i + 1;
                while (j < end && CompareRows(col, dataRows[i], dataRows[j], HasCustomColumnGroup) == 0) j++;
                GroupRow g = new GroupRow();
                groups.Add(g);
                g.Handle = -groups.Count;
                g.Level = level;
                g.Column = col;
                g.Value = GetSourceValue(dataRows[i], col);
                g.ParentHandle = parent;
                g.Key = parentKey + "\u0001" + Convert.ToString(g.Value, CultureInfo.InvariantCulture);
                bool exp;
                g.Expanded = expandAll || (expandedKeys.TryGetValue(g.Key, out exp) && exp);
                into.Add(g.Handle);
                for (int h = i; h < j; h++) g.DataRows.Add(h);
                if (level + 1 < groupCols.Count)
                    BuildGroups(groupCols, level + 1, i, j, g.Handle, g.Key, g.Children);
                else
                    for (int h = i; h < j; h++) { g.Children.Add(h); dataRowParent[h] = g.Handle; }
                i = j;
            }
        }

        void AddDisplayRows(int handle)
        {
            displayRows.Add(handle);
            if (handle >= 0) return;
            GroupRow g = groups[-handle - 1];
            if (!g.Expanded) return;
            foreach (int c in g.Children) AddDisplayRows(c);
        }

        int CompareRows(GridColumn c, int srcA, int srcB, bool group)
        {
            object[] cached;
            object a, b;
            if (sortValues != null && sortValues.TryGetValue(c, out cached)) { a = cached[srcA]; b = cached[srcB]; }
            else { a = GetSourceValue(srcA, c); b = GetSourceValue(srcB, c); }
            // When the caller is grouping, CustomColumnGroup is raised for every grouped column as
            // soon as a handler exists, whatever the column's SortMode, unlike DevExpress, which
            // raises CustomColumnGroup only for columns whose SortMode is Custom.
            if (c.SortMode == ColumnSortMode.Custom || group)
            {
                CustomColumnSortEventArgs e = new CustomColumnSortEventArgs(c, a, b, srcA, srcB, c.SortOrder);
                if (group) RaiseCustomColumnGroup(e); else RaiseCustomColumnSort(e);
                if (e.Handled) return e.Result;
            }
            if (c.SortMode == ColumnSortMode.DisplayText)
            {
                int ha = sourceToHandleSafe(srcA), hb = sourceToHandleSafe(srcB);
                return string.Compare(GetDisplayTextCore(ha, c, a), GetDisplayTextCore(hb, c, b), StringComparison.CurrentCulture);
            }
            return CompareValues(a, b);
        }

        int sourceToHandleSafe(int src) { return src >= 0 && src < sourceToHandle.Length ? sourceToHandle[src] : GridControl.InvalidRowHandle; }

        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na && nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        static bool IsNumber(object o)
        {
            return o is int || o is long || o is decimal || o is double || o is float || o is short || o is byte || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        // ---- filtering -------------------------------------------------------------------------

        /// <summary>A filter expression over the data (DataView RowFilter syntax; Contains/StartsWith/EndsWith(...) also read).</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                string v = value ?? "";
                if (v == activeFilterString) return;
                activeFilterString = v;
                InvalidateData();
                RaiseColumnFilterChanged();
            }
        }

        public ViewFilter ActiveFilter { get { return activeFilter; } }

        internal string GetFilterDisplayText()
        {
            List<string> parts = new List<string>();
            if (!string.IsNullOrEmpty(activeFilterString)) parts.Add(activeFilterString);
            foreach (GridColumn c in filteredColumnsOrder) if (!c.FilterInfo.IsEmpty) parts.Add("[" + c.GetCaption() + "] = '" + c.FilterInfo.FilterString + "'");
            return string.Join(" And ", parts.ToArray());
        }

        HashSet<DataRow> EvaluateFilterString()
        {
            if (string.IsNullOrEmpty(activeFilterString)) return null;
            // The filter string is applied only when the source is a DataView, through
            // DataTable.Select on its table; for any other list it filters nothing, and an
            // expression Select cannot run is dropped so every row passes. DevExpress instead
            // evaluates ActiveFilterString in its own criteria language over any kind of list.
            DataView dv = source.View;
            if (dv == null) return null;
            string expr = TranslateCriteria(activeFilterString);
            HashSet<DataRow> set = new HashSet<DataRow>();
            try
            {
                foreach (DataRow r in dv.Table.Select(expr)) set.Add(r);
            }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is InvalidCastException || ex is ArgumentException)
            {
                return null;
            }
            return set;
        }

        static string TranslateCriteria(string criteria)
        {
            string s = criteria;
            // Only Contains, StartsWith, EndsWith and IsNullOrEmpty over a bracketed field with a
            // quoted literal are rewritten to RowFilter syntax; any other function of the
            // DevExpress criteria language is passed through unchanged, so Select rejects it and
            // no filter is applied.
            s = Regex.Replace(s, @"Contains\(\s*(\[[^\]]+\])\s*,\s*'([^']*)'\s*\)", "$1 LIKE '%$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"StartsWith\(\s*(\[[^\]]+\])\s*,\s*'([^']*)'\s*\)", "$1 LIKE '$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"EndsWith\(\s*(\[[^\]]+\])\s*,\s*'([^']*)'\s*\)", "$1 LIKE '%$2'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"IsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", "ISNULL(CONVERT($1, 'System.String'), '') = ''", RegexOptions.IgnoreCase);
            return s;
        }

        bool MatchColumnFilter(int src, GridColumn c)
        {
            object fv = c.FilterInfo.Value;
            object v = GetSourceValue(src, c);
            Type t = c.ColumnType;
            AutoFilterCondition cond = c.OptionsFilter.AutoFilterCondition;
            if (cond == AutoFilterCondition.Default) cond = t == typeof(string) || t == typeof(object) ? AutoFilterCondition.Like : AutoFilterCondition.Equals;
            string text = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
            string ft = Convert.ToString(fv, CultureInfo.CurrentCulture);
            switch (cond)
            {
                case AutoFilterCondition.Contains: return text.IndexOf(ft, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case AutoFilterCondition.Like: return text.StartsWith(ft, StringComparison.CurrentCultureIgnoreCase);
                default:
                    if (v != null && !(v is DBNull) && fv != null && v.GetType() == fv.GetType()) return v.Equals(fv);
                    if (IsNumber(v))
                    {
                        decimal d;
                        return decimal.TryParse(ft, NumberStyles.Any, CultureInfo.CurrentCulture, out d) && Convert.ToDecimal(v) == d;
                    }
                    return string.Equals(text, ft, StringComparison.CurrentCultureIgnoreCase);
            }
        }

        static string[] SplitFindText(string text)
        {
            if (string.IsNullOrEmpty(text)) return new string[0];
            return text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        List<GridColumn> FindColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            string fc = optionsFind.FindFilterColumns;
            if (string.IsNullOrEmpty(fc) || fc == "*") return VisibleColumnList();
            foreach (string f in fc.Split(';')) { GridColumn c = columns.ColumnByFieldName(f.Trim()); if (c != null) list.Add(c); }
            return list;
        }

        bool MatchFind(int src, string[] terms, List<GridColumn> cols)
        {
            foreach (string t in terms)
            {
                bool found = false;
                foreach (GridColumn c in cols)
                {
                    object v = GetSourceValue(src, c);
                    string text = GetDisplayTextCore(sourceToHandleSafe(src), c, v);
                    if (text.IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0) { found = true; break; }
                }
                if (!found) return false;
            }
            return true;
        }

        /// <summary>The find panel's text: rows must contain every word of it in some searched column.</summary>
        public string FindFilterText
        {
            get { return findFilterText; }
            set { ApplyFindFilter(value); }
        }

        public virtual void ApplyFindFilter(string filter)
        {
            string v = filter ?? "";
            if (v == findFilterText) return;
            findFilterText = v;
            InvalidateData();
            EnsureData();
            OnFindFilterApplied();
        }
        protected internal virtual void OnFindFilterApplied() { }

        // ---- handles --------------------------------------------------------------------------

        /// <summary>Rows shown: group rows plus the data rows of expanded groups (all data rows when not grouped).</summary>
        public int RowCount { get { EnsureData(); return displayRows.Count; } }
        /// <summary>Data rows that pass the filters.</summary>
        public int DataRowCount { get { EnsureData(); return dataRows.Count; } }

        public int GetVisibleRowHandle(int rowVisibleIndex)
        {
            EnsureData();
            return rowVisibleIndex >= 0 && rowVisibleIndex < displayRows.Count ? displayRows[rowVisibleIndex] : GridControl.InvalidRowHandle;
        }

        internal int GetVisibleIndex(int rowHandle) { EnsureData(); return displayRows.IndexOf(rowHandle); }

        public bool IsDataRow(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < dataRows.Count; }
        public bool IsGroupRow(int rowHandle) { EnsureData(); return rowHandle < 0 && rowHandle >= -groups.Count; }
        internal bool IsValidRowHandle(int rowHandle) { return IsDataRow(rowHandle) || IsGroupRow(rowHandle); }

        internal GroupRow GetGroup(int rowHandle) { return IsGroupRow(rowHandle) ? groups[-rowHandle - 1] : null; }

        public int GetParentRowHandle(int rowHandle)
        {
            EnsureData();
            if (rowHandle >= 0) { int p; return dataRowParent.TryGetValue(rowHandle, out p) ? p : GridControl.InvalidRowHandle; }
            GroupRow g = GetGroup(rowHandle);
            return g != null ? g.ParentHandle : GridControl.InvalidRowHandle;
        }

        public int GetChildRowCount(int rowHandle) { GroupRow g = GetGroup(rowHandle); return g != null ? g.Children.Count : 0; }
        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            GroupRow g = GetGroup(rowHandle);
            return g != null && childIndex >= 0 && childIndex < g.Children.Count ? g.Children[childIndex] : GridControl.InvalidRowHandle;
        }
        /// <summary>The data rows below a group row.</summary>
        internal List<int> GetGroupDataRows(int rowHandle) { GroupRow g = GetGroup(rowHandle); return g != null ? g.DataRows : new List<int>(); }

        /// <summary>Nesting level: a group row's level, or the number of grouped columns for a data row.</summary>
        public int GetRowLevel(int rowHandle)
        {
            GroupRow g = GetGroup(rowHandle);
            if (g != null) return g.Level;
            return IsDataRow(rowHandle) ? GroupColumnList().Count : 0;
        }


        /// <summary>"Caption: value" of a group row.</summary>
        public string GetGroupRowDisplayText(int rowHandle)
        {
            GroupRow g = GetGroup(rowHandle);
            if (g == null) return "";
            return g.Column.GetCaption() + ": " + GetDisplayTextCore(rowHandle, g.Column, g.Value);
        }

        internal bool GetRowExpanded(int rowHandle) { GroupRow g = GetGroup(rowHandle); return g != null && g.Expanded; }
        internal void SetRowExpanded(int rowHandle, bool expanded) { SetRowExpanded(rowHandle, expanded, false); }
        internal void SetRowExpanded(int rowHandle, bool expanded, bool recursive)
        {
            GroupRow g = GetGroup(rowHandle);
            if (g == null) return;
            SetExpandedCore(g, expanded, recursive);
            RebuildDisplayRows();
        }

        public void ExpandAllGroups()
        {
            EnsureData();
            expandAll = true;
            foreach (GroupRow g in groups) { g.Expanded = true; expandedKeys[g.Key] = true; }
            RebuildDisplayRows();
        }

        void SetExpandedCore(GroupRow g, bool expanded, bool recursive)
        {
            g.Expanded = expanded;
            expandedKeys[g.Key] = expanded;
            if (!expanded) expandAll = false;
            if (recursive) foreach (int c in g.Children) if (c < 0) SetExpandedCore(groups[-c - 1], expanded, true);
        }

        void RebuildDisplayRows()
        {
            if (groups.Count == 0) return;
            displayRows.Clear();
            foreach (GroupRow g in groups) if (g.Level == 0) AddDisplayRows(g.Handle);
            OnDataRebuilt();
        }

        /// <summary>The index of a row in the data source (the DataView), or -1.</summary>
        internal int GetDataSourceRowIndex(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < dataRows.Count ? dataRows[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { EnsureData(); return sourceToHandleSafe(dataSourceIndex); }

        // ---- values ----------------------------------------------------------------------------

        internal object GetSourceValue(int src, GridColumn c)
        {
            if (c.IsUnbound)
            {
                object row = source.GetRow(src);
                if (HasCustomUnboundData)
                {
                    CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(c, src, row, null, true);
                    RaiseCustomUnboundColumnData(e);
                    return e.Value;
                }
                Dictionary<object, object> store;
                object v;
                if (row != null && unboundValues.TryGetValue(c, out store) && store.TryGetValue(row, out v)) return v;
                if (string.IsNullOrEmpty(c.UnboundExpression) || row == null) return null;
                try { return UnboundExpression.Evaluate(c.UnboundExpression, f => source.GetValue(src, f)); }
                catch (FormatException) { return null; }
            }
            return source.GetValue(src, c.FieldName);
        }

        public object GetRow(int rowHandle) { EnsureData(); return IsDataRow(rowHandle) ? source.GetRow(dataRows[rowHandle]) : null; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetDataRow(int rowHandle) { DataRowView drv = GetRow(rowHandle) as DataRowView; return drv != null ? drv.Row : null; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        /// <summary>
        /// A cell's value: a data row's field, a group row's value (for its grouped column), or the value typed
        /// into the auto-filter row. Null for a handle that shows no row.
        /// </summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (rowHandle == GridControl.AutoFilterRowHandle) return column.FilterInfo.IsEmpty ? null : column.FilterInfo.Value;
            EnsureData();
            if (rowHandle >= 0) return rowHandle < dataRows.Count ? GetSourceValue(dataRows[rowHandle], column) : null;
            GroupRow g = GetGroup(rowHandle);
            if (g == null) return null;
            return g.Column == column ? g.Value : g.DataRows.Count > 0 ? GetSourceValue(dataRows[g.DataRows[0]], column) : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = columns[fieldName];
            if (c != null) return GetRowCellValue(rowHandle, c);
            EnsureData();
            return IsDataRow(rowHandle) ? source.GetValue(dataRows[rowHandle], fieldName) : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedValue() { return GetRowCellValue(FocusedRowHandle, FocusedColumn); }

        /// <summary>
        /// Writes a cell: a data row's field (raising CellValueChanged), an unbound column's value, or the auto-filter
        /// row's value for the column (which filters the view).
        /// </summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            if (rowHandle == GridControl.AutoFilterRowHandle)
            {
                column.FilterInfo = new ColumnFilterInfo(value is DBNull ? null : value);
                return;
            }
            EnsureData();
            if (!IsDataRow(rowHandle)) return;
            int src = dataRows[rowHandle];
            if (column.IsUnbound)
            {
                object row = source.GetRow(src);
                if (HasCustomUnboundData) RaiseCustomUnboundColumnData(new CustomColumnDataEventArgs(column, src, row, value, false));
                else if (row != null)
                {
                    Dictionary<object, object> store;
                    if (!unboundValues.TryGetValue(column, out store)) unboundValues[column] = store = new Dictionary<object, object>();
                    store[row] = value;
                }
            }
            else
            {
                rebuilding = true;
                try { source.SetValue(src, column.FieldName, value); }
                finally { rebuilding = false; }
            }
            summariesDirty = true;
            OnDataValuesChanged();
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = columns[fieldName];
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            EnsureData();
            if (IsDataRow(rowHandle)) { source.SetValue(dataRows[rowHandle], fieldName, value); summariesDirty = true; OnDataValuesChanged(); }
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(FocusedRowHandle, FocusedColumn, value); }

        // ---- focus -----------------------------------------------------------------------------

        /// <summary>The focused row; setting it moves the focus (and, without multi-select, the selection) and raises FocusedRowChanged.</summary>
        public virtual int FocusedRowHandle
        {
            get { EnsureData(); return focusedRowHandle; }
            set
            {
                EnsureData();
                int v = value;
                if (v != GridControl.AutoFilterRowHandle && v != GridControl.NewItemRowHandle && !IsValidRowHandle(v))
                {
                    if (v >= 0 && dataRows.Count > 0) v = dataRows.Count - 1;
                    else if (displayRows.Count == 0 || v < 0) v = GridControl.InvalidRowHandle;
                }
                if (v == focusedRowHandle) return;
                int prev = focusedRowHandle;
                focusedRowHandle = v;
                NoteFocusedRecord();
                if (!IsMultiSelectCore)
                {
                    selectedRows.Clear();
                    if (IsValidRowHandle(v)) selectedRows.Add(v);
                    OnSelectionChangedCore(new SelectionChangedEventArgs());
                }
                OnFocusedRowChangedCore(prev, v);
                RaiseFocusedRowChanged(prev, v);
            }
        }

        protected internal virtual void OnFocusedRowChangedCore(int prev, int current) { }
        internal void RaiseFocusedRowChanged(int prev, int current)
        {
            Raise<FocusedRowChangedEventHandler>(focusedRowChanged, h => h(this, new FocusedRowChangedEventArgs(prev, current)));
        }

        static object RecordOf(object row) { DataRowView drv = row as DataRowView; return drv != null ? drv.Row : row; }
        void NoteFocusedRecord() { focusedRecord = focusedRowHandle >= 0 && focusedRowHandle < dataRows.Count ? RecordOf(source.GetRow(dataRows[focusedRowHandle])) : null; }

        /// <summary>The focused record's handle after a rebuild: the focus follows it; where it is filtered out or gone, the position is kept.</summary>
        void ValidateFocusAfterRebuild()
        {
            int prev = focusedRowHandle;
            int cur = prev;
            if (focusedRecord != null)
                for (int i = 0; i < source.Count; i++)
                    if (Equals(RecordOf(source.GetRow(i)), focusedRecord)) { if (sourceToHandle[i] != GridControl.InvalidRowHandle) cur = sourceToHandle[i]; break; }
            if (cur != GridControl.AutoFilterRowHandle && !IsValidRowHandle(cur))
            {
                if (displayRows.Count == 0) cur = GridControl.InvalidRowHandle;
                else if (cur >= 0 && dataRows.Count > 0) cur = Math.Min(cur, dataRows.Count - 1);
                else cur = displayRows[0];
            }
            selectedRows.RemoveAll(h => !IsValidRowHandle(h));
            focusedRowHandle = cur;
            NoteFocusedRecord();
            if (cur == prev) return;
            if (!IsMultiSelectCore && IsValidRowHandle(cur) && !selectedRows.Contains(cur)) { selectedRows.Clear(); selectedRows.Add(cur); }
            OnFocusedRowChangedCore(prev, cur);
            RaiseFocusedRowChanged(prev, cur);
        }

        /// <summary>The focused column; while none was focused, the first visible one of a view with a focused row (as DevExpress focuses the first cell).</summary>
        public GridColumn FocusedColumn
        {
            get { if (focusedColumn != null || !IsValidRowHandle(FocusedRowHandle)) return focusedColumn; List<GridColumn> shown = VisibleColumnList(); return shown.Count > 0 ? shown[0] : null; }
            set
            {
                if (value == focusedColumn) return;
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                OnFocusedColumnChangedCore();
                Raise<FocusedColumnChangedEventHandler>(focusedColumnChanged, h => h(this, new FocusedColumnChangedEventArgs(prev, value)));
            }
        }
        protected internal virtual void OnFocusedColumnChangedCore() { }

        // ---- selection -------------------------------------------------------------------------

        internal virtual bool IsMultiSelectCore { get { return false; } }

        public int SelectedRowsCount { get { EnsureData(); return selectedRows.Count; } }

        /// <summary>Selected row handles, in display order.</summary>
        public int[] GetSelectedRows()
        {
            EnsureData();
            List<int> list = new List<int>(selectedRows);
            list.Sort((a, b) => GetVisibleIndexOrHandle(a).CompareTo(GetVisibleIndexOrHandle(b)));
            return list.ToArray();
        }
        int GetVisibleIndexOrHandle(int h) { int i = displayRows.IndexOf(h); return i >= 0 ? i : int.MaxValue; }

        public bool IsRowSelected(int rowHandle) { EnsureData(); return selectedRows.Contains(rowHandle); }

        public void SelectRow(int rowHandle)
        {
            EnsureData();
            if (!IsValidRowHandle(rowHandle) || selectedRows.Contains(rowHandle)) return;
            if (!IsMultiSelectCore) selectedRows.Clear();
            selectedRows.Add(rowHandle);
            OnSelectionChangedCore(new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }

        public void UnselectRow(int rowHandle)
        {
            if (!selectedRows.Remove(rowHandle)) return;
            OnSelectionChangedCore(new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }

        internal void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }

        /// <summary>Selects every row shown between two rows (inclusive).</summary>
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            EnsureData();
            int a = displayRows.IndexOf(startRowHandle), b = displayRows.IndexOf(endRowHandle);
            if (a < 0 || b < 0) return;
            if (a > b) { int t = a; a = b; b = t; }
            if (!IsMultiSelectCore) { a = b; selectedRows.Clear(); }
            for (int i = a; i <= b; i++) if (!selectedRows.Contains(displayRows[i])) selectedRows.Add(displayRows[i]);
            OnSelectionChangedCore(new SelectionChangedEventArgs());
        }

        public void ClearSelection()
        {
            if (selectedRows.Count == 0) return;
            selectedRows.Clear();
            OnSelectionChangedCore(new SelectionChangedEventArgs());
        }

        public void BeginSelection() { selectionLock++; }
        public void EndSelection()
        {
            if (selectionLock > 0 && --selectionLock == 0 && selectionChangedPending)
            {
                selectionChangedPending = false;
                OnSelectionChangedCore(new SelectionChangedEventArgs());
            }
        }

        protected internal virtual void OnSelectionChangedCore(SelectionChangedEventArgs e)
        {
            if (selectionLock > 0) { selectionChangedPending = true; return; }
            RaiseSelectionChanged(e);
        }

        // ---- rows ------------------------------------------------------------------------------

        /// <summary>Adds a row to the data source, shows and focuses it, and raises InitNewRow.</summary>
        public virtual void AddNewRow()
        {
            // The stub commits the new item at once with EndEdit and focuses its ordinary data row
            // handle, and InitNewRow is never raised here. DevExpress instead focuses the new item
            // row (NewItemRowHandle), raises InitNewRow, and keeps the row open until it is
            // posted, for example by UpdateCurrentRow. When the list is not an IBindingList that
            // allows new items, nothing is added.
            EnsureData();
            IBindingList bl = source.List as IBindingList;
            object added = null;
            rebuilding = true;
            try
            {
                if (bl != null && bl.AllowNew)
                {
                    added = bl.AddNew();
                    IEditableObject eo = added as IEditableObject;
                    if (eo != null) eo.EndEdit();
                }
            }
            finally { rebuilding = false; }
            if (added == null) return;
            InvalidateData();
            EnsureData();
            int src = source.List.IndexOf(added);
            int h = sourceToHandleSafe(src);
            if (h == GridControl.InvalidRowHandle) return;
            FocusedRowHandle = h;
        }

        public void DeleteSelectedRows()
        {
            EnsureData();
            List<object> rows = new List<object>();
            foreach (int h in GetSelectedRows()) if (IsDataRow(h)) rows.Add(source.GetRow(dataRows[h]));
            foreach (object row in rows)
            {
                DataRowView drv = row as DataRowView;
                if (drv != null) drv.Delete();
                else if (!source.List.IsFixedSize && !source.List.IsReadOnly) source.List.Remove(row);
            }
            selectedRows.Clear();
            InvalidateData();
        }

        /// <summary>Ends editing of the focused row (the grid's open editor is posted first). True when it succeeded.</summary>
        public virtual bool UpdateCurrentRow()
        {
            if (!CloseEditor()) return false;
            IEditableObject eo = GetFocusedRow() as IEditableObject;
            if (eo != null) eo.EndEdit();
            return true;
        }

        public virtual bool CloseEditor() { return PostEditor(); }
        internal virtual bool PostEditor() { return true; }
        public virtual void ShowEditor() { }
    }
}
