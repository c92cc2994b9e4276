using System.Collections.Generic;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    /// <summary>
    /// 그리드 체크 선택: adds an unbound check box column to a GridView and keeps which data rows are
    /// ticked. The ticks belong to the rows, not to the row handles, so sorting or filtering the
    /// view does not move them. A new selection on the same view replaces the previous one.
    /// </summary>
    public class GridCheckMarksSelection
    {
        private const string CHECK_FIELD = "CheckMarkSelection";

        private readonly GridView view;
        private readonly HashSet<object> selected = new HashSet<object>();
        private GridColumn column;

        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;

            // A reload builds a new selection on the same view: the old column and its handler go.
            GridColumn old = view.Columns.ColumnByFieldName(CHECK_FIELD);
            if (old != null)
            {
                GridCheckMarksSelection previous = old.Tag as GridCheckMarksSelection;
                if (previous != null)
                    view.CustomUnboundColumnData -= previous.view_CustomUnboundColumnData;
                view.Columns.Remove(old);
            }

            RepositoryItemCheckEdit edit = new RepositoryItemCheckEdit();
            column = view.Columns.Add();
            column.FieldName = CHECK_FIELD;
            column.Caption = " ";
            column.UnboundType = UnboundColumnType.Boolean;
            column.ColumnEdit = edit;
            column.OptionsColumn.AllowEdit = true;
            column.Width = 30;
            column.Tag = this;
            column.Visible = true;

            view.CustomUnboundColumnData += view_CustomUnboundColumnData;
        }

        /// <summary>The check box column; callers place it with VisibleIndex.</summary>
        public GridColumn CheckMarkColumn
        {
            get { return column; }
        }

        /// <summary>Number of ticked rows.</summary>
        public int SelectedCount
        {
            get { return selected.Count; }
        }

        /// <summary>Row handles of the ticked rows that the view shows, in view order.</summary>
        public int[] GetSelectedRows()
        {
            List<int> handles = new List<int>();
            for (int handle = 0; handle < view.DataRowCount; handle++)
            {
                if (selected.Contains(Key(view.GetRow(handle))))
                    handles.Add(handle);
            }
            return handles.ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            return selected.Contains(Key(view.GetRow(rowHandle)));
        }

        public void SelectRow(int rowHandle, bool select)
        {
            object key = Key(view.GetRow(rowHandle));
            if (key == null)
                return;
            if (select)
                selected.Add(key);
            else
                selected.Remove(key);
            view.RefreshData();
        }

        public void ClearSelection()
        {
            if (selected.Count == 0)
                return;
            selected.Clear();
            view.RefreshData();
        }

        private void view_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != column)
                return;
            object key = Key(e.Row);
            if (e.IsGetData)
            {
                e.Value = key != null && selected.Contains(key);
            }
            else if (key != null)
            {
                if (e.Value is bool && (bool)e.Value)
                    selected.Add(key);
                else
                    selected.Remove(key);
            }
        }

        /// <summary>A DataRowView stands for its DataRow, which stays the same object across views.</summary>
        private static object Key(object row)
        {
            DataRowView drv = row as DataRowView;
            return drv != null ? drv.Row : row;
        }
    }
}
