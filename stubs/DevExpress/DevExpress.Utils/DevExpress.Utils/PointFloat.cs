// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>A point with float coordinates (report control locations).</summary>
    public partial struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }

        public float X { get; set; }
        public float Y { get; set; }

        public override string ToString() { return "{X=" + X + ", Y=" + Y + "}"; }
    }
}
