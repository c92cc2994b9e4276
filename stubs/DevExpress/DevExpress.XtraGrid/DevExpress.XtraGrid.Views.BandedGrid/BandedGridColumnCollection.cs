// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A banded view's columns.</summary>
    public partial class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(BandedGridView view) : base(view) { }

        public new BandedGridColumn this[int index] { get { return base[index] as BandedGridColumn; } }
        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }
        public new BandedGridColumn ColumnByFieldName(string fieldName) { return base.ColumnByFieldName(fieldName) as BandedGridColumn; }
        public new BandedGridColumn Add() { return base.Add() as BandedGridColumn; }
        public BandedGridColumn Add(BandedGridColumn column) { return base.Add(column) as BandedGridColumn; }
        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) base.Add(c); }
    }
}
