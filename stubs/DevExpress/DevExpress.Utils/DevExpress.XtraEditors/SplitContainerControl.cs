// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Two panels side by side (Horizontal) or one above the other, with a splitter between them the user can drag.
    /// SplitterPosition is measured from the left/top, or from the right/bottom when FixedPanel is Panel2.
    /// </summary>
    public partial class SplitContainerControl : BaseControl
    {
        const int SplitterSize = 6;
        readonly SplitGroupPanel panel1, panel2;
        readonly AppearanceObject appearance = new AppearanceObject(), appearanceCaption = new AppearanceObject();
        bool horizontal = true;
        int splitterPosition = 100;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility = SplitPanelVisibility.Both;
        bool dragging;
        int dragOffset;

        public SplitContainerControl()
        {
            panel1 = new SplitGroupPanel(this) { Text = "Panel1" };
            panel2 = new SplitGroupPanel(this) { Text = "Panel2" };
            Controls.Add(panel1);
            Controls.Add(panel2);
            Size = new Size(400, 200);
            appearance.Changed += (s, e) => { if (appearance.Options.UseBackColor) BackColor = appearance.BackColor; };
            appearanceCaption.Changed += (s, e) => { panel1.AppearanceCaption.Assign(appearanceCaption); panel2.AppearanceCaption.Assign(appearanceCaption); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public SplitGroupPanel Panel1 { get { return panel1; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public SplitGroupPanel Panel2 { get { return panel2; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject Appearance { get { return appearance; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }

        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitterMoved;

        /// <summary>True: Panel1 left of Panel2; false: Panel1 above Panel2.</summary>
        public bool Horizontal { get { return horizontal; } set { horizontal = value; PerformLayout(); Invalidate(); } }
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                if (splitterPosition == value) return;
                splitterPosition = value;
                PerformLayout();
                if (SplitterPositionChanged != null) SplitterPositionChanged(this, EventArgs.Empty);
            }
        }
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; PerformLayout(); } }
        public SplitPanelVisibility PanelVisibility { get { return panelVisibility; } set { panelVisibility = value; PerformLayout(); } }
        public bool IsSplitterFixed { get; set; }
        public Rectangle SplitterBounds
        {
            get
            {
                if (panelVisibility != SplitPanelVisibility.Both) return Rectangle.Empty;
                int p = Panel1Extent;
                return horizontal ? new Rectangle(p, 0, SplitterSize, ClientSize.Height) : new Rectangle(0, p, ClientSize.Width, SplitterSize);
            }
        }

        int Extent { get { return horizontal ? ClientSize.Width : ClientSize.Height; } }
        /// <summary>The width (or height) Panel1 gets.</summary>
        int Panel1Extent
        {
            get
            {
                int total = Extent;
                // Any FixedPanel other than Panel2, None included, counts SplitterPosition from
                // the left or top here, so Panel1 keeps its size when the control is resized; in
                // DevExpress, FixedPanel None resizes both panels in proportion.
                int p1 = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterSize : splitterPosition;
                int max = Math.Max(0, total - SplitterSize - panel2.MinSize);
                return Math.Max(Math.Min(panel1.MinSize, max), Math.Min(p1, max));
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Size cs = ClientSize;
            panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility == SplitPanelVisibility.Panel1) { panel1.Bounds = new Rectangle(Point.Empty, cs); return; }
            if (panelVisibility == SplitPanelVisibility.Panel2) { panel2.Bounds = new Rectangle(Point.Empty, cs); return; }
            int p = Panel1Extent;
            if (horizontal)
            {
                panel1.Bounds = new Rectangle(0, 0, p, cs.Height);
                panel2.Bounds = new Rectangle(p + SplitterSize, 0, Math.Max(0, cs.Width - p - SplitterSize), cs.Height);
            }
            else
            {
                panel1.Bounds = new Rectangle(0, 0, cs.Width, p);
                panel2.Bounds = new Rectangle(0, p + SplitterSize, cs.Width, Math.Max(0, cs.Height - p - SplitterSize));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) { MoveSplitterTo((horizontal ? e.X : e.Y) - dragOffset); return; }
            Cursor = !IsSplitterFixed && SplitterBounds.Contains(e.Location) ? (horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || IsSplitterFixed || !SplitterBounds.Contains(e.Location)) return;
            dragging = true;
            dragOffset = (horizontal ? e.X : e.Y) - Panel1Extent;
            Capture = true;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            Capture = false;
            if (SplitterMoved != null) SplitterMoved(this, EventArgs.Empty);
        }
        /// <summary>Puts the splitter at a distance from the left/top as a drag would.</summary>
        public void MoveSplitterTo(int panel1Extent)
        {
            int total = Extent;
            int p = Math.Max(panel1.MinSize, Math.Min(panel1Extent, total - SplitterSize - panel2.MinSize));
            SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? total - p - SplitterSize : p;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle s = SplitterBounds;
            if (!s.IsEmpty) using (SolidBrush b = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillRectangle(b, horizontal ? new Rectangle(s.X + 2, s.Y, 2, s.Height) : new Rectangle(s.X, s.Y + 2, s.Width, 2));
        }
    }
}
