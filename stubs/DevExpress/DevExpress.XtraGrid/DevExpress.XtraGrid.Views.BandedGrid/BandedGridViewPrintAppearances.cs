// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridViewPrintAppearances : GridViewPrintAppearances
    {
        readonly AppearanceObject bandPanel = new AppearanceObject { Name = "BandPanel" };
        public AppearanceObject BandPanel { get { return bandPanel; } }
    }
}
