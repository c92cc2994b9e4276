// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>A column header is about to be drawn; a handler may draw it (Handled).</summary>
    public partial class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, GridColumnInfoArgs info)
        { Cache = cache; Column = column; Info = info; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
        public GridColumn Column { get; private set; }
        public GridColumnInfoArgs Info { get; private set; }
        public Rectangle Bounds { get { return Info != null ? Info.Bounds : Rectangle.Empty; } }
        public AppearanceObject Appearance { get { return Info != null ? Info.Appearance : null; } }
        /// <summary>
        /// This starts as a plain new ObjectPainter, not the column header painter that DevExpress
        /// hands a handler for drawing the default header.
        /// </summary>
        public ObjectPainter Painter { get; set; } = new ObjectPainter();
        public bool Handled { get; set; }
    }
}
