// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A Form with DevExpress appearance and look-and-feel: Appearance (font and colours in use are applied to
    /// the form), LookAndFeel (the active skin's form colours are applied unless the form sets its own), and
    /// the caption painter made by CreateFormBorderPainter. IsInitializing is true until the form has been
    /// shown for the first time.
    /// </summary>
    public partial class XtraForm : Form
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly UserLookAndFeel lookAndFeel;
        FormPainter formPainter;
        bool initializing = true;
        bool ownBackColor, ownForeColor, applying;

        public XtraForm()
        {
            lookAndFeel = new UserLookAndFeel(this);
            appearance.Changed += (s, e) => ApplyAppearance();
            ApplyAppearance();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        /// <summary>True from construction until the form has been shown (Shown has run).</summary>
        protected bool IsInitializing { get { return initializing; } }

        /// <summary>The caption painter in use (made by CreateFormBorderPainter once form skins are enabled).</summary>
        public FormPainter FormPainter
        {
            get
            {
                if (formPainter == null && SkinManager.AllowFormSkins) formPainter = CreateFormBorderPainter();
                return formPainter;
            }
        }

        protected virtual FormPainter CreateFormBorderPainter() { return new FormPainter(this, LookAndFeel); }

        /// <summary>Paints the skinned caption (text and background) into bounds, through FormPainter.</summary>
        public void DrawCaption(Graphics g, Rectangle bounds)
        {
            FormPainter painter = FormPainter ?? CreateFormBorderPainter();
            painter.Draw(g, bounds);
        }

        /// <summary>The background image as the designer stores it: shown as the form's BackgroundImage.</summary>
        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (!applying) ownBackColor = !value.IsEmpty; base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { if (!applying) ownForeColor = !value.IsEmpty; base.ForeColor = value; }
        }

        protected virtual void OnLookAndFeelChanged()
        {
            if (formPainter != null) { formPainter.Dispose(); formPainter = null; }
            ApplyAppearance();
            Invalidate(true);
        }

        /// <summary>Appearance values in use win; otherwise the skin's form colours; otherwise the defaults.</summary>
        void ApplyAppearance()
        {
            applying = true;
            try
            {
                SkinContainer skin = lookAndFeel != null ? lookAndFeel.GetActiveSkin() : null;
                if (appearance.Options.UseFont) base.Font = appearance.Font;
                if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) base.BackColor = appearance.BackColor;
                else if (!ownBackColor) { if (skin != null) base.BackColor = skin.FormBackColor; else base.ResetBackColor(); }
                if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) base.ForeColor = appearance.ForeColor;
                else if (!ownForeColor) { if (skin != null) base.ForeColor = skin.FormForeColor; else base.ResetForeColor(); }
            }
            finally { applying = false; }
        }

        // The form follows skin changes while it has a window, so closed forms are not kept alive by the default look-and-feel.
        protected override void OnHandleCreated(EventArgs e)
        {
            lookAndFeel.StyleChanged -= LookAndFeelStyleChanged;
            lookAndFeel.StyleChanged += LookAndFeelStyleChanged;
            ApplyAppearance();
            base.OnHandleCreated(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (!RecreatingHandle) lookAndFeel.StyleChanged -= LookAndFeelStyleChanged;
            base.OnHandleDestroyed(e);
        }

        void LookAndFeelStyleChanged(object sender, EventArgs e) { OnLookAndFeelChanged(); }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            initializing = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lookAndFeel.Dispose();
                if (formPainter != null) formPainter.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
