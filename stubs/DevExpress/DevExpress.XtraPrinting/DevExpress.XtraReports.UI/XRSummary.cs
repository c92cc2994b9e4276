// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A label's summary: which rows it runs over (Running), the function, how the result is formatted.</summary>
    public partial class XRSummary
    {
        public XRSummary() { Func = SummaryFunc.Sum; Running = SummaryRunning.None; IgnoreNullValues = false; }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }
}
