// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A tab control over WinForms' TabControl. TabPages holds every page; only the PageVisible ones have a tab.
    /// SelectedPageChanged fires when another page becomes selected (by the user or by code).
    /// </summary>
    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// This stub keeps its own page list on top of a WinForms TabControl and gives tabs only to
        /// visible pages, whereas DevExpress's XtraTabControl is not a WinForms TabControl and
        /// draws its own tab headers.
        /// </summary>
        readonly XtraTabPageCollection tabPages;
        readonly PageAppearance appearancePage = new PageAppearance();
        readonly AppearanceObject appearance = new AppearanceObject();
        XtraTabPage lastSelected;
        bool syncing;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabControl()
        {
            tabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get { return tabPages; } }
        public PageAppearance AppearancePage { get { return appearancePage; } }
        public new AppearanceObject Appearance { get { return appearance; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        /// <summary>Index of the selected page in TabPages (hidden pages counted).</summary>
        public int SelectedTabPageIndex
        {
            get { return tabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < tabPages.Count) SelectedTabPage = tabPages[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { SyncPages(); }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseSelectedPageChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (!syncing && page != null && !page.PageEnabled) e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (!syncing && page != null && !tabPages.Contains(page)) tabPages.Add(page);
        }

        void RaiseSelectedPageChanged()
        {
            XtraTabPage page = SelectedTabPage;
            if (page == lastSelected) return;
            XtraTabPage prev = lastSelected;
            lastSelected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        /// <summary>Gives a tab to exactly the visible pages, in collection order, keeping the selection where possible.</summary>
        internal void SyncPages()
        {
            List<TabPage> wanted = new List<TabPage>();
            foreach (XtraTabPage page in tabPages) if (page.PageVisible) wanted.Add(page);
            bool same = base.TabPages.Count == wanted.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = base.TabPages[i] == wanted[i];
            if (!same)
            {
                TabPage selected = SelectedTab;
                syncing = true;
                try
                {
                    base.TabPages.Clear();
                    foreach (TabPage page in wanted) base.TabPages.Add(page);
                    if (selected != null && wanted.Contains(selected)) SelectedTab = selected;
                }
                finally { syncing = false; }
            }
            RaiseSelectedPageChanged();
        }
    }
}
