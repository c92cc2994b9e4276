// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>A point with float coordinates (report control locations).</summary>
    public partial struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public PointFloat(PointF point) { X = point.X; Y = point.Y; }

        public float X { get; set; }
        public float Y { get; set; }

        public bool IsEmpty { get { return X == 0 && Y == 0; } }

        public PointF ToPointF() { return new PointF(X, Y); }
        public static implicit operator PointF(PointFloat p) { return new PointF(p.X, p.Y); }
        public static implicit operator PointFloat(PointF p) { return new PointFloat(p.X, p.Y); }

        public override string ToString() { return "{X=" + X + ", Y=" + Y + "}"; }
    }
}
