// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// A vertical grid: one line per row (caption | value), child rows below their parent. Shown through a
    /// DataGridView with a caption column and an editable value column; the focused row and edits go to the rows.
    /// </summary>
    public partial class VGridControl : Control, ISupportInitialize
    {
        readonly VGridRows rows;
        readonly VGridAppearanceCollection appearance = new VGridAppearanceCollection();
        readonly DataGridView view = new DataGridView();
        readonly List<BaseRow> shown = new List<BaseRow>();
        BaseRow focusedRow;
        int initCount, syncing;

        public VGridControl()
        {
            rows = new VGridRows(this, null);
            view.Dock = DockStyle.Fill;
            view.VirtualMode = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersVisible = false;
            view.ColumnHeadersVisible = false;
            view.SelectionMode = DataGridViewSelectionMode.CellSelect;
            view.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, Width = 150 });
            view.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            view.CellValueNeeded += OnCellValueNeeded;
            view.CellValuePushed += OnCellValuePushed;
            view.CellFormatting += OnCellFormatting;
            view.CellBeginEdit += (s, e) => { BaseRow r = RowAt(e.RowIndex); e.Cancel = r == null || r is CategoryRow || r.Properties.ReadOnly || ShowRowEditor(r); };
            view.CurrentCellChanged += (s, e) => { if (syncing == 0 && view.CurrentCell != null) FocusedRow = RowAt(view.CurrentCell.RowIndex); };
            view.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(view);
        }

        public VGridRows Rows { get { return rows; } }
        public VGridAppearanceCollection Appearance { get { return appearance; } }
        public int RowHeaderWidth { get { return view.Columns[0].Width; } set { view.Columns[0].Width = Math.Max(10, value); } }
        /// <summary>
        /// RecordWidth is only stored here and nothing in this stub reads it, while in DevExpress
        /// it sets the width of the value column.
        /// </summary>
        public int RecordWidth { get; set; } = 100;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;

        /// <summary>The focused row; setting it moves the focus there and raises FocusedRowChanged.</summary>
        public BaseRow FocusedRow
        {
            get { return focusedRow; }
            set
            {
                if (value == focusedRow) return;
                CloseRowEditor();
                BaseRow old = focusedRow;
                focusedRow = value;
                SyncCurrentCell();
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(value, old));
            }
        }

        public void FocusFirst() { Rebuild(); FocusedRow = shown.Count > 0 ? shown[0] : null; }
        public void FocusNext()
        {
            Rebuild();
            int i = focusedRow != null ? shown.IndexOf(focusedRow) : -1;
            if (i + 1 < shown.Count) FocusedRow = shown[i + 1];
        }
        public void ShowEditor()
        {
            SyncCurrentCell();
            if (focusedRow != null && !(focusedRow is CategoryRow) && !focusedRow.Properties.ReadOnly) ShowRowEditor(focusedRow);
        }
        public void CloseEditor() { if (view.IsCurrentCellInEditMode) view.EndEdit(); CloseRowEditor(); }

        internal int GetVisibleIndex(BaseRow row) { Rebuild(); return shown.IndexOf(row); }
        BaseRow RowAt(int index) { return index >= 0 && index < shown.Count ? shown[index] : null; }

        bool dirty = true;
        internal void OnRowsChanged()
        {
            dirty = true;
            if (initCount == 0 && syncing == 0) { Rebuild(); view.Invalidate(); }
        }

        void Rebuild()
        {
            if (!dirty) return;
            dirty = false;
            shown.Clear();
            foreach (BaseRow r in rows.Items) AddShown(r);
            syncing++;
            try { view.RowCount = shown.Count; }
            finally { syncing--; }
            SyncCurrentCell();
        }

        void AddShown(BaseRow r)
        {
            if (!r.Visible) return;
            shown.Add(r);
            if (r.Expanded) foreach (BaseRow c in r.ChildRows.Items) AddShown(c);
        }

        void SyncCurrentCell()
        {
            int i = focusedRow != null ? shown.IndexOf(focusedRow) : -1;
            if (i < 0 || i >= view.RowCount) return;
            syncing++;
            try { view.CurrentCell = view[1, i]; }
            catch (InvalidOperationException) { }
            finally { syncing--; }
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            BaseRow r = RowAt(e.RowIndex);
            if (r == null) return;
            e.Value = e.ColumnIndex == 0 ? r.Properties.Caption : r.Properties.Value == null ? ""
                : r.Properties.RowEdit != null ? r.Properties.RowEdit.GetDisplayText(r.Properties.Value) : r.Properties.Format.GetDisplayText(r.Properties.Value);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            BaseRow r = RowAt(e.RowIndex);
            if (r == null || e.ColumnIndex != 1) return;
            syncing++;
            try { r.Properties.Value = e.Value; }
            finally { syncing--; }
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(r, 0, e.Value));
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            BaseRow r = RowAt(e.RowIndex);
            if (r == null) return;
            AppearanceObject a = new AppearanceObject(e.ColumnIndex == 0 ? (r is CategoryRow ? appearance.Category : appearance.RowHeaderPanel) : appearance.RecordValue);
            if (r.Appearance.Options.UseFont) a.Font = r.Appearance.Font;
            if (r.Appearance.Options.UseBackColor) a.BackColor = r.Appearance.BackColor;
            if (r.Appearance.Options.UseForeColor) a.ForeColor = r.Appearance.ForeColor;
            if (e.ColumnIndex == 0)
            {
                CustomDrawRowHeaderCellEventArgs ce = new CustomDrawRowHeaderCellEventArgs(r, a, r.Properties.Caption);
                if (CustomDrawRowHeaderCell != null) CustomDrawRowHeaderCell(this, ce);
                e.Value = ce.Caption;
            }
            else
            {
                CustomDrawRowValueCellEventArgs ce = new CustomDrawRowValueCellEventArgs(r, a, r.Properties.Value, Convert.ToString(e.Value));
                if (CustomDrawRowValueCell != null) CustomDrawRowValueCell(this, ce);
                e.Value = ce.CellText;
            }
            if (a.Options.UseFont) e.CellStyle.Font = a.Font;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            e.FormattingApplied = true;
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) { dirty = true; Rebuild(); } }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }
    }
}
