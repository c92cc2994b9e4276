/*
 * Fills the bill-entry form from a bill row and its detail rows. Common.eInvoice_Type chooses one
 * of two display flows: "1" keys status on the IS_SIGNED flag, and "2" keys it on CERTIFIED_ID,
 * SIGNATURE and the ERROR_* columns. Each flow copies row 0 of the bill table into the controls,
 * reads the SMS send state, and stores the bill code, adjustment type and original bill code in
 * form fields. Then, only in the 수정 or 삭제 input states, it sets buttons and tabs and builds the
 * related-invoice message from a ';'-separated info string chosen by ADJUSTMENT_TYPE. The detail
 * table is bound to the grid at the end, whatever the type.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AM_eInvoice;
using AM_Net_Manager;
using ValvaVio;
using DevExpress.Utils.Menu;
using Utils;
using Encoding = System.Text.Encoding;

namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the bill and detail tables once and uses them in both flows. For any eInvoice_Type
        /// other than "1" or "2", no control is touched and only the grid binding at the end runs.
        /// An empty bill table leaves the controls as they were and skips all status logic.
        /// </summary>
        private void updateBillData()
        {
            DataTable billDataTable = getBillDataTable();
            DataTable billDetailDataTable = getBillDetailDataTable();

            // In the type "1" flow, the status labels are first set to their not-signed and
            // not-sent texts and the transport tab is hidden. A bill with no row, or one outside
            // the edit states, keeps these defaults.
            if (Common.eInvoice_Type == "1")
            {
                lb_Notification.Text = LanguageManager.Instance.getLanguage("eInvoice_Not_Sign");
                lbl_Relate_Invoice.Text = LanguageManager.Instance.getLanguage("lbl_Relate_Invoice") + ":";
                lb_Status_SendMail.Text = LanguageManager.Instance.getLanguage("lb_StatusMail_NotSent");
                lb_StatusContent.Text = LanguageManager.Instance.getLanguage("lb_StatusContentSMS");
                xTab_Transport.PageVisible = false;

                // billDS is checked separately; the two tables were already fetched above without
                // regard to it.
                if (null != billDS)
                {
                    if (null != billDataTable)
                    {
                        if (billDataTable.Rows.Count > 0)
                        {
                            string IS_SIGNED = string.Empty;

                            // Convert.ToDateTime throws on a DBNull or unparsable BILL_YMD, so the
                            // row must carry a date. The same holds for DATE_SENT_MAIL when
                            // IS_SENDMAIL is "1".
                            dateTimePicker.Value = Convert.ToDateTime(billDataTable.Rows[0]["BILL_YMD"]);
                            txtBillReleaseCD.Text = billDataTable.Rows[0]["BILL_RELEASE_CD"].ToString();
                            txtFormSymbol.Text = billDataTable.Rows[0]["FORM_SYMBOL"].ToString();
                            txtBillSymbol.Text = billDataTable.Rows[0]["BILL_SYMBOL"].ToString();
                            txtBuyerName.Text = billDataTable.Rows[0]["BUYER_NM"].ToString();
                            txtBillNo.Text = billDataTable.Rows[0]["BILL_NO"].ToString();
                            cbVAT.EditValue = billDataTable.Rows[0]["VAT"].ToString().ToDouble();
                            txtTax.Text = billDataTable.Rows[0]["TAX_CD"].ToString();
                            txt_Email_Multi.Text = txt_Email.Text = billDataTable.Rows[0]["EMAIL_2SEND"].ToString();
                            globalCustomerCD = billDataTable.Rows[0]["CUSTOMER_CD"].ToString();
                            txtCompanyName.Text = billDataTable.Rows[0]["VAT_COMPANY_ISSUE"].ToString();
                            txtAddress.Text = billDataTable.Rows[0]["VAT_COMPANY_ADDRESS"].ToString();
                            cbxPaymentForm.EditValue = billDataTable.Rows[0]["PAYMENT_CD"].ToString();
                            // Flags are stored as text, and only "1" counts as true. The no-use
                            // checkbox is shown only when it is checked, so a bill in use hides
                            // it.
                            cbNoUse.Visible = cbNoUse.Checked = billDataTable.Rows[0]["ISNOTUSE"].ToString() == "1" ? true : false;
                            cbNotVAT.Checked = billDataTable.Rows[0]["ISNOTVAT"].ToString() == "1" ? true : false;
                            cbExportInvoice.Checked = billDataTable.Rows[0]["ISEXPORT_INVOICE"].ToString() == "1" ? true : false;
                            txtExchangeRate.Text = billDataTable.Rows[0]["EX_RATE"].ToString();
                            // The exchange rate is editable only for export invoices, and the VAT
                            // rate only when ISNOTVAT is not "1".
                            txtExchangeRate.Enabled = cbExportInvoice.Checked;
                            cbVAT.Enabled = billDataTable.Rows[0]["ISNOTVAT"].ToString() != "1";
                            txt_BankName.Text = billDataTable.Rows[0]["BANK_NM"].ToString();
                            txt_AccountNumber.Text = billDataTable.Rows[0]["ACC_NUM"].ToString();
                            txt_Phone.Text = billDataTable.Rows[0]["TEL"].ToString();
                            // The same TEL value fills both phone boxes. The type "2" flow fills
                            // only txt_Phone and leaves the SMS recipient and text as they are.
                            txt_ToPhoneNumber.Text = billDataTable.Rows[0]["TEL"].ToString();
                            // In the SMS text, {0} is the bill number as read from the row and {1}
                            // is the bill date in dd/MM/yyyy form.
                            mm_SMSContent.Text = string.Format(LanguageManager.Instance.getLanguage("SMS_CONTENT_STRING"), txtBillNo.Text, dateTimePicker.Value.ToString("dd/MM/yyyy"));
                            cbx_FC_Type.Text = billDataTable.Rows[0]["CURRENCY_TYPE"].ToString();
                            txtDescription.Text = billDataTable.Rows[0]["DESCRIPTION"].ToString();
                            txtKeyReceive.Text = billDataTable.Rows[0]["KEY_RECEIVE"].ToString();
                            txt_PO_No.Text = billDataTable.Rows[0]["PO_NO"].ToString();
                            chk_Show_Sum_Qty.Checked = billDataTable.Rows[0]["IS_SHOW_SUM_QTY"].ToString() == "1";
                            chk_Show_Sum_Amount.Checked = billDataTable.Rows[0]["IS_SHOW_SUM_AMOUNT"].ToString() == "1";

                            // When mail was sent, the send-date picker shows the mail date. The
                            // SMS check below runs afterwards and overwrites dt_SendDate1 when an
                            // SMS state exists, so the SMS date wins when both are present.
                            if (billDataTable.Rows[0]["IS_SENDMAIL"].ToString() == "1")
                            {
                                lb_Status_SendMail.Text = LanguageManager.Instance.getLanguage("lb_StatusMail_Send");
                                dt_SendDate1.Value = Convert.ToDateTime(billDataTable.Rows[0]["DATE_SENT_MAIL"]);
                            }

                            /*Kiểm tra gửi tin nhắn*/
                            string[] array = SMS_Services.getSendSMS_State($"{billDataTable.Rows[0]["BILL_CD"]}");
                            // A null array means no SMS state. Otherwise element 0 is parsed as
                            // the send date and element 1 is shown as the message count, so a
                            // non-null array needs at least two elements.
                            if (null != array)
                            {
                                dt_SendDate1.Value = Convert.ToDateTime(array[0]);
                                lb_StatusContent.Text = LanguageManager.Instance.getLanguage("lb_StatusContentSMS_Sent");
                                lbl_Count_SMS.Text = array[1];
                            }

                            // These form fields outlive this method. globalBillCD2 keys the
                            // adjustment-invoice lookups below, and _bill_CD_Origin may be
                            // replaced later by field 0 of the original-invoice record.
                            globalBillCD2 = billDataTable.Rows[0]["BILL_CD"].ToString();
                            _sAdjustmentType = billDataTable.Rows[0]["ADJUSTMENT_TYPE"].ToString();
                            _bill_CD_Origin = billDataTable.Rows[0]["ORIGINALBILL_CD"].ToString().Trim();

                            IS_SIGNED = billDataTable.Rows[0]["IS_SIGNED"].ToString().Trim();
                            // An empty BILL_NO is filled from getMaxBillNo with the bill code and
                            // release code. This runs in every input state, before the edit-state
                            // block.
                            if (txtBillNo.Text == "") 
                            {
                                txtBillNo.Text = getMaxBillNo(globalBillCD2, txtBillReleaseCD.Text);
                            }

                            // This visibility is provisional: in the 수정 and 삭제 states, each listed
                            // adjustment type in the switch below sets the final value.
                            if (_bill_CD_Origin != "") btn_Import_Product.Visible = true;

                            // Buttons, tabs and the related-invoice text are set only in the 수정
                            // and 삭제 input states; any other state keeps the defaults set above.
                            if (inputState == AM_Enums.입력상태.수정 || inputState == AM_Enums.입력상태.삭제)
                            {
                                string strOriginalInvoiceInfo = string.Empty;
                                string _bill_No_Origin = string.Empty;
                                string _bill_YMD_Origin = string.Empty;
                                string _bill_Symbol_Origin = string.Empty;

                                // One boolean drives the whole chain. A bill whose IS_SIGNED is
                                // not "1" keeps save, new, delete, modify and sign enabled and the
                                // Excel buttons visible. The next statement shows the chit button,
                                // the transport tab and the processing button only for a signed
                                // bill.
                                btn_eInvoice_Sign.Enabled = buttonSave.Enabled = btn_AddNew.Enabled = buttonDelete.Enabled = buttonModify.Enabled = btn_eInvoice_Sign.Enabled = btnImportExcel.Visible = btnExportExcel.Visible = IS_SIGNED != "1";
                                btn_AddChit.Visible = xTab_Transport.PageVisible = btn_eInvoice_Processing.Enabled = IS_SIGNED == "1";

                                // ADJUSTMENT_TYPE selects the lookup. Types 3, 5 and 7 fetch the
                                // original invoice by _bill_CD_Origin, while 1, 2, 4 and 6 fetch
                                // by this bill's own code. Any other value leaves the labels at
                                // their defaults.
                                switch (_sAdjustmentType)
                                {
                                    case "3":
                                    case "5":
                                    case "7":
                                        // The result is a ';'-separated record, or "" when nothing
                                        // is found. Here field 1 is shown as the symbol and field
                                        // 0 replaces _bill_CD_Origin. Split yields no null
                                        // elements, so each ?? fallback never applies, and the
                                        // record must have at least two fields.
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoOriginalInvoice(_bill_CD_Origin);
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            _bill_Symbol_Origin = strOriginalInvoiceInfo.Split(';')[1] ?? "";

                                            // The message key is built from the flow and the
                                            // adjustment type: flow "1" with type "5" gives
                                            // link_Relate_eInvoice_1_5, whose {0} receives the
                                            // symbol. The same text goes to both the notification
                                            // label and the link.
                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_" + _sAdjustmentType), _bill_Symbol_Origin);
                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;
                                            _bill_CD_Origin = strOriginalInvoiceInfo.Split(';')[0] ?? "";
                                            btn_Import_Product.Visible = true;
                                        }
                                        else
                                        {
                                            // When no original is found, only the link reads
                                            // not-signed and the confirm tab is hidden; the
                                            // notification label keeps its default.
                                            link_Relate_eInvoice.Text = LanguageManager.Instance.getLanguage("eInvoice_Not_Sign");
                                            xTab_ConfirmInfo.PageVisible = false;
                                        }
                                        // This last assignment overrides the earlier settings in
                                        // this case: import is offered only while the bill is
                                        // unsigned, whether or not an original was found.
                                        btn_Import_Product.Visible = IS_SIGNED != "1";
                                        break;

                                    case "1":
                                    case "4":
                                        // Types 1 and 4 also retitle the window from
                                        // eInvoice_AdjustType_NM_1 or eInvoice_AdjustType_NM_4,
                                        // and they look up the related invoice by this bill's
                                        // code.
                                        this.Text = LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_" + _sAdjustmentType);
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoAdjustmentInvoice(globalBillCD2);
                                        btn_Import_Product.Visible = false;
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            // A found related record disables processing for this
                                            // bill.
                                            btn_eInvoice_Processing.Enabled = false;
                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;
                                            // Field 3 picks the message key suffix, field 1 the
                                            // symbol and field 5 the date, so this record needs at
                                            // least six fields. For example, flow "1" with field 3
                                            // equal to "4" uses link_Relate_eInvoice_1_1_4, with
                                            // {0} the symbol and {1} the date as dd/MM/yyyy.
                                            _bill_No_Origin = strOriginalInvoiceInfo.Split(';')[3] ?? "";
                                            _bill_Symbol_Origin = strOriginalInvoiceInfo.Split(';')[1] ?? "";
                                            _bill_YMD_Origin = Common.StringToDateTime(strOriginalInvoiceInfo.Split(';')[5] ?? "").ToString("dd/MM/yyyy");

                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_1_" + _bill_No_Origin), _bill_Symbol_Origin
                                                , _bill_YMD_Origin);
                                        }
                                        else 
                                        {
                                            // When there is no related record, the label switches
                                            // to TSInfo. The message then follows IS_SIGNED:
                                            // unsigned shows not-signed and hides the confirm tab,
                                            // and signed shows the OK text.
                                            lbl_Relate_Invoice.Text = LanguageManager.Instance.getLanguage("TSInfo") + ": ";
                                            if (IS_SIGNED != "1")
                                            {
                                                lb_Notification.Text = link_Relate_eInvoice.Text = LanguageManager.Instance.getLanguage("eInvoice_Not_Sign");
                                                xTab_ConfirmInfo.PageVisible = false;
                                            }
                                            else
                                            {
                                                lb_Notification.Text = link_Relate_eInvoice.Text = LanguageManager.Instance.getLanguage("eInvoice_OK_Cert");
                                            }
                                        }
                                        break;

                                    case "2":
                                        this.Text = LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_2");
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoAdjustmentInvoice(globalBillCD2);

                                        btn_Import_Product.Visible = false;
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            btn_eInvoice_Processing.Enabled = false;
                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;

                                            _bill_No_Origin = strOriginalInvoiceInfo.Split(';')[3] ?? "";
                                            _bill_Symbol_Origin = strOriginalInvoiceInfo.Split(';')[1] ?? "";
                                            _bill_YMD_Origin = Common.StringToDateTime(strOriginalInvoiceInfo.Split(';')[5] ?? "").ToString("dd/MM/yyyy");

                                            // A field 3 value of "6" is mapped to "2" before the
                                            // key is built, so such a record shares the
                                            // link_Relate_eInvoice_<flow>_1_2 text; other values
                                            // pass unchanged.
                                            if (_bill_No_Origin == "6") _bill_No_Origin = "2";
                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_1_" + _bill_No_Origin), _bill_Symbol_Origin
                                                , _bill_YMD_Origin);
                                        }
                                        // Type 2 hides the transport tab whether or not a record
                                        // was found, overriding the signed-bill setting above.
                                        xTab_Transport.PageVisible = false;
                                        break;
                                    case "6":
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoAdjustmentInvoice(globalBillCD2);
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;

                                            _bill_No_Origin = strOriginalInvoiceInfo.Split(';')[3] ?? "";
                                            // This line parses field 5 through
                                            // Common.StringToDateTime, as the other cases do, so
                                            // the cases accept the same date format.
                                            _bill_YMD_Origin = Common.StringToDateTime(strOriginalInvoiceInfo.Split(';')[5] ?? "").ToString("dd/MM/yyyy");

                                            // Here "7" maps to "6", and the type "1" text takes
                                            // only the date as {0}, with no symbol.
                                            if (_bill_No_Origin == "7") _bill_No_Origin = "6";
                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_1_" + _bill_No_Origin), _bill_YMD_Origin);
                                        }

                                        // Type 6 hides the confirm and transport tabs, the import
                                        // button and the processing button itself, whatever the
                                        // lookup returned.
                                        lbl_Relate_Invoice.Text = LanguageManager.Instance.getLanguage("TSInfo") + ": ";
                                        xTab_ConfirmInfo.PageVisible = false;
                                        xTab_Transport.PageVisible = false;
                                        btn_Import_Product.Visible = false;
                                        btn_eInvoice_Processing.Visible = false;
                                        break;
                                }
                            }
                        }

                        // A missing detail table is only logged; the grid is still bound to it at
                        // the end.
                        if (null == billDetailDataTable)
                            Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, " null == billDetailDataTable!!!");
                    }
                }
            }
            else if (Common.eInvoice_Type == "2")
            {
                // The type "2" flow mirrors the first, but status comes from the certification
                // columns: an empty CERTIFIED_ID counts as not yet certified.
                lb_Notification.Text = LanguageManager.Instance.getLanguage("eInvoice_Not_Cert");
                lbl_Relate_Invoice.Text = LanguageManager.Instance.getLanguage("lbl_Relate_Invoice") + ":";
                lb_Status_SendMail.Text = LanguageManager.Instance.getLanguage("lb_StatusMail_NotSent");
                lb_StatusContent.Text = LanguageManager.Instance.getLanguage("lb_StatusContentSMS");
                btn_eInvoice_Certain.Text = LanguageManager.Instance.getLanguage("btn_eInvoice_Certain");
                xTab_Transport.PageVisible = false;

                if (null != billDS)
                {
                    if (null != billDataTable)
                    {
                        if (billDataTable.Rows.Count > 0)
                        {
                            // These hold trimmed column values, so a value of only spaces counts
                            // as empty in every check below.
                            string CERTIFIED_ID = string.Empty;
                            string SIGNATURE = string.Empty;
                            string ORIGINALCERTIFIED_ID = string.Empty;
                            string ORIGINALBILL_CD = string.Empty;
                            string ERROR_CODE = string.Empty;
                            string ERROR_DESCRIPTION = string.Empty;
                            string ERROR_INFO = string.Empty;

                            dateTimePicker.Value = Convert.ToDateTime(billDataTable.Rows[0]["BILL_YMD"]);
                            txtBillReleaseCD.Text = billDataTable.Rows[0]["BILL_RELEASE_CD"].ToString();
                            txtFormSymbol.Text = billDataTable.Rows[0]["FORM_SYMBOL"].ToString();
                            txtBillSymbol.Text = billDataTable.Rows[0]["BILL_SYMBOL"].ToString();
                            txtBuyerName.Text = billDataTable.Rows[0]["BUYER_NM"].ToString();
                            txtBillNo.Text = billDataTable.Rows[0]["BILL_NO"].ToString();
                            cbVAT.EditValue = billDataTable.Rows[0]["VAT"].ToString().ToDouble();
                            txtTax.Text = billDataTable.Rows[0]["TAX_CD"].ToString();
                            txt_Email_Multi.Text = txt_Email.Text = billDataTable.Rows[0]["EMAIL_2SEND"].ToString();
                            globalCustomerCD = billDataTable.Rows[0]["CUSTOMER_CD"].ToString();
                            txtCompanyName.Text = billDataTable.Rows[0]["VAT_COMPANY_ISSUE"].ToString();
                            txtAddress.Text = billDataTable.Rows[0]["VAT_COMPANY_ADDRESS"].ToString();
                            cbxPaymentForm.EditValue = billDataTable.Rows[0]["PAYMENT_CD"].ToString();
                            cbNoUse.Visible = cbNoUse.Checked = billDataTable.Rows[0]["ISNOTUSE"].ToString() == "1";
                            cbNotVAT.Checked = billDataTable.Rows[0]["ISNOTVAT"].ToString() == "1";
                            cbExportInvoice.Checked = billDataTable.Rows[0]["ISEXPORT_INVOICE"].ToString() == "1";
                            txtExchangeRate.Text = billDataTable.Rows[0]["EX_RATE"].ToString();
                            txtExchangeRate.Enabled = cbExportInvoice.Checked;
                            cbVAT.Enabled = billDataTable.Rows[0]["ISNOTVAT"].ToString() != "1";
                            txt_BankName.Text = billDataTable.Rows[0]["BANK_NM"].ToString();
                            txt_AccountNumber.Text = billDataTable.Rows[0]["ACC_NUM"].ToString();
                            txt_Phone.Text = billDataTable.Rows[0]["TEL"].ToString();
                            cbx_FC_Type.Text = billDataTable.Rows[0]["CURRENCY_TYPE"].ToString();
                            txtDescription.Text = billDataTable.Rows[0]["DESCRIPTION"].ToString();
                            txtKeyReceive.Text = billDataTable.Rows[0]["KEY_RECEIVE"].ToString();
                            txt_PO_No.Text = billDataTable.Rows[0]["PO_NO"].ToString();
                            chk_Show_Sum_Qty.Checked = billDataTable.Rows[0]["IS_SHOW_SUM_QTY"].ToString() == "1";
                            chk_Show_Sum_Amount.Checked = billDataTable.Rows[0]["IS_SHOW_SUM_AMOUNT"].ToString() == "1";

                            if (billDataTable.Rows[0]["IS_SENDMAIL"].ToString() == "1")
                            {
                                lb_Status_SendMail.Text = LanguageManager.Instance.getLanguage("lb_StatusMail_Send");
                                dt_SendDate1.Value = Convert.ToDateTime(billDataTable.Rows[0]["DATE_SENT_MAIL"]);
                            }

                            /*Kiểm tra gửi tin nhắn*/
                            string[] array = SMS_Services.getSendSMS_State($"{billDataTable.Rows[0]["BILL_CD"]}");
                            if (null != array)
                            {
                                dt_SendDate1.Value = Convert.ToDateTime(array[0]);
                                lb_StatusContent.Text = LanguageManager.Instance.getLanguage("lb_StatusContentSMS_Sent");
                                lbl_Count_SMS.Text = array[1];
                            }

                            globalBillCD2 = billDataTable.Rows[0]["BILL_CD"].ToString();
                            _sAdjustmentType = billDataTable.Rows[0]["ADJUSTMENT_TYPE"].ToString();
                            CERTIFIED_ID = billDataTable.Rows[0]["CERTIFIED_ID"].ToString().Trim();
                            SIGNATURE = billDataTable.Rows[0]["SIGNATURE"].ToString().Trim();
                            ORIGINALCERTIFIED_ID = billDataTable.Rows[0]["ORIGINALCERTIFIED_ID"].ToString().Trim();
                            _bill_CD_Origin = billDataTable.Rows[0]["ORIGINALBILL_CD"].ToString().Trim();
                            ERROR_CODE = billDataTable.Rows[0]["ERROR_CODE"].ToString().Trim();
                            ERROR_DESCRIPTION = billDataTable.Rows[0]["ERROR_DESCRIPTION"].ToString().Trim();
                            ERROR_INFO = billDataTable.Rows[0]["ERROR_INFO"].ToString().Trim();

                            // The original certification id is kept in the link's Tag in every
                            // input state, before the edit-state block.
                            link_Relate_eInvoice.Tag = ORIGINALCERTIFIED_ID;

                            if (_bill_CD_Origin != "") btn_Import_Product.Visible = true;
                            if (txtBillNo.Text == "")
                            {
                                txtBillNo.Text = getMaxBillNo(globalBillCD2, txtBillReleaseCD.Text);
                            }
                            if (inputState == AM_Enums.입력상태.수정 || inputState == AM_Enums.입력상태.삭제)
                            {
                                string strOriginalInvoiceInfo = string.Empty;
                                string _bill_No_Origin = string.Empty;
                                string _bill_YMD_Origin = string.Empty;
                                string _bill_Symbol_Origin = string.Empty;

                                // Both tabs are shown first; the adjustment switch and the error
                                // block below may hide them again, so this step must stay before
                                // them.
                                xTab_Transport.PageVisible = xTab_ConfirmInfo.PageVisible = true;
                                // An empty CERTIFIED_ID keeps the chit, new, delete, modify,
                                // certify and Excel controls available. Once the bill is certified
                                // they turn off and only processing is enabled. The id fills the
                                // confirm box and the verify link text even when it is empty.
                                btn_AddChit.Visible = btn_AddNew.Enabled = buttonDelete.Enabled = buttonModify.Enabled = btn_eInvoice_Certain.Enabled = btnImportExcel.Visible = btnExportExcel.Visible = CERTIFIED_ID == "";
                                txt_ConfirmNo.Text = link_Verify_eInvoice.Text = CERTIFIED_ID;
                                btn_eInvoice_Processing.Enabled = !CERTIFIED_ID.Equals("");

                                // A signature of six or more characters builds the web link by
                                // formatting eInvoice_Config.Website_Link_Exploit with {0} as the
                                // certification id and {1} as the signature's first five
                                // characters (for example, "ABCDEFG" gives "ABCDE"). The same
                                // string is stored on the view-on-web button. Shorter signatures
                                // leave the link and the confirm code as they were.
                                if (!SIGNATURE.Equals("") && SIGNATURE.Length > 5)
                                {
                                    btn_ViewOnWeb.Tag = link_Verify_eInvoice.Links[0].LinkData = string.Format(eInvoice_Config.Website_Link_Exploit, CERTIFIED_ID, SIGNATURE.Substring(0, 5));
                                    link_Verify_eInvoice.Visible = true;
                                    txt_ComfirmCode.Text = SIGNATURE;
                                }
                                switch (_sAdjustmentType)
                                {
                                    case "3":
                                    case "5":
                                    case "7":
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoOriginalInvoice(_bill_CD_Origin);
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            // Unlike in the type "1" flow, the symbol here is
                                            // field 4, which also fills the base confirm number.
                                            // Field 0 still replaces _bill_CD_Origin, so the
                                            // record needs at least five fields.
                                            _bill_Symbol_Origin = strOriginalInvoiceInfo.Split(';')[4] ?? "";
                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_" + _sAdjustmentType), _bill_Symbol_Origin);

                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;

                                            _bill_CD_Origin = strOriginalInvoiceInfo.Split(';')[0] ?? "";
                                            btn_Import_Product.Visible = true;
                                            txt_BaseConfirmNo.Text = strOriginalInvoiceInfo.Split(';')[4] ?? "";
                                        }
                                        else
                                        {
                                            link_Relate_eInvoice.Text = LanguageManager.Instance.getLanguage("eInvoice_Not_Cert");
                                            xTab_ConfirmInfo.PageVisible = false;
                                        }
                                        // Import stays visible only while the bill is uncertified,
                                        // overriding the found-record setting above.
                                        btn_Import_Product.Visible = CERTIFIED_ID == "";
                                        break;

                                    case "1":
                                    case "4":
                                        // In this flow, types 1 and 4 keep the window title. The
                                        // symbol and the base confirm number both come from field
                                        // 4, while fields 3 and 5 give the key suffix and the
                                        // date.
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoAdjustmentInvoice(globalBillCD2);
                                        btn_Import_Product.Visible = false;
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            btn_eInvoice_Processing.Enabled = false;
                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;
                                            _bill_No_Origin = strOriginalInvoiceInfo.Split(';')[3] ?? "";
                                            _bill_Symbol_Origin = strOriginalInvoiceInfo.Split(';')[4] ?? "";
                                            _bill_YMD_Origin = Common.StringToDateTime(strOriginalInvoiceInfo.Split(';')[5] ?? "").ToString("dd/MM/yyyy");
                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_1_" + _bill_No_Origin), _bill_Symbol_Origin, _bill_YMD_Origin);
                                            txt_BaseConfirmNo.Text = strOriginalInvoiceInfo.Split(';')[4] ?? "";
                                        }
                                        else
                                        {
                                            // Without a related record the message follows
                                            // CERTIFIED_ID: an empty id shows not-certified and
                                            // hides the confirm tab.
                                            lbl_Relate_Invoice.Text = LanguageManager.Instance.getLanguage("TSInfo") + ": ";
                                            if (CERTIFIED_ID == "")
                                            {
                                                lb_Notification.Text = link_Relate_eInvoice.Text = LanguageManager.Instance.getLanguage("eInvoice_Not_Cert");
                                                xTab_ConfirmInfo.PageVisible = false;
                                            }
                                            else
                                            {
                                                lb_Notification.Text = link_Relate_eInvoice.Text = LanguageManager.Instance.getLanguage("eInvoice_OK_Cert");
                                            }
                                        }
                                        break;

                                    case "2":
                                        this.Text = LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_2");
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoAdjustmentInvoice(globalBillCD2);
                                        btn_Import_Product.Visible = false;
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            btn_eInvoice_Processing.Enabled = false;
                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;

                                            _bill_No_Origin = strOriginalInvoiceInfo.Split(';')[3] ?? "";
                                            _bill_Symbol_Origin = strOriginalInvoiceInfo.Split(';')[1] ?? "";
                                            _bill_YMD_Origin = Common.StringToDateTime(strOriginalInvoiceInfo.Split(';')[5] ?? "").ToString("dd/MM/yyyy");

                                            if (_bill_No_Origin == "6") _bill_No_Origin = "2";
                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_1_" + _bill_No_Origin), _bill_Symbol_Origin
                                                , _bill_YMD_Origin);
                                        }
                                        xTab_Transport.PageVisible = false;
                                        break;
                                    case "6":
                                        strOriginalInvoiceInfo = eInvoice_Common.Instance.getInfoAdjustmentInvoice(globalBillCD2);
                                        if (strOriginalInvoiceInfo != "")
                                        {
                                            link_Relate_eInvoice.Links[0].LinkData = strOriginalInvoiceInfo;

                                            _bill_No_Origin = strOriginalInvoiceInfo.Split(';')[3] ?? "";
                                            // Unlike case 6 of the type "1" flow, this text takes
                                            // the field 1 symbol as {0} and the date as {1}.
                                            _bill_Symbol_Origin = strOriginalInvoiceInfo.Split(';')[1] ?? "";
                                            _bill_YMD_Origin = Common.StringToDateTime(strOriginalInvoiceInfo.Split(';')[5] ?? "").ToString("dd/MM/yyyy");

                                            if (_bill_No_Origin == "7") _bill_No_Origin = "6";
                                            lb_Notification.Text = link_Relate_eInvoice.Text = string.Format(LanguageManager.Instance.getLanguage("link_Relate_eInvoice_" + Common.eInvoice_Type + "_1_" + _bill_No_Origin), _bill_Symbol_Origin
                                                , _bill_YMD_Origin);
                                        }

                                        lbl_Relate_Invoice.Text = LanguageManager.Instance.getLanguage("TSInfo") + ": ";
                                        xTab_ConfirmInfo.PageVisible = false;
                                        xTab_Transport.PageVisible = false;
                                        btn_Import_Product.Visible = false;
                                        btn_eInvoice_Processing.Visible = false;
                                        break;
                                }

                                // The error block runs after the switch, so it overrides the
                                // switch's settings. Any non-empty ERROR_CODE fills the error
                                // fields, disables the action buttons, sets the error message and
                                // hides the transport tab.
                                if (ERROR_CODE != "")
                                {
                                    lbl_Relate_Invoice.Text = LanguageManager.Instance.getLanguage("TSInfo") + ": ";
                                    txt_ErrorCode.Text = ERROR_CODE;
                                    mm_ErrorDes.Text = ERROR_DESCRIPTION;
                                    txt_ErrorInfo.Text = ERROR_INFO;
                                    btn_eInvoice_Certain.Enabled = btn_SendEmail.Enabled = btn_Export.Enabled = btn_ViewOnWeb.Enabled = btn_Import_Product.Enabled = btn_eInvoice_Processing.Enabled = buttonDelete.Enabled = buttonModify.Enabled = false;
                                    lb_Notification.Text = link_Relate_eInvoice.Text = LanguageManager.Instance.getLanguage("eInvoice_Error_Cert");
                                    xTab_Transport.PageVisible = false;
                                    // Only a code of exactly three characters reopens the certify
                                    // button as a re-certify action and sets _isResend; a code of
                                    // any other length leaves the button disabled. This step must
                                    // follow the mass disable above, or that disable would switch
                                    // the button off again.
                                    if (ERROR_CODE.Length == 3)
                                    {
                                        btn_eInvoice_Certain.Text = LanguageManager.Instance.getLanguage("btn_eInvoice_ReCertain");
                                        btn_eInvoice_Certain.Visible = btn_eInvoice_Certain.Enabled = true;
                                        _isResend = true;
                                    }
                                }
                            }
                        }

                        if (null == billDetailDataTable)
                            Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, " null == billDetailDataTable!!!");
                    }
                }
            }

            /*Return GridControl*/
            gridControl.DataSource = billDetailDataTable;
        }
    }
}
