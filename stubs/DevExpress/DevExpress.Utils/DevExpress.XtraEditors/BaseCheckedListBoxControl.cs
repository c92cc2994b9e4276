// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A list of check boxes over a WinForms CheckedListBox. Items (CheckedListBoxItem) hold value, description and
    /// check state; with a DataSource the items are made from its rows (DisplayMember / ValueMember).
    /// </summary>
    public partial class BaseCheckedListBoxControl : BaseListBoxControl
    {
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        readonly CheckedListBox box;
        object dataSource;
        string displayMember = "", valueMember = "";
        bool syncing;

        public BaseCheckedListBoxControl()
        {
            box = new CheckedListBox();
            SetList(box);
            items.CollectionChanged += (s, e) => RefreshList();
            items.ItemChanged += (s, e) => { if (!syncing) { int i = items.IndexOf((CheckedListBoxItem)s); if (i >= 0 && i < box.Items.Count) SetBoxState(i, ((CheckedListBoxItem)s).CheckState); } };
            box.ItemCheck += OnBoxItemCheck;
        }

        public CheckedListBoxItemCollection Items { get { return items; } }
        public bool CheckOnClick { get { return box.CheckOnClick; } set { box.CheckOnClick = value; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; LoadFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; LoadFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; LoadFromDataSource(); } }
        public int ItemCount { get { return items.Count; } }
        public int CheckedItemsCount { get { int n = 0; foreach (CheckedListBoxItem i in items) if (i.CheckState == CheckState.Checked) n++; return n; } }
        public CheckedIndexCollection CheckedIndices { get { return new CheckedIndexCollection(items); } }
        public CheckedItemCollection CheckedItems { get { return new CheckedItemCollection(items); } }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;

        public void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
        public void SetItemCheckState(int index, CheckState state) { if (index >= 0 && index < items.Count) items[index].CheckState = state; }

        void OnBoxItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (syncing || e.Index < 0 || e.Index >= items.Count) return;
            ItemCheckingEventArgs ce = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
            if (ItemChecking != null) ItemChecking(this, ce);
            if (ce.Cancel) { e.NewValue = e.CurrentValue; return; }
            syncing = true;
            try { items[e.Index].CheckState = ce.NewValue; e.NewValue = ce.NewValue; }
            finally { syncing = false; }
            if (ItemCheck != null) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, ce.NewValue));
        }

        void SetBoxState(int index, CheckState st)
        {
            syncing = true;
            try { box.SetItemCheckState(index, st); }
            finally { syncing = false; }
            if (ItemCheck != null) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, st));
        }

        void RefreshList()
        {
            syncing = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                foreach (CheckedListBoxItem i in items) box.Items.Add(i, i.CheckState);
                box.EndUpdate();
            }
            finally { syncing = false; }
        }

        void LoadFromDataSource()
        {
            if (dataSource == null) return;
            DataSourceRows rows = new DataSourceRows(dataSource);
            items.BeginUpdate();
            try
            {
                items.Clear();
                string vm = valueMember.Length > 0 ? valueMember : displayMember;
                for (int i = 0; i < rows.Count; i++)
                {
                    object v = rows.GetValue(i, vm);
                    object d = displayMember.Length > 0 ? rows.GetValue(i, displayMember) : v;
                    items.Add(new CheckedListBoxItem(v, Convert.ToString(d), CheckState.Unchecked, true));
                }
            }
            finally { items.EndUpdate(); }
        }

        public partial class CheckedIndexCollection
        {
            readonly List<int> indices;
            internal CheckedIndexCollection(CheckedListBoxItemCollection items) { indices = new List<int>(); for (int i = 0; i < items.Count; i++) if (items[i].CheckState == CheckState.Checked) indices.Add(i); }
            public int Count { get { return indices.Count; } }
            public int this[int index] { get { return indices[index]; } }
            public IEnumerator<int> GetEnumerator() { return indices.GetEnumerator(); }
        }
        public partial class CheckedItemCollection
        {
            readonly List<CheckedListBoxItem> list;
            internal CheckedItemCollection(CheckedListBoxItemCollection items) { list = new List<CheckedListBoxItem>(); foreach (CheckedListBoxItem i in items) if (i.CheckState == CheckState.Checked) list.Add(i); }
            public int Count { get { return list.Count; } }
            public object this[int index] { get { return list[index].Value; } }
            public IEnumerator<CheckedListBoxItem> GetEnumerator() { return list.GetEnumerator(); }
        }
    }
}
