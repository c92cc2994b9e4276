// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A check box. The edit value is Properties.ValueChecked / ValueUnchecked (true / false by default);
    /// clicking toggles it and raises CheckedChanged, CheckStateChanged and EditValueChanged.
    /// </summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool updating;
        CheckState lastState = CheckState.Unchecked;

        public CheckEdit()
        {
            // The box is a WinForms CheckBox filling the editor, unlike DevExpress, which draws
            // the check glyph itself.
            box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, UseVisualStyleBackColor = true, Text = Properties.Caption, BackColor = System.Drawing.Color.Transparent };
            box.CheckStateChanged += (s, e) => { if (!updating) SetEditValueCore(Properties.GetValueByState(box.CheckState), true); };
            SetInnerControl(box);
            base.EditValue = false;
            Size = new System.Drawing.Size(75, 19);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        [Bindable(true)]
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }
        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValueByState(value); }
        }
        public bool UseVisualStyleBackColor { get { return box.UseVisualStyleBackColor; } set { box.UseVisualStyleBackColor = value; } }

        /// <summary>The caption shown beside the box (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption ?? string.Empty; }
            set { Properties.Caption = value; }
        }

        public void Toggle() { if (!Properties.ReadOnly) SetEditValueCore(Properties.GetValueByState(Checked ? CheckState.Unchecked : CheckState.Checked), true); }

        protected override void UpdateDisplayText()
        {
            updating = true;
            try { box.CheckState = CheckState; }
            finally { updating = false; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckState st = CheckState;
            if (st == lastState) return;
            bool checkedChanged = (st == CheckState.Checked) != (lastState == CheckState.Checked);
            lastState = st;
            if (checkedChanged)
            {
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
                Properties.RaiseCheckedChanged(this, EventArgs.Empty);
            }
            if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
            Properties.RaiseCheckStateChanged(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            RepositoryItemCheckEdit p = Properties;
            if (box.Text != p.Caption) box.Text = p.Caption;
            box.AutoCheck = !p.ReadOnly;
            box.ThreeState = p.AllowGrayed;
            box.CheckAlign = p.GlyphAlignment == DevExpress.Utils.HorzAlignment.Far ? System.Drawing.ContentAlignment.MiddleRight : p.GlyphAlignment == DevExpress.Utils.HorzAlignment.Center ? System.Drawing.ContentAlignment.MiddleCenter : System.Drawing.ContentAlignment.MiddleLeft;
            box.TextAlign = DevExpress.Utils.HorzAlignment.Far == p.Appearance.TextOptions.HAlignment ? System.Drawing.ContentAlignment.MiddleRight : System.Drawing.ContentAlignment.MiddleLeft;
            EditorFormat.Apply(CurrentAppearance, box, Font, System.Drawing.Color.Transparent, ForeColor);
            UpdateDisplayText();
        }
        protected override void OnInnerKeyPress(KeyPressEventArgs e) { }
        protected override void InsertTypedChar(char ch) { if (ch == ' ') Toggle(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); }
    }
}
