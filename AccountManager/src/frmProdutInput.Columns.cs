/*
 * Sets up the product entry grid and reacts when a row's store changes. setProductColumns runs
 * once the grid has bound columns: it hides internal fields, makes some columns read-only or
 * non-editable, sets number formats and bold headers, and attaches search lookup editors to
 * PRODUCT_CD and STORE_CD. The STORE_CD editor raises StoreCD_EditValueChanged. That handler
 * reloads store info, checks the product and store pair, then queries the month's inventory
 * through five stored procedure calls. From the result it derives an exchange rate for the focused
 * row and reruns the row price calculation.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

namespace AccountManager
{
    public partial class frmProdutInput : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Configures columns only after the grid has columns to configure. Every named column
        /// reached through the indexer must exist in the bound data. Only PRODUCT_CD and STORE_CD
        /// are looked up with ColumnByFieldName and checked for null.
        /// </summary>
        private void setProductColumns()
        {
            // With no columns yet, such as before a data source is bound, the method does nothing
            // and can be called again later.
            if (grdViewProduct.Columns.Count > 0)
            {
                // Turns off auto width before BestFitColumns, so each column is sized to its
                // content instead of being stretched to fill the view.
                GridView colview = (GridView)dataGridViewProduct.DefaultView;
                colview.OptionsView.ColumnAutoWidth = false;
                colview.BestFitColumns();

                setGridColumnName(grdViewProduct);

                // Name, code and document fields stay in the row data for lookups and saving but
                // are not shown.
                grdViewProduct.Columns["DIVISION_NM"].Visible = false;
                grdViewProduct.Columns["PRODUCTKIND_NM"].Visible = false;
                grdViewProduct.Columns["STANDARD_NM"].Visible = false;
                grdViewProduct.Columns["UNIT_NM"].Visible = false;

                grdViewProduct.Columns["CHITDETAIL_CD"].Visible = false;
                grdViewProduct.Columns["CD"].Visible = false;
                grdViewProduct.Columns["DIVISION"].Visible = false;
                grdViewProduct.Columns["PRODUCTKIND_CD"].Visible = false;
                grdViewProduct.Columns["STANDARD_CD"].Visible = false;
                grdViewProduct.Columns["STOCK_UNIT"].Visible = false;
                grdViewProduct.Columns["ADDRESS"].Visible = false;             
               
                grdViewProduct.Columns["INVENTORY_YMD"].Visible = false;
                grdViewProduct.Columns["VAT_COMPANY_NM"].Visible = false;
                grdViewProduct.Columns["VAT_SERIAL"].Visible = false;
                grdViewProduct.Columns["VAT_YMD"].Visible = false;
                grdViewProduct.Columns["CHIT_YMD"].Visible = false;
                grdViewProduct.Columns["SHARE_TYPE"].Visible = false;
                // FC_TYPE is editable when the company code is "2075" and isChangeUnitPrice is
                // set. Otherwise it is read-only exactly when the adjust type is 출고.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2075" && isChangeUnitPrice)
                    grdViewProduct.Columns["FC_TYPE"].OptionsColumn.ReadOnly = false;
                else
                    grdViewProduct.Columns["FC_TYPE"].OptionsColumn.ReadOnly = m_AdjustType == AM_Enums.AdjustType.출고;

                grdViewProduct.Columns["UNIT_CONVERT_RATE"].Visible = false;
                grdViewProduct.Columns["UNIT_CONVERT_TYPE"].Visible = false;
              
                // Under 출고 these six columns are hidden. VAT_ETC still gets its number format
                // further down, and AMOUNT_SHARE does too, because that formatting is not
                // conditional.
                if (m_AdjustType == AM_Enums.AdjustType.출고)
                {
                    grdViewProduct.Columns["CUS_ADDRESS_DO"].Visible = false;
                    grdViewProduct.Columns["CUSTOM_ADDRESS"].Visible = false;
                    grdViewProduct.Columns["FINISHED_CD"].Visible = false;
                    grdViewProduct.Columns["VAT_ETC"].Visible = false;
                    grdViewProduct.Columns["IMPORT_AMOUNT"].Visible = false;
                    grdViewProduct.Columns["AMOUNT_SHARE"].Visible = false;
                }

                // AVE_UNIT_PRICE_MONTH is hidden under 입고 and formatted only under 출고. For any
                // other adjust type it stays visible with its default format.
                if (m_AdjustType == AM_Enums.AdjustType.입고)
                    grdViewProduct.Columns["AVE_UNIT_PRICE_MONTH"].Visible = false;

                // Locks the listed columns against cell editing while leaving them visible.
                // PRODUCT_NM and STORE_NM sit next to the lookup codes that fill them.
                foreach (GridColumn col in grdViewProduct.Columns)
                {
                    if (col.FieldName == "DIVISION_NM" || col.FieldName == "STORE_NM" || col.FieldName == "PRODUCTKIND_NM" || col.FieldName == "PRODUCT_NM" || col.FieldName == "STANDARD_NM" || col.FieldName == "UNIT_NM" || col.FieldName == "AMOUNT_TOTAL" || col.FieldName == "UNIT_PRICE_MAIN")
                    {                        
                        col.OptionsColumn.AllowEdit = false;
                    }                    
                }

                 // iNumberDigit drives AMOUNT_SHARE, AMOUNT_TOTAL and AVE_UNIT_PRICE_MONTH.
                 // NumberFormat drives IMPORT_AMOUNT and VAT_ETC. Both change only for company
                 // "2100".
                 int iNumberDigit = 2;
                 string NumberFormat = Common.VarNumberFormatSharp;
                // Example: if iNumberDegit2100 is 4 for company "2100", NumberFormat becomes "N4"
                // and 1234.5 displays as 1,234.5000 under comma-grouping cultures. Other companies
                // keep 2 digits and Common.VarNumberFormatSharp.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100")
                {
                    iNumberDigit = iNumberDegit2100;
                    NumberFormat = "N" + iNumberDigit;
                }
                // The six bold headers mark the quantity, price, rate and amount columns that the
                // calculation routines work with.
                grdViewProduct.Columns["QUANTITY"].AppearanceHeader.Font = new System.Drawing.Font(dataGridViewProduct.Font, System.Drawing.FontStyle.Bold);
                grdViewProduct.Columns["UNIT_PRICE_CC"].AppearanceHeader.Font = new System.Drawing.Font(dataGridViewProduct.Font, System.Drawing.FontStyle.Bold);
                grdViewProduct.Columns["AMOUNT_CC"].AppearanceHeader.Font = new System.Drawing.Font(dataGridViewProduct.Font, System.Drawing.FontStyle.Bold);
                grdViewProduct.Columns["UNIT_PRICE_FC"].AppearanceHeader.Font = new System.Drawing.Font(dataGridViewProduct.Font, System.Drawing.FontStyle.Bold);
                grdViewProduct.Columns["EXCHANGE_RATES"].AppearanceHeader.Font = new System.Drawing.Font(dataGridViewProduct.Font, System.Drawing.FontStyle.Bold);
                grdViewProduct.Columns["AMOUNT_FC"].AppearanceHeader.Font = new System.Drawing.Font(dataGridViewProduct.Font, System.Drawing.FontStyle.Bold);

                // QUANTITY and EXCHANGE_RATES use "D" and are right-aligned and vertically centred
                // like the other numeric columns.
                grdViewProduct.Columns["QUANTITY"].DisplayFormat.FormatString = "D";
                grdViewProduct.Columns["QUANTITY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["QUANTITY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // Foreign currency price and amount use Common.NUMBER_DIGIT decimals, independent
                // of the company branch above.
                grdViewProduct.Columns["UNIT_PRICE_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                grdViewProduct.Columns["UNIT_PRICE_FC"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["UNIT_PRICE_FC"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                grdViewProduct.Columns["EXCHANGE_RATES"].DisplayFormat.FormatString = "D";
                grdViewProduct.Columns["EXCHANGE_RATES"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["EXCHANGE_RATES"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // UNIT_PRICE_CC and UNIT_PRICE_MAIN read iNumberDegit2100 directly rather than
                // iNumberDigit, so their decimals are the same for every company.
                grdViewProduct.Columns["UNIT_PRICE_CC"].DisplayFormat.FormatString = "N" + iNumberDegit2100;
                grdViewProduct.Columns["UNIT_PRICE_CC"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["UNIT_PRICE_CC"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                grdViewProduct.Columns["AMOUNT_FC"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                grdViewProduct.Columns["AMOUNT_FC"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["AMOUNT_FC"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // N0 rounds to whole units for display only. For example, 1234.56 shows as 1,235,
                // while the stored value keeps its fraction.
                grdViewProduct.Columns["AMOUNT_CC"].DisplayFormat.FormatString = "N0";
                grdViewProduct.Columns["AMOUNT_CC"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["AMOUNT_CC"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // Setting FormatType to Numeric makes the grid apply the "N" format string to
                // these values as numbers.
                grdViewProduct.Columns["AMOUNT_SHARE"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;                
                grdViewProduct.Columns["AMOUNT_SHARE"].DisplayFormat.FormatString = "N" + iNumberDigit;
                grdViewProduct.Columns["AMOUNT_SHARE"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["AMOUNT_SHARE"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                grdViewProduct.Columns["AMOUNT_TOTAL"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;                
                grdViewProduct.Columns["AMOUNT_TOTAL"].DisplayFormat.FormatString = "N" + iNumberDigit;
                grdViewProduct.Columns["AMOUNT_TOTAL"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["AMOUNT_TOTAL"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                grdViewProduct.Columns["UNIT_PRICE_MAIN"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;                
                grdViewProduct.Columns["UNIT_PRICE_MAIN"].DisplayFormat.FormatString = "N" + iNumberDegit2100;
                grdViewProduct.Columns["UNIT_PRICE_MAIN"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["UNIT_PRICE_MAIN"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // IMPORT_AMOUNT is formatted only under 입고, the case in which the block above does
                // not hide it.
                if (m_AdjustType == AM_Enums.AdjustType.입고)
                {
                    grdViewProduct.Columns["IMPORT_AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;                    
                    grdViewProduct.Columns["IMPORT_AMOUNT"].DisplayFormat.FormatString = NumberFormat;
                    grdViewProduct.Columns["IMPORT_AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdViewProduct.Columns["IMPORT_AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                grdViewProduct.Columns["VAT_ETC"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;                
                grdViewProduct.Columns["VAT_ETC"].DisplayFormat.FormatString = NumberFormat;
                grdViewProduct.Columns["VAT_ETC"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewProduct.Columns["VAT_ETC"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                if (m_AdjustType == AM_Enums.AdjustType.출고)
                {

                    grdViewProduct.Columns["AVE_UNIT_PRICE_MONTH"].DisplayFormat.FormatString = "N" + iNumberDigit;
                    grdViewProduct.Columns["AVE_UNIT_PRICE_MONTH"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdViewProduct.Columns["AVE_UNIT_PRICE_MONTH"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }

                // Replaces the plain PRODUCT_CD cell editor with a searchable drop-down over
                // CommonFunc.getProduct. It opens on a single click and shows an empty cell as
                // blank text. Its changes go to ProductCD_EditValueChanged.
                GridColumn gcProduct = grdViewProduct.Columns.ColumnByFieldName("PRODUCT_CD");
                if (null != gcProduct)
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit riLookUpEdit2_p = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                    riLookUpEdit2_p.EditValueChanged += new EventHandler(ProductCD_EditValueChanged);
                    riLookUpEdit2_p.ShowPopupShadow = true;
                    riLookUpEdit2_p.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    riLookUpEdit2_p.AutoHeight = true;
                    riLookUpEdit2_p.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.Appearance.Options.UseFont = true;
                    riLookUpEdit2_p.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.AppearanceDropDown.Options.UseFont = true;
                    riLookUpEdit2_p.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.AppearanceFocused.Options.UseFont = true;
                    riLookUpEdit2_p.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.AppearanceReadOnly.Options.UseFont = true;
                    riLookUpEdit2_p.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                    riLookUpEdit2_p.NullText = string.Empty;
                    riLookUpEdit2_p.DataSource = CommonFunc.getProduct;
                    // Display and value member are the same localized field name, so the cell both
                    // shows and stores the product code.
                    riLookUpEdit2_p.DisplayMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD", true);
                    riLookUpEdit2_p.ValueMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD", true);
                    gcProduct.ColumnEdit = riLookUpEdit2_p;
                }

                // Builds the STORE_CD editor the same way over CommonFunc.getStore and wires it to
                // StoreCD_EditValueChanged. Display and value member again match, which lets that
                // handler read the code from the editor's Text.
                GridColumn gcStore = grdViewProduct.Columns.ColumnByFieldName("STORE_CD");
                if (null != gcStore)
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit riLookUpEdit2_p = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                    riLookUpEdit2_p.EditValueChanged += new EventHandler(StoreCD_EditValueChanged);
                    riLookUpEdit2_p.ShowPopupShadow = true;
                    riLookUpEdit2_p.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    riLookUpEdit2_p.AutoHeight = true;
                    riLookUpEdit2_p.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.Appearance.Options.UseFont = true;
                    riLookUpEdit2_p.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.AppearanceDropDown.Options.UseFont = true;
                    riLookUpEdit2_p.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.AppearanceFocused.Options.UseFont = true;
                    riLookUpEdit2_p.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    riLookUpEdit2_p.AppearanceReadOnly.Options.UseFont = true;
                    riLookUpEdit2_p.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                    riLookUpEdit2_p.NullText = string.Empty;
                    riLookUpEdit2_p.DataSource = CommonFunc.getStore;
                    riLookUpEdit2_p.DisplayMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD", true);
                    riLookUpEdit2_p.ValueMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD", true);
                    gcStore.ColumnEdit = riLookUpEdit2_p;
                }               
            }
        }  
                
        /// <summary>
        /// On a store change in the focused row, the handler refreshes store info. When both the
        /// store and the product are set, it validates the pair and recomputes the row's exchange
        /// rate from this month's inventory, then reruns the row calculation.
        /// </summary>
        void StoreCD_EditValueChanged(object sender, EventArgs e)
        {
            // GetRow returns null when the focused handle is not a data row, and then the handler
            // does nothing.
            DataRowView drv = (DataRowView)grdViewProduct.GetRow(grdViewProduct.FocusedRowHandle);
            if (drv != null)
            {
                // Text is the display member, which is the store code because of the matching
                // members set on the editor.
                string store_cd = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Text;
                string product_cd = drv.Row["PRODUCT_CD"].ToString(); 

                // Store info is loaded and applied before any checks, so it happens even when the
                // product is still empty.
                Store_Info stoInfo = frmStoreInfo.getDataSimple(store_cd, "2");
                storeInfo_SelectStore(stoInfo);


                // An empty store or product code skips validation and pricing entirely.
                if (store_cd != "" && product_cd != "")
                {
                    // The check's result only matters under 출고. For other adjust types the code
                    // goes on to pricing whatever it returns.
                    bool bFCType = getFCTypeByProduct_Store(store_cd, product_cd, drv.Row);

                    if (m_AdjustType == AM_Enums.AdjustType.출고)
                    {
                        // A failed check under 출고 clears the row's store code and name and returns
                        // before any inventory query runs.
                        if (!bFCType)
                        {
                            drv.Row["STORE_CD"] = DBNull.Value;
                            drv.Row["STORE_NM"] = DBNull.Value;

                            stoInfo.StoreCD = "";
                            stoInfo.StoreNM = "";
                            return;
                        }
                    }

                    // Pricing needs an FC_TYPE on the row. Without one, the else branch zeroes the
                    // foreign currency price and amount instead.
                    if (drv.Row["FC_TYPE"].ToString() != "")
                    {
                        DateTime dt = dtp_InvenDate.Value;

                        // Builds the range from the first of the inventory date's month to that
                        // date. For example, the 17th gives AddDays(-16), which is the 1st.
                        string sYMDStart = Common.DateTimeToString(dt.AddDays(-dt.Day + 1));
                        string sYMDEnd = Common.DateTimeToString(dt);

                        string gsProcedureName = "";

                        // Common.INVENTORY_TYPE selects both the stored procedure here and the
                        // matching calculation routine below. The value 0 means not split by
                        // store.
                        if (Common.INVENTORY_TYPE == 0) gsProcedureName = "getInventoryStockNotByStore";
                        else gsProcedureName = "getInventoryStock";

                        frmCalculatingPriceOutward ccp = new frmCalculatingPriceOutward();

                        string gsLanguages = Utils.BaseSingleton<Config>.Instance.configData.languages;

                        // The five calls differ only in the leading selector '1' to '5'. The five
                        // result sets are passed in that order to the calculation routine.
                        string gsSql_1 = "call " + gsProcedureName + "('1',  '" + sYMDStart + "', " + "'" + sYMDEnd + "', " + "'" + gsLanguages + "');";
                        DataSet ds_1 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(gsSql_1);
                        string gsSql_2 = "call " + gsProcedureName + "('2'," + "'" + sYMDStart + "', " + "'" + sYMDEnd + "', " + "'" + gsLanguages + "');";
                        DataSet ds_2 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(gsSql_2);
                        string gsSql_3 = "call " + gsProcedureName + "('3', " + "'" + sYMDStart + "', " + "'" + sYMDEnd + "', " + "'" + gsLanguages + "');";
                        DataSet ds_3 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(gsSql_3);
                        string gsSql_4 = "call " + gsProcedureName + "('4', " + "'" + sYMDStart + "', " + "'" + sYMDEnd + "', " + "'" + gsLanguages + "');";
                        DataSet ds_4 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(gsSql_4);
                        string gsSql_5 = "call " + gsProcedureName + "('5'," + "'" + sYMDStart + "', " + "'" + sYMDEnd + "', " + "'" + gsLanguages + "');";
                        DataSet ds_5 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(gsSql_5);

                        DataSet FC_SetPriceOil = null;

                        // The routine combines the five data sets into one table with opening and
                        // input amounts per product and FC_TYPE. A null result skips pricing.
                        if (Common.INVENTORY_TYPE == 0) FC_SetPriceOil = ccp.SetBaseInventoryCalculateNotByStock(ds_1, ds_2, ds_3, ds_4, ds_5);
                        else FC_SetPriceOil = ccp.SetBaseInventoryCalculateVND(ds_1, ds_2, ds_3, ds_4, ds_5);

                        ccp = null;

                        if (FC_SetPriceOil != null)
                        {
                            // Doubling single quotes keeps codes containing an apostrophe valid
                            // inside the DataTable.Select expression. For example, A'B becomes
                            // A''B.
                            string filter = "PRODUCT_CD = '" + product_cd.Replace("'", "''") + "' AND FC_TYPE = '" + drv.Row["FC_TYPE"].ToString().Replace("'", "''") + "'";
                            DataRow[] dr = FC_SetPriceOil.Tables[0].Select(filter);
                            if (dr.Length > 0)
                            {
                                // Field<double> on the OPEN columns and Field<decimal> on the
                                // INPUT columns require those exact column types and non-null
                                // values in the copied rows.
                                DataTable dtTemp = dr.CopyToDataTable();

                                // Only rows with a positive foreign currency amount count. Their
                                // local amounts are summed against their foreign amounts, so rows
                                // without a foreign amount do not distort the rate.
                                double openAmount = dtTemp.AsEnumerable().Where(r => r.Field<double>("OPEN_AMOUNT_FC") > 0).Sum(r => r.Field<double>("OPEN_AMOUNT")); //마이너스 반영 안됨.
                                double openAmountFC = dtTemp.AsEnumerable().Where(r => r.Field<double>("OPEN_AMOUNT_FC") > 0).Sum(r => r.Field<double>("OPEN_AMOUNT_FC"));
                                decimal inputAmount = dtTemp.AsEnumerable().Where(r => r.Field<decimal>("INPUT_AMOUNT_FC") > 0).Sum(r => r.Field<decimal>("INPUT_AMOUNT"));
                                decimal inputAmountFC = dtTemp.AsEnumerable().Where(r => r.Field<decimal>("INPUT_AMOUNT_FC") > 0).Sum(r => r.Field<decimal>("INPUT_AMOUNT_FC"));

                                // inputAmountFC can only be positive when at least one input row passed the
                                // filter. Without such a row, the rate comes from the opening
                                // balance alone.
                                if(inputAmountFC >0)
                                {
                                    openAmount += (double)inputAmount;
                                    openAmountFC += (double)inputAmountFC;
                                }


                                // The rate is total local over total foreign. Example: an opening
                                // of 1,000,000 over 40 plus an input of 2,500,000 over 100 gives
                                // 3,500,000 / 140 = 25,000. If the foreign total is 0, no rate is
                                // written, but the recalculation below still runs.
                                if(openAmountFC>0) drv.Row["EXCHANGE_RATES"] = (openAmount / openAmountFC).ToString(); 

                                // Focus moves to EXCHANGE_RATES before recalculating, so the
                                // calculation routines run with that column focused.
                                grdViewProduct.FocusedColumn = grdViewProduct.Columns["EXCHANGE_RATES"];

                                // A Common.VarSTOCKCALCNO of 2 routes to calculationProduct_FIFO.
                                // Any other value routes to calculationProduct.
                                if (Common.VarSTOCKCALCNO != 2) //표준
                                    calculationProduct();
                                else //선입선출
                                    calculationProduct_FIFO();
                            }
                        }


                    }
                    else
                    {
                        // With no FC_TYPE, the foreign currency price and amount are reset to 0
                        // and no inventory query is made.
                        drv.Row["UNIT_PRICE_FC"] = 0;
                        drv.Row["AMOUNT_FC"] = 0;
                    }
                }
            }
        }        

    }
}
