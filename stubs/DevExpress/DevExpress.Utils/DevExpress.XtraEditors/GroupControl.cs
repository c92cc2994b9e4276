// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with a caption bar (Text, AppearanceCaption) at its top (or CaptionLocation); child controls lie below it.</summary>
    public partial class GroupControl : PanelControl
    {
        readonly AppearanceObject appearanceCaption = new AppearanceObject();
        bool showCaption = true;
        Locations captionLocation = Locations.Default;
        Image captionImage;

        public GroupControl()
        {
            appearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }
        public Locations CaptionLocation { get { return captionLocation; } set { captionLocation = value; PerformLayout(); Invalidate(); } }
        public Image CaptionImage { get { return captionImage; } set { captionImage = value; PerformLayout(); Invalidate(); } }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected int CaptionHeight
        {
            get
            {
                if (!showCaption) return 0;
                int h = appearanceCaption.GetFont(Font).Height + 6;
                if (captionImage != null) h = Math.Max(h, captionImage.Height + 4);
                return h;
            }
        }

        protected Rectangle CaptionBounds
        {
            get
            {
                Rectangle r = ClientRectangle;
                int h = CaptionHeight;
                switch (captionLocation)
                {
                    case Locations.Bottom: return new Rectangle(r.X, r.Bottom - h, r.Width, h);
                    case Locations.Left: return new Rectangle(r.X, r.Y, h, r.Height);
                    case Locations.Right: return new Rectangle(r.Right - h, r.Y, h, r.Height);
                    default: return new Rectangle(r.X, r.Y, r.Width, h);
                }
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = CaptionHeight;
                if (h == 0) return r;
                switch (captionLocation)
                {
                    case Locations.Bottom: return new Rectangle(r.X, r.Y, r.Width, Math.Max(0, r.Height - h));
                    case Locations.Left: return new Rectangle(r.X + h, r.Y, Math.Max(0, r.Width - h), r.Height);
                    case Locations.Right: return new Rectangle(r.X, r.Y, Math.Max(0, r.Width - h), r.Height);
                    default: return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            Rectangle cap = CaptionBounds;
            Color back = appearanceCaption.GetBackColor(SystemColors.ControlLight);
            using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, cap);
            ControlPaint.DrawBorder(e.Graphics, cap, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            Rectangle tr = Rectangle.Inflate(cap, -4, 0);
            if (captionImage != null)
            {
                e.Graphics.DrawImage(captionImage, tr.X, tr.Y + (tr.Height - captionImage.Height) / 2, captionImage.Width, captionImage.Height);
                tr.X += captionImage.Width + 3; tr.Width -= captionImage.Width + 3;
            }
            HorzAlignment h = appearanceCaption.TextOptions.HAlignment;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine
                | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            // With CaptionLocation Left or Right, this stub writes the caption across the narrow
            // side bar as one horizontal line, clipped with an ellipsis. DevExpress instead turns
            // the caption text to run along the bar.
            TextRenderer.DrawText(e.Graphics, Text, appearanceCaption.GetFont(Font), tr, appearanceCaption.GetForeColor(ForeColor), f);
        }
    }
}
