// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>The four edge panels of a manager's form (added top, bottom, left, right) that hold its bars.</summary>
    public partial class BarDockControls : Collection<BarDockControl>
    {
        static readonly DockStyle[] Order = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        readonly BarManager manager;

        internal BarDockControls(BarManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            if (item.Dock == DockStyle.None && index < Order.Length) item.Dock = Order[index];
        }
    }
}
