// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridViewAppearances : GridViewAppearances
    {
        readonly AppearanceObject bandPanel = new AppearanceObject { Name = "BandPanel" };
        public AppearanceObject BandPanel { get { return bandPanel; } }
        readonly AppearanceObject bandPanelBackground = new AppearanceObject { Name = "BandPanelBackground" };
        public AppearanceObject BandPanelBackground { get { return bandPanelBackground; } }
        readonly AppearanceObject headerPanelBackground = new AppearanceObject { Name = "HeaderPanelBackground" };
        public AppearanceObject HeaderPanelBackground { get { return headerPanelBackground; } }
    }
}
