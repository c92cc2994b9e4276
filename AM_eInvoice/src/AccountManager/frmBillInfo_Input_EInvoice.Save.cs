/*
 * Drives the grid and saving of the e-invoice bill form: it sets column footer summaries, loads an
 * existing bill into the header and detail tables, adds detail rows, validates them and writes the
 * bill and its items to the database as stored-procedure calls built from SQL text. The
 * parameterless saveBillData is the entry point. It totals the detail table, builds and checks the
 * header, blocks closed months and duplicate bill numbers, then calls the overload that runs the
 * CALL statements, and afterwards may open the chit input dialog or delete the chit of an on-hold
 * bill. New detail rows carry temporary "Rand_" codes that checkValidWithBillDetailData turns into
 * "<billCD>-<n>", so validation must run before writing. When saveBillInfo is set, the built bill
 * goes to that callback instead of the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports;
using DevExpress.XtraEditors.Repository;
using HideableGroupRowFooters;
using Microsoft.Win32;
using System.Security;
using System.Data.SqlClient;


using Utils;

namespace AccountManager
{
    /// <summary>
    /// 세금계산서 입력 관련 폼
    /// </summary>
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region [ private method area ]
        /// <summary>
        /// 매출세금계산서 데이터 그리드에 합계 표시
        /// </summary>
        private void setGridColumnSummaryItem()
        {
            // formatString is chosen anew for each column; a column left with an empty format gets
            // no footer summary at all.
            string formatString = string.Empty;
            foreach (GridColumn column in grdView.Columns)
            {
                // Any field whose name contains "AMOUNT" counts as a money column; names that also
                // contain "_FC" use Common.NUMBER_DIGIT decimals, so with NUMBER_DIGIT 2 the field
                // "BILL_AMOUNT_FC" is shown as "N2".
                if (column.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (column.FieldName.IndexOf("_FC") > -1)
                    {
                        formatString = "N" + Common.NUMBER_DIGIT; //수출인보이스부분
                    }
                    else
                    {
                        // For company code "1919", a field whose name contains both "AMOUNT" and
                        // "UNIT_PRICE" shows three decimals; every other amount field without
                        // "_FC", for any company, shows whole numbers.
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1919")
                        {
                            if (column.FieldName.IndexOf("UNIT_PRICE") > -1)
                            {
                                formatString = "N3";
                            }
                            else
                            {
                                formatString = "N0";
                            }
                        }
                        else
                        {
                            formatString = "N0";
                        }
                    }
                }
                else if (column.FieldName == "QUALITY")//수량
                {
                    // The field literally named "QUALITY" gets two decimals; all remaining columns
                    // keep an empty format and are skipped.
                    formatString = "N2";
                }
                else
                {
                    formatString = string.Empty;
                }

                // Existing summary items are cleared before one new item is added, so calling this
                // again does not stack duplicate footers.
                if (string.Empty != formatString)
                {
                    column.Summary.Clear();
                    GridColumnSummaryItem actionItem = null;

                    // For adjustment type "5" only fields containing "ORIGIN" are summed by the
                    // grid itself; the other formatted fields use SummaryItemType.Custom, whose
                    // value the grid takes from the view's custom summary event rather than
                    // summing the column.
                    if (_sAdjustmentType == "5")
                    {
                        if (column.FieldName.Contains("ORIGIN"))
                        {
                            actionItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + formatString + "}");
                        }
                        else
                        {
                            actionItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, "{0:" + formatString + "}");
                        }
                    }
                    else
                    {
                        // Every adjustment type other than "5" sums each formatted column.
                        actionItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + formatString + "}");
                    }
                    column.Summary.Add(actionItem);
                }
            }
        }

        /// <summary>
        /// Fills the form from an existing Bill_Info_EInvoice: the header text boxes, one new row
        /// in the bill table and the detail rows in the detail table. It returns without changes
        /// when the bill or either table is null.
        /// </summary>
        private void setChitData(Bill_Info_EInvoice billInfo)
        {
            if (null == billInfo)
                return;

            DataTable billDataTable = getBillDataTable();
            if (null == billDataTable)
                return;
            DataTable billDetailDataTable = getBillDetailDataTable();
            if (null == billDetailDataTable)
                return;

            // An empty BILL_NO marks a bill that has not been numbered yet, so the number box is
            // made read-only and shows the localized auto-insert text instead.
            if (string.Empty == billInfo.BILL_NO)
            {
                txtBillNo.Properties.ReadOnly = true;
                txtBillNo.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_AUTO_INSERT"); //자동입력
            }
            else
            {
                txtBillNo.Text = billInfo.BILL_NO;
                string[] arrSplitBillNo = billInfo.BILL_NO.Split('-');
            }

            dateTimePicker.Value    = billInfo.BILL_YMD;
            txtBuyerName.Text       = billInfo.BUYER;

            // The header row is built from the nested BILL_INFO.BILL_INFO object, where BILL_YMD
            // is held as a string and converted with Common.StringToDateTime.
            DataRow dRow = billDataTable.NewRow();
            dRow["BILL_CD"]         = billInfo.BILL_INFO.BILL_INFO.BILL_CD;
            dRow["BILL_NO"]         = billInfo.BILL_INFO.BILL_INFO.BILL_NO;
            dRow["BILL_YMD"]        = Common.StringToDateTime(billInfo.BILL_INFO.BILL_INFO.BILL_YMD);
            dRow["AMOUNT"]          = billInfo.BILL_INFO.BILL_INFO.AMOUNT;

            //자동전표 생성 전표라면 해당 사용자 
            string sUserNM = string.Empty;
            // All users not flagged ISDEL = '1' are loaded and then filtered in memory by the
            // bill's USERID to show the creator's name; with no match or no result set, USERNM
            // stays empty.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute("SELECT USERID, USERNM FROM user_info WHERE (ISDEL IS NULL OR ISDEL != '1')");
            if (null != ds && ds.Tables.Count > 0)
            {
                DataRow[] rows = ds.Tables[0].Select("USERID = '" + billInfo.BILL_INFO.BILL_INFO.USERID + "'");
                if (null != rows && rows.Length > 0)
                {
                    sUserNM = rows[0]["USERNM"].ToString();
                }
            }
            dRow["USERNM"]            = sUserNM;
            dRow["USERID"]            = billInfo.BILL_INFO.BILL_INFO.USERID;
            dRow["Modify_UserID"]     = billInfo.BILL_INFO.BILL_INFO.Modify_UserID;

            billDataTable.Rows.Add(dRow);

            // Merge adds the copied detail rows to the grid's detail table; if that table has a
            // primary key, rows with an existing key update the matching row instead of being
            // added twice.
            billDetailDataTable.Merge(billInfo.BILL_DETAIL_DT.Copy());
        }

        /// <summary>
        /// 세금 계산서 디테일 추가
        /// </summary>
        private void addRow()
        {
            // Rows are added only outside the view-only state, and only when the grid is empty or
            // focus is on its last row, so an add request in the middle of the grid does nothing.
            if (this.inputState == AM_Enums.입력상태.조회)
                return;
            if (grdView.RowCount > 0 && grdView.FocusedRowHandle != grdView.RowCount - 1)
                return;

            GridColumn column = grdView.FocusedColumn;

            Type type;
            // No row is added while a cell whose editor type is named like
            // RepositoryItemLookUpEdit is open for editing.
            if ((null != column) && (null != column.ColumnEdit))
            {
                type = column.ColumnEdit.GetType();
                if (grdView.IsEditing && typeof(RepositoryItemLookUpEdit).Name == type.Name)
                    return;
            }

            DataTable dtBillDetail = getBillDetailDataTable();
            // A new row is appended only when every existing non-deleted row already has a product
            // name and a non-zero amount, the foreign amount for export invoices and the local
            // amount otherwise.
            if (true == checkValidHaveMustNeedIteminBillDetail(dtBillDetail))
            {
                DataRow dRow    = dtBillDetail.NewRow();
                // When globalBillCD2 is set, the new row is tied to that bill code at once.
                if (globalBillCD2 != "")
                {
                    dRow["BILL_CD"] = globalBillCD2; //5.4.009
                }
                // The row gets a temporary "Rand_" code that validation later replaces with a
                // "<BILL_CD>-<n>" code, and its VAT starts at the rate selected in cbVAT.
                dRow["BILLDETAIL_CD"]   = getRandBillDetailCD();
                dRow["VAT"]             = cbVAT.EditValue.ToString().ToDouble();
                dtBillDetail.Rows.Add(dRow);
            }
            setNoColumnForGrid(gridControl);
        }

        /// <summary>
        /// SQL 문자열 값의 따옴표와 역슬래시를 이스케이프한다.
        /// </summary>
        private static string escapeSqlString(string value)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash placed in front
            // of a quote is not doubled again; for example it's becomes it\'s and a\b becomes
            // a\\b. A null value is returned unchanged.
            if (null == value)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// 세금 계산서 데이터 저장.
        /// </summary>
        /// <param name="iInputDataType">입력 구분</param>
        private bool saveBillData(bill_Insert_EInvoice bill, List<billDetail_Insert_EInvoice> listBillDetail, int iInputDataType)
        {
            // An iInputDataType of 2 forces insert mode; 1 and any other value keep the form's
            // current inputState.
            AM_Enums.입력상태 tempInputState = this.inputState;
            switch (iInputDataType)
            {
                case 2: tempInputState = AM_Enums.입력상태.입력; break;
                case 1:
                default:
                    break;
            }

            // The procedure's first argument is "1" for insert and "2" for every other state.
            string sType = tempInputState == AM_Enums.입력상태.입력 ? "1" : "2";
            // The values are positional, so their order must match the parameters of
            // setBill_Info_EInvoice exactly. Text values are quoted and escaped, and concatenating
            // with "" turns non-string fields into text and null into an empty string. VAT and
            // AMOUNT are appended bare, while EX_RATE and AMOUNT_FC have commas replaced by dots,
            // so a culture that prints 1,5 still yields 1.5. The user ID comes from Config, not
            // from the bill.
            string sQuery = "CALL setBill_Info_EInvoice('" +
                sType + "', " +
                "'" + escapeSqlString(bill.BILL_CD + "") + "', " +
                "'" + escapeSqlString(bill.ORIGINALBILL_CD + "") + "', " +
                "'" + escapeSqlString(bill.BILL_NO) + "', " +
                "'" + escapeSqlString(bill.BILL_RELEASE_CD + "") + "', " +
                "'" + escapeSqlString(bill.BILL_YMD + "") + "', " +
                "'" + escapeSqlString(bill.BUYER_NM) + "', " +
                "'" + escapeSqlString(bill.TAX_CD) + "', " +
                "'" + escapeSqlString(bill.EMAIL) + "', " +
                "'" + escapeSqlString(bill.CUSTOMER_CD + "") + "', " +
                "'" + escapeSqlString(bill.VAT_COMPANY_ISSUE) + "', " +
                "'" + escapeSqlString(bill.VAT_COMPANY_ADDRESS) + "', " +
                "'" + escapeSqlString(bill.PAYMENT_CD + "") + "', " +
                bill.VAT + ", " +
                bill.EX_RATE.ToString().Replace(',', '.') + ", " +
                bill.AMOUNT + ", " +
                bill.AMOUNT_FC.ToString().Replace(',', '.') + ", " +
                "'" + escapeSqlString(bill.ISNOTVAT + "") + "', " +
                "'" + escapeSqlString(bill.ISEXPORT_INVOICE + "") + "', " +
                "'" + escapeSqlString(Utils.BaseSingleton<Config>.Instance.configData.userID + "") + "', " +
                "'" + escapeSqlString(bill.ISNOTUSE + "") + "', " +
                "'" + escapeSqlString(bill.ADJUSTMENT_TYPE + "") + "', " +
                "'" + escapeSqlString(bill.ORIGINALCERTIFIED_ID + "") + "', " +
                "'" + escapeSqlString(bill.BANK_NM) + "', " +
                "'" + escapeSqlString(bill.ACC_NUM) + "', " +
                "'" + escapeSqlString(bill.TEL) + "', " +

                "'" + escapeSqlString(bill.CURRENCY_TYPE + "") + "', " +
                "'" + escapeSqlString(bill.DESCRIPTION) + "', " +
                "'" + escapeSqlString(bill.KEY_RECEIVE) + "', " +
                "'" + escapeSqlString(bill.PO_NO) + "', " +
                "'" + escapeSqlString(bill.IS_SHOW_SUM_QTY + "") + "', " +
                "'" + escapeSqlString(bill.IS_SHOW_SUM_AMOUNT + "") + "');";

            // The header is written first; queued item deletions follow, then the detail upserts,
            // all as separate calls.
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQuery);

            //Revert(다차변)시 삭제되는 품목 리스트
            if (deleteBillDetailList.Any())
            {
                // deleteBillDetailList holds detail codes removed during a revert. Each one is
                // deleted by its code, and the list is then cleared so the next save does not
                // delete them again.
                foreach (string BILLDETAIL_CD in deleteBillDetailList)
                {
                    sQuery = "DELETE FROM billdetail_info_einvoice WHERE BILLDETAIL_CD = '" + escapeSqlString(BILLDETAIL_CD) + "'";
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQuery);
                }
                deleteBillDetailList.Clear();
            }

            // Each item is sent with its own TYPE, where 1 means insert and any other value means
            // update, as set by checkValidWithBillDetailData.
            foreach (billDetail_Insert_EInvoice item in listBillDetail)
            {
                sQuery = string.Empty;
                sType = item.TYPE == 1 ? "1" : "2";

                // The same positional rule applies here: the 17 values after the type must follow
                // the order of setBillDetail_Info_EInvoice's parameters. Quantity and the _FC
                // values get the comma-to-dot replacement; the other numbers are appended as they
                // are.
                sQuery = "CALL setBillDetail_Info_EInvoice('" + sType+ "', " +
                    "'" + escapeSqlString(item.BILLDETAIL_CD + "") + "', " +
                    "'" + escapeSqlString(item.BILL_CD + "") + "', " +
                    "'" + escapeSqlString(item.BILL_YMD + "") + "', " +
                    "'" + escapeSqlString(item.PRODUCT_NM) + "', " +
                    "'" + escapeSqlString(item.UNIT_NM) + "', " +
                    "" + item.QUANTITY.ToString().Replace(',', '.') + ", " +
                    "" + item.UNIT_PRICE + ", " +
                    "" + item.UNIT_PRICE_FC.ToString().Replace(',', '.') + ", " +
                    "" + item.BILL_AMOUNT + ", " +
                    "" + item.BILL_AMOUNT_FC.ToString().Replace(',', '.') + ", " +
                    "" + item.VAT + ", " +
                    "" + item.VAT_AMOUNT + ", " +
                    "" + item.VAT_AMOUNT_FC.ToString().Replace(',', '.') + ", " +
                    "" + item.PAYMENT_AMOUNT + ", " +
                    "" + item.PAYMENT_AMOUNT_FC.ToString().Replace(',', '.') + ", " +
                    "'" + escapeSqlString(item.IS_INCREASE_ITEM + "") + "', " +
                    "'" + escapeSqlString(item.BILLDETAIL_CD_ORIGIN + "") + "');";

                Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQuery);
            }

            // Returns true once every statement has been issued.
            return true;
        }

        /// <summary>
        /// 매출세금 계산서 저장
        /// </summary>
        private bool saveBillData()
        {
            // The finally block closes the wait form on every path, including the early returns
            // and the exception path.
            try
            {
                AccountManager.Common.ShowWaitForm(this);
                // An empty grid stops the save unless the adjustment type is "5", which may be
                // saved with no detail rows; saving also needs the insert or edit state.
                if (0 >= grdView.RowCount && _sAdjustmentType != "5")
                    return false;
                if (AM_Enums.입력상태.수정 != this.inputState && AM_Enums.입력상태.입력 != this.inputState)
                    return false;

                DataTable dtBillDetail      = getBillDetailDataTable();
                // amount[0] is the local-currency total and amount[1] the foreign total of the
                // non-deleted detail rows.
                List<double> amount         = getTotalAmount(dtBillDetail);
                DataTable billDataTable     = getBillDataTable();

                string billCD               = string.Empty;

                // The bill code comes from the header row when there is one, otherwise from the
                // first grid row, otherwise it is empty. The BILL_CD of the bill returned by
                // checkValidWithGetBillData then replaces it, and later steps use that code.
                if (null != billDataTable && 0 < billDataTable.Rows.Count)
                {
                    billCD                  = billDataTable.Rows[0]["BILL_CD"].ToString();
                }
                else
                {
                    billCD                  = (0 < grdView.RowCount) ? grdView.GetRowCellValue(0, "BILL_CD").ToString() : "";
                }
                globalBillCD                = billCD;

                // The bill number is left-padded with zeros to seven characters, so "42" becomes
                // "0000042"; the duplicate check below compares this padded value.
                bill_Insert_EInvoice bill = checkValidWithGetBillData(billCD 
                                            , txtBillNo.Text.PadLeft(7,'0')
                                            , dateTimePicker.Value 
                                            , txtBuyerName.Text
                                            , txtTax.Text
                                            , globalCustomerCD
                                            , txtCompanyName.Text
                                            , txtAddress.Text
                                            , cbxPaymentForm.EditValue.ToString()
                                            , cbVAT.EditValue //5.4.002 
                                            , txtExchangeRate.Text.ToDouble()
                                            , amount[0]
                                            , amount[1]
                                            , txt_Email.Text.Trim()
                                            , link_Relate_eInvoice.Tag + ""
                                            , _sAdjustmentType
                                            , txt_BankName.Text.Trim()
                                            , txt_AccountNumber.Text.Trim()
                                            , txt_Phone.Text.Trim()
                                            , cbx_FC_Type.Text
                                            , txtDescription.Text.Trim()
                                            , txtKeyReceive.Text.Trim()
                                            , txt_PO_No.Text.Trim()
                                            );
                billCD = bill.BILL_CD;
                globalBillCD = billCD;

                //기간 마감 여부 확인하기 
                DateTime tempDt = dateTimePicker.Value;
                // The yyyyMMdd text is cut to its first six characters, the year and month, which
                // Common.IsClosed checks. A closed month blocks the save only when automatic chit
                // saving is on.
                string dateTime = tempDt.ToString("yyyyMMdd").Substring(0, 6);
                if (Common.IsClosed(dateTime) && isBill_Auto_Save_Chit)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Close_Month"), MessageBoxExButton.OK);
                    return false;
                }

                // Item validation also replaces temporary codes and may throw. A throw lands in
                // the catch below, which shows the message and returns false before anything is
                // written.
                List<billDetail_Insert_EInvoice> billDetail = checkValidWithBillDetailData(billCD, dateTimePicker.Value, dtBillDetail);

                // When a saveBillInfo callback is set, the bill and its items are handed to it and
                // nothing is written here; the duplicate-number check and the chit steps are
                // skipped as well.
                if (null != saveBillInfo) //계산서 매입항목확정 호출때
                {
                    Bill_Info_EInvoice _temp = new Bill_Info_EInvoice();
                    if(null != _temp)
                    {
                        _temp.BILL_INFO = new stBillInfo_EInvoice
                        {
                            INPUT_STATE = inputState,
                            BILL_INFO = bill,
                            BILL_DETAIL_INFO = billDetail,
                        };

                        _temp.AMOUNT        = bill.AMOUNT;
                        _temp.BILL_CD       = billCD;
                        _temp.BILL_DETAIL_DT= dtBillDetail;
                        _temp.BILL_NO       = bill.BILL_NO;
                        _temp.BILL_YMD      = dateTimePicker.Value;
                        _temp.stBILL_DETAIL = billDetail;
                        _temp.stBILL_INFO   = bill;
                        _temp.BUYER         = bill.BUYER_NM;
                        saveBillInfo(_temp);
                    }
                    return true;
                }

                #region [ 계산서 데이터 저장 처리 ]
                // Duplicate check: insert looks for any live bill with the same BILL_NO and
                // BILL_RELEASE_CD, and edit does the same but excludes the bill's own code.
                string select = string.Empty;
                if (AM_Enums.입력상태.입력 == inputState)
                    select = "SELECT BILL_CD FROM bill_info_einvoice WHERE (ISDEL IS NULL OR ISDEL != '1') and BILL_NO = '" + escapeSqlString(bill.BILL_NO) + "' and BILL_RELEASE_CD  ='" + escapeSqlString(bill.BILL_RELEASE_CD + "") + "'";
                else if (AM_Enums.입력상태.수정 == inputState)
                    //일부 카드발행은 세금계산서 번호가 같더라도 중복되지 않으므로 제외한다.
                    select = "SELECT BILL_CD FROM bill_info_einvoice WHERE (ISDEL IS NULL OR ISDEL != '1') and BILL_CD != '" + escapeSqlString(billCD) + "' and BILL_NO = '" + escapeSqlString(bill.BILL_NO) + "' and BILL_RELEASE_CD  ='" + escapeSqlString(bill.BILL_RELEASE_CD + "") + "'";

                //2200 company , BILL_NO = '0000000' 는 카드,영수증, 중복가능한 번호
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2200")
                {
                    // For company code "2200" the number "0000000" may repeat, so bills with it
                    // are left out of the check.
                    select += " AND BILL_NO != '0000000' ;";
                }

                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(select);
                // Any match shows the duplicate message and stops before the database is changed.
                if (null != ds && 0 < ds.Tables.Count && 0 < ds.Tables[0].Rows.Count)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG2"), "Information", MessageBoxExButton.OK);
                    return false;
                }

                // Mode 1 keeps the form's input state, so the header call inserts or updates to
                // match it.
                if (false == saveBillData(bill, billDetail, 1))
                {
                    return false;
                }

                // _bill bundles the saved header and items for the chit dialog; unlike the
                // callback bundle above, it also carries AMOUNT_FC.
                Bill_Info_EInvoice _bill = new Bill_Info_EInvoice();

                if (null != _bill)
                {
                    _bill.BILL_INFO = new stBillInfo_EInvoice
                    {
                        INPUT_STATE = inputState,
                        BILL_INFO = bill,
                        BILL_DETAIL_INFO = billDetail
                    };
                    _bill.AMOUNT        = bill.AMOUNT;
                    _bill.AMOUNT_FC     = bill.AMOUNT_FC;
                    _bill.BILL_CD       = billCD;
                    _bill.BILL_DETAIL_DT= dtBillDetail;
                    _bill.BILL_NO       = bill.BILL_NO;
                    _bill.BILL_YMD      = dateTimePicker.Value;
                    _bill.stBILL_DETAIL = billDetail;
                    _bill.stBILL_INFO   = bill;
                    _bill.BUYER         = bill.BUYER_NM;
                }
                #endregion

                #region [ 전표 생성 처리 ]
                //계산서 입력후 매입매출전표 입력폼 Open하기 [ 입력 그리고 수정 ]
                //처리방법 3가지 
                //1. 입력일때 
                //2. 수정일때 전표 없는 상태
                //3. 수정일때 전표 있는 상태
                if (isBill_Auto_Save_Chit && false == Common.isBiller)
                {
                    //입력일때 
                    if (AM_Enums.입력상태.입력 == inputState) //입력 일때
                    {
                        // This runs only when automatic chit saving is on and Common.isBiller is
                        // false. The chit dialog opens in insert mode, and when it closes with OK
                        // its globalChitCD is stored as the bill's AUTO_CHIT_CD.
                        FormCHIT_INPUT cForm = new FormCHIT_INPUT(_bill, AM_Enums.입력상태.입력);
                        cForm.ShowDialog();
                        if (DialogResult.OK == cForm.DialogResult)
                        {
                            string sQueryUpdateBill_ChitCD = "UPDATE bill_info_einvoice SET AUTO_CHIT_CD ='" + escapeSqlString(cForm.globalChitCD + "") + "'  where BILL_CD='" + escapeSqlString(billCD) + "'";
                            Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQueryUpdateBill_ChitCD);
                        }
                    }
                    //수정일때 + 전표 없는 상태
                    else if (AM_Enums.입력상태.수정 == inputState) //수정 일때
                    {
                        // In edit state the dialog still opens in insert mode but also receives
                        // the chit code now linked to the bill; OK again writes the returned chit
                        // code to AUTO_CHIT_CD.
                        FormCHIT_INPUT cForm = new FormCHIT_INPUT(_bill, AM_Enums.입력상태.입력, Common.getChit_CD_BillInfo_EInvoice(billCD));
                        cForm.ShowDialog();
                        if (DialogResult.OK == cForm.DialogResult)
                        {
                            string sQueryUpdateBill_ChitCD = "UPDATE bill_info_einvoice SET AUTO_CHIT_CD ='" + escapeSqlString(cForm.globalChitCD + "") + "'  where BILL_CD='" + escapeSqlString(billCD) + "'";
                            Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQueryUpdateBill_ChitCD);
                        }
                    }
                }
                #endregion // [ 전표 생성 처리 ]

                #region [ 보류 처리 ]
                // For an on-hold bill (cbNoUse checked) the linked chit is deleted through
                // chit_Delete. Its second argument is the second comma-separated part of
                // Common.NetworkInformation(), so that text needs at least two parts, or the
                // indexing throws and the catch reports it.
                if (cbNoUse.Checked) //보류 데이터 
                {
                    //보류인경우 전표상태 삭제처리하기 
                    string ip = Common.NetworkInformation();
                    string[] array = ip.Split(new char[] { ',' });

                    //보류상태의 매출전표 삭제 처리 하기 
                    string chitCD = Common.getChit_CD_BillInfo_EInvoice(billCD);
                    // With no chit linked to the bill, nothing is deleted.
                    if (!string.IsNullOrEmpty(chitCD))
                    {
                        string query = "call chit_Delete('" + escapeSqlString(chitCD) + "','" + escapeSqlString(array[1]) + "');";
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(query);
                    }
                }
                #endregion // 보류 처리 
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user, traced as an error and clears globalBillCD,
                // so no code from this failed save is left behind.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                globalBillCD = "";
                return false;
            }
            finally
            {
                AccountManager.Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Builds the invoice XML from the first header row and the detail table, wraps it with
        /// CreateXmlInvoiceSave and hands it to eInvoice_Common.save_Xml_View under the bill code.
        /// It needs at least one header row, since Rows[0] throws otherwise.
        /// </summary>
        private void save_Xml_View()
        {
            eInvoice_Xml temp = new eInvoice_Xml();
            DataTable dtBillDetail = getBillDetailDataTable();
            DataTable billDataTable = getBillDataTable();
            string xmlChild = temp.CreateInvoiceXml(billDataTable.Rows[0], dtBillDetail, _sAdjustmentType, "");
            string retXmlSave = temp.CreateXmlInvoiceSave(xmlChild);
            Utils.BaseSingleton<AM_eInvoice.eInvoice_Common>.Instance.save_Xml_View(retXmlSave, billDataTable.Rows[0]["BILL_CD"].ToString());
        }

        /// <summary>
        /// Sums BILL_AMOUNT and BILL_AMOUNT_FC over the rows and returns them as [local, foreign].
        /// Deleted rows are skipped because reading their current values throws. For local amounts
        /// 1000 and blank with foreign amounts 2.5 and 1.5, the result is [1000, 4].
        /// </summary>
        private static List<double> getTotalAmount(DataTable _billDataTable)
        {
            double totalBillAmount = 0;
            double totalBillAmount_FC = 0;
            double amount = 0;
            double amount_FC = 0;

            foreach (DataRow row in _billDataTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                // The value is converted before the blank test, but only non-blank cells are added
                // to the total.
                amount = Common.AsDouble(row["BILL_AMOUNT"]);
                if (!StringUtil.IsNullOrWhiteSpace(row["BILL_AMOUNT"].ToString()))
                {
                    totalBillAmount += amount;
                }

                amount_FC = Common.AsDouble(row["BILL_AMOUNT_FC"]);
                if (!StringUtil.IsNullOrWhiteSpace(row["BILL_AMOUNT_FC"].ToString()))
                {
                    totalBillAmount_FC += amount_FC;
                }
            }

            List<double> retList = new List<double>();
            retList.Add(totalBillAmount);

            retList.Add(totalBillAmount_FC);
            return retList;
        }

        /// <summary>
        /// 수정시 정산된 걸 보기 위해 데이터 넘버를 가지고 있음.
        /// </summary>
        private void setBillDataNumList(string key, int value)
        {
            // Numbers are kept only in edit state; an existing key is overwritten, so each key
            // holds one number.
            if (AM_Enums.입력상태.수정 != inputState)
                return;

            if (!billDataNumList.ContainsKey(key))
            {
                billDataNumList.Add(key, value);
            }
            else
            {
                billDataNumList[key] = value;
            }
        }

        /// <summary>
        /// 수정시 그전 데이터 넘버를 가져온다.
        /// </summary>
        private int getBillDataNumList(string key)
        {
            int ret = 0;

            // An unknown key gives 0; a stored value is turned into text and back into an int.
            if (billDataNumList.ContainsKey(key))
            {
                ret = (billDataNumList[key].ToString()).ToInt32();
            }

            return ret;
        }

        /// <summary>
        /// 세금 계산서 디테일 품목 도움말창 보기
        /// </summary>
        private void ShowHelpWindow()
        {
            // The help popup needs at least one data row and a focused column, and only the
            // PRODUCT_NM column has one.
            if (0 == grdView.DataRowCount)
                return;

            if (null == grdView.FocusedColumn)
                return;

            string curColumn = grdView.FocusedColumn.FieldName;
            if (string.Empty != curColumn)
            {
                switch (curColumn)
                {
                    case "PRODUCT_NM":
                        {
                            frmProductInfo form = new frmProductInfo(string.Empty);
                            form.WindowState = FormWindowState.Normal;
                            form.ShowInTaskbar = true;
                            // The handler is attached before the modal ShowDialog, so a product
                            // picked in the popup reaches the focused row while the popup is still
                            // open.
                            form.SelectProduct += new frmProductInfo.ProductInfoEventHandler(productInfo_SelectProduct);
                            form.ShowDialog();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 품목팝업에서 선택한 경우 이벤트 처리
        /// </summary>
        public void productInfo_SelectProduct(Product_Info info)
        {
            // Copies the product name and stock unit into the focused row, then UpdateCurrentRow
            // commits the edit to the data source; with no focused row nothing is copied.
            DataRow row = grdView.GetFocusedDataRow();
            if (row != null)
            {
                row["PRODUCT_NM"]   = info.ProductNM;
                row["UNIT_NM"]      = info.StockUnitNM;
            }
            grdView.UpdateCurrentRow();
        }
        #endregion
        #region [ private check valid method area ]

        /// <summary>
        /// 매출 세금계산서 - 계산서 디테일 데이터 검증 처리 
        /// </summary>
        private List<billDetail_Insert_EInvoice> checkValidWithBillDetailData(string _billCD, DateTime _billYMD, DataTable _dtBillDetail)
        {
            List<billDetail_Insert_EInvoice> retData = new List<billDetail_Insert_EInvoice>();

            // A bill code is required because every new item code is built from it; an empty or
            // whitespace code throws the localized message.
            if (StringUtil.IsNullOrWhiteSpace(_billCD))
                throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG31")); //계산서상세를 등록하기 위해서는 계산서최상위 번호가 반드시 필요합니다.

            #region [ 추가 되는 계산서상세코드 중 최대값 구하기 ]
            //추가 되는 계산서상세코드 중 최대값 
            //매입매출 elseif -> if로 수정 by 2018.09.16
            //수출일 경우 잘못된 값으로 처리된다.
            //4.13.051 4.11.035앞으로 가져옴
            int iMaxAdd = 1;
            // Finds the highest numeric suffix among existing codes, reading deleted rows from
            // their original version, so new codes never reuse a number. Only codes that split
            // into three or four dash parts count; a code "P-Q-5" gives 5, and the next new row
            // becomes "<billCD>-6". Since iMaxAdd starts at 1, the first new code is at least
            // "-2".
            foreach (DataRow dRow in _dtBillDetail.Rows)
            {
                //(ex) 18060004-1 or 18060004-1-1
                string dCD = (dRow.RowState == DataRowState.Deleted ? dRow["BILLDETAIL_CD", DataRowVersion.Original] : dRow["BILLDETAIL_CD"]).ToString();
                string[] billCDAdd = dCD.Split('-');
                //길이가 3이면 -1로 끝나는 경우므로 
                if (3 == billCDAdd.Length)
                {
                    int value = StringEx.ToInt32(billCDAdd[billCDAdd.Length - 1]);
                    if (value > iMaxAdd)
                    {
                        iMaxAdd = value;
                    }
                }
                // 18060004-1-1  
                if (4 == billCDAdd.Length)
                {
                    int value = StringEx.ToInt32(billCDAdd[billCDAdd.Length - 1]);
                    if (value > iMaxAdd)
                    {
                        iMaxAdd = value;
                    }
                }
            } 
            #endregion

            // nType is the TYPE sent with each item: 2 (update) until a row in Added state is met,
            // then 1 (insert) for that row and the rows after it.
            int nType = 2;
            foreach (DataRow row in _dtBillDetail.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    nType = 1;
                }

                // Deleted rows are skipped after the type check, so they produce no entry in the
                // returned list.
                if (row.RowState == DataRowState.Deleted)
                    continue;

                #region [무결성 검증]
                string value = string.Empty;
                // Every non-deleted row must have a product name, a local amount when
                // cbExportInvoice is unchecked and a foreign amount when it is checked. The first
                // empty one throws a localized "label message" text, with "(VND)" or "(USD)" after
                // the amount label.
                foreach (DataColumn column in _dtBillDetail.Columns)
                {
                    value = string.Empty;
                    //입력되어 있는 상태에서만
                    if (null != row[column])
                        value = row[column].ToString();

                    switch (column.ColumnName)
                    {
                        case "PRODUCT_NM":
                            if (StringUtil.IsNullOrWhiteSpace(value))
                            {
                                string message = string.Format("{0} {1}",
                                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM"),
                                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21"));
                                throw new Exception(message);
                            }
                            break;

                        case "BILL_AMOUNT":
                            if (false == cbExportInvoice.Checked)
                            {
                                if (StringUtil.IsNullOrWhiteSpace(value))
                                {
                                    string message = String.Format("{0}(VND) {1}",
                                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT"),
                                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21"));
                                    throw new Exception(message);
                                }
                            }
                            break;
                        case "BILL_AMOUNT_FC":
                            if (cbExportInvoice.Checked)
                            {
                                if (StringUtil.IsNullOrWhiteSpace(value))
                                {
                                    string message = String.Format("{0}(USD) {1}",
                                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT"),
                                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21"));
                                    throw new Exception(message);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                } 
                #endregion

                // Temporary "Rand_" codes become "<billCD>-<next>": with iMaxAdd at 3, the next
                // two new rows get "-4" and "-5". Codes already saved are kept.
                string billDetailCD = row["BILLDETAIL_CD"].ToString();
                if (billDetailCD.IndexOf("Rand_") > -1)
                {
                    billDetailCD = _billCD + "-" + (++iMaxAdd).ToString();
                }

                //소수점 발생건 처리[19.07.012]
                int iRoundUp_Price = 0, iRoundUp_Price_FC = Common.NUMBER_DIGIT;
                // Unit-price decimals default to 0, become 3 for company "1919" and 2 for "2272",
                // "1995" and "2200". Company "1976" gets 2, plus 3 for the foreign unit price;
                // every other company uses Common.NUMBER_DIGIT for that.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1919")
                {
                    iRoundUp_Price = 3;
                }
                else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2272"
                    || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1995"
                    || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2200"
                    )
                {
                    iRoundUp_Price = 2;
                }
                else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1976")
                {
                    iRoundUp_Price = 2; iRoundUp_Price_FC = 3;
                }

                // Quantity is rounded to 2 decimals, the local amounts and VAT to whole numbers,
                // and the _FC amounts to Common.NUMBER_DIGIT. Math.Round uses banker's rounding by
                // default, so 2.5 becomes 2 and 3.5 becomes 4.
                retData.Add(new billDetail_Insert_EInvoice
                {
                    BILL_CD                 = _billCD,
                    BILL_YMD                = _billYMD.Date.ToString("yyyyMMdd"),
                    BILLDETAIL_CD           = billDetailCD,

                    PRODUCT_NM              = row["PRODUCT_NM"].ToString(),
                    UNIT_NM                 = row["UNIT_NM"].ToString(),
                    QUANTITY                = Math.Round(StringEx.ToDouble(row["QUANTITY"].ToString()), 2),
                    UNIT_PRICE              = Math.Round(StringEx.ToDouble(row["UNIT_PRICE"].ToString()), iRoundUp_Price),
                    UNIT_PRICE_FC           = Math.Round(StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString()), iRoundUp_Price_FC),

                    BILL_AMOUNT             = Math.Round(StringEx.ToDouble(row["BILL_AMOUNT"].ToString()), 0),
                    BILL_AMOUNT_FC          = Math.Round(StringEx.ToDouble(row["BILL_AMOUNT_FC"].ToString()), Common.NUMBER_DIGIT),
                    VAT                     = Math.Round(StringEx.ToDouble(row["VAT"].ToString()), 0),
                    VAT_AMOUNT              = Math.Round(StringEx.ToDouble(row["VAT_AMOUNT"].ToString()), 0),
                    VAT_AMOUNT_FC           = Math.Round(StringEx.ToDouble(row["VAT_AMOUNT_FC"].ToString()), Common.NUMBER_DIGIT),
                    PAYMENT_AMOUNT          = Math.Round(StringEx.ToDouble(row["PAYMENT_AMOUNT"].ToString()), 0),
                    PAYMENT_AMOUNT_FC       = Math.Round(StringEx.ToDouble(row["PAYMENT_AMOUNT_FC"].ToString()), Common.NUMBER_DIGIT),

                    TYPE                    = nType,

                    //추가내역정보
                    IS_INCREASE_ITEM        = row["IS_INCREASE_ITEM"] + "",
                    BILLDETAIL_CD_ORIGIN    = row["BILLDETAIL_CD_ORIGIN"] + ""
                });
            }
            return retData;
        }

        /// <summary>
        /// Builds "Rand_" + Common.VarUSERSN + a random int. Whenever that code equals a
        /// non-deleted row's BILLDETAIL_CD, it draws again and rescans the table; it stops after a
        /// full scan with no match. An empty table accepts the first draw.
        /// </summary>
        private string getRandBillDetailCD()
        {
            string ret = string.Empty;

            Random rand = new Random();
            int seed = rand.Next();

            ret = "Rand_" + Common.VarUSERSN + seed.ToString();
            DataTable dt = getBillDetailDataTable();

            bool bln = true;
            while (bln)
            {
                if (null != dt && dt.Rows.Count > 0)
                {
                    bool control = false;
                    foreach (DataRow row in dt.Rows)
                    {
                        string randCD = row.RowState == DataRowState.Deleted ? "" : row["BILLDETAIL_CD"].ToString();
                        if (randCD == ret)
                        {
                            //발생한 값이 DataTable에 등록되어 있으면
                            seed = rand.Next();
                            ret = "Rand_" + Common.VarUSERSN + seed.ToString();
                            control = true;
                        }

                        if (control)
                        {
                            bln = true;
                            break;
                        }
                        else
                        {
                            bln = false;
                        }
                    }
                }
                else
                {
                    bln = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// DataTable에서 필수로 입력필요한 항목이 입력되었는지 확인.
        /// </summary>
        private bool checkValidHaveMustNeedIteminBillDetail(DataTable _billDetailDataTable, bool checkAmount = true)
        {
            // Returns false at the first non-deleted row whose PRODUCT_NM is missing; a cell that
            // is not a string also counts as missing, since "as string" yields null. When
            // checkAmount is true, a zero amount per Common.AsDouble also fails: BILL_AMOUNT_FC
            // for export invoices, BILL_AMOUNT otherwise. An empty table returns true.
            foreach (DataRow row in _billDetailDataTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                if (StringUtil.IsNullOrWhiteSpace(row["PRODUCT_NM"] as string))
                {
                    return false;
                }

                if (cbExportInvoice.Checked)
                {
                    if (checkAmount && 0 == Common.AsDouble(row["BILL_AMOUNT_FC"]))
                    {
                        return false;
                    }
                }
                else
                {
                    if (checkAmount && 0 == Common.AsDouble(row["BILL_AMOUNT"]))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion
    }
}
