/*
 * Saves an invoice header and its detail rows from the form's grid. The no-argument saveBillData
 * validates the header with checkValidWithGetBillData and the rows with
 * checkValidWithBillDetailData, and totals the amounts with getTotalAmount. It then either passes
 * a Bill_Info to the saveBillInfo callback, or checks for a duplicate number and writes through
 * the parameterised saveBillData. After a database save it opens FormCHIT_INPUT or deletes the
 * linked chit, depending on isBill_Auto_Save_Chit. That flag is set during header validation, so
 * validation must run before the closed-month check and the chit step.
 */
using System;
using Utils;
using System.Windows.Forms;
using System.Data;
using AM_Net_Manager;
using DevExpress.XtraBars;
using System.Data.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Mask;

namespace AccountManager
{
    public partial class frmBillInfo_Input : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Doubles backslashes before adding a backslash in front of each single quote. In the
        /// other order the backslash added for a quote would be doubled again. Example: O'Neil
        /// becomes O\'Neil and a\b becomes a\\b. Null becomes an empty string, so a null field is
        /// sent as ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        #region 저장-송장정보와 송장상세정보를 넣고 저장한다.//
        /// <summary>
        /// 저장-송장정보와 송장상세정보를 넣고 저장한다.//
        /// </summary>
        /// <param name="bill">송장정보</param>
        /// <param name="listBillDetail">송장상세정보</param>
        /// <param name="iInputDataType">버튼이 신규발행용인지 수정용인지 체크하기 위해 있는 변수:1(신규발행), 2(수정)</param>
        /// <returns>성공여부</returns>
        private bool saveBillData(bill_Insert bill, List<billDetail_Insert> listBillDetail, int iInputDataType)
        {
            // Starts from the form's inputState. Type 2 forces 입력, while type 1 or any other value
            // keeps inputState unchanged.
            AM_Enums.입력상태 saveInputState = inputState;
            switch (iInputDataType)
            {
                case 1:
                    break;
                case 2:
                    saveInputState = AM_Enums.입력상태.입력;
                    break;
            }
            // The first argument of setBill_Info is "1" for 입력 and "2" for every other state.
            string strInputStatus = saveInputState == AM_Enums.입력상태.입력 ? "1" : "2";

            // Text fields are escaped and quoted, and numeric fields are placed unquoted. For
            // EX_RATE and the FC amounts, commas in ToString output become dots. Under a culture
            // that writes 23,5, the comma would otherwise split one value into two procedure
            // arguments. The user ID comes from the Config singleton and not from the bill object.
            string strSQL = "CALL setBill_Info('" + strInputStatus
                + "', '" + EscapeSqlValue(bill.BILL_CD) + "', '" + EscapeSqlValue(bill.BILL_NO)
                + "', '" + EscapeSqlValue(bill.BILL_RELEASE_CD) + "', '" + EscapeSqlValue(bill.BILL_YMD)
                + "', '" + EscapeSqlValue(bill.BUYER_NM) + "', '" + EscapeSqlValue(bill.TAX_CD) + "', '" + EscapeSqlValue(bill.CUSTOMER_CD)
                + "', '" + EscapeSqlValue(bill.VAT_COMPANY_ISSUE) + "', '" + EscapeSqlValue(bill.VAT_COMPANY_ADDRESS) + "', '" + EscapeSqlValue(bill.PAYMENT_CD)
                + "', " + bill.VAT + ", " + bill.EX_RATE.ToString().Replace(',', '.') + ", " + bill.AMOUNT + ", " + bill.AMOUNT_FC.ToString().Replace(',', '.')
                + ", '" + EscapeSqlValue(bill.ISNOTVAT) + "', '" + EscapeSqlValue(bill.ISEXPORT_INVOICE) + "', '" + EscapeSqlValue(Utils.BaseSingleton<Config>.Instance.configData.userID) + "', '"
                + EscapeSqlValue(bill.ISNOTUSE)
                + "', '" + EscapeSqlValue(bill.NUM_ORDER)
                + "', '" + EscapeSqlValue(bill.DELIVERY_NOTES) + "');";

            // The header is written before any detail rows, and the pending deletions and detail
            // inserts follow in that order.
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL);

            // deleteBillDetailList holds BILLDETAIL_CD values queued outside this method. Each one
            // is deleted by its code, and the list is cleared so that a later save does not issue
            // the same deletes again.
            if (deleteBillDetailList.Any())
            {
                foreach (string billDetailItem in deleteBillDetailList)
                {
                    strSQL = "DELETE FROM billdetail_info WHERE BILLDETAIL_CD = '" + EscapeSqlValue(billDetailItem) + "'";
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
                }
                deleteBillDetailList.Clear();
            }

