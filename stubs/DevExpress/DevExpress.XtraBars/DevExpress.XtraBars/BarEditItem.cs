// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// An editor on a bar: a text box showing EditValue (what the user types is read back as EditValue),
    /// read-only when its Edit repository item is; EditHeight sets its height, AutoFillWidth stretches it over the bar.
    /// </summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        int editHeight = -1;
        bool autoFillWidth, applying;

        public BarEditItem() { }

        public object EditValue { get { return editValue; } set { editValue = value; UpdateViews(); } }
        public RepositoryItem Edit { get { return edit; } set { edit = value; UpdateViews(); } }
        public int EditHeight { get { return editHeight; } set { editHeight = value; UpdateViews(); } }
        public bool AutoFillWidth { get { return autoFillWidth; } set { autoFillWidth = value; UpdateViews(); } }

        internal override ToolStripItem CreateView(BarItemLink link, BarViewPlace place)
        {
            // This stub always shows a multiline text box, whatever kind of repository item Edit
            // holds, and takes only ReadOnly and the font from it; DevExpress instead shows the
            // editor that the repository item in Edit defines.
            TextBox box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
            EditHost host = new EditHost(box);
            SetSize(host, 150, 20);
            box.TextChanged += (s, e) => { if (!applying) editValue = box.Text; };
            host.OwnerChanged += (s, e) => { if (host.Owner != null) host.Owner.Layout += (s2, e2) => FitWidth(host); };
            return host;
        }

        internal override void ApplyContent(ToolStripItem view, BarItemLink link)
        {
            ToolStripControlHost host = view as ToolStripControlHost;
            TextBox box = host != null ? host.Control as TextBox : null;
            if (box == null) return;
            applying = true;
            try
            {
                string text = editValue == null ? string.Empty : editValue.ToString();
                if (box.Text != text) box.Text = text;
                box.ReadOnly = edit != null && edit.ReadOnly;
                if (edit != null && edit.Appearance.Options.UseFont) box.Font = edit.Appearance.Font;
            }
            finally { applying = false; }
            if (editHeight > 0) SetSize(host, host.Width, editHeight);
            FitWidth(host);
        }

        void FitWidth(ToolStripControlHost host)
        {
            ToolStrip owner = host.Owner;
            if (!autoFillWidth || owner == null) return;
            int others = 0;
            foreach (ToolStripItem item in owner.Items)
                if (item != host && item.Available) others += item.Width + item.Margin.Horizontal;
            int width = owner.DisplayRectangle.Width - others - host.Margin.Horizontal - 2;
            if (width > 20 && host.Width != width) SetSize(host, width, host.Height);
        }

        static void SetSize(ToolStripControlHost host, int width, int height)
        {
            ((EditHost)host).Wanted = new Size(width, height);
            host.Control.MinimumSize = new Size(0, height);
            host.Control.Size = new Size(width, height);
            host.Size = new Size(width, height);
            if (host.Owner != null) host.Owner.PerformLayout();
        }

        /// <summary>Hosts the editor at the size the item asks for.</summary>
        sealed class EditHost : ToolStripControlHost
        {
            public Size Wanted;

            public EditHost(Control control) : base(control) { AutoSize = false; }

            public override Size GetPreferredSize(Size constrainingSize) { return Wanted; }

            protected override void Dispose(bool disposing)
            {
                // Only an explicit Dispose frees the editor; a finalizer must not touch the control.
                if (disposing) base.Dispose(disposing);
            }
        }
    }
}
