// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;

namespace DevExpress.XtraLayout
{
    /// <summary>An item of a layout control.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public partial class BaseLayoutItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
