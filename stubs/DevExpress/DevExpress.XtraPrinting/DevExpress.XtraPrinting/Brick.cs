// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>One drawn item of a document page: text (or page info) in a rectangle, with back colour and borders.</summary>
    public partial class Brick
    {
        public string Text { get; set; }
        public RectangleF Rect { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public float BorderWidth { get; set; } = 1f;
        public BorderSide Sides { get; set; }
        public Font Font { get; set; }
        public BrickStringFormat Format { get; set; }
        /// <summary>Space between the rectangle and the text.</summary>
        public PaddingInfo Padding { get; set; }
        /// <summary>Page info to fill in at pagination (Number, NumberOfTotal, Total); None for plain text.</summary>
        public PageInfo PageInfo { get; set; }
        public string PageInfoFormat { get; set; }
        /// <summary>The report control this brick was printed from (null for link content).</summary>
        public object Source { get; set; }
        /// <summary>A line drawn from Line[0] to Line[1] (relative to Rect's top-left), for slanted lines.</summary>
        public PointF[] Line { get; set; }

        public Brick Clone() { return (Brick)MemberwiseClone(); }

        /// <summary>Paints the brick with its top-left shifted by (dx, dy).</summary>
        public void Draw(Graphics g, float dx, float dy)
        {
            RectangleF r = new RectangleF(Rect.X + dx, Rect.Y + dy, Rect.Width, Rect.Height);
            if (BackColor.A != 0)
                using (SolidBrush b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            if (Line != null && Line.Length == 2)
                using (Pen p = new Pen(BorderColor, BorderWidth))
                    g.DrawLine(p, r.X + Line[0].X, r.Y + Line[0].Y, r.X + Line[1].X, r.Y + Line[1].Y);
            if (!string.IsNullOrEmpty(Text))
            {
                Font f = Font ?? SystemFonts.DefaultFont;
                using (SolidBrush b = new SolidBrush(ForeColor.A == 0 ? Color.Black : ForeColor))
                using (StringFormat sf = (Format ?? new BrickStringFormat()).ToStringFormat())
                {
                    float k = Padding.Dpi > 0 ? 100f / Padding.Dpi : 1f;
                    RectangleF t = new RectangleF(r.X + Padding.Left * k, r.Y + Padding.Top * k,
                                                  r.Width - (Padding.Left + Padding.Right) * k, r.Height - (Padding.Top + Padding.Bottom) * k);
                    g.DrawString(Text, f, b, t, sf);
                }
            }
            if (Sides != BorderSide.None && BorderWidth > 0)
                using (Pen p = new Pen(BorderColor, BorderWidth))
                {
                    if ((Sides & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((Sides & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((Sides & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((Sides & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
        }
    }
}
