/*
 * Handles the grid and control events of the product input form. Focusing certain columns in 입력 or
 * 수정 shows a positioned help tooltip; otherwise it recalculates. Edits to quantity, prices or
 * amounts recalculate through calculationProduct, or calculationProduct_FIFO when
 * Common.VarSTOCKCALCNO is 2. An outgoing quantity is first checked against stock. A typed store
 * or product code or name is replaced by the matching master row or blanked. Extra chits are kept
 * in inventoryData.chits, edited through FormCHIT_INPUT and merged over the server list in the
 * chit grid. Stock figures come from frmCalculatingPriceOutward, or from three FIFO ledger calls
 * reduced lot by lot. These share sProductCD_Info, sStoreCd, sDepartment, dtp_InvenDate,
 * m_AdjustType and inputState.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Utils;
using DevExpress.XtraGrid.Views.Base;

namespace AccountManager
{
    public partial class frmProdutInput : XtraForm
    {
        #region ===========================================Event Method

        /// <summary>
        /// Runs only in 입력 or 수정. A column with a help text shows a tooltip; any other column
        /// triggers a recalculation (not in 수정) and closes the open tooltip.
        /// </summary>
        public void grdViewProduct_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정)
            {
                string sTitle = string.Empty;

                switch(e.FocusedColumn.FieldName)
                {
                    case "PRODUCT_CD":
                    case "PRODUCT_NM":
                        sTitle = BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_HELP_PRODUCT", true);
                        break;
                    case "STORE_CD":
                    case "STORE_NM":
                        sTitle = BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_HELP_STORE", true);
                        break;
                    // isChangeUnitPrice decides which column carries the currency hint: AMOUNT_CC
                    // when false, UNIT_PRICE_CC when true.
                    case "AMOUNT_CC":
                        if (isChangeUnitPrice == false)
                            sTitle = BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_HELP_FC", true);
                        break;
                    case "UNIT_PRICE_CC":
                        if (isChangeUnitPrice == true)
                            sTitle = BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_HELP_FC", true);
                        break;
                }

                if(StringUtil.IsNullOrWhiteSpace(sTitle) == false)
                {
                    // X moves right by the widths of all visible columns up to and including the
                    // focused one. For widths 80, 100 and 60 with VisibleIndex 2 it gains 240,
                    // landing at that column's right edge.
                    Point pt = new Point(e.FocusedColumn.View.GridControl.Left, e.FocusedColumn.View.GridControl.Top);
                    pt = e.FocusedColumn.View.GridControl.PointToScreen(pt);

                    for (int i = 0; i < e.FocusedColumn.VisibleIndex + 1; i++)
                    {
                        pt.X += grdViewProduct.VisibleColumns[i].VisibleWidth;
                    }

                    // 35 pixels are allowed for the group panel when it is shown.
                    if (grdViewProduct.OptionsView.ShowGroupPanel)
                        pt.Y += 35;

                    // Each row, counting the focused one, adds 21 pixels, so row handle 0 adds 21
                    // and row handle 3 adds 84.
                    pt.Y += (grdViewProduct.FocusedRowHandle + 1) * 21;

                    BaseSingleton<Ne_ToolTip>.Instance.tooltip.show(sTitle, BaseSingleton<LanguageManager>.Instance.getLanguage("TSHelper", true), pt);
                }
                else
                {
                    // In 수정, moving between columns does not recalculate; only cell edits do.
                    if (inputState != AM_Enums.입력상태.수정)
                    {
                        if (Common.VarSTOCKCALCNO != 2)
                            calculationProduct();
                        else
                            calculationProduct_FIFO();
                    }
                    BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
                }
            }
        }

        /// <summary>
        /// Called only for 출고 when QUANTITY changes. It warns when the entered quantity is negative
        /// or exceeds the stock available in the row's unit.
        /// </summary>
        private void checkQuantityFail()
        {
            // 탄성품은 재고검사하지 않음
            if (StringEx.ContainsList(BaseSingleton<Config>.Instance.configData.companyCD, new string[] { "2073", "2059" }))
                return;

            // Works on the focused row, which is the row just edited.
            DataRowView dataRowView = (DataRowView)grdViewProduct.GetFocusedRow();
            if (null == dataRowView)
                return;

            string sPRODUCT_NM = dataRowView["PRODUCT_NM"].ToString();
            string sPRODUCT_CD = dataRowView["PRODUCT_CD"].ToString();
            string sSTORE_CD = dataRowView["STORE_CD"].ToString();
            // Rows without a product code are not checked. The stock figure that follows is
            // converted to the row's unit: divided by UNIT_CONVERT_RATE when the type is "*" (or
            // empty), otherwise multiplied. For example, stock 120 with rate 12 and "*" gives 10.
            if (sPRODUCT_CD == string.Empty)
                return;
            // 수량
            double dQuantity = (dataRowView["QUANTITY"].ToString() != string.Empty) ? dataRowView["QUANTITY"].ToString().ToDouble() : 0;
            // 단위환산수량
            double dUnitConvert = (dataRowView["UNIT_CONVERT_RATE"].ToString() != string.Empty) ? dataRowView["UNIT_CONVERT_RATE"].ToString().ToDouble() : 0;
            // 단위환산형식
            string sUnitConversionFormat = (dataRowView["UNIT_CONVERT_TYPE"] + "" != "") ? (dataRowView["UNIT_CONVERT_TYPE"] + "") : "*";

            // 재고수량
            double dMonthQuatity = (Common.VarSTOCKCALCNO != 2) ? getMonthQuatity(dataRowView["FC_TYPE"] + "") : getMonthQuatity_FIFO(sSTORE_CD, sPRODUCT_CD, string.Empty);

            // 단위환산
            dMonthQuatity = (sUnitConversionFormat == "*") ? dMonthQuatity / dUnitConvert : dMonthQuatity * dUnitConvert;

            // 음수확인
            if (dQuantity < 0)
            {
                // A negative quantity is reset to 0 and focus returns to QUANTITY.
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgQuantityFailLessZeroProduct", true), "Note", MessageBoxExButton.OK);
                dataRowView["QUANTITY"] = 0;
                grdViewProduct.FocusedColumn = grdViewProduct.Columns["QUANTITY"];
            }

            // Quantity 0 never asks. Answering Yes keeps the larger quantity; No resets it to 0.
            if (dQuantity != 0 && dQuantity > dMonthQuatity)
            {
                if (MessageBoxExResult.Yes != BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgQuantityFailConfirm", true), dMonthQuatity.ToString()), sPRODUCT_NM, MessageBoxExButton.YesNo))
                {
                    dataRowView["QUANTITY"] = 0;
                    grdViewProduct.FocusedColumn = grdViewProduct.Columns["QUANTITY"];
                }
            }
        }

        /// <summary>
        /// Dispatches on the edited column. The grid's DataSource is expected to be a DataView, and
        /// nothing happens without a focused row.
        /// </summary>
        public void grdViewProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (null == grdViewProduct.DataSource)
                return;

            DataTable dt = ((DataView)grdViewProduct.DataSource).Table;

            DataRowView row_DataRowView = (DataRowView)grdViewProduct.GetFocusedRow();

            if (null == row_DataRowView)
                return;

            string sFieldName = e.Column.FieldName;
            DataTable dt_Temp = null;
            DataRow[] rows = null;
            switch (sFieldName)
            {
                case "QUANTITY":
                    #region ===========================================재고 각 창고별 한도 체크
                    // The stock check runs before the recalculation, so a quantity reset to 0 is
                    // what gets priced.
                    if (m_AdjustType == AM_Enums.AdjustType.출고)
                        checkQuantityFail();
                    #endregion
                    #region ===========================================적용환율, 금액
                    if (Common.VarSTOCKCALCNO != 2)
                        calculationProduct();
                    else
                        calculationProduct_FIFO();
                    #endregion
                    break;
                case "UNIT_PRICE_FC":
                case "UNIT_PRICE_CC":
                case "EXCHANGE_RATES":
                case "AMOUNT_CC":
                case "AMOUNT_FC":
                case "IMPORT_AMOUNT":
                case "VAT_ETC":
                    if (Common.VarSTOCKCALCNO != 2)
                        calculationProduct();
                    else
                        calculationProduct_FIFO();
                    break;
                case "AMOUNT_SHARE":
                    // Editing the share amount directly sets ShareType "3". Company "2100" has its
                    // own share calculation, and totals are re-summed afterwards.
                    ShareType = "3";

                    if (BaseSingleton<Config>.Instance.configData.companyCD == "2100")
                        CalProductShare2100();
                    else
                        CalProductShare();
                    
                    sumProductAmount();

                    break;
                #region ===========================================창고 체크
                case "STORE_CD":
                    // The store list is fetched again on every edit. An exact code match writes
                    // back the master code and name; no match blanks both; an empty value is left
                    // untouched.
                    dt_Temp = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, '1', "");
                    if (null == dt_Temp)
                        break;

                    bool bIsExistStore = false;

                    string sStoreCD = row_DataRowView.Row[sFieldName].ToString();
                    if (string.Empty != sStoreCD)
                    {
                        rows = dt_Temp.Select("STORE_CD = '" + EscapeFilterValue(sStoreCD) + "'");
                        bIsExistStore = (null != rows && rows.Length > 0);

                        if (bIsExistStore)
                        {
                            row_DataRowView.Row["STORE_CD"] = rows[0]["STORE_CD"].ToString();
                            row_DataRowView.Row["STORE_NM"] = rows[0]["STORE_NM"].ToString();
                        }
                        else
                        {
                            row_DataRowView.Row["STORE_CD"] = string.Empty;
                            row_DataRowView.Row["STORE_NM"] = string.Empty;
                        }
                    }
                    break;
                case "STORE_NM":
                    // Same lookup as for the code, but matched on the exact name, taking the first
                    // match.
                    dt_Temp = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, '1', "");
                    if (null == dt_Temp)
                        break;

                    bool bIsExistName = false;

                    string sSTORE_NM = row_DataRowView.Row[sFieldName].ToString();
                    if (string.Empty != sSTORE_NM)
                    {
                        rows = dt_Temp.Select("STORE_NM = '" + EscapeFilterValue(sSTORE_NM) + "'");
                        bIsExistName = (null != rows && rows.Length > 0);

                        if (bIsExistName)
                        {
                            row_DataRowView.Row["STORE_CD"] = rows[0]["STORE_CD"].ToString();
                            row_DataRowView.Row["STORE_NM"] = rows[0]["STORE_NM"].ToString();
                        }
                        else
                        {
                            row_DataRowView.Row["STORE_CD"] = string.Empty;
                            row_DataRowView.Row["STORE_NM"] = string.Empty;
                        }
                    }

                    break;
                #endregion
                #region ===========================================품목코드 체크
                case "PRODUCT_CD":
                    // A match also resets the unit to STOCK_UNIT with conversion 1 and "*". In 입력
                    // or 수정 it also clears price, amount and quantity.
                    dt_Temp = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, '1', BaseSingleton<Config>.Instance.configData.languages, BaseSingleton<GlobalData>.Instance.data.decision, "");
                    if (null == dt_Temp)
                        break;

                    bool bIsExistCode = false;

                    string sProductCD = row_DataRowView.Row[sFieldName].ToString();
                    if (string.Empty != sProductCD)
                    {
                        rows = dt_Temp.Select("PRODUCT_CD = '" + EscapeFilterValue(sProductCD) + "'");
                        bIsExistCode = (null != rows && rows.Length > 0);

                        if (bIsExistCode)
                        {
                            row_DataRowView.Row["PRODUCT_CD"] = rows[0]["PRODUCT_CD"].ToString();
                            row_DataRowView.Row["PRODUCT_NM"] = rows[0]["PRODUCT_NM"].ToString();
                            row_DataRowView.Row["UNIT_CD"] = rows[0]["STOCK_UNIT"].ToString();
                            row_DataRowView.Row["UNIT_CONVERT_RATE"] = 1.0;
                            row_DataRowView.Row["UNIT_CONVERT_TYPE"] = "*";
                            if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정)
                            {
                                // sProductCD_Info must be set before getMonthAmount, because
                                // SelectMonthInformationByStore reads the product from it. The
                                // monthly average price is skipped in FIFO mode (VarSTOCKCALCNO
                                // 2).
                                sProductCD_Info = sProductCD;
                                if (Common.VarSTOCKCALCNO != 2)
                                    row_DataRowView.Row["AVE_UNIT_PRICE_MONTH"] = getMonthAmount(rows[0]["FC_TYPE"] + "");
                                row_DataRowView.Row["UNIT_PRICE_CC"] = 0;
                                row_DataRowView.Row["AMOUNT_CC"] = 0;
                                row_DataRowView.Row["QUANTITY"] = 0;
                            }
                        }
                        else
                        {
                            row_DataRowView.Row["PRODUCT_CD"] = string.Empty;
                            row_DataRowView.Row["PRODUCT_NM"] = string.Empty;
                        }
                    }
                    break;
                #endregion
                #region ===========================================품명 체크
                case "PRODUCT_NM":
                    dt_Temp = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, '1', BaseSingleton<Config>.Instance.configData.languages, BaseSingleton<GlobalData>.Instance.data.decision, "");
                    if (null == dt_Temp)
                        break;

                    bool bIsExistName2 = false;

                    string iSPRODUCT_NM = row_DataRowView.Row[sFieldName].ToString();
                    if (string.Empty != iSPRODUCT_NM)
                    {
                        // A name match sets only code and name; unit, conversion and prices stay
                        // as they were.
                        rows = dt_Temp.Select("PRODUCT_NM = '" + EscapeFilterValue(iSPRODUCT_NM) + "'");
                        bIsExistName2 = (null != rows && rows.Length > 0);

                        if (bIsExistName2)
                        {
                            row_DataRowView.Row["PRODUCT_CD"] = rows[0]["PRODUCT_CD"].ToString();
                            row_DataRowView.Row["PRODUCT_NM"] = rows[0]["PRODUCT_NM"].ToString();
                        }
                        else
                        {
                            row_DataRowView.Row["PRODUCT_CD"] = string.Empty;
                            row_DataRowView.Row["PRODUCT_NM"] = string.Empty;
                        }
                    }

                    break;
                #endregion
            }
        }

        /// <summary>
        /// Doubles single quotes for a DataTable.Select string literal, so O'Neil becomes O''Neil.
        /// null becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Prepares text for a quoted MySQL literal: backslashes are doubled and single quotes
        /// doubled, so a\b'c becomes a\\b''c.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        public void grdViewChit_DoubleClick(object sender, System.EventArgs e)
        {
            selectETCChitData();
        }

        /// <summary>
        /// Does nothing in 조회 or without a focused row. A chit already held in inventoryData.chits
        /// opens from that local copy with the save callback attached. Any other chit opens from
        /// the server by type, code and date without it. The delete callback is always attached.
        /// </summary>
        public void selectETCChitData()
        {
            if (inputState == AM_Enums.입력상태.조회)
                return;

            if ((grdViewChit.FocusedColumn != null) && (grdViewChit.FocusedRowHandle >= 0))
            {
                string sChitType = grdViewChit.GetRowCellValue(grdViewChit.FocusedRowHandle, "CHIT_TYPE").ToString();
                string sChitCD = grdViewChit.GetRowCellValue(grdViewChit.FocusedRowHandle, "CHIT_CD").ToString();
                DateTime dtYmd = Convert.ToDateTime(grdViewChit.GetRowCellValue(grdViewChit.FocusedRowHandle, "CHIT_YMD").ToString());

                if (sChitCD != null && sChitCD != string.Empty &&
                    sChitType != null && sChitType != string.Empty)
                {
                    FormCHIT_INPUT frmChitInput = null;
                    if (inventoryData.chits != null && inventoryData.chits.Count > 0)
                    {
                        foreach (ChitInfo chitInfo in inventoryData.chits)
                        {
                            if (sChitCD == chitInfo.CHIT_CD)
                            {
                                frmChitInput = new FormCHIT_INPUT(chitInfo);
                                frmChitInput.saveChitInfo += new DelegateChitInfo(frmChitInput_saveChitInfo);
                                break;
                            }
                        }
                    }
                    if (null == frmChitInput)
                        frmChitInput = new FormCHIT_INPUT((AM_Enums.전표종류)(Convert.ToInt16(sChitType)), sChitCD, dtYmd, dtYmd);

                    if (null == frmChitInput)
                        return;

                    frmChitInput.deleteChitInfo += new DelegateChitInfo(frmChitInput_deleteChitInfo);
                    // The grid is rebuilt only when the chit dialog returns OK.
                    if (frmChitInput.ShowDialog() == DialogResult.OK)
                    {
                        refreshETCChitGrid();
                    }
                    frmChitInput = null;
                }
            }
        }

        /// <summary>
        /// Keeps at most one ChitInfo per CHIT_CD: an existing entry with the same code is replaced
        /// by the saved one.
        /// </summary>
        private void frmChitInput_saveChitInfo(ChitInfo _chitInfo)
        {
            if (null == inventoryData.chits)
            {
                inventoryData.chits = new List<ChitInfo>();
            }

            foreach (ChitInfo chits_Temp in inventoryData.chits)
            {
                if (chits_Temp.CHIT_CD == _chitInfo.CHIT_CD)
                {
                    // The break right after Remove ends the foreach, which would otherwise throw
                    // because the list changed during enumeration.
                    inventoryData.chits.Remove(chits_Temp);
                    break;
                }
            }
            inventoryData.chits.Add(_chitInfo);
        }

        /// <summary>
        /// Drops the local copy of the deleted chit and rebuilds the grid, so the server list shows
        /// again.
        /// </summary>
        private void frmChitInput_deleteChitInfo(ChitInfo _chitInfo)
        {
            if (null != inventoryData.chits)
            {
                foreach (ChitInfo chits_Temp in inventoryData.chits)
                {
                    if (chits_Temp.CHIT_CD == _chitInfo.CHIT_CD)
                    {
                        inventoryData.chits.Remove(chits_Temp);
                        break;
                    }
                }
            }
            refreshETCChitGrid();
        }

        /// <summary>
        /// Reloads the chits for m_chitDetailCD and rebinds the grid. Then, for every locally held
        /// chit, it removes the server row with the same code and appends a row built from the
        /// local copy, so local edits take precedence. The total is re-summed even when the load
        /// fails.
        /// </summary>
        private void refreshETCChitGrid()
        {
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Chit_Select_Etc, Net_DB.Net_DB_Company, m_chitDetailCD);

            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                dataGridViewChit.DataSource = dt;
                setChitColumns();

                if (inventoryData.chits != null && inventoryData.chits.Count > 0)
                {
                    foreach (ChitInfo chitInfo in inventoryData.chits)
                    {
                        foreach (DataRow dataRow in dt.Rows)
                        {
                            if (chitInfo.CHIT_CD == dataRow["CHIT_CD"].ToString())
                            {
                                // Removing inside the foreach is followed at once by break, so
                                // enumeration does not continue over the changed collection.
                                dt.Rows.Remove(dataRow);
                                break;
                            }
                        }
                        setGridChitInfo(chitInfo);
                    }
                }
            }

            sumChitEtcAmount();
        }

        private void setGridChitInfo(ChitInfo _chitInfo)
        {
            chit_Insert chit = _chitInfo.CHIT_INFO.CHIT_INFO;
            string description = string.Empty;
            // The row is appended to the table behind the chit view.
            DataTable dataTable = ((DataView)grdViewChit.DataSource).Table;
            if (null != dataTable)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["CHIT_TYPE"] = chit.CHIT_TYPE;
                newRow["CHIT_NO"] = chit.CHIT_NO;
                newRow["CHIT_CD"] = chit.CHIT_CD;
                newRow["CHIT_YMD"] = Common.StringToDateTime(chit.CHIT_YMD);
                newRow["AMOUNT"] = chit.AMOUNT;
                foreach (chitDescription_Insert detail in _chitInfo.CHIT_INFO.CHIT_DESCRIPTION_INIFO)
                {
                    description = description + detail.DESCRIPTION + ",";
                }
                // Descriptions are joined with commas and the trailing one is cut, so A and B give
                // "A,B".
                description = description.Substring(0, description.Length - 1);
                newRow["DESCRIPTION"] = description;
                newRow["USERNM"] = GetUserName(chit.USERID); 
                dataTable.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Incoming adjustments return 0, since their price is entered. Otherwise this returns the
        /// average unit price for the current product and warehouse. Company "2100" gets it rounded
        /// to a whole number, e.g. 1234.56 becomes 1235.
        /// </summary>
        private double getMonthAmount(string sFC_Type)
        {
            if (m_AdjustType == AM_Enums.AdjustType.입고)
                return 0;

            // "2100" 은 소숫점 처리 안함
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2100")
                return Math.Round(SelectMonthInformationByStore(false, sFC_Type), 0);
            else
                return SelectMonthInformationByStore(false, sFC_Type);
        }
        /// <summary>
        /// Same source as getMonthAmount, asking for the quantity instead of the amount.
        /// </summary>
        private double getMonthQuatity(string sFC_Type)
        {
            return SelectMonthInformationByStore(true, sFC_Type);
        }
        /// <summary>
        /// Sums INPUT_QUANTITY over the remaining FIFO lots of the product, with empty values
        /// counted as 0. Lots of 5 and 7 give 12; no lots give 0.
        /// </summary>
        private double getMonthQuatity_FIFO(string storeCD, string productCD, string departmentCD)
        {
            string filter = "PRODUCT_CD = '{0}'";
            double quantity = 0;

            DataTable returnTable = SelectMonthInformation_FIFO(storeCD, productCD, departmentCD);

            DataRow[] rows = returnTable.Select(string.Format(filter, EscapeFilterValue(productCD)));

            if (rows.Length == 0)
            {
                return quantity;
            }

            foreach (DataRow row in rows)
            {
                quantity += !string.IsNullOrEmpty(row["INPUT_QUANTITY"].ToString()) ? Convert.ToDouble(row["INPUT_QUANTITY"].ToString()) : 0;
            }

            return quantity;
        }
        
        /// <summary>
        /// Builds the lots still in stock, oldest first, as of dtp_InvenDate. Mode '3' gives the
        /// base lots, rows from mode '1' are appended as later lots, and mode '2' gives the outputs
        /// consumed against them. The three calls differ only in that first argument.
        /// </summary>
        private System.Data.DataTable SelectMonthInformation_FIFO(string store_CD, string product_CD, string department_CD)
        {
            // INVENTORY_TYPE 0 clears the store filter, so lots of all warehouses are counted
            // together.
            if (Common.INVENTORY_TYPE == 0)
            {
                store_CD = "";
            }
            System.DateTime now = this.dtp_InvenDate.Value;
            string tyear = now.ToString("yyyy-MM-dd HH:mm:ss");
            string ymd = string.Format("{0}{1:D2}01", now.Year, now.Month);
            string ymd2 = Common.DateTimeToString(now);
            string range = string.Empty;
            string sql = string.Concat(new string[]
            {
                "CALL getInventory_Ledger_Test_FIFO('3', '", EscapeSqlValue(BaseSingleton<Config>.Instance.configData.languages),
                    "', '", range,
                    "', '", tyear, 
                    "', '", ymd2, 
                    "', '", EscapeSqlValue(department_CD),
                    "','", EscapeSqlValue(product_CD), 
                    "', '", EscapeSqlValue(store_CD), "');" 
            });
            string sql2 = string.Concat(new string[]
            {
                "CALL getInventory_Ledger_Test_FIFO('1', '", EscapeSqlValue(BaseSingleton<Config>.Instance.configData.languages),
                    "', '", range, 
                    "', '", tyear,
                    "', '", ymd2,
                    "', '", EscapeSqlValue(department_CD),
                    "','", EscapeSqlValue(product_CD), 
                    "', '", EscapeSqlValue(store_CD), "');" 
            });
            string sql3 = string.Concat(new string[]
            {
                "CALL getInventory_Ledger_Test_FIFO('2', '", EscapeSqlValue(BaseSingleton<Config>.Instance.configData.languages),
                    "', '", range, 
                    "', '", tyear,
                    "', '", ymd2,
                    "', '", EscapeSqlValue(department_CD),
                    "','", EscapeSqlValue(product_CD), 
                    "', '", EscapeSqlValue(store_CD), "');"
            });
            DataTable dataTable_InventoryInfo_Base_InFIFO = BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
            DataTable dataTable_InventoryInfo_Base_Out = BaseSingleton<Net_Procedur>.Instance.executeTable(sql2, Net_DB.Net_DB_Company);
            DataTable dataTable = BaseSingleton<Net_Procedur>.Instance.executeTable(sql3, Net_DB.Net_DB_Company);
            // Appended rows come after the base rows, and since consumption follows row order they
            // are used up later. Their quantity and amount are rounded to whole numbers.
            foreach (System.Data.DataRow dataRow in dataTable_InventoryInfo_Base_Out.Rows)
            {
                System.Data.DataRow newRow = dataTable_InventoryInfo_Base_InFIFO.NewRow();
                newRow.BeginEdit();
                newRow["PRODUCT_CD"] = dataRow["PRODUCT_CD"].ToString();
                newRow["INPUT_QUANTITY"] = Math.Round(dataRow["INPUT_QUANTITY"].ToString().ToDouble(), 0);
                newRow["INPUT_AMOUNT"] = Math.Round(dataRow["INPUT_AMOUNT"].ToString().ToDouble(), 0);
                newRow["UNIT_PRICE_CC"] = dataRow["UNIT_PRICE_CC"].ToString().ToDouble();
                newRow["STORE_CD"] = dataRow["STORE_CD"].ToString();
                newRow["PRODUCT_NM"] = dataRow["PRODUCT_NM"].ToString();
                newRow.EndEdit();
                dataTable_InventoryInfo_Base_InFIFO.Rows.Add(newRow);
            }
            // Each output takes lots from the top. A lot smaller than what is left is zeroed and
            // the rest carried on; otherwise the lot is reduced and the output is done. Lots 10
            // and 5 with output 12 leave 0 and 3. An output larger than all lots zeroes them all.
            foreach (System.Data.DataRow outputRow in dataTable.Rows)
            {
                double outputQuantity = (!string.IsNullOrEmpty(outputRow["OUTPUT_QUANTITY"].ToString())) ? System.Convert.ToDouble(outputRow["OUTPUT_QUANTITY"].ToString()) : 0.0;
                foreach (System.Data.DataRowView dataRowView in new System.Data.DataView(dataTable_InventoryInfo_Base_InFIFO)) // AsDataView is not supported under Mono
                {
                    dataRowView.BeginEdit();
                    double inputQuantity = (!string.IsNullOrEmpty(dataRowView["INPUT_QUANTITY"].ToString())) ? System.Convert.ToDouble(dataRowView["INPUT_QUANTITY"].ToString()) : 0.0;
                    if (outputQuantity - inputQuantity > 0.0)
                    {
                        dataRowView["INPUT_QUANTITY"] = 0;
                        outputQuantity -= inputQuantity;
                    }
                    else
                    {
                        dataRowView["INPUT_QUANTITY"] = inputQuantity - outputQuantity;
                        break;
                    }
                    dataRowView.EndEdit();
                }
            }
            List<System.Data.DataRow> list = new List<System.Data.DataRow>();
            for (int i = 0; i < dataTable_InventoryInfo_Base_InFIFO.Rows.Count; i++)
            {
                System.Data.DataRow fifoRow = dataTable_InventoryInfo_Base_InFIFO.Rows[i];
                // Only lots at exactly 0 are dropped; lots with an empty quantity stay.
                if (!string.IsNullOrEmpty(fifoRow["INPUT_QUANTITY"].ToString()) && System.Convert.ToDouble(fifoRow["INPUT_QUANTITY"].ToString()) == 0.0)
                {
                    list.Add(fifoRow);
                }
            }
            // Rows are gathered first and removed afterwards, since removing while indexing
            // forward would skip rows.
            list.ForEach(new System.Action<System.Data.DataRow>(dataTable_InventoryInfo_Base_InFIFO.Rows.Remove));
            dataTable_InventoryInfo_Base_InFIFO.AcceptChanges();
            return dataTable_InventoryInfo_Base_InFIFO;
        }

        /// <summary>
        /// Reads the product, warehouse and department from sProductCD_Info, sStoreCd and
        /// sDepartment, and returns 0 without a product. isGetQuantity selects the quantity or the
        /// amount. VarSTOCKCALCNO 1 uses calculateBQTT_Info with the full timestamp; any other
        /// value uses SelectMonthInformationVND from the month's first day to the chosen date.
        /// </summary>
        private double SelectMonthInformationByStore(bool isGetQuantity, string sFC_Type)
        {
            DateTime now = dtp_InvenDate.Value;
            // The first day of the chosen month, e.g. March gives a string ending in "0301".
            string sYmd1 = string.Format("{0}{1:D2}01", now.Year, now.Month);
            string sYmd2 = Common.DateTimeToString(now);
            int inputDay = now.Day;
            int days = DateTime.DaysInMonth(now.Year, now.Month); // 월 일수
            string productCD = sProductCD_Info;
            string sStoreCD = sStoreCd;
            string department = sDepartment;
            if ((productCD ?? "") == "")
                return 0;
            double dRETURN = 0;
            frmCalculatingPriceOutward frm = new frmCalculatingPriceOutward();
            // BALANCE_QUANTITY_TT 테이블 조회
            if (Common.VarSTOCKCALCNO == 1)
                dRETURN = frm.calculateBQTT_Info(now.ToString("yyyy-MM-dd HH:mm:ss"), productCD, sStoreCD, department, isGetQuantity);
            // INVENTORY_MONTH_TT 테이블 조회
            else
                dRETURN = frm.SelectMonthInformationVND(sYmd1, sYmd2, productCD, sStoreCD, isGetQuantity);
            return dRETURN;
        }
        #endregion
        #region ===========================================Designer Method
        /// <summary>
        /// Checked: the address box is cleared and disabled and AutomaticAddress takes sAddress.
        /// Unchecked: the box is cleared, enabled and focused, and AutomaticAddress is emptied.
        /// </summary>
        private void ckAdress_CheckedChanged(object sender, EventArgs e)
        {
            if (ckAdress.Checked)
            {
                txtAddress.Clear();
                txtAddress.Enabled = false;
                AutomaticAddress = sAddress;
            }
            else
            {
                txtAddress.Focus();
                txtAddress.Text = string.Empty;
                txtAddress.Enabled = true;
                AutomaticAddress = "";
            }
        }

        /// <summary>
        /// Passes the width to the navigation bar and repaints the form.
        /// </summary>
        public void SetWidthOfGrid(int width)
        {
            ucGridNavBar1.SetWidth(width);
            this.Invalidate();
        }

        /// <summary>
        /// Shows or hides the four foreign-currency columns together. Nothing happens before the
        /// grid has columns.
        /// </summary>
        private void chkFC_CheckedChanged(object sender, EventArgs e)
        {
            if (grdViewProduct.Columns.Count > 0)
            {
                if (chkFC.Checked)
                {
                    GridColumn iColUPFC = grdViewProduct.Columns["AMOUNT_FC"];
                    GridColumn iColAMTFC = grdViewProduct.Columns["UNIT_PRICE_FC"];
                    GridColumn iColExRATES = grdViewProduct.Columns["EXCHANGE_RATES"];
                    GridColumn iColFC_Type = grdViewProduct.Columns["FC_TYPE"];
                    iColFC_Type.Visible = iColExRATES.Visible = iColAMTFC.Visible = iColUPFC.Visible = true;
                }
                else
                {
                    grdViewProduct.Columns["AMOUNT_FC"].Visible = false;
                    grdViewProduct.Columns["UNIT_PRICE_FC"].Visible = false;
                    grdViewProduct.Columns["EXCHANGE_RATES"].Visible = false;
                    grdViewProduct.Columns["FC_TYPE"].Visible = false;
                }
            }
        }

        private void frmProdutInput_Load(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
