// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A UserControl with an Appearance (font and colours in use are applied to the control) and a LookAndFeel.</summary>
    public partial class XtraUserControl : UserControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly UserLookAndFeel lookAndFeel;

        public XtraUserControl()
        {
            lookAndFeel = new UserLookAndFeel(this);
            appearance.Changed += (s, e) => ApplyAppearance();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        void ApplyAppearance()
        {
            if (appearance.Options.UseFont) Font = appearance.Font;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) lookAndFeel.Dispose();
            base.Dispose(disposing);
        }
    }
}
