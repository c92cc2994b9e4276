// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Rows and fields of an editor's DataSource: a DataTable (its DefaultView), DataView, DataSet (first table),
    /// BindingSource, dictionary (fields Key and Value), or any list (a list of plain values such as string[]
    /// answers its own value for every field).
    /// </summary>
    internal sealed class DataSourceRows
    {
        readonly DataView view;
        readonly IList list;
        readonly PropertyDescriptorCollection props;

        public DataSourceRows(object dataSource)
        {
            object ds = dataSource;
            BindingSource bs = ds as BindingSource;
            if (bs != null) ds = bs.List;
            DataSet set = ds as DataSet;
            if (set != null) ds = set.Tables.Count > 0 ? set.Tables[0] : null;
            DataTable table = ds as DataTable;
            if (table != null) ds = table.DefaultView;
            view = ds as DataView;
            if (view != null) return;
            IDictionary dict = ds as IDictionary;
            if (dict != null)
            {
                List<object> entries = new List<object>();
                foreach (DictionaryEntry e in dict) entries.Add(new KeyValuePair<object, object>(e.Key, e.Value));
                list = entries;
                props = TypeDescriptor.GetProperties(typeof(KeyValuePair<object, object>));
                return;
            }
            if (ds is IList) list = (IList)ds;
            else if (ds is IEnumerable && !(ds is string)) { List<object> l = new List<object>(); foreach (object o in (IEnumerable)ds) l.Add(o); list = l; }
            else list = new object[0];
            if (list is ITypedList) props = ((ITypedList)list).GetItemProperties(null);
            else if (list.Count > 0 && list[0] != null && !IsPlain(list[0])) props = TypeDescriptor.GetProperties(list[0]);
        }

        static bool IsPlain(object o) { return o is string || o.GetType().IsPrimitive || o is decimal || o is DateTime; }

        public int Count { get { return view != null ? view.Count : list.Count; } }
        public object GetRow(int index)
        {
            if (index < 0 || index >= Count) return null;
            return view != null ? view[index] : list[index];
        }
        public DataRow GetDataRow(int index) { return view != null && index >= 0 && index < view.Count ? view[index].Row : null; }

        public List<string> FieldNames
        {
            get
            {
                List<string> names = new List<string>();
                if (view != null) { foreach (DataColumn c in view.Table.Columns) names.Add(c.ColumnName); }
                else if (props != null) { foreach (PropertyDescriptor p in props) names.Add(p.Name); }
                else names.Add("Column");
                return names;
            }
        }

        public Type GetFieldType(string field)
        {
            if (view != null) return view.Table.Columns.Contains(field) ? view.Table.Columns[field].DataType : typeof(object);
            if (props != null) { PropertyDescriptor p = props.Find(field, true); return p != null ? p.PropertyType : typeof(object); }
            return list.Count > 0 && list[0] != null ? list[0].GetType() : typeof(object);
        }

        public object GetValue(int index, string field)
        {
            object row = GetRow(index);
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return IsPlain(row) ? row : row;
            DataRowView drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is KeyValuePair<object, object>)
            {
                KeyValuePair<object, object> kv = (KeyValuePair<object, object>)row;
                return string.Equals(field, "Key", StringComparison.OrdinalIgnoreCase) ? kv.Key : string.Equals(field, "Value", StringComparison.OrdinalIgnoreCase) ? kv.Value : null;
            }
            if (IsPlain(row)) return row;
            PropertyDescriptor pd = (props ?? TypeDescriptor.GetProperties(row)).Find(field, true);
            return pd != null ? pd.GetValue(row) : null;
        }

        /// <summary>The first row whose field equals the value (numbers compared by value, else as text); -1 if none.</summary>
        public int Find(string field, object value)
        {
            if (EditorFormat.IsNull(value)) return -1;
            int n = Count;
            for (int i = 0; i < n; i++) if (EditorFormat.ValuesEqual(GetValue(i, field), value)) return i;
            string s = value.ToString();
            for (int i = 0; i < n; i++) { object v = GetValue(i, field); if (v != null && !(v is DBNull) && v.ToString() == s) return i; }
            return -1;
        }
    }
}
