// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// A drop-down of check boxes: the edit value is the checked values joined by the separator ("A, B").
    /// Items come from Items, or from DataSource (DisplayMember / ValueMember).
    /// </summary>
    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        object dataSource;
        string displayMember = "", valueMember = "";

        public RepositoryItemCheckedComboBoxEdit() { items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public CheckedListBoxItemCollection Items { get { return items; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; LoadItemsFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; LoadItemsFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; LoadItemsFromDataSource(); } }
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool SelectAllItemVisible { get; set; } = true;
        public bool IncrementalSearch { get; set; }
        public int DropDownRows { get; set; } = 7;

        void LoadItemsFromDataSource()
        {
            if (dataSource == null || IsLoading) return;
            DataSourceRows rows = new DataSourceRows(dataSource);
            items.BeginUpdate();
            try
            {
                items.Clear();
                string vm = valueMember.Length > 0 ? valueMember : displayMember;
                for (int i = 0; i < rows.Count; i++)
                {
                    object v = vm.Length > 0 ? rows.GetValue(i, vm) : rows.GetRow(i);
                    object d = displayMember.Length > 0 ? rows.GetValue(i, displayMember) : v;
                    items.Add(new CheckedListBoxItem(v, Convert.ToString(d), CheckState.Unchecked, true));
                }
            }
            finally { items.EndUpdate(); }
            CheckedComboBoxEdit edit = OwnerEdit as CheckedComboBoxEdit;
            if (edit != null) edit.CheckItemsOfValue();         // the edit value stays: its items are checked again
        }
        protected override void OnEndInit() { base.OnEndInit(); LoadItemsFromDataSource(); }

        /// <summary>The checked values joined by the separator, as the edit value reads.</summary>
        public object GetCheckedItems()
        {
            StringBuilder sb = new StringBuilder();
            foreach (CheckedListBoxItem i in items)
            {
                if (i.CheckState != CheckState.Checked) continue;
                if (sb.Length > 0) sb.Append(SeparatorChar).Append(' ');
                sb.Append(Convert.ToString(i.Value));
            }
            return sb.ToString();
        }
        internal string GetCheckedDisplayText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (CheckedListBoxItem i in items)
            {
                if (i.CheckState != CheckState.Checked) continue;
                if (sb.Length > 0) sb.Append(SeparatorChar).Append(' ');
                sb.Append(i.ToString());
            }
            return sb.ToString();
        }
        /// <summary>Checks the items whose values the text lists (separated by SeparatorChar) and unchecks the rest.</summary>
        internal void SetCheckedFromValue(object value)
        {
            string s = EditorFormat.IsNull(value) ? "" : value.ToString();
            ArrayList parts = new ArrayList();
            foreach (string p in s.Split(SeparatorChar)) { string t = p.Trim(); if (t.Length > 0) parts.Add(t); }
            foreach (CheckedListBoxItem i in items)
                i.CheckState = parts.Contains(Convert.ToString(i.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string s = EditorFormat.IsNull(editValue) ? "" : editValue.ToString();
            StringBuilder sb = new StringBuilder();
            foreach (string p in s.Split(SeparatorChar))
            {
                string t = p.Trim(); if (t.Length == 0) continue;
                string d = t;
                foreach (CheckedListBoxItem i in items) if (Convert.ToString(i.Value).Trim() == t) { d = i.ToString(); break; }
                if (sb.Length > 0) sb.Append(SeparatorChar).Append(' ');
                sb.Append(d);
            }
            return sb.ToString();
        }
        protected override BaseEdit CreateEditorInstance() { return new CheckedComboBoxEdit(); }
    }
}
