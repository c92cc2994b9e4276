// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public static partial class RectangleHelper
    {
        /// <summary>A rectangle of the given size centred in bounds.</summary>
        public static Rectangle GetCenterBounds(Rectangle bounds, Size size)
        {
            return new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2,
                size.Width, size.Height);
        }
    }
}
