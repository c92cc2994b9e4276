// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>A row of a vertical grid: a caption and a value (Properties), and child rows shown below it.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class BaseRow : Component
    {
        readonly RowProperties properties;
        readonly VGridRows childRows;
        readonly AppearanceObject appearance = new AppearanceObject();
        bool visible = true;

        public BaseRow()
        {
            properties = new RowProperties(this);
            childRows = new VGridRows(null, this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public RowProperties Properties { get { return properties; } }
        public VGridRows ChildRows { get { return childRows; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Expanded { get; set; } = true;
        public bool HasChildren { get { return childRows.Count > 0; } }
        public BaseRow ParentRow { get; internal set; }
        public VGridControl Grid { get { return ParentRow != null ? ParentRow.Grid : grid; } internal set { grid = value; } }
        VGridControl grid;

        /// <summary>Position among the shown rows (-1 when hidden).</summary>
        public int VisibleIndex { get { VGridControl g = Grid; return g != null ? g.GetVisibleIndex(this) : -1; } }

        internal void OnChanged() { VGridControl g = Grid; if (g != null) g.OnRowsChanged(); }
    }
}
