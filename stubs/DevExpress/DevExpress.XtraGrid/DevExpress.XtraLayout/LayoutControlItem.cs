// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>A layout item holding one control.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem() { }
        public LayoutControlItem(Control control) { Control = control; }
        public Control Control { get; set; }
    }
}
