// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Controls
{
    /// <summary>
    /// The grid's find panel: a LayoutControl whose items are the close button (0), the caption (1), the find box
    /// (2, an MRUEdit), and the Find (3) and Clear (4) buttons. Typing filters the view after a short delay; Enter
    /// or Find filters at once.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class FindControl : Control
    {
        readonly GridControl grid;
        readonly LayoutControl layout = new LayoutControl();
        readonly MRUEdit findEdit = new MRUEdit();
        readonly Button closeButton = new Button(), findButton = new Button(), clearButton = new Button();
        readonly Label caption = new Label();
        readonly Timer delay = new Timer();
        int settingText;

        public FindControl(GridControl grid)
        {
            this.grid = grid;
            Height = 30;
            layout.Dock = DockStyle.Fill;
            closeButton.Text = "x"; closeButton.Width = 24;
            // The caption and button texts are fixed strings in this stub, whereas DevExpress
            // takes the find panel's texts from its grid localizer, so they can be translated
            // there.
            caption.Text = "Find"; caption.AutoSize = true; caption.TextAlign = ContentAlignment.MiddleLeft;
            findEdit.Width = 220;
            findButton.Text = "Find"; findButton.Width = 60;
            clearButton.Text = "Clear"; clearButton.Width = 60;
            layout.AddItem(closeButton);
            layout.AddItem(caption);
            layout.AddItem(findEdit);
            layout.AddItem(findButton);
            layout.AddItem(clearButton);
            Controls.Add(layout);
            delay.Tick += (s, e) => { delay.Stop(); Apply(); };
            findEdit.EditValueChanged += (s, e) =>
            {
                if (settingText > 0) return;
                GridView v = View;
                delay.Stop();
                delay.Interval = Math.Max(1, v != null ? v.OptionsFind.FindDelay : 1000);
                delay.Start();
            };
            findEdit.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { delay.Stop(); Apply(); e.Handled = true; } };
            findButton.Click += (s, e) => { delay.Stop(); Apply(); };
            clearButton.Click += (s, e) => { delay.Stop(); SetText(""); Apply(); };
            closeButton.Click += (s, e) => { GridView v = View; if (v != null) v.HideFindPanel(); };
        }

        GridView View { get { return grid.CurrentView as GridView; } }

        /// <summary>The find box.</summary>
        public MRUEdit FindEdit { get { return findEdit; } }

        void Apply()
        {
            GridView v = View;
            if (v != null) v.ApplyFindFilter(findEdit.Text);
        }

        internal void SetText(string text)
        {
            if (findEdit.Text == (text ?? "")) return;
            settingText++;
            try { findEdit.Text = text ?? ""; }
            finally { settingText--; }
        }

        internal void FocusEditor() { findEdit.Focus(); }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            GridView v = View;
            closeButton.Visible = v == null || v.OptionsFind.ShowCloseButton;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) delay.Dispose();
            base.Dispose(disposing);
        }
    }
}
