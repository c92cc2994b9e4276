// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report or detail report: bands over the rows of a data source; the row being printed is the current row.</summary>
    public partial class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; private set; }

        internal IList CurrentRows = new object[0];
        internal int CurrentIndex = -1;

        public int CurrentRowIndex { get { return CurrentIndex; } }

        public object GetCurrentRow() { return RowAt(CurrentIndex); }
        public object GetCurrentColumnValue(string columnName) { return GetFieldValue(RowAt(CurrentIndex), columnName); }
        public object GetPreviousColumnValue(string columnName) { return GetFieldValue(RowAt(CurrentIndex - 1), columnName); }
        public object GetNextColumnValue(string columnName) { return GetFieldValue(RowAt(CurrentIndex + 1), columnName); }

        object RowAt(int index) { return index >= 0 && index < CurrentRows.Count ? CurrentRows[index] : null; }

        /// <summary>The rows of DataSource/DataMember: a DataSet's table, a DataTable's or DataView's rows, or a list.</summary>
        public IList GetDataRows()
        {
            return ReportDataAccess.Rows(DataSource, DataMember);
        }

        /// <summary>A field of a row (DataRowView, DataRow or object property); "Table.Field" names are taken by their last part.
        /// Calculated fields of the report are evaluated from their expression.</summary>
        public virtual object GetFieldValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            XtraReport root = RootReport;
            if (root != null)
            {
                CalculatedField cf = root.CalculatedFields[field] ?? root.CalculatedFields[ReportDataAccess.LastPart(field)];
                if (cf != null) return ReportExpression.Evaluate(cf.Expression, name => ReportDataAccess.Field(row, name));
            }
            return ReportDataAccess.Field(row, field);
        }

        internal XtraReport RootReport
        {
            get { for (XRControl c = this; c != null; c = c.Parent) if (c is XtraReport) return (XtraReport)c; return null; }
        }
    }

    /// <summary>Row and field access over the data sources reports are given.</summary>
    internal static class ReportDataAccess
    {
        public static string LastPart(string field) { int i = field.LastIndexOf('.'); return i < 0 ? field : field.Substring(i + 1); }

        public static IList Rows(object dataSource, string dataMember)
        {
            object ds = dataSource;
            DataSet set = ds as DataSet;
            if (set != null)
            {
                if (set.Tables.Count == 0) return new object[0];
                string name = string.IsNullOrEmpty(dataMember) ? null : dataMember.Split('.')[0];
                ds = name != null && set.Tables.Contains(name) ? set.Tables[name] : set.Tables[0];
            }
            if (ds is DataTable) return ((DataTable)ds).DefaultView;
            if (ds is DataView) return (DataView)ds;
            if (ds is IListSource) return ((IListSource)ds).GetList();
            if (ds is IList) return (IList)ds;
            if (ds is IEnumerable && !(ds is string)) { ArrayList l = new ArrayList(); foreach (object o in (IEnumerable)ds) l.Add(o); return l; }
            return new object[0];
        }

        public static object Field(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            DataRowView view = row as DataRowView;
            DataRow dr = view != null ? view.Row : row as DataRow;
            if (dr != null)
            {
                DataColumnCollection cols = dr.Table.Columns;
                if (cols.Contains(field)) return dr[field];
                string last = LastPart(field);
                return cols.Contains(last) ? dr[last] : null;
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(LastPart(field), true);
            return p == null ? null : p.GetValue(row);
        }
    }
}
