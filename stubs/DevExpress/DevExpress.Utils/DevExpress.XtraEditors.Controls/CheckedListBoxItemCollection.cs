// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public partial class CheckedListBoxItemCollection : EditorItemCollection<CheckedListBoxItem>
    {
        public event System.EventHandler ItemChanged;
        int AddItem(CheckedListBoxItem item) { base.Add(item); return Count - 1; }
        public int Add(object value) { CheckedListBoxItem item = value as CheckedListBoxItem; return AddItem(item ?? new CheckedListBoxItem(value)); }
        public int Add(object value, bool isChecked) { return AddItem(new CheckedListBoxItem(value, isChecked)); }
        public int Add(object value, CheckState state, bool enabled) { return AddItem(new CheckedListBoxItem(value, null, state, enabled)); }
        public int Add(object value, string description) { return AddItem(new CheckedListBoxItem(value, description)); }
        public int Add(object value, string description, CheckState state, bool enabled) { return AddItem(new CheckedListBoxItem(value, description, state, enabled)); }
        public List<object> GetCheckedValues()
        {
            List<object> list = new List<object>();
            foreach (CheckedListBoxItem i in this) if (i.CheckState == CheckState.Checked) list.Add(i.Value);
            return list;
        }
        protected override void InsertItem(int index, CheckedListBoxItem item) { if (item != null) item.Collection = this; base.InsertItem(index, item); }
        internal void OnItemChanged(CheckedListBoxItem item) { if (ItemChanged != null) ItemChanged(item, System.EventArgs.Empty); }
    }
}
