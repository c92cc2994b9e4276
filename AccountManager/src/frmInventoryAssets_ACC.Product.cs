using System;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// What the ledgers by product and by department (frmInventoryAssets_Product/_Department, built on
    /// this ledger) change of it: the menu code, title and Excel report, and the product and department
    /// given to getInventory_Ledger_Test (empty = every product, every department).
    /// </summary>
    public partial class frmInventoryAssets_ACC
    {
        protected virtual AccessMenuCode MenuCode { get { return AccessMenuCode.INVENTORY_ASSETS_ACC; } }

        protected virtual string MenuNameKey { get { return "ACCESS_MENU_NAME_53"; } }

        protected virtual ValvaVio.ReportCode ExcelReportCode { get { return ValvaVio.ReportCode.InventoryAssetsAccountExcel_frmInventoryAssetsAccount; } }

        protected virtual string getProductCD()
        {
            return string.Empty;
        }

        protected virtual string getDepartmentCD()
        {
            return string.Empty;
        }

        /// <summary>
        /// Puts a search control of the derived ledger in the search panel, under the account selector.
        /// </summary>
        protected void addSearchControl(Control control)
        {
            control.Location = new System.Drawing.Point(ucType12.Left, ucType12.Bottom + 4);
            panelControl1.Controls.Add(control);
        }

        /// <summary>
        /// The period and currency display the ledger is read with (set before it is shown).
        /// </summary>
        protected void setSearchCondition(DateTime startDate, DateTime endDate, stDisplayCurrency displayCurrency)
        {
            ucDate31.setEditValueDateTime(startDate, endDate);
            ucFCType1.init(displayCurrency);
        }
    }
}
