// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.XtraReports.UI
{
    public delegate void BindingEventHandler(object sender, BindingEventArgs e);
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);
    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);

    /// <summary>A bound value on its way into a control; handlers may replace Value.</summary>
    public partial class BindingEventArgs : EventArgs
    {
        public BindingEventArgs(XRBinding binding, object value) { Binding = binding; Value = value; }
        public XRBinding Binding { get; private set; }
        public object Value { get; set; }
    }

    public partial class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
        public bool Cancel { get; set; }
    }

    /// <summary>Asks for a custom summary's result; CalculatedValues holds the values collected since the last reset.</summary>
    public partial class SummaryGetResultEventArgs : EventArgs
    {
        public SummaryGetResultEventArgs(System.Collections.IList values) { CalculatedValues = values; }
        public System.Collections.IList CalculatedValues { get; private set; }
        public object Result { get; set; }
        public bool Handled { get; set; }
    }

    public partial class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(string propName, object oldValue, object newValue) { PropName = propName; OldValue = oldValue; NewValue = newValue; }
        public string PropName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }
}
