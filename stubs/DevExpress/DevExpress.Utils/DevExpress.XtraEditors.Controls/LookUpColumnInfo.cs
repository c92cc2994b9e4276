// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A column of a lookup's drop-down list: which field it shows and how.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("", "", 20) { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName, 20) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType;
            FormatString = formatString; Visible = visible; Alignment = alignment;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public object Tag { get; set; }

        internal string FormatValue(object value)
        {
            if (value == null || value is System.DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
                return DevExpress.XtraEditors.EditorFormat.Format(FormatString, value);
            return System.Convert.ToString(value);
        }
    }
}
