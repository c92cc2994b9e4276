// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    /// <summary>A footer cell (total or group summary) is about to be drawn.</summary>
    public partial class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, int rowHandle, GridColumn column, Rectangle bounds, AppearanceObject appearance, GridSummaryItem item, string displayText)
        { Cache = cache; RowHandle = rowHandle; Column = column; Bounds = bounds; Appearance = appearance; Item = item; Info = new FooterCellInfo(displayText, item != null ? item.SummaryValue : null); }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public GridSummaryItem Item { get; private set; }
        public FooterCellInfo Info { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>The text and value a footer cell shows.</summary>
    public partial class FooterCellInfo
    {
        public FooterCellInfo(string displayText, object value) { DisplayText = displayText; Value = value; }
        public string DisplayText { get; set; }
        public object Value { get; private set; }
    }
}
