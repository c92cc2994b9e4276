// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The footer under the rows: each visible column's total summary, under that column.</summary>
    internal sealed class GridFooter : Control
    {
        readonly GridControl grid;

        public GridFooter(GridControl grid)
        {
            this.grid = grid;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // The footer is kept at 22 pixels whatever its font in this stub, while the DevExpress
            // grid sizes its footer panel automatically unless the view's FooterPanelHeight sets a
            // height.
            Height = 22;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GridDisplay d = grid.Display;
            GridView view = d.View;
            if (view == null) return;
            AppearanceObject ap = view.Appearance.FooterPanel;
            Color back = ap.Options.UseBackColor && !ap.BackColor.IsEmpty ? ap.BackColor : SystemColors.Control;
            Color fore = ap.Options.UseForeColor && !ap.ForeColor.IsEmpty ? ap.ForeColor : SystemColors.ControlText;
            e.Graphics.Clear(back);
            using (GraphicsCache cache = new GraphicsCache(e.Graphics))
            {
                for (int i = 0; i < d.Columns2.Count; i++)
                {
                    Rectangle cr = d.GetColumnDisplayRectangle(i, false);
                    if (cr.Width <= 0) continue;
                    GridColumn c = d.Columns2[i];
                    Rectangle r = new Rectangle(cr.X + d.Left, 2, cr.Width, Height - 4);
                    string text = view.GetTotalSummaryText(c);
                    GridSummaryItem item = c.Summary.Count > 0 ? c.Summary[0] : null;
                    AppearanceObject a = new AppearanceObject(ap);
                    if (!a.Options.UseForeColor) a.ForeColor = fore;
                    FooterCellCustomDrawEventArgs ce = new FooterCellCustomDrawEventArgs(cache, GridControl.InvalidRowHandle, c, r, a, item, text);
                    view.RaiseCustomDrawFooterCell(ce);
                    if (ce.Handled || string.IsNullOrEmpty(ce.Info.DisplayText)) continue;
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(e.Graphics, ce.Info.DisplayText, a.GetFont(), Rectangle.Inflate(r, -3, 0), a.GetForeColor(fore),
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}
