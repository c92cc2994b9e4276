// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A text label painted with its Appearance; sizes itself to its text as AutoSizeMode says.</summary>
    public partial class LabelControl : BaseControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        BorderStyles borderStyle = BorderStyles.Default;
        ContentAlignment textAlign = ContentAlignment.TopLeft;

        public LabelControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            BackColor = Color.Transparent;
            appearance.Changed += (s, e) => { AdjustSize(); Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return appearance; } }
        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; AdjustSize(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }
        public Image Image { get { return image; } set { image = value; AdjustSize(); Invalidate(); } }
        Image image;
        public bool UseMnemonic { get; set; } = true;

        Font PaintFont { get { return appearance.GetFont(Font); } }

        TextFormatFlags Flags
        {
            get
            {
                TextFormatFlags f = TextFormatFlags.NoPadding;
                if (!UseMnemonic) f |= TextFormatFlags.NoPrefix;
                HorzAlignment h = appearance.TextOptions.HAlignment;
                if (h == HorzAlignment.Default) h = (textAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? HorzAlignment.Center
                    : (textAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? HorzAlignment.Far : HorzAlignment.Near;
                f |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
                VertAlignment v = appearance.TextOptions.VAlignment;
                f |= v == VertAlignment.Center ? TextFormatFlags.VerticalCenter : v == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
                if (appearance.TextOptions.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical) f |= TextFormatFlags.WordBreak;
                return f;
            }
        }

        /// <summary>Fits the size to the text (Default/Horizontal: width and height; Vertical: height at the set width).</summary>
        void AdjustSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None || Dock == DockStyle.Fill) return;
            string t = string.IsNullOrEmpty(Text) ? " " : Text;
            int pad = borderStyle == BorderStyles.NoBorder || borderStyle == BorderStyles.Default ? 0 : 4;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                Size s = TextRenderer.MeasureText(t, PaintFont, new Size(Math.Max(1, Width - pad - Padding.Horizontal), int.MaxValue), Flags);
                Height = s.Height + pad + Padding.Vertical;
            }
            else
            {
                Size s = TextRenderer.MeasureText(t, PaintFont, Size.Empty, Flags & ~TextFormatFlags.WordBreak);
                int w = s.Width + pad + Padding.Horizontal + (image != null ? image.Width + 2 : 0);
                int h = Math.Max(s.Height, image != null ? image.Height : 0) + pad + Padding.Vertical;
                Size = new Size(w, h);
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); AdjustSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); AdjustSize(); }
        protected override void OnCreateControl() { base.OnCreateControl(); AdjustSize(); }
        protected override void OnEndInit() { base.OnEndInit(); AdjustSize(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Color back = appearance.GetBackColor(Color.Empty);
            if (!back.IsEmpty) using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            if (borderStyle != BorderStyles.NoBorder && borderStyle != BorderStyles.Default)
            {
                // Every BorderStyle other than NoBorder and Default gives the same solid one-pixel
                // frame here, in the appearance's border color or ControlDark; DevExpress draws
                // each border style through its look-and-feel painters instead.
                ControlPaint.DrawBorder(e.Graphics, r, appearance.Options.UseBorderColor ? appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
                r.Inflate(-2, -2);
            }
            r = new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, r.Width - Padding.Horizontal, r.Height - Padding.Vertical);
            if (image != null) { e.Graphics.DrawImage(image, r.X, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height); r.X += image.Width + 2; r.Width -= image.Width + 2; }
            // A disabled label here always paints its text in SystemColors.GrayText and ignores
            // the appearance, unlike DevExpress, which takes the disabled text color from its
            // look-and-feel.
            Color fore = Enabled ? appearance.GetForeColor(ForeColor) : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, PaintFont, r, fore, Flags);
        }
    }
}
