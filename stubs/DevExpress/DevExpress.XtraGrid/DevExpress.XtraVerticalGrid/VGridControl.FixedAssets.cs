// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
// The in-place editors of a vertical grid (the fixed-asset editor's rows): a row is edited with an editor made
// from its RowEdit (a text editor when it has none), shown over the row's value cell.
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public partial class VGridControl
    {
        BaseEdit activeEditor;
        BaseRow editedRow;
        bool editorModified;
        readonly DevExpress.XtraEditors.Repository.RepositoryItemTextEdit defaultEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        /// <summary>The in-place editor shown for the focused row (null when none is shown).</summary>
        public BaseEdit ActiveEditor { get { return activeEditor; } }

        /// <summary>
        /// Shows the row's RowEdit over its value cell with the row's value; its settings' handlers run as the
        /// user edits.
        /// </summary>
        bool ShowRowEditor(BaseRow row)
        {
            if (row == null) return false;
            if (activeEditor != null && editedRow == row) return true;
            CloseRowEditor();
            int i = shown.IndexOf(row);
            BaseEdit edit = (row.Properties.RowEdit ?? defaultEdit).CreateEditor();
            edit.EditValue = row.Properties.Value;
            edit.EditValueChanged += (s, e) => editorModified = true;
            if (i >= 0) edit.Bounds = view.GetCellDisplayRectangle(1, i, false);
            activeEditor = edit;
            editedRow = row;
            editorModified = false;
            view.Controls.Add(edit);
            edit.Focus();
            return true;
        }

        /// <summary>Closes the in-place editor: a value the user changed goes to the row (CellValueChanged).</summary>
        void CloseRowEditor()
        {
            BaseEdit edit = activeEditor;
            BaseRow row = editedRow;
            if (edit == null) return;
            activeEditor = null;
            editedRow = null;
            if (editorModified)
            {
                row.Properties.Value = edit.EditValue;
                if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(row, 0, edit.EditValue));
            }
            view.Controls.Remove(edit);
            edit.Dispose();
        }
    }
}
