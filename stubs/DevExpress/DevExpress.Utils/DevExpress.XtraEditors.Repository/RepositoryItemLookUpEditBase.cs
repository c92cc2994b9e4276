// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of a lookup: rows come from DataSource (DataTable, DataView, dictionary, list or string[]);
    /// the edit value is a row's ValueMember field, the text its DisplayMember field.
    /// </summary>
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        static readonly object processNewValue = new object();
        object dataSource;
        string valueMember = "", displayMember = "";
        readonly AppearanceObject appearanceDropDownHeader = new AppearanceObject();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = AsBindingList(dataSource), now = AsBindingList(value);
                if (old != null) old.ListChanged -= OnListChanged;
                dataSource = value;
                // Rows added, changed or removed later show in the editor's text.
                if (now != null) now.ListChanged += OnListChanged;
                OnDataSourceChanged();
            }
        }
        static IBindingList AsBindingList(object ds)
        {
            System.Data.DataTable t = ds as System.Data.DataTable;
            return t != null ? t.DefaultView : ds as IBindingList;
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { if (!IsLoading) OnPropertiesChanged(); }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataSourceChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataSourceChanged(); } }
        public AppearanceObject AppearanceDropDownHeader { get { return appearanceDropDownHeader; } }

        public event ProcessNewValueEventHandler ProcessNewValue { add { Events.AddHandler(processNewValue, value); } remove { Events.RemoveHandler(processNewValue, value); } }
        protected internal virtual void RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { RaiseEvent<ProcessNewValueEventHandler>(processNewValue, h => h(sender, e)); }

        protected virtual void OnDataSourceChanged() { OnPropertiesChanged(); }

        internal DataSourceRows Rows { get { return new DataSourceRows(dataSource); } }
        /// <summary>The field that holds the edit value (ValueMember, else DisplayMember; empty means the row item itself).</summary>
        internal string KeyField { get { return valueMember.Length > 0 ? valueMember : displayMember; } }
        internal string TextField { get { return displayMember.Length > 0 ? displayMember : valueMember; } }

        /// <summary>The number of rows of the data source.</summary>
        public int GetDataSourceRowCount() { return dataSource == null ? 0 : Rows.Count; }
        /// <summary>A field of a row of the data source.</summary>
        public object GetDataSourceValue(string fieldName, int rowIndex) { return dataSource == null ? null : Rows.GetValue(rowIndex, fieldName); }
        public object GetDataSourceValue(int rowIndex) { return GetKeyValue(rowIndex); }
        /// <summary>The edit value of a row (its ValueMember field).</summary>
        public object GetKeyValue(int rowIndex) { return dataSource == null ? null : Rows.GetValue(rowIndex, KeyField); }
        /// <summary>The row holding the edit value, or -1.</summary>
        public int GetDataSourceRowIndex(string fieldName, object value) { return dataSource == null ? -1 : Rows.Find(fieldName, value); }
        public int GetIndexByKeyValue(object keyValue) { return GetDataSourceRowIndex(KeyField, keyValue); }
        /// <summary>The data source row (a DataRowView for tables) whose ValueMember equals the key, or null.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (dataSource == null) return null;
            DataSourceRows rows = Rows;
            return rows.GetRow(rows.Find(KeyField, keyValue));
        }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            if (dataSource == null) return null;
            DataSourceRows rows = Rows;
            return rows.GetRow(rows.Find(TextField, displayValue));
        }
        /// <summary>The DisplayMember text of the row whose ValueMember equals the key ("" when no row has it).</summary>
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            if (EditorFormat.IsNull(keyValue) || dataSource == null) return null;
            DataSourceRows rows = Rows;
            int i = rows.Find(KeyField, keyValue);
            return i < 0 ? null : rows.GetValue(i, TextField);
        }
        public object GetKeyValueByDisplayValue(object displayValue)
        {
            if (dataSource == null) return null;
            DataSourceRows rows = Rows;
            int i = rows.Find(TextField, displayValue);
            return i < 0 ? null : rows.GetValue(i, KeyField);
        }

        protected override string FormatEditValue(FormatInfo format, object editValue)
        {
            if (EditorFormat.IsNull(editValue)) return NullText;
            object d = GetDisplayValueByKeyValue(editValue);
            if (d == null) return "";
            return FormatDisplayValue(d);
        }
        protected virtual string FormatDisplayValue(object displayValue) { return EditorFormat.IsNull(displayValue) ? "" : Convert.ToString(displayValue); }
    }
}
