// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>Puts its links' content one below the other in one document.</summary>
    public partial class CompositeLink : Link
    {
        public CompositeLink() { }
        public CompositeLink(PrintingSystemBase ps) : base(ps) { }

        public LinkCollection Links { get; } = new LinkCollection();

        protected override void AddComponentContent(PrintingSystemBase ps)
        {
            foreach (LinkBase link in Links) link.AddContent(ps);
        }
    }
}
