// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Controls
{
    public partial class ComboBoxItemCollection : EditorItemCollection<object>
    {
        public void AddRange(System.Collections.ICollection items) { BeginUpdate(); try { foreach (object o in items) Add(o); } finally { EndUpdate(); } }
    }
}
