/*
 * When a product is picked in a row of the product grid, the form finds the row's foreign-currency
 * (FC) type in inventory_input and loads the product's details. For FC rows it then computes an
 * exchange rate from this month's inventory figures and recalculates the row. The PRODUCT_CD and
 * STORE_CD columns get search lookup editors, and changing the unit rescales the monthly average
 * price. The chit grid columns are formatted, and the input controls are enabled or disabled. The
 * code shares the focused row of grdViewProduct with m_AdjustType, isChangeUnitPrice, sFCType and
 * the Common settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Utils;
using static AccountManager.AM_Enums;

namespace AccountManager
{
    public partial class frmProdutInput : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 제품기초 외화 긴급처리
        /// </summary>
        private void ProductCD_EditValueChanged(object sender, EventArgs e)
        {
            // The outer catch swallows every exception in this handler. A failed query or cast can
            // leave the row partly updated, with no message shown.
            try 
            {            
                // The handler works on the grid's focused row. When GetRow yields null, nothing is
                // done.
                DataRowView drData = (DataRowView)grdViewProduct.GetRow(grdViewProduct.FocusedRowHandle);

                if (drData != null)
                {
                    string strStoreCD = string.Concat(drData.Row["STORE_CD"]);
                    // The product code comes from the editor's Text, not from its EditValue.
                    string strProductCD = (sender as SearchLookUpEdit).Text;

                    bool bFCType;
                    // The FC lookup runs only when both codes are non-empty. Otherwise FC_TYPE
                    // keeps whatever value the row already had.
                    if (strStoreCD != "" && strProductCD != "")
                    {
                        // getFCTypeByProduct_Store clears FC_TYPE and writes the found type into
                        // the row. The FC_TYPE check further down reads the value set here.
                        bFCType = getFCTypeByProduct_Store(strStoreCD, strProductCD, drData.Row);

                        // A false result rejects the pick only for 입고 adjustments. The editor,
                        // PRODUCT_CD and PRODUCT_NM are set to DBNull, and the handler returns
                        // before any product info is loaded. For other adjust types the code goes
                        // on with FC_TYPE left empty.
                        if (m_AdjustType == AdjustType.입고)
                        {
                            if (!bFCType)
                            {
                                DataRow dr = grdViewProduct.GetFocusedDataRow();

                                (sender as SearchLookUpEdit).EditValue = System.DBNull.Value;
                                dr["PRODUCT_CD"] = System.DBNull.Value;
                                dr["PRODUCT_NM"] = System.DBNull.Value;

                                return;
                            }
                        }
                    }

                    // Product info is loaded with the "3" argument and applied even when the store
                    // or product code is empty.
                    Product_Info prodInfo = frmProductInfo.getDataSimple(strProductCD, "3");
                    productInfo_SelectProduct(prodInfo);

                    if (strStoreCD != "" && strProductCD != "")
                    {                        
                        #region 재고계산 자동 사용
                        // A non-empty FC_TYPE starts the inventory recalculation. An empty one
                        // zeroes UNIT_PRICE_FC and AMOUNT_FC in the else branch.
                        if (string.Concat(drData.Row["FC_TYPE"]) != "")
                        {
                            DateTime datestTemp = dtp_InvenDate.Value;
                            // The range starts on the first day of the inventory date's month,
                            // because AddDays(-Day + 1) removes Day - 1 days. For example, the
                            // 17th minus 16 days is the 1st. The range ends on the inventory date
                            // itself.
                            string m_strDateAfter15 = Common.DateTimeToString(datestTemp.AddDays(-datestTemp.Day + 1));
                            string m_strDateBefore = Common.DateTimeToString(datestTemp);
                            string sSPName = "";
                            // INVENTORY_TYPE 0 picks the procedure that has no store code and,
                            // further down, the NotByStock calculation. Any other value picks the
                            // store-based procedure and SetBaseInventoryCalculateVND.
                            if (Common.INVENTORY_TYPE == 0) //창고코드 미사용
                                sSPName = "getInventoryStockNotByStore";
                            else
                                sSPName = "getInventoryStock";

                            string sCallSP = string.Empty;
                            DataSet ds1 = null;
                            // 재고계산 FIFO계산 -> 원가제품의 단가(원가) 설정을 제고 금액/수량으로 설정하는데 단가가 0원이면 에러 남.
                            sCallSP = "call " +sSPName + "('1',  '" + m_strDateAfter15 + "', '" + m_strDateBefore + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
                            ds1 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sCallSP, Net_DB.Net_DB_Company);

                            sCallSP = "call " + sSPName + "('2','" + m_strDateAfter15 + "', '" + m_strDateBefore + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
                            DataSet ds2 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sCallSP, Net_DB.Net_DB_Company);

                            sCallSP = "call " + sSPName + "('3', '" + m_strDateAfter15 + "', '" + m_strDateBefore + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
                            DataSet ds3 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sCallSP, Net_DB.Net_DB_Company);

                            sCallSP = "call " + sSPName + "('4', '" + m_strDateAfter15 + "', '" + m_strDateBefore + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
                            DataSet ds4 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sCallSP, Net_DB.Net_DB_Company);

                            sCallSP = "call " +sSPName + "('5','" + m_strDateAfter15 + "', '" + m_strDateBefore + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
                            DataSet ds5 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sCallSP, Net_DB.Net_DB_Company);

                            DataSet retDs = null;

                            try
                            {
                                // Errors in the calculation are swallowed. retDs then stays null,
                                // and the exchange rate is left untouched.
                                frmCalculatingPriceOutward fv = new frmCalculatingPriceOutward();
                                if (Common.INVENTORY_TYPE == 0)
                                    retDs = fv.SetBaseInventoryCalculateNotByStock(ds1, ds2, ds3, ds4, ds5);
                                else
                                    retDs = fv.SetBaseInventoryCalculateVND(ds1, ds2, ds3, ds4, ds5);

                                fv = null;
                            }
                            catch (Exception)
                            { }

                            if (retDs != null)
                            {
                                // The filter keeps result rows for this product and FC type where
                                // both FC amount columns are non-null. Single quotes are doubled
                                // so the values are valid inside the DataTable Select expression.
                                var retRow = retDs.Tables[0].Select("PRODUCT_CD = '" + strProductCD.Replace("'", "''") + "' AND FC_TYPE = '" + string.Concat(drData.Row["FC_TYPE"]).Replace("'", "''") + "' AND OPEN_AMOUNT_FC IS NOT NULL AND INPUT_AMOUNT_FC IS NOT NULL ");
                                if (retRow.Length > 0)
                                {
                                    DataTable dt = retRow.CopyToDataTable();

                                    // Only rows with a positive FC amount are summed. The local
                                    // amounts are summed over those same rows, so each local total
                                    // matches its FC total. Open amounts are read as double and
                                    // input amounts as decimal.
                                    double dblOpenAmount = dt.AsEnumerable().Where(r => r.Field<double>("OPEN_AMOUNT_FC") > 0).Sum(r => r.Field<double>("OPEN_AMOUNT"));
                                    double dblOpenAmountFC = dt.AsEnumerable().Where(r => r.Field<double>("OPEN_AMOUNT_FC") > 0).Sum(r => r.Field<double>("OPEN_AMOUNT_FC"));
                                    decimal dblInputAmount = dt.AsEnumerable().Where(r => r.Field<decimal>("INPUT_AMOUNT_FC") > 0).Sum(r => r.Field<decimal>("INPUT_AMOUNT"));
                                    decimal dblInputAmountFC = dt.AsEnumerable().Where(r => r.Field<decimal>("INPUT_AMOUNT_FC") > 0).Sum(r => r.Field<decimal>("INPUT_AMOUNT_FC"));

                                    // Input totals are added only when their FC sum is positive.
                                    // Example: an opening of 1,000,000 local / 40 FC plus an input
                                    // of 500,000 local / 20 FC gives 1,500,000 / 60, a rate of
                                    // 25,000.
                                    if (dblInputAmountFC > 0)
                                    {
                                        dblOpenAmount = dblOpenAmount + (double)dblInputAmount;
                                        dblOpenAmountFC = dblOpenAmountFC + (double)dblInputAmountFC;
                                    }

                                    // This check prevents a division by zero. When the FC total is
                                    // zero or negative, the row is not changed.
                                    if (dblOpenAmountFC > 0)
                                    {
                                        // A quantity whose text is exactly "0" is set to 1 before
                                        // the rate is written.
                                        if (string.Concat(drData.Row["QUANTITY"]) == "0")
                                            drData.Row["QUANTITY"] = 1;

                                        // The rate is stored as the string form of the double
                                        // quotient.
                                        drData.Row["EXCHANGE_RATES"] = string.Concat(dblOpenAmount / dblOpenAmountFC);

                                        grdViewProduct.FocusedColumn = grdViewProduct.Columns["EXCHANGE_RATES"];

                                        // VarSTOCKCALCNO 2 selects the FIFO recalculation, and any
                                        // other value selects the standard one. The FC checkbox is
                                        // ticked only after a rate has been set.
                                        if (Common.VarSTOCKCALCNO != 2)
                                            calculationProduct();
                                        else calculationProduct_FIFO();
                                        chkFC.Checked = true;
                                    }
                                }
                            }
                        }

                        else
                        {
                            drData.Row["UNIT_PRICE_FC"] = 0;
                            drData.Row["AMOUNT_FC"] = 0;
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// 품목+창고로 외화유형 구하기
        /// </summary>
        private bool getFCTypeByProduct_Store(string strStoreCD, string strProductCD, DataRow drData)
        {
            string selectSql = string.Empty;

            // FC_TYPE is cleared first, so a row keeps no stale type when both lookups find
            // nothing.
            drData["FC_TYPE"] = "";

            // The first query looks at rows with state 0. INVENTORY_TYPE 1 also filters by store.
            // The FC_TYPE of the first returned row is used.
            if (Common.INVENTORY_TYPE == 1)
            {
                selectSql = "SELECT FC_TYPE FROM inventory_input WHERE ifnull(isdel, 0) <> 1 AND state=0 and product_cd= '" + EscapeSqlLiteral(strProductCD) + "' and store_cd = '" + EscapeSqlLiteral(strStoreCD) + "'; ";
            }
            else
            {
                selectSql = "SELECT FC_TYPE FROM inventory_input WHERE ifnull(isdel, 0) <> 1 AND state=0 and product_cd= '" + EscapeSqlLiteral(strProductCD) + "'; ";
            }
            
            DataSet productFCtype = Utils.BaseSingleton<Net_Procedur>.Instance.execute(selectSql, Net_DB.Net_DB_Company);

            if (productFCtype.Tables[0].Rows.Count > 0)
            {
                drData["FC_TYPE"] = string.Concat(productFCtype.Tables[0].Rows[0]["FC_TYPE"]);
            }
            else
            {
                // The fallback looks at rows with state 1 or 2, using the same store rule, and
                // takes at most one row.
                if (Common.INVENTORY_TYPE == 1)
                {
                    selectSql = "SELECT DISTINCT FC_TYPE FROM inventory_input WHERE ifnull(isdel, 0) <> 1 AND (state=1 OR state=2) and product_cd= '" + EscapeSqlLiteral(strProductCD) + "' and store_cd = '" + EscapeSqlLiteral(strStoreCD) + "' LIMIT 1; ";
                }
                else
                {
                    selectSql = "SELECT DISTINCT FC_TYPE FROM inventory_input WHERE ifnull(isdel, 0) <> 1 AND (state=1 OR state=2) and product_cd= '" + EscapeSqlLiteral(strProductCD) + "' LIMIT 1; ";
                }
            
                productFCtype = Utils.BaseSingleton<Net_Procedur>.Instance.execute(selectSql, Net_DB.Net_DB_Company);

                if (productFCtype.Tables[0].Rows.Count > 0)
                {
                    drData["FC_TYPE"] = string.Concat(productFCtype.Tables[0].Rows[0]["FC_TYPE"]);
                }
                else
                {
                    productFCtype = null;

                    // 지정된 회사코드인 경우 FC 유형 코드('sFCType')를 사용한다.
                    string configCompanyCD = Utils.BaseSingleton<Config>.Instance.configData.companyCD;
                    // For the listed company codes, a missing inventory record never rejects the
                    // pick and the method returns true. FC_TYPE is set to sFCType only when
                    // isChangeUnitPrice is set; otherwise it stays empty.
                    if (StringEx.ContainsList(configCompanyCD,new string[] { "2075", "2073", "2059" }))
                    {
                        //FC유형 사용여부, Config에 저장하여 ERP S <-> P링크로 접속시 사전설정 적용되도록 처리
                        if (isChangeUnitPrice)
                        {
                            drData["FC_TYPE"] = sFCType;
                        }
                        return true;
                    }

                    // For all other companies, no record means false. Only 입고 adjustments also
                    // show the message.
                    if (m_AdjustType == AdjustType.입고)
                    {
                        //"입력되지 않은 기초재고를 선택하셨습니다."
                        Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(strProductCD + " : " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY3", true), "info", MessageBoxExButton.OK);
                        return false;
                    }
                    else { return false; }
                }
            }
            // The method returns true whenever either query found a row, even when that row's
            // FC_TYPE is empty.
            return true;
        }


        /// <summary>
        /// This attaches a search lookup editor, bound to CommonFunc.getProduct, to the PRODUCT_CD
        /// column, with ProductCD_EditValueChanged as its change handler. If the column is absent,
        /// nothing is done. Each call creates a new repository item.
        /// </summary>
        private void fillProductLookUpEdit()
        {
            GridColumn findColumn = grdViewProduct.Columns.ColumnByFieldName("PRODUCT_CD");
            if (null != findColumn)
            {

                RepositoryItemSearchLookUpEdit slueRepositoryEdit = new RepositoryItemSearchLookUpEdit();
                slueRepositoryEdit.EditValueChanged += new EventHandler(ProductCD_EditValueChanged);
                slueRepositoryEdit.ShowPopupShadow = true;
                slueRepositoryEdit.ShowDropDown = ShowDropDown.SingleClick;
                slueRepositoryEdit.AutoHeight = true;
                slueRepositoryEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.Appearance.Options.UseFont = true;
                slueRepositoryEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.AppearanceDropDown.Options.UseFont = true;
                slueRepositoryEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.AppearanceFocused.Options.UseFont = true;
                slueRepositoryEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.AppearanceReadOnly.Options.UseFont = true;
                slueRepositoryEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                slueRepositoryEdit.NullText = string.Empty;
                slueRepositoryEdit.DataSource = CommonFunc.getProduct;
                // DisplayMember and ValueMember both come from the language manager's text for
                // "PRODUCT_CD". The column names in the data source must therefore match that
                // translated text.
                slueRepositoryEdit.DisplayMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD", true);
                slueRepositoryEdit.ValueMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD", true);

                findColumn.ColumnEdit = slueRepositoryEdit;
            }
        }

        /// <summary>
        /// This mirrors fillProductLookUpEdit for the STORE_CD column, using CommonFunc.getStore
        /// and StoreCD_EditValueChanged, with the same translated member names.
        /// </summary>
        private void fillStoreLookUpEdit()
        {
            GridColumn findColumn = grdViewProduct.Columns.ColumnByFieldName("STORE_CD");
            if (null != findColumn)
            {
                RepositoryItemSearchLookUpEdit slueRepositoryEdit = new RepositoryItemSearchLookUpEdit();
                slueRepositoryEdit.EditValueChanged += new EventHandler(StoreCD_EditValueChanged);
                slueRepositoryEdit.ShowPopupShadow = true;
                slueRepositoryEdit.ShowDropDown = ShowDropDown.SingleClick;
                slueRepositoryEdit.AutoHeight = true;
                slueRepositoryEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.Appearance.Options.UseFont = true;
                slueRepositoryEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.AppearanceDropDown.Options.UseFont = true;
                slueRepositoryEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.AppearanceFocused.Options.UseFont = true;
                slueRepositoryEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                slueRepositoryEdit.AppearanceReadOnly.Options.UseFont = true;
                slueRepositoryEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                slueRepositoryEdit.NullText = string.Empty;
                slueRepositoryEdit.DataSource = CommonFunc.getStore;
                slueRepositoryEdit.DisplayMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD", true);
                slueRepositoryEdit.ValueMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD", true);

                findColumn.ColumnEdit = slueRepositoryEdit;
            }
        }


        private void unitConvert_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dtUnit = (sender as LookUpEdit).Properties.DataSource as DataTable;
                DataRowView drData = (DataRowView)grdViewProduct.GetRow(grdViewProduct.FocusedRowHandle);

                string strUnitCD = string.Concat((sender as LookUpEdit).EditValue);
                // The unit table must hold a row for the chosen code. If it does not, indexing [0]
                // throws, the catch swallows it, and the grid row stays unchanged.
                double dblConvertRate = (double)dtUnit.Select("UNIT_CD = '" + strUnitCD.Replace("'", "''") + "'")[0]["UNIT_CONVERT_RATE"];
                string strConvertType = string.Concat(dtUnit.Select("UNIT_CD = '" + strUnitCD.Replace("'", "''") + "'")[0]["UNIT_CONVERT_TYPE"]);

                // An empty code or a zero rate is ignored. The zero check keeps the division in
                // the "/" path from running.
                if (strUnitCD != "" && dblConvertRate != 0)
                {
                    drData.Row["UNIT_CD"] = strUnitCD;
                    drData.Row["UNIT_CONVERT_RATE"] = dblConvertRate;
                    drData.Row["UNIT_CONVERT_TYPE"] = strConvertType;
                    if (Common.VarSTOCKCALCNO != 2)
                    {
                        // A "*" convert type multiplies the monthly amount for the row's FC type
                        // by the rate, and any other type divides it. Example: a monthly amount of
                        // 1200 at rate 12 gives 14400 with "*" and 100 otherwise. This update is
                        // skipped under FIFO (VarSTOCKCALCNO 2).
                        drData["AVE_UNIT_PRICE_MONTH"] = (strConvertType == "*" ? (getMonthAmount(string.Concat(drData["FC_TYPE"])) * dblConvertRate) : (getMonthAmount(string.Concat(drData["FC_TYPE"])) / dblConvertRate));
                        // UNIT_PRICE_CC copies the converted monthly average, so both columns stay
                        // equal after a unit change.
                        drData["UNIT_PRICE_CC"] = drData["AVE_UNIT_PRICE_MONTH"];
                    }
                    // UpdateCurrentRow commits the focused row's edits to the data source.
                    grdViewProduct.UpdateCurrentRow();
                }
            }
            catch (Exception ex) { }
        }


        private void setChitColumns()
        {
            // If the chit grid has no columns yet, the method returns without formatting anything.
            if (grdViewChit.Columns.Count <= 0) { return; }

            // Generic column names are set first. The formats and visibility below then override
            // them for specific columns.
            setGridColumnName(grdViewChit);

            grdViewChit.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grdViewChit.Columns["AMOUNT"].DisplayFormat.FormatString = Common.VarNumberFormatSharp;

            grdViewChit.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grdViewChit.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

            grdViewChit.Columns["CHIT_YMD"].DisplayFormat.FormatString = "d";
            grdViewChit.Columns["CHIT_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();

            grdViewChit.Columns["CHIT_CD"].Visible = false;
            grdViewChit.Columns["CHIT_TYPE"].Visible = false;
            grdViewChit.Columns["ISEXCEL"].Visible = false;
            grdViewChit.Columns["USERID"].Visible = false;
            grdViewChit.Columns["Modify_UserID"].Visible = false;
            grdViewChit.Columns["LATEST_YMD"].Visible = false;
            grdViewChit.Columns["INVENTORY_CHITDETAIL_CD"].Visible = false;

            // Every chit column is made read-only, whether or not it is visible.
            foreach (GridColumn column in grdViewChit.Columns)
            {
                        
                column.OptionsColumn.AllowEdit = false;

                // Among the DEP_NAME_ columns, only the one that contains the current language
                // code stays visible and gets the department caption. All the others are hidden.
                if (column.FieldName.IndexOf("DEP_NAME_") != -1)
                {

                    if (column.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                    {
                        column.Visible = true;
                        column.AppearanceHeader.Name = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                    }
                    else
                    {
                        column.Visible = false;
                    }
                }
            }
        }

        private void setEnabledInputcontrols()
        {
            // Every input state except 조회 counts as editable.
            bool isEditable = (inputState != 입력상태.조회) ? true : false;

            foreach (object temp in panelActionButton.Controls)
            {
                Control control = (Control)temp;
                // Only the three buttons named here are toggled. Other buttons in the panel keep
                // their current state.
                switch (control.Name)
                {
                    case "buttonSave":
                        control.Enabled = isEditable;
                        break;
                    case "buttonAddChit":
                        control.Enabled = isEditable;
                        break;
                    case "btnUnShare":
                        control.Enabled = isEditable;
                        break;
                }
            }

            // Every control in panelControl1 follows the editable flag, with no exceptions.
            foreach (object temp in panelControl1.Controls)
            {
                Control control = (Control)temp;
                control.Enabled = isEditable;
            }

            foreach (GridColumn column in grdViewProduct.Columns)
            {
                if("UNIT_PRICE_CC" == column.FieldName|| "UNIT_PRICE_FC" == column.FieldName)
                {
                    // The unit price columns ignore the editable flag. They can be edited whenever
                    // isChangeUnitPrice is set or the adjust type is EXCESS_AND_SHORT_MULTI, even
                    // in the 조회 state.
                    if (isChangeUnitPrice || m_AdjustType == AdjustType.EXCESS_AND_SHORT_MULTI)
                    {
                            column.OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        column.OptionsColumn.AllowEdit = false;
                    }
                }
                else if ("AVE_UNIT_PRICE_MONTH" == column.FieldName || column.FieldName == "AMOUNT_TOTAL" || column.FieldName == "UNIT_PRICE_MAIN")
                {
                    // The monthly average, total and main unit price columns are always read-only.
                    column.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    // Every other product column follows the editable flag.
                    column.OptionsColumn.AllowEdit = isEditable;
                }
            }
        }
    }
}
