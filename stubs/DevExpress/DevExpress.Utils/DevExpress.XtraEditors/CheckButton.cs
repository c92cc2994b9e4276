// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.XtraEditors
{
    /// <summary>A button that stays down when clicked (Checked), up again at the next click.</summary>
    public partial class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (isChecked && GroupIndex >= 0 && Parent != null)
                    foreach (System.Windows.Forms.Control c in Parent.Controls) { CheckButton b = c as CheckButton; if (b != null && b != this && b.GroupIndex == GroupIndex) b.Checked = false; }
                Invalidate();
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }
        public int GroupIndex { get; set; } = -1;
        protected override bool IsDown { get { return isChecked || base.IsDown; } }
        protected override void OnClick(EventArgs e)
        {
            if (!Enabled) return;
            if (GroupIndex < 0 || !isChecked) Checked = !isChecked;
            base.OnClick(e);
        }
    }
}
