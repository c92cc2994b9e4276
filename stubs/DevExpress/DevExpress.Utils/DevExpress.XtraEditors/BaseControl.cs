// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the DevExpress controls: a LookAndFeel, a hint (ToolTip/ToolTipTitle shown on mouse hover through
    /// ToolTipController, or a shared controller when none is set) and ISupportInitialize (IsInitializing
    /// between BeginInit and EndInit).
    /// </summary>
    public partial class BaseControl : Control, ISupportInitialize
    {
        static ToolTipController defaultToolTipController;
        readonly UserLookAndFeel lookAndFeel;
        int initCount;

        public BaseControl()
        {
            lookAndFeel = new UserLookAndFeel(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; } = "";
        public string ToolTipTitle { get; set; } = "";
        public ToolTipIconType ToolTipIconType { get; set; }

        protected bool IsInitializing { get { return initCount > 0; } }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() { }

        /// <summary>Shows this control's ToolTip text as a hint (nothing when it has none).</summary>
        protected internal virtual void ShowToolTip()
        {
            if (string.IsNullOrEmpty(ToolTip)) return;
            ToolTipController controller = ToolTipController ?? (defaultToolTipController ?? (defaultToolTipController = new ToolTipController()));
            controller.ShowHint(new ToolTipControlInfo(this, ToolTip, ToolTipTitle) { IconType = ToolTipIconType });
        }

        protected internal virtual void HideToolTip()
        {
            ToolTipController controller = ToolTipController ?? defaultToolTipController;
            if (controller != null) controller.HideHint();
        }

        protected override void OnMouseHover(EventArgs e) { base.OnMouseHover(e); ShowToolTip(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); HideToolTip(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) lookAndFeel.Dispose();
            base.Dispose(disposing);
        }
    }
}
