using System;
using System.Data;
using System.Linq;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 재공품 단가 계산 (calculating price of incomplete products, menu TSCalculatingProductPrice): the
    /// WIP / product price wizard (frmCalculateProductProcess) for every production department (a cost
    /// object with its product) over the current month.
    /// </summary>
    public class frmCalculatingProductPrice : frmCalculateProductProcess
    {
        public frmCalculatingProductPrice()
            : base(getProductionDepartments(), Common.DateTimeToString(new DateTime(Common.VarToday.Year, Common.VarToday.Month, 1)),
                   Common.DateTimeToString(new DateTime(Common.VarToday.Year, Common.VarToday.Month, 1).AddMonths(1).AddDays(-1)))
        {
        }

        /// <summary>The production departments as the wizard's SQL lists them: 'D1','D2'.</summary>
        private static string getProductionDepartments()
        {
            DataTable table = BaseSingleton<Net_Procedur>.Instance.executeTable(
                "SELECT DEPARTMENT_CD FROM department_info WHERE PRODUCT_CD <> '' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY DEP_ORDER", Net_DB.Net_DB_Company);
            if (null == table) return string.Empty;
            return string.Join(",", table.Rows.Cast<DataRow>().Select(r => "'" + r[0].ToString().Replace("'", "''") + "'"));
        }
    }
}
