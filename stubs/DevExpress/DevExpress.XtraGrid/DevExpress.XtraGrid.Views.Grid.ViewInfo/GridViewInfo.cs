// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Lays out a grid view's rows and the group footers below them: GetRowFooterCount says how many group footers
    /// follow a row, CalcRowFooterInfo says which groups they are (RowFooters). The grid view shows what these
    /// answer, so a subclass can hide footers.
    /// </summary>
    public partial class GridViewInfo : ColumnViewInfo
    {
        public GridViewInfo(GridView view) : base(view) { }

        public new GridView View { get { return (GridView)base.View; } }

        public int LevelIndent { get { return View.LevelIndent; } }
        public int GroupFooterHeight { get { return View.GroupFooterHeightCore; } }

        /// <summary>Whether a collapsed group row shows its own footer (GroupFooterShowMode VisibleAlways).</summary>
        protected bool IsShowCurrentRowFooter(GridRowInfo ri)
        {
            return ri.IsGroupRow && !View.GetRowExpanded(ri.RowHandle) && View.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways;
        }

        /// <summary>How many group footers follow the row: one per group it closes (the row is that group's last shown row).</summary>
        public virtual int GetRowFooterCount(int rowHandle, int rowVisibleIndex, bool isExpanded)
        {
            GridView v = View;
            if (v.GroupFooterShowMode == GroupFooterShowMode.Hidden || v.GroupCount == 0) return 0;
            int node = rowHandle;
            int count = 0;
            if (v.IsGroupRow(rowHandle))
            {
                if (isExpanded) return 0;
                if (v.GroupFooterShowMode != GroupFooterShowMode.VisibleAlways) return 0;
                count = 1;
            }
            int parent = v.GetParentRowHandle(node);
            while (v.IsGroupRow(parent))
            {
                int n = v.GetChildRowCount(parent);
                if (n == 0 || v.GetChildRowHandle(parent, n - 1) != node) break;
                count++;
                node = parent;
                parent = v.GetParentRowHandle(node);
            }
            return count;
        }

        /// <summary>Fills ri.RowFooters with the footers below the row, innermost group first.</summary>
        protected virtual void CalcRowFooterInfo(GridRowInfo ri, GridRow row, GridRow nextRow)
        {
            int rowFootersHeight = ri.RowFooters.RowFootersHeight;
            if (rowFootersHeight == 0) return;
            bool current = IsShowCurrentRowFooter(ri);
            int rowHandle = current ? ri.RowHandle : View.GetParentRowHandle(ri.RowHandle);
            int level = current ? ri.Level : ri.Level - 1;
            int top = ri.TotalBounds.Bottom - rowFootersHeight - ri.RowSeparatorBounds.Height;
            int indent = ri.IndentRect.Right - (current ? 0 : LevelIndent);
            ri.RowFooters.Bounds = new Rectangle(indent, top, ri.DataBounds.Right - indent, rowFootersHeight);
            for (int i = 0; i < ri.RowFooters.RowFooterCount; i++)
            {
                GridRowFooterInfo f = new GridRowFooterInfo();
                f.RowHandle = rowHandle;
                f.Level = level;
                f.Bounds = new Rectangle(indent, top, ri.DataBounds.Right - indent, GroupFooterHeight);
                ri.RowFooters.Add(f);
                CalcRowCellsFooterInfo(f, ri);
                top += GroupFooterHeight;
                rowHandle = View.GetParentRowHandle(rowHandle);
                level--;
                indent -= LevelIndent;
            }
        }

        /// <summary>Lays out the summary cells of one footer (the grid view draws them from the group's summaries).</summary>
        protected virtual void CalcRowCellsFooterInfo(GridRowFooterInfo footer, GridRowInfo ri) { }

        /// <summary>The footers shown below a row, as CalcRowFooterInfo lays them out.</summary>
        internal GridRowFooterInfoCollection GetRowFooters(int rowHandle, int visibleIndex, bool isGroupRow, bool expanded, int level)
        {
            // A data row's layout sits one level inside its innermost group, so that its first footer (that group's) is
            // laid out at the data row's level, the level GetRowFooterCount asks about first.
            if (!isGroupRow) level++;
            GridRowInfo ri = isGroupRow ? new GridGroupRowInfo(rowHandle, visibleIndex, level) : new GridRowInfo(rowHandle, visibleIndex, level, false);
            int count = GetRowFooterCount(rowHandle, visibleIndex, expanded);
            if (count <= 0) return ri.RowFooters;
            int h = GroupFooterHeight;
            int indent = level * LevelIndent;
            ri.RowFooters.MaxRowFooterCount = isGroupRow ? level + 1 : level;
            ri.RowFooters.RowFooterCount = count;
            ri.RowFooters.RowFootersHeight = count * h;
            ri.Bounds = new Rectangle(0, 0, 1000, 20);
            ri.DataBounds = new Rectangle(indent, 0, 1000 - indent, 20);
            ri.IndentRect = new Rectangle(0, 0, indent, 20);
            ri.TotalBounds = new Rectangle(0, 0, 1000, 20 + count * h);
            CalcRowFooterInfo(ri, new GridRow(rowHandle, visibleIndex, level), null);
            return ri.RowFooters;
        }
    }
}
