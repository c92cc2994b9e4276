// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box with a drop-down list of Properties.Items; the edit value is the chosen item (or the typed text).</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        /// <summary>The index in Items of the edit value; -1 when it is none of them.</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set
            {
                // An index that is no item's clears the choice.
                EditValue = value < 0 || value >= Properties.Items.Count ? null : Properties.Items[value];
            }
        }
        [Browsable(false)]
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { EditValue = value; }
        }

        protected int IndexOf(object value)
        {
            if (EditorFormat.IsNull(value)) return -1;
            ComboBoxItemCollection items = Properties.Items;
            for (int i = 0; i < items.Count; i++) if (EditorFormat.ValuesEqual(items[i], value)) return i;
            string s = value.ToString();
            for (int i = 0; i < items.Count; i++) if (items[i] != null && items[i].ToString() == s) return i;
            return -1;
        }

        protected override string FormatValue(object value, bool editing)
        {
            if (!EditorFormat.IsNull(value) && !(value is string) && IndexOf(value) >= 0) return value.ToString();
            return base.FormatValue(value, editing);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            }
            if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
            Properties.RaiseSelectedValueChanged(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            // The drop-down is a WinForms ListBox that closes when an item is clicked, unlike
            // DevExpress, which shows a list it draws itself.
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (object o in Properties.Items) list.Items.Add(o ?? "");
            list.SelectedIndex = SelectedIndex;
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, list.Items.Count)));
            list.Height = rows * list.ItemHeight + 4;
            EditorFormat.Apply(Properties.AppearanceDropDown, list, Font, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
            return list;
        }
        protected override object GetPopupValue()
        {
            ListBox list = PopupContent as ListBox;
            return list != null && list.SelectedIndex >= 0 ? Properties.Items[list.SelectedIndex] : EditValue;
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            base.OnInnerKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || Properties.Items.Count == 0) return;
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
            {
                int i = SelectedIndex + (e.KeyData == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) SetEditValueCore(Properties.Items[i], true);
                e.Handled = true;
            }
        }
    }
}
