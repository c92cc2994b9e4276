// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Controls
{
    public partial class EditorButtonCollection : EditorItemCollection<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item) { if (item != null) item.Collection = this; base.InsertItem(index, item); }
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in this) if (b.Visible) n++; return n; } }
    }
}
