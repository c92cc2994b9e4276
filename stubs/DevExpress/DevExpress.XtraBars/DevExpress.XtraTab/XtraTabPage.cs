// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>A page of an XtraTabControl: PageVisible hides its tab, PageEnabled false keeps it from being selected.</summary>
    public partial class XtraTabPage : TabPage
    {
        readonly PageAppearance appearance = new PageAppearance();
        bool pageVisible = true, pageEnabled = true;

        public XtraTabPage() { }

        internal XtraTabControl Owner { get; set; }

        public PageAppearance Appearance { get { return appearance; } }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; if (Owner != null) Owner.SyncPages(); }
        }

        public bool PageEnabled
        {
            get { return pageEnabled; }
            set { pageEnabled = value; Enabled = value; }
        }
    }
}
