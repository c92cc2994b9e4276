/*
 * Imports product lines for a bill from an Excel file into the bill detail grid and derives
 * quantity, unit price, VAT and payment amounts for each line, in domestic or foreign-currency
 * columns. Imported items pass through BillProductImportClass for reading and checking, then
 * through makeNewRowProduct into the BILLDETAIL table of billDS, which getBillDataTable and
 * getBillDetailDataTable expose to the rest of the form. setGridMainDataProcess later reads those
 * detail rows back to total VAT and payment amounts into each bill row before printing. The
 * ShowDialog overloads open the form only when isAccess finds a "1" in the user's access string.
 * The remaining handlers manage tooltips, a signed grid total, SMS sending with history rows, and
 * which controls are enabled in each input state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AM_eInvoice;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 청구서를 관리하는 폼.
    /// 1. 청구서 입력
    /// 2. 청구서 수정
    /// 3. 청구서 삭제
    /// 4. 인쇄
    /// 5. 미리보기
    /// </summary>
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region 공통사항. (초기화, 데이터 가져오는 부분 등..).

        /// <summary>
        /// Excel로 제품 정보 다중입력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            // filePath is set only when the dialog returns OK for an existing file; every other
            // outcome returns before the wait form is shown, so that path needs no CloseWaitForm.
            string filePath = "";

            OpenFileDialog ex = new OpenFileDialog();
            ex.Filter = "Excel File|*.xls;*.xlsx;*.xlsm";
            ex.Title = "Import from excel file";
            // Clears the status memo so error text from an earlier import does not stay on screen.
            sttMemmo.EditValue = string.Empty;

            DialogResult dres = ex.ShowDialog();

            // FileName.Length >= 0 is always true, so the decision rests on CheckFileExists and
            // the OK result.
            if (ex.FileName.Length >= 0 && ex.CheckFileExists && dres == DialogResult.OK)
            {
                filePath = ex.FileName;
            }
            else
            {
                return;
            }

            Common.ShowWaitForm(null);

            BillProductImportClass bll = new BillProductImportClass();
            // processImportData reads the workbook into a list of import items; checkListImport
            // returns (index, message) pairs for the items that fail its checks.
            List<BillProductImportClass.ImportBillProductClass> lstBillProductImport = bll.processImportData(filePath);
            List<KeyValuePair<int, string>> lErr = bll.checkListImport(lstBillProductImport);
            bll = null;
            // Any validation error aborts the whole import: no row reaches the grid, the messages
            // go to the status bar memo, and the wait form is closed before returning.
            if (lErr != null && lErr.Any())
            {
                string errString = string.Empty;
                foreach (var i in lErr)
                {
                    string errStr = LanguageManager.Instance.getLanguage("Rows", true) + " ";
                    // The compound assignment adds 2 to the key as a number before appending it,
                    // so an error keyed 0 is reported as row 2.
                    errStr += i.Key + 2;
                    errStr += ": ";
                    errStr += i.Value;
                    errStr += "\r\n";
                    errString += errStr;
                }
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_LOAD_FAIL"), "Error", MessageBoxExButton.OK);
                sttMemmo.EditValue = errString;
                sttMemmo.EditHeight = 60;
                sttBar.Visible = true;
                Common.CloseWaitForm();
                return;
            }
            // Each imported item fills one detail row. makeNewRowProduct either reuses a trailing
            // row with an empty PRODUCT_NM or appends a new one, so items land in file order at
            // the end of the grid.
            if (lstBillProductImport != null && lstBillProductImport.Any())
            {
                for (int i = 0; i < lstBillProductImport.Count; i++)
                {
                    var productItem = lstBillProductImport[i];
                    // The working values are declared inside the loop, so every item starts from
                    // zero and nothing carries over from the previous row.
                    double QUANTITY_INPUT = 0, VAT_INPUT = 0, UNIT_PRICE_INPUT = 0, BILL_AMOUNT_INPUT = 0, BILL_AMOUNT_FC_INPUT = 0, commonBillAmount = 0, commonVatAmount = 0;
                    double UNIT_PRICE_FC_INPUT = 0;
                    double commonBillAmountFC = 0, commonVatAmountFC = 0;
                    DataRow newRow = makeNewRowProduct();
                    newRow.BeginEdit();

                    newRow["PRODUCT_NM"] = productItem.PRODUCT_NM;
                    newRow["UNIT_NM"] = productItem.UNIT_NM;
                    newRow["QUANTITY"] = productItem.QUANTITY;
                    newRow["VAT"] = productItem.VAT;

                    QUANTITY_INPUT = StringEx.ToDouble(newRow["QUANTITY"].ToString());
                    // A VAT that converts to -1 is treated as 0, so VAT amounts for that row come
                    // out as 0.
                    VAT_INPUT = StringEx.ToDouble(newRow["VAT"].ToString()) == -1 ? 0 : StringEx.ToDouble(newRow["VAT"].ToString());

                    // Domestic invoices write the imported price and amount into UNIT_PRICE and
                    // BILL_AMOUNT. When cbExportInvoice is checked, the same values go into the
                    // _FC columns, and only the _FC amount columns are computed.
                    if (!this.cbExportInvoice.Checked)
                    {
                        newRow["UNIT_PRICE"] = productItem.UNIT_PRICE;
                        newRow["BILL_AMOUNT"] = productItem.BILL_AMOUNT;

                        // With no quantity, the imported bill amount is kept and quantity is
                        // derived from it. Example: amount 1000, unit price 300, VAT 10 gives VAT
                        // 100, payment 1100 and quantity round(3.333) = 3, or 3.333 for company
                        // code "1919". A zero unit price leaves quantity at 0.
                        if (QUANTITY_INPUT == 0)
                        {
                            commonBillAmount = StringEx.ToDouble(newRow["BILL_AMOUNT"].ToString());
                            UNIT_PRICE_INPUT = StringEx.ToDouble(newRow["UNIT_PRICE"].ToString());

                            // In this branch VAT is computed from the imported bill amount itself,
                            // never from quantity times price.
                            commonVatAmount = Math.Round(commonBillAmount * VAT_INPUT / 100, MidpointRounding.AwayFromZero);

                            if (Config.Instance.configData.companyCD == "1919")
                            {
                                if (UNIT_PRICE_INPUT != 0)
                                {
                                    QUANTITY_INPUT = Math.Round(commonBillAmount / UNIT_PRICE_INPUT, 3);
                                    newRow["QUANTITY"] = QUANTITY_INPUT;
                                }
                            }
                            else
                            {
                                if (UNIT_PRICE_INPUT != 0)
                                {
                                    QUANTITY_INPUT = Math.Round(commonBillAmount / UNIT_PRICE_INPUT, MidpointRounding.AwayFromZero);
                                    newRow["QUANTITY"] = QUANTITY_INPUT;
                                }
                            }

                            BILL_AMOUNT_INPUT = commonBillAmount + commonVatAmount;

                            newRow["VAT_AMOUNT"] = commonVatAmount;
                            newRow["PAYMENT_AMOUNT"] = BILL_AMOUNT_INPUT;
                        }
                        else
                        {
                            // With a quantity, a nonzero unit price wins and the amount is rebuilt
                            // from it. Example: 3 × 333.5 = 1000.5 rounds away from zero to 1001.
                            // VAT and payment then follow from the rounded 1001.
                            if (Common.AsDouble(newRow["UNIT_PRICE"]) != 0)
                            {
                                UNIT_PRICE_INPUT = StringEx.ToDouble(newRow["UNIT_PRICE"].ToString());
                                commonBillAmount = Math.Round(QUANTITY_INPUT * UNIT_PRICE_INPUT, MidpointRounding.AwayFromZero);
                                commonVatAmount = Math.Round(commonBillAmount * VAT_INPUT / 100, MidpointRounding.AwayFromZero);
                                BILL_AMOUNT_INPUT = commonBillAmount + commonVatAmount;

                                newRow["BILL_AMOUNT"] = commonBillAmount;
                                newRow["VAT_AMOUNT"] = commonVatAmount;
                                newRow["PAYMENT_AMOUNT"] = BILL_AMOUNT_INPUT;
                            }
                            else if (Common.AsDouble(newRow["BILL_AMOUNT"]) != 0)
                            {
                                commonBillAmount = StringEx.ToDouble(newRow["BILL_AMOUNT"].ToString());
                                commonVatAmount = Math.Round(commonBillAmount * VAT_INPUT / 100, MidpointRounding.AwayFromZero);
                                BILL_AMOUNT_INPUT = commonBillAmount + commonVatAmount;

                                newRow["VAT_AMOUNT"] = commonVatAmount;
                                newRow["PAYMENT_AMOUNT"] = BILL_AMOUNT_INPUT;

                                // The precision of the derived unit price depends on the company
                                // code. For 1000 ÷ 3, code "1919" gives 333.333, codes "1976",
                                // "1995" and "2200" give 333.33, and any other code gives 333.
                                if (Config.Instance.configData.companyCD == "1919")
                                {
                                    UNIT_PRICE_INPUT = Math.Round(commonBillAmount / QUANTITY_INPUT, 3);
                                    newRow["UNIT_PRICE"] = UNIT_PRICE_INPUT;
                                }
                                else if (Config.Instance.configData.companyCD == "1976" || Config.Instance.configData.companyCD == "1995" || Config.Instance.configData.companyCD == "2200")
                                {
                                    UNIT_PRICE_INPUT = Math.Round(commonBillAmount / QUANTITY_INPUT, 2);
                                    newRow["UNIT_PRICE"] = UNIT_PRICE_INPUT;
                                }
                                else
                                {
                                    UNIT_PRICE_INPUT = Math.Round(commonBillAmount / QUANTITY_INPUT, MidpointRounding.AwayFromZero);
                                    newRow["UNIT_PRICE"] = UNIT_PRICE_INPUT;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The foreign-currency branch follows the domestic one with two
                        // differences. A derived quantity is always rounded to 2 decimals,
                        // whatever the company code. The derived unit price uses
                        // Common.NUMBER_DIGIT decimals.
                        newRow["UNIT_PRICE_FC"] = productItem.UNIT_PRICE;
                        newRow["BILL_AMOUNT_FC"] = productItem.BILL_AMOUNT;

                        if (QUANTITY_INPUT == 0)
                        {
                            commonBillAmountFC = StringEx.ToDouble(newRow["BILL_AMOUNT_FC"].ToString());
                            UNIT_PRICE_FC_INPUT = StringEx.ToDouble(newRow["UNIT_PRICE_FC"].ToString());

                            // This overload of Math.Round rounds to a whole number, so
                            // foreign-currency VAT in the no-quantity case has no decimals. The
                            // branches below keep Common.NUMBER_DIGIT decimals instead.
                            commonVatAmountFC = Math.Round(commonBillAmountFC * VAT_INPUT / 100, MidpointRounding.AwayFromZero);
                            if (UNIT_PRICE_FC_INPUT != 0)
                            {
                                QUANTITY_INPUT = Math.Round(commonBillAmountFC / UNIT_PRICE_FC_INPUT, 2);
                                newRow["QUANTITY"] = QUANTITY_INPUT;
                            }

                            BILL_AMOUNT_FC_INPUT = commonBillAmountFC + commonVatAmountFC;
                            newRow["VAT_AMOUNT_FC"] = commonVatAmountFC;
                            newRow["PAYMENT_AMOUNT_FC"] = BILL_AMOUNT_FC_INPUT;
                        }
                        else
                        {
                            if (Common.AsDouble(newRow["UNIT_PRICE_FC"]) != 0)
                            {
                                UNIT_PRICE_FC_INPUT = StringEx.ToDouble(newRow["UNIT_PRICE_FC"].ToString());
                                // These roundings use Common.NUMBER_DIGIT decimals with the
                                // default Math.Round midpoint rule (to even), not the
                                // away-from-zero rule used in the domestic branch.
                                commonBillAmountFC = Math.Round(QUANTITY_INPUT * UNIT_PRICE_FC_INPUT, Common.NUMBER_DIGIT);
                                commonVatAmountFC = Math.Round(commonBillAmountFC * VAT_INPUT / 100, Common.NUMBER_DIGIT);
                                BILL_AMOUNT_FC_INPUT = commonBillAmountFC + commonVatAmountFC;

                                newRow["BILL_AMOUNT_FC"] = commonBillAmountFC;
                                newRow["VAT_AMOUNT_FC"] = commonVatAmountFC;
                                newRow["PAYMENT_AMOUNT_FC"] = BILL_AMOUNT_FC_INPUT;
                            }
                            else if (Common.AsDouble(newRow["BILL_AMOUNT_FC"]) != 0)
                            {
                                commonBillAmountFC = StringEx.ToDouble(newRow["BILL_AMOUNT_FC"].ToString());
                                commonVatAmountFC = Math.Round(commonBillAmountFC * VAT_INPUT / 100, Common.NUMBER_DIGIT);
                                BILL_AMOUNT_FC_INPUT = commonBillAmountFC + commonVatAmountFC;

                                newRow["VAT_AMOUNT_FC"] = commonVatAmountFC;
                                newRow["PAYMENT_AMOUNT_FC"] = BILL_AMOUNT_FC_INPUT;

                                UNIT_PRICE_FC_INPUT = Math.Round(commonBillAmountFC / QUANTITY_INPUT, Common.NUMBER_DIGIT);
                                newRow["UNIT_PRICE_FC"] = UNIT_PRICE_FC_INPUT;
                            }
                        }
                    }

                    // EndEdit commits the row. UpdateCurrentRow and moving focus to the last row
                    // keep the grid on the row just filled, which makeNewRowProduct inspects again
                    // for the next item.
                    newRow.EndEdit();
                    grdView.UpdateCurrentRow();
                    grdView.FocusedRowHandle = grdView.RowCount - 1;
                }
            }

            // Hides any status bar left by an earlier failed import. Success is reported even when
            // the import list was null or empty.
            sttBar.Visible = false;
            Common.CloseWaitForm();
            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("FILE_MANAGER_18"), "Note", MessageBoxExButton.OK);
        }

        /// <summary>
        /// Returns the last row of BILLDETAIL. A new row is appended first unless that row's
        /// PRODUCT_NM is empty, so an existing blank trailing row is filled rather than followed by
        /// another. Indexing Rows[Count - 1] requires the table to hold at least one row.
        /// </summary>
        private DataRow makeNewRowProduct()
        {
            grdView.FocusedRowHandle = grdView.RowCount - 1;
            DataTable prdTable = getBillDetailDataTable();

            DataRow curRow = prdTable.Rows[prdTable.Rows.Count - 1];

            if (curRow == null || (curRow["PRODUCT_NM"].ToString() != ""))
            {
                DataRow addRow = prdTable.NewRow();
                // A new row takes the bill code in globalBillCD2 when one is set, a generated
                // detail code from getRandBillDetailCD, and the VAT rate currently selected in
                // cbVAT.
                if (globalBillCD2 != "")
                    addRow["BILL_CD"] = globalBillCD2;
           
                addRow["BILLDETAIL_CD"] = getRandBillDetailCD();
                addRow["VAT"] = StringEx.ToDouble(cbVAT.EditValue.ToString());
                prdTable.Rows.Add(addRow);

                // Renumbers the grid's row-number column after the append.
                setNoColumnForGrid(gridControl);
            }

            return prdTable.Rows[prdTable.Rows.Count - 1];
        }
        #endregion

        #region XtraForm 함수 재정의.
        /// <summary>
        /// 권한 있으면 ShowDialog를 실행하고, 없으면 Abort 한다.
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowDialog()
        {
            // Both overloads hide, rather than override, the base ShowDialog, so only calls made
            // through this form's type run the permission check. When the check fails, a message
            // is shown and Abort is returned without opening the form.
            if (!this.isAccess())
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OK);
                return DialogResult.Abort;
            }
            return base.ShowDialog();
        }

        /// <summary>
        /// 권한 있으면 ShowDialog를 실행하고, 없으면 Abort 한다.
        /// </summary>
        /// <returns></returns>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            if (!this.isAccess())
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OK);
                return DialogResult.Abort;
            }
            return base.ShowDialog(owner);
        }
        #endregion

        /// <summary>
        /// Closes the phone-number tooltip opened by txt_ToPhoneNumber_GotFocus.
        /// </summary>
        private void txt_ToPhoneNumber_LostFocus(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Shows the SMS tooltip at the screen position of the text box's top-left corner while it
        /// has focus.
        /// </summary>
        private void txt_ToPhoneNumber_GotFocus(object sender, EventArgs e)
        {
            TextEdit ctl = (TextEdit)sender;
            Point pointToScreen = ctl.PointToScreen(Point.Empty);

            Ne_ToolTip.Instance.tooltip.show(LanguageManager.Instance.getLanguage("Sms_ToolTip"), LanguageManager.Instance.getLanguage("NOTE") + ":", pointToScreen);
        }

        /// <summary>
        /// Closes the e-mail tooltip opened by txt_Email_GotFocus.
        /// </summary>
        private void txt_Email_LostFocus(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Shows the e-mail tooltip at the text box's top-left screen position, the same way as the
        /// phone-number box.
        /// </summary>
        private void txt_Email_GotFocus(object sender, EventArgs e)
        {
            TextEdit ctl = (TextEdit)sender;
            Point pointToScreen = ctl.PointToScreen(Point.Empty);

            Ne_ToolTip.Instance.tooltip.show(LanguageManager.Instance.getLanguage("Email_ToolTip"), LanguageManager.Instance.getLanguage("NOTE") + ":", pointToScreen);
        }

        /// <summary>
        /// In the finalize stage of a total summary, the plain sum is replaced by the increase rows
        /// minus the other rows. Rows with IS_INCREASE_ITEM '1' add and every other row subtracts.
        /// Example: increases 500 and others 800 give -300, shown with the decrease label as 300 in
        /// the item's format. A net of zero shows plain 0.
        /// </summary>
        private void grdView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                GridView gridView = sender as GridView;
                if (gridView.DataSource != null)
                {
                    // The cast expects the view's DataSource to be a DataView.
                    DataView dv = (DataView)gridView.DataSource;
                    string fieldName = ((GridSummaryItem)e.Item).FieldName;
                    double tmpVal = 0;
                    // When no row matches, Compute returns DBNull; string.Concat turns that into
                    // an empty string, so TryParse fails and tmpVal becomes 0.
                    double.TryParse(string.Concat(dv.Table.Compute("Sum(" + fieldName + ")", "IS_INCREASE_ITEM ='1'")), out tmpVal);
                    double sumIncrease = tmpVal;
                    double.TryParse(string.Concat(dv.Table.Compute("Sum(" + fieldName + ")", "IS_INCREASE_ITEM <> '1'")), out tmpVal);
                    double sumDecrease = tmpVal;
                    double Result = sumIncrease - sumDecrease;

                    if (Result > 0)
                        e.TotalValue = LanguageManager.Instance.getLanguage("IS_INCREASE_ITEM") + ": " + string.Format(((GridSummaryItem)e.Item).DisplayFormat, Math.Abs(Result));
                    else if (Result < 0)
                        e.TotalValue = LanguageManager.Instance.getLanguage("IS_DECREASE_ITEM") + ": " + string.Format(((GridSummaryItem)e.Item).DisplayFormat, Math.Abs(Result));
                    else
                        e.TotalValue = Math.Abs(Result);

                    // BestFit widens the column to fit the labelled total.
                    gridView.Columns[fieldName].BestFit();
                }
            }
        }

        /// <summary>
        /// Opens the SMS history for the BILL_CD of the first BILL row. Nothing happens when no
        /// bill is loaded.
        /// </summary>
        private void btn_SMSHistory_Click(object sender, EventArgs e)
        {
            DataTable billDT = getBillDataTable();
            if (billDT != null && billDT.Rows.Count > 0)
            {
                frmSMSHistory frmSH = new frmSMSHistory(billDT.Rows[0]["BILL_CD"].ToString());
                frmSH.ShowDialog(this);
            }
        }
        
        /// <summary>
        /// Validates each ';'-separated number, allows at most 5 of them, sends the message through
        /// SMS_Services and records sms_history rows. The finally block closes the wait form on
        /// every exit, including the early returns.
        /// </summary>
        private void btn_SendSMS1_Click(object sender, EventArgs e)
        {
            try
            {
                Common.ShowWaitForm(this);

                int count = 0;
                // RemoveEmptyEntries drops empty pieces, so "a;;b;" counts as two receivers.
                string[] receivers = txt_ToPhoneNumber.Text.Trim().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string receiver in receivers)
                {
                    // An empty string from CheckPhoneNumber marks the number as invalid; the first
                    // invalid number stops the send before anything is sent.
                    if (Common.CheckPhoneNumber(receiver) == "")
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Check_Phone"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                        txt_ToPhoneNumber.Focus();
                        return;
                    }
                    count++;
                }

                // The limit is checked only after every number has passed validation; six valid
                // numbers fail here.
                if (count > 5)
                {
                    Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("LIMIT_MAX_SMS"), 5), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                    return;
                }

                DataTable billDT = getBillDataTable();
                if (billDT != null && billDT.Rows.Count > 0)
                {
                    // The id from GetMAXCode("SMS") is shared by every history row written for
                    // this send.
                    string reqID = GetMAXCode("SMS");
                    string sqlSMS = string.Empty;

                    var temp_client = new SMS_Services(true);
                    // The whole trimmed recipient string, semicolons included, is passed as the
                    // destination.
                    DESTINATION[] result = temp_client.send_sms(reqID, txt_ToPhoneNumber.Text.Trim(), mm_SMSContent.Text.Trim());
 
                    // When send_sms returns null, one history row is written for the whole
                    // recipient string with status "100" and the untrimmed message text.
                    if(result == null)
                    {
                        sqlSMS = string.Format("insert into sms_history (REQUEST_ID,BILL_CD,PHONE_NUMBER,DATE_SENT,STATUS,CONTENT) values ('{0}','{1}','{2}','{3}','{4}','{5}')",
                                                                             escapeSqlValue(reqID), escapeSqlValue(billDT.Rows[0]["BILL_CD"].ToString()), escapeSqlValue(txt_ToPhoneNumber.Text.Trim()), dt_SendDate.Value.ToString("yyyy-MM-dd"), "100", escapeSqlValue(mm_SMSContent.Text));

                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("lb_StatusContentSMS"), LanguageManager.Instance.getLanguage("btn_SendSMS"), MessageBoxExButton.OK);

                        Net_Procedur.Instance.execute(sqlSMS);         
                    }
                    else
                    {
                        // Otherwise each returned destination gets its own row, with the id reqID
                        // + "_" + MSISDN and the status taken from RESULT. The statements are
                        // joined with "; " and sent in one execute call.
                        foreach (var item in result)
                        {
                            sqlSMS = sqlSMS + string.Format("insert into sms_history (REQUEST_ID,BILL_CD,PHONE_NUMBER,DATE_SENT,STATUS,CONTENT) values ('{0}','{1}','{2}','{3}','{4}','{5}'); ",
                                                                             escapeSqlValue(reqID + "_" + item.MSISDN), escapeSqlValue(billDT.Rows[0]["BILL_CD"].ToString()), escapeSqlValue(item.MSISDN), dt_SendDate.Value.ToString("yyyy-MM-dd"), escapeSqlValue(item.RESULT), escapeSqlValue(mm_SMSContent.Text));
                        }

                        Net_Procedur.Instance.execute(sqlSMS);

                        // The success count is the number of results whose RESULT is "0", and the
                        // failure count is the rest. Example: results "0", "0", "5" report 2 and
                        // 1.
                        Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), result.Count(x => (x.RESULT ?? "") == "0"), result.Length - result.Count(x => (x.RESULT ?? "") == "0")),
                                LanguageManager.Instance.getLanguage("btn_SendSMS"), MessageBoxExButton.OK);
                    }

                    // Refreshes the last-sent date from element 0 and the sent count from element
                    // 1 of getSendSMS_State; a null result leaves the labels as they were.
                    string[] SMS_State = SMS_Services.getSendSMS_State(billDT.Rows[0]["BILL_CD"] + "");
                    if(SMS_State != null)
                    {
                        dt_SendDate1.Value = Convert.ToDateTime(SMS_State[0]);
                        lb_StatusContent.Text = LanguageManager.Instance.getLanguage("lb_StatusContentSMS_Sent");

                        lbl_Count_SMS.Text = SMS_State[1];
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception in validation, sending or recording is shown to the user and
                // traced instead of propagating.
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }

        }

        /// <summary>
        /// Starts whatever the button's Tag holds through the shell; an empty Tag does nothing.
        /// </summary>
        private void btn_ViewOnWeb_Click(object sender, EventArgs e)
        {
            if (btn_ViewOnWeb.Tag + "" != "")
            {
                System.Diagnostics.Process.Start(btn_ViewOnWeb.Tag + "");
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal form. The caller receives OK whenever globalBillCD
        /// holds a bill code, and Cancel otherwise.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            if(globalBillCD != "")
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
        #region 설정 관련 함수.
        /// <summary>
        /// 입력상태일 때와 수정상태일 때 각 컨트롤의 값을 다르게 설정한다.
        /// </summary>
        /// <param name="isEnable"></param>
        private void setEnabledInputcontrols(bool isEnable)
        {
            // The bill number is cleared and the exchange rate disabled only when enabling
            // controls in the 입력 state.
            if (isEnable && inputState.Equals(AM_Enums.입력상태.입력))
            {
                this.txtBillNo.Text = string.Empty;

                this.txtExchangeRate.Enabled = false;
            }

            #region 입력상태에 따라서 컨트롤의 활성화/비활성화 여부.
            // Excel import and the quantity-sum checkbox are enabled in every state except 수정. The
            // amount-sum checkbox also needs cbExportInvoice to be checked.
            chk_Show_Sum_Qty.Enabled = btnImportExcel.Enabled = inputState != AM_Enums.입력상태.수정;
            chk_Show_Sum_Amount.Enabled = inputState != AM_Enums.입력상태.수정 && cbExportInvoice.Checked;

            // Users at level USER_LV[4] lose the import and add-chit buttons in every state, and
            // billers lose add-chit. Both checks run after the state-based settings above, so they
            // take precedence.
            if(GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                btnImportExcel.Enabled = false;
                btn_AddChit.Enabled = false;
            }

            if (Common.isBiller)
            {
                btn_AddChit.Enabled = false;
            }

            // Every control in pnl_DetailInformation follows isEnable.
            foreach (Control ctl in this.pnl_DetailInformation.Controls)
            {
                ctl.Enabled = isEnable;

            }

            // eInvoice and Modify are enabled only in 수정. Save is enabled in every state but 수정,
            // and Delete and Print in every state but 입력. The USER_LV[4] check comes after each
            // state assignment, so it always wins. Controls with other names are left unchanged.
            foreach (Control ctl in this.panelActionButton.Controls)
            {
                string name = ctl.Name;
                switch (name)
                {
                    case "buttonEInvoice":
                    ctl.Enabled = this.inputState == AM_Enums.입력상태.수정;
                    if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
                        ctl.Enabled = false;
                    break;
                case "buttonModify":
                    ctl.Enabled = this.inputState == AM_Enums.입력상태.수정;
                    if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
                        ctl.Enabled = false;
                    break;
                case "buttonSave":
                    ctl.Enabled = this.inputState != AM_Enums.입력상태.수정;
                    if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
                        ctl.Enabled = false;
                    break;
                case "buttonDelete":
                    ctl.Enabled = this.inputState != AM_Enums.입력상태.입력;
                    if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
                        ctl.Enabled = false;
                    break;
                case "buttonPrint":
                    ctl.Enabled = this.inputState != AM_Enums.입력상태.입력;
                    if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
                        ctl.Enabled = false;
                    break;
                }

                // 사용자가 청구서번호 입력시 청구서번호가 자동으로 부여되는 것을
                // 방지하기 위해 청구서번호 쓰기 금지 처리
                if (Config.Instance.configData.companyCD == "2200") 
                {
                    // This line sits inside the action-button loop, so it runs once per control in
                    // panelActionButton, and not at all if that panel is empty.
                    this.txtBillNo.Enabled = false;
                }
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// 권한이 있는지 판단.
        /// </summary>
        private bool isAccess()
        {
            // Access is granted only when the character at index 59 of varUserAccessMenuCode is
            // "1". A string of 59 characters or fewer grants access by default; a string of length
            // 60 has its last character checked.
            string accessInfo = "0";

            int accessIndex = 59;

            if (Common.varUserAccessMenuCode.Length > accessIndex)
            {
                accessInfo = Common.varUserAccessMenuCode.Substring(accessIndex, 1);
            }
            else
            {
                accessInfo = "1";
            }

            if ("1" != accessInfo)
            {
                return false;
            }

            return true;
        }

        #region 설정 관련 함수.
        /// <summary>
        /// 그리드 메인의 데이터를 인쇄 전에 가공처리 하는 함수
        /// </summary>
        /// <param name="dv"></param>
        private void setGridMainDataProcess(DataView dv)
        {
            // Prepares every bill row for printing. Blank amount fields become 0. Rows with
            // ISNOTVAT "1" get null VAT fields and a payment equal to the amount. Other rows take
            // their VAT and payment totals from the matching BILLDETAIL rows.
            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();
                
                // 면세 변수 설정
                bool IEFEASXNSU = false; // 면세사업자 입니까?...부동산임대가 포함

                // IEFEASXNSU marks the row as tax-exempt; it is reset for each row.
                if (dr.Table.Columns.Contains("ISNOTVAT") && dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1" )
                {
	                // 면세로 bypass 합니다.
	                IEFEASXNSU = true;
                }

                // 금액이 공백인 경우 0으로 설정함(excel import의 경우 금액부분 공백이 넘어옴)
                if (dr.Table.Columns.Contains("AMOUNT") && (dr["AMOUNT"] == null || string.IsNullOrEmpty(dr["AMOUNT"].ToString())))
	                dr["AMOUNT"] = 0;

                if (dr.Table.Columns.Contains("AMOUNT_FC") && (dr["AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["AMOUNT_FC"].ToString())))
	                dr["AMOUNT_FC"] = 0;

                if (dr.Table.Columns.Contains("VAT_AMOUNT"))
                {
	                if (IEFEASXNSU == true)
	                    dr["VAT_AMOUNT"] = System.DBNull.Value;
	                else if (dr["VAT_AMOUNT"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT"].ToString()))
	                    dr["VAT_AMOUNT"] = 0;
                }
                
                if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
	                if (IEFEASXNSU == true)
	                    dr["VAT_AMOUNT_FC"] = System.DBNull.Value;
	                else if (dr["VAT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT_FC"].ToString()))
	                    dr["VAT_AMOUNT_FC"] = 0;
                }
                    
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT") && (dr["PAYMENT_AMOUNT"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT"].ToString())))
                    dr["PAYMENT_AMOUNT"] = 0;
                    
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT_FC") && (dr["PAYMENT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT_FC"].ToString())))
                    dr["PAYMENT_AMOUNT_FC"] = 0;

                // For exempt rows the VAT rate is cleared as well, not only the VAT amounts.
                if (dr.Table.Columns.Contains("VAT"))
                {
                    if (IEFEASXNSU == true)
                        dr["VAT"] = System.DBNull.Value;
                    else if (dr["VAT"] == null || string.IsNullOrEmpty(dr["VAT"].ToString()))
                        dr["VAT"] = 0;
                }

                // 면세는 부가세 관련 항목을 입력하지 않는다.
                if (IEFEASXNSU == true)
                {
                    dr["VAT_AMOUNT"] = System.DBNull.Value;
                    // Example: an exempt row with AMOUNT 1000 ends with PAYMENT_AMOUNT 1000 and
                    // VAT_AMOUNT null, in both currencies.
                    dr["PAYMENT_AMOUNT"] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                    dr["VAT_AMOUNT_FC"] = System.DBNull.Value;
                    dr["PAYMENT_AMOUNT_FC"] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                }
                else
                {
                    // Without a detail table, `continue` skips detail totalling and EndEdit for
                    // this row and moves on to the next bill row.
                    DataTable billDetailDT = getBillDetailDataTable();
                    if (billDetailDT == null)
                    {
                        continue;
                    }
                    
                    string billCD = dr["BILL_CD"].ToString();
                    // Detail rows are matched to the bill by BILL_CD through a string filter
                    // expression.
                    DataRow[] drDetail = billDetailDT.Select("BILL_CD='" + billCD + "'");

                    // VAT값이 있는 경우 상세품목의 VAT_AMOUNT를 계산하여 더해준다.
                    if (dr.Table.Columns.Contains("AMOUNT")
                        && dr.Table.Columns.Contains("VAT")
                        && drDetail != null
                        && drDetail.Length > 0)
                    {
                        // The bill row's VAT and payment fields are overwritten with the detail
                        // sums, not added to the existing values. Example: details with VAT 100
                        // and 50 and payments 1100 and 550 give 150 and 1650. The block runs only
                        // when AMOUNT and VAT columns exist and at least one detail row matched.
                        double totalVAT = 0;
                        double totalBill = 0;

                        foreach (DataRow detailDR in drDetail)
                        {
                            totalVAT += StringEx.ToDouble(detailDR["VAT_AMOUNT"].ToString());
                            totalBill += StringEx.ToDouble(detailDR["PAYMENT_AMOUNT"].ToString());
                        }

                        dr["VAT_AMOUNT"] = totalVAT;
                        dr["PAYMENT_AMOUNT"] = totalBill;
                    }

                    // VAT값이 있는 경우 상세품목의 VAT_AMOUNT를 계산하여 더해준다.
                    if (dr.Table.Columns.Contains("AMOUNT_FC")
                        && dr.Table.Columns.Contains("VAT")
                        && drDetail != null
                        && drDetail.Length > 0)
                    {
                        // The same summing for the foreign-currency columns, with the results
                        // rounded to Common.NUMBER_DIGIT decimals; the domestic totals above are
                        // not rounded.
                        double totalVAT = 0;
                        double totalBill = 0;

                        foreach (DataRow detailDR in drDetail)
                        {
                            totalVAT += StringEx.ToDouble(detailDR["VAT_AMOUNT_FC"].ToString());
                            totalBill += StringEx.ToDouble(detailDR["PAYMENT_AMOUNT_FC"].ToString());
                        }

                        dr["VAT_AMOUNT_FC"] = Math.Round(totalVAT, Common.NUMBER_DIGIT);
                        dr["PAYMENT_AMOUNT_FC"] = Math.Round(totalBill, Common.NUMBER_DIGIT);
                    }
                }

                dr.EndEdit();
            }
        }
        #endregion
        
        #region 데이터를 얻는 함수.
        /// <summary>
        /// 출고상세 데이터를 구해서 데이터테이블을 리턴한다.
        /// </summary>
        /// <returns></returns>
        private DataTable getBillReleaseTable()
        {
            // Calls the procedure with an empty argument and returns the first result table, or
            // null when no table comes back.
            DataTable dtRelease = null;


            StringBuilder param = new StringBuilder();
            param.AppendFormat("CALL getBillRelease_Info_EInvoice('{0}')", string.Empty);

            DataSet ds = Net_Procedur.Instance.execute(param.ToString());
            if (ds != null && ds.Tables.Count > 0)
            {
                dtRelease = ds.Tables[0];
            }

            return dtRelease;
        }

        /// <summary>
        /// 기간별 청구서에서 선택된 DataTable을 리턴한다.
        /// </summary>
        /// <returns></returns>
        private DataTable getBillLossTable()
        {
            // Calls the procedure with the argument '1' and returns its first result table, or
            // null when none is returned.
            DataTable dtLoss = null;

            StringBuilder param = new StringBuilder();
            param.AppendFormat("CALL getBillLoss_EInvoice('1');");

            DataSet ds = Net_Procedur.Instance.execute(param.ToString());
            if (ds != null && ds.Tables.Count > 0)
            {
                dtLoss = ds.Tables[0];
            }

            return dtLoss;
        }

        /// <summary>
        /// 청구 DS에서 청구서 전표 테이블을 리턴한다.
        /// </summary>
        /// <returns></returns>
        private DataTable getBillDataTable()
        {
            // Returns the BILL table of billDS, or null when billDS is missing or has no such
            // table; the SMS handlers check for null before using it.
            DataTable dtBill = null;

            string tableName = "BILL";
            if (billDS != null && billDS.Tables.Contains(tableName))
            {
                dtBill = billDS.Tables[tableName];
            }

            return dtBill;
        }

        /// <summary>
        /// 청구 DS에서 청구서 명세 테이블을 리턴한다.
        /// </summary>
        /// <returns></returns>
        private DataTable getBillDetailDataTable()
        {
            // Returns the BILLDETAIL table of billDS, or null when it is absent. makeNewRowProduct
            // and setGridMainDataProcess both read detail rows through this method.
            DataTable dtBillDetail = null;

            string tableName = "BILLDETAIL";
            if (billDS != null && billDS.Tables.Contains(tableName))
            {
                dtBillDetail = billDS.Tables[tableName];
            }

            return dtBillDetail;
        }

        
        #endregion
    }
}
