// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Shows the MDI children of MdiParent as tabs: a tab strip under the form's bars has one tab per child
    /// (its caption), children open maximized, choosing a tab activates its child and activating a child selects
    /// its tab. PageRemoved fires when a child's tab goes (the child closed). MdiParent null turns tabs off.
    /// </summary>
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly PageAppearance appearancePage = new PageAppearance();
        Form mdiParent;
        MdiClient client;
        TabControl header;
        bool selecting;

        public event MdiTabPageEventHandler PageRemoved;

        public XtraTabbedMdiManager() { }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public PageAppearance AppearancePage { get { return appearancePage; } }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value) return;
                Detach();
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.ControlAdded += Parent_ControlAdded;
                    Attach();
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { Attach(); }

        void Parent_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is MdiClient) Attach();
        }

        void Attach()
        {
            if (mdiParent == null || client != null) return;
            foreach (Control c in mdiParent.Controls) if (c is MdiClient) client = (MdiClient)c;
            if (client == null) return;

            // The tab strip here is a plain WinForms TabControl with a fixed height of 24, whereas
            // DevExpress draws its own tab header for MDI children.
            header = new TabControl { Dock = DockStyle.Top, Height = 24, Name = "xtraTabbedMdiHeader", Visible = false };
            if (appearance.Options.UseFont) header.Font = appearance.Font;
            header.SelectedIndexChanged += Header_SelectedIndexChanged;
            mdiParent.Controls.Add(header);
            // Lay the strip out after the bars (docked ones are laid out from the last in the collection).
            int index = mdiParent.Controls.Count - 1;
            foreach (Control c in mdiParent.Controls)
                if (c != header && c.Dock != DockStyle.Fill && c.Dock != DockStyle.None && !(c is MdiClient))
                    index = Math.Min(index, mdiParent.Controls.GetChildIndex(c));
            mdiParent.Controls.SetChildIndex(header, index);

            client.ControlAdded += Client_ControlAdded;
            client.ControlRemoved += Client_ControlRemoved;
            mdiParent.MdiChildActivate += Parent_MdiChildActivate;
            foreach (Form child in mdiParent.MdiChildren) AddPage(child);
        }

        void Detach()
        {
            if (mdiParent != null)
            {
                mdiParent.ControlAdded -= Parent_ControlAdded;
                mdiParent.MdiChildActivate -= Parent_MdiChildActivate;
            }
            if (client != null)
            {
                client.ControlAdded -= Client_ControlAdded;
                client.ControlRemoved -= Client_ControlRemoved;
                foreach (Form child in mdiParent.MdiChildren)
                {
                    child.TextChanged -= Child_TextChanged;
                    if (child.WindowState == FormWindowState.Maximized) child.WindowState = FormWindowState.Normal;
                }
            }
            if (header != null)
            {
                header.Parent.Controls.Remove(header);
                header.Dispose();
            }
            header = null;
            client = null;
        }

        TabPage FindPage(Form child)
        {
            if (header == null) return null;
            foreach (TabPage page in header.TabPages) if (page.Tag == child) return page;
            return null;
        }

        void AddPage(Form child)
        {
            if (FindPage(child) != null) return;
            TabPage page = new TabPage(child.Text) { Tag = child };
            child.TextChanged += Child_TextChanged;
            selecting = true;
            try { header.TabPages.Add(page); }
            finally { selecting = false; }
            header.Visible = true;
            child.WindowState = FormWindowState.Maximized;
        }

        void Client_ControlAdded(object sender, ControlEventArgs e)
        {
            Form child = e.Control as Form;
            if (child != null) AddPage(child);
        }

        void Client_ControlRemoved(object sender, ControlEventArgs e)
        {
            Form child = e.Control as Form;
            TabPage page = child != null ? FindPage(child) : null;
            if (page == null) return;
            child.TextChanged -= Child_TextChanged;
            selecting = true;
            try { header.TabPages.Remove(page); }
            finally { selecting = false; }
            page.Dispose();
            header.Visible = header.TabPages.Count > 0;
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(child));
        }

        void Child_TextChanged(object sender, EventArgs e)
        {
            TabPage page = FindPage((Form)sender);
            if (page != null) page.Text = ((Form)sender).Text;
        }

        void Header_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selecting || header.SelectedTab == null) return;
            Form child = header.SelectedTab.Tag as Form;
            if (child != null && child != mdiParent.ActiveMdiChild) child.Activate();
        }

        void Parent_MdiChildActivate(object sender, EventArgs e)
        {
            TabPage page = FindPage(mdiParent.ActiveMdiChild);
            if (page == null || header.SelectedTab == page) return;
            selecting = true;
            try { header.SelectedTab = page; }
            finally { selecting = false; }
        }
    }
}
