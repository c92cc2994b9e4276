// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A progress bar: the position (edit value) between Properties.Minimum and Maximum, with an optional title.</summary>
    public partial class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            base.EditValue = 0;
            Size = new Size(100, 18);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        [Browsable(false)]
        public int Position { get { return Properties.ToPosition(EditValue); } set { EditValue = value; } }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = Properties.ToPosition(value); }
        }
        public int Value { get { return Position; } set { Position = value; } }
        public int Minimum { get { return Properties.Minimum; } set { Properties.Minimum = value; } }
        public int Maximum { get { return Properties.Maximum; } set { Properties.Maximum = value; } }
        public void PerformStep() { Position = Position + Properties.Step; }
        public void Increment(int value) { Position = Position + value; }

        public override string Text { get { return Properties.GetDisplayText(Position); } set { } }

        protected override void UpdateDisplayText() { Invalidate(); if (IsHandleCreated) Update(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            RepositoryItemProgressBar p = Properties;
            Rectangle r = ClientRectangle;
            Color back = p.Appearance.GetBackColor(SystemColors.Control);
            using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            int range = p.Maximum - p.Minimum;
            int w = range <= 0 ? 0 : (int)((long)(Position - p.Minimum) * (r.Width - 2) / range);
            // Only StartColor is used, as a flat fill, unlike DevExpress, which draws a gradient
            // from StartColor to EndColor when no skin is in use.
            Color fill = !p.StartColor.IsEmpty ? p.StartColor : SystemColors.Highlight;
            using (SolidBrush b = new SolidBrush(fill)) e.Graphics.FillRectangle(b, r.X + 1, r.Y + 1, w, r.Height - 2);
            ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (p.ShowTitle)
                TextRenderer.DrawText(e.Graphics, Text, p.Appearance.GetFont(Font), r, p.Appearance.GetForeColor(ForeColor), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnPaint(e);
        }
    }
}
