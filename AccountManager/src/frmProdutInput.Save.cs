/*
 * Recalculates prices and amounts on the focused row of the product grid, including a
 * first-in-first-out cost for stock going out, and turns the grid rows into the input or output
 * lists of inventoryData on save. calculationProduct_FIFO reads the focused row and the focused
 * column, writes AMOUNT_CC, UNIT_PRICE_CC and the total fields back into that row, then calls
 * sumProductAmount to refresh the two amount text boxes. SaveData first runs checkDataAll, then
 * calls SaveData_Input or SaveData_Output depending on m_AdjustType. Both rebuild their list from
 * the grid's DataTable, convert each row to base units through GetValues_Input or
 * GetValues_Output, and add the rows that deleteFocusData copied into tableDelete. IsNotInput
 * decides whether a row is complete and also sets bEmptyQty, which SaveData reads to ask about
 * zero quantities before calling OnWorkFinished and closing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Utils;

namespace AccountManager
{
    public partial class frmProdutInput : XtraForm
    {
        /// <summary>
        /// Which fields get recalculated depends on the focused column (sColumn), so the same row
        /// can give different results depending on which cell was edited. The 입고 adjust type uses
        /// the entered or average prices. Every other type costs the quantity through
        /// calculateFIFO_Price unless a nonzero UNIT_PRICE_CC is already there and
        /// isChangeUnitPrice allows it to be kept.
        /// </summary>
        private void calculationProduct_FIFO()
        {
            DataRow row = grdViewProduct.GetFocusedDataRow( );
            if ( null == row ) return;
            string sColumn = grdViewProduct.FocusedColumn.FieldName;
            string sProductCD = row["PRODUCT_CD"].ToString();
            string sStoreCD = row["STORE_CD"].ToString();
            // Each numeric cell is read as text, and an empty cell (null or DBNull) counts as 0,
            // so the zero checks below treat blank cells and real zeros alike.
            double dbQty = row["QUANTITY"].ToString( ) != string.Empty ? StringEx.ToDouble( row["QUANTITY"].ToString( ) ) : 0d;
            double dbExchangeTotal = row["AMOUNT_CC"].ToString( ) != string.Empty ? StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ) : 0d;
            double amountShare = row["AMOUNT_SHARE"].ToString( ) != string.Empty ? StringEx.ToDouble( row["AMOUNT_SHARE"].ToString( ) ) : 0d;
            double dbPrice = row["UNIT_PRICE_CC"].ToString( ) != string.Empty ? StringEx.ToDouble( row["UNIT_PRICE_CC"].ToString( ) ) : 0d;
            double dbAvgPrice = row["AVE_UNIT_PRICE_MONTH"].ToString( ) != string.Empty ? StringEx.ToDouble( row["AVE_UNIT_PRICE_MONTH"].ToString( ) ) : 0d;
            double unitPriceFC = row["UNIT_PRICE_FC"].ToString( ) != string.Empty ? StringEx.ToDouble( row["UNIT_PRICE_FC"].ToString( ) ) : 0d;
            double dbNewRates = row["EXCHANGE_RATES"].ToString( ) != string.Empty ? StringEx.ToDouble( row["EXCHANGE_RATES"].ToString( ) ) : 0d;
            double dbConvertRate = row["UNIT_CONVERT_RATE"].ToString( ) != string.Empty ? StringEx.ToDouble( row["UNIT_CONVERT_RATE"].ToString( ) ) : 0d;
            // An empty convert type falls back to "*". That means multiply by UNIT_CONVERT_RATE to
            // reach base units; any other value divides.
            string sConvertType = ( string.Concat( row["UNIT_CONVERT_TYPE"] ) != "" ? string.Concat( row["UNIT_CONVERT_TYPE"] ) : "*" );
            // Only the 입고 branch sets this from IMPORT_AMOUNT. In every other branch it stays 0,
            // so the UNIT_PRICE_CC and AMOUNT_TOTAL formulas below reduce to the CC amount alone.
            double dbImportTotal = 0d;



            //	입력, 출력수량의 소수점 2째 자리 이하인 부분을 버림.
            double dbTotalQty = getTotalQuantity( );

            dbQty = Math.Round( dbQty, 2 );

            // Incoming stock: the amount and unit price come from what was entered (average price,
            // foreign price times rate, or CC price) and never from FIFO.
            if ( m_AdjustType == AM_Enums.AdjustType.입고 )
            {
                dbImportTotal = row["IMPORT_AMOUNT"].ToString( ) != string.Empty ? StringEx.ToDouble( row["IMPORT_AMOUNT"].ToString( ) ) : 0d;

                // Every division by dbQty below sits inside this nonzero check. With a zero
                // quantity, only the unit price is cleared.
                if ( 0 != dbQty )
                {
                    // The monthly average fills in an amount only while AMOUNT_CC is still empty
                    // or zero, so an amount the user typed is never overwritten here. Example:
                    // average 1500 and quantity 3 give 4500.
                    if ( 0 != dbAvgPrice && 0 == dbExchangeTotal )
                    {
                        row["AMOUNT_CC"] = Math.Round( dbAvgPrice * dbQty, 0 );
                    }
                    else
                    {
                        // The foreign-currency path applies only when both the FC unit price and
                        // the rate are nonzero. Otherwise it falls through to the CC unit price.
                        if ( 0 != unitPriceFC && 0 != dbNewRates )
                        {
                            if ( sColumn == "UNIT_PRICE_FC" || sColumn == "EXCHANGE_RATES" )
                            {
                                // Example: FC price 12.5 at rate 1100 gives a CC unit price of
                                // 13750, and with quantity 4 the amount is 55000, both rounded to
                                // i2NumberDegit places.
                                row["UNIT_PRICE_CC"] = Math.Round( unitPriceFC * dbNewRates, i2NumberDegit );
                                row["AMOUNT_CC"] = Math.Round( StringEx.ToDouble( row["UNIT_PRICE_CC"].ToString( ) ) * dbQty, i2NumberDegit );
                            }
                            else if ( sColumn == "AMOUNT_CC" )
                            {
                                // An amount typed by hand wins. Zeroing the FC price and the rate
                                // makes later recalculations skip the FC branch and use the CC
                                // price derived on the next line.
                                row["UNIT_PRICE_FC"] = 0;
                                row["EXCHANGE_RATES"] = 0;
                                row["UNIT_PRICE_CC"] = StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ) / dbQty;
                            }
                        }
                        else if ( 0 != dbPrice )
                        {
                            // A quantity or unit price edit recomputes the amount, and an amount
                            // edit recomputes the unit price. Math.Round with only a
                            // MidpointRounding argument rounds to a whole number, so 2.5 becomes
                            // 3.
                            if ( sColumn == "QUANTITY" )
                                row["AMOUNT_CC"] = Math.Round( dbPrice * dbQty, MidpointRounding.AwayFromZero );
                            else if ( sColumn == "AMOUNT_CC" )
                                row["UNIT_PRICE_CC"] = StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ) / dbQty;
                            else if ( sColumn == "UNIT_PRICE_CC" )
                                row["AMOUNT_CC"] = Math.Round( dbPrice * dbQty, MidpointRounding.AwayFromZero );
                            else
                            { }
                        }
                        else
                        {
                            // Neither an FC nor a CC price is set, so the average price is used if
                            // there is one. If not, the unit price is taken from the existing
                            // amount.
                            if ( 0 != dbAvgPrice )
                            {
                                row["AMOUNT_CC"] = Math.Round( dbAvgPrice * dbQty, MidpointRounding.AwayFromZero );
                                row["UNIT_PRICE_CC"] = Math.Round( StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ) / dbQty, i2NumberDegit );
                            }
                            else
                            {
                                row["UNIT_PRICE_CC"] = Math.Round( dbExchangeTotal / dbQty, i2NumberDegit );
                            }
                        }
                    }
                }
                else
                {
                    // A zero quantity leaves AMOUNT_CC as it is and only clears the unit price.
                    row["UNIT_PRICE_CC"] = 0;
                }
            }
            else
            {
                // isChangeUnitPrice decides whether an existing CC unit price may stand or whether
                // FIFO always reprices the row.
                if ( isChangeUnitPrice )
                {
                    // Outside 입고 this only refreshes the CC unit price from FC price times rate.
                    // The amount is recomputed below from dbPrice, which still holds the value
                    // read before this update.
                    if ( 0 != unitPriceFC && 0 != dbNewRates )
                    {
                        if ( sColumn == "UNIT_PRICE_FC" || sColumn == "EXCHANGE_RATES" )
                            row["UNIT_PRICE_CC"] = Math.Round( unitPriceFC * dbNewRates, i2NumberDegit );
                    }

                    if ( 0 != dbQty )
                    {
                        // With no CC unit price, the row is costed by FIFO. With one, the amount
                        // is simply price times quantity.
                        if ( 0 == dbPrice )
                        {
                            // FIFO works on base units. Example: 2 boxes at a "*" rate of 10 ask
                            // for 20 units. If those 20 average 50, the amount is 50 × 2 × 10 =
                            // 1000 and the unit price is 1000 / 2 = 500 per box.
                            dbAvgPrice = ( ( sConvertType == "*" ) ? calculateFIFO_Price( dbQty * dbConvertRate, sProductCD, sStoreCD, string.Empty ) : calculateFIFO_Price( dbQty / dbConvertRate, sProductCD, sStoreCD, string.Empty ) );
                            if ( 0 != dbAvgPrice )
                            {
                                row["AMOUNT_CC"] = ( sConvertType == "*" ) ? Math.Round( ( dbAvgPrice * dbQty * dbConvertRate ), MidpointRounding.AwayFromZero ) : Math.Round( ( dbAvgPrice * dbQty / dbConvertRate ), MidpointRounding.AwayFromZero );
                                row["UNIT_PRICE_CC"] = Math.Round( ( StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ) + dbImportTotal ) / dbQty, i2NumberDegit );
                            }
                            else
                            {
                                // FIFO found no cost (no matching stock rows), so the unit price
                                // is derived from whatever amount the row already held.
                                row["UNIT_PRICE_CC"] = Math.Round( dbExchangeTotal / dbQty, i2NumberDegit );
                            }
                        }
                        else
                        {
                            if ( sColumn == "QUANTITY" || sColumn == "UNIT_PRICE_CC" || sColumn == "AMOUNT_CC" )
                                row["AMOUNT_CC"] = Math.Round( dbPrice * dbQty, MidpointRounding.AwayFromZero );
                        }
                    }
                    else
                    {
                        row["AMOUNT_CC"] = 0;
                    }
                }
                else
                {
                    // Without isChangeUnitPrice, the price the user entered is ignored and every
                    // nonzero quantity is repriced by FIFO.
                    if ( 0 != dbQty )
                    {
                        dbAvgPrice = ( ( sConvertType == "*" ) ? calculateFIFO_Price( dbQty * dbConvertRate, sProductCD, sStoreCD, string.Empty ) : calculateFIFO_Price( dbQty / dbConvertRate, sProductCD, sStoreCD, string.Empty ) );

                        if ( 0 != dbAvgPrice )
                        {
                            row["AMOUNT_CC"] = ( sConvertType == "*" ) ? Math.Round( ( dbAvgPrice * dbQty * dbConvertRate ), MidpointRounding.AwayFromZero ) : Math.Round( ( dbAvgPrice * dbQty / dbConvertRate ), MidpointRounding.AwayFromZero );
                            row["UNIT_PRICE_CC"] = Math.Round( ( StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ) + dbImportTotal ) / dbQty, i2NumberDegit );
                        }
                        else
                        {
                            row["UNIT_PRICE_CC"] = Math.Round( dbExchangeTotal / dbQty, i2NumberDegit );
                        }
                    }
                    else
                    {
                        // A zero quantity clears the amount but leaves UNIT_PRICE_CC unchanged.
                        row["AMOUNT_CC"] = 0;
                    }
                }
            }
            // An empty share is written back as the parsed value, which is 0 from the empty check
            // above.
            if ( row["AMOUNT_SHARE"].ToString( ) == string.Empty )
            {
                row["AMOUNT_SHARE"] = amountShare;
            }
            // Without a share type (null or "0"), the total is the CC amount plus the import
            // amount. Example: 10000 plus 500 over quantity 4 gives AMOUNT_TOTAL 10500 and
            // UNIT_PRICE_MAIN 2625.
            if ( ShareType == null || ShareType == "0" )
            {
                // The CC unit price is copied first so that UNIT_PRICE_MAIN still has a value when
                // the quantity is zero and the division below is skipped.
                row["UNIT_PRICE_MAIN"] = row["UNIT_PRICE_CC"];
                row["AMOUNT_TOTAL"] = StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ) + dbImportTotal;
                if ( 0 != dbQty ) row["UNIT_PRICE_MAIN"] = Math.Round( StringEx.ToDouble( row["AMOUNT_TOTAL"].ToString( ) ) / dbQty, i2NumberDegit );
            }
            // A null ShareType passes this test as well as the one above, so it gets both the
            // direct total and the share recalculation. The company code only chooses which share
            // routine runs.
            if ( ShareType != "0" )
            {
                if ( Config.Instance.configData.companyCD == "2100" )
                    CalProductShare2100( );
                
                else CalProductShare( );
            }
            // Runs last so the form totals include the values just written to this row.
            sumProductAmount( );


        
        }
        /// <summary>
        /// 재료의 재고 출고가격 계산.
        /// </summary>
        private double calculateFIFO_Price( double quantity, string productCD, string storeCD, string departmentCD )
        {
            // A zero quantity returns 0 before any database read. Callers treat 0 as "no FIFO
            // price" and fall back to other prices.
            if ( quantity == 0d ) return 0d;

            double retVal = 0d;

            DataTable inputList = SelectMonthInformation_FIFO( storeCD, productCD, departmentCD );

            double amount = quantity;
            double totalCost = 0;


            foreach ( DataRowView thisRow in new DataView( inputList ) ) // AsDataView is not supported under Mono
            {
                string sProdCode = thisRow["PRODUCT_CD"].ToString( );
                string sInCD = thisRow["IN_CD"].ToString( );
                double dbQty = !string.IsNullOrEmpty( thisRow["INPUT_QUANTITY"].ToString( ) ) ? System.Convert.ToDouble( thisRow["INPUT_QUANTITY"].ToString( ) ) : 0;
                double dbPrice = !string.IsNullOrEmpty( thisRow["UNIT_PRICE_CC"].ToString( ) ) ? System.Convert.ToDouble( thisRow["UNIT_PRICE_CC"].ToString( ) ) : 0;

                // A row that would be used up with units still needed is consumed whole. When the
                // remaining need is equal to or smaller than the row, only that remainder is
                // priced and the walk stops.
                if ( amount - dbQty > 0 )
                {
                    amount -= dbQty;
                    totalCost += dbQty * dbPrice;
                }
                else
                {
                    totalCost += amount * dbPrice;
                    break;
                }
            }

            if ( quantity != 0d )
            {
                retVal = ( totalCost / quantity );
            }

            return retVal;
        }

        /// <summary>
        /// Order matters: validation, then the header values on inventoryData, then the
        /// per-direction lists, then the zero-quantity prompt. Nothing reaches OnWorkFinished
        /// unless all of these pass.
        /// </summary>
        private void SaveData()
        {
            // With no input state, the form has nothing to save and does nothing.
            if (inputState == AM_Enums.입력상태.NONE) return;

            // checkDataAll also resets bEmptyQty and sets it again through IsNotInput, so the
            // prompt below reflects the current rows.
            if (!checkDataAll())
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_EXCEL_DATA1"), "info", MessageBoxExButton.OK);
                return;
            }
            double dbAmount = StringEx.ToDouble(textEditChitAmount.Text);
            double dbProductAmount = StringEx.ToDouble(textEditProductsAmount.Text);
            // SaveData_Input and SaveData_Output replace this amount with the sum of the AMOUNT_CC
            // column.
            inventoryData.amount = dbProductAmount;
            inventoryData.adjustType = m_AdjustType;
            inventoryData.sharetype = ShareType;
            if (m_AdjustType == AM_Enums.AdjustType.입고)
            {
                SaveData_Input();
            }
            else
            {
                SaveData_Output();
            }
            // The zero-quantity prompt comes before the work is handed off, so answering No keeps
            // the form open without passing the data on.
            if (bEmptyQty)
            {
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_ERR_ASSETCOUNT"), "Question", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes) return;
            }
            // Cleared before handing off so a later save starts without the flag.
            bEmptyQty = false;
            OnWorkFinished();
            Close();
        }//SaveData

        /// <summary>
        /// 입고 저장
        /// </summary>
        private void SaveData_Input()
        {
            // The grid's DataSource must be a DataView; the rows are read from its underlying
            // table, not from the filtered view.
            DataTable table = ((DataView)grdViewProduct.DataSource).Table;
            if (null == table) return;

            // The list is rebuilt from scratch on every save so that repeated saves do not add
            // rows twice.
            inventoryData.inputList.Rows.Clear();

            //금액 계산하기.
            if (table.Compute("SUM(Amount_CC)", "") + "" != "") inventoryData.amount = Convert.ToDouble(table.Compute("SUM(Amount_CC)", ""));
            else inventoryData.amount = 0;


            double _Sum = table.AsEnumerable().Sum(r => r.Field<double>("AMOUNT_FC"));
            if (_Sum + "" == "") _Sum = 0;
            // The FC total is rounded to iNumberDegit2075 places, the same precision
            // GetValues_Input uses for each row's AmountFC.
            inventoryData.fc_amount = Math.Round(_Sum, iNumberDegit2075);

            string sInputCD;
            foreach (DataRow row in table.Rows)
            {
                int _index = table.Rows.IndexOf(row);
                // Skips the trailing row only when it is incomplete, as with the blank row
                // addProductRow appends. An incomplete row anywhere else is still checked case by
                // case below.
                if (table.Rows.Count - 1 == _index && IsNotInput(table.Rows[_index])) continue;

                sInputCD = string.Empty;

                // Action code "1" goes to rows with no CD yet, and "2" to rows that carry a CD,
                // whether the row is Unchanged or Modified. Added rows are always "1".
                switch (row.RowState)
                {
                    case DataRowState.Unchanged:
                        sInputCD = row["CD"].ToString();
                        if (StringUtil.IsNullOrWhiteSpace(sInputCD))
                        {
                            if (!IsNotInput(row))
                                inventoryData.inputList.Rows.Add("1", GetValues_Input(row));
                        }
                        else
                        {
                            if (!IsNotInput(row))
                                inventoryData.inputList.Rows.Add("2", GetValues_Input(row));
                        }
                        break;
                    case DataRowState.Added:
                        if (!IsNotInput(table.Rows[_index]))
                            inventoryData.inputList.Rows.Add("1", GetValues_Input(row));
                        break;
                    case DataRowState.Modified:
                        sInputCD = row["CD"].ToString();
                        if (StringUtil.IsNullOrWhiteSpace(sInputCD))
                        {
                            if (!IsNotInput(row))
                                inventoryData.inputList.Rows.Add("1", GetValues_Input(row));
                        }
                        else
                        {
                            if (!IsNotInput(row))
                                inventoryData.inputList.Rows.Add("2", GetValues_Input(row));
                        }
                        break;
                    case DataRowState.Detached:
                    case DataRowState.Deleted:
                        break;
                }
            }
            //Delete 부분 처리.
            if (tableDelete.Rows.Count > 0 && inputState != AM_Enums.입력상태.입력)
            {
                foreach (DataRow row in tableDelete.Rows)
                {
                    if (string.Concat(row["CD"]) != "")
                        inventoryData.inputList.Rows.Add("3", GetValues_Input(row));
                }
            }

            if (dsChitChoseToShare != null)
            {
                // Joins the chosen chit codes with commas. Example: A and B give "A,B".
                ChitCDShare = string.Empty;

                foreach (var chit_cd in dsChitChoseToShare)
                {
                    ChitCDShare += ChitCDShare == string.Empty ? chit_cd : "," + chit_cd;
                }
            }
        }

        /// <summary>
        /// Converts one grid row into base units: "*" multiplies the quantity by UNIT_CONVERT_RATE
        /// and divides the unit prices by it, and other types do the opposite, so amounts stay the
        /// same. Example: 3 boxes at 1200 each with rate 12 become 36 units at 100.
        /// </summary>
        private InventoryInput_Info GetValues_Input(DataRow row)
        {
            string sInputCD = row["CD"].ToString();

            InventoryInput_Info info = new InventoryInput_Info();

            info.InputCD = sInputCD;
            info.ProductCD = row["PRODUCT_CD"].ToString();
            info.StoreCD = row["STORE_CD"].ToString();
            info.UnitCD = string.Concat(row["UNIT_CD"]);
            info.UnitConvertRate = StringEx.ToDouble(row["UNIT_CONVERT_RATE"].ToString());
            info.UnitConvertType = string.Concat(row["UNIT_CONVERT_TYPE"]);
            // The quantity is rounded to Common.NUMBER_DIGIT_QTY places before conversion, so the
            // base-unit value can carry more decimals than the grid shows.
            info.Quantity = (info.UnitConvertType == "*" ? (Math.Round(StringEx.ToDouble(row["QUANTITY"].ToString()), Common.NUMBER_DIGIT_QTY)) * info.UnitConvertRate : (Math.Round(StringEx.ToDouble(row["QUANTITY"].ToString()), Common.NUMBER_DIGIT_QTY)) / info.UnitConvertRate);
            info.UnitPriceCC = (info.UnitConvertType == "*" ? Math.Round((StringEx.ToDouble(row["UNIT_PRICE_CC"].ToString(  )) / info.UnitConvertRate), i2NumberDegit) : Math.Round((StringEx.ToDouble(row["UNIT_PRICE_CC"].ToString(  )) * info.UnitConvertRate), i2NumberDegit));
            // For this one company code the CC amount is rounded to a whole number. All others
            // keep i2NumberDegit places.
            if ( Config.Instance.configData.companyCD == "2075" )
                info.AmountCC = Math.Round(StringEx.ToDouble(row["AMOUNT_CC"].ToString(  )), 0);
            else
                info.AmountCC = Math.Round(StringEx.ToDouble(row["AMOUNT_CC"].ToString(  )), i2NumberDegit);
                
            info.UnitPriceFC = (info.UnitConvertType == "*" ? Math.Round((StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString(  )) / info.UnitConvertRate), Common.NUMBER_DIGIT) : Math.Round((StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString(  )) * info.UnitConvertRate), Common.NUMBER_DIGIT));
            info.AmountFC = Math.Round(StringEx.ToDouble(row["AMOUNT_FC"].ToString(  )), iNumberDegit2075);
            info.AmountTotal = Math.Round(StringEx.ToDouble(row["AMOUNT_TOTAL"].ToString(  )), i2NumberDegit);
            info.ExchangeRates = Math.Round(StringEx.ToDouble(row["EXCHANGE_RATES"].ToString(  )), i2NumberDegit);
            info.ImportAmount = StringEx.ToDouble(row["IMPORT_AMOUNT"].ToString(  ));
            info.Summary = row["SUMMARY"].ToString();
            // State is always "1" here. The insert/update/delete choice lives in the action code
            // added next to the info in the list row.
            info.State = "1";
            info.StateCD = row["CHITDETAIL_CD"].ToString();
            info.InventoryYMD = dtp_InvenDate.Value;
            info.AmountShare = StringEx.ToDouble(row["AMOUNT_SHARE"].ToString(  ));
            // An empty share type is sent as "0", matching the no-share case in
            // calculationProduct_FIFO.
            info.ShareType = row["SHARE_TYPE"].ToString() == string.Empty ? "0" : row["SHARE_TYPE"].ToString();
            // Writes 0 back into the grid row itself, not just into info, so the row no longer has
            // an empty VAT_ETC after saving.
            if (row["VAT_ETC"] + "" == "") row["VAT_ETC"] = 0; //NULL이면 정해진 기본값없어 강제로 지정
            info.vat_etc = StringEx.ToDouble(row["VAT_ETC"].ToString());
            info.fc_type = string.Concat(row["FC_TYPE"]);
            return info;
        }

        /// <summary>
        /// Reports only the first problem found. A missing store is checked before a missing
        /// product in the same row.
        /// </summary>
        private bool checkDataBeforeSave()
        {

            DataTable table = ((DataView)grdViewProduct.DataSource).Table;
            // A missing table counts as nothing to check and passes.
            if (null == table) return true;

            foreach (DataRow row in table.Rows)
            {
                if ( string.IsNullOrEmpty( row["STORE_CD"].ToString( ) ) )
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgselectstore"), "", MessageBoxExButton.OK);
                        return false;
                }
                else if (string.IsNullOrEmpty(row["PRODUCT_CD"].ToString()))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgSelectProduct"), "", MessageBoxExButton.OK);
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// 출고 저장
        /// </summary>
        private void SaveData_Output()
        {
            // Same flow as SaveData_Input, but builds outputList with GetValues_Output.
            DataTable table = ((DataView)grdViewProduct.DataSource).Table;
            if (null == table) return;

            inventoryData.outputList.Rows.Clear();

            //금액 계산하기.
            if (table.Compute("SUM(Amount_CC)", "") + "" != "") inventoryData.amount = Convert.ToDouble(table.Compute("SUM(Amount_CC)", ""));
            else inventoryData.amount = 0;


            double _Sum = table.AsEnumerable().Sum(r => r.Field<double>("AMOUNT_FC"));
            if (_Sum + "" == "") _Sum = 0;
            inventoryData.fc_amount = Math.Round(_Sum, iNumberDegit2075);

            string sOutputCD;
            foreach (DataRow row in table.Rows)
            {
                int _index = table.Rows.IndexOf(row);
                // Skips the trailing row only when it is incomplete, as with the blank row
                // addProductRow appends.
                if (table.Rows.Count - 1 == _index && IsNotInput(table.Rows[_index])) continue;

                sOutputCD = string.Empty;

                // Action codes follow SaveData_Input: "1" for rows with no CD (and all Added
                // rows), "2" for rows that carry a CD.
                switch (row.RowState)
                {
                    case DataRowState.Unchanged:
                        sOutputCD = row["CD"].ToString();
                        if (StringUtil.IsNullOrWhiteSpace(sOutputCD))
                        {
                            if (!IsNotInput(row))
                                inventoryData.outputList.Rows.Add("1", GetValues_Output(row));
                        }
                        else
                        {
                            if (!IsNotInput(row))
                                inventoryData.outputList.Rows.Add("2", GetValues_Output(row));
                        }
                        break;
                    case DataRowState.Added:
                        if (!IsNotInput(row))
                            inventoryData.outputList.Rows.Add("1", GetValues_Output(row));
                        break;
                    case DataRowState.Modified:
                        sOutputCD = row["CD"].ToString();
                        if (StringUtil.IsNullOrWhiteSpace(sOutputCD))
                        {
                            if (!IsNotInput(row))
                                inventoryData.outputList.Rows.Add("1", GetValues_Output(row));
                        }
                        else
                        {
                            if (!IsNotInput(row))
                                inventoryData.outputList.Rows.Add("2", GetValues_Output(row));
                        }
                        break;
                    case DataRowState.Detached:
                    case DataRowState.Deleted:
                        break;
                }
            }
            //Delete 부분 처리.
            if (tableDelete.Rows.Count > 0 && inputState != AM_Enums.입력상태.입력)
            {
                foreach (DataRow row in tableDelete.Rows)
                    inventoryData.outputList.Rows.Add("3", GetValues_Output(row));
            }

            if (dsChitChoseToShare != null)
            {
                // Joins the chosen chit codes with commas. Example: A and B give "A,B".
                ChitCDShare = string.Empty;

                foreach (var chit_cd in dsChitChoseToShare)
                {
                    ChitCDShare += ChitCDShare == string.Empty ? chit_cd : "," + chit_cd;
                }
            }
        }

        /// <summary>
        /// Same base-unit conversion as GetValues_Input, plus the monthly average price in
        /// AveAmount and the FINISHED_CD value. There is no import amount or VAT field here.
        /// </summary>
        private InventoryOutput_Info GetValues_Output(DataRow row)
        {
            string sOutputCD = row["CD"].ToString();
         
            InventoryOutput_Info info = new InventoryOutput_Info();

            info.OutputCD = sOutputCD;
            info.ProductCD = row["PRODUCT_CD"].ToString();
            info.StoreCD = row["STORE_CD"].ToString();
            info.UnitCD = string.Concat(row["UNIT_CD"]);
            info.UnitConvertRate = StringEx.ToDouble(row["UNIT_CONVERT_RATE"].ToString());
            info.UnitConvertType = string.Concat(row["UNIT_CONVERT_TYPE"]);

            // Example: 2 boxes with a "*" rate of 10 go out as 20 base units, and a box price of
            // 500 becomes 50.
            info.Quantity = (info.UnitConvertType == "*" ? (Math.Round(StringEx.ToDouble(row["QUANTITY"].ToString()), Common.NUMBER_DIGIT_QTY)) * info.UnitConvertRate : (Math.Round(StringEx.ToDouble(row["QUANTITY"].ToString()), Common.NUMBER_DIGIT_QTY)) / info.UnitConvertRate);
            info.UnitPriceCC = info.UnitConvertType == "*" ? Math.Round((StringEx.ToDouble( row["UNIT_PRICE_CC"].ToString( ) ) / info.UnitConvertRate), i2NumberDegit) : Math.Round((StringEx.ToDouble( row["UNIT_PRICE_CC"].ToString( ) ) * info.UnitConvertRate), i2NumberDegit);

            // For this one company code the CC amount is rounded to a whole number. All others
            // keep i2NumberDegit places.
            if ( Config.Instance.configData.companyCD == "2075" )
                info.AmountCC = Math.Round( StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ), 0 );
            else
                info.AmountCC = Math.Round( StringEx.ToDouble( row["AMOUNT_CC"].ToString( ) ), i2NumberDegit );

            info.UnitPriceFC = info.UnitConvertType == "*" ? Math.Round((StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString(  )) / info.UnitConvertRate), Common.NUMBER_DIGIT) : Math.Round((StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString(  )) * info.UnitConvertRate), Common.NUMBER_DIGIT);
            info.AmountFC = Math.Round(StringEx.ToDouble(row["AMOUNT_FC"].ToString(  )), iNumberDegit2075);
            info.AmountTotal = Math.Round(StringEx.ToDouble(row["AMOUNT_TOTAL"].ToString(  )), i2NumberDegit);
            info.ExchangeRates = Math.Round(StringEx.ToDouble(row["EXCHANGE_RATES"].ToString(  )), i2NumberDegit);
            // Starts from the grid's monthly average rounded to i2NumberDegit places. The
            // stock-method check below can replace it.
            info.AveAmount = Math.Round(StringEx.ToDouble(row["AVE_UNIT_PRICE_MONTH"].ToString(  )), i2NumberDegit);
            info.Summary = row["SUMMARY"].ToString();
            info.State = "1";
            info.StateCD = row["CHITDETAIL_CD"].ToString();
            info.InventoryYMD = dtp_InvenDate.Value;
            info.AmountShare = StringEx.ToDouble(row["AMOUNT_SHARE"].ToString(  ));
            info.ShareType = row["SHARE_TYPE"].ToString() == string.Empty ? "0" : row["SHARE_TYPE"].ToString();
            info.fc_type = string.Concat(row["FC_TYPE"]);
            info.finishedCD = string.Concat(row["FINISHED_CD"]);

            // Under stock method 2 with editable prices, the average is recomputed from
            // first-in-first-out cost. info.Quantity is already in base units here and is
            // passed as is.
            if ( ( Common.VarSTOCKCALCNO == 2 ) && ( this.isChangeUnitPrice ) )
                info.AveAmount = calculateFIFO_Price( info.Quantity, info.ProductCD, info.StoreCD, string.Empty );
            return info;
        }

        /// <summary>
        /// Does nothing while a cell is being edited, when the grid is empty, or when no row has
        /// focus.
        /// </summary>
        private void deleteFocusData()
        {
            if (inputState == AM_Enums.입력상태.NONE) return;
            if (grdViewProduct.IsEditing) return;
            if (grdViewProduct.RowCount == 0) return;
            DataRow row = grdViewProduct.GetFocusedDataRow();
            if (null == row) return;

            DataTable table = ((DataView)grdViewProduct.DataSource).Table;
            if (null != table)
            {
                // The row is copied into tableDelete before removal because Rows.Remove drops it
                // from the table rather than marking it Deleted. The save methods learn of it only
                // through this copy.
                tableDelete.ImportRow(row);
                table.Rows.Remove(row);
            }

            // Refreshes the form totals without the removed row's amounts.
            sumProductAmount();
        }


        /// <summary>
        /// Appends a new row only when the grid is empty or the last row has focus. The row's
        /// defaults are the CHITDETAIL_CD value, a "*" conversion at rate 1, and a zero main price.
        /// </summary>
        private void addProductRow()
        {
            if (inputState == AM_Enums.입력상태.NONE) return;
            if (grdViewProduct.RowCount != 0 && grdViewProduct.FocusedRowHandle != grdViewProduct.RowCount - 1) return;
            if (null != grdViewProduct.DataSource)
            {
                DataTable table = ((DataView)grdViewProduct.DataSource).Table;
                if (null != table)
                {
                    if (table.Rows.Count > 0)
                    {
                        DataRow rowLast = table.Rows[table.Rows.Count - 1];
                        // Refuses to add another row while the last one is incomplete, so the grid
                        // has at most one unfinished trailing row.
                        if (IsNotInput(rowLast))
                        {
                            return;
                        }
                    }
                    DataRow row = table.NewRow();
                    row["CHITDETAIL_CD"] = m_chitDetailCD;
                    row["UNIT_CONVERT_RATE"] = 1d;
                    row["UNIT_CONVERT_TYPE"] = "*";
                    row["UNIT_PRICE_MAIN"] = 0;
                    // For this company code, when unit prices can be changed, the new row takes
                    // the form's current FC type. This keeps the single-FC_TYPE check in
                    // checkDataAll satisfied.
                    if (Config.Instance.configData.companyCD == "2075" && isChangeUnitPrice) row["FC_TYPE"] = sFCType;
                    table.Rows.Add(row);

                    grdViewProduct.Focus();
                }
            }
        }

        /// <summary>
        /// Fails on a missing table, on any incomplete row (including a trailing blank one), and
        /// when more than one distinct non-empty FC_TYPE appears.
        /// </summary>
        private bool checkDataAll()
        {
            DataTable table = ((DataView)grdViewProduct.DataSource).Table;
            if (null == table)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_EXCEL_DATA1"), "info", MessageBoxExButton.OK);
                return false;
            }
            // Reset here so that only the IsNotInput calls during this save can raise it again.
            bEmptyQty = false;
            //행이 하나도 없을때 끝 행이 (제품명,수량,입고단가)가 비여 있을대 입력이
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (IsNotInput(table.Rows[i]))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_EXCEL_DATA1"), "info", MessageBoxExButton.OK);
                    return false;
                }
            }

            //FC_TYPE 여러개 체크. 1개 초과일 경우 오류메세지 출력해줌.
            if (table.DefaultView.ToTable(true, new string[] { "FC_TYPE" }).Select("FC_TYPE<>''").Length > 1)
            {
                Ne_MessageBox.Instance.show("[" + LanguageManager.Instance.getLanguage("FC_TYPE") + "] : " + LanguageManager.Instance.getLanguage("MSG_ERR_SETMOD"), MessageBoxExButton.OK);
                return false;
            }
            

            return true;
        }

        /// <summary>
        /// A row is incomplete when store, product, quantity or CC unit price is empty. A quantity
        /// of exactly "0" still counts as complete but sets bEmptyQty for the save prompt.
        /// </summary>
        private bool IsNotInput(DataRow row)
        {
            if (string.Empty == row["STORE_CD"].ToString()) return true;
            if (string.Empty == row["PRODUCT_CD"].ToString()) return true;
            if (string.Empty == row["QUANTITY"].ToString()) return true;
            else
            {
                // The match is on the text "0". A zero held in a numeric column gives this text
                // and raises the flag.
                if (row["QUANTITY"].ToString() == "0")
                {
                    bEmptyQty = true;
                }
                if (row["QUANTITY"].ToString() == "")
                {
                    return true;
                }
            }
            if (string.Empty == row["UNIT_PRICE_CC"].ToString()) return true;
            return false;
        }
        /// <summary>
        /// Each row's quantity is rounded to 2 places before adding. The grid's DataSource must
        /// already be set, because it is cast without a null check.
        /// </summary>
        private double getTotalQuantity()
        {
            double dbTotal = 0;
           
            DataTable table = ((DataView)grdViewProduct.DataSource).Table;
            foreach (DataRow row in table.Rows)
            {
                dbTotal += Math.Round( StringEx.ToDouble( row["QUANTITY"].ToString( ) ), 2 ); 
            }

            return dbTotal;
        }

        /// <summary>
        /// Sums AMOUNT_CC into the products amount box and AMOUNT_TOTAL into the chit amount box
        /// and globalAmount. Both are rounded to whole numbers, for example 10499.6 becomes 10500.
        /// </summary>
        private void sumProductAmount()
        {
            double dbAmount = 0, fcAmount = 0;
            // With no data source both sums stay 0, so the boxes and globalAmount show 0.
            if (null != grdViewProduct.DataSource)
            {
                DataTable table = ((DataView)grdViewProduct.DataSource).Table;
                double dbRowAmount, dbRowfcAmount;
                foreach (DataRow row in table.Rows)
                {
                    dbRowAmount = StringEx.ToDouble(row["AMOUNT_CC"].ToString());
                    dbRowfcAmount = StringEx.ToDouble(row["AMOUNT_TOTAL"].ToString());

                    dbAmount += dbRowAmount;
                    fcAmount += dbRowfcAmount;

                }
            }
            globalAmount = Math.Round(fcAmount, 0);
            textEditChitAmount.Text = Math.Round( fcAmount, 0 ).ToString( );
            textEditProductsAmount.Text = Math.Round( dbAmount, 0 ).ToString( );

        }
    }
}
