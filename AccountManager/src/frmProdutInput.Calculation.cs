/*
 * Event handlers and calculations for the product grid (grdViewProduct) of frmProdutInput:
 * product, exchange-rate and store dialogs are opened modally, and the selection each one raises
 * is written into the focused data row together with recomputed price and amount columns.
 * calculationProduct recalculates the focused row after an edit. The focused column decides which
 * values are taken as given and which are derived. The mode comes from the adjust type,
 * isChangeUnitPrice and the company code, and the method ends with the share split and
 * sumProductAmount. The methods share form state: inputState, m_AdjustType, isChangeUnitPrice,
 * ShareType, the rounding-digit fields, sProductCD_Info and sStoreCd.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Utils;
using HideableGroupRowFooters;

namespace AccountManager
{
    /// <summary>
    /// Trinh nhap san pham
    /// </summary>
    /// <remarks></remarks>
    public partial class frmProdutInput : DevExpress.XtraEditors.XtraForm
    {
        #region 1.Mot so ham
       private void getData_ChitETC()
       {
           // getData_ChitETC only delegates to refreshETCChitGrid and has no logic of its own.
           refreshETCChitGrid();
       }
        /// <summary>
        /// Hiển thị thông tin sản phẩm
        /// </summary>
        /// <remarks></remarks>
        #endregion
        #region 2. Hien dialog tim kiem
        private void Show_Product()
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();

            // The product search dialog opens with empty arguments, so it starts with no preset
            // search.
            frmProductInfo productInfo = new frmProductInfo(string.Empty, "");
            productInfo.WindowState = FormWindowState.Normal;
            productInfo.ShowInTaskbar = true;

            // The chosen product comes back through the SelectProduct event into
            // productInfo_SelectProduct, and ShowDialog blocks this form until the dialog closes.
            productInfo.SelectProduct += new frmProductInfo.ProductInfoEventHandler(productInfo_SelectProduct);

            productInfo.ShowDialog();
        }
        /// <summary>
        /// Cap nhat thong tin san pham da chon
        /// </summary>
        /// <param name="info"></param>
        /// <remarks></remarks>
        public void productInfo_SelectProduct(Product_Info info)
        {
            // The product lookup editor is refilled before the focused row is written. Without a
            // focused data row nothing is written, but UpdateCurrentRow still runs.
            fillProductLookUpEdit();

            DataRow currentProductRow = this.grdViewProduct.GetFocusedDataRow();

            if (null != currentProductRow)
            {
                currentProductRow["DIVISION"] = info.DivisionCD;
                // The display name joins code and name, so code "01" with name "Box" gives "[01]
                // Box".
                currentProductRow["DIVISION_NM"] = "[" + info.DivisionCD + "] " + info.DivisionNM;
                currentProductRow["PRODUCTKIND_CD"] = info.ProductKindCD;
                currentProductRow["PRODUCTKIND_NM"] = info.ProductKindNM;
                currentProductRow["PRODUCT_CD"] = info.ProductCD;
                currentProductRow["PRODUCT_NM"] = info.ProductNM;
                currentProductRow["STANDARD_CD"] = info.StandardCD;
                currentProductRow["STANDARD_NM"] = info.StandardNM;
                // UNIT_CD and STOCK_UNIT both get the stock unit. The conversion rate is reset to
                // 1.0, so the row starts out in the product's stock unit.
                currentProductRow["UNIT_CD"] = currentProductRow["STOCK_UNIT"] = info.StockUnitCD;
                currentProductRow["UNIT_NM"] = info.StockUnitNM;
                currentProductRow["UNIT_CONVERT_RATE"] = 1.0;
                // sProductCD_Info keeps the last selected product code for other code on the form.
                sProductCD_Info = info.ProductCD;
                // Prices are only refilled when inputState is 입력 or 수정, and other states keep the
                // row's existing prices.
                if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정)
                {
					// The monthly average is filled only when Common.VarSTOCKCALCNO is not 2. It
					// is looked up with the row's FC_TYPE.
					if (Common.VarSTOCKCALCNO!=2)currentProductRow["AVE_UNIT_PRICE_MONTH"] = getMonthAmount(currentProductRow["FC_TYPE"] + "");
                    // For the Event_료역 adjust type, both unit price and amount in CC are zeroed.
                    // Otherwise only UNIT_PRICE_CC is refilled from getMonthAmount, and AMOUNT_CC
                    // keeps its old value.
                    if (m_AdjustType == AM_Enums.AdjustType.Event_료역)
                    {
                        currentProductRow["UNIT_PRICE_CC"] = 0;
                        currentProductRow["AMOUNT_CC"] = 0;
                    }
                    else
                    {
                        currentProductRow["UNIT_PRICE_CC"] = getMonthAmount(currentProductRow["FC_TYPE"] + "");
                    }
                }
                // An empty cell counts as 0, and AMOUNT_SHARE is written back so an empty share
                // becomes 0.
                double dAMOUNT_SHARE = (currentProductRow["AMOUNT_SHARE"].ToString() == string.Empty ? 0.0 : StringEx.ToDouble(currentProductRow["AMOUNT_SHARE"].ToString()));
                double dQUANTITY = (currentProductRow["QUANTITY"].ToString() == string.Empty ? 0.0 : StringEx.ToDouble(currentProductRow["QUANTITY"].ToString()));
                double dUNIT_PRICE_CC = (currentProductRow["UNIT_PRICE_CC"].ToString() == string.Empty ? 0.0 : StringEx.ToDouble(currentProductRow["UNIT_PRICE_CC"].ToString()));
                currentProductRow["AMOUNT_SHARE"] = dAMOUNT_SHARE;
                // The share is added per unit before multiplying by quantity. For example, share
                // 2, unit price 10 and quantity 3 give (2 + 10) × 3 = 36.
                currentProductRow["AMOUNT_TOTAL"] = (dAMOUNT_SHARE + dUNIT_PRICE_CC) * dQUANTITY;
            }
            // UpdateCurrentRow commits the edited values of the focused row to the grid's data
            // source.
            this.grdViewProduct.UpdateCurrentRow();
        }

        /// <summary>
        /// Cap nhat ty gia
        /// </summary>
        /// <param name="data"></param>
        /// <remarks></remarks>
        private void frm_Exrate_GetData(Exrate_Info data)
        {
            // A negative handle means no data row is focused, for example when none is focused or
            // a group row is focused, so nothing is written.
            if (this.grdViewProduct.FocusedRowHandle < 0)
                return;

            DataRowView currentRow = (DataRowView)this.grdViewProduct.GetRow(this.grdViewProduct.FocusedRowHandle);

            if (null != currentRow)
            {
                // BeginEdit and EndEdit wrap the writes so the row view gets them as one edit.
                currentRow.BeginEdit();
                // isChangeUnitPrice chooses what the rate dialog fills: unit prices in CC and FC
                // plus the rate, or only AMOUNT_CC. No other column is recalculated here.
                if (isChangeUnitPrice)
                {
                    currentRow.Row["UNIT_PRICE_CC"] = data.Amount;
                    currentRow.Row["UNIT_PRICE_FC"] = data.FCAmount;
                    currentRow.Row["EXCHANGE_RATES"] = data.Exrate;
                  }
                else currentRow.Row["AMOUNT_CC"] = data.Amount;

                currentRow.EndEdit();
            }
            this.grdViewProduct.UpdateCurrentRow();
        }
        #endregion
        #region 3. Hien tim kiem ty gia
        private void Show_FC()
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();

            // An empty Exrate_Info is handed to the dialog, and the result returns through the
            // Exrate_GetData event into frm_Exrate_GetData.
            Exrate_Info data = new Exrate_Info();
            frmExrate frm = new frmExrate(data);
            frm.Exrate_GetData += new DeleExrate(frm_Exrate_GetData);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }
        #endregion
        #region 4. Hien khu vuc
        private void Show_Store()
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();

            // Same pattern as Show_Product: an empty filter, then the selection arrives through
            // SelectStore into storeInfo_SelectStore.
            frmStoreInfo storeInfo = new frmStoreInfo(string.Empty);
            storeInfo.WindowState = FormWindowState.Normal;
            storeInfo.ShowInTaskbar = true;

            storeInfo.SelectStore += new frmStoreInfo.StoreInfoEventHandler(storeInfo_SelectStore);

            storeInfo.ShowDialog();
        }
        #endregion
        #region 5. Cap nhat ban ghi
        public void storeInfo_SelectStore(Store_Info info)
        {
            // The store lookup editor is refilled before the focused row receives the chosen
            // store.
            fillStoreLookUpEdit();
            DataRow currentRow = this.grdViewProduct.GetFocusedDataRow();
            if (null != currentRow)
            {
                currentRow["STORE_CD"] = info.StoreCD;
                currentRow["STORE_NM"] = info.StoreNM;
                // sStoreCd keeps the last selected store code for other code on the form.
                sStoreCd = info.StoreCD;
                string sUNIT_CONVERT_TYPE = currentRow["UNIT_CONVERT_TYPE"] + "";

                // A rate that is empty or not numeric counts as 1.
                double dUNIT_CONVERT_RATE = 1;
                if (!double.TryParse(currentRow["UNIT_CONVERT_RATE"] + "", out dUNIT_CONVERT_RATE))
                    dUNIT_CONVERT_RATE = 1;
                if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정)
                {
					// For example, a monthly average of 100 with rate 12 becomes 1200 when the
					// convert type is "*", and about 8.33 otherwise.
					if (Common.VarSTOCKCALCNO!=2){
						 // The monthly average is converted to the entry unit: multiplied by the
						 // rate when the convert type is "*", otherwise divided. A rate that fails
						 // to parse counts as 1.
						 currentRow["AVE_UNIT_PRICE_MONTH"] = (sUNIT_CONVERT_TYPE == "*" ? getMonthAmount(currentRow["FC_TYPE"] + "") * dUNIT_CONVERT_RATE : getMonthAmount(currentRow["FC_TYPE"] + "") / dUNIT_CONVERT_RATE);
					}
                        // UNIT_PRICE_CC ends up equal to AVE_UNIT_PRICE_MONTH. When
                        // Common.VarSTOCKCALCNO is 2, that is the value the row already held.
                        // AMOUNT_CC is recomputed below.
                        currentRow["UNIT_PRICE_CC"] = 0;
                        currentRow["AMOUNT_CC"] = 0;
                    currentRow["UNIT_PRICE_CC"] = currentRow["AVE_UNIT_PRICE_MONTH"];
                }
                double dAMOUNT_SHARE = (currentRow["AMOUNT_SHARE"].ToString() == string.Empty ? 0.0 : StringEx.ToDouble(currentRow["AMOUNT_SHARE"].ToString()));
                double dQUANTITY = (currentRow["QUANTITY"].ToString() == string.Empty ? 0.0 : StringEx.ToDouble(currentRow["QUANTITY"].ToString()));
                double dUNIT_PRICE_CC = (currentRow["UNIT_PRICE_CC"].ToString() == string.Empty ? 0.0 : StringEx.ToDouble(currentRow["UNIT_PRICE_CC"].ToString()));
                currentRow["AMOUNT_SHARE"] = dAMOUNT_SHARE;
              
                // Unlike productInfo_SelectProduct, this handler also rewrites AMOUNT_CC. For
                // example, unit price 10, share 2 and quantity 3 give AMOUNT_CC 30 and
                // AMOUNT_TOTAL 36.
                currentRow["AMOUNT_CC"] = dUNIT_PRICE_CC * dQUANTITY;
                currentRow["AMOUNT_TOTAL"] = (dAMOUNT_SHARE + dUNIT_PRICE_CC) * dQUANTITY;
                
                // UNIT_PRICE_MAIN is the total per unit, rounded to i2NumberDegit, so 36 / 3 gives
                // 12. A zero quantity skips it and avoids the division.
                if(dQUANTITY!=0)currentRow["UNIT_PRICE_MAIN"]=System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_TOTAL"].ToString())/dQUANTITY,i2NumberDegit);
            }
            this.grdViewProduct.UpdateCurrentRow();
        }
        #endregion
        #region 6. Tinh toan doi voi chi tiet san pham

        /// <summary>
        /// Tinh toan doi voi chi tiet san pham
        /// </summary>
        /// <remarks></remarks>
        private void calculationProduct()
        {
            // With no focused data row the method returns before anything is recalculated or
            // summed.
            DataRow currentRow = this.grdViewProduct.GetFocusedDataRow();
            if (null == currentRow)
                return;
            // The field name of the focused column is the edited value. The branches below keep
            // that value as entered and derive the others from it.
            string columnName = this.grdViewProduct.FocusedColumn.FieldName;
            string sFC_TYPE = currentRow["FC_TYPE"].ToString();
            // Every numeric cell is read with empty counted as 0. Later branches update these
            // locals when they write the row, but not in every case.
            double dQuantity = (currentRow["QUANTITY"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["QUANTITY"].ToString()) : 0.0);
            double dAmountCC = (currentRow["AMOUNT_CC"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) : 0.0);
            double dAmountFC = (currentRow["AMOUNT_FC"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["AMOUNT_FC"].ToString()) : 0.0);
            double dAmountShare = (currentRow["AMOUNT_SHARE"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["AMOUNT_SHARE"].ToString()) : 0.0);
            double dUnitpriceCC = (currentRow["UNIT_PRICE_CC"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["UNIT_PRICE_CC"].ToString()) : 0.0);
            double dAveunitpriceMonth = (currentRow["AVE_UNIT_PRICE_MONTH"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["AVE_UNIT_PRICE_MONTH"].ToString()) : 0.0);
			// Only for company code "2100" is the monthly average rounded to a whole number before
			// use.
			if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100") dAveunitpriceMonth= System.Math.Round(dAveunitpriceMonth,0);
            double dUnitpriceFC = (currentRow["UNIT_PRICE_FC"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["UNIT_PRICE_FC"].ToString()) : 0.0);
            double dExchangerates = (currentRow["EXCHANGE_RATES"].ToString() != string.Empty ? StringEx.ToDouble(currentRow["EXCHANGE_RATES"].ToString()) : 0.0);
            
            // An empty VAT_ETC is written back as 0, so the VAT added to the totals below is never
            // read from an empty cell.
            if (currentRow["VAT_ETC"] + "" == "") currentRow["VAT_ETC"] = 0;
            double dAmountVAT = StringEx.ToDouble(currentRow["VAT_ETC"].ToString());
            // dAmountTE stays 0 unless the adjust type is 입고, where it takes IMPORT_AMOUNT.
            double dAmountTE = 0.0;
            double dAmountAll = getTotalQuantity();
            // Quantity is rounded to two decimals before any division. For company code "2059", a
            // zero quantity returns at once, which skips the share split and sumProductAmount.
            dQuantity = System.Math.Round(dQuantity, 2);
            if(Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2059") {
                if (dQuantity == 0) return;
            }
            if (m_AdjustType == AM_Enums.AdjustType.입고)
            {
                // An empty IMPORT_AMOUNT is written back as 0. Its value is added into
                // AMOUNT_TOTAL at the end.
                if (currentRow["IMPORT_AMOUNT"] + "" == "") currentRow["IMPORT_AMOUNT"] = 0;
                dAmountTE = StringEx.ToDouble(currentRow["IMPORT_AMOUNT"].ToString());
                // Every division by dQuantity in this branch sits under this check. A zero
                // quantity only zeroes UNIT_PRICE_CC and leaves the amounts as they were.
                if (dQuantity != 0)
                {
                    if (columnName == "QUANTITY")
                    {
						// For company code "2075" with a currency type set, the FC amount drives
						// the CC side. For example, unit FC 2.5, quantity 4 and rate 1000 give
						// AMOUNT_FC 10, AMOUNT_CC 10000 and UNIT_PRICE_CC 2500.
						if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2075" && sFC_TYPE != "")
                        {
                            if(dUnitpriceFC!=0)
                            {
                               dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                               currentRow["AMOUNT_FC"] = dAmountFC;
                            }
                            // Math.Round with 0 digits rounds halves to even, so 2.5 becomes 2.
                            dAmountCC = System.Math.Round(dAmountFC * dExchangerates, 0);
                            currentRow["AMOUNT_CC"] = dAmountCC;
                            currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                            dUnitpriceCC = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                        }
                        else
                        {
                            // Otherwise a nonzero CC unit price wins and gives the FC unit price
                            // when the rate is nonzero. Only when it is zero is it filled from the
                            // FC unit price. For example, unit CC 3000, rate 1000 and quantity 2
                            // give unit FC 3, AMOUNT_CC 6000 and AMOUNT_FC 6.
                            if(dUnitpriceCC !=0)
                            {
                                if (dExchangerates != 0)
                                {
                                    dUnitpriceFC = System.Math.Round(dUnitpriceCC / dExchangerates, Common.NUMBER_DIGIT);
                                    currentRow["UNIT_PRICE_FC"] = dUnitpriceFC;
                                }
                            }
                            else if(dUnitpriceFC !=0)
                            {
                                dUnitpriceCC = System.Math.Round(dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                currentRow["UNIT_PRICE_CC"] = dUnitpriceCC;
                            }
                            dAmountCC = System.Math.Round(dUnitpriceCC * dQuantity, i2NumberDegit);
                            currentRow["AMOUNT_CC"] = dAmountCC;
                            dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                            currentRow["AMOUNT_FC"] = dAmountFC;
                        }
                        
                    }
                    else if (columnName == "UNIT_PRICE_FC" || columnName == "AMOUNT_FC" || columnName == "EXCHANGE_RATES")
                    {
                        // An edit of the FC unit price recomputes AMOUNT_FC from it and the
                        // quantity.
                        if (columnName == "UNIT_PRICE_FC")
                        {
                            dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                            currentRow["AMOUNT_FC"] = dAmountFC;
                        }
                        
                        // An edit of AMOUNT_FC gives a new FC unit price, except for company
                        // "2075" with a currency type, where the FC unit price is left as it was.
                        if (columnName == "AMOUNT_FC" && (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2075" || sFC_TYPE == ""))
                        {
                            currentRow["UNIT_PRICE_FC"] = System.Math.Round(dAmountFC / dQuantity, Common.NUMBER_DIGIT);
                            dUnitpriceFC = System.Math.Round(dAmountFC / dQuantity, Common.NUMBER_DIGIT);
                        }
                        else if (columnName == "EXCHANGE_RATES")
                        {
                            dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                            currentRow["AMOUNT_FC"] = dAmountFC;
                        }
                        // With a zero rate, the CC columns are left unchanged. Otherwise they
                        // follow one source in order: for company "2075" with a currency type,
                        // AMOUNT_FC; else a nonzero FC unit price; else a nonzero CC unit price,
                        // converted back to FC.
                        if (dExchangerates != 0)
                        {
							 if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2075" && sFC_TYPE != "")
                            {
                                dAmountCC = System.Math.Round(dAmountFC * dExchangerates, 0);
                                currentRow["AMOUNT_CC"] = dAmountCC;
                                currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                                dUnitpriceCC = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
							    
                            }
                            else if (dUnitpriceFC != 0)
                            {
                                currentRow["UNIT_PRICE_CC"] = System.Math.Round(dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                dUnitpriceCC = System.Math.Round(dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                currentRow["AMOUNT_CC"] = System.Math.Round(dUnitpriceCC * dQuantity, i2NumberDegit);
                                dAmountCC = System.Math.Round(dUnitpriceCC * dQuantity, i2NumberDegit);
                            }
                            else if (dUnitpriceCC != 0)
                            {
                                dUnitpriceFC = System.Math.Round(dUnitpriceCC / dExchangerates, Common.NUMBER_DIGIT);
                                currentRow["UNIT_PRICE_FC"] = dUnitpriceFC;
                                dAmountCC = System.Math.Round(dUnitpriceCC * dQuantity, i2NumberDegit);
                                currentRow["AMOUNT_CC"] = dAmountCC;
                                dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                                currentRow["AMOUNT_FC"] = dAmountFC;
                            }
                        }
                    }
                    else if (columnName == "AMOUNT_CC" || columnName == "UNIT_PRICE_CC")
                    {
                        // Editing AMOUNT_CC gives the unit price as amount divided by quantity.
                        // For example, 1000 / 3 is rounded to iNumberDegit2100 digits.
                        if (columnName == "AMOUNT_CC")
                        {
                            currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                            dUnitpriceCC = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                        }
                        else if (columnName == "UNIT_PRICE_CC")
                        {
                            // Editing UNIT_PRICE_CC gives AMOUNT_CC = unit × quantity without
                            // rounding. For company "2075" with a currency type, AMOUNT_CC is left
                            // unchanged.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2075" || sFC_TYPE == "")
                            {
                                currentRow["AMOUNT_CC"] = dUnitpriceCC * dQuantity;
                                dAmountCC = dUnitpriceCC * dQuantity;
                            }
                        }
                    }
                    else
                    {
                        // Any other column falls through here. If a monthly average exists and
                        // AMOUNT_CC is still 0, AMOUNT_CC becomes average × quantity rounded half
                        // to even, so 1250.4 × 3 = 3751.2 gives 3751.
                        if (dAveunitpriceMonth != 0 && dAmountCC == 0)
                        {
                            currentRow["AMOUNT_CC"] = System.Math.Round(dAveunitpriceMonth * dQuantity, 0);
                        }
                        else
                        {
                            if (dUnitpriceFC != 0 && dExchangerates != 0)
                            {
                                if (columnName == "UNIT_PRICE_FC" || columnName == "EXCHANGE_RATES")
                                {
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                    currentRow["AMOUNT_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["UNIT_PRICE_CC"].ToString()) * dQuantity, i2NumberDegit);
                                    currentRow["AMOUNT_FC"] = System.Math.Round(StringEx.ToDouble(currentRow["UNIT_PRICE_FC"].ToString()) * dQuantity, iNumberDegit2075);
                                }
                                else if (columnName == "AMOUNT_CC")
                                {
                                    currentRow["UNIT_PRICE_FC"] = 0;
                                    currentRow["EXCHANGE_RATES"] = 0;
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) / dQuantity, iNumberDegit2100);
                                }
                            }
                            else if (dUnitpriceCC != 0)
                            {
                                if (columnName == "QUANTITY")
                                    currentRow["AMOUNT_CC"] = System.Math.Round(dUnitpriceCC * dQuantity, MidpointRounding.AwayFromZero);
                                else if (columnName == "AMOUNT_CC")
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) / dQuantity, iNumberDegit2100);
                                else if (columnName == "UNIT_PRICE_CC")
                                    currentRow["AMOUNT_CC"] = System.Math.Round(dUnitpriceCC * dQuantity, MidpointRounding.AwayFromZero);
                                else { }
                            }
                            else
                            {
                                // Here no FC or CC unit price is set. A monthly average replaces
                                // AMOUNT_CC and gives a matching unit price. Without one, the unit
                                // price is taken from the existing AMOUNT_CC.
                                if (dAveunitpriceMonth != 0)
                                {
                                    currentRow["AMOUNT_CC"] = System.Math.Round(dAveunitpriceMonth * dQuantity, MidpointRounding.AwayFromZero);
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) / dQuantity, iNumberDegit2100);
                                }
                                else
                                {
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With zero quantity no division is possible, so only the CC unit price is
                    // cleared.
                    currentRow["UNIT_PRICE_CC"] = 0;
                }
            }
            else
            {
				// QUA TANG
                if (isChangeUnitPrice)
                {
                    if (columnName == "QUANTITY")
                    {
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2075" &&  sFC_TYPE != "")
                        {
							if (dUnitpriceFC!=0)
							{
							   dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                               currentRow["AMOUNT_FC"] = dAmountFC;
							}
							
                            // The same rounding as the 입고 branch applies: the FC amount times the
                            // rate, rounded to a whole number with halves to even.
                            dAmountCC = System.Math.Round(dAmountFC * dExchangerates, 0);
                            currentRow["AMOUNT_CC"] = dAmountCC;
                            currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                            dUnitpriceCC = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                        }
                        else
                        {
                            if(dUnitpriceCC !=0)
                            {
                                if (dExchangerates != 0)
                                {
                                    // A nonzero CC unit price is converted to FC with the rate.
                                    // When only an FC unit price exists, it gives the CC unit
                                    // price instead.
                                    dUnitpriceFC = System.Math.Round(dUnitpriceCC / dExchangerates, Common.NUMBER_DIGIT);
                                    currentRow["UNIT_PRICE_FC"] = dUnitpriceFC;
                                }
                            }
                            else if(dUnitpriceFC !=0)
                            {
                                dUnitpriceCC = System.Math.Round(dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                currentRow["UNIT_PRICE_CC"] = dUnitpriceCC;
                            }

                            dAmountCC = System.Math.Round(dUnitpriceCC * dQuantity, i2NumberDegit);
                            currentRow["AMOUNT_CC"] = dAmountCC;
                            dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                            currentRow["AMOUNT_FC"] = dAmountFC;
                        }
                    }
                    else if (columnName == "UNIT_PRICE_FC" || columnName == "AMOUNT_FC" || columnName == "EXCHANGE_RATES")
                    {
                        // FC edits follow the 입고 rules: a unit FC edit rebuilds AMOUNT_FC, and an
                        // amount edit rebuilds the unit FC, except for company "2075" with a
                        // currency type.
                        if (columnName == "UNIT_PRICE_FC")
                        {
                            dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                            currentRow["AMOUNT_FC"] = dAmountFC;
                        }

                        if (columnName == "AMOUNT_FC" && (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2075" || sFC_TYPE == ""))
                        {
                            currentRow["UNIT_PRICE_FC"] = System.Math.Round(dAmountFC / dQuantity, Common.NUMBER_DIGIT);
                            dUnitpriceFC = System.Math.Round(dAmountFC / dQuantity, Common.NUMBER_DIGIT);
                        }
                        else if (columnName == "EXCHANGE_RATES")
                        {
                            dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                            currentRow["AMOUNT_FC"] = dAmountFC;
                        }
                        // With a nonzero rate, the CC columns are rebuilt from AMOUNT_FC for
                        // company "2075" with a currency type, otherwise from the FC unit price,
                        // otherwise from the CC unit price.
                        if (dExchangerates != 0)
                        {
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2075" && sFC_TYPE != "")
                            {
                                dAmountCC = System.Math.Round(dAmountFC * dExchangerates, 0);
                                currentRow["AMOUNT_CC"] = dAmountCC;
                                currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                                dUnitpriceCC = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);

                            }
                            else if (dUnitpriceFC != 0)
                            {
                                currentRow["UNIT_PRICE_CC"] = System.Math.Round(dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                dUnitpriceCC = System.Math.Round(dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                currentRow["AMOUNT_CC"] = System.Math.Round( dUnitpriceCC * dQuantity, i2NumberDegit);
                                dAmountCC = System.Math.Round(dUnitpriceCC * dQuantity, i2NumberDegit);
                            }
                            else if (dUnitpriceCC != 0)
                            {
                                dUnitpriceFC = System.Math.Round(dUnitpriceCC / dExchangerates, Common.NUMBER_DIGIT);
                                currentRow["UNIT_PRICE_FC"] = dUnitpriceFC;
                                dAmountCC = System.Math.Round(dUnitpriceCC * dQuantity, i2NumberDegit);
                                currentRow["AMOUNT_CC"] = dAmountCC;
                                dAmountFC = System.Math.Round(dUnitpriceFC * dQuantity, iNumberDegit2075);
                                currentRow["AMOUNT_FC"] = dAmountFC;
                            }
                        }
                    }
                    else if (columnName == "AMOUNT_CC" || columnName == "UNIT_PRICE_CC")
                    {
                        // CC edits are the same as above: the amount gives the unit price, and the
                        // unit price gives an unrounded amount except for company "2075" with a
                        // currency type.
                        if (columnName == "AMOUNT_CC")
                        {
                            currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                            dUnitpriceCC = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                        }
                        else if (columnName == "UNIT_PRICE_CC")
                        {
							if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2075" || sFC_TYPE == "")
                            {
                                currentRow["AMOUNT_CC"] = dUnitpriceCC * dQuantity;
                                dAmountCC = dUnitpriceCC * dQuantity;
                            }
                        }
                    }
                    else
                    {
                        // The fallback for other columns matches the 입고 branch: monthly average ×
                        // quantity, rounded half to even, when AMOUNT_CC is still 0.
                        if (dAveunitpriceMonth != 0 && dAmountCC == 0)
                        {
                            currentRow["AMOUNT_CC"] = System.Math.Round(dAveunitpriceMonth * dQuantity, 0);
                        }
                        else
                        {
                            if (dUnitpriceFC != 0 && dExchangerates != 0)
                            {
                                if (columnName == "UNIT_PRICE_FC" || columnName == "EXCHANGE_RATES")
                                {
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round( dUnitpriceFC * dExchangerates, iNumberDegit2100);
                                    currentRow["AMOUNT_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["UNIT_PRICE_CC"].ToString()) * dQuantity, i2NumberDegit);
                                    currentRow["AMOUNT_FC"] = System.Math.Round(StringEx.ToDouble(currentRow["UNIT_PRICE_FC"].ToString()) * dQuantity, iNumberDegit2075);
                                }
                                else if (columnName == "AMOUNT_CC")
                                {
                                    currentRow["UNIT_PRICE_FC"] = 0;
                                    currentRow["EXCHANGE_RATES"] = 0;
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) / dQuantity, iNumberDegit2100);
                                }
                            }
                            else if (dUnitpriceCC != 0)
                            {
                                if (columnName == "QUANTITY")
                                    currentRow["AMOUNT_CC"] = System.Math.Round(dUnitpriceCC * dQuantity, MidpointRounding.AwayFromZero);
                                else if (columnName == "AMOUNT_CC")
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) / dQuantity, iNumberDegit2100);
                                else if (columnName == "UNIT_PRICE_CC")
                                    currentRow["AMOUNT_CC"] = System.Math.Round(dUnitpriceCC * dQuantity, MidpointRounding.AwayFromZero);
                                else { }
                            }
                            else
                            {
                                // Without any unit price, the monthly average replaces AMOUNT_CC.
                                // Otherwise the unit price comes from the existing AMOUNT_CC.
                                if (dAveunitpriceMonth != 0)
                                {
                                    currentRow["AMOUNT_CC"] = System.Math.Round(dAveunitpriceMonth * dQuantity, MidpointRounding.AwayFromZero);
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) / dQuantity, iNumberDegit2100);
                                }
                                else
                                {
                                    currentRow["UNIT_PRICE_CC"] = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                                }
                            }
                        }
                    }
                }
                else if (dQuantity != 0)
                {
                    // Without isChangeUnitPrice and with no CC unit price, one is derived. The
                    // monthly average gives AMOUNT_CC, and VAT is spread into the unit price. For
                    // example, average 100, quantity 4 and VAT 40 give AMOUNT_CC 400 and
                    // UNIT_PRICE_CC (400 + 0 + 40) / 4 = 110.
                    if (dUnitpriceCC == 0)
                    {
                        if (dAveunitpriceMonth != 0)
                        {
                            dAmountCC = System.Math.Round(dAveunitpriceMonth * dQuantity, MidpointRounding.AwayFromZero);
                            dUnitpriceCC = System.Math.Round((dAmountCC + dAmountTE + dAmountVAT) / dQuantity, iNumberDegit2100);
                            currentRow["AMOUNT_CC"] = dAmountCC;
                            currentRow["UNIT_PRICE_CC"] = dUnitpriceCC;
                        }
                        else
                        {
                            dUnitpriceCC = System.Math.Round(dAmountCC / dQuantity, iNumberDegit2100);
                            currentRow["UNIT_PRICE_CC"] = dUnitpriceCC;
                        }

                        // A nonzero rate also fills the FC side: unit FC = unit CC / rate, and
                        // AMOUNT_FC = unit FC × quantity without rounding.
                        if (dExchangerates != 0)
                        {
                            dUnitpriceFC = System.Math.Round(dUnitpriceCC / dExchangerates, Common.NUMBER_DIGIT);
                            currentRow["UNIT_PRICE_FC"] = dUnitpriceFC;
                            currentRow["AMOUNT_FC"] = dUnitpriceFC * dQuantity;
                        }
                    }
                    else
                    {
                        if (columnName == "QUANTITY")
                        {
                            // After a quantity edit, both amounts are rounded to whole numbers
                            // with halves away from zero, so AMOUNT_FC loses its decimals here as
                            // well.
                            currentRow["AMOUNT_CC"] = System.Math.Round(dUnitpriceCC * dQuantity, MidpointRounding.AwayFromZero);
                            currentRow["AMOUNT_FC"] = System.Math.Round(dUnitpriceFC * dQuantity, MidpointRounding.AwayFromZero);
                        }
                        else if (columnName == "AMOUNT_CC")
                            currentRow["UNIT_PRICE_CC"] = System.Math.Round((StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) + dAmountTE + dAmountVAT) / dQuantity, iNumberDegit2100);
                        else if(columnName == "AMOUNT_FC" && dExchangerates != 0)
                            currentRow["UNIT_PRICE_FC"] = dAmountFC / dQuantity;
                        else if (columnName == "EXCHANGE_RATES")
                        {
                          
                            // After a rate edit, the FC side is filled only when the FC unit price
                            // is still 0. A negative CC unit price leaves it at 0, so AMOUNT_FC
                            // becomes 0 too.
                            if (dExchangerates != 0)
                            {
                                if (dUnitpriceFC == 0)
                                {
                                    if(dUnitpriceCC > 0) dUnitpriceFC = System.Math.Round(dUnitpriceCC / dExchangerates, Common.NUMBER_DIGIT);
                                    dAmountFC = dUnitpriceFC * dQuantity;
                                    currentRow["UNIT_PRICE_FC"] = dUnitpriceFC;
                                    currentRow["AMOUNT_FC"] = dAmountFC;
                                }
                            }
                        }
                        else { }
                    }
                }
                else
                {
                    // With zero quantity and no price change, both amounts are cleared.
                    currentRow["AMOUNT_CC"] = 0;
                    currentRow["AMOUNT_FC"] = 0;
                }
            }
			
            // An empty share value is set to zero first.
            if (currentRow["AMOUNT_SHARE"].ToString() == string.Empty)
            {
                currentRow["AMOUNT_SHARE"] = dAmountShare;
            }
			// With no share type, UNIT_PRICE_MAIN first copies the CC unit price. It is then
			// replaced by the total per unit when quantity is nonzero. AMOUNT_CC is read back from
			// the row because several branches write the row without updating dAmountCC.
			if (string.IsNullOrEmpty(ShareType) ||  ShareType=="0")
			{
				currentRow["UNIT_PRICE_MAIN"]=currentRow["UNIT_PRICE_CC"] ;
				 // For example, AMOUNT_CC 400, import amount 0 and VAT 40 give AMOUNT_TOTAL 440,
				 // and with quantity 4 UNIT_PRICE_MAIN is 110.
				 currentRow["AMOUNT_TOTAL"] = (StringEx.ToDouble(currentRow["AMOUNT_CC"].ToString()) + dAmountTE + dAmountVAT);
				 if(dQuantity!=0)currentRow["UNIT_PRICE_MAIN"]=System.Math.Round(StringEx.ToDouble(currentRow["AMOUNT_TOTAL"].ToString())/dQuantity,iNumberDegit2100);
			}
			// A null or empty ShareType also passes this test, so for those values the share step
			// runs after the block above.
			if (ShareType != "0")
			{
				// Company code "2100" uses CalProductShare2100, and every other company uses
				// CalProductShare.
				if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100") CalProductShare2100();else 
			    CalProductShare();
			}
            // sumProductAmount runs on every path that reaches this point. Only the two early
            // returns skip it.
            sumProductAmount();	
		}
        #endregion
	}
}
