// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A lookup whose drop-down is a list of the data source's rows in Properties.Columns.</summary>
    public partial class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            RepositoryItemLookUpEdit p = Properties;
            p.ForceInitialize();
            DataGridView grid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                ColumnHeadersVisible = p.ShowHeader, BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            EditorFormat.Apply(p.AppearanceDropDown, grid, Font, Color.Empty, Color.Empty);
            int width = 0;
            foreach (LookUpColumnInfo c in p.Columns)
            {
                if (!c.Visible) continue;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { HeaderText = c.Caption ?? c.FieldName, Tag = c, FillWeight = Math.Max(1, c.Width), SortMode = DataGridViewColumnSortMode.NotSortable };
                if (c.Alignment == DevExpress.Utils.HorzAlignment.Far) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (c.Alignment == DevExpress.Utils.HorzAlignment.Center) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grid.Columns.Add(col);
                width += Math.Max(20, c.Width);
            }
            if (grid.Columns.Count == 0) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = p.TextField, Tag = new LookUpColumnInfo(p.TextField) });
            int n = p.GetDataSourceRowCount();
            for (int i = 0; i < n; i++)
            {
                object[] cells = new object[grid.Columns.Count];
                for (int k = 0; k < cells.Length; k++)
                {
                    LookUpColumnInfo c = (LookUpColumnInfo)grid.Columns[k].Tag;
                    cells[k] = c.FormatValue(p.GetDataSourceValue(c.FieldName, i));
                }
                grid.Rows.Add(cells);
            }
            int rowH = grid.RowTemplate.Height;
            int rows = Math.Max(1, Math.Min(p.DropDownRows, Math.Max(1, n)));
            // The drop-down is sized once, to DropDownRows rows plus the header, and cannot be
            // resized, unlike DevExpress, whose lookup popup shows a footer with a size grip by
            // default.
            grid.Size = new Size(Math.Max(p.PopupWidth, Math.Max(Width, width)), rows * rowH + (p.ShowHeader ? grid.ColumnHeadersHeight : 0) + 4);
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) ClosePopup(); };
            return grid;
        }

        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            DataGridView grid = PopupContent as DataGridView;
            if (grid != null) SelectGridRow(grid, ItemIndex);
        }

        static void SelectGridRow(DataGridView grid, int index)
        {
            grid.ClearSelection();
            if (index < 0 || index >= grid.Rows.Count) return;
            grid.Rows[index].Selected = true;
            grid.CurrentCell = grid.Rows[index].Cells[0];
        }

        protected override object GetPopupValue()
        {
            DataGridView grid = PopupContent as DataGridView;
            if (grid == null || grid.CurrentRow == null || grid.CurrentRow.Index < 0) return EditValue;
            return Properties.GetKeyValue(grid.CurrentRow.Index);
        }
    }
}
