using System.Data;

namespace AccountManager
{
    /// <summary>The customer ledger of the form's period as the notes to the financial statements read it (frmAuditReport).</summary>
    public partial class frmCustomerLedger
    {
        /// <summary>Loads the grid as the search does and returns its table.</summary>
        public DataTable GetDataFromGridControll()
        {
            getData(gridControl);
            return gridControl.DataSource is DataView ? ((DataView)gridControl.DataSource).Table : (DataTable)gridControl.DataSource;
        }
    }
}
