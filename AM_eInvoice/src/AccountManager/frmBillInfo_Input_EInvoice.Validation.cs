/*
 * Validates the invoice header typed into the e-invoice form and turns it into a
 * bill_Insert_EInvoice record, and also handles the form's release and customer pickers and the
 * per-row amount arithmetic in the detail grid. checkValidWithGetBillData reloads the chosen
 * release by the code in txtBillReleaseCD into the shared billReleaseSelect field. It then checks
 * the number against the loss table and the release ranges, and checks the buyer, payment, e-mail
 * and phone, throwing an Exception with a localized message at the first failure. The picker
 * dialogs write billReleaseSelect and the customer text boxes through their selection events. The
 * grid handlers rewrite the focused row whenever a quantity, price or amount cell is edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Utils;

using AM_Net_Manager;
using static AccountManager.AM_Enums;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraReports.UI;
using ValvaVio;
using HideableGroupRowFooters;
using System.Security.Cryptography;

namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Check du lieu hoa don truoc khi luu
        /// </summary>
        private bill_Insert_EInvoice checkValidWithGetBillData(string _billCD, string _billNo, DateTime _billYMD, string sBuyerNM, string sTaxCD, string sCustomerCD, string sVatCompanyIssue, string sVatCompanyAddress
            , string sPaymentForm, object _VAT, object _exRate, object _Amount, object _AmountFC
            , string sEmail, string sOriginalCertified_ID, string sAdjustmentType, string sBank_NM
            , string sAccount_Num, string sTel, string sCurrency_type, string sDescription, string sKeyreceive
            , string sPO_No)
        {
            // Only an empty string triggers this. A new code from GetMAXCode takes its place, in
            // the form "{VarUSERSN}-{number}".
            if ("" == _billCD)
                _billCD = StringUtil.IsNullOrWhiteSpace(_billCD) ? GetMAXCode("E-Invoice") : _billCD;

            // Keeps the text after the first hyphen and drops any other hyphens. For example
            // "U01-0042" gives "0042". With no hyphen, IndexOf returns -1, so the whole code is
            // kept with its hyphens removed.
            string sKeyCode = _billCD.Substring(_billCD.IndexOf("-") + 1).Replace("-", "");
            if ("" == sKeyreceive)
            {
                // A missing receive key is built from twelve digits of the current time and day
                // (HHmmssddMMyy), then the company code, then sKeyCode. This makes it vary per
                // second and per bill code.
                sKeyreceive = DateTime.Now.ToString("HHmmssddMMyy") + BaseSingleton<Config>.Instance.configData.companyCD + sKeyCode;
            }

            string strMsg;

            // The bill number must be present before any database lookup is made.
            if (StringUtil.IsNullOrWhiteSpace(_billNo))
            {
                strMsg = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                throw new Exception(strMsg);
            }
            // The release is reloaded from the database by the code in the text box, with deleted
            // rows excluded. It does not trust whatever billReleaseSelect held before.
            string sqlEnumResult = string.Format("SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,USE_YMD,FROM_NUM,TO_NUM,AUTO_SAVE FROM BILL_RELEASE_EINVOICE WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);", EscapeSqlValue(txtBillReleaseCD.Text.Trim()));
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sqlEnumResult, Net_DB.Net_DB_Company);
            // Reset before the lookup, so every early throw below leaves the auto-save flag false.
            isBill_Auto_Save_Chit = false;


            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // billReleaseSelect is a form-level field. Its symbols feed the loss and range
                    // filters below and the FORM_SYMBOL/BILL_SYMBOL of the result, so it is
                    // replaced here on every call.
                    billReleaseSelect = new BillRelease_EInvoice();
                    billReleaseSelect.billReleaseCD = ds.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                    billReleaseSelect.billReleaseCount = ds.Tables[0].Rows[0]["RELEASE_COUNT"].ToString();
                    billReleaseSelect.billFormSymbol = ds.Tables[0].Rows[0]["FORM_SYMBOL"].ToString();
                    billReleaseSelect.billSymbol = ds.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                    billReleaseSelect.useDate = ds.Tables[0].Rows[0]["USE_YMD"].ToString();
                    billReleaseSelect.fromNumber = ds.Tables[0].Rows[0]["FROM_NUM"].ToString();
                    billReleaseSelect.toNumber = ds.Tables[0].Rows[0]["TO_NUM"].ToString();
                    // Concatenating with string.Empty turns DBNull into "". Only the exact text
                    // "1" sets the flag.
                    isBill_Auto_Save_Chit = string.Empty + ds.Tables[0].Rows[0]["AUTO_SAVE"] == "1";
                }
                else
                {
                    // If the first language key has no text, the second key's message is used
                    // instead. A release code with no live row ends validation here.
                    strMsg = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectBillReleaseCD", true));
                    strMsg = strMsg == string.Empty ? BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG29", true) : strMsg;

                    throw new Exception(strMsg);
                }
            }
            else
            {
                // Same message as the empty-result case. It covers a null DataSet or one with no
                // tables.
                strMsg = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectBillReleaseCD", true));
                strMsg = strMsg == string.Empty ? BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG29", true) : strMsg;

                throw new Exception(strMsg);
            }

            // Any row in the loss table that has the same form symbol, bill symbol and bill number
            // rejects the number with IMENU_MSG4.
            DataTable billLossTable = getBillLossTable();
            DataRow[] drowLoss = billLossTable.Select(
                        "FORM_SYMBOL = '" + billReleaseSelect.billFormSymbol +
                        "' and BILL_SYMBOL = '" + billReleaseSelect.billSymbol + "' AND BILL_NUM='" + _billNo + "'");

            if (drowLoss != null && drowLoss.Length > 0)
            {
                strMsg = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG4", true));
                throw new Exception(strMsg);
            }

            string sBILL_RELEASE_CD = string.Empty;
            // Every release sharing the selected symbols is scanned. The first one whose
            // FROM_NUM..TO_NUM range holds the bill number supplies BILL_RELEASE_CD. If no release
            // shares the symbols, this block is skipped and the code stays empty.
            DataTable billReleaseTable = getBillReleaseTable();
            string filterExp = string.Format("FORM_SYMBOL = '{0}' AND BILL_SYMBOL = '{1}'", billReleaseSelect.billFormSymbol, billReleaseSelect.billSymbol);
            DataRow[] billReleaseRow = billReleaseTable.Select(filterExp);
            if (billReleaseRow != null && billReleaseRow.Length > 0)
            {
                bool isRangeValid = false;
                bool isDateValid = false;
                foreach (DataRow row in billReleaseRow)
                {
                    // For company 2200 the placeholder number "0000000" takes the first matching
                    // release without any range or date check. This pairs with
                    // SetBillReleaseToForm, which fills in that number for the same company.
                    if (_billNo == "0000000" && BaseSingleton<Config>.Instance.configData.companyCD == "2200")
                    {
                        sBILL_RELEASE_CD = row["BILL_RELEASE_CD"].ToString();

                        isRangeValid = true;
                        break;
                    }
                    int fromNum = StringEx.ToInt32(row["FROM_NUM"].ToString());
                    int toNum = StringEx.ToInt32(row["TO_NUM"].ToString());

                    // Both ends are inclusive. With FROM_NUM 1 and TO_NUM 500, bill number
                    // "0000123" converts to 123 and matches.
                    if (StringEx.ToInt32(_billNo) >= fromNum && StringEx.ToInt32(_billNo) <= toNum)
                    {
                        sBILL_RELEASE_CD = row["BILL_RELEASE_CD"].ToString();

                        isRangeValid = true;

                        // DateTime.Parse throws if USE_YMD is not a date text under the current
                        // culture.
                        DateTime useDate = DateTime.Parse(row["USE_YMD"].ToString());

                        // A release whose use date is on or before the bill date passes. If the
                        // use date is later, for example the 10th against a bill dated the 5th,
                        // isDateValid becomes true and IMENU_MSG5 is raised below.
                        if (useDate.Date <= _billYMD.Date)
                        {
                            break;
                        }
                        isDateValid = true;
                        break;
                    }
                }

                // No release range contains the number.
                if (!isRangeValid)
                {
                    strMsg = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true),
                        BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG32", true));
                    throw new Exception(strMsg);
                }

                if (isDateValid)
                {
                    strMsg = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG5", true);
                    throw new Exception(strMsg);
                }
            }

            // Ask for confirmation when the invoice date differs from the previous invoice date
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2073" && BaseSingleton<AM_eInvoice.eInvoice_Common>.Instance.IsWrongDate_eInvoice(sBILL_RELEASE_CD,
                                _billNo, _billYMD.ToString("yyyyMMdd")) &&
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CONFIRM_WRONGDATE_EINVOICE", true),
                "Note", Utils.MessageBoxExButton.YesNo) != Utils.MessageBoxExResult.Yes)
            {
                // Only company 2073 reaches this. The dialog appears only when
                // IsWrongDate_eInvoice flags the date, because && short-circuits. Answering
                // anything but Yes aborts the save.
                strMsg = BaseSingleton<LanguageManager>.Instance.getLanguage("msgCorrectDateInput", true);
                throw new Exception(strMsg);
            }

            // At least one of the buyer name or the issuing company name must be filled.
            if (StringUtil.IsNullOrWhiteSpace(sBuyerNM)
                && StringUtil.IsNullOrWhiteSpace(sVatCompanyIssue))
            {
                strMsg = string.Format("{0} or {1} {2}"
                    , BaseSingleton<LanguageManager>.Instance.getLanguage("BUYER_NM", true)
                    , BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true)
                    , BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                throw new Exception(strMsg);
            }

            if(StringUtil.IsNullOrWhiteSpace(sPaymentForm))
            {
                strMsg = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayWay", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
                throw new Exception(strMsg);
            }

            if(!string.Empty.Equals(sEmail))
            {
                string[] strArrEmail = sEmail.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                foreach(string emailItem in strArrEmail)
                {
                    if (!Common.IsValidEmail(emailItem.Trim()))
                    {
                        strMsg = BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Invalid_Email", true);
                        throw new Exception(strMsg);
                    }
                }

            }

            // An empty phone is allowed. A non-empty one fails when CheckPhoneNumber returns an
            // empty string.
            if (sTel != "" && Common.CheckPhoneNumber(sTel) == "" )
            {
                strMsg = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Check_Phone", true);
                throw new Exception(strMsg);
            }

            // NetworkInformation returns comma-separated text. Its second element is stored as
            // RECENT_IP below, so the text must contain at least one comma.
            string[] sArr = Common.NetworkInformation().Split(new char[] { ',' });

            // Checkbox states are stored as "1" or "" for these flags, but as "1" or "0" for the
            // two show-sum flags.
            string sNoUse = string.Empty;
            if (cbNoUse.Checked) { sNoUse = "1"; }

            string sNotVAT = string.Empty;
            if (cbNotVAT.Checked) { sNotVAT = "1"; }

            string sExportInvoice = string.Empty;
            string sShowSumAmount = "0";
            // Show-sum-amount can be "1" only on an export invoice. A non-export invoice forces
            // VND, overriding the currency passed in.
            if (cbExportInvoice.Checked) { sExportInvoice = "1"; 
                if (chk_Show_Sum_Amount.Checked)
                    sShowSumAmount = "1"; 
            }
            else
                sCurrency_type = "VND";

            string sShowSumQty = "0";
            if (chk_Show_Sum_Qty.Checked) { sShowSumQty = "1"; }

            // _bill_CD_Origin is a form field, not a parameter. The date is stored as yyyyMMdd,
            // and the creating and modifying user are both the current user.
            bill_Insert_EInvoice returnResult = new bill_Insert_EInvoice();
            returnResult.BILL_CD = _billCD;
            returnResult.ORIGINALBILL_CD = _bill_CD_Origin;
            returnResult.FORM_SYMBOL = billReleaseSelect.billFormSymbol;
            returnResult.BILL_SYMBOL = billReleaseSelect.billSymbol;
            returnResult.BILL_NO = _billNo;
            returnResult.BILL_RELEASE_CD = sBILL_RELEASE_CD;
            returnResult.BILL_YMD = _billYMD.Date.ToString("yyyyMMdd");
            returnResult.BUYER_NM = sBuyerNM;
            returnResult.TAX_CD = sTaxCD;
            returnResult.CUSTOMER_CD = sCustomerCD;
            returnResult.VAT_COMPANY_ISSUE = sVatCompanyIssue;
            returnResult.VAT_COMPANY_ADDRESS = sVatCompanyAddress;
            returnResult.PAYMENT_CD = sPaymentForm;
            // Amounts arrive as object, from grid or editor values, and are converted through
            // AM_CommonAPI.AsDouble.
            returnResult.VAT = AM_CommonAPI.AsDouble(_VAT);
            returnResult.EX_RATE = AM_CommonAPI.AsDouble(_exRate);
            returnResult.AMOUNT = AM_CommonAPI.AsDouble(_Amount);
            returnResult.AMOUNT_FC = AM_CommonAPI.AsDouble(_AmountFC);
            returnResult.USERID = BaseSingleton<Config>.Instance.configData.userID;
            returnResult.Modify_UserID = BaseSingleton<Config>.Instance.configData.userID;
            returnResult.RECENT_IP = sArr[1];
            returnResult.ISNOTUSE = sNoUse;
            returnResult.ISNOTVAT = sNotVAT;
            returnResult.ISEXPORT_INVOICE = sExportInvoice;
            returnResult.EMAIL = sEmail;
            returnResult.ORIGINALCERTIFIED_ID = sOriginalCertified_ID;
            returnResult.ADJUSTMENT_TYPE = sAdjustmentType;
            returnResult.BANK_NM = sBank_NM;
            returnResult.ACC_NUM = sAccount_Num;
            returnResult.TEL = sTel;
            returnResult.CURRENCY_TYPE = sCurrency_type;
            returnResult.DESCRIPTION = sDescription;
            returnResult.KEY_RECEIVE = sKeyreceive;
            returnResult.PO_NO = sPO_No;
            returnResult.IS_SHOW_SUM_QTY = sShowSumQty;
            returnResult.IS_SHOW_SUM_AMOUNT = sShowSumAmount;

            return returnResult;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal.
        /// For example O'Ne\x becomes O''Ne\\x. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Check whether one of the account codes starts with one of the base codes
        /// </summary>
        private bool isMustNeedCode(List<string> _baseCodes, params object[] _acc)
        {

            // Entries that are not strings, or that are blank, are skipped. Find returns the first
            // base code that is a prefix of the account code. For example base codes
            // ["511","3331"] and account "5111" gives true. A matching base code that is an empty
            // string counts as not found, because the blank check rejects it.
            string mAccCode = string.Empty;
            foreach (object acc in _acc)
            {
                if (!StringUtil.IsNullOrWhiteSpace(acc as string))
                {
                    mAccCode = acc as string;
                    if (!StringUtil.IsNullOrWhiteSpace(_baseCodes.Find(param => mAccCode.IndexOf(param) == 0)))
                        return true;
                }
            }
            return false;
        }

        #region BILL_RELEASE
        /// <summary>
        /// Opens the release picker as a modal dialog. The handler is attached before ShowDialog,
        /// which blocks, so a selection made inside the dialog reaches
        /// frmBillRelease_SelectBillRelease.
        /// </summary>
        private void btnBroseBillRelease_Click(object sender, EventArgs e)
        {
            frmBillRelease_EInvoice frm = new frmBillRelease_EInvoice(true);
            frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.SelectBillRelease += new frmBillRelease_EInvoice.BillRelease_EInvoiceEventHandler(frmBillRelease_SelectBillRelease);
            frm.ShowDialog();
        }

        /// <summary>
        /// Lay thong tin hoa don mau phat hanh cua frmBillRelease_EInvoice
        /// </summary>
        /// <param name="info"></param>
        private void frmBillRelease_SelectBillRelease(BillRelease_EInvoice info)
        {
            // Replaces the shared release selection, then pushes it onto the form, including a
            // fresh bill number.
            billReleaseSelect = info;
            SetBillReleaseToForm();
        }

        /// <summary>
        /// Copies the release into the three text boxes and asks getMaxBillNo for the next number.
        /// The bill code comes from the first BILL row when one exists. The empty catch leaves it
        /// "" for a new bill with no table or row.
        /// </summary>
        private void SetBillReleaseToForm()
        {
            this.txtBillReleaseCD.Text = billReleaseSelect.billReleaseCD;
            this.txtFormSymbol.Text = billReleaseSelect.billFormSymbol;
            this.txtBillSymbol.Text = billReleaseSelect.billSymbol;
            string sBILL_CD = "";
            try
            {
                sBILL_CD = this.billDS.Tables["BILL"].Rows[0]["BILL_CD"].ToString();
            }
            catch { }
            this.txtBillNo.Text = getMaxBillNo(sBILL_CD, billReleaseSelect.billReleaseCD);

            // For company 2200 the number is always the placeholder "0000000".
            // checkValidWithGetBillData accepts it without a range check.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2200")
            {
                this.txtBillNo.Text = "0000000";
            }
        }

        /// <summary>
        /// Calls the getMaxBillNo procedure, which returns current, min and max numbers, and
        /// applies a priority order. Current wins when it is neither "" nor "0000000". Next is min,
        /// when min is non-zero, max is present, and min is below max. Otherwise max is returned,
        /// even if it is "". For example current "", min "0000005", max "0000010" gives "0000005".
        /// Current "0000000", min and max both "0000010" gives "0000010". With no rows the result
        /// is "0000000".
        /// </summary>
        private string getMaxBillNo(string sBILL_CD, string sBILL_RELEASE_CD)
        {
            string sqlCheck = string.Format("call getMaxBillNo('{0}','{1}')", EscapeSqlValue(sBILL_CD), EscapeSqlValue(sBILL_RELEASE_CD));
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sqlCheck, Net_DB.Net_DB_Company);
            if (dt != null && dt.Rows.Count > 0)
            {
                string sBillNoCurrent = dt.Rows[0]["BILL_NO_CURRENT"].ToString();
                string sBillNoMin = dt.Rows[0]["BILL_NO_MIN"].ToString();
                string sBillNoMax = dt.Rows[0]["BILL_NO_MAX"].ToString();
                if (sBillNoCurrent != "" && sBillNoCurrent != "0000000")
                    return sBillNoCurrent;
                if (sBillNoMin != "" && sBillNoMin != "0000000" && sBillNoMax != "" && Convert.ToInt32(sBillNoMin) < Convert.ToInt32(sBillNoMax))
                    return sBillNoMin;
                return sBillNoMax;
            }
            return "0000000";
        }
        #endregion

        #region Bill release - F1 KeyDown Event

        private void txtBillReleaseCD_LostFocus(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// The help tooltip is shown at the editor's top-left screen point, unless the form is in
        /// the AM_Enums.입력상태.조회 state. LostFocus closes it again.
        /// </summary>
        private void txtBillReleaseCD_GotFocus(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit tb = (DevExpress.XtraEditors.TextEdit)sender;
            Point P = tb.PointToScreen(System.Drawing.Point.Empty);
            if (!this.inputState.Equals(AM_Enums.입력상태.조회))
            {
                BaseSingleton<Ne_ToolTip>.Instance.tooltip.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_HELP_CUSTOMER", true),BaseSingleton<LanguageManager>.Instance.getLanguage("TSHelper", true), P);
            }
        }

        /// <summary>
        /// F1 opens the same release picker as the browse button. KeyData equals Keys.F1 only when
        /// no modifier key is held.
        /// </summary>
        private void txtBillReleaseCD_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.inputState.Equals(AM_Enums.입력상태.조회))
            {
                if (e.KeyData == Keys.F1)
                {
                    // The focus tooltip is closed first so it does not stay over the dialog.
                    BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();

                    frmBillRelease_EInvoice frm = new frmBillRelease_EInvoice(true);
                    frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.SelectBillRelease += new frmBillRelease_EInvoice.BillRelease_EInvoiceEventHandler(frmBillRelease_SelectBillRelease);
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        #region Customer - F1 KeyDown Event

        /// <summary>
        /// F1 opens the customer picker, outside the 조회 state. The chosen customer fills the form
        /// through customerInfo_SelectCustomer.
        /// </summary>
        private void txtTax_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.inputState.Equals(AM_Enums.입력상태.조회))
            {
                if (e.KeyData == Keys.F1)
                {
                    BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
                    frmCustomerInfo frm = new frmCustomerInfo("");
                    frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    frm.ShowInTaskbar = true;
                    frm.SelectCustomer += new frmCustomerInfo.CustomerInfoEventHandler(customerInfo_SelectCustomer);
                    frm.ShowDialog();
                }
            }
        }
        void customerInfo_SelectCustomer(Customer_Info info)
        {
            // globalCustomerCD keeps the picked customer's code. The e-mail is written to both the
            // single-line and multi-line e-mail boxes so they agree.
            globalCustomerCD = info.CustomerCD;
            txtTax.Text = info.TaxCD;
            txtCompanyName.Text = info.CustomerNM;
            txtAddress.Text = info.Address; 
            txt_Email_Multi.Text = txt_Email.Text = info.Email;
            txt_Phone.Text = info.Tel;
            txt_BankName.Text = info.Bank_NM;
            txt_AccountNumber.Text = info.Account_Num;
        }
        /// <summary>
        /// Same tooltip behaviour as the release code box, using the same help text.
        /// </summary>
        private void txtTax_GotFocus(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit tb = (DevExpress.XtraEditors.TextEdit)sender;
            Point P = tb.PointToScreen(System.Drawing.Point.Empty);
            if (!this.inputState.Equals(AM_Enums.입력상태.조회))
            {
                BaseSingleton<Ne_ToolTip>.Instance.tooltip.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_HELP_CUSTOMER", true), BaseSingleton<LanguageManager>.Instance.getLanguage("TSHelper", true), P);
            }
        }

        private void txtTax_LostFocus(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        #endregion

        #region GetMAXCode

        /// <summary>
        /// Builds the query text from the "getCD_info" template for the given chit code. The result
        /// is "{VarUSERSN}-{first cell}", or "" when no row comes back.
        /// </summary>
        private string GetMAXCode(string ChitCode)
        {
            string strNewChitCode = string.Empty;
            string url = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getCD_info", new object[] { ChitCode });
            DataTable dtMAXCode = null;
            dtMAXCode = BaseSingleton<Net_Procedur>.Instance.executeTable(url, Net_DB.Net_DB_Company);
            if (dtMAXCode != null && dtMAXCode.Rows.Count > 0)
            {
                strNewChitCode = string.Format("{0}-{1}", Common.VarUSERSN, (dtMAXCode.Rows[0][0].ToString()));
            }
            // The table is emptied once its first cell has been read.
            dtMAXCode.Clear();
            return strNewChitCode;
        }
        #endregion

        #region Calculate in GridView

        /// <summary>
        /// Recomputes the focused row from a new quantity. On an export invoice it fills only the
        /// foreign-currency columns, rounded to Common.NUMBER_DIGIT places. Otherwise domestic
        /// amounts are rounded to whole numbers, away from zero. For example quantity 3 at 1250.5
        /// gives 3751.5, rounded to 3752. VAT at 10% gives 375.2, rounded to 375, and the payment
        /// is 4127.
        /// </summary>
        private void item_EditValueChanged_QUANTITY(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit quantity = (DevExpress.XtraEditors.TextEdit)sender;
            double dQUANTITY = StringEx.ToDouble(quantity.Text);

            double dVAT = StringEx.ToDouble(grdView.GetFocusedRowCellValue("VAT").ToString());

            if (cbExportInvoice.Checked)
            {
                double dUNIT_PRICE_FC = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE_FC").ToString());

                double dBILL_AMOUNT_FC = Math.Round(dQUANTITY * dUNIT_PRICE_FC, Common.NUMBER_DIGIT);
                double dVAT_AMOUNT_FC = Math.Round(dBILL_AMOUNT_FC * dVAT / 100, Common.NUMBER_DIGIT);
                double dPAYMENT_AMOUNT_FC = dBILL_AMOUNT_FC + dVAT_AMOUNT_FC;

                // Writing through the DataRowView changes the bound data row, so the grid shows
                // the new amounts.
                DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                currentRow["BILL_AMOUNT_FC"] = dBILL_AMOUNT_FC;
                currentRow["VAT_AMOUNT_FC"] = dVAT_AMOUNT_FC;
                currentRow["PAYMENT_AMOUNT_FC"] = dPAYMENT_AMOUNT_FC;
                // Returns here so an export row never gets its domestic columns recalculated.
                return;
            }

            double dUNIT_PRICE = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE").ToString());

            double dBILL_AMOUNT = Math.Round(dQUANTITY * dUNIT_PRICE, MidpointRounding.AwayFromZero);
            double dVAT_AMOUNT = Math.Round(dBILL_AMOUNT * dVAT / 100, MidpointRounding.AwayFromZero);
            double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

            DataRowView currentRow1 = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            currentRow1["BILL_AMOUNT"] = dBILL_AMOUNT;
            currentRow1["VAT_AMOUNT"] = dVAT_AMOUNT;
            currentRow1["PAYMENT_AMOUNT"] = dPAYMENT_AMOUNT;
        }

        /// <summary>
        /// Domestic unit price change. It always recomputes the domestic columns, whatever the
        /// export checkbox says, using whole-number rounding away from zero as for quantity.
        /// </summary>
        private void item_EditValueChanged_UNITPRICE(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit unitprice = (DevExpress.XtraEditors.TextEdit)sender;
            double dUNITPRICE = StringEx.ToDouble(unitprice.Text);

            double dQUANTITY = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double dVAT = StringEx.ToDouble(grdView.GetFocusedRowCellValue("VAT").ToString());

            double dBILL_AMOUNT = Math.Round(dQUANTITY * dUNITPRICE, MidpointRounding.AwayFromZero);
            double dVAT_AMOUNT = Math.Round(dBILL_AMOUNT * dVAT / 100, MidpointRounding.AwayFromZero);
            double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            currentRow["BILL_AMOUNT"] = dBILL_AMOUNT;
            currentRow["VAT_AMOUNT"] = dVAT_AMOUNT;
            currentRow["PAYMENT_AMOUNT"] = dPAYMENT_AMOUNT;
        }

        /// <summary>
        /// Foreign-currency price change. Bill and VAT amounts are rounded to Common.NUMBER_DIGIT
        /// places, and the payment is their sum.
        /// </summary>
        private void item_EditValueChanged_UNIT_PRICE_FC(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit unitprice = (DevExpress.XtraEditors.TextEdit)sender;
            double dUNIT_PRICE_FC = StringEx.ToDouble(unitprice.Text);

            double dQUANTITY = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double dVAT = StringEx.ToDouble(grdView.GetFocusedRowCellValue("VAT").ToString());

            double dBILL_AMOUNT_FC = Math.Round(dQUANTITY * dUNIT_PRICE_FC, Common.NUMBER_DIGIT);
            double dVAT_AMOUNT_FC = Math.Round(dBILL_AMOUNT_FC * dVAT / 100, Common.NUMBER_DIGIT);
            double dPAYMENT_AMOUNT_FC = dBILL_AMOUNT_FC + dVAT_AMOUNT_FC;

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            currentRow["BILL_AMOUNT_FC"] = dBILL_AMOUNT_FC;
            currentRow["VAT_AMOUNT_FC"] = dVAT_AMOUNT_FC;
            currentRow["PAYMENT_AMOUNT_FC"] = dPAYMENT_AMOUNT_FC;
        }

        /// <summary>
        /// A typed bill amount first drives VAT and payment, then back-solves the price or
        /// quantity. If both are zero, nothing more happens. A non-zero quantity sets price to
        /// amount/quantity. Otherwise quantity becomes amount/price. Only the rounding differs per
        /// company.
        /// </summary>
        private void item_EditValueChanged_BILL_AMOUNT(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit billAmount = (DevExpress.XtraEditors.TextEdit)sender;
            double dBILL_AMOUNT = StringEx.ToDouble(billAmount.Text);

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (currentRow != null)
            {
                // Company 1919 keeps three decimals for both the derived price and quantity. For
                // example amount 1000 with quantity 3 gives price 333.333.
                if (BaseSingleton<Config>.Instance.configData.companyCD == "1919")
                {
                    double dQUANTITY = StringEx.ToDouble(currentRow["QUANTITY"].ToString());
                    double dUNIT_PRICE = StringEx.ToDouble(currentRow["UNIT_PRICE"].ToString());
                    double dVAT = StringEx.ToDouble(currentRow["VAT"].ToString());

                    double dVAT_AMOUNT = Math.Round(dBILL_AMOUNT * dVAT / 100, MidpointRounding.AwayFromZero);
                    double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

                    currentRow["VAT_AMOUNT"] = dVAT_AMOUNT;
                    currentRow["PAYMENT_AMOUNT"] = dPAYMENT_AMOUNT;

                    if (dQUANTITY == 0 && dUNIT_PRICE == 0)
                    {
                        return;
                    }
                    if (dQUANTITY != 0 && dUNIT_PRICE != 0)
                    {
                        dUNIT_PRICE = Math.Round(dBILL_AMOUNT / dQUANTITY, 3); // round 3 so propotional total (prop * qty = net amount)
                        currentRow["UNIT_PRICE"] = dUNIT_PRICE;
                        return;
                    }
                    if (dQUANTITY != 0 && dUNIT_PRICE == 0)
                    {
                        dUNIT_PRICE = Math.Round(dBILL_AMOUNT / dQUANTITY, 3);
                        currentRow["UNIT_PRICE"] = dUNIT_PRICE;
                        return;
                    }
                    dQUANTITY = Math.Round(dBILL_AMOUNT / dUNIT_PRICE, 3);
                    currentRow["QUANTITY"] = dQUANTITY;
                }
                else if (BaseSingleton<Config>.Instance.configData.companyCD == "1976" ||
                    BaseSingleton<Config>.Instance.configData.companyCD == "1995" ||
                    BaseSingleton<Config>.Instance.configData.companyCD == "2200")
                {
                    // Companies 1976, 1995 and 2200 round a derived price to two decimals, so
                    // 1000/3 gives 333.33. A derived quantity is rounded to a whole number, away
                    // from zero.
                    double dQUANTITY = StringEx.ToDouble(currentRow["QUANTITY"].ToString());
                    double dUNIT_PRICE = StringEx.ToDouble(currentRow["UNIT_PRICE"].ToString());
                    double dVAT = StringEx.ToDouble(currentRow["VAT"].ToString());

                    double dVAT_AMOUNT = Math.Round(dBILL_AMOUNT * dVAT / 100, MidpointRounding.AwayFromZero);
                    double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

                    currentRow["VAT_AMOUNT"] = dVAT_AMOUNT;
                    currentRow["PAYMENT_AMOUNT"] = dPAYMENT_AMOUNT;

                    if (dQUANTITY == 0 && dUNIT_PRICE == 0)
                    {
                        return;
                    }
                    if (dQUANTITY != 0 && dUNIT_PRICE != 0)
                    {
                        dUNIT_PRICE = Math.Round(dBILL_AMOUNT / dQUANTITY, 2);
                        currentRow["UNIT_PRICE"] = dUNIT_PRICE;
                        return;
                    }
                    if (dQUANTITY != 0 && dUNIT_PRICE == 0)
                    {
                        dUNIT_PRICE = Math.Round(dBILL_AMOUNT / dQUANTITY, 2);
                        currentRow["UNIT_PRICE"] = dUNIT_PRICE;
                        return;
                    }
                    dQUANTITY = Math.Round(dBILL_AMOUNT / dUNIT_PRICE, MidpointRounding.AwayFromZero);
                    currentRow["QUANTITY"] = dQUANTITY;
                }
                else
                {
                    // All other companies round both a derived price and a derived quantity to
                    // whole numbers, away from zero. For example 1000/3 gives 333.
                    double dQUANTITY = StringEx.ToDouble(currentRow["QUANTITY"].ToString());
                    double dUNIT_PRICE = StringEx.ToDouble(currentRow["UNIT_PRICE"].ToString());
                    double dVAT = StringEx.ToDouble(currentRow["VAT"].ToString());

                    double dVAT_AMOUNT = Math.Round(dBILL_AMOUNT * dVAT / 100, MidpointRounding.AwayFromZero);
                    double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

                    currentRow["VAT_AMOUNT"] = dVAT_AMOUNT;
                    currentRow["PAYMENT_AMOUNT"] = dPAYMENT_AMOUNT;

                    if (dQUANTITY == 0 && dUNIT_PRICE == 0)
                    {
                        return;
                    }
                    if (dQUANTITY != 0 && dUNIT_PRICE != 0)
                    {
                        dUNIT_PRICE = Math.Round(dBILL_AMOUNT / dQUANTITY, MidpointRounding.AwayFromZero);
                        currentRow["UNIT_PRICE"] = dUNIT_PRICE;
                        return;
                    }
                    if (dQUANTITY != 0 && dUNIT_PRICE == 0)
                    {
                        dUNIT_PRICE = Math.Round(dBILL_AMOUNT / dQUANTITY, MidpointRounding.AwayFromZero);
                        currentRow["UNIT_PRICE"] = dUNIT_PRICE;
                        return;
                    }
                    dQUANTITY = Math.Round(dBILL_AMOUNT / dUNIT_PRICE, MidpointRounding.AwayFromZero);
                    currentRow["QUANTITY"] = dQUANTITY;
                }
            }
        }

        /// <summary>
        /// Foreign-currency counterpart of the bill amount handler. VAT uses Common.NUMBER_DIGIT
        /// places. The derived price uses _numberDigit, which is 3 for company 1976, and a derived
        /// quantity uses two decimals.
        /// </summary>
        private void item_EditValueChanged_BILL_AMOUNT_FC(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit billAmount = (DevExpress.XtraEditors.TextEdit)sender;
            double dBILL_AMOUNT_FC = StringEx.ToDouble(billAmount.Text);

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (currentRow != null)
            {
                int _numberDigit = Common.NUMBER_DIGIT;

                if (BaseSingleton<Config>.Instance.configData.companyCD == "1976")
                {
                    _numberDigit = 3;

                }

                double dQUANTITY = StringEx.ToDouble(currentRow["QUANTITY"].ToString());
                double dUNIT_PRICE = StringEx.ToDouble(currentRow["UNIT_PRICE_FC"].ToString());

                double dVAT = StringEx.ToDouble(currentRow["VAT"].ToString());

                double dVAT_AMOUNT_FC = Math.Round(dBILL_AMOUNT_FC * dVAT / 100, Common.NUMBER_DIGIT);
                double dPAYMENT_AMOUNT_FC = dBILL_AMOUNT_FC + dVAT_AMOUNT_FC;

                currentRow["VAT_AMOUNT_FC"] = dVAT_AMOUNT_FC;
                currentRow["PAYMENT_AMOUNT_FC"] = dPAYMENT_AMOUNT_FC;

                // The same three-way choice as the domestic handler: both zero stops, a non-zero
                // quantity gives the price, otherwise the price gives the quantity.
                if (dQUANTITY == 0 && dUNIT_PRICE == 0)
                {
                    return;
                }
                if (dQUANTITY != 0 && dUNIT_PRICE != 0)
                {
                    dUNIT_PRICE = Math.Round(dBILL_AMOUNT_FC / dQUANTITY, _numberDigit);
                    currentRow["UNIT_PRICE_FC"] = dUNIT_PRICE;
                    return;
                }
                if (dQUANTITY != 0 && dUNIT_PRICE == 0)
                {
                    dUNIT_PRICE = Math.Round(dBILL_AMOUNT_FC / dQUANTITY, _numberDigit);
                    currentRow["UNIT_PRICE_FC"] = dUNIT_PRICE;
                    return;
                }
                dQUANTITY = Math.Round(dBILL_AMOUNT_FC / dUNIT_PRICE, 2);
                currentRow["QUANTITY"] = dQUANTITY;
            }
        }

        /// <summary>
        /// A typed VAT amount only changes the payment, as bill amount plus VAT. The VAT rate and
        /// the other columns are left as they are.
        /// </summary>
        private void item_EditValueChanged_VAT_AMOUNT(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit vatAmount = (DevExpress.XtraEditors.TextEdit)sender;
            double dVAT_AMOUNT = StringEx.ToDouble(vatAmount.Text);

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (currentRow != null)
            {
                double dBILL_AMOUNT = StringEx.ToDouble(currentRow["BILL_AMOUNT"].ToString());

                double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

                currentRow["PAYMENT_AMOUNT"] = dPAYMENT_AMOUNT;
            }
        }
        #endregion
    }
}
