// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A text box of a report: text (or a bound value / summary) drawn in its rectangle.</summary>
    public partial class XRLabel : XRControl
    {
        public XRLabel() { Summary = new XRSummary(); }

        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public string XlsxFormatString { get; set; }
        public ValueSuppressType ProcessDuplicates { get; set; }
        public XRSummary Summary { get; set; }

        public event SummaryGetResultHandler SummaryGetResult;
        public event EventHandler SummaryReset;
        public event EventHandler SummaryRowChanged;

        /// <summary>Values collected for the running summary since its last reset.</summary>
        internal readonly List<object> SummaryValues = new List<object>();

        protected internal virtual void OnSummaryReset(EventArgs e) { SummaryValues.Clear(); SummaryReset?.Invoke(this, e); }
        protected internal virtual void OnSummaryRowChanged(EventArgs e) { SummaryRowChanged?.Invoke(this, e); }
        protected internal virtual void OnSummaryGetResult(SummaryGetResultEventArgs e) { SummaryGetResult?.Invoke(this, e); }
        internal bool HasSummaryGetResult { get { return SummaryGetResult != null; } }
    }
}
