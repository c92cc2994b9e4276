/*
 * Draws a skinned form's caption with the owner control's own font instead of the skin's font. The
 * text is vertically centred in the caption's text area, cut with an ellipsis when it is too wide,
 * and drawn over its shadow.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins.Info;
using DevExpress.Skins.XtraForm;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;

namespace Utils
{
    public class MyFormPainter : FormPainter
    {
        public MyFormPainter(Control owner, ISkinProvider provider) : base(owner, provider)
        {

        }

        protected override void DrawText(GraphicsCache cache)
        {
            string txt = Text;
            // An empty caption or an empty text area draws nothing, not even the shadow.
            if (string.IsNullOrEmpty(txt) || TextBounds.IsEmpty) return;
            AppearanceObject appFont = new AppearanceObject(GetDefaultAppearance());
            appFont.Font = Owner.Font;

            appFont.TextOptions.Trimming = Trimming.EllipsisCharacter;
            // The box keeps the full width of TextBounds but only one line of height, measured
            // with the chosen font, and is centred inside TextBounds.
            Rectangle bounds = RectangleHelper.GetCenterBounds(TextBounds,
                new Size(TextBounds.Width, appFont.CalcDefaultTextSize(cache.Graphics).Height));
            DrawTextShadow(cache, appFont, bounds);
            cache.DrawString(txt, appFont.Font, appFont.GetForeBrush(cache), bounds, appFont.GetStringFormat());
        }
}
}
