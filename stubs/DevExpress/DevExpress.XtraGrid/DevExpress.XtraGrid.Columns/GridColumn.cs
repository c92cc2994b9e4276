// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a view: the field it shows (FieldName), its caption, display format, in-place editor, width,
    /// position among the visible columns (VisibleIndex, -1 when hidden), sorting, grouping and filter, and the
    /// total summaries of its footer. Changes are shown by the owning view at once.
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class GridColumn : Component
    {
        string fieldName = "", caption, name = "";
        int width = 75, visibleIndex = -1, groupIndex = -1, sortIndex = -1;
        ColumnSortOrder sortOrder = ColumnSortOrder.None;
        RepositoryItem columnEdit;
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        readonly FormatInfo displayFormat = new FormatInfo();
        readonly AppearanceObjectEx appearanceCell = new AppearanceObjectEx(), appearanceHeader = new AppearanceObjectEx();
        readonly OptionsColumn optionsColumn = new OptionsColumn();
        readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        readonly GridColumnSummaryItemCollection summary;
        UnboundColumnType unboundType = UnboundColumnType.Bound;

        public GridColumn()
        {
            summary = new GridColumnSummaryItemCollection(this);
            EventHandler changed = (s, e) => Changed();
            displayFormat.Changed += changed;
            appearanceCell.Changed += changed;
            appearanceHeader.Changed += changed;
        }

        /// <summary>The view that holds this column (set when it is added to the view's Columns).</summary>
        public ColumnView View { get; internal set; }

        public string Name { get { return name; } set { name = value ?? ""; } }
        public object Tag { get; set; }
        public string ToolTip { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; if (View != null) View.OnColumnDataChanged(this); }
        }

        /// <summary>The caption shown in the header; when none is set the field name is shown, split at capitals.</summary>
        public string Caption { get { return caption ?? ""; } set { caption = value; Changed(); } }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        public string GetTextCaption() { return GetCaption(); }

        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public AppearanceObjectEx AppearanceCell { get { return appearanceCell; } }
        public AppearanceObjectEx AppearanceHeader { get { return appearanceHeader; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }

        /// <summary>The column's total summaries, shown in the view's footer under this column.</summary>
        public GridColumnSummaryItemCollection Summary { get { return summary; } }
        /// <summary>The first total summary (created on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get { if (summary.Count == 0) summary.Add(new GridColumnSummaryItem(SummaryItemType.None, fieldName, "")); return summary[0]; }
        }
        internal void OnSummaryChanged() { if (View != null) View.OnSummaryChanged(); }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public int Width
        {
            get { return width; }
            set
            {
                int w = Math.Max(value, MinWidth);
                if (MaxWidth > 0) w = Math.Min(w, MaxWidth);
                if (w == width) return;
                width = w;
                if (View != null) View.OnColumnWidthChanged(this);
            }
        }
        public int MinWidth { get; set; } = 10;
        public int MaxWidth { get; set; }
        public int VisibleWidth { get { return Visible ? width : 0; } }
        public void Resize(int newWidth) { Width = newWidth; }
        public void BestFit() { if (View != null) View.BestFitColumn(this); }
        public int GetBestWidth() { return View != null ? View.CalcColumnBestWidth(this) : width; }

        /// <summary>Index in the view's Columns collection; setting it moves the column there.</summary>
        public int AbsoluteIndex
        {
            get { return View != null ? View.Columns.IndexOf(this) : -1; }
            set { if (View != null) View.Columns.Move(this, value); }
        }

        /// <summary>Position among the visible columns, -1 when hidden. Setting a position shows the column there.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                int v = value < 0 ? -1 : value;
                if (View != null) View.SetColumnVisibleIndex(this, v);
                else visibleIndex = v;
            }
        }
        internal void SetVisibleIndexCore(int value) { visibleIndex = value; }

        /// <summary>Shown or hidden; showing a hidden column puts it after the visible ones.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (value) VisibleIndex = View != null ? View.VisibleColumns.Count : int.MaxValue;
                else VisibleIndex = -1;
            }
        }

        public FixedStyle Fixed { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                if (sortOrder == value) return;
                sortOrder = value;
                if (View != null) View.OnColumnSortChanged(this);
            }
        }
        internal int SortIndexCore { get { return sortIndex; } set { sortIndex = value; } }

        /// <summary>Grouping level (-1 when the view is not grouped by this column).</summary>
        public int GroupIndex
        {
            get { return groupIndex; }
            set
            {
                int v = value < 0 ? -1 : value;
                if (View != null) View.SetColumnGroupIndex(this, v);
                else groupIndex = v;
            }
        }
        internal void SetGroupIndexCore(int value) { groupIndex = value; }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set
            {
                filterInfo = value ?? ColumnFilterInfo.Empty;
                if (View != null) View.OnColumnFilterChanged(this);
            }
        }
        public void ClearFilter() { FilterInfo = ColumnFilterInfo.Empty; }

        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; if (View != null) View.OnColumnDataChanged(this); } }
        /// <summary>Arithmetic over the row's fields (e.g. "[QTY] * [PRICE]") giving an unbound column's value.</summary>
        public string UnboundExpression { get { return unboundExpression; } set { unboundExpression = value; if (View != null) View.OnColumnDataChanged(this); } }
        string unboundExpression;
        internal bool IsUnbound { get { return unboundType != UnboundColumnType.Bound; } }

        /// <summary>The type of the column's values: the data field's type, or the unbound type.</summary>
        public Type ColumnType
        {
            get
            {
                switch (unboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Object: return typeof(object);
                }
                return View != null ? View.GetFieldType(fieldName) : typeof(object);
            }
        }

        void Changed() { if (View != null) View.OnColumnAppearanceChanged(this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && View != null) View.Columns.Remove(this);
            base.Dispose(disposing);
        }

        public override string ToString() { return GetCaption(); }
    }
}
