// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraPrinting
{
    /// <summary>Prints a component (the grid) through its IPrintable.CreateArea.</summary>
    public partial class PrintableComponentLink : Link
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) : base(ps) { }

        public IPrintable Component { get; set; }

        protected override void AddComponentContent(PrintingSystemBase ps)
        {
            if (Component == null) return;
            foreach (string area in new[] { "DetailHeader", "Detail", "DetailFooter" })
            {
                ps.BeginArea();
                ps.Graph.Modifier = BrickModifier.Detail;
                Component.CreateArea(area, ps.Graph);
            }
        }
    }
}
