// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A lookup whose drop-down lists the data source's rows in Columns (all fields when none are set).</summary>
    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();

        public RepositoryItemLookUpEdit()
        {
            columns.CollectionChanged += (s, e) => OnPropertiesChanged();
            TextEditStyle = TextEditStyles.Standard;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public LookUpColumnInfoCollection Columns { get { return columns; } }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public int AutoSearchColumnIndex { get; set; }
        public int SortColumnIndex { get; set; }

        /// <summary>Makes a column for every field of the data source.</summary>
        public void PopulateColumns()
        {
            columns.BeginUpdate();
            try
            {
                columns.Clear();
                if (DataSource == null) return;
                DataSourceRows rows = Rows;
                foreach (string f in rows.FieldNames)
                {
                    LookUpColumnInfo c = new LookUpColumnInfo(f, f, 20);
                    Type t = rows.GetFieldType(f);
                    if (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short))
                        c.Alignment = HorzAlignment.Far;
                    columns.Add(c);
                }
            }
            finally { columns.EndUpdate(); }
        }
        /// <summary>Reads the data source now (columns are made from it when none are set).</summary>
        public void ForceInitialize() { if (columns.Count == 0 && DataSource != null) PopulateColumns(); }
        /// <summary>Widens the columns to their longest text; answers the width they take together.</summary>
        public int BestFit()
        {
            if (DataSource == null) return 0;
            ForceInitialize();
            DataSourceRows rows = Rows;
            System.Drawing.Font font = AppearanceDropDown.GetFont();
            int total = 0;
            foreach (LookUpColumnInfo c in columns)
            {
                int w = TextRenderer.MeasureText(c.Caption ?? "", font).Width + 10;
                for (int i = 0; i < rows.Count && i < 500; i++) w = Math.Max(w, TextRenderer.MeasureText(c.FormatValue(rows.GetValue(i, c.FieldName)), font).Width + 10);
                c.Width = w;
                if (c.Visible) total += w;
            }
            if (BestFitMode == BestFitMode.BestFitResizePopup) PopupWidth = total + 20;
            return total;
        }

        protected override string FormatDisplayValue(object displayValue)
        {
            LookUpColumnInfo c = columns[TextField];
            return c != null ? c.FormatValue(displayValue) : base.FormatDisplayValue(displayValue);
        }

        protected override BaseEdit CreateEditorInstance() { return new LookUpEdit(); }
    }
}
