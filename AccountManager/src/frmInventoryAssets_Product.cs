using System;
using System.Data;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 재고자산 원장 (inventory ledger by product): the inventory ledger read for one product (or all),
    /// chosen in the product selector; the stock summary (frmInventoryAssets_Stock) opens it for the
    /// double-clicked product with its own period and currency display.
    /// </summary>
    public partial class frmInventoryAssets_Product : frmInventoryAssets_ACC
    {
        private ucType5 ucType52;

        public frmInventoryAssets_Product()
        {
            ucType52 = new ucType5();
            ucType52.Name = "ucType52";
            ucType52.init(GetProduct(), code.Show_All, new string[] { "PRODUCT_NM" }, AccessMenuCode.INVENTORY_ASSETS_PRODUCT);
            addSearchControl(ucType52);
        }

        /// <summary>
        /// The ledger of prodCd from startDate to endDate, amounts shown as displayCurrency says.
        /// </summary>
        public frmInventoryAssets_Product(string prodCd, DateTime startDate, DateTime endDate, stDisplayCurrency displayCurrency)
            : this()
        {
            ucType52.setSelectValue(prodCd);
            setSearchCondition(startDate, endDate, displayCurrency);
        }

        protected override AccessMenuCode MenuCode { get { return AccessMenuCode.INVENTORY_ASSETS_PRODUCT; } }

        protected override string MenuNameKey { get { return "ACCESS_MENU_NAME_35"; } }

        protected override ValvaVio.ReportCode ExcelReportCode { get { return ValvaVio.ReportCode.InventoryAssetsProductExcel_frmInventoryAssetsProductIn; } }

        protected override string getProductCD()
        {
            // Before the selector exists (the base constructor) and for "ALL", every product.
            string productCD = ucType52 == null ? string.Empty : ucType52.getResult();
            return productCD == "ALL" ? string.Empty : productCD;
        }

        private static DataTable GetProduct()
        {
            // The item list for the current language and decision value, as the stock summary lists it.
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, "4",
                Config.Instance.configData.languages, GlobalData.Instance.data.decision, "");
            if (null != ds && ds.Tables.Count > 0) return ds.Tables[0];
            else return null;
        }
    }
}
