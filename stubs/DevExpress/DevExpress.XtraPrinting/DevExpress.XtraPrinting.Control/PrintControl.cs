// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Shows the pages of a printing system one below the other, scrollable.</summary>
    public partial class PrintControl : ScrollableControl
    {
        PrintingSystemBase printingSystem;
        const int Gap = 10;

        public PrintControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            DoubleBuffered = true;
            Zoom = 0.75f;
        }

        public float Zoom { get; set; }

        public PrintingSystemBase PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                if (printingSystem != null) printingSystem.DocumentChanged -= OnDocumentChanged;
                printingSystem = value;
                if (printingSystem != null) printingSystem.DocumentChanged += OnDocumentChanged;
                UpdateScrollSize();
            }
        }

        void OnDocumentChanged(object sender, EventArgs e) { UpdateScrollSize(); }

        void UpdateScrollSize()
        {
            float w = 0, h = Gap;
            if (printingSystem != null)
                foreach (Page p in printingSystem.Pages) { w = Math.Max(w, p.PageSize.Width * Zoom); h += p.PageSize.Height * Zoom + Gap; }
            AutoScrollMinSize = new Size((int)w + 2 * Gap, (int)h);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (printingSystem == null) return;
            float y = Gap + AutoScrollPosition.Y;
            foreach (Page p in printingSystem.Pages)
            {
                float h = p.PageSize.Height * Zoom;
                if (y + h >= 0 && y <= ClientSize.Height)
                {
                    var state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(Gap + AutoScrollPosition.X, y);
                    e.Graphics.ScaleTransform(Zoom, Zoom);
                    p.Draw(e.Graphics);
                    e.Graphics.Restore(state);
                    printingSystem.OnAfterPagePaint(p, e.Graphics);
                }
                y += h + Gap;
            }
        }
    }
}
