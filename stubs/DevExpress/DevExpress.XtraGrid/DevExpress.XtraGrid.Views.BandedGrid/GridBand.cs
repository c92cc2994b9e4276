// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A band: a caption over a group of columns (or over child bands).</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class GridBand : Component
    {
        readonly AppearanceObjectEx appearanceHeader = new AppearanceObjectEx();
        readonly GridBandColumnCollection columns;
        readonly GridBandCollection children;
        string caption = "";
        bool visible = true;

        public GridBand()
        {
            columns = new GridBandColumnCollection(this);
            children = new GridBandCollection(null, this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public AppearanceObjectEx AppearanceHeader { get { return appearanceHeader; } }
        public GridBandColumnCollection Columns { get { return columns; } }
        public GridBandCollection Children { get { return children; } }
        public GridBand ParentBand { get; internal set; }
        public BandedGridView View { get { return Collection != null ? Collection.View : ParentBand != null ? ParentBand.View : null; } }
        internal GridBandCollection Collection { get; set; }
        public int RowCount { get; set; } = 1;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        /// <summary>
        /// Only Caption and Visible call Changed here, so setting Width, MinWidth, RowCount or
        /// Fixed leaves the view's layout as it was until something else refreshes it, unlike
        /// DevExpress, where changing these band properties updates the view's layout.
        /// </summary>
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public bool HasChildren { get { return children.Count > 0; } }

        void Changed() { BandedGridView v = View; if (v != null) v.OnColumnsLayoutChanged(); }

        public override string ToString() { return caption; }
    }
}
