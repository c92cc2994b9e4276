// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Binds a control property (usually "Text") to a data field, with an optional format string.</summary>
    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        public XRControl Control { get; internal set; }

        /// <summary>The field name without a "Table." prefix.</summary>
        public string FieldName
        {
            get { string m = DataMember ?? string.Empty; int i = m.LastIndexOf('.'); return i < 0 ? m : m.Substring(i + 1); }
        }
    }
}
