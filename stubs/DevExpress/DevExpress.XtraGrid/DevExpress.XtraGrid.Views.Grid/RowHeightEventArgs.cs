// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    /// <summary>Lets a handler set a row's height.</summary>
    public partial class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; private set; }
        public int RowHeight { get; set; }
    }
}
