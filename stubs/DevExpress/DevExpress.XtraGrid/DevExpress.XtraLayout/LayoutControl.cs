// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>Lays out its items' controls left to right (the grid's find panel uses it).</summary>
    public partial class LayoutControl : FlowLayoutPanel
    {
        readonly ReadOnlyItemCollection items = new ReadOnlyItemCollection();

        public LayoutControl()
        {
            WrapContents = false;
            FlowDirection = FlowDirection.LeftToRight;
            Padding = new Padding(2);
        }

        /// <summary>The items, in the order they were added.</summary>
        public ReadOnlyItemCollection Items { get { return items; } }

        public LayoutControlItem AddItem(Control control)
        {
            LayoutControlItem item = new LayoutControlItem(control);
            items.Add(item);
            Controls.Add(control);
            return item;
        }
    }
}
