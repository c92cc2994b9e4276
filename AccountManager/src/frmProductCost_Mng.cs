using ValvaVio;
using Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;

/// <summary>
/// 생산원가-관리항목별 제품원가
/// </summary>

namespace AccountManager
{
    /// <summary>
    /// The production costs by management code: the screen of the costs by account (frmProductCost_Acc)
    /// over the management codes. The left grid lists the codes (management_info); a code added to the
    /// list shows the production costs (the accounts under 621, 622, 623 and 627) of the period booked
    /// with it, and its share; the list is saved in productcost_mng.
    /// </summary>
    public class frmProductCost_Mng : frmProductCost_Acc
    {
        protected override AccessMenuCode MenuCode { get { return AccessMenuCode.PRODUCT_COST_MNG; } }
        protected override ReportCode PrintCode { get { return ReportCode.ProductCostManagement_frmProductCostManagement; } }
        protected override string ListTable { get { return "productcost_mng"; } }

        /// <summary>
        /// The management codes under the names the list works with: the code as ACC_CD, its names as the titles.
        /// </summary>
        protected override string getListQuery()
        {
            return "SELECT MG_CD AS ACC_CD, MG_DESC_KOR AS ACCTITLE_NM_KOR, MG_DESC_ENG AS ACCTITLE_NM_ENG, MG_DESC_VIET AS ACCTITLE_NM_VIET"
                 + " FROM management_info WHERE IFNULL(ISDEL, '0') <> '1'";
        }

        protected override DataSet getCostData(string fcType, DateTime startDate, DateTime endDate)
        {
            string sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getProductCost_Mng", fcType, startDate, endDate,
                string.Join(",", Account_C200_Manager._s621, Account_C200_Manager._s622, Account_C200_Manager._s623, Account_C200_Manager._s627));
            return BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
        }

        protected override void setLanguageforControls()
        {
            base.setLanguageforControls();
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_56", true);
        }

        protected override void setLanguageforGridControl(GridControl grid)
        {
            base.setLanguageforGridControl(grid);
            if (null == grid || null == grid.DefaultView) return;
            foreach (GridColumn col in ((GridView)grid.DefaultView).Columns)
            {
                if (col.FieldName == "ACC_CD") col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("MG_CD", true);
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("MG_NM", true);
            }
        }
    }
}
