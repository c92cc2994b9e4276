// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the lookups: the edit value is the chosen row's ValueMember, the text its DisplayMember.
    /// Typed text completes to the first row whose text starts with it; text that matches no row is offered to
    /// ProcessNewValue when the user presses Enter or leaves.
    /// </summary>
    public partial class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        public event ProcessNewValueEventHandler ProcessNewValue;

        /// <summary>The index in the data source of the row holding the edit value; -1 for none. Setting it chooses that row.</summary>
        [Browsable(false)]
        public virtual int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set
            {
                if (value < 0 || value >= Properties.GetDataSourceRowCount()) { EditValue = null; return; }
                EditValue = Properties.GetKeyValue(value);
            }
        }

        /// <summary>A field of the chosen row (null when no row is chosen).</summary>
        public object GetColumnValue(string fieldName)
        {
            int i = ItemIndex;
            return i < 0 ? null : Properties.GetDataSourceValue(fieldName, i);
        }
        /// <summary>The chosen row of the data source (a DataRowView for tables).</summary>
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }

        protected override string FormatValue(object value, bool editing) { return Properties.GetDisplayText(value); }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            int i = FindByText(text, false);
            return i >= 0 ? Properties.GetKeyValue(i) : EditValue;
        }

        protected override void OnUserTextChanged(string text)
        {
            if (string.IsNullOrEmpty(text)) { SetEditValueCore(null, IsEditingText); return; }
            int i = FindByText(text, false);
            if (i >= 0) SetEditValueCore(Properties.GetKeyValue(i), IsEditingText);
        }

        /// <summary>The first row whose display text equals (or, with prefix, starts with) the text, ignoring case.</summary>
        protected int FindByText(string text, bool prefix)
        {
            RepositoryItemLookUpEditBase p = Properties;
            int n = p.GetDataSourceRowCount();
            for (int i = 0; i < n; i++)
            {
                string t = Convert.ToString(p.GetDataSourceValue(p.TextField, i));
                if (prefix ? t.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) : string.Equals(t, text, StringComparison.CurrentCultureIgnoreCase)) return i;
            }
            return -1;
        }

        protected override void OnInnerKeyPress(KeyPressEventArgs e)
        {
            if (e.Handled || char.IsControl(e.KeyChar) || TextBox.ReadOnly) return;
            string typed = TextBox.Text.Substring(0, TextBox.SelectionStart) + e.KeyChar;
            if (TextBox.SelectionStart + TextBox.SelectionLength < TextBox.Text.Length) return;
            int i = FindByText(typed, true);
            if (i < 0) return;
            // Completes the text to the row's and chooses that row.
            string full = Convert.ToString(Properties.GetDataSourceValue(Properties.TextField, i));
            SetEditValueCore(Properties.GetKeyValue(i), true);
            SetTextSilently(full);
            TextBox.Select(typed.Length, Math.Max(0, full.Length - typed.Length));
            e.Handled = true;
        }

        protected override void InsertTypedChar(char ch)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(ch);
            OnInnerKeyPress(e);
            if (!e.Handled) base.InsertTypedChar(ch);
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            base.OnInnerKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly) return;
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
            {
                int n = Properties.GetDataSourceRowCount();
                int i = ItemIndex + (e.KeyData == Keys.Down ? 1 : -1);
                if (i >= 0 && i < n) SetEditValueCore(Properties.GetKeyValue(i), true);
                SelectAll();
                e.Handled = true;
            }
            else if (e.KeyData == Keys.Enter) CommitText();
        }

        protected override void OnLeave(EventArgs e) { CommitText(); base.OnLeave(e); }

        /// <summary>Text that matches no row: ProcessNewValue may add it; else the text of the value comes back.</summary>
        protected void CommitText()
        {
            string text = TextBox.Text;
            if (text.Length == 0 || text == FormatValue(EditValue, false)) return;
            int i = FindByText(text, false);
            if (i < 0)
            {
                ProcessNewValueEventArgs pe = new ProcessNewValueEventArgs(text);
                if (ProcessNewValue != null) ProcessNewValue(this, pe);
                Properties.RaiseProcessNewValue(this, pe);
                if (pe.Handled) i = FindByText(Convert.ToString(pe.DisplayValue), false);
            }
            if (i >= 0) SetEditValueCore(Properties.GetKeyValue(i), true);
            SetTextSilently(FormatValue(EditValue, false));
        }
    }
}
