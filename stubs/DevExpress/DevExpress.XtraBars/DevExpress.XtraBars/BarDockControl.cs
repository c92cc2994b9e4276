// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>An edge panel of the form holding the strips of the bars docked there; it is as tall (or wide) as they are.</summary>
    public partial class BarDockControl : CustomControl
    {
        bool sizing;

        public BarDockControl() { }

        internal bool IsVertical { get { return Dock == DockStyle.Left || Dock == DockStyle.Right; } }

        /// <summary>Shows these strips, the first one outermost.</summary>
        internal void SetStrips(IList<ToolStrip> strips)
        {
            SuspendLayout();
            foreach (Control old in new List<Control>(EnumerateStrips())) { Controls.Remove(old); old.Dispose(); }
            // Docked children are laid out from the last added: add the outermost strip last.
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                Controls.Add(strips[i]);
                strips[i].SizeChanged += (s, e) => UpdateSize();
            }
            ResumeLayout(true);
            UpdateSize();
        }

        IEnumerable<Control> EnumerateStrips()
        {
            foreach (Control c in Controls) if (c is ToolStrip) yield return c;
        }

        /// <summary>Fits the panel to its visible strips.</summary>
        internal void UpdateSize()
        {
            if (sizing) return;
            sizing = true;
            try
            {
                int total = 0;
                bool relayout = false;
                foreach (Control c in EnumerateStrips())
                {
                    Bar bar = c.Tag as Bar;
                    if (bar != null && !bar.Visible) continue;
                    ToolStrip strip = (ToolStrip)c;
                    Size preferred = strip.GetPreferredSize(IsVertical ? new Size(0, Height) : new Size(Width, 0));
                    if (IsVertical) { total += preferred.Width; continue; }
                    // A tool strip does not grow with a hosted editor taller than a button: make room for it.
                    int height = preferred.Height;
                    foreach (ToolStripItem item in strip.Items)
                        if (item.Available && item is ToolStripControlHost)
                            height = Math.Max(height, item.GetPreferredSize(Size.Empty).Height + item.Margin.Vertical + strip.Padding.Vertical + 2);
                    if (!(strip is MenuStrip) && (height != preferred.Height || !strip.AutoSize))
                    {
                        strip.AutoSize = height == preferred.Height;
                        if (!strip.AutoSize && strip.Height != height) strip.Height = height;
                        relayout = true;
                    }
                    total += height;
                }
                if (IsVertical) { if (Width != total) Width = total; }
                else if (Height != total) Height = total;
                if (relayout) PerformLayout();
            }
            finally { sizing = false; }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            UpdateSize();
        }
    }
}
