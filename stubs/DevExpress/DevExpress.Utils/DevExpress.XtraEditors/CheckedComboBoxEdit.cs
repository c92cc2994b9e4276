// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A drop-down of check boxes (Properties.Items or its DataSource). The edit value is the checked items'
    /// values joined by the separator ("A, B"); the text shows their descriptions.
    /// </summary>
    public partial class CheckedComboBoxEdit : PopupContainerEdit
    {
        bool syncing;

        public CheckedComboBoxEdit()
        {
            Properties.Items.ItemChanged += (s, e) => { if (!syncing) SyncValueFromItems(true); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override bool KeepsPopupControl { get { return false; } }
        protected override bool AcceptsOnOutsideClick { get { return true; } }

        void SyncValueFromItems(bool byUser)
        {
            syncing = true;
            try { SetEditValueCore(Properties.GetCheckedItems(), byUser); }
            finally { syncing = false; }
        }
        protected override void OnEditValueChanged()
        {
            if (!syncing) CheckItemsOfValue();
            base.OnEditValueChanged();
        }
        internal void CheckItemsOfValue()
        {
            syncing = true;
            try { Properties.SetCheckedFromValue(EditValue); }
            finally { syncing = false; }
        }

        /// <summary>Checks the items whose values the text lists.</summary>
        public void SetEditValue(object value) { EditValue = value; }
        public void CheckAll() { SetAll(CheckState.Checked); }
        void SetAll(CheckState st)
        {
            syncing = true;
            try { foreach (CheckedListBoxItem i in Properties.Items) if (i.Enabled) i.CheckState = st; }
            finally { syncing = false; }
            SyncValueFromItems(true);
        }

        protected override string FormatValue(object value, bool editing) { return Properties.GetDisplayText(value); }
        protected override object ParseText(string text) { return EditValue; }
        protected override void OnUserTextChanged(string text) { }

        protected override Control CreatePopupControl()
        {
            // The drop-down is a WinForms CheckedListBox, unlike DevExpress, whose drop-down is
            // its own checked list with OK and Cancel buttons under it.
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            bool selectAll = Properties.SelectAllItemVisible && Properties.Items.Count > 0;
            if (selectAll) list.Items.Add(Properties.SelectAllItemCaption, Properties.Items.GetCheckedValues().Count == Properties.Items.Count);
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState);
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, list.Items.Count));
            list.Height = rows * list.ItemHeight + 6;
            bool inSelectAll = false;
            list.ItemCheck += (s, e) =>
            {
                if (inSelectAll) return;
                if (selectAll && e.Index == 0)
                {
                    inSelectAll = true;
                    try { for (int k = 1; k < list.Items.Count; k++) list.SetItemCheckState(k, e.NewValue); }
                    finally { inSelectAll = false; }
                }
            };
            return list;
        }
        protected override object GetPopupValue()
        {
            CheckedListBox list = PopupContent as CheckedListBox;
            if (list == null) return EditValue;
            syncing = true;
            try
            {
                for (int k = 0; k < list.Items.Count; k++)
                {
                    CheckedListBoxItem item = list.Items[k] as CheckedListBoxItem;
                    if (item != null) item.CheckState = list.GetItemCheckState(k);
                }
            }
            finally { syncing = false; }
            return Properties.GetCheckedItems();
        }
        protected override void OnPopupClosed() { }
    }
}
