// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Draws bricks into the document its printing system builds. Coordinates are in 1/100 inch,
    /// relative to the area being created; Modifier says which area the bricks go to.</summary>
    public partial class BrickGraphics
    {
        readonly PrintingSystemBase ps;
        public BrickGraphics(PrintingSystemBase ps) { this.ps = ps; }

        public Font Font { get; set; } = new Font("Tahoma", 9f);
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Black;
        public float BorderWidth { get; set; } = 1f;
        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat();
        public BrickModifier Modifier { get; set; } = BrickModifier.Detail;
        public SizeF ClientPageSize { get { return ps.ClientPageSize; } }

        Brick Add(Brick b)
        {
            b.Font = Font; b.Format = StringFormat; b.BorderColor = BorderColor; b.BorderWidth = BorderWidth;
            if (b.BackColor.IsEmpty) b.BackColor = BackColor;
            ps.AddBrick(Modifier, b);
            return b;
        }

        public Brick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            return Add(new Brick { Text = text, ForeColor = foreColor, Rect = rect, Sides = sides, BackColor = BackColor });
        }

        public Brick DrawString(string text, RectangleF rect)
        {
            return DrawString(text, ForeColor, rect, BorderSide.None);
        }

        public Brick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            return Add(new Brick { PageInfo = pageInfo, PageInfoFormat = format, ForeColor = foreColor, Rect = rect, Sides = sides, BackColor = BackColor });
        }

        public Brick DrawRect(RectangleF rect, BorderSide sides, Color backColor, Color borderColor)
        {
            Brick b = new Brick { Rect = rect, Sides = sides, BackColor = backColor };
            Add(b);
            b.BorderColor = borderColor;
            b.BackColor = backColor;
            return b;
        }

        public SizeF MeasureString(string text)
        {
            return MeasureString(text, Font);
        }

        internal static SizeF MeasureString(string text, Font font)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.PageUnit = GraphicsUnit.Display;
                return g.MeasureString(text ?? string.Empty, font);
            }
        }
    }
}
