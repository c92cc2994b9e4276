/*
 * Validates the voucher entered on the form and saves it, then saves any foreign-currency and
 * inventory rows attached to it. The checks run first: grid contents, input state, voucher date,
 * carry-forward and closed months, chit type, currency type, duplicate chit number and payer
 * length. After that the code either hands a bundled ChitInfo to the saveChitInfo delegate or
 * writes the chit itself through Net_Procedur. If an inventory step or a child chit fails, it asks
 * for the parent chit to be deleted. The code shares state with the rest of the form through
 * fields such as inputState, chitType, globalChitCD and the Hashtable lists, and ResetDataHashList
 * restores those lists from their backups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Utils;

namespace AccountManager
{
    public partial class FormCHIT_INPUT : XtraForm
    {
        /// <summary>
        /// Returns true when the chit was written or handed to the saveChitInfo delegate, and false
        /// after any rejected check or failed write. No database write happens until every check
        /// has passed, so an early false leaves stored data unchanged.
        /// </summary>
        private bool saveChitData()
        {
            // Every exit goes through the finally block, including the early returns and
            // exceptions, so the wait form is closed on each path. Exceptions are shown to the
            // user, logged, and turned into false.
            try
            {
                // The wait form is opened before the checks on purpose, because even the silent
                // early returns pass through finally and close it.
                Common.ShowWaitForm(this);
                //check data
                if (grdView.RowCount <= 0) return false;
                // Only the 입력 and 수정 states can save. Any other state returns false without a
                // message.
                if ((inputState != AM_Enums.입력상태.입력 && inputState != AM_Enums.입력상태.수정)) return false;

                // When checkVoucherDate fails, the method stops before reading any period-closing
                // data.
                if (!checkVoucherDate()) return false;
                
                // VarCARRYFORWARD_YMD must be exactly an eight-digit yyyyMMdd string. Anything
                // else makes ParseExact throw, which ends in the catch block with the exception
                // text shown.
                var closeDateTime = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                var chitDateTime = dateTimePickerChit.Value;
                // Compares the first six characters of Common.DateTimeToString for both dates as
                // integers. A chit whose prefix is equal to or smaller than the carry-forward
                // prefix is rejected, so equal prefixes are blocked as well.
                if (StringEx.ToInt32(Common.DateTimeToString(chitDateTime).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(closeDateTime).Substring(0, 6)))
                {
                    // The localized format string receives the carry-forward date in short date
                    // form as its single argument.
                    var messageString = string.Format(LanguageManager.Instance.getLanguage("MSG_INSERT_FAIL"), closeDateTime.ToShortDateString());
                    Ne_MessageBox.Instance.show(messageString, LanguageManager.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                    return false;
                }

                //check close Month
                var closedMonth = Common.getClosedMonth(dateTimePickerChit.Value.Year.ToString());

                // A null table or an empty table counts as no month closed. Otherwise the chit is
                // blocked if any row's close_ymd equals the chit's yyyyMM text, because the filter
                // compares them as strings.
                if (closedMonth != null
                        && closedMonth.Rows.Count > 0
                        && closedMonth.Select("close_ymd = '" + dateTimePickerChit.Value.ToString("yyyyMM") + "'").Length > 0)
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT"), LanguageManager.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                    // The same localized text is shown to the user and also logged at error level.
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, LanguageManager.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT"));
                    return false;
                }

                // The first two elements of the totals array are passed below as the two amount
                // arguments of checkValidWithGetChitData.
                var chitDetailDt = getChitDetailDataTable();
                var totalAmount = CommonFunc.전표합계금액가져오기(chitDetailDt);

                // The chit code comes from the first row of the stored chit table when there is
                // one, and otherwise from the CHIT_CD cell of grid row 0. A null cell there would
                // throw on ToString and end in the catch block.
                var globalChitCD = string.Empty;
                var chitDataTable = getChitDataTable();

                if (chitDataTable != null && chitDataTable.Rows.Count > 0)
                {
                    globalChitCD = chitDataTable.Rows[0]["CHIT_CD"].ToString();
                }
                else
                {
                    globalChitCD = grdView.GetRowCellValue(0, "CHIT_CD").ToString();
                }

                // GlobalChitCD_2 is assigned before the chit type check, so it keeps this code
                // even when the save is then refused for a missing type.
                GlobalChitCD_2 = globalChitCD;
                // Focus moves to the type lookup so the user can pick a type directly after
                // closing the message.
                if (AM_Enums.전표종류.NONE == chitType)
                {
                    lookUpEditChitType.Focus();
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NEED_CHIT_TYPE"), "Information", Utils.MessageBoxExButton.OK);
                    return false;
                }

                // Call Procedure

                var chitDataSet = checkValidWithGetChitData(globalChitCD, textBoxChitNo.Properties.ReadOnly, textBoxChitNo.Text, chitType, totalAmount[0], totalAmount[1], dateTimePickerChit.Value, textBoxPayer.Text, string.Empty + lblRef.Tag);
                chitDataSet.NOTE = textBoxNote.Text.Trim();

                // The code and number returned in the built record replace the local and
                // form-level values. Every later step, including the delete requests on failure,
                // uses these values rather than the code read above.
                globalChitCD = chitDataSet.CHIT_CD;
                this.globalChitCD = globalChitCD;
                globalChitNo = chitDataSet.CHIT_NO;

                // 전표 상세 셋팅
                var chitDetailDataSet = checkValidWithChitDetailData(globalChitCD, dateTimePickerChit.Value, chitType, chitDetailDt);
                
                // 전표 적요 셋팅
                var mltDesc = new List<string> { textBoxDescription.Text };
                // The main description and its language go first, and the extra controls are
                // appended after them in list order. The two lists stay index-aligned only while
                // both control lists have the same count. A null EditValue throws here.
                var mltLangType = new List<string> { lookUpEditDescription.EditValue.ToString() };

                textBoxDescriptionList.ForEach(txtDescrition => mltDesc.Add(txtDescrition.Text));
                lookUpEditDescriptionList.ForEach(lkupDescrition => mltLangType.Add(lkupDescrition.EditValue.ToString()));

                // Receives the index-aligned description and language lists built above, together
                // with the chit code returned from the record.
                var chitDescriptionDataSet = checkValidWithChitDescriptionData(globalChitCD, mltDesc, mltLangType);

                //통화계정인 경우 통화 구분(KRW/USD) 선택했는지 확인
                if (chitDetailDt.Select("(FC_TYPE IS NULL OR FC_TYPE = '') AND FC_AMOUNT > 0").Length > 0)
                {
                    // A detail row with a foreign amount above zero but a blank or null FC_TYPE
                    // stops the save before anything is written.
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("SelectCountry"), LanguageManager.Instance.getLanguage("InternationalCurrencyConversions"), Utils.MessageBoxExButton.OK);
                    return false;
                }

                // The currency consistency check runs only when at least one detail row has a
                // currency type. It examines the built detail dataset, not the raw table.
                if(chitDetailDt.Select("FC_TYPE IS NOT NULL AND FC_TYPE <> '' ").Length > 0)
                {
                    //통화계정인 경우 회계계정, 고정자산계정, 제조경비에 반드시 동일한 통화계정이 있어야함
                    if(checkValidWithFC_Type(chitDetailDataSet) == false)
                        return false;
                }
                
                //재고 입력인 경우는 적용 전까지 저장 할 수 없음.
                if (null != saveChitInfo)
                {
                    // On the delegate path the chit is not written here. The delegate receives
                    // everything, and the duplicate and payer-length checks further down are
                    // skipped.
                    if (isEnableInventory())
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY2"), LanguageManager.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                        return false;
                    }

                    // The same header, detail and description objects are stored twice: once
                    // grouped inside stChitInfo and once as separate fields. The raw detail table
                    // and both description lists travel with them.
                    var chitInfo = new ChitInfo();

                    if (null != chitInfo)
                    {
                        chitInfo.CHIT_INFO = new stChitInfo
                                                 {
                                                     INPUT_STATE = inputState,
                                                     CHIT_INFO = chitDataSet,
                                                     CHIT_DETAIL_INFO = chitDetailDataSet,
                                                     CHIT_DESCRIPTION_INIFO = chitDescriptionDataSet,
                                                 };
                        chitInfo.AMOUNT = chitDataSet.AMOUNT;
                        chitInfo.CHIT_CD = globalChitCD;
                        chitInfo.CHIT_DETAIL_DT = chitDetailDt;
                        chitInfo.CHIT_NO = chitDataSet.CHIT_NO;
                        chitInfo.CHIT_TYPE = chitType;
                        chitInfo.CHIT_YMD = dateTimePickerChit.Value;
                        chitInfo.ltDESC = mltDesc;
                        chitInfo.ltDESC_Lang = mltLangType;
                        chitInfo.stCHIT_DESCRIPTION = chitDescriptionDataSet;
                        chitInfo.stCHIT_DETAIL = chitDetailDataSet;
                        chitInfo.stCHIT_INFO = chitDataSet;
                        // The form's Hashtable reference is passed as is, so the receiver and the
                        // form share the same table object.
                        chitInfo.chitDetailDescriptionHashList = chitDetailDescriptionHashList;
                        chitInfo.PAYER = chitDataSet.PAYER_INFO; // 지급처정보
                        chitInfo.NOTE = chitDataSet.NOTE; // 적요입력
                        saveChitInfo(chitInfo);
                    }

                    // Returns true once the delegate has been called, whether or not it saved
                    // anything.
                    return true;
                }
                //다시입력하기 시 전표정보 저장시 재고 클래스 호출 안 함.
                if (DoAgain)
                {
                    // The same inventory guard as the delegate path applies here, and it comes
                    // before the ChitInfo is built.
                    if (isEnableInventory())
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY2"), LanguageManager.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                        return false;
                    }

                    // Fills a ChitInfo with the same fields, in the same way, as the delegate
                    // branch above.
                    var chitInfo = new ChitInfo();

                    if (null != chitInfo)
                    {
                        chitInfo.CHIT_INFO = new stChitInfo
                                                 {
                                                     INPUT_STATE = inputState,
                                                     CHIT_INFO = chitDataSet,
                                                     CHIT_DETAIL_INFO = chitDetailDataSet,
                                                     CHIT_DESCRIPTION_INIFO = chitDescriptionDataSet,
                                                 };

                        chitInfo.AMOUNT = chitDataSet.AMOUNT;                        

                        chitInfo.CHIT_CD = globalChitCD;
                        chitInfo.CHIT_DETAIL_DT = chitDetailDt;
                        chitInfo.CHIT_NO = chitDataSet.CHIT_NO;
                        chitInfo.CHIT_TYPE = chitType;
                        chitInfo.CHIT_YMD = dateTimePickerChit.Value;
                        chitInfo.ltDESC = mltDesc;
                        chitInfo.ltDESC_Lang = mltLangType;
                        chitInfo.stCHIT_DESCRIPTION = chitDescriptionDataSet;
                        chitInfo.stCHIT_DETAIL = chitDetailDataSet;
                        chitInfo.stCHIT_INFO = chitDataSet;
                        chitInfo.chitDetailDescriptionHashList = chitDetailDescriptionHashList;
                        chitInfo.PAYER = chitDataSet.PAYER_INFO; // 지급처정보
                        chitInfo.NOTE = chitDataSet.NOTE; // 적요입력
                        saveChitInfo(chitInfo);
                    }

                    return true;
                }
                //재고가 입력된 상태에서 기존 재고 값을 사용해야함.
                if (null != chitDataTable && chitDataTable.Rows.Count > 0)
                {
                    // Reading INVENTORY_CHITDETAIL_CD through ToString turns a DBNull value into
                    // an empty string, so only a stored chit with a non-empty link is blocked
                    // while inventory input is enabled.
                    var val = chitDataTable.Rows[0]["INVENTORY_CHITDETAIL_CD"].ToString();
                    if (isEnableInventory() && string.Empty != val)
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY2"), LanguageManager.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                        return false;
                    }
                }

                // Looks for chits that are not deleted (ISDEL null or not '1') with the same
                // number, type and date. Quoted values go through EscapeSqlValue. CHIT_TYPE is
                // inserted without quotes, and the date text is whatever Convert.ToString produces
                // for CHIT_YMD.
                var chitDataSet2 = Net_Procedur.Instance.execute("select chit_cd from chitinfo where (ISDEL IS NULL OR ISDEL != '1') and chit_no='" + EscapeSqlValue(chitDataSet.CHIT_NO) + "' and chit_type=" + chitDataSet.CHIT_TYPE + " and chit_ymd='" + EscapeSqlValue(Convert.ToString(chitDataSet.CHIT_YMD)) + "'");

                if (chitDataSet2 != null && chitDataSet2.Tables.Count > 0)
                {
                    if (chitDataSet2.Tables[0].Rows.Count > 0)
                    {
                        // In 입력 state any match means a duplicate.
                        if (inputState == AM_Enums.입력상태.입력)
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("SAME_CHIT_INFO"), "Information", Utils.MessageBoxExButton.OK);
                            return false;
                        }
                        else if (inputState == AM_Enums.입력상태.수정 && chitDataSet2.Tables[0].Rows.Count > 1)
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("SAME_CHIT_INFO"), "Information", Utils.MessageBoxExButton.OK);
                            return false;
                        }
                    }
                }

                // The limit counts UTF-16 characters in the raw text, and it is checked only after
                // the duplicate query has run.
                if (textBoxPayer.Text.Length > 100) // 100자 제한
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("PAYER_INPUT_WRONG"), "Information", Utils.MessageBoxExButton.OK);
                    return false;
                }

                // CHIT 데이터 삽입
                if (!saveChitData(chitDataSet, chitDetailDataSet, chitDescriptionDataSet, 1))
                {
                    // The last argument is 1 for the main chit; child chits below pass 2. A false
                    // result stops the method before any currency or inventory row is written.
                    return false;
                }

                // 외화금액 저장.
                if (currencyDataHashList.Count > 0)
                {
                    // Currency entries are split by adjustType. 입고 entries go to the input list
                    // and every other type goes to the output list.
                    var lstCurrency_Input = new List<Currency_Input>();
                    var lstCurrency_Output = new List<Currency_Output>();

                    foreach (DictionaryEntry item in currencyDataHashList)
                    {
                        var val = (CurrencyData)item.Value;
                        var key = (String)item.Key;

                        if (val.adjustType == AM_Enums.AdjustType.입고)
                        {
                            var cuItem = new Currency_Input();
                            cuItem.currencyCD = val.currencyCD;
                            cuItem.accCD = val.accCD;
                            cuItem.quantity = val.quantity;
                            cuItem.exchangeRate = val.exchangeRate;
                            cuItem.amountCC = val.amountCC;
                            // When a positive bank rate is below exchangeRate, the local amount is
                            // recalculated as quantity × exchangeRate rounded to zero decimals.
                            // Math.Round defaults to banker's rounding, so quantity 2.5 at rate 1
                            // gives 2. Quantity 100 at rate 1350.5 with bank rate 1340 gives
                            // 135050.
                            if (val.bankExchangeRate > 0 && val.bankExchangeRate < val.exchangeRate)
                                cuItem.amountCC = Math.Round(cuItem.quantity * val.exchangeRate, 0);
                            // 임시입력(-io) 건은 입력된 원화금액을 그대로 사용
                            if (key.Contains("-io"))
                                cuItem.amountCC = val.amountCC;
                            
                            // Only the input path has the key-based override, so output entries
                            // always keep the recalculated amount when the bank-rate rule applies.
                            cuItem.bankExchangeRate = val.bankExchangeRate;
                            cuItem.summary = val.summary;
                            cuItem.state = val.state;
                            cuItem.stateCD = val.stateCD;

                            lstCurrency_Input.Add(cuItem);
                        }
                        else
                        {
                            var cuItem = new Currency_Output();
                            cuItem.currencyCD = val.currencyCD;
                            cuItem.accCD = val.accCD;
                            cuItem.quantity = val.quantity;
                            cuItem.exchangeRate = val.exchangeRate;
                            cuItem.amountCC = val.amountCC;
                            if (val.bankExchangeRate > 0 && val.bankExchangeRate < val.exchangeRate)
                                cuItem.amountCC = Math.Round(cuItem.quantity * val.exchangeRate, 0);

                            cuItem.bankExchangeRate = val.bankExchangeRate;
                            cuItem.summary = val.summary;
                            cuItem.state = val.state;
                            cuItem.stateCD = val.stateCD;

                            lstCurrency_Output.Add(cuItem);
                        }
                    }

                    // One stored-procedure call is issued per item, and each fetches its own code
                    // from Common.GetMAXCode. Commas in numeric text are replaced with periods, so
                    // cultures that use a comma as the decimal mark still produce SQL-style
                    // decimals. The timestamp is local time.
                    if (lstCurrency_Input.Count > 0)
                    {
                        foreach (var item in lstCurrency_Input)
                        {
                            var SQL_insert = "CALL setCurrency_Input('1','" +
                                                            EscapeSqlValue(Common.GetMAXCode(231.ToString()).ToString()) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.accCD)) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.currencyCD)) + "', "
                                                        + item.quantity.ToString().Replace(',', '.') + ", "
                                                        + item.exchangeRate.ToString().Replace(',', '.') + ", "
                                                        + item.amountCC.ToString().Replace(',', '.') + ", "
                                                        + item.bankExchangeRate.ToString().Replace(',', '.') + ", "
                                                        + item.avExchangeRate.ToString().Replace(',', '.') + ", '"
                                                        + EscapeSqlValue(item.summary) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.state)) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.stateCD)) + "', '"
                                                        + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', '"
                                                        + EscapeSqlValue(Convert.ToString(Config.Instance.configData.userID)) + "');"; //외화금액

                            if (string.Empty != SQL_insert)
                            {
                                Net_Procedur.Instance.execute(SQL_insert);
                            }
                        }
                    }
                    if (lstCurrency_Output.Count > 0)
                    {
                        foreach (var item in lstCurrency_Output)
                        {
                            // Builds the same call shape as the input loop, but through
                            // setCurrency_Output and its own GetMAXCode argument.
                            var SQL_insert = "CALL setCurrency_Output('1','" +
                                                            EscapeSqlValue(Common.GetMAXCode(232.ToString()).ToString()) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.accCD)) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.currencyCD)) + "', "
                                                        + item.quantity.ToString().Replace(',', '.') + ", "
                                                        + item.exchangeRate.ToString().Replace(',', '.') + ", "
                                                        + item.amountCC.ToString().Replace(',', '.') + ", "
                                                        + item.bankExchangeRate.ToString().Replace(',', '.') + ", "
                                                        + item.avExchangeRate.ToString().Replace(',', '.') + ", '"
                                                        + EscapeSqlValue(item.summary) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.state)) + "', '"
                                                        + EscapeSqlValue(Convert.ToString(item.stateCD)) + "', '"
                                                        + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', '"
                                                        + EscapeSqlValue(Convert.ToString(Config.Instance.configData.userID)) + "');"; //외화금액

                            if (string.Empty != SQL_insert)
                            {
                                Net_Procedur.Instance.execute(SQL_insert);
                            }
                        }
                    }
                }

                // Each Hashtable entry is keyed by a chit detail code and carries that detail's
                // InventoryData.
                if (inventoryDataHashList.Count > 0)
                {
                    foreach (var item in inventoryDataHashList)
                    {
                        var de = (DictionaryEntry)item;
                        var inventoryData = (InventoryData)de.Value;

                        //재고 데이터가 없으면 다음 항목으로
                        if (inventoryData.inputList.Rows.Count == 0 && inventoryData.outputList.Rows.Count == 0)
                        {
                            continue;
                        }

                        // The result starts as false. For 입고 or 출고, it stays false when the
                        // builder returns no rows, and that sends the entry into the delete
                        // branch. Any other adjust type counts as success.
                        var inventoryResult = false;
                        var setInventoryInputs = new List<setInventory_Input>();
                        var setInventoryOutputs = new List<setInventory_Output>();
                        var chitDetailCD = (string)de.Key;

                        if (inventoryData.adjustType == AM_Enums.AdjustType.입고)
                        {
                            // Builds the inventory input rows for this detail code, dated with the
                            // chit date from the picker.
                            setInventoryInputs = InventoryInput.InputDataProcess_Inventory_Input(inventoryData, chitDetailCD, dateTimePickerChit.Value);

                            if (AM_CommonAPI.hasDatas(setInventoryInputs))
                            {
                                // The value returned by InputDataProcess decides below whether the
                                // child chits are saved or the parent chit is deleted.
                                inventoryResult = CommonFunc.InputDataProcess<setInventory_Input>(inputState, setInventoryInputs);
                                                                
                                //재고 입력에 성공 시 적용전표 연결 했을 경우 저장
                                SaveChitInventoryService(inventoryData, chitDetailCD);                                
                            }
                        }
                        else if (inventoryData.adjustType == AM_Enums.AdjustType.출고)
                        {
                            // Mirrors the 입고 branch using the output builder and row type.
                            setInventoryOutputs = InventoryOutput.InputDataProcess_Inventory_Output(inventoryData, chitDetailCD, dateTimePickerChit.Value);

                            if (AM_CommonAPI.hasDatas(setInventoryOutputs))
                            {
                                inventoryResult = CommonFunc.InputDataProcess<setInventory_Output>(inputState, setInventoryOutputs);
                                
                                //재고 입력에 성공 시 적용전표 연결 했을 경우 저장
                                SaveChitInventoryService(inventoryData, chitDetailCD);  
                            }
                        }
                        else
                            inventoryResult = true;

                        // On success, child chits are saved and then produce data. On failure, a
                        // delete request for the parent chit is sent and the method returns false.
                        if(inventoryResult)
                        {
                            if( null != inventoryData.chits )
                            {
                                //전표 삽입 - 재고 입력에 따라 발생 하는 전표 저장
                                foreach (var childChit in inventoryData.chits)
                                {
                                    // Each child chit is linked to this parent detail through
                                    // INVENTORY_CHITDETAIL_CD. The form's
                                    // chitDetailDescriptionHashList is replaced by the child's
                                    // list before saving, so after the loop the field holds the
                                    // last child's list.
                                    var chitInfo = childChit.CHIT_INFO.CHIT_INFO;
                                    chitInfo.INVENTORY_CHITDETAIL_CD = chitDetailCD;
                                    chitDetailDescriptionHashList = childChit.chitDetailDescriptionHashList;

                                    if (!saveChitData(chitInfo, childChit.CHIT_INFO.CHIT_DETAIL_INFO, childChit.CHIT_INFO.CHIT_DESCRIPTION_INIFO, 2))
                                    {
                                        // A failed child save is logged with the child's code,
                                        // while the delete request below carries only the parent
                                        // chit code.
                                        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.WARNING, chitInfo.CHIT_CD + " ETC Chit Save Error!!!");

                                        var chit_deletes = new List<chit_Delete>();

                                        // RECENT_IP takes the second comma-separated field of
                                        // NetworkInformation. Text with fewer than two fields
                                        // throws IndexOutOfRangeException, which the catch block
                                        // reports.
                                        string[] ips = Common.NetworkInformation().Split(',');

                                        chit_deletes.Add(new chit_Delete { CHIT_CD = globalChitCD, RECENT_IP = ips[1] } );

                                        if (!CommonFunc.InputDataProcess<chit_Delete>(AM_Enums.입력상태.삭제, chit_deletes))
                                        {
                                            Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.WARNING, globalChitCD + " Chit Delete Error!!!");
                                        }

                                        // Returns false right after the delete request, even if
                                        // the delete itself was logged as failed.
                                        return false;
                                    }
                                }
                            }

                            //제조에 오류가 없을 경우 제조 테이블 업데이트                            
                            if( null != inventoryData.produce_products && null != inventoryData.produce_products )
                            {
                                // Produce data is saved only after every child chit of this entry
                                // has been saved.
                                var inven = new InventoryOutput();
                                inven.Save_ProduceData(inventoryData, chitDetailCD);
                            }
                        }
                        else
                        {
                            // Builds the same single-entry delete request as the child-chit
                            // failure path, using the parent chit code.
                            var chit_deletes = new List<chit_Delete>();

                            string[] ips = Common.NetworkInformation().Split(',');

                            chit_deletes.Add(new chit_Delete { CHIT_CD = globalChitCD, RECENT_IP = ips[1] });

                            if (!CommonFunc.InputDataProcess<chit_Delete>(AM_Enums.입력상태.삭제, chit_deletes))
                            {
                                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.WARNING, globalChitCD + " Chit Delete Error!!!");
                            }

                            return false;
                        }                        
                    }
                }//if (inventoryDataHashList.Count > 0)

                // Reached only after every currency row and every inventory entry has been
                // processed without a failure.
                return true;

            }
            catch (Exception err)
            {
                // The raw exception message is shown to the user and logged at error level.
                Ne_MessageBox.Instance.show(err.Message, LanguageManager.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, err.Message);

                return false;
            }
            finally
            {
                // Runs on every exit, pairing with ShowWaitForm at the start.
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a single-quoted SQL
        /// literal; for example, it's \ ok becomes it''s \\ ok. A null input returns null, which
        /// string concatenation turns into an empty literal ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 백업 데이터 초기화
        /// </summary>
        private void ResetDataHashList()
        {
            // A backup is restored only when it is non-null and non-empty; an empty backup leaves
            // the current list as it is. Hashtable.Clone makes a shallow copy, so the restored
            // table shares its value objects with the backup. Clearing the backup afterwards makes
            // a second call do nothing.
            if (null != chitDetailDescriptionHashListBackup && chitDetailDescriptionHashListBackup.Count > 0)
            {
                chitDetailDescriptionHashList = (Hashtable)chitDetailDescriptionHashListBackup.Clone();
                chitDetailDescriptionHashListBackup.Clear();
            }

            if (null != chitDetailFixedAssetsHashListBackup && chitDetailFixedAssetsHashListBackup.Count > 0)
            {
                chitDetailFixedAssetsHashList = (Hashtable)chitDetailFixedAssetsHashListBackup.Clone();
                chitDetailFixedAssetsHashListBackup.Clear();
            }

            if (null != inventoryDataHashListBackup && inventoryDataHashListBackup.Count > 0)
            {
                inventoryDataHashList = (Hashtable)inventoryDataHashListBackup.Clone();
                inventoryDataHashListBackup.Clear();
            }
        }

        /// <summary>
        /// 자동 생성 전표 재고 분할 정보 저장
        /// </summary>
        /// <param name="inventoryData"></param>
        /// <param name="chitDetailCD"></param>
        private void SaveChitInventoryService(InventoryData inventoryData, string chitDetailCD)
        {
            // Splitting a trailing-comma text such as A,B, yields an empty last segment, which
            // both loops skip. A null chitcdshare throws here.
            var chitcds = inventoryData.chitcdshare.Split(',');
            string SQL_insert = string.Empty;

            //자동 생성/이동중 전표 정보 조회
            foreach (String chitcd in chitcds)
            {
                if (chitcd == string.Empty)
                    continue;

                // Every code first gets a call with mode 3, and all of these finish before the
                // second loop starts. ShareAmount is inserted unquoted using its default ToString
                // text. The date is sent as yyyyMMdd and the last argument as an empty string.
                SQL_insert = "CALL setChitInventoryService_Info('{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}');";
                SQL_insert = string.Format(SQL_insert,
                                            "3",
                                            EscapeSqlValue(chitcd),
                                            EscapeSqlValue(chitDetailCD),
                                            inventoryData.ShareAmount,
                                            DateTime.Now.ToString("yyyyMMdd"),
                                            EscapeSqlValue(Convert.ToString(Config.Instance.configData.userID)),
                                            EscapeSqlValue(Convert.ToString(Common.VarUSERSN)),
                                            "");

                if (string.Empty != SQL_insert)
                {
                    Net_Procedur.Instance.execute(SQL_insert);
                }
            }
            
            //자동 생성 전표 정보 삭제
            foreach (String chitcd in chitcds)
            {
                if (chitcd == string.Empty)
                    continue;

                SQL_insert = "CALL setChitInventoryService_Info('{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}');";
                // The second pass sends mode 2 when isCancel is set and mode 1 otherwise, with the
                // same remaining arguments as the first pass.
                SQL_insert = string.Format(SQL_insert,
                                            (inventoryData.isCancel)?"2":"1",
                                            EscapeSqlValue(chitcd),
                                            EscapeSqlValue(chitDetailCD),
                                            inventoryData.ShareAmount,
                                            DateTime.Now.ToString("yyyyMMdd"),
                                            EscapeSqlValue(Convert.ToString(Config.Instance.configData.userID)),
                                            EscapeSqlValue(Convert.ToString(Common.VarUSERSN)),
                                            "");

                if (string.Empty != SQL_insert)
                {
                    Net_Procedur.Instance.execute(SQL_insert);
                }
            }
        }
        
        /// <summary>
        /// Values are recorded only while the form is in 수정 state; calls in any other state are
        /// ignored. An existing key is overwritten instead of added twice.
        /// </summary>
        private void setChitDataNumList(string key, int value)
        {
            if (inputState != AM_Enums.입력상태.수정)
                return;

            if (!chitDataNumList.ContainsKey(key))
                chitDataNumList.Add(key, value);
            else
                chitDataNumList[key] = value;
        }

        /// <summary>
        /// Returns 0 for a missing key. A stored value is converted through its ToString text by
        /// StringEx.ToInt32.
        /// </summary>
        private int getChitDataNumList(string key)
        {
            var retValue = 0;
            if (chitDataNumList.ContainsKey(key))
                retValue = StringEx.ToInt32(chitDataNumList[key].ToString());

            return retValue;
        }
    }
}
