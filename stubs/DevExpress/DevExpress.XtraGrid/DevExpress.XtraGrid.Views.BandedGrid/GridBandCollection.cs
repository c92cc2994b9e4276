// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>The bands of a view (or a band's child bands), left to right.</summary>
    public partial class GridBandCollection : CollectionBase
    {
        readonly GridBand owner;

        public GridBandCollection(BandedGridView view, GridBand owner) { View = view; this.owner = owner; }

        public BandedGridView View { get; private set; }
        public GridBand this[int index] { get { return index >= 0 && index < InnerList.Count ? (GridBand)InnerList[index] : null; } }
        public GridBand this[string name] { get { foreach (GridBand b in InnerList) if (b.Name == name || b.Caption == name) return b; return null; } }

        public GridBand Add() { return Add(new GridBand()); }
        public GridBand Add(GridBand band)
        {
            if (band == null || InnerList.Contains(band)) return band;
            if (band.Collection != null) band.Collection.Remove(band);
            List.Add(band);
            return band;
        }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }
        public void Remove(GridBand band) { if (InnerList.Contains(band)) List.Remove(band); }
        public int IndexOf(GridBand band) { return InnerList.IndexOf(band); }
        public bool Contains(GridBand band) { return InnerList.Contains(band); }

        protected override void OnInsertComplete(int index, object value)
        {
            GridBand band = (GridBand)value;
            band.Collection = this;
            band.ParentBand = owner;
            Changed();
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridBand)value).Collection = null; Changed(); }
        protected override void OnClear() { foreach (GridBand b in InnerList) b.Collection = null; }
        protected override void OnClearComplete() { Changed(); }

        void Changed()
        {
            BandedGridView v = View ?? (owner != null ? owner.View : null);
            if (v != null) v.OnColumnsLayoutChanged();
        }

        internal List<GridBand> Items { get { List<GridBand> l = new List<GridBand>(); foreach (GridBand b in InnerList) l.Add(b); return l; } }
    }
}
