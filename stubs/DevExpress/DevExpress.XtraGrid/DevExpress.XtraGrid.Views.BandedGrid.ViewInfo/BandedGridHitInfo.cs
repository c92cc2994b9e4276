// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    /// <summary>What lies under a point of a banded view (Band is the band over the hit column).</summary>
    public partial class BandedGridHitInfo : GridHitInfo
    {
        public GridBand Band { get { BandedGridColumn c = Column as BandedGridColumn; return c != null ? c.OwnerBand : null; } }
    }
}
