// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Controls
{
    /// <summary>A control that belongs to a BarManager (the dock panels are these).</summary>
    public partial class CustomControl : Control
    {
        public BarManager Manager { get; internal set; }
    }
}
