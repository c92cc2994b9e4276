// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraTabbedMdi
{
    /// <summary>The MDI child whose tab was added or removed.</summary>
    public partial class MdiTabPageEventArgs : System.EventArgs
    {
        internal MdiTabPageEventArgs(System.Windows.Forms.Form child) { Child = child; }

        internal System.Windows.Forms.Form Child { get; private set; }
    }
}
