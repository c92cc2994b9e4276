// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The table view: rows and columns shown by the grid (a DataGridView inside the GridControl), with a find
    /// panel, an auto-filter row, group rows and group footers, a footer with total summaries, and the
    /// row/cell style and custom-draw events. The data part is ColumnView's.
    /// </summary>
    public partial class GridView : ColumnView
    {
        static readonly object rowStyle = new object(), rowCellStyle = new object(), rowClick = new object(), customDrawCell = new object(),
            customDrawColumnHeader = new object(), customDrawGroupRow = new object(), customDrawFooterCell = new object(),
            customDrawRowFooterCell = new object(), customRowCellEdit = new object(), popupMenuShowing = new object(),
            calcRowHeight = new object();

        readonly GridViewAppearances appearance;
        readonly GridViewPrintAppearances appearancePrint;
        readonly GridOptionsView optionsView;
        readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        readonly GridOptionsMenu optionsMenu = new GridOptionsMenu();
        readonly GridOptionsPrint optionsPrint = new GridOptionsPrint();
        readonly GridOptionsFilter optionsFilter = new GridOptionsFilter();
        readonly GridOptionsNavigation optionsNavigation = new GridOptionsNavigation();
        GridViewInfo viewInfo;
        bool findPanelVisible;
        int rowHeight = -1, columnPanelRowHeight = -1;

        public GridView()
        {
            appearance = CreateAppearance();
            appearancePrint = CreateAppearancePrint();
            optionsView = CreateOptionsView();
            optionsView.Changed = () => OnColumnsLayoutChanged();
            // A new row or header font changes the row and header heights.
            appearance.Row.Changed += (s, e) => OnColumnsLayoutChanged();
            appearance.HeaderPanel.Changed += (s, e) => OnColumnsLayoutChanged();
        }

        public GridView(GridControl ownerGrid) : this()
        {
            if (ownerGrid != null) SetGridControlCore(ownerGrid);
        }

        protected virtual GridOptionsView CreateOptionsView() { return new GridOptionsView(); }
        protected virtual GridViewAppearances CreateAppearance() { return new GridViewAppearances(); }
        protected virtual GridViewPrintAppearances CreateAppearancePrint() { return new GridViewPrintAppearances(); }
        protected override string ViewName { get { return "GridView"; } }

        public GridViewAppearances Appearance { get { return appearance; } }
        /// <summary>The appearances in force when painting (the view's Appearance).</summary>
        public GridViewAppearances PaintAppearance { get { return appearance; } }
        public GridViewPrintAppearances AppearancePrint { get { return appearancePrint; } }
        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridOptionsMenu OptionsMenu { get { return optionsMenu; } }
        public GridOptionsPrint OptionsPrint { get { return optionsPrint; } }
        public GridOptionsFilter OptionsFilter { get { return optionsFilter; } }
        public GridOptionsNavigation OptionsNavigation { get { return optionsNavigation; } }
        public GridGroupSummaryItemCollection GroupSummary { get { return GroupSummaryCore; } }

        public GroupFooterShowMode GroupFooterShowMode
        {
            get { return optionsView.GroupFooterShowMode; }
            set { optionsView.GroupFooterShowMode = value; OnColumnsLayoutChanged(); }
        }

        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int DetailHeight { get; set; } = 350;
        public string ViewCaption { get; set; }
        public int LevelIndent { get; set; } = 16;
        internal int GroupFooterHeightCore { get { return Math.Max(RowHeightCore, 18); } }

        /// <summary>Height of data rows (-1: from the font).</summary>
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; OnColumnsLayoutChanged(); } }
        internal int RowHeightCore { get { return rowHeight > 0 ? rowHeight : Math.Max(20, appearance.Row.GetFont().Height + 6); } }
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; OnColumnsLayoutChanged(); } }

        /// <summary>The view info (from the registrator of this view's kind) that lays out rows and group footers.</summary>
        internal GridViewInfo ViewInfo
        {
            get
            {
                if (viewInfo == null)
                {
                    BaseInfoRegistrator reg = BaseInfo;
                    viewInfo = reg != null ? reg.CreateViewInfo(this) as GridViewInfo : null;
                    if (viewInfo == null) viewInfo = new GridViewInfo(this);
                }
                return viewInfo;
            }
        }

        internal override bool IsMultiSelectCore { get { return optionsSelection.MultiSelect; } }

        /// <summary>
        /// Only Editing or Normal are reported here. DevExpress also reports states such as column
        /// dragging or resizing.
        /// </summary>
        public GridState State { get { return IsEditing ? GridState.Editing : GridState.Normal; } }
        public bool IsShowFilterPanel
        {
            get { return optionsView.ShowFilterPanelMode == ShowFilterPanelMode.ShowAlways || (optionsView.ShowFilterPanelMode == ShowFilterPanelMode.Default && !ActiveFilter.IsEmpty); }
        }

        // ---- display ---------------------------------------------------------------------------

        GridDisplay Display { get { return GridControl != null && GridControl.MainView == this ? GridControl.Display : null; } }

        internal override void AttachDisplay()
        {
            GridDisplay d = Display;
            if (d == null) return;
            d.Bind(this);
            if (OptionsFind.AlwaysVisible) ShowFindPanel();
            else GridControl.FindPanel.Visible = findPanelVisible;
            GridControl.Footer.Visible = optionsView.ShowFooter;
        }

        internal override void DetachDisplay()
        {
            if (GridControl == null) return;
            GridControl.Display.Unbind(this);
        }

        protected internal override void OnDataRebuilt()
        {
            GridDisplay d = Display;
            if (d != null && !IsLockUpdate) d.RequestRebuild();
        }

        protected internal override void OnDataValuesChanged()
        {
            GridDisplay d = Display;
            if (d != null) { d.Invalidate(); GridControl.Footer.Invalidate(); }
        }

        /// <summary>Shows the changed columns and options once the current batch of changes is done, then raises Layout.</summary>
        public override void LayoutChanged()
        {
            GridDisplay d = Display;
            if (d == null || IsLockUpdate) return;
            GridControl.Footer.Visible = optionsView.ShowFooter;
            d.RequestRebuild(true);
        }

        protected internal override void OnFocusedRowChangedCore(int prev, int current)
        {
            GridDisplay d = Display;
            if (d != null) d.SyncFocus();
        }

        protected internal override void OnFocusedColumnChangedCore()
        {
            GridDisplay d = Display;
            if (d != null) d.SyncFocus();
        }

        protected internal override void OnSelectionChangedCore(SelectionChangedEventArgs e)
        {
            GridDisplay d = Display;
            if (d != null) d.Invalidate();
            base.OnSelectionChangedCore(e);
        }

        protected internal override void OnFindFilterApplied()
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.FindPanel.SetText(FindFilterText);
        }

        /// <summary>Scrolls the row into view.</summary>
        public void MakeRowVisible(int rowHandle) { MakeRowVisible(rowHandle, false); }
        /// <summary>
        /// The invalidate argument is ignored here, and the call only scrolls. In DevExpress, true
        /// also redraws the row.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            GridDisplay d = Display;
            if (d != null) d.MakeRowVisible(rowHandle);
        }

        public int LeftCoord
        {
            get { GridDisplay d = Display; return d != null ? d.HorizontalScrollingOffset : 0; }
            set { GridDisplay d = Display; if (d != null) d.HorizontalScrollingOffset = Math.Max(0, value); }
        }

        public override bool IsEditing { get { GridDisplay d = Display; return d != null && d.IsCurrentCellInEditMode; } }

        /// <summary>Opens the focused cell's editor (if the cell may be edited).</summary>
        public override void ShowEditor() { GridDisplay d = Display; if (d != null) d.ShowEditor(); }
        /// <summary>Writes the open editor's value into the cell and closes it. False when the value was refused.</summary>
        public override bool CloseEditor() { GridDisplay d = Display; return d == null || d.CloseEditor(); }
        internal override bool PostEditor() { GridDisplay d = Display; return d == null || d.PostEditor(); }

        /// <summary>
        /// Here the row takes focus and is selected as a whole. DevExpress's SelectCell selects
        /// just this one cell, for cell multi-selection.
        /// </summary>
        public void SelectCell(int rowHandle, GridColumn column)
        {
            FocusedRowHandle = rowHandle;
            if (column != null) FocusedColumn = column;
            SelectRow(rowHandle);
        }

        // ---- find panel --------------------------------------------------------------------------

        public bool IsFindPanelVisible { get { return findPanelVisible; } }

        public void ShowFindPanel()
        {
            findPanelVisible = true;
            if (GridControl != null && GridControl.MainView == this)
            {
                GridControl.FindPanel.Visible = true;
                GridControl.FindPanel.SetText(FindFilterText);
            }
            RaiseLayout();
        }

        internal void HideFindPanel()
        {
            if (OptionsFind.AlwaysVisible) return;
            findPanelVisible = false;
            if (GridControl != null && GridControl.MainView == this) GridControl.FindPanel.Visible = false;
            if (OptionsFind.ClearFindOnClose) ApplyFindFilter("");
            RaiseLayout();
        }

        // ---- columns -----------------------------------------------------------------------------

        /// <summary>The text a column's header shows.</summary>
        internal virtual string GetColumnHeaderText(GridColumn column) { return column.OptionsColumn.ShowCaption ? column.GetCaption() : ""; }

        /// <summary>The columns shown: the visible ones, without grouped columns unless ShowGroupedColumns.</summary>
        internal System.Collections.Generic.List<GridColumn> DisplayColumnList()
        {
            System.Collections.Generic.List<GridColumn> list = VisibleColumnList();
            if (!optionsView.ShowGroupedColumns) list.RemoveAll(c => c.GroupIndex >= 0);
            return list;
        }

        /// <summary>The data source of a view that belongs to no grid (a lookup's drop-down view).</summary>
        internal Func<object> ExternalDataSource { get; set; }

        /// <summary>Fills the columns from the data source: the grid's, or the lookup's for a drop-down view.</summary>
        public void PopulateViewColumns()
        {
            if (GridControl == null && ExternalDataSource != null) { object ds = ExternalDataSource(); if (ds != null) PopulateColumns(ds); }
            else PopulateColumns();
        }

        /// <summary>Sizes every visible column to fit its caption and its cells' text.</summary>
        public void BestFitColumns()
        {
            BeginUpdate();
            try { foreach (GridColumn c in VisibleColumnList()) BestFitColumn(c); }
            finally { EndUpdate(); }
        }

        internal override void BestFitColumn(GridColumn column) { column.Width = CalcColumnBestWidth(column); }

        internal override int CalcColumnBestWidth(GridColumn column)
        {
            Font font = appearance.Row.GetFont();
            Font hfont = appearance.HeaderPanel.GetFont();
            int w = TextRenderer.MeasureText(column.GetCaption() ?? "", hfont).Width + 20;
            // Only the first 2000 data rows are measured here. DevExpress measures as many rows as
            // OptionsView.BestFitMaxRowCount allows, which is all rows by default.
            int n = Math.Min(DataRowCount, 2000);
            for (int h = 0; h < n; h++)
            {
                string text = GetRowCellDisplayText(h, column);
                if (text.Length == 0) continue;
                w = Math.Max(w, TextRenderer.MeasureText(text, font).Width + 10);
            }
            return w;
        }

        /// <summary>What lies under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo { HitPoint = pt, View = this };
            GridDisplay d = Display;
            if (d != null) d.FillHitInfo(hi, pt);
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        // ---- events --------------------------------------------------------------------------------

        public event RowStyleEventHandler RowStyle { add { Events.AddHandler(rowStyle, value); } remove { Events.RemoveHandler(rowStyle, value); } }
        public event RowCellStyleEventHandler RowCellStyle { add { Events.AddHandler(rowCellStyle, value); } remove { Events.RemoveHandler(rowCellStyle, value); } }
        public event RowClickEventHandler RowClick { add { Events.AddHandler(rowClick, value); } remove { Events.RemoveHandler(rowClick, value); } }
        public event RowCellCustomDrawEventHandler CustomDrawCell { add { Events.AddHandler(customDrawCell, value); } remove { Events.RemoveHandler(customDrawCell, value); } }
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader { add { Events.AddHandler(customDrawColumnHeader, value); } remove { Events.RemoveHandler(customDrawColumnHeader, value); } }
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow { add { Events.AddHandler(customDrawGroupRow, value); } remove { Events.RemoveHandler(customDrawGroupRow, value); } }
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell { add { Events.AddHandler(customDrawFooterCell, value); } remove { Events.RemoveHandler(customDrawFooterCell, value); } }
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell { add { Events.AddHandler(customDrawRowFooterCell, value); } remove { Events.RemoveHandler(customDrawRowFooterCell, value); } }
        public event CustomRowCellEditEventHandler CustomRowCellEdit { add { Events.AddHandler(customRowCellEdit, value); } remove { Events.RemoveHandler(customRowCellEdit, value); } }
        public event PopupMenuShowingEventHandler PopupMenuShowing { add { Events.AddHandler(popupMenuShowing, value); } remove { Events.RemoveHandler(popupMenuShowing, value); } }
        public event RowHeightEventHandler CalcRowHeight { add { Events.AddHandler(calcRowHeight, value); } remove { Events.RemoveHandler(calcRowHeight, value); } }

        internal bool HasRowStyle { get { return Events[rowStyle] != null || Events[rowCellStyle] != null; } }
        internal bool HasCustomDrawCell { get { return Events[customDrawCell] != null; } }
        internal bool HasCustomDrawColumnHeader { get { return Events[customDrawColumnHeader] != null; } }
        internal bool HasCalcRowHeight { get { return Events[calcRowHeight] != null; } }

        internal void RaiseRowStyle(RowStyleEventArgs e) { Raise<RowStyleEventHandler>(rowStyle, h => h(this, e)); }
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) { Raise<RowCellStyleEventHandler>(rowCellStyle, h => h(this, e)); }
        internal void RaiseRowClick(RowClickEventArgs e) { Raise<RowClickEventHandler>(rowClick, h => h(this, e)); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { Raise<RowCellCustomDrawEventHandler>(customDrawCell, h => h(this, e)); }
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) { Raise<ColumnHeaderCustomDrawEventHandler>(customDrawColumnHeader, h => h(this, e)); }
        internal void RaiseCustomDrawGroupRow(RowObjectCustomDrawEventArgs e) { Raise<RowObjectCustomDrawEventHandler>(customDrawGroupRow, h => h(this, e)); }
        internal void RaiseCustomDrawFooterCell(FooterCellCustomDrawEventArgs e) { Raise<FooterCellCustomDrawEventHandler>(customDrawFooterCell, h => h(this, e)); }
        internal void RaiseCustomDrawRowFooterCell(FooterCellCustomDrawEventArgs e) { Raise<FooterCellCustomDrawEventHandler>(customDrawRowFooterCell, h => h(this, e)); }
        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) { Raise<PopupMenuShowingEventHandler>(popupMenuShowing, h => h(this, e)); }
        internal void RaiseCalcRowHeight(RowHeightEventArgs e) { Raise<RowHeightEventHandler>(calcRowHeight, h => h(this, e)); }

        /// <summary>The in-place editor of a cell: the column's ColumnEdit, or what a CustomRowCellEdit handler picks.</summary>
        internal RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column != null ? column.ColumnEdit : null;
            if (Events[customRowCellEdit] != null && column != null)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                Raise<CustomRowCellEditEventHandler>(customRowCellEdit, h => h(this, e));
                item = e.RepositoryItem;
            }
            return item;
        }

        /// <summary>
        /// From a GridView source, only the few view, behavior and selection options below and the
        /// group footer mode are copied. DevExpress's Assign copies the source's options and
        /// appearances as a whole.
        /// </summary>
        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            GridView gv = v as GridView;
            if (gv == null) return;
            optionsView.ShowFooter = gv.optionsView.ShowFooter;
            optionsView.ShowGroupPanel = gv.optionsView.ShowGroupPanel;
            optionsView.ShowAutoFilterRow = gv.optionsView.ShowAutoFilterRow;
            optionsView.ColumnAutoWidth = gv.optionsView.ColumnAutoWidth;
            optionsView.ShowIndicator = gv.optionsView.ShowIndicator;
            optionsBehavior.Editable = gv.optionsBehavior.Editable;
            optionsSelection.MultiSelect = gv.optionsSelection.MultiSelect;
            optionsSelection.MultiSelectMode = gv.optionsSelection.MultiSelectMode;
            GroupFooterShowMode = gv.GroupFooterShowMode;
        }
    }
}