            // Each detail row carries its own TYPE, so a row can be sent as "1" while the header
            // is sent as "2", and the reverse.
            foreach (billDetail_Insert item in listBillDetail)
            {
                strSQL = string.Empty;
                strInputStatus = item.TYPE == (int)AM_Enums.입력상태.입력 ? "1" : "2";
                strSQL = "CALL setBillDetail_Info('" + strInputStatus + "', '"
                    + EscapeSqlValue(item.BILLDETAIL_CD) + "', '" + EscapeSqlValue(item.BILL_CD) + "', '" + EscapeSqlValue(item.BILL_YMD) + "', '"
                    + EscapeSqlValue(item.PRODUCT_NM) + "', '" + EscapeSqlValue(item.UNIT_NM) + "', " + item.QUANTITY.ToString().Replace(',', '.') + ", " + item.UNIT_PRICE + ", "
                    + item.UNIT_PRICE_FC.ToString().Replace(',', '.') + ", " + item.BILL_AMOUNT + ", " + item.BILL_AMOUNT_FC.ToString().Replace(',', '.') + ", " + item.VAT + ", " + item.VAT_AMOUNT + ", " + item.VAT_AMOUNT_FC.ToString().Replace(',', '.') + ", "
                    + item.PAYMENT_AMOUNT + ", " + item.PAYMENT_AMOUNT_FC.ToString().Replace(',', '.') + ");";
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
            }

