// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>A column of a tree list: the field it shows, caption, visibility and width.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class TreeListColumn : Component
    {
        bool visible = true;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int VisibleIndex { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (TreeList != null) TreeList.OnColumnsChanged(); } }
        public TreeList TreeList { get; internal set; }
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }
}
