// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using DevExpress.XtraGrid.Columns;
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);


    public partial class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
    }
}
