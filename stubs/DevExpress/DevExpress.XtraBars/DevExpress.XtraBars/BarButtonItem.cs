// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A menu entry / tool button. With ButtonStyle Check a click toggles Down (shown as a check mark) before ItemClick fires.</summary>
    public partial class BarButtonItem : BarItem
    {
        bool down;

        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            if (manager != null) manager.Items.Add(this);
        }

        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down
        {
            get { return down; }
            set { if (down == value) return; down = value; UpdateViews(); }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }

        internal override BarItemLink CreateLink(BarItem ownerItem, Bar bar) { return new BarButtonItemLink(this, ownerItem, bar); }

        internal override void ApplyContent(ToolStripItem view, BarItemLink link)
        {
            base.ApplyContent(view, link);
            if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = down;
            else if (view is ToolStripButton) ((ToolStripButton)view).Checked = down;
        }
    }
}
