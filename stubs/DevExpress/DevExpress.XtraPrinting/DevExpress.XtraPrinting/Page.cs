// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>One page of a built document: its bricks (page coordinates inside the margins) and watermark.</summary>
    public partial class Page
    {
        public Page(SizeF pageSize, System.Drawing.Printing.Margins margins) { PageSize = pageSize; Margins = margins; }
        public List<Brick> Bricks { get; } = new List<Brick>();
        public SizeF PageSize { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; }
        public int Index { get; internal set; }
        public Watermark Watermark { get; private set; }

        public void AssignWatermark(Watermark source)
        {
            Watermark = source == null ? null : source.Clone();
        }

        /// <summary>Paints the page (white sheet, watermark, bricks) at 1/100 inch per unit.</summary>
        public void Draw(Graphics g)
        {
            g.FillRectangle(Brushes.White, 0, 0, PageSize.Width, PageSize.Height);
            RectangleF sheet = new RectangleF(0, 0, PageSize.Width, PageSize.Height);
            if (Watermark != null && Watermark.ShowBehind) Watermark.Draw(g, sheet);
            foreach (Brick b in Bricks) b.Draw(g, Margins.Left, Margins.Top);
            if (Watermark != null && !Watermark.ShowBehind) Watermark.Draw(g, sheet);
        }

        public Bitmap ToBitmap(float scale)
        {
            Bitmap bmp = new Bitmap(System.Math.Max(1, (int)(PageSize.Width * scale)), System.Math.Max(1, (int)(PageSize.Height * scale)));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.ScaleTransform(scale, scale);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                Draw(g);
            }
            return bmp;
        }
    }
}
