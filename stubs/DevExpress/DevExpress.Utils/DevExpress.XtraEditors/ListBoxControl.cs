// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A list box of plain items (or a data source with DisplayMember / ValueMember).</summary>
    public partial class ListBoxControl : BaseListBoxControl
    {
        public ListBoxControl() { if (List == null) SetList(new ListBox()); }
        public ListBox.ObjectCollection Items { get { return List.Items; } }
        public object DataSource { get { return List.DataSource; } set { List.DataSource = value; } }
        public string DisplayMember { get { return List.DisplayMember; } set { List.DisplayMember = value; } }
        public string ValueMember { get { return List.ValueMember; } set { List.ValueMember = value; } }
        public object SelectedValue { get { return List.SelectedValue; } set { List.SelectedValue = value; } }
        public int ItemCount { get { return List.Items.Count; } }
    }
}
