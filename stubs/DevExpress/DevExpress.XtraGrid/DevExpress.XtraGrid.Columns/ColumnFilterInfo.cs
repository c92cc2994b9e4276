// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column's filter: the value typed into the auto-filter row (empty when the column is not filtered).</summary>
    public partial class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() { }
        public ColumnFilterInfo(object value) { Value = value; }

        public object Value { get; private set; }
        public bool IsEmpty { get { return Value == null || Value is System.DBNull || (Value is string && (string)Value == ""); } }
        public string FilterString { get { return IsEmpty ? "" : Value.ToString(); } }
        public override string ToString() { return FilterString; }
    }
}
