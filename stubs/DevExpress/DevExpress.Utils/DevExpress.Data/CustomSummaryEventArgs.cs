// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.Data
{
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    /// <summary>
    /// One step of a custom summary: Start, then Calculate for each row (RowHandle, FieldValue), then Finalize;
    /// the handler keeps its result in TotalValue. IsTotalSummary / IsGroupSummary tell which summary it is
    /// (GroupRowHandle and GroupLevel for a group); Item is the summary item.
    /// </summary>
    public partial class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }

        public CustomSummaryEventArgs(int rowHandle, int groupRowHandle, int groupLevel, CustomSummaryProcess summaryProcess,
            object fieldValue, object item, bool isTotalSummary)
        {
            RowHandle = rowHandle;
            GroupRowHandle = groupRowHandle;
            GroupLevel = groupLevel;
            SummaryProcess = summaryProcess;
            FieldValue = fieldValue;
            Item = item;
            IsTotalSummary = isTotalSummary;
        }

        public int RowHandle { get; set; }
        public int GroupRowHandle { get; set; }
        public int GroupLevel { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsTotalSummary { get; set; }
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
    }
}
