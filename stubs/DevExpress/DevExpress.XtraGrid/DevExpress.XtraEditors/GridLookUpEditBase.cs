// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A lookup whose drop-down shows Properties.View over Properties.DataSource in a grid (with a search box when
    /// ShowSearchBox); choosing a row (click, Enter) sets EditValue to that row's ValueMember.
    /// </summary>
    public partial class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }

        protected virtual bool ShowSearchBox { get { return false; } }

        GridControl popupGrid;
        TextBox searchBox;

        protected override Control CreatePopupControl()
        {
            RepositoryItemGridLookUpEditBase p = Properties;
            GridView view = p.View;
            if (view.Columns.Count == 0) p.PopulateViewColumns();
            Panel panel = new Panel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Size size = p.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, 400), 250) : p.PopupFormSize;
            if (!p.PopupFormMinSize.IsEmpty) size = new Size(Math.Max(size.Width, p.PopupFormMinSize.Width), Math.Max(size.Height, p.PopupFormMinSize.Height));
            panel.Size = size;
            popupGrid = new GridControl { Dock = DockStyle.Fill };
            popupGrid.MainView = view;
            popupGrid.DataSource = p.DataSource;
            view.ApplyFindFilter("");
            panel.Controls.Add(popupGrid);
            if (ShowSearchBox)
            {
                searchBox = new TextBox { Dock = DockStyle.Top };
                searchBox.TextChanged += (s, e) => view.ApplyFindFilter(searchBox.Text);
                searchBox.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
                    else if (e.KeyCode == Keys.Down) { popupGrid.Focus(); e.Handled = true; }
                };
                panel.Controls.Add(searchBox);
            }
            popupGrid.Display.CellClick += (s, e) => { if (e.RowIndex >= 0 && view.IsDataRow(view.FocusedRowHandle)) ClosePopup(); };
            popupGrid.Display.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; } };
            return panel;
        }

        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            GridView view = Properties.View;
            int src = Properties.GetIndexByKeyValue(EditValue);
            int h = src >= 0 ? view.GetRowHandle(src) : GridControl.InvalidRowHandle;
            if (h != GridControl.InvalidRowHandle) { view.FocusedRowHandle = h; view.MakeRowVisible(h); }
            if (searchBox != null) searchBox.Focus();
        }

        protected override object GetPopupValue()
        {
            GridView view = Properties.View;
            if (!view.IsDataRow(view.FocusedRowHandle)) return EditValue;
            return Properties.GetKeyValue(view.GetDataSourceRowIndex(view.FocusedRowHandle));
        }

        protected override void OnPopupClosed()
        {
            base.OnPopupClosed();
            if (popupGrid != null)
            {
                Properties.View.ApplyFindFilter("");
                popupGrid.MainView = null;
                Properties.View.GridControl = null;
                popupGrid = null;
            }
            searchBox = null;
        }
    }
}
