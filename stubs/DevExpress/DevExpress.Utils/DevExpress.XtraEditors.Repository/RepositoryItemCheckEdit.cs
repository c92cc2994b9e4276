// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        static readonly object checkedChanged = new object(), checkStateChanged = new object();
        string caption = "Check";
        object valueChecked = true, valueUnchecked = false, valueGrayed = null;

        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnPropertiesChanged(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnPropertiesChanged(); } }
        public object ValueGrayed { get { return valueGrayed; } set { valueGrayed = value; OnPropertiesChanged(); } }
        /// <summary>
        /// These three are plain auto-properties that never call OnPropertiesChanged, unlike the
        /// setters above and unlike DevExpress, which refreshes the editors when they change.
        /// </summary>
        public bool AllowGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public event EventHandler CheckedChanged { add { Events.AddHandler(checkedChanged, value); } remove { Events.RemoveHandler(checkedChanged, value); } }
        public event EventHandler CheckStateChanged { add { Events.AddHandler(checkStateChanged, value); } remove { Events.RemoveHandler(checkStateChanged, value); } }
        protected internal virtual void RaiseCheckedChanged(object sender, EventArgs e) { RaiseEvent<EventHandler>(checkedChanged, h => h(sender, e)); }
        protected internal virtual void RaiseCheckStateChanged(object sender, EventArgs e) { RaiseEvent<EventHandler>(checkStateChanged, h => h(sender, e)); }

        /// <summary>The check state a value stands for (ValueChecked / ValueUnchecked / ValueGrayed, or a bool).</summary>
        public CheckState GetCheckState(object value)
        {
            if (Matches(value, valueChecked)) return CheckState.Checked;
            if (Matches(value, valueUnchecked)) return CheckState.Unchecked;
            if (AllowGrayed && Matches(value, valueGrayed)) return CheckState.Indeterminate;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            // With the default true/false values a stored 1 / "1" / "Y" / "true" reads as checked.
            if (valueChecked is bool && value != null && !(value is DBNull))
            {
                string s = value.ToString().Trim();
                if (s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "Y", StringComparison.OrdinalIgnoreCase)) return CheckState.Checked;
            }
            return AllowGrayed && EditorFormat.IsNull(value) ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state)
        {
            return state == CheckState.Checked ? valueChecked : state == CheckState.Unchecked ? valueUnchecked : valueGrayed;
        }
        static bool Matches(object value, object pattern)
        {
            if (EditorFormat.IsNull(pattern)) return false;
            if (EditorFormat.ValuesEqual(value, pattern)) return true;
            return value != null && !(value is DBNull) && !(value is bool) && value.ToString() == pattern.ToString();
        }

        /// <summary>
        /// An indeterminate value shows as "Unchecked" here. DevExpress gives the grayed state its
        /// own localized text.
        /// </summary>
        public override string GetDisplayText(FormatInfo format, object editValue) { return GetCheckState(editValue) == CheckState.Checked ? "Checked" : "Unchecked"; }

        /// <summary>The view info / painter pair that draws a check box on a grid header or cell.</summary>
        public virtual object CreateViewInfo() { return new CheckEditViewInfo(this); }
        public virtual object CreatePainter() { return new CheckEditPainter(); }
        protected override BaseEdit CreateEditorInstance() { return new CheckEdit(); }
    }
}
