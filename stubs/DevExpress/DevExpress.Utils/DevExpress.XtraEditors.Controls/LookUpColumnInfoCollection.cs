// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraEditors.Controls
{
    public partial class LookUpColumnInfoCollection : EditorItemCollection<LookUpColumnInfo>
    {
        public new LookUpColumnInfo this[int index] { get { return base[index]; } set { base[index] = value; } }
        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo c in this)
                    if (string.Equals(c.FieldName, fieldName, System.StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }
        public int VisibleCount { get { int n = 0; foreach (LookUpColumnInfo c in this) if (c.Visible) n++; return n; } }
    }
}
