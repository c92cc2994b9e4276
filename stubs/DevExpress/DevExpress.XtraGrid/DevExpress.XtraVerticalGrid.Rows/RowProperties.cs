// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>A row's caption and value (the value is what the value cell shows and the user edits).</summary>
    public partial class RowProperties
    {
        object value;
        string caption = "";

        public RowProperties(BaseRow row) { Row = row; }

        public BaseRow Row { get; private set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Row.OnChanged(); } }
        public string FieldName { get; set; }
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
        public object Value
        {
            get { return value; }
            set { this.value = value; Row.OnChanged(); }
        }
    }
}
