// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>What a painter needs to draw one element: where, on what, with which appearance and text.</summary>
    public partial class ObjectInfoArgs
    {
        readonly DrawElementInfoCollection innerElements = new DrawElementInfoCollection();

        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
        public DrawElementInfoCollection InnerElements { get { return innerElements; } }

        /// <summary>The appearance and text ObjectPainter draws; derived args give theirs (a header its caption).</summary>
        protected internal virtual AppearanceObject PaintAppearance { get { return null; } }
        protected internal virtual string PaintText { get { return ""; } }
    }
}
