// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>The user clicked a row.</summary>
    public partial class RowClickEventArgs : EventArgs
    {
        /// <summary>
        /// Unlike DevExpress, where these args are themselves mouse event args, here they wrap
        /// them. With a null me, Button, Clicks and Location give None, 0 and Point.Empty.
        /// </summary>
        public RowClickEventArgs(System.Windows.Forms.MouseEventArgs me, int rowHandle) { MouseArgs = me; RowHandle = rowHandle; }
        public System.Windows.Forms.MouseEventArgs MouseArgs { get; private set; }
        public int RowHandle { get; private set; }
        public System.Windows.Forms.MouseButtons Button { get { return MouseArgs != null ? MouseArgs.Button : System.Windows.Forms.MouseButtons.None; } }
        public int Clicks { get { return MouseArgs != null ? MouseArgs.Clicks : 0; } }
        public System.Drawing.Point Location { get { return MouseArgs != null ? MouseArgs.Location : System.Drawing.Point.Empty; } }
        public bool Handled { get; set; }
    }
}
