// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Drawing
{
    // What ObjectPainter.DrawObject draws for a column header: the header appearance and the caption.
    public partial class GridColumnInfoArgs
    {
        protected override AppearanceObject PaintAppearance { get { return Appearance; } }
        protected override string PaintText { get { return Caption; } }
    }
}
