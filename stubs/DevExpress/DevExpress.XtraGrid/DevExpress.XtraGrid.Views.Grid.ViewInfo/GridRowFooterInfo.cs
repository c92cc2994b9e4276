// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>One group footer shown below a row: the group row it sums (RowHandle), its level and bounds.</summary>
    public partial class GridRowFooterInfo
    {
        public Rectangle Bounds;
        public Rectangle IndicatorRect;
        public int RowHandle { get; set; }
        public int Level { get; set; }
    }
}
