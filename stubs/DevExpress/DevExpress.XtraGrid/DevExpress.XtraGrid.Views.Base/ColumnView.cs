// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view made of columns over the grid's data: the columns, the rows (filtered, sorted and grouped),
    /// row handles, the focused row and column, selection, cell values and their display text.
    /// Data rows have handles 0..DataRowCount-1 in display order; group rows have negative handles -1, -2, ...
    /// The data part lives in ColumnView.Data.cs.
    /// </summary>
    public partial class ColumnView : BaseView
    {
        static readonly object focusedRowChanged = new object(), focusedColumnChanged = new object(), cellValueChanged = new object(),
            cellValueChanging = new object(), columnFilterChanged = new object(), selectionChanged = new object(),
            customColumnDisplayText = new object(), customColumnSort = new object(), customColumnGroup = new object(),
            customRowFilter = new object(), customUnboundColumnData = new object(), showingEditor = new object(),
            validatingEditor = new object(), columnWidthChanged = new object(), customSummaryCalculate = new object(),
            initNewRow = new object();

        readonly GridColumnCollection columns;
        readonly ViewFilter activeFilter;
        readonly ColumnViewOptionsFind optionsFind = new ColumnViewOptionsFind();
        readonly GridGroupSummaryItemCollection groupSummary;
        readonly List<GridColumn> filteredColumnsOrder = new List<GridColumn>();

        public ColumnView()
        {
            columns = CreateColumnCollection();
            activeFilter = new ViewFilter(this);
            groupSummary = new GridGroupSummaryItemCollection(this);
        }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        protected internal virtual GridColumn CreateColumn() { return new GridColumn(); }

        public GridColumnCollection Columns { get { return columns; } }
        public ColumnViewOptionsFind OptionsFind { get { return optionsFind; } }
        internal GridGroupSummaryItemCollection GroupSummaryCore { get { return groupSummary; } }

        // ---- columns -------------------------------------------------------------------------

        /// <summary>The visible columns in display order.</summary>
        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(VisibleColumnList()); } }
        internal int GroupCount { get { return GroupColumnList().Count; } }

        internal virtual List<GridColumn> VisibleColumnList()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn c in columns.Items) if (c.VisibleIndex >= 0) list.Add(c);
            list.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : columns.IndexOf(a).CompareTo(columns.IndexOf(b)));
            return list;
        }

        internal List<GridColumn> GroupColumnList()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn c in columns.Items) if (c.GroupIndex >= 0) list.Add(c);
            list.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
            return list;
        }

        internal List<GridColumn> SortColumnList()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn c in columns.Items) if (c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0) list.Add(c);
            list.Sort((a, b) => a.SortIndexCore != b.SortIndexCore ? a.SortIndexCore.CompareTo(b.SortIndexCore) : columns.IndexOf(a).CompareTo(columns.IndexOf(b)));
            return list;
        }

        public GridColumn GetVisibleColumn(int visibleIndex)
        {
            List<GridColumn> list = VisibleColumnList();
            return visibleIndex >= 0 && visibleIndex < list.Count ? list[visibleIndex] : null;
        }

        internal void SetColumnVisibleIndex(GridColumn column, int index)
        {
            List<GridColumn> list = VisibleColumnList();
            list.Remove(column);
            column.SetVisibleIndexCore(-1);
            if (index >= 0) list.Insert(Math.Min(index, list.Count), column);
            for (int i = 0; i < list.Count; i++) list[i].SetVisibleIndexCore(i);
            OnColumnsLayoutChanged();
        }

        internal void SetColumnGroupIndex(GridColumn column, int index)
        {
            List<GridColumn> list = GroupColumnList();
            list.Remove(column);
            column.SetGroupIndexCore(-1);
            if (index >= 0)
            {
                list.Insert(Math.Min(index, list.Count), column);
                if (column.SortOrder == ColumnSortOrder.None) column.SortOrder = ColumnSortOrder.Ascending;
            }
            for (int i = 0; i < list.Count; i++) list[i].SetGroupIndexCore(i);
            InvalidateData();
        }

        public void ClearGrouping()
        {
            foreach (GridColumn c in columns.Items) c.SetGroupIndexCore(-1);
            InvalidateData();
        }

        int sortCounter;
        internal void OnColumnSortChanged(GridColumn column)
        {
            if (column.SortOrder != ColumnSortOrder.None && column.SortIndexCore < 0) column.SortIndexCore = ++sortCounter;
            if (column.SortOrder == ColumnSortOrder.None) column.SortIndexCore = -1;
            InvalidateData();
        }

        internal void OnColumnAdded(GridColumn column)
        {
            if (column.VisibleIndex >= 0) SetColumnVisibleIndex(column, column.VisibleIndex);
            if (column.GroupIndex >= 0) SetColumnGroupIndex(column, column.GroupIndex);
            OnColumnsLayoutChanged();
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            filteredColumnsOrder.Remove(column);
            if (focusedColumn == column) focusedColumn = null;
            int v = column.VisibleIndex;
            if (v >= 0)
            {
                List<GridColumn> list = VisibleColumnList();
                list.Remove(column);
                for (int i = 0; i < list.Count; i++) list[i].SetVisibleIndexCore(i);
            }
            if (column.GroupIndex >= 0 || !column.FilterInfo.IsEmpty || column.SortOrder != ColumnSortOrder.None) InvalidateData();
            OnColumnsLayoutChanged();
        }

        internal void OnColumnDataChanged(GridColumn column) { InvalidateData(); }
        internal void OnColumnAppearanceChanged(GridColumn column) { OnColumnsLayoutChanged(); }
        internal virtual void OnColumnWidthChanged(GridColumn column)
        {
            OnColumnsLayoutChanged();
            Raise<ColumnEventHandler>(columnWidthChanged, h => h(this, new ColumnEventArgs(column)));
        }

        internal virtual void OnColumnFilterChanged(GridColumn column)
        {
            filteredColumnsOrder.Remove(column);
            if (!column.FilterInfo.IsEmpty) filteredColumnsOrder.Add(column);
            InvalidateData();
            RaiseColumnFilterChanged();
        }
        internal List<GridColumn> FilteredColumnsOrder { get { return filteredColumnsOrder; } }

        internal void ClearColumnsFilter()
        {
            BeginUpdate();
            try
            {
                foreach (GridColumn c in filteredColumnsOrder.ToArray()) c.ClearFilter();
                activeFilterString = "";
            }
            finally { EndUpdate(); }
            InvalidateData();
            RaiseColumnFilterChanged();
        }

        protected void RaiseColumnFilterChanged() { Raise<EventHandler>(columnFilterChanged, h => h(this, EventArgs.Empty)); }

        /// <summary>Called when columns are shown, hidden, moved or restyled; the grid view shows it.</summary>
        protected internal virtual void OnColumnsLayoutChanged() { if (!IsLockUpdate) LayoutChanged(); }

        internal virtual void AttachDisplay() { }
        internal virtual void DetachDisplay() { }
        internal void MarkSourceChanged() { sourceDirty = true; dataDirty = true; }
        internal virtual void BestFitColumn(GridColumn column) { }
        internal virtual int CalcColumnBestWidth(GridColumn column) { return column.Width; }
        protected override void OnGridControlChanged(GridControl old) { MarkSourceChanged(); }

        public Type GetFieldType(string fieldName) { EnsureData(); return Source.GetFieldType(fieldName); }

        /// <summary>Replaces the columns with one visible column per field of the data source.</summary>
        public virtual void PopulateColumns()
        {
            EnsureSource();
            PopulateColumnsCore(Source.Properties);
        }

        public void PopulateColumns(object dataSource)
        {
            PopulateColumnsCore(new GridDataSource(dataSource, null).Properties);
        }

        void PopulateColumnsCore(PropertyDescriptorCollection props)
        {
            BeginUpdate();
            try
            {
                columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in props)
                {
                    if (!p.IsBrowsable || typeof(System.Collections.IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    GridColumn c = CreateColumn();
                    c.FieldName = p.Name;
                    c.Name = "col" + p.Name;
                    string caption = p.DisplayName;
                    if (!string.IsNullOrEmpty(caption) && caption != p.Name) c.Caption = caption;
                    columns.Add(c);
                    c.VisibleIndex = i++;
                }
            }
            finally { EndUpdate(); }
            InvalidateData();
        }

        // ---- events ----------------------------------------------------------------------------

        public event FocusedRowChangedEventHandler FocusedRowChanged { add { Events.AddHandler(focusedRowChanged, value); } remove { Events.RemoveHandler(focusedRowChanged, value); } }
        public event FocusedColumnChangedEventHandler FocusedColumnChanged { add { Events.AddHandler(focusedColumnChanged, value); } remove { Events.RemoveHandler(focusedColumnChanged, value); } }
        public event CellValueChangedEventHandler CellValueChanged { add { Events.AddHandler(cellValueChanged, value); } remove { Events.RemoveHandler(cellValueChanged, value); } }
        public event CellValueChangedEventHandler CellValueChanging { add { Events.AddHandler(cellValueChanging, value); } remove { Events.RemoveHandler(cellValueChanging, value); } }
        public event EventHandler ColumnFilterChanged { add { Events.AddHandler(columnFilterChanged, value); } remove { Events.RemoveHandler(columnFilterChanged, value); } }
        public event SelectionChangedEventHandler SelectionChanged { add { Events.AddHandler(selectionChanged, value); } remove { Events.RemoveHandler(selectionChanged, value); } }
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText { add { Events.AddHandler(customColumnDisplayText, value); } remove { Events.RemoveHandler(customColumnDisplayText, value); } }
        public event CustomColumnSortEventHandler CustomColumnSort { add { Events.AddHandler(customColumnSort, value); } remove { Events.RemoveHandler(customColumnSort, value); } }
        public event CustomColumnSortEventHandler CustomColumnGroup { add { Events.AddHandler(customColumnGroup, value); } remove { Events.RemoveHandler(customColumnGroup, value); } }
        public event RowFilterEventHandler CustomRowFilter { add { Events.AddHandler(customRowFilter, value); } remove { Events.RemoveHandler(customRowFilter, value); } }
        public event CustomColumnDataEventHandler CustomUnboundColumnData { add { Events.AddHandler(customUnboundColumnData, value); } remove { Events.RemoveHandler(customUnboundColumnData, value); } }
        public event CancelEventHandler ShowingEditor { add { Events.AddHandler(showingEditor, value); } remove { Events.RemoveHandler(showingEditor, value); } }
        public event BaseContainerValidateEditorEventHandler ValidatingEditor { add { Events.AddHandler(validatingEditor, value); } remove { Events.RemoveHandler(validatingEditor, value); } }
        public event ColumnEventHandler ColumnWidthChanged { add { Events.AddHandler(columnWidthChanged, value); } remove { Events.RemoveHandler(columnWidthChanged, value); } }
        public event CustomSummaryEventHandler CustomSummaryCalculate { add { Events.AddHandler(customSummaryCalculate, value); } remove { Events.RemoveHandler(customSummaryCalculate, value); } }

        internal bool HasCustomUnboundData { get { return Events[customUnboundColumnData] != null; } }
        internal bool HasCustomSummary { get { return Events[customSummaryCalculate] != null; } }

        internal void RaiseCustomSummary(CustomSummaryEventArgs e) { Raise<CustomSummaryEventHandler>(customSummaryCalculate, h => h(this, e)); }
        internal void RaiseCustomUnboundColumnData(CustomColumnDataEventArgs e) { Raise<CustomColumnDataEventHandler>(customUnboundColumnData, h => h(this, e)); }
        internal void RaiseCustomRowFilter(RowFilterEventArgs e) { Raise<RowFilterEventHandler>(customRowFilter, h => h(this, e)); }
        internal bool HasCustomRowFilter { get { return Events[customRowFilter] != null; } }
        internal void RaiseCustomColumnSort(CustomColumnSortEventArgs e) { Raise<CustomColumnSortEventHandler>(customColumnSort, h => h(this, e)); }
        internal void RaiseCustomColumnGroup(CustomColumnSortEventArgs e) { Raise<CustomColumnSortEventHandler>(customColumnGroup, h => h(this, e)); }
        internal bool HasCustomColumnGroup { get { return Events[customColumnGroup] != null; } }
        protected internal void RaiseCellValueChanged(CellValueChangedEventArgs e) { Raise<CellValueChangedEventHandler>(cellValueChanged, h => h(this, e)); }
        protected internal void RaiseCellValueChanging(CellValueChangedEventArgs e) { Raise<CellValueChangedEventHandler>(cellValueChanging, h => h(this, e)); }
        protected internal void RaiseSelectionChanged(SelectionChangedEventArgs e) { Raise<SelectionChangedEventHandler>(selectionChanged, h => h(this, e)); }
        protected internal bool RaiseShowingEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            Raise<CancelEventHandler>(showingEditor, h => h(this, e));
            return !e.Cancel;
        }
        protected internal BaseContainerValidateEditorEventArgs RaiseValidatingEditor(object value)
        {
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(value);
            Raise<BaseContainerValidateEditorEventHandler>(validatingEditor, h => h(this, e));
            return e;
        }

        // ---- display text ----------------------------------------------------------------------

        /// <summary>The text a cell shows: the in-place editor's or the column's display format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            return GetDisplayTextCore(rowHandle, column, value);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, columns[fieldName]); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column, object value) { return GetDisplayTextCore(rowHandle, column, value); }

        internal string GetDisplayTextCore(int rowHandle, GridColumn column, object value)
        {
            string text;
            if (column.ColumnEdit != null && !(column.ColumnEdit.GetType() == typeof(RepositoryItem)))
                text = column.ColumnEdit.DisplayFormat.IsEmpty && !column.DisplayFormat.IsEmpty ? column.DisplayFormat.GetDisplayText(value) : column.ColumnEdit.GetDisplayText(value);
            else if (value is DateTime && column.DisplayFormat.IsEmpty)
                text = ((DateTime)value).ToString("d");     // a date column's default editor shows the short date
            else
                text = column.DisplayFormat.GetDisplayText(value);
            if (Events[customColumnDisplayText] != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text, GetDataSourceRowIndex(rowHandle));
                Raise<CustomColumnDisplayTextEventHandler>(customColumnDisplayText, h => h(this, e));
                text = e.DisplayText;
            }
            return text ?? "";
        }

        /// <summary>
        /// Only field name, caption, name, width, display format, editor, cell and header
        /// appearance and visible index are copied for each column, plus three find-panel options.
        /// Group index, sort order and column filters are not copied, unlike DevExpress, whose
        /// Assign copies the full column settings.
        /// </summary>
        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            ColumnView cv = v as ColumnView;
            if (cv == null) return;
            BeginUpdate();
            try
            {
                columns.Clear();
                foreach (GridColumn src in cv.columns.Items)
                {
                    GridColumn c = CreateColumn();
                    c.FieldName = src.FieldName; c.Caption = src.Caption; c.Name = src.Name; c.Width = src.Width;
                    c.DisplayFormat.Assign(src.DisplayFormat); c.ColumnEdit = src.ColumnEdit;
                    c.AppearanceCell.Assign(src.AppearanceCell); c.AppearanceHeader.Assign(src.AppearanceHeader);
                    columns.Add(c);
                    c.VisibleIndex = src.VisibleIndex;
                }
                optionsFind.AllowFindPanel = cv.optionsFind.AllowFindPanel;
                optionsFind.AlwaysVisible = cv.optionsFind.AlwaysVisible;
                optionsFind.ShowCloseButton = cv.optionsFind.ShowCloseButton;
            }
            finally { EndUpdate(); }
        }
    }
}
