// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A push button: a click, Space or Enter raises Click; as a form's Accept/Cancel button it gives its DialogResult.</summary>
    public partial class SimpleButton : BaseControl, IButtonControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        bool pressed, hot, isDefault;

        public SimpleButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            appearance.Changed += (s, e) => Invalidate();
            Size = new Size(75, 23);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return appearance; } }
        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        Image image;
        public ImageLocation ImageLocation { get { return imageLocation; } set { imageLocation = value; Invalidate(); } }
        ImageLocation imageLocation;
        public BorderStyles ButtonStyle { get { return buttonStyle; } set { buttonStyle = value; Invalidate(); } }
        BorderStyles buttonStyle;
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value) { if (isDefault != value) { isDefault = value; Invalidate(); } }

        /// <summary>Clicks the button as the user would (nothing happens while it is disabled).</summary>
        public void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Enabled) return;
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressed = true; if (AllowFocus) Focus(); Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Space || keyData == Keys.Enter || base.IsInputKey(keyData); }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (!e.Handled && (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)) { PerformClick(); e.Handled = true; }
        }
        protected override bool ProcessMnemonic(char charCode)
        {
            if (CanSelect && IsMnemonic(charCode, Text)) { PerformClick(); return true; }
            return base.ProcessMnemonic(charCode);
        }

        protected virtual bool IsDown { get { return pressed; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            PushButtonState st = !Enabled ? PushButtonState.Disabled : IsDown ? PushButtonState.Pressed : hot ? PushButtonState.Hot : isDefault ? PushButtonState.Default : PushButtonState.Normal;
            Color back = appearance.GetBackColor(Color.Empty);
            // The face comes from the system button renderer or a flat 3D border, unlike
            // DevExpress, which paints the button with the current skin.
            if (!back.IsEmpty || buttonStyle == BorderStyles.NoBorder || !Application.RenderWithVisualStyles)
            {
                using (SolidBrush b = new SolidBrush(back.IsEmpty ? SystemColors.Control : back)) e.Graphics.FillRectangle(b, r);
                if (buttonStyle != BorderStyles.NoBorder)
                    ControlPaint.DrawBorder3D(e.Graphics, r, IsDown ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
            }
            else ButtonRenderer.DrawButton(e.Graphics, r, st);
            Rectangle content = Rectangle.Inflate(r, -4, -3);
            if (image != null)
            {
                Size isz = image.Size;
                Rectangle ir;
                // BottomCenter, TopLeft and BottomLeft all fall to the last branch and put the
                // image at the left, vertically centred, unlike DevExpress, where BottomCenter
                // puts the image below the text and the top and bottom locations align it to those
                // edges.
                if (imageLocation == ImageLocation.MiddleCenter || string.IsNullOrEmpty(Text))
                    ir = new Rectangle(content.X + (content.Width - isz.Width) / 2, content.Y + (content.Height - isz.Height) / 2, isz.Width, isz.Height);
                else if (imageLocation == ImageLocation.MiddleRight || imageLocation == ImageLocation.TopRight || imageLocation == ImageLocation.BottomRight)
                { ir = new Rectangle(content.Right - isz.Width, content.Y + (content.Height - isz.Height) / 2, isz.Width, isz.Height); content.Width -= isz.Width + 2; }
                else if (imageLocation == ImageLocation.TopCenter)
                { ir = new Rectangle(content.X + (content.Width - isz.Width) / 2, content.Y, isz.Width, isz.Height); content.Y += isz.Height; content.Height -= isz.Height; }
                else
                { ir = new Rectangle(content.X, content.Y + (content.Height - isz.Height) / 2, isz.Width, isz.Height); content.X += isz.Width + 2; content.Width -= isz.Width + 2; }
                if (Enabled) e.Graphics.DrawImage(image, ir); else ControlPaint.DrawImageDisabled(e.Graphics, image, ir.X, ir.Y, SystemColors.Control);
            }
            if (!string.IsNullOrEmpty(Text) && !(image != null && imageLocation == ImageLocation.MiddleCenter))
            {
                HorzAlignment h = appearance.TextOptions.HAlignment;
                TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak
                    | (h == HorzAlignment.Near ? TextFormatFlags.Left : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
                TextRenderer.DrawText(e.Graphics, Text, appearance.GetFont(Font), content, Enabled ? appearance.GetForeColor(ForeColor) : SystemColors.GrayText, f);
            }
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(r, -3, -3));
        }
    }
}