            // Returns true once every statement has been issued. There is no try block here, so an
            // exception from execute propagates to the caller's catch.
            return true;
        }
        #endregion

        #region 저장 - 송장번호를 받아 내역테이블을 조회한다.//
        /// <summary>
        /// 저장 - 송장번호를 받아 내역테이블을 조회한다.//
        /// </summary>
        /// <returns>성공여부</returns>
        bool saveBillData()
        {
            // The finally block closes the wait form on every exit path, including the early
            // returns and any caught exception.
            try
            {
                Common.ShowWaitForm(this);

                // An empty grid returns false without showing a message.
                if (this.grdView.RowCount <= 0)
                {
                    return false;
                }

                // Only the 수정 and 입력 states may save. Any other state returns false silently.
                if (inputState != AM_Enums.입력상태.수정 && inputState != AM_Enums.입력상태.입력)
                {
                    return false;
                }

                //저장명세서 리스트
                DataTable dtBilldetailDataTable = this.getBillDetailDataTable();

                //합계정보 구해오기 위해서 사용
                List<double> listAmount = getTotalAmount(dtBilldetailDataTable);

                //누가 거래명세서인지 체크 하기위해 만든 BILL_CD
                //왜냐하면 신규와 수정 사용법이 너무 틀림.
                string sBILL_CD = string.Empty;

                //새로운 과세송장번호를 정보가 들어 있는 테이블
                DataTable dtBillInfo = this.getBillDataTable();
                // The bill code is taken from the first row of getBillDataTable when that table
                // has rows, otherwise from BILL_CD of the grid's first row. An empty code is
                // replaced later by a generated one.
                if (dtBillInfo != null && dtBillInfo.Rows.Count > 0)
                {
                    sBILL_CD = dtBillInfo.Rows[0]["BILL_CD"].ToString();
                }
                else
                {
                    sBILL_CD = grdView.GetRowCellValue(0, "BILL_CD").ToString();
                }

                globalBillCD = sBILL_CD;

                // The bill number is left-padded with zeros to seven characters, so "123" becomes
                // "0000123". listAmount[0] is the VND total and listAmount[1] is the
                // foreign-currency total.
                bill_Insert bill = this.checkValidWithGetBillData(sBILL_CD, txtBillNo.Text.PadLeft(7, '0'), dateTimePicker.Value, txtBuyerName.Text, txtTax.Text, globalCustomerCD,
                                                                        txtCompanyName.Text, txtAddress.Text, cbxPaymentForm.EditValue.ToString(), txtVAT.Text, StringEx.ToDouble(txtExchangeRate.Text), listAmount[0], listAmount[1]);
                // The code is read back from the validated bill because checkValidWithGetBillData
                // generates a new code when the one passed in is empty.
                sBILL_CD = bill.BILL_CD;
                globalBillCD = sBILL_CD;

                DateTime selectDt = dateTimePicker.Value;
                // Takes the first six characters of yyyyMMdd, giving a yyyyMM month key for
                // Common.IsClosed.
                string version = selectDt.ToString("yyyyMMdd").Substring(0, 6);
                // The closed-month check applies only when the auto-save flag is on.
                // checkValidWithGetBillData has just set that flag from the release record, or
                // cleared it when the no-use box is checked.
                if (Common.IsClosed(version) && isBill_Auto_Save_Chit)
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Close_Month", true), MessageBoxExButton.OK);
                    return false;
                }

                //송장상세정보-검사
                //송장정보-검사
                List<billDetail_Insert> listBillDetail = this.checkValidWithBillDetailData(sBILL_CD, dateTimePicker.Value, dtBilldetailDataTable);



                // 거래명세서 금액정보를 넘겨주기 위해서
                if (saveBillInfo != null)
                {
                    // When a saveBillInfo callback is assigned, the collected data goes to the
                    // callback and this method writes nothing to the database. The
                    // duplicate-number check below is also skipped in that case.
                    Bill_Info bl = new Bill_Info();

                    if (bl != null)
                    {
                        bl.BILL_INFO = new stBillInfo
                        {
                            INPUT_STATE = inputState,
                            BILL_INFO = bill,
                            BILL_DETAIL_INFO = listBillDetail
                        };

                        bl.AMOUNT = bill.AMOUNT;
                        bl.BILL_CD = sBILL_CD;
                        bl.BILL_DETAIL_DT = dtBilldetailDataTable;
                        bl.BILL_NO = bill.BILL_NO;
                        bl.BILL_YMD = dateTimePicker.Value;
                        bl.stBILL_DETAIL = listBillDetail;
                        bl.stBILL_INFO = bill;
                        bl.BUYER = bill.BUYER_NM;
                    }
                    // Returns right after the callback, so the chit handling below runs only on
                    // the database path.
                    saveBillInfo(bl);
                    return true;
                }

                string strSQL = string.Empty;

                // For a new bill, any bill that is not deleted and has the same number and release
                // code counts as a duplicate. A NULL ISDEL counts as not deleted.
                if (inputState == AM_Enums.입력상태.입력)
                {
                    strSQL = "SELECT BILL_CD FROM bill_info WHERE (ISDEL IS NULL OR ISDEL != '1') and BILL_NO = '" + EscapeSqlValue(bill.BILL_NO) + "' and BILL_RELEASE_CD  ='" + EscapeSqlValue(bill.BILL_RELEASE_CD) + "'";
                }
                else if (inputState == AM_Enums.입력상태.수정)
                {
                    // When editing, the bill's own BILL_CD is excluded so the record being edited
                    // does not conflict with itself.
                    strSQL = "SELECT BILL_CD FROM bill_info WHERE (ISDEL IS NULL OR ISDEL != '1') and BILL_CD != '" + EscapeSqlValue(sBILL_CD) + "' and BILL_NO = '" + EscapeSqlValue(bill.BILL_NO) + "' and BILL_RELEASE_CD  ='" + EscapeSqlValue(bill.BILL_RELEASE_CD) + "'";
                }

                DataSet dsBillInfoCheck = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
                // Any returned row shows IMENU_MSG2 and stops before anything is written.
                if (dsBillInfoCheck != null && dsBillInfoCheck.Tables.Count > 0)
                {
                    if (dsBillInfoCheck.Tables[0].Rows.Count > 0)
                    {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG2", true),"Information", MessageBoxExButton.OK);
                        return false;
                    }
                }

                //저장하는 프로시저 부분
                if (!saveBillData(bill, listBillDetail, 1))
                {
                    // Type 1 is passed above, so the header status follows inputState.
                    return false;
                }

                // set update
                //지불내역 엔진에서 사용할 정보를 담는 부분
                Bill_Info billInfo = new Bill_Info();

                // The same data as the callback path is built here, with AMOUNT_FC also set, to
                // hand to the chit input form.
                if (billInfo != null)
                {
                    billInfo.BILL_INFO = new stBillInfo
                    {
                        INPUT_STATE = inputState,
                        BILL_INFO = bill,
                        BILL_DETAIL_INFO = listBillDetail
                    };

                    billInfo.AMOUNT = bill.AMOUNT;
                    billInfo.AMOUNT_FC = bill.AMOUNT_FC;
                    billInfo.BILL_CD = sBILL_CD;
                    billInfo.BILL_DETAIL_DT = dtBilldetailDataTable;
                    billInfo.BILL_NO = bill.BILL_NO;
                    billInfo.BILL_YMD = dateTimePicker.Value;
                    billInfo.stBILL_DETAIL = listBillDetail;
                    billInfo.stBILL_INFO = bill;
                    billInfo.BUYER = bill.BUYER_NM;
                }

                // Copied before the chit dialogs so that the UPDATE targets the code of the bill
                // that was just saved.
                string strBillCD = sBILL_CD;

                // auto save is on
                if (isBill_Auto_Save_Chit)
                {
                    //쿱 발행하는 부분
                    if (inputState == AM_Enums.입력상태.입력)
                    {
                        // A new bill opens the chit form in 입력 with an empty chit code. Only an OK
                        // result stores the returned globalChitCD in AUTO_CHIT_CD. Otherwise the
                        // bill stays saved without a chit link.
                        FormCHIT_INPUT chitInput = new FormCHIT_INPUT(billInfo, AM_Enums.입력상태.입력, "");
                        chitInput.ShowDialog();

                        if (chitInput.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            strSQL = "UPDATE bill_info SET AUTO_CHIT_CD ='" + EscapeSqlValue(chitInput.globalChitCD) + "'  where BILL_CD='" + EscapeSqlValue(strBillCD) + "'";
                            Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
                        }
                    }
                    else if (inputState == AM_Enums.입력상태.수정)
                    {

                        // When editing, the form is also opened in 입력, but it receives the chit
                        // code currently linked to this bill through Common.getChit_CD_BillInfo.
                        FormCHIT_INPUT chitInput = new FormCHIT_INPUT(billInfo, AM_Enums.입력상태.입력, Common.getChit_CD_BillInfo(sBILL_CD));
                        chitInput.ShowDialog();

                        if (chitInput.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            strSQL = "UPDATE bill_info SET AUTO_CHIT_CD ='" + EscapeSqlValue(chitInput.globalChitCD) + "'  where BILL_CD='" + EscapeSqlValue(strBillCD) + "'";
                            Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
                        }
                    }
                }
                else
                {
                    // auto save is off
                    string sopenMessage = Common.NetworkInformation();
                    // Element [1] of the comma-separated network information is passed to
                    // chit_Delete. With fewer than two parts the index throws after the bill has
                    // already been written, and the catch below reports the error.
                    string[] arrReturnString = sopenMessage.Split(',');

                    // With auto-save off, any chit linked to this bill is deleted. When no chit is
                    // linked, nothing else happens.
                    string chitcd = Common.getChit_CD_BillInfo(sBILL_CD);

                    if (!string.IsNullOrEmpty(chitcd))
                    {
                        strSQL = "call chit_Delete('" + EscapeSqlValue(chitcd) + "','" + EscapeSqlValue(arrReturnString[1]) + "');";
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Validation failures arrive here as exceptions carrying localized text and are
                // thrown before any write. The message is shown, traced as an error, and false is
                // returned.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);

                return false;
            }
            finally
            {
                // Closes the wait form opened at the start, whichever way the method exits.
                Common.CloseWaitForm();
            }
        }
        #endregion

        #region 합계정보를 구해온다.//
        /// <summary>
        /// Returns a two-item list: the VND total at index 0 and the foreign-currency total at
        /// index 1. Blank cells are left out of their sum. Example: BILL_AMOUNT values 1000, blank
        /// and 2500 give 3500. An empty table gives 0 and 0.
        /// </summary>
        private static List<double> getTotalAmount(DataTable _billDataTable)
        {
            //정식 송장합계액을 구하는 변수
            double lAmount = 0;
            double lTotalAmount = 0;

            //외화 송장합계액을 구하는 변수
            double lAmountFC = 0;
            double lTotalAmountFC = 0;

            // Deleted rows are skipped first because reading a field of a deleted DataRow through
            // the default version throws.
            foreach (DataRow item in _billDataTable.Rows)
            {
                //송장합계 금액정보
                if (item.RowState == DataRowState.Deleted) continue;

                lAmount = AM_CommonAPI.AsDouble(item["BILL_AMOUNT"]);
                if (!StringUtil.IsNullOrWhiteSpace(item["BILL_AMOUNT"].ToString()))
                {
                    lTotalAmount += lAmount;
                }

                lAmountFC = AM_CommonAPI.AsDouble(item["BILL_AMOUNT_FC"]);
                if (!StringUtil.IsNullOrWhiteSpace(item["BILL_AMOUNT_FC"].ToString()))
                {
                    lTotalAmountFC += lAmountFC;
                }
            }

            return new List<double> { lTotalAmount, lTotalAmountFC };
        }
        #endregion

        #region 송장List에 따른 매수를 저장한다. 
        /// <summary>
        /// Stores the value only while editing, and does nothing in other states. An existing key
        /// is overwritten instead of added again, so duplicate keys never throw.
        /// </summary>
        private void setBillDataNumList(string key, int value)
        {
            if (inputState != AM_Enums.입력상태.수정) return;

            if (!billDataNumList.ContainsKey(key))
            {
                billDataNumList.Add(key, value);
            }
            else
            {
                billDataNumList[key] = value;
            }
        }
        #endregion

        #region 송장List에 따른 매수를 가져온다.
        /// <summary>
        /// Returns 0 when the key is absent. A stored value is converted through its string form
        /// with StringEx.ToInt32.
        /// </summary>
        private int getBillDataNumList(string key)
        {
            int iResult = 0;
            if (billDataNumList.ContainsKey(key))
            {
                iResult = StringEx.ToInt32(billDataNumList[key].ToString());
            }
            return iResult;
        }
        #endregion

        #region 화면상 도움창 띄우기//
        /// <summary>
        /// Acts only when the grid has data rows and a focused column. Only the PRODUCT_NM column
        /// opens a helper, which is a modal product picker.
        /// </summary>
        private void ShowHelpWindow()
        {
            //Row가 없는 경우
            if (0 == this.grdView.DataRowCount) return;

            //포커스가 없는 경우
            if (null == this.grdView.FocusedColumn) return;

            //포커스가 있는 Column을 구해온다.
            string focusColumnName = grdView.FocusedColumn.FieldName;

            // A column with an empty field name is ignored.
            if ("" != focusColumnName)
            {
                //Column별로 도움창을 띄워준다.
                switch (focusColumnName)
                {
                    //품목
                    case ("PRODUCT_NM"):
                        frmProductInfo frmProduct = new frmProductInfo(string.Empty,"");

                        frmProduct.WindowState = System.Windows.Forms.FormWindowState.Normal;
                        frmProduct.ShowInTaskbar = true;

                        //이벤트 
                        frmProduct.SelectProduct += new frmProductInfo.ProductInfoEventHandler(productInfo_SelectProduct);

                        // The handler is attached before ShowDialog, so a selection made while the
                        // dialog is open fills the focused row at once.
                        frmProduct.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the chosen product name and stock unit into the focused row. With no focused data
        /// row nothing is written, but UpdateCurrentRow still commits any pending edit in the grid.
        /// </summary>
        public void productInfo_SelectProduct(Product_Info info)
        {
            //현 데이터 로우 포커스
            DataRow rowFocusdDataRow = this.grdView.GetFocusedDataRow();

            if (null != rowFocusdDataRow)
            {
                //값을 넣어 준다.
                rowFocusdDataRow["PRODUCT_NM"] = info.ProductNM;
                rowFocusdDataRow["UNIT_NM"] = info.StockUnitNM;
            }

            this.grdView.UpdateCurrentRow();
        }
        #endregion

        #region 송장내역 넘어온 데이타 확인//
        /// <summary>
        /// Turns the non-deleted grid rows into billDetail_Insert items and throws with a localized
        /// message at the first missing required value. New placeholder codes are replaced with
        /// sequence-based codes.
        /// </summary>
        private List<billDetail_Insert> checkValidWithBillDetailData(string _billCD, DateTime _billYMD, 
            DataTable _dtBillDetail)
        {
            List<billDetail_Insert> listResult = new List<billDetail_Insert>();

            // A blank bill code throws before any row is examined.
            if (StringUtil.IsNullOrWhiteSpace(_billCD)) throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG31", true));

            //Rand_값의 BILLDTAIL_CD의 SEQ를 구하기 위한 변수
            int max = 1;
            // The first pass finds the highest trailing number among codes with three or four
            // dash-separated parts, including deleted rows. Numbers of removed rows are therefore
            // not reused. Example: codes ending -3 and -7 give max 7, and the next placeholder row
            // becomes billCD-8. Because max starts at 1, the lowest generated suffix is 2.
            foreach (DataRow row in _dtBillDetail.Rows)
            {
                // A deleted row's values can be read only through DataRowVersion.Original.
                string cd = (row.RowState == DataRowState.Deleted ? row["BILLDETAIL_CD", DataRowVersion.Original] : row["BILLDETAIL_CD"]).ToString();
                string[] splitcd = cd.Split('-');
                if (splitcd.Length == 3)
                {
                    int seq = StringEx.ToInt32(splitcd[splitcd.Length - 1]);
                    if (seq > max)
                    {
                        max = seq;
                    }
                }
                if (splitcd.Length == 4)
                {
                    int seq = StringEx.ToInt32(splitcd[splitcd.Length - 1]);
                    if (seq > max)
                    {
                        max = seq;
                    }
                }
            }

            // Starts as 수정 and switches to 입력 at the first Added row, and it is never reset. Every
            // later row in table order, including unchanged ones, is therefore sent with the 입력
            // type.
            int iINPUT_TYPE = (int)AM_Enums.입력상태.수정;
            foreach (DataRow row in _dtBillDetail.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    iINPUT_TYPE = (int)AM_Enums.입력상태.입력;
                }

                //Row가 삭제 되었을때 넘어간다.
                if (row.RowState == DataRowState.Deleted) continue;

                foreach (DataColumn col in _dtBillDetail.Columns)
                {
                    string value = string.Empty;
                    // DBNull converts to an empty string, so a null cell counts as blank in the
                    // checks below.
                    if (row[col] != null)
                    {
                        value = row[col].ToString();
                    }

                    // PRODUCT_NM is always required. BILL_AMOUNT is required only when the export
                    // box is unchecked, and BILL_AMOUNT_FC only when it is checked.
                    switch (col.ColumnName)
                    {
                        case ("PRODUCT_NM"):
                            if (StringUtil.IsNullOrWhiteSpace(value))
                            {
                                string message = String.Format("{0} {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                                throw new Exception(message);
                            }
                            break;
                        case ("BILL_AMOUNT"):
                            if (cbExportInvoice.Checked)
                            {
                                break;
                            }
                            if (StringUtil.IsNullOrWhiteSpace(value))
                            {
                                string message = String.Format("{0}(VND) {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                                throw new Exception(message);
                            }
                            break;
                        case ("BILL_AMOUNT_FC"):
                            if (!cbExportInvoice.Checked)
                            {
                                break;
                            }
                            if (StringUtil.IsNullOrWhiteSpace(value))
                            {
                                string message = String.Format("{0}(USD) {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                                throw new Exception(message);
                            }
                            break;
                    }
                }

                string straBILLDTAIL_CD = row["BILLDETAIL_CD"].ToString();

                //BILLDTAIL_CD의 값을 확인해서 Rand_값이 들어왔으면 새로운 값을 넣어준다.
                if (straBILLDTAIL_CD.IndexOf("Rand_") > -1)
                {
                    straBILLDTAIL_CD = _billCD + "-" + (++max).ToString();
                }

                // QUANTITY is rounded to 2 decimals, VND values to whole numbers, and FC values to
                // Common.NUMBER_DIGIT places. Example: a quantity of 1.256 becomes 1.26 and a unit
                // price of 1500.6 becomes 1501. The date is stored as yyyyMMdd.
                listResult.Add(new billDetail_Insert
                {
                    BILL_CD = _billCD,
                    BILL_YMD = _billYMD.Date.ToString("yyyyMMdd"),
                    BILLDETAIL_CD = straBILLDTAIL_CD,
                    PRODUCT_NM = row["PRODUCT_NM"].ToString(),
                    UNIT_NM = row["UNIT_NM"].ToString(),
                    QUANTITY = Math.Round(StringEx.ToDouble(row["QUANTITY"].ToString()), 2),
                    UNIT_PRICE = Math.Round(StringEx.ToDouble(row["UNIT_PRICE"].ToString()), 0),
                    UNIT_PRICE_FC = Math.Round(StringEx.ToDouble(row["UNIT_PRICE_FC"].ToString()), Common.NUMBER_DIGIT),
                    BILL_AMOUNT = Math.Round(StringEx.ToDouble(row["BILL_AMOUNT"].ToString()), 0),
                    BILL_AMOUNT_FC = Math.Round(StringEx.ToDouble(row["BILL_AMOUNT_FC"].ToString()), Common.NUMBER_DIGIT),
                    VAT = Math.Round(StringEx.ToDouble(row["VAT"].ToString()), 0),
                    VAT_AMOUNT = Math.Round(StringEx.ToDouble(row["VAT_AMOUNT"].ToString()), 0),
                    VAT_AMOUNT_FC = Math.Round(StringEx.ToDouble(row["VAT_AMOUNT_FC"].ToString()), Common.NUMBER_DIGIT),
                    PAYMENT_AMOUNT = Math.Round(StringEx.ToDouble(row["PAYMENT_AMOUNT"].ToString()), 0),
                    PAYMENT_AMOUNT_FC = Math.Round(StringEx.ToDouble(row["PAYMENT_AMOUNT_FC"].ToString()), Common.NUMBER_DIGIT),
                    TYPE = iINPUT_TYPE
                });
            }

            return listResult;
        }

        #endregion

        #region 고객별, 송장별 내역이 있는 경우 랜덤 코드를 발생시켜 리턴을 해준다.
        /// <summary>
        /// Builds a temporary detail code from "Rand_", Common.VarUSERSN and a non-negative random
        /// integer. checkValidWithBillDetailData later replaces it with a sequence-based code.
        /// </summary>
        private string getRandBillDetailCD()
        {
            string randCD = string.Empty;
            Random rnd = new Random();
            int CD = rnd.Next();
            randCD = "Rand_" + Common.VarUSERSN + (CD).ToString();

            DataTable billDetailDataTable = this.getBillDetailDataTable();

            bool existRandCD = true;

            // The inner scan restarts from the first row whenever the candidate matches an
            // existing non-deleted code. The loop ends only after a full pass finds no match. An
            // empty or null table accepts the first candidate.
            while (existRandCD)
            {
                if (billDetailDataTable != null && billDetailDataTable.Rows.Count > 0)
                {
                    bool ranCdLoop = false;

                    foreach (DataRow row in billDetailDataTable.Rows)
                    {
                        // Deleted rows are compared as empty strings because their current values
                        // cannot be read.
                        string straBILLDTAIL_CD = row.RowState == DataRowState.Deleted ? "" : row["BILLDETAIL_CD"].ToString();

                        if (straBILLDTAIL_CD == randCD)
                        {
                            CD = rnd.Next();
                            randCD = "Rand_" + Common.VarUSERSN + (CD).ToString();
                            ranCdLoop = true;
                        }
                        if (ranCdLoop)
                        {
                            existRandCD = true;
                            break;
                        }
                        else
                        {
                            existRandCD = false;
                        }
                    }
                }
                else
                {
                    existRandCD = false;
                }
            }

            return randCD;
        }
        #endregion

        #region 송장상세내역에서 기본내용을 모두 작성했었는지 검사 
        /// <summary>
        /// Returns false at the first non-deleted row with a blank product name, or with a zero
        /// amount when checkAmount is true. The FC amount is checked for export invoices and the
        /// VND amount otherwise. With checkAmount false, only the product name is checked.
        /// </summary>
        private bool checkValidHaveMustNeedIteminBillDetail(DataTable _billDetailDataTable, bool checkAmount = true)
        {
            //거래단가는 0일때 저장 안되게 하기 위해서
            foreach (DataRow item in _billDetailDataTable.Rows)
            {
                if (item.RowState == DataRowState.Deleted) continue;

                //상품이 공백일때
                if (StringUtil.IsNullOrWhiteSpace(item["PRODUCT_NM"] as string)) return false;

                if (cbExportInvoice.Checked)
                {
                    if (checkAmount && AM_CommonAPI.AsDouble(item["BILL_AMOUNT_FC"]) == 0) return false;
                }
                else
                {
                    if (checkAmount && AM_CommonAPI.AsDouble(item["BILL_AMOUNT"]) == 0) return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 송장정보 넘어온 데이타 확인합니다.
        /// </summary>
        /// <param name="_billCD">송장코드</param>
        /// <param name="_billNo">송장번호</param>
        /// <param name="_billYMD">송장월일</param>
        /// <param name="sBuyerNM">받는사람</param>
        /// <param name="sTaxCD">세금코드</param>
        /// <param name="sCustomerCD">거래처코드</param>
        /// <param name="sVatCompanyIssue">신농사 회사명</param>
        /// <param name="sVatCompanyAddress">신구분 회사주소</param>
        /// <param name="sPaymentForm">지불방식</param>
        /// <returns></returns>
        private bill_Insert checkValidWithGetBillData(string _billCD, string _billNo, DateTime _billYMD, string sBuyerNM, string sTaxCD,
                                                                string sCustomerCD, string sVatCompanyIssue, string sVatCompanyAddress, string sPaymentForm,
                                                                object _VAT, object _exRate, object _Amount, object _AmountFC)
        {
            //송장코드가 신규일때
            if (string.Empty == _billCD)
            {
                //송장코드 셋팅 MACK코드 세팅 (채번)
                _billCD = StringUtil.IsNullOrWhiteSpace(_billCD) ? GetMAXCode(String.Format("{0}-{1}", 1, "BILL")) : _billCD;
            }

            // A blank bill number throws before any database lookup.
            if (StringUtil.IsNullOrWhiteSpace(_billNo))
            {
                string message = String.Format("{0} {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                throw new Exception(message);
            }


            // The release record is looked up by the trimmed text of the release code box,
            // ignoring rows whose ISDEL is set.
            string strSelectReleaseBill = string.Format("SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,RELEASE_YMD,USE_YMD,FROM_NUM,TO_NUM,AUTO_SAVE FROM BILL_RELEASE WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);", EscapeSqlValue(txtBillReleaseCD.Text.Trim()));
            DataSet dsBillRelease = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSelectReleaseBill);
            // The flag is cleared first, so it stays false unless a release row is found whose
            // AUTO_SAVE is "1".
            isBill_Auto_Save_Chit = false;
            // A found row fills billReleaseSelect from its first row, and the later symbol filters
            // depend on that object. A missing DataSet or an empty result throws instead.
            if (dsBillRelease != null && dsBillRelease.Tables.Count > 0)
            {
                if (dsBillRelease.Tables[0].Rows.Count > 0)
                {
                    BillRelease_Info bri = new BillRelease_Info();
                    bri.billReleaseCD = dsBillRelease.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                    bri.billReleaseCount = dsBillRelease.Tables[0].Rows[0]["RELEASE_COUNT"].ToString();
                    bri.billFormSymbol = dsBillRelease.Tables[0].Rows[0]["FORM_SYMBOL"].ToString();
                    bri.billSymbol = dsBillRelease.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                    bri.releaseDate = dsBillRelease.Tables[0].Rows[0]["RELEASE_YMD"].ToString();
                    bri.useDate = dsBillRelease.Tables[0].Rows[0]["USE_YMD"].ToString();
                    bri.fromNumber = dsBillRelease.Tables[0].Rows[0]["FROM_NUM"].ToString();
                    bri.toNumber = dsBillRelease.Tables[0].Rows[0]["TO_NUM"].ToString();
                    this.billReleaseSelect = bri;

                    // 발행정보의 AUTO_SAVE 값으로 송장 자동 저장 여부를 정합니다.
                    isBill_Auto_Save_Chit = dsBillRelease.Tables[0].Rows[0]["AUTO_SAVE"] + "" == "1";
                }
                else
                {
                    // Uses MsgSelectBillReleaseCD and falls back to IMENU_MSG29 when the lookup
                    // returns an empty string.
                    string message = string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectBillReleaseCD", true), new object[] { });
                    message = message == string.Empty ? Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG29", true) : message;
                    throw new Exception(message);
                }
            }
            else
            {
                string message = string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectBillReleaseCD", true), new object[] { });
                message = message == string.Empty ? Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG29", true) : message;
                throw new Exception(message);
            }

            //송장분실정보 리스트를 가지고 옴
            DataTable dtBillLoss = this.getBillLossTable();

            // Inside a DataTable.Select expression, quotes are escaped by doubling, which differs
            // from the backslash escaping used for SQL. Null symbols are treated as empty strings.
            // A row matching the symbols and the number rejects the bill.
            DataRow[] selevtRowLoss = dtBillLoss.Select(String.Concat("FORM_SYMBOL = '", (billReleaseSelect.billFormSymbol ?? string.Empty).Replace("'", "''"), "' and BILL_SYMBOL = '", (billReleaseSelect.billSymbol ?? string.Empty).Replace("'", "''"), "' AND BILL_NUM='", _billNo.Replace("'", "''"), "'"));

            if (selevtRowLoss != null && selevtRowLoss.Length > 0)
            {
                string message = String.Format("{0} {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG4", true));
                throw new Exception(message);
            }

            //송장발행사용자관리의 시작번호 ~ 끝번호 범위의 번호를 입력했는지
            //유효기간내에 입력했는지
            string billReleaseCD = string.Empty;

            // Release rows that share the same form and bill symbols are checked in order. The
            // first row whose FROM_NUM to TO_NUM range contains the number provides billReleaseCD,
            // and the scan stops there. Example: range 1 to 500 and number "0000123" give 123,
            // which is in range.
            DataTable dtBillRelease = this.getBillReleaseTable();
            string filterExpression = string.Format("FORM_SYMBOL = '{0}' AND BILL_SYMBOL = '{1}'", (billReleaseSelect.billFormSymbol ?? string.Empty).Replace("'", "''"), (billReleaseSelect.billSymbol ?? string.Empty).Replace("'", "''"));
            DataRow[] selevtRow = dtBillRelease.Select(filterExpression);
            // When no row has these symbols, the range and date checks are skipped and the bill
            // keeps an empty BILL_RELEASE_CD. The caller's duplicate check uses this value.
            if (selevtRow != null && selevtRow.Length > 0)
            {
                bool ValidBillNomber = false;
                bool ValidDate = false;
                foreach (DataRow item in selevtRow)
                {
                    //범위 눈금이
                    int fromBillNumber = StringEx.ToInt32(item["FROM_NUM"].ToString());
                    int toBillNumber = StringEx.ToInt32(item["TO_NUM"].ToString());

                    if (StringEx.ToInt32(_billNo) >= fromBillNumber && StringEx.ToInt32(_billNo) <= toBillNumber)
                    {
                        billReleaseCD = item["BILL_RELEASE_CD"].ToString();
                        ValidBillNomber = true;

                        // DateTime.Parse throws on an unparsable USE_YMD, and the caller's catch
                        // reports that error.
                        DateTime useDate = DateTime.Parse(item["USE_YMD"].ToString());
                        // A USE_YMD later than the bill date sets ValidDate. Further down, a true
                        // ValidDate throws IMENU_MSG5, so the bill date must be on or after
                        // USE_YMD.
                        if (useDate.Date > _billYMD.Date)
                        {
                            ValidDate = true;
                        }

                        break;
                    }
                }

                if (!ValidBillNomber)
                {
                    string message = String.Format("{0} {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG32", true));
                    throw new Exception(message);
                }

                if (ValidDate)
                {
                    string message = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG5", true);

                    throw new Exception(message);
                }
            }

            //받는사람과 회사명이 모두 공백일때
            if (StringUtil.IsNullOrWhiteSpace(sBuyerNM) && StringUtil.IsNullOrWhiteSpace(sVatCompanyIssue))
            {
                // At least one of buyer name and company name must be filled.
                string message = String.Format("{0} or {1} {2}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BUYER_NM", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                throw new Exception(message);
            }

            //지불방식이 공백일때
            if (StringUtil.IsNullOrWhiteSpace(sPaymentForm))
            {
                string message = String.Format("{0} {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayWay", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                throw new Exception(message);
            }

            // Element [1] of the network information is stored as RECENT_IP. A result with fewer
            // than two comma-separated parts throws here.
            string sopenMessage = Common.NetworkInformation();
            string[] arrReturnString = sopenMessage.Split(',');

            string NoUse = string.Empty;

            // A checked no-use box marks the bill with "1" and clears the auto-save flag. The
            // caller then skips the closed-month check and takes the chit-delete branch.
            if (cbNoUse.Checked)
            {
                NoUse = "1";
                isBill_Auto_Save_Chit = false;
            }

            string straNotVAT = string.Empty;

            // The not-VAT and export flags are "1" when checked and an empty string otherwise.
            if (cbNotVAT.Checked)
            {
                straNotVAT = "1";
            }

            string straExportInvoice = string.Empty;

            if (cbExportInvoice.Checked)
            {
                straExportInvoice = "1";
            }

            // Symbols come from billReleaseSelect, and the release code comes from the matching
            // range row. Numeric inputs pass through AM_CommonAPI.AsDouble. USERID and
            // Modify_UserID are both the current user.
            return new bill_Insert
            {
                BILL_CD = _billCD,
                FORM_SYMBOL = billReleaseSelect.billFormSymbol,
                BILL_SYMBOL = billReleaseSelect.billSymbol,
                BILL_NO = _billNo,
                BILL_RELEASE_CD = billReleaseCD,
                BILL_YMD = _billYMD.Date.ToString("yyyyMMdd"),
                BUYER_NM = sBuyerNM,
                TAX_CD = sTaxCD,
                CUSTOMER_CD = sCustomerCD,
                VAT_COMPANY_ISSUE = sVatCompanyIssue,
                VAT_COMPANY_ADDRESS = sVatCompanyAddress,
                PAYMENT_CD = sPaymentForm,
                VAT = AM_CommonAPI.AsDouble(_VAT),
                EX_RATE = AM_CommonAPI.AsDouble(_exRate),
                AMOUNT = AM_CommonAPI.AsDouble(_Amount),
                AMOUNT_FC = AM_CommonAPI.AsDouble(_AmountFC),
                USERID = Utils.BaseSingleton<Config>.Instance.configData.userID,
                Modify_UserID = Utils.BaseSingleton<Config>.Instance.configData.userID,
                RECENT_IP = arrReturnString[1].ToString(),
                ISNOTUSE = NoUse,
                ISNOTVAT = straNotVAT,
                ISEXPORT_INVOICE = straExportInvoice,
                NUM_ORDER = txtNumOrder.Text,
                DELIVERY_NOTES = txtDeliveryNotes.Text
            };
        }        
    }
}
