// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraPrinting
{
    /// <summary>A link whose content is what its Create*Area handlers draw.</summary>
    public partial class Link : LinkBase
    {
        public Link() { }
        public Link(PrintingSystemBase ps) : base(ps) { }

        public event CreateAreaEventHandler CreateReportHeaderArea;
        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateInnerPageHeaderArea;
        public event CreateAreaEventHandler CreateDetailHeaderArea;
        public event CreateAreaEventHandler CreateDetailArea;
        public event CreateAreaEventHandler CreateDetailFooterArea;
        public event CreateAreaEventHandler CreateReportFooterArea;
        public event CreateAreaEventHandler CreateInnerPageFooterArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;

        /// <summary>Raises one area event with the graph set to the area's modifier.</summary>
        protected void RaiseArea(PrintingSystemBase ps, CreateAreaEventHandler handler, BrickModifier modifier)
        {
            if (handler == null) return;
            ps.BeginArea();
            ps.Graph.Modifier = modifier;
            handler(this, new CreateAreaEventArgs(ps.Graph));
            ps.Graph.Modifier = BrickModifier.Detail;
        }

        protected internal override void AddContent(PrintingSystemBase ps)
        {
            RaiseArea(ps, CreateMarginalHeaderArea, BrickModifier.MarginalHeader);
            RaiseArea(ps, CreateInnerPageHeaderArea, BrickModifier.InnerPageHeader);
            RaiseArea(ps, CreateReportHeaderArea, BrickModifier.ReportHeader);
            RaiseArea(ps, CreateDetailHeaderArea, BrickModifier.DetailHeader);
            RaiseArea(ps, CreateDetailArea, BrickModifier.Detail);
            AddComponentContent(ps);
            RaiseArea(ps, CreateDetailFooterArea, BrickModifier.DetailFooter);
            RaiseArea(ps, CreateReportFooterArea, BrickModifier.ReportFooter);
            RaiseArea(ps, CreateInnerPageFooterArea, BrickModifier.InnerPageFooter);
            RaiseArea(ps, CreateMarginalFooterArea, BrickModifier.MarginalFooter);
        }

        /// <summary>Content between the detail and detail-footer areas (a printed component, nested links).</summary>
        protected virtual void AddComponentContent(PrintingSystemBase ps) { }
    }
}
