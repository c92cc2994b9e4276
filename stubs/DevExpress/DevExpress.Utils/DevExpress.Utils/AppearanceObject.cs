// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Font, colours, image and text layout of one visual element. Setting a value also switches its
    /// Options.UseXxx on; a value whose option is off falls back to the owner's default (GetFont etc.).
    /// Changed fires on every change so the owner can show it.
    /// </summary>
    public partial class AppearanceObject : IDisposable
    {
        static readonly Font DefaultFontValue = Control_DefaultFont();
        Font font;
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Image image;
        ContentAlignment imageAlign = ContentAlignment.MiddleLeft;
        readonly AppearanceOptions options;
        readonly TextOptions textOptions = new TextOptions();
        int lockUpdate;

        public event EventHandler Changed;

        public AppearanceObject()
        {
            options = CreateOptions();
            options.Changed += (s, e) => OnChanged();
            textOptions.Changed += (s, e) => OnChanged();
        }

        public AppearanceObject(AppearanceObject source) : this()
        {
            Assign(source);
        }

        protected virtual AppearanceOptions CreateOptions() { return new AppearanceOptions(); }

        public string Name { get; set; }

        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        public Font Font
        {
            get { return font ?? DefaultFontValue; }
            set { font = value; lockUpdate++; options.UseFont = value != null; lockUpdate--; OnChanged(); }
        }
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; lockUpdate++; options.UseBackColor = !value.IsEmpty; lockUpdate--; OnChanged(); }
        }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; lockUpdate++; options.UseForeColor = !value.IsEmpty; lockUpdate--; OnChanged(); }
        }
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; lockUpdate++; options.UseBorderColor = !value.IsEmpty; lockUpdate--; OnChanged(); }
        }
        public Image Image
        {
            get { return image; }
            set { image = value; lockUpdate++; options.UseImage = value != null; lockUpdate--; OnChanged(); }
        }
        public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; OnChanged(); } }

        /// <summary>The font in force: this one when UseFont is on, else the given default.</summary>
        public Font GetFont(Font defaultFont) { return options.UseFont && font != null ? font : (defaultFont ?? DefaultFontValue); }
        public Font GetFont() { return GetFont(null); }
        public Color GetForeColor(Color defaultColor) { return options.UseForeColor && !foreColor.IsEmpty ? foreColor : defaultColor; }
        public Color GetForeColor() { return GetForeColor(SystemColors.ControlText); }
        public Color GetBackColor(Color defaultColor) { return options.UseBackColor && !backColor.IsEmpty ? backColor : defaultColor; }

        public Brush GetForeBrush(GraphicsCache cache)
        {
            Color c = GetForeColor();
            return cache != null ? cache.GetSolidBrush(c) : new SolidBrush(c);
        }

        public StringFormat GetStringFormat() { return textOptions.GetStringFormat(); }

        /// <summary>Size of one line of text in this appearance's font.</summary>
        public Size CalcDefaultTextSize(Graphics g)
        {
            SizeF size = g != null ? g.MeasureString("Wg", GetFont()) : new SizeF(0, GetFont().GetHeight());
            return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
        }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            lockUpdate++;
            try
            {
                font = source.font; backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor;
                borderColor = source.borderColor; image = source.image; imageAlign = source.imageAlign; Name = Name ?? source.Name;
                textOptions.Assign(source.textOptions);
                options.Assign(source.options);
            }
            finally { lockUpdate--; }
            OnChanged();
        }

        protected virtual void OnChanged()
        {
            if (lockUpdate == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() { }

        static Font Control_DefaultFont() { return System.Windows.Forms.Control.DefaultFont; }
    }
}
