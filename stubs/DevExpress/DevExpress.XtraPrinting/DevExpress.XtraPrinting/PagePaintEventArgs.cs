// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public delegate void PagePaintEventHandler(object sender, PagePaintEventArgs e);

    public partial class PagePaintEventArgs : EventArgs
    {
        public PagePaintEventArgs(Page page, Graphics graphics) { Page = page; Graphics = graphics; }
        public Page Page { get; private set; }
        public Graphics Graphics { get; private set; }
    }
}
