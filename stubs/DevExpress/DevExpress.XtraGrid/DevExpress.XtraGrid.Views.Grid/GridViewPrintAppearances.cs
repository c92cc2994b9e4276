// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The look of each part of a printed or exported grid view.</summary>
    public partial class GridViewPrintAppearances
    {
        /// <summary>
        /// Each printed part gets its own AppearanceObject that carries only its name. Unlike
        /// DevExpress, this stub fills in no default print colors or fonts.
        /// </summary>
        readonly AppearanceObject evenRow = new AppearanceObject { Name = "EvenRow" };
        public AppearanceObject EvenRow { get { return evenRow; } }
        readonly AppearanceObject filterPanel = new AppearanceObject { Name = "FilterPanel" };
        public AppearanceObject FilterPanel { get { return filterPanel; } }
        readonly AppearanceObject footerPanel = new AppearanceObject { Name = "FooterPanel" };
        public AppearanceObject FooterPanel { get { return footerPanel; } }
        readonly AppearanceObject groupFooter = new AppearanceObject { Name = "GroupFooter" };
        public AppearanceObject GroupFooter { get { return groupFooter; } }
        readonly AppearanceObject groupRow = new AppearanceObject { Name = "GroupRow" };
        public AppearanceObject GroupRow { get { return groupRow; } }
        readonly AppearanceObject headerPanel = new AppearanceObject { Name = "HeaderPanel" };
        public AppearanceObject HeaderPanel { get { return headerPanel; } }
        readonly AppearanceObject lines = new AppearanceObject { Name = "Lines" };
        public AppearanceObject Lines { get { return lines; } }
        readonly AppearanceObject oddRow = new AppearanceObject { Name = "OddRow" };
        public AppearanceObject OddRow { get { return oddRow; } }
        readonly AppearanceObject preview = new AppearanceObject { Name = "Preview" };
        public AppearanceObject Preview { get { return preview; } }
        readonly AppearanceObject row_ = new AppearanceObject { Name = "Row" };
        public AppearanceObject Row { get { return row_; } }
    }
}
