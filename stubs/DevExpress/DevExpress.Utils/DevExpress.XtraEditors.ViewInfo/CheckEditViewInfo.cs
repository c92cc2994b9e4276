// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a painted check box shows: its value, bounds and appearance (used to draw check boxes on grid headers).</summary>
    public partial class CheckEditViewInfo
    {
        readonly AppearanceObject paintAppearance = new AppearanceObject();
        public CheckEditViewInfo(RepositoryItemCheckEdit item) { Item = item; paintAppearance.Assign(item.Appearance); }
        public RepositoryItemCheckEdit Item { get; private set; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject PaintAppearance { get { return paintAppearance; } }
        public Rectangle CheckBounds { get; private set; }
        public Rectangle CaptionBounds { get; private set; }
        public CheckState CheckState { get { return Item.GetCheckState(EditValue); } }
        /// <summary>Places the glyph (13x13) and the caption inside Bounds.</summary>
        public virtual void CalcViewInfo(Graphics g)
        {
            Rectangle r = Bounds;
            int size = System.Math.Min(13, System.Math.Min(r.Width, r.Height));
            int x = Item.GlyphAlignment == HorzAlignment.Center || string.IsNullOrEmpty(Item.Caption) ? r.X + (r.Width - size) / 2 : Item.GlyphAlignment == HorzAlignment.Far ? r.Right - size : r.X;
            CheckBounds = new Rectangle(x, r.Y + (r.Height - size) / 2, size, size);
            CaptionBounds = string.IsNullOrEmpty(Item.Caption) || Item.GlyphAlignment == HorzAlignment.Center ? Rectangle.Empty
                : Item.GlyphAlignment == HorzAlignment.Far ? new Rectangle(r.X, r.Y, r.Width - size - 2, r.Height) : new Rectangle(x + size + 2, r.Y, r.Right - x - size - 2, r.Height);
        }
    }
}
