// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// A grid view whose columns sit under bands. The visible columns are those of visible bands (left to right,
    /// child bands in order); the stand-in shows each column's header without the band row above it.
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

        /// <summary>A column's header text with the captions of its bands above it (one line each).</summary>
        internal override string GetColumnHeaderText(GridColumn column)
        {
            string text = base.GetColumnHeaderText(column);
            BandedGridColumn bc = column as BandedGridColumn;
            if (bc == null || !OptionsView.ShowBands) return text;
            List<string> captions = new List<string>();
            for (GridBand b = bc.OwnerBand; b != null; b = b.ParentBand) if (!string.IsNullOrEmpty(b.Caption)) captions.Insert(0, b.Caption.Replace("\r\n", " "));
            if (captions.Count == 0) return text;
            if (captions[captions.Count - 1] == text) captions.RemoveAt(captions.Count - 1);
            captions.Add(text);
            return string.Join("\n", captions.ToArray());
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
