// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The rows and fields of a grid's DataSource (DataTable, DataView, DataSet + DataMember, BindingSource or
    /// any list). Rows are addressed by their index in the source list.
    /// </summary>
    internal sealed class GridDataSource
    {
        public static readonly GridDataSource Empty = new GridDataSource(null, null);

        readonly IList list;
        readonly PropertyDescriptorCollection props;

        public GridDataSource(object dataSource, string dataMember)
        {
            object ds = dataSource;
            DataSet set = ds as DataSet;
            if (set != null)
            {
                // Only the part before the first dot is used, so a DataMember such as
                // Customers.Orders shows the Customers rows. DevExpress binds through WinForms
                // data binding, which follows the relation to the child rows.
                string table = string.IsNullOrEmpty(dataMember) ? null : dataMember.Split('.')[0];
                ds = table != null && set.Tables.Contains(table) ? set.Tables[table] : set.Tables.Count > 0 ? set.Tables[0] : null;
            }
            if (ds is DataTable) ds = ((DataTable)ds).DefaultView;
            else if (ds is IListSource && !(ds is DataView)) ds = ((IListSource)ds).GetList();
            list = ds as IList;
            if (list == null)
            {
                ArrayList items = new ArrayList();
                if (ds is IEnumerable && !(ds is string)) foreach (object o in (IEnumerable)ds) items.Add(o);
                list = items;
            }
            ITypedList typed = ds as ITypedList ?? list as ITypedList;
            if (typed != null) props = typed.GetItemProperties(null);
            else
            {
                Type item = ItemType(list);
                if (item != null && item != typeof(object) && !IsPlain(item)) props = TypeDescriptor.GetProperties(item);
                else if (list.Count > 0 && list[0] != null && !IsPlain(list[0].GetType())) props = TypeDescriptor.GetProperties(list[0]);
            }
            if (props == null) props = new PropertyDescriptorCollection(null);
        }

        static bool IsPlain(Type t) { return t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime); }

        static Type ItemType(IList list)
        {
            foreach (Type i in list.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>)) return i.GetGenericArguments()[0];
            return list.GetType().IsArray ? list.GetType().GetElementType() : null;
        }

        public IList List { get { return list; } }
        public int Count { get { return list.Count; } }
        public PropertyDescriptorCollection Properties { get { return props; } }
        public DataView View { get { return list as DataView; } }

        public object GetRow(int index) { return index >= 0 && index < list.Count ? list[index] : null; }

        public PropertyDescriptor Find(string field)
        {
            return string.IsNullOrEmpty(field) ? null : props.Find(field, true);
        }

        public Type GetFieldType(string field)
        {
            PropertyDescriptor p = Find(field);
            return p != null ? p.PropertyType : typeof(object);
        }

        public object GetValue(int index, string field)
        {
            object row = GetRow(index);
            if (row == null) return null;
            PropertyDescriptor p = Find(field);
            return p != null ? p.GetValue(row) : null;
        }

        /// <summary>Writes a value into the row; null becomes DBNull for data rows. False when the field is unknown.</summary>
        public bool SetValue(int index, string field, object value)
        {
            object row = GetRow(index);
            if (row == null) return false;
            DataRowView drv = row as DataRowView;
            if (drv != null)
            {
                if (!drv.Row.Table.Columns.Contains(field)) return false;
                DataColumn col = drv.Row.Table.Columns[field];
                object v = value == null || (value is string && (string)value == "" && col.DataType != typeof(string)) ? DBNull.Value : value;
                if (!(v is DBNull) && !col.DataType.IsInstanceOfType(v))
                    v = col.DataType == typeof(Guid) ? new Guid(v.ToString()) : Convert.ChangeType(v, col.DataType);
                drv.Row[col] = v;
                return true;
            }
            PropertyDescriptor p = Find(field);
            if (p == null || p.IsReadOnly) return false;
            object pv = value;
            if (pv is DBNull) pv = null;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (pv != null && !t.IsInstanceOfType(pv)) pv = Convert.ChangeType(pv, t);
            p.SetValue(row, pv);
            return true;
        }
    }
}
