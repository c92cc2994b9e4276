// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A summary over a field (Sum, Count, Min, Max, Average or Custom). The view computes SummaryValue and shows
    /// it through DisplayFormat (a composite pattern such as "{0:n0}" or a plain one such as "n2").
    /// </summary>
    public partial class GridSummaryItem
    {
        string fieldName = "", displayFormat = "";
        SummaryItemType summaryType = SummaryItemType.None;

        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            this.summaryType = summaryType;
            this.fieldName = fieldName ?? "";
            this.displayFormat = displayFormat ?? "";
        }

        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; OnChanged(); } }
        public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; OnChanged(); } }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? ""; OnChanged(); } }
        public IFormatProvider Format { get; set; }
        public object Tag { get; set; }

        /// <summary>The summary's value over the rows the view shows (a total summary is brought up to date when read).</summary>
        public object SummaryValue
        {
            get { if (Owner != null && Owner.Column != null && Owner.Column.View != null) Owner.Column.View.EnsureSummariesCore(); return summaryValue; }
            internal set { summaryValue = value; }
        }
        object summaryValue;
        internal object SummaryValueCore { get { return summaryValue; } set { summaryValue = value; } }
        internal GridColumnSummaryItemCollection Owner { get; set; }

        public string GetDisplayText(object value, bool encodeText)
        {
            if (summaryType == SummaryItemType.None) return "";
            if (value == null || value is DBNull) return summaryType == SummaryItemType.Count ? "0" : "";
            string f = displayFormat;
            if (string.IsNullOrEmpty(f)) return summaryType == SummaryItemType.Count ? value.ToString() : Convert.ToString(value, Format);
            try
            {
                if (f.Contains("{")) return string.Format(Format, f, value);
                IFormattable fm = value as IFormattable;
                return fm != null ? fm.ToString(f, Format) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }

        public override string ToString() { return GetDisplayText(SummaryValue, false); }
    }
}
