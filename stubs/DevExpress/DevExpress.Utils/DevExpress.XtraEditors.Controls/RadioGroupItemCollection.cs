// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Controls
{
    public partial class RadioGroupItemCollection : EditorItemCollection<RadioGroupItem>
    {
        protected override void InsertItem(int index, RadioGroupItem item) { if (item != null) item.Changed += (s, e) => RaiseChanged(); base.InsertItem(index, item); }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (object.Equals(this[i].Value, value)) return i;
            if (value != null) for (int i = 0; i < Count; i++) if (this[i].Value != null && this[i].Value.ToString() == value.ToString()) return i;
            return -1;
        }
    }
}
