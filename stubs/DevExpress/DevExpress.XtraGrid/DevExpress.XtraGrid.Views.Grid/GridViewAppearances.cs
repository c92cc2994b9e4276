// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The look of each part of a grid view (rows, focused and selected rows, headers, footers, group rows...).</summary>
    public partial class GridViewAppearances
    {
        /// <summary>
        /// Each part gets its own AppearanceObject that carries only its name. Unlike DevExpress,
        /// which fills unset appearances from the active skin or paint style, this stub fills in no
        /// default colors or fonts, so a part keeps whatever a new AppearanceObject starts with
        /// until code sets it.
        /// </summary>
        readonly AppearanceObject columnFilterButton = new AppearanceObject { Name = "ColumnFilterButton" };
        public AppearanceObject ColumnFilterButton { get { return columnFilterButton; } }
        readonly AppearanceObject columnFilterButtonActive = new AppearanceObject { Name = "ColumnFilterButtonActive" };
        public AppearanceObject ColumnFilterButtonActive { get { return columnFilterButtonActive; } }
        readonly AppearanceObject customizationFormHint = new AppearanceObject { Name = "CustomizationFormHint" };
        public AppearanceObject CustomizationFormHint { get { return customizationFormHint; } }
        readonly AppearanceObject detailTip = new AppearanceObject { Name = "DetailTip" };
        public AppearanceObject DetailTip { get { return detailTip; } }
        readonly AppearanceObject empty = new AppearanceObject { Name = "Empty" };
        public AppearanceObject Empty { get { return empty; } }
        readonly AppearanceObject evenRow = new AppearanceObject { Name = "EvenRow" };
        public AppearanceObject EvenRow { get { return evenRow; } }
        readonly AppearanceObject filterCloseButton = new AppearanceObject { Name = "FilterCloseButton" };
        public AppearanceObject FilterCloseButton { get { return filterCloseButton; } }
        readonly AppearanceObject filterPanel = new AppearanceObject { Name = "FilterPanel" };
        public AppearanceObject FilterPanel { get { return filterPanel; } }
        readonly AppearanceObject fixedLine = new AppearanceObject { Name = "FixedLine" };
        public AppearanceObject FixedLine { get { return fixedLine; } }
        readonly AppearanceObject focusedCell = new AppearanceObject { Name = "FocusedCell" };
        public AppearanceObject FocusedCell { get { return focusedCell; } }
        readonly AppearanceObject focusedRow = new AppearanceObject { Name = "FocusedRow" };
        public AppearanceObject FocusedRow { get { return focusedRow; } }
        readonly AppearanceObject footerPanel = new AppearanceObject { Name = "FooterPanel" };
        public AppearanceObject FooterPanel { get { return footerPanel; } }
        readonly AppearanceObject groupButton = new AppearanceObject { Name = "GroupButton" };
        public AppearanceObject GroupButton { get { return groupButton; } }
        readonly AppearanceObject groupFooter = new AppearanceObject { Name = "GroupFooter" };
        public AppearanceObject GroupFooter { get { return groupFooter; } }
        readonly AppearanceObject groupPanel = new AppearanceObject { Name = "GroupPanel" };
        public AppearanceObject GroupPanel { get { return groupPanel; } }
        readonly AppearanceObject groupRow = new AppearanceObject { Name = "GroupRow" };
        public AppearanceObject GroupRow { get { return groupRow; } }
        readonly AppearanceObject headerPanel = new AppearanceObject { Name = "HeaderPanel" };
        public AppearanceObject HeaderPanel { get { return headerPanel; } }
        readonly AppearanceObject hideSelectionRow = new AppearanceObject { Name = "HideSelectionRow" };
        public AppearanceObject HideSelectionRow { get { return hideSelectionRow; } }
        readonly AppearanceObject horzLine = new AppearanceObject { Name = "HorzLine" };
        public AppearanceObject HorzLine { get { return horzLine; } }
        readonly AppearanceObject oddRow = new AppearanceObject { Name = "OddRow" };
        public AppearanceObject OddRow { get { return oddRow; } }
        readonly AppearanceObject preview = new AppearanceObject { Name = "Preview" };
        public AppearanceObject Preview { get { return preview; } }
        readonly AppearanceObject row_ = new AppearanceObject { Name = "Row" };
        public AppearanceObject Row { get { return row_; } }
        readonly AppearanceObject rowSeparator = new AppearanceObject { Name = "RowSeparator" };
        public AppearanceObject RowSeparator { get { return rowSeparator; } }
        readonly AppearanceObject selectedRow = new AppearanceObject { Name = "SelectedRow" };
        public AppearanceObject SelectedRow { get { return selectedRow; } }
        readonly AppearanceObject topNewRow = new AppearanceObject { Name = "TopNewRow" };
        public AppearanceObject TopNewRow { get { return topNewRow; } }
        readonly AppearanceObject vertLine = new AppearanceObject { Name = "VertLine" };
        public AppearanceObject VertLine { get { return vertLine; } }
        readonly AppearanceObject viewCaption = new AppearanceObject { Name = "ViewCaption" };
        public AppearanceObject ViewCaption { get { return viewCaption; } }
    }
}
