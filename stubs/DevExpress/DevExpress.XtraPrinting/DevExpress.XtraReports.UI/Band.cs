// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report printed once, per page, per group or per row, depending on its kind.</summary>
    public partial class Band : XRControl
    {
        public Band() { HeightF = 100f; }
        public bool Expanded { get; set; } = true;
        public PageBreak PageBreak { get; set; }
    }

    public partial class TopMarginBand : Band { }
    public partial class BottomMarginBand : Band { }
    public partial class PageHeaderBand : Band { }
    public partial class PageFooterBand : Band { }
    public partial class ReportHeaderBand : Band { }
    public partial class ReportFooterBand : Band { }

    public partial class DetailBand : Band
    {
        public DetailBand() { SortFields = new GroupFieldCollection(); }
        public GroupFieldCollection SortFields { get; private set; }
    }

    public partial class GroupHeaderBand : Band
    {
        public GroupHeaderBand() { GroupFields = new GroupFieldCollection(); }
        public GroupFieldCollection GroupFields { get; private set; }
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
        public GroupUnion GroupUnion { get; set; }
    }

    public partial class GroupFooterBand : Band
    {
        public int Level { get; set; }
        public bool PrintAtBottom { get; set; }
    }
}
