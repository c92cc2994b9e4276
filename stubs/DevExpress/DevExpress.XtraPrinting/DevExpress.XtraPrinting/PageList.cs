// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    /// <summary>The pages of a built document.</summary>
    public partial class PageList : IEnumerable<Page>
    {
        readonly List<Page> items = new List<Page>();
        public int Count { get { return items.Count; } }
        public Page this[int index] { get { return items[index]; } }
        public void Add(Page page) { items.Add(page); Renumber(); }
        public void AddRange(IEnumerable<Page> pages) { items.AddRange(new List<Page>(pages)); Renumber(); }
        public void AddRange(Page[] pages) { AddRange((IEnumerable<Page>)pages); }
        public void Insert(int index, Page page) { items.Insert(index, page); Renumber(); }
        public bool Remove(Page page) { bool r = items.Remove(page); Renumber(); return r; }
        public void RemoveAt(int index) { items.RemoveAt(index); Renumber(); }
        public void Clear() { items.Clear(); }
        public IEnumerator<Page> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
        void Renumber() { for (int i = 0; i < items.Count; i++) items[i].Index = i; }
    }
}
