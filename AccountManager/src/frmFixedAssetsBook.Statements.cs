using System;
using System.Data;

namespace AccountManager
{
    /// <summary>The fixed asset book of a period as the notes to the financial statements read it (frmAuditReport).</summary>
    public partial class frmFixedAssetsBook
    {
        public frmFixedAssetsBook(DateTime begin, DateTime end) : this()
        {
            ucDate11.init(begin, end);
        }

        /// <summary>Loads the grid as the search does and returns its rows.</summary>
        public DataTable getDataGridControl()
        {
            getData(gridControl);
            return gridControl.DataSource is DataView ? ((DataView)gridControl.DataSource).Table : (DataTable)gridControl.DataSource;
        }
    }
}
