// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A text label on a bar (a status-bar panel on the status bar); Alignment Right puts it at the far end.</summary>
    public partial class BarStaticItem : BarItem
    {
        StringAlignment textAlignment = StringAlignment.Near;
        BarItemLinkAlignment alignment;

        public BarStaticItem() { }

        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; UpdateViews(); } }
        public BarItemLinkAlignment Alignment { get { return alignment; } set { alignment = value; UpdateViews(); } }

        internal override ToolStripItem CreateView(BarItemLink link, BarViewPlace place)
        {
            if (place == BarViewPlace.StatusBar) return new ToolStripStatusLabel();
            return new ToolStripLabel();
        }

        internal override void ApplyContent(ToolStripItem view, BarItemLink link)
        {
            base.ApplyContent(view, link);
            view.TextAlign = textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            view.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
    }
}
