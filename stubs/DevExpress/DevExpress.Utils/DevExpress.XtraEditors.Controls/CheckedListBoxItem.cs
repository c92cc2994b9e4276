// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem() : this(null, null, CheckState.Unchecked, true) { }
        public CheckedListBoxItem(object value) : this(value, null, CheckState.Unchecked, true) { }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked, true) { }
        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked, true) { }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) { Value = value; Description = description; checkState = state; Enabled = enabled; }
        CheckState checkState;
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public CheckState CheckState
        {
            get { return checkState; }
            set { if (checkState == value) return; checkState = value; if (Collection != null) Collection.OnItemChanged(this); }
        }
        internal CheckedListBoxItemCollection Collection { get; set; }
        public override string ToString() { return Description ?? (Value == null ? "" : Value.ToString()); }
    }
}
