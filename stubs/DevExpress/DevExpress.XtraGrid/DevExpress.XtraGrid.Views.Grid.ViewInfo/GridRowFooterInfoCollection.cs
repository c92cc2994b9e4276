// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The group footers shown below a row; RowFooterCount is how many the layout makes room for.</summary>
    public partial class GridRowFooterInfoCollection : IEnumerable
    {
        readonly List<GridRowFooterInfo> items = new List<GridRowFooterInfo>();

        int rowFooterCount;
        /// <summary>A row has no more footers than the groups around it (a layout that passes a hidden footer on to the next level stops there).</summary>
        public int RowFooterCount { get { return rowFooterCount; } set { rowFooterCount = MaxRowFooterCount > 0 ? System.Math.Min(value, MaxRowFooterCount) : value; } }
        internal int MaxRowFooterCount { get; set; }
        public int RowFootersHeight { get; set; }
        public Rectangle Bounds { get; set; }
        public int Count { get { return items.Count; } }
        public GridRowFooterInfo this[int index] { get { return items[index]; } }
        public void Add(GridRowFooterInfo info) { items.Add(info); }
        public void Clear() { items.Clear(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
