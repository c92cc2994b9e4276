// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum SummaryFunc { Avg, Count, Sum, RecordNumber, Percentage, Max, Min, Median, Var, VarP, StdDev, StdDevP, DAvg, DCount, DSum, DVar, DVarP, DStdDev, DStdDevP, RunningSum, Custom }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum ValueSuppressType { Leave, Suppress, SuppressAndShrink, MergeByValue }
    [Flags] public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
    public enum XRColumnSortOrder { None, Ascending, Descending }
}
