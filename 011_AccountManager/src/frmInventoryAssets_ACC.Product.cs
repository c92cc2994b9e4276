using System;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// What the ledger by product (frmInventoryAssets_Product, built on this ledger) changes of it: the
    /// menu code, title and Excel report, and the product given to getInventory_Ledger_Test (its
    /// product argument; empty = every product).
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
