// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Draws a check box (glyph and caption) as a CheckEditViewInfo describes it.</summary>
    public partial class CheckEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            CheckEditViewInfo vi = info.ViewInfo as CheckEditViewInfo;
            if (vi == null) return;
            if (vi.CheckBounds.IsEmpty) vi.CalcViewInfo(info.Graphics);
            ButtonState st = vi.CheckState == CheckState.Checked ? ButtonState.Checked : vi.CheckState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal;
            // This stub always draws a flat WinForms check box, unlike DevExpress, which paints
            // the glyph through its look-and-feel skins.
            ControlPaint.DrawCheckBox(info.Graphics, vi.CheckBounds, st | ButtonState.Flat);
            if (!vi.CaptionBounds.IsEmpty)
                TextRenderer.DrawText(info.Graphics, vi.Item.Caption, vi.PaintAppearance.GetFont(), vi.CaptionBounds, vi.PaintAppearance.GetForeColor(), TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
