// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Draws one element from its ObjectInfoArgs: background, raised border and its text in its appearance.</summary>
    public partial class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            if (e == null || e.Graphics == null || e.Bounds.IsEmpty) return;
            AppearanceObject app = e.PaintAppearance ?? new AppearanceObject();
            Rectangle r = e.Bounds;
            e.Cache.FillRectangle(app.GetBackColor(SystemColors.Control), r);
            ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.RaisedInner);
            string text = e.PaintText;
            if (string.IsNullOrEmpty(text)) return;
            Rectangle textBounds = Rectangle.Inflate(r, -3, -1);
            using (StringFormat sf = app.GetStringFormat())
                e.Cache.DrawString(text, app.GetFont(), app.GetForeBrush(e.Cache), textBounds, sf);
        }
    }
}
