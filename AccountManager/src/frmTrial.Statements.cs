using System.Data;

namespace AccountManager
{
    /// <summary>The trial balance of the form's period as the notes to the financial statements read it (frmAuditReport).</summary>
    public partial class frmTrial
    {
        /// <summary>A trial of one department, as the statements compute it: setDataProcess reads the customers' balances of
        /// the receivables and payables for the form's department.</summary>
        public frmTrial(string departmentCD) : this()
        {
            ucDepartment1.setSelectValue(departmentCD);
        }

        /// <summary>Loads the grid as the search does and returns its table.</summary>
        public DataTable GetDataTrailBalanceC_D()
        {
            getData(gridControl);
            return gridControl.DataSource is DataView ? ((DataView)gridControl.DataSource).Table : null;
        }
    }
}
