// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    /// <summary>A row object (a group row) is about to be drawn; Info describes it (a GridGroupRowInfo for group rows).</summary>
    public partial class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance, object info)
        { Cache = cache; RowHandle = rowHandle; Bounds = bounds; Appearance = appearance; Info = info; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object Info { get; private set; }
        public bool Handled { get; set; }
    }
}
