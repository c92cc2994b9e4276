// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Base of the editors' item collections: a list that tells its owner when it changes.</summary>
    public partial class EditorItemCollection<T> : Collection<T>
    {
        int updateCount;
        public event EventHandler CollectionChanged;

        public void AddRange(T[] items)
        {
            if (items == null) return;
            BeginUpdate();
            try { foreach (T item in items) Add(item); }
            finally { EndUpdate(); }
        }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; RaiseChanged(); } }
        protected void RaiseChanged() { if (updateCount == 0 && CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); RaiseChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); RaiseChanged(); }
        protected override void ClearItems() { base.ClearItems(); RaiseChanged(); }
        public void AddRange(IEnumerable<T> items) { if (items != null) AddRange(new List<T>(items).ToArray()); }
    }
}
