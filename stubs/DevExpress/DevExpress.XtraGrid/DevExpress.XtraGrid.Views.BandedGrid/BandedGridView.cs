// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// A grid view whose columns sit under bands. The visible columns are those of visible bands (left to right,
    /// child bands in order); the band panel above the column headers shows each band over its columns.
    /// </summary>
    public partial class BandedGridView : GridView
    {
        readonly GridBandCollection bands;

        public BandedGridView() { bands = new GridBandCollection(this, null); }
        public BandedGridView(GridControl ownerGrid) : this() { if (ownerGrid != null) SetGridControlCore(ownerGrid); }

        protected override string ViewName { get { return "BandedGridView"; } }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        protected internal override GridColumn CreateColumn() { return new BandedGridColumn(); }
        protected override GridOptionsView CreateOptionsView() { return new BandedGridOptionsView(); }
        protected override GridViewAppearances CreateAppearance() { return new BandedGridViewAppearances(); }
        protected override GridViewPrintAppearances CreateAppearancePrint() { return new BandedGridViewPrintAppearances(); }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public new BandedGridOptionsView OptionsView { get { return (BandedGridOptionsView)base.OptionsView; } }
        public new BandedGridViewAppearances Appearance { get { return (BandedGridViewAppearances)base.Appearance; } }
        public new BandedGridViewAppearances PaintAppearance { get { return Appearance; } }
        public new BandedGridViewPrintAppearances AppearancePrint { get { return (BandedGridViewPrintAppearances)base.AppearancePrint; } }
        public GridBandCollection Bands { get { return bands; } }
        public int BandPanelRowHeight { get; set; } = -1;

        public new BandedGridHitInfo CalcHitInfo(Point pt)
        {
            Grid.ViewInfo.GridHitInfo gi = base.CalcHitInfo(pt);
            return new BandedGridHitInfo { HitPoint = gi.HitPoint, View = this, RowHandle = gi.RowHandle, Column = gi.Column, HitTest = gi.HitTest };
        }

        /// <summary>A band over the shown columns: its row in the band panel, how many band rows it takes (a band without
        /// child bands reaches down to the column headers) and its first and last column (indexes into the shown columns).</summary>
        internal struct BandCell { public GridBand Band; public int Level, Rows, First, Last; }

        /// <summary>The band panel above the shown columns <paramref name="cols"/>, and how many band rows it has (none when
        /// ShowBands is off).</summary>
        internal List<BandCell> BandCells(List<GridColumn> cols, out int depth)
        {
            List<BandCell> cells = new List<BandCell>();
            depth = 0;
            if (!OptionsView.ShowBands) return cells;
            foreach (GridBand b in bands.Items) AddBandCell(b, 0, cols, cells, ref depth);
            for (int i = 0; i < cells.Count; i++)
            {
                BandCell c = cells[i];
                if (!HasShownChildren(c.Band, cells)) { c.Rows = depth - c.Level; cells[i] = c; }
            }
            return cells;
        }

        static void AddBandCell(GridBand band, int level, List<GridColumn> cols, List<BandCell> cells, ref int depth)
        {
            if (!band.Visible) return;
            int at = cells.Count;
            int first = int.MaxValue, last = -1;
            if (band.Children.Count > 0)
            {
                foreach (GridBand c in band.Children.Items) AddBandCell(c, level + 1, cols, cells, ref depth);
                for (int i = at; i < cells.Count; i++)
                    if (cells[i].Level == level + 1) { first = Math.Min(first, cells[i].First); last = Math.Max(last, cells[i].Last); }
            }
            else
                foreach (BandedGridColumn c in band.Columns.Items)
                {
                    int i = cols.IndexOf(c);
                    if (i >= 0) { first = Math.Min(first, i); last = Math.Max(last, i); }
                }
            if (last < 0) return;
            cells.Insert(at, new BandCell { Band = band, Level = level, Rows = 1, First = first, Last = last });
            depth = Math.Max(depth, level + 1);
        }

        static bool HasShownChildren(GridBand band, List<BandCell> cells)
        {
            foreach (BandCell c in cells) if (c.Band.ParentBand == band) return true;
            return false;
        }

        internal override List<GridColumn> VisibleColumnList()
        {
            if (bands.Count == 0) return base.VisibleColumnList();
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridBand b in bands.Items) AddBandColumns(b, list);
            return list;
        }

        static void AddBandColumns(GridBand band, List<GridColumn> list)
        {
            if (!band.Visible) return;
            if (band.Children.Count > 0) { foreach (GridBand c in band.Children.Items) AddBandColumns(c, list); return; }
            List<BandedGridColumn> cols = new List<BandedGridColumn>();
            foreach (BandedGridColumn c in band.Columns.Items) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : band.Columns.IndexOf(a).CompareTo(band.Columns.IndexOf(b)));
            list.AddRange(cols);
        }
    }
}
