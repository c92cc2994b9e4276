// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>A summary computed per group; shown in the group footer under ShowInGroupColumnFooter (or in the group row).</summary>
    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
        /// <summary>Same as ShowInGroupColumnFooter (the column whose footer shows the value).</summary>
        public GridColumn Column { get { return ShowInGroupColumnFooter; } set { ShowInGroupColumnFooter = value; } }
    }
}
