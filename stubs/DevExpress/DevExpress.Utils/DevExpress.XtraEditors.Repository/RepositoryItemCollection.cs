// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The repository items a grid (or a PersistentRepository) holds for its columns' in-place editors.</summary>
    public partial class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { if (items != null) foreach (RepositoryItem i in items) Add(i); }
        public RepositoryItem this[string name]
        {
            get { foreach (RepositoryItem i in this) if (i.Name == name) return i; return null; }
        }
        public RepositoryItem Add(string editorTypeName)
        {
            System.Type t = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorTypeName);
            RepositoryItem item = t != null ? (RepositoryItem)System.Activator.CreateInstance(t) : new RepositoryItemTextEdit();
            Add(item);
            return item;
        }
    }
}
