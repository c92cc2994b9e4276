// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column of a banded view; it is shown under its OwnerBand.</summary>
    public partial class BandedGridColumn : GridColumn
    {
        GridBand ownerBand;

        /// <summary>The band the column belongs to; setting it moves the column into that band.</summary>
        public GridBand OwnerBand
        {
            get { return ownerBand; }
            set
            {
                if (ownerBand == value) return;
                if (ownerBand != null) ownerBand.Columns.RemoveCore(this);
                ownerBand = value;
                if (value != null) value.Columns.AddCore(this);
                if (View != null) View.OnColumnsLayoutChanged();
            }
        }
        internal void SetOwnerBandCore(GridBand band) { ownerBand = band; }

        public int RowIndex { get; set; }
        public int ColVIndex { get { return ownerBand != null ? ownerBand.Columns.IndexOf(this) : -1; } }
        public bool AutoFillDown { get; set; }
        public new BandedGridView View { get { return base.View as BandedGridView; } }
    }
}
