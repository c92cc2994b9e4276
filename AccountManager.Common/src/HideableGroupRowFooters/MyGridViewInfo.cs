/*
 * Lets a grid hide individual group footers and give back their space. GetRowFooterCount asks,
 * level by level, whether each footer is visible and subtracts the hidden ones, so the row
 * reserves height only for shown footers. CalcRowFooterInfo then lays out the footers under the
 * row and skips hidden levels while walking up parent row handles. Both ask through
 * RaiseShowGroupFooter, which hands the args to the owning MyGridView so its handlers can clear
 * Visible.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;

namespace HideableGroupRowFooters
{
    public class MyGridViewInfo : GridViewInfo
    {
        public MyGridViewInfo(MyGridView gridView) : base(gridView) { }
        protected override void CalcRowFooterInfo(GridRowInfo ri, GridRow row, GridRow nextRow)
        {
            int rowFootersHeight = ri.RowFooters.RowFootersHeight;
            if (rowFootersHeight == 0) return;

            bool currentRowFooter = IsShowCurrentRowFooter(ri);
            int level = ri.Level;
            int rowHandle = ri.RowHandle;

            // A data row, or a group row whose own footer is not shown, starts at its parent
            // group, one level out.
            if ((!ri.IsGroupRow || !currentRowFooter))
                rowHandle = View.GetParentRowHandle(rowHandle);
            if (!currentRowFooter)
            {
                level--;
            }

            // Footers stack from the bottom of the row area up past the separator; e.g. bottom
            // 200, footer height 40, separator 2 gives top 158.
            int top = ri.TotalBounds.Bottom - rowFootersHeight - ri.RowSeparatorBounds.Height;
            int indent = ri.IndentRect.Right - (currentRowFooter ? 0 : LevelIndent);
            ri.RowFooters.Bounds = new Rectangle(indent, top, ri.DataBounds.Right - indent, rowFootersHeight);
            
            // Each pass moves to the parent handle, one level out and LevelIndent further left. A
            // hidden level raises RowFooterCount so the loop still adds the visible count: a count
            // of 2 with the first level hidden runs three passes and adds two footers.
            for (int i = 0; i < ri.RowFooters.RowFooterCount; i++)
            {
                ShowGroupFooterEventArgs ea = new ShowGroupFooterEventArgs(level, row.RowHandle);
                RaiseShowGroupFooter(ea);
                if (!ea.Visible)
                {
                    level--;
                    indent -= LevelIndent;
                    ri.RowFooters.RowFooterCount++;
                    rowHandle = View.GetParentRowHandle(rowHandle);
                    continue;
                }

                GridRowFooterInfo row_footer = new GridRowFooterInfo();
                ri.RowFooters.Add(row_footer);

                row_footer.RowHandle = rowHandle;
                row_footer.Bounds = ri.Bounds;
                row_footer.Level = level;
                row_footer.Bounds.Y = top;
                row_footer.Bounds.X = indent;
                row_footer.Bounds.Width = ri.DataBounds.Right - row_footer.Bounds.Left;
                row_footer.Bounds.Height = GroupFooterHeight;
                top += row_footer.Bounds.Height;
                if (!ri.IndicatorRect.IsEmpty)
                {
                    row_footer.IndicatorRect = ri.IndicatorRect;
                    row_footer.IndicatorRect.Y = row_footer.Bounds.Y;
                    row_footer.IndicatorRect.Height = row_footer.Bounds.Height;
                }
                CalcRowCellsFooterInfo(row_footer, ri);
                rowHandle = View.GetParentRowHandle(rowHandle);
                level--;
                indent -= LevelIndent;
            }
        }
        public override int GetRowFooterCount(int rowHandle, int rowVisibleIndex, bool isExpanded)
        {
            int result = base.GetRowFooterCount(rowHandle, rowVisibleIndex, isExpanded);
            int realResult = result;
            int currentRow = View.IsGroupRow(rowHandle) ? rowHandle : View.GetParentRowHandle(rowHandle);
            // Walks from the row's group, or the parent of a data row, one level out per footer
            // that the base reports.
            for (int i = 0; i < result; i++)
            {
                ShowGroupFooterEventArgs ea = new ShowGroupFooterEventArgs(View.GetRowLevel(currentRow), rowHandle);
                RaiseShowGroupFooter(ea);
                if (!ea.Visible) realResult--;
                currentRow = View.GetParentRowHandle(currentRow);
            }
            return realResult;
        }
        private void RaiseShowGroupFooter(ShowGroupFooterEventArgs args)
        {
            // Only a MyGridView can raise the event; on any other view the args stay as
            // constructed.
            MyGridView gridView = this.View as MyGridView;
            if (gridView != null)
                gridView.RaiseViewInfoShowGroupFooter((MyGridView)View, args);
        }
    }
}
