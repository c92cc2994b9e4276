// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with a DevExpress border style, appearance (back colour) and an optional content image.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        /// <summary>
        /// The look and feel is held but never drawn from, and painting here is plain WinForms,
        /// unlike DevExpress, whose PanelControl paints its back and border with the skin that
        /// LookAndFeel selects.
        /// </summary>
        readonly UserLookAndFeel lookAndFeel;
        BorderStyles borderStyle = BorderStyles.Default;
        Image contentImage;
        ContentAlignment contentImageAlignment = ContentAlignment.MiddleCenter;
        int initCount;

        public PanelControl()
        {
            lookAndFeel = new UserLookAndFeel(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            appearance.Changed += (s, e) => ApplyAppearance();
            Size = new Size(200, 100);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return appearance; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; PerformLayout(); Invalidate(); } }
        public Image ContentImage { get { return contentImage; } set { contentImage = value; Invalidate(); } }
        public ContentAlignment ContentImageAlignment { get { return contentImageAlignment; } set { contentImageAlignment = value; Invalidate(); } }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) { ApplyAppearance(); PerformLayout(); } }
        protected bool IsInitializing { get { return initCount > 0; } }

        protected virtual void ApplyAppearance()
        {
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) Font = appearance.Font;
            Invalidate();
        }

        protected int BorderWidth { get { return borderStyle == BorderStyles.NoBorder ? 0 : borderStyle == BorderStyles.Style3D ? 2 : 1; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int b = BorderWidth;
                return new Rectangle(r.X + b, r.Y + b, Math.Max(0, r.Width - 2 * b), Math.Max(0, r.Height - 2 * b));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (appearance.Options.UseBackColor && !appearance.BackColor2.IsEmpty && ClientSize.Width > 0 && ClientSize.Height > 0)
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, appearance.BackColor, appearance.BackColor2, 90f)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (contentImage != null) DrawContentImage(e.Graphics);
            DrawBorder(e.Graphics);
        }

        void DrawContentImage(Graphics g)
        {
            Rectangle r = ClientRectangle;
            Size s = contentImage.Size;
            int x = (contentImageAlignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? r.X
                : (contentImageAlignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? r.Right - s.Width : r.X + (r.Width - s.Width) / 2;
            int y = (contentImageAlignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0 ? r.Y
                : (contentImageAlignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? r.Bottom - s.Height : r.Y + (r.Height - s.Height) / 2;
            g.DrawImage(contentImage, x, y, s.Width, s.Height);
        }

        protected virtual void DrawBorder(Graphics g)
        {
            if (BorderWidth == 0) return;
            if (borderStyle == BorderStyles.Style3D) ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
            else ControlPaint.DrawBorder(g, ClientRectangle, appearance.Options.UseBorderColor ? appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) lookAndFeel.Dispose();
            base.Dispose(disposing);
        }
    }
}
