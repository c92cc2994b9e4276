using System;
using System.Data;

namespace AccountManager
{
    /// <summary>The depreciation statement at a day as the notes to the financial statements read it (frmAuditReport).</summary>
    public partial class frmFixedAssetsSpec
    {
        public frmFixedAssetsSpec(DateTime applyDate) : this()
        {
            ucDate41.setEditValue(applyDate);
        }

        /// <summary>Loads the grid as the search does and returns its rows.</summary>
        public DataTable getDataGridControl()
        {
            getData(gridControl);
            return gridControl.DataSource is DataView ? ((DataView)gridControl.DataSource).Table : (DataTable)gridControl.DataSource;
        }
    }
}
