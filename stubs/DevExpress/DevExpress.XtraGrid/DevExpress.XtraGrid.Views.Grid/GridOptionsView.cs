// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>What the grid shows: footer (total summaries), group panel, column headers, indicator, auto-filter row, filter panel.</summary>
    public partial class GridOptionsView : ColumnViewOptionsView
    {
        internal System.Action Changed;
        bool showFooter, showGroupPanel = true, columnAutoWidth = true, showAutoFilterRow, showColumnHeaders = true, showIndicator = true, rowAutoHeight;
        ShowFilterPanelMode showFilterPanelMode;

        void Set<T>(ref T field, T value) { field = value; if (Changed != null) Changed(); }

        public bool ShowFooter { get { return showFooter; } set { Set(ref showFooter, value); } }
        public bool ShowGroupPanel { get { return showGroupPanel; } set { Set(ref showGroupPanel, value); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { Set(ref columnAutoWidth, value); } }
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { Set(ref showAutoFilterRow, value); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { Set(ref showColumnHeaders, value); } }
        public bool ShowIndicator { get { return showIndicator; } set { Set(ref showIndicator, value); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { Set(ref rowAutoHeight, value); } }
        public ShowFilterPanelMode ShowFilterPanelMode { get { return showFilterPanelMode; } set { Set(ref showFilterPanelMode, value); } }
        /// <summary>
        /// The auto-properties from here down never call Changed, so setting them does not update
        /// the view, unlike DevExpress, where a change to any OptionsView property updates the
        /// view.
        /// </summary>
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; } = GroupFooterShowMode.VisibleIfExpanded;
    }
}
