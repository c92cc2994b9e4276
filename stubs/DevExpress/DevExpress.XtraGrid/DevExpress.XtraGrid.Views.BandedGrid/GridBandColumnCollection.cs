// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>The columns shown under one band, left to right.</summary>
    public partial class GridBandColumnCollection : IEnumerable
    {
        readonly GridBand band;
        readonly List<BandedGridColumn> items = new List<BandedGridColumn>();

        public GridBandColumnCollection(GridBand band) { this.band = band; }

        public int Count { get { return items.Count; } }
        public BandedGridColumn this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public int IndexOf(BandedGridColumn column) { return items.IndexOf(column); }
        public bool Contains(BandedGridColumn column) { return items.Contains(column); }

        public void Add(BandedGridColumn column) { if (column != null) column.OwnerBand = band; }
        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }
        public void Remove(BandedGridColumn column) { if (column != null && column.OwnerBand == band) column.OwnerBand = null; }
        public void Clear() { foreach (BandedGridColumn c in items.ToArray()) c.OwnerBand = null; }

        internal void AddCore(BandedGridColumn column) { if (!items.Contains(column)) items.Add(column); }
        internal void RemoveCore(BandedGridColumn column) { items.Remove(column); }
        internal List<BandedGridColumn> Items { get { return items; } }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
