// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The layout of one shown row and of the group footers below it.</summary>
    public partial class GridRowInfo
    {
        readonly GridRowFooterInfoCollection rowFooters = new GridRowFooterInfoCollection();

        public GridRowInfo(int rowHandle, int visibleIndex, int level, bool isGroupRow)
        {
            RowHandle = rowHandle; VisibleIndex = visibleIndex; Level = level; IsGroupRow = isGroupRow;
        }

        public int RowHandle { get; private set; }
        public int VisibleIndex { get; private set; }
        public int Level { get; private set; }
        public bool IsGroupRow { get; private set; }
        public GridRowFooterInfoCollection RowFooters { get { return rowFooters; } }
        public Rectangle Bounds { get; set; }
        public Rectangle TotalBounds { get; set; }
        public Rectangle DataBounds { get; set; }
        public Rectangle IndentRect { get; set; }
        public Rectangle IndicatorRect { get; set; }
        public Rectangle RowSeparatorBounds { get; set; }
    }
}
