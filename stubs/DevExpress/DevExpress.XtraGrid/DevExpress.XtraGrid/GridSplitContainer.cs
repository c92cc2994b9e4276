// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts a grid (Grid), filling the container.</summary>
    public partial class GridSplitContainer : Control, ISupportInitialize
    {
        GridControl grid;

        public GridControl Grid
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                if (grid != null) Controls.Remove(grid);
                grid = value;
                if (grid != null) { grid.Dock = DockStyle.Fill; Controls.Add(grid); }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
