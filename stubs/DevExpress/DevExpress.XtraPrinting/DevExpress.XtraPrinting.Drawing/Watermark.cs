// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
    /// <summary>An image drawn on a page, behind or in front of the content.</summary>
    public partial class Watermark
    {
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;
        public bool ImageTiling { get; set; }
        public ImageViewMode ImageViewMode { get; set; } = ImageViewMode.Clip;
        public bool ShowBehind { get; set; } = true;

        public Watermark Clone() { return (Watermark)MemberwiseClone(); }

        /// <summary>
        /// Only the image is drawn; the DevExpress Watermark can also draw a text watermark with
        /// its own font, color and direction, which this stub has no properties for.
        /// </summary>
        public void Draw(Graphics g, RectangleF page)
        {
            if (Image != null)
            {
                SizeF size = ImageViewMode == ImageViewMode.Stretch ? page.Size : new SizeF(Image.Width * 100f / Image.HorizontalResolution, Image.Height * 100f / Image.VerticalResolution);
                if (ImageViewMode == ImageViewMode.Zoom)
                {
                    float k = System.Math.Min(page.Width / size.Width, page.Height / size.Height);
                    size = new SizeF(size.Width * k, size.Height * k);
                }
                if (ImageTiling)
                {
                    for (float y = page.Top; y < page.Bottom; y += size.Height)
                        for (float x = page.Left; x < page.Right; x += size.Width)
                            g.DrawImage(Image, x, y, size.Width, size.Height);
                }
                else
                {
                    float x = page.Left, y = page.Top;
                    int a = (int)ImageAlign;
                    if ((a & 0x222) != 0) x += (page.Width - size.Width) / 2; else if ((a & 0x444) != 0) x += page.Width - size.Width;
                    if ((a & 0x070) != 0) y += (page.Height - size.Height) / 2; else if ((a & 0x700) != 0) y += page.Height - size.Height;
                    g.DrawImage(Image, x, y, size.Width, size.Height);
                }
            }
        }
    }
}
