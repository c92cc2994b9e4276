// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins.XtraForm
{
    /// <summary>
    /// Paints a skinned form caption: the skin's caption colour as background, then the caption text
    /// (DrawText, which derived painters replace). XtraForm creates one through CreateFormBorderPainter and
    /// paints its caption strip with it when form skins are enabled.
    /// </summary>
    public partial class FormPainter : IDisposable
    {
        readonly Control owner;
        readonly ISkinProvider provider;

        public FormPainter(Control owner, ISkinProvider provider)
        {
            this.owner = owner;
            this.provider = provider;
        }

        public Control Owner { get { return owner; } }
        public ISkinProvider Provider { get { return provider; } }

        /// <summary>The caption text (the owner's Text).</summary>
        public virtual string Text { get { return owner != null ? owner.Text : ""; } }

        /// <summary>Whole caption area, set by Draw.</summary>
        public Rectangle CaptionBounds { get; private set; }

        /// <summary>Area of the caption text inside CaptionBounds (a margin on each side).</summary>
        public Rectangle TextBounds { get; private set; }

        protected SkinContainer Skin { get { return SkinManager.Default.GetSkin(provider != null ? provider.SkinName : null); } }

        /// <summary>The appearance of the caption text: the system caption font in the skin's caption colour.</summary>
        public virtual AppearanceObject GetDefaultAppearance()
        {
            AppearanceObject app = new AppearanceObject();
            app.Font = SystemFonts.CaptionFont ?? Control.DefaultFont;
            SkinContainer skin = Skin;
            app.ForeColor = skin != null ? skin.CaptionForeColor : SystemColors.ActiveCaptionText;
            app.TextOptions.HAlignment = HorzAlignment.Near;
            app.TextOptions.VAlignment = VertAlignment.Center;
            app.TextOptions.Trimming = Trimming.EllipsisCharacter;
            return app;
        }

        /// <summary>Paints the caption into bounds on g.</summary>
        public void Draw(Graphics g, Rectangle captionBounds)
        {
            CaptionBounds = captionBounds;
            const int margin = 6;
            TextBounds = captionBounds.Width > 2 * margin
                ? new Rectangle(captionBounds.X + margin, captionBounds.Y, captionBounds.Width - 2 * margin, captionBounds.Height)
                : Rectangle.Empty;
            using (GraphicsCache cache = new GraphicsCache(g))
            {
                SkinContainer skin = Skin;
                cache.FillRectangle(skin != null ? skin.CaptionBackColor : SystemColors.ActiveCaption, captionBounds);
                DrawText(cache);
            }
        }

        protected virtual void DrawText(GraphicsCache cache)
        {
            if (string.IsNullOrEmpty(Text) || TextBounds.IsEmpty) return;
            AppearanceObject app = GetDefaultAppearance();
            DrawTextShadow(cache, app, TextBounds);
            cache.DrawString(Text, app.Font, app.GetForeBrush(cache), TextBounds, app.GetStringFormat());
        }

        /// <summary>A faint copy of the caption one pixel down and right, under the text.</summary>
        protected virtual void DrawTextShadow(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds)
        {
            Color fore = appearance.GetForeColor();
            Color shadow = fore.GetBrightness() > 0.5f ? Color.FromArgb(80, Color.Black) : Color.FromArgb(80, Color.White);
            Rectangle r = bounds;
            r.Offset(1, 1);
            cache.DrawString(Text, appearance.Font, cache.GetSolidBrush(shadow), r, appearance.GetStringFormat());
        }

        public virtual void Dispose() { }
    }
}
