/*
 * Lets a user delete, replace or adjust one issued electronic invoice, using the first row of a
 * header table and every row of a detail table passed in by the caller. The two-table constructor
 * stores both tables and loads the header into the fields. The process button then dispatches on
 * the radio group's edit value. Deletion happens here: the row and its details are rewritten in
 * memory as a new bill of type 7, signed as XML, saved through stored-procedure calls built from
 * escaped text, and then sent or recorded depending on the configured e-invoice type. Replace and
 * adjust rewrite the row the same way but pass it to an input form, and every processing path
 * closes this form when it ends or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using AM_eInvoice;
using System.Xml;
using Utils;
using AM_Net_Manager;

namespace AccountManager
{
    public partial class frmEInvoice_Processing : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Header rows; only row 0 is read or changed. Its columns are rewritten on the same table
        /// object during processing, so the caller's table holds the new bill code and the cleared
        /// signature fields afterwards.
        /// </summary>
        DataTable _invoiceDataTable;
        /// <summary>
        /// Detail rows of the same invoice; during deletion every row is given a new code under the
        /// new bill, and saveBillData then writes them.
        /// </summary>
        DataTable _invoiceDetailDataTable;
        /// <summary>
        /// This constructor leaves both tables unset and skips the default selection and data
        /// loading, so the processing and print handlers depend on the two-table constructor.
        /// </summary>
        public frmEInvoice_Processing()
        {
            InitializeComponent();
            Common.SetFont(this);
            registEvent();
            setLanguageforControls();
        }

        public frmEInvoice_Processing(DataTable invoiceDataTable, DataTable invoiceDetailDataTable)
        {
            InitializeComponent();
            Common.SetFont(this);
            registEvent();
            setLanguageforControls();
            // registEvent has already run, so setting the default selection here fires the change
            // handler and puts the reason box, date picker and print button into matching enabled
            // states.
            innitControl();
            // The tables must be stored before updateData, which reads row 0 of the header table.
            this._invoiceDataTable = invoiceDataTable;
            this._invoiceDetailDataTable = invoiceDetailDataTable;
            updateData();
        }

        /// <summary>
        /// Captions come from the language manager by key; the three radio descriptions are set by
        /// index, so item order must stay matched to the delete, adjust and replace keys.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("btn_eInvoice_Processing");

            btn_Close.Text = LanguageManager.Instance.getLanguage("TSClose");
            btn_Process.Text = LanguageManager.Instance.getLanguage("btn_eInvoice_Processing");
            btn_PrintAdjust.Text = LanguageManager.Instance.getLanguage("btn_PrintAdjust");

            lbl_Reason_Delete_eInvoice.Text = LanguageManager.Instance.getLanguage("lbl_Reason_Delete_eInvoice") + ":";
            lbl_Process_Date.Text = LanguageManager.Instance.getLanguage("lbl_Process_Date") + ":";
            lbl_Process_Type.Text = LanguageManager.Instance.getLanguage("lbl_Process_Type") + ":";
            lbl_Invoice_Date.Text = LanguageManager.Instance.getLanguage("lbl_Invoice_Date") + ":";
            lbl_Invoice_Number.Text = LanguageManager.Instance.getLanguage("lblVAT_NO") + ":";
            lbl_FORM_SYMBOL.Text = LanguageManager.Instance.getLanguage("lbl_formofinvoice") + ":";

            radioGroup_PROCESS_TYPE.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("rb_ProcessType_Delete");
            radioGroup_PROCESS_TYPE.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("rb_ProcessType_Adjust");
            radioGroup_PROCESS_TYPE.Properties.Items[2].Description = LanguageManager.Instance.getLanguage("rb_ProcessType_Repalce");
        }
        private void innitControl()
        {
            // Selects the second item as the default; the change handler then blanks and disables
            // the date unless that item's value is 7.
            radioGroup_PROCESS_TYPE.SelectedIndex = 1;
        }
        private void updateData()
        {
            DataRow r = _invoiceDataTable.Rows[0];
            this.txt_Invoice_Number.Text = "" + r["BILL_NO"];
            this.txt_FORM_SYMBOL.Text = "" + r["FORM_SYMBOL"];
            // Both pickers start at the invoice date; Convert.ToDateTime throws on a DBNull or
            // unparsable BILL_YMD.
            this.dtp_Process_Date.Value = this.dtp_Invoice_Date.Value = Convert.ToDateTime(r["BILL_YMD"]);
        }
        private void registEvent()
        {
            this.radioGroup_PROCESS_TYPE.EditValueChanged += new EventHandler(radioGroup_PROCESS_TYPE_EditValueChanged);
            this.btn_Close.Click += new EventHandler(btn_Close_Click);
            this.btn_Process.Click += new EventHandler(btn_Process_Click);
            this.btn_PrintAdjust.Click += new EventHandler(btn_PrintAdjust_Click);
        }

        void btn_PrintAdjust_Click(object sender, EventArgs e)
        {
            frmPrintAdjust _frm = new frmPrintAdjust(_invoiceDataTable.Rows[0]);
            _frm.ShowDialog();
        }

        void btn_Process_Click(object sender, EventArgs e)
        {
            // The edit value is turned into text, so no selection becomes an empty string and
            // falls to the default branch, which does nothing. The values 7, 3 and 5 select
            // delete, replace and adjust.
            string processType = "" + this.radioGroup_PROCESS_TYPE.EditValue;
            switch (processType)
            {
                case "7":
                    process_eInvoice_Delete();
                    break;
                case "3":
                    process_eInvoice_Replace();
                    break;
                case "5":
                    process_eInvoice_Adjust();
                    break;
                default:
                    break;
            }
        }

        void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void radioGroup_PROCESS_TYPE_EditValueChanged(object sender, EventArgs e)
        {
            // The reason box and date picker are editable only for deletion (7), and the print
            // button is enabled only for adjustment (5).
            this.txt_Reason_Delete_eInvoice.Enabled = this.dtp_Process_Date.Enabled =
                ("" + this.radioGroup_PROCESS_TYPE.EditValue) == "7";
            this.btn_PrintAdjust.Enabled = ("" + this.radioGroup_PROCESS_TYPE.EditValue) == "5";
            if ("" + this.radioGroup_PROCESS_TYPE.EditValue == "7")
            {
                this.dtp_Process_Date.Enabled = true;
                this.dtp_Process_Date.Format = DateTimePickerFormat.Short;
            }
            else
            {
                this.dtp_Process_Date.Enabled = false;
                // For any other type, the picker's custom format is a single space, so it looks
                // blank while its Value stays unchanged.
                this.dtp_Process_Date.Format = DateTimePickerFormat.Custom;
                this.dtp_Process_Date.CustomFormat = " ";
            }
        }

        #region functions
        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by putting a backslash before each
        /// backslash and quote. Backslashes are doubled first, so the ones added for quotes are not
        /// doubled again: a'b becomes a\'b. Null and DBNull become an empty string.
        /// </summary>
        private static string sqlText(object value)
        {
            return ("" + value).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Turns a decimal comma into a point and prints the number in invariant culture, so 12,5
        /// becomes 12.5. A value with both separators, such as 1,234.5, becomes 1.234.5 and fails
        /// to parse. An empty value also throws FormatException, which is why some callers
        /// substitute 0 first.
        /// </summary>
        private static string sqlNumber(object value)
        {
            decimal number = decimal.Parse(("" + value).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }

        private void process_eInvoice_Delete()
        {
            try
            {
                // The finally block closes this wait form even after an early return.
                Common.ShowWaitForm(this);
                DataRow r = _invoiceDataTable.Rows[0];

                List<bill_Delete_EInvoice> listBillDelete = new List<bill_Delete_EInvoice>();
                string strNET = Common.NetworkInformation();
                // The second comma-separated field is used as RECENT_IP and in chit deletion; with
                // fewer than two fields an IndexOutOfRangeException is thrown, and the catch
                // reports it.
                string[] listNet = strNET.Split(',');
                // The delete record captures BILL_CD before the row is rewritten below, so the
                // chit lookup later targets the old bill.
                listBillDelete.Add(new bill_Delete_EInvoice() { BILL_CD = "" + r["BILL_CD"], RECENT_IP = listNet[1] });
                // An auto-saved bill needs confirmation. Answering No returns before any change,
                // and finally still closes the wait form and this form.
                if ("" + r["AUTO_SAVE"] == "1" && Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_DELETE_AUTO_CHITBILL"),
                    "Note", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes)
                    return;

                string keyReceive = "" + r["KEY_RECEIVE"];
                // The row becomes a new bill: the old code and certificate move to the ORIGINAL
                // columns, a fresh code and the process date are set, and the type becomes 7.
                r["ORIGINALBILL_CD"] = r["BILL_CD"];
                r["BILL_CD"] = this.GetMAXCode("E-Invoice");
                r["BILL_YMD"] = this.dtp_Process_Date.Value;
                r["ADJUSTMENT_TYPE"] = "7";
                r["ORIGINALCERTIFIED_ID"] = r["CERTIFIED_ID"];
                // Signature, certification, QR and XML fields are emptied so the new bill starts
                // unsigned.
                r["KEY_RECEIVE"] = r["XML"] = r["XML_SIGNED"] = r["CERTIFIED_ID"] = r["SIGNATURE"] = r["QR_CODE_DATA"] = "";
                r["IS_SIGNED"] = r["IS_CERTIFIED"] = "0";
                // detailIndex is pre-incremented. With new bill code U01-105, the first detail
                // becomes U01-105-2 and the second U01-105-3, and each old code is kept in
                // BILLDETAIL_CD_ORIGIN.
                int detailIndex = 1;
                foreach (DataRow detail in _invoiceDetailDataTable.Rows)
                {
                    detail["BILL_CD"] = r["BILL_CD"];
                    detail["BILLDETAIL_CD_ORIGIN"] = detail["BILLDETAIL_CD"];
                    detail["BILLDETAIL_CD"] = "" + r["BILL_CD"] + "-" + (++detailIndex).ToString();
                }

                eInvoice_Xml _xml = new eInvoice_Xml();
                // Builds the outer request. The signed invoice is later appended under its
                // inv:transaction/inv:invoices node, which is found through the inv prefix
                // registered next.
                XmlDocument req = _xml.CreateRequestXml(0);
                XmlNamespaceManager namespaceManager = new XmlNamespaceManager(req.NameTable);
                namespaceManager.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);
                XmlElement myitem = req.SelectSingleNode("inv:transaction/inv:invoices", namespaceManager) as XmlElement;
                XmlDocument itemDoc = new XmlDocument();
                string strInvoice = "MST:" + Common.VarTAX_CD.Trim();
                // The invoice XML is built from the already rewritten row with type 7, then signed
                // with a subject made of MST: plus the trimmed company tax code.
                string invoice = _xml.CreateInvoiceXml(_invoiceDataTable.Rows[0], _invoiceDetailDataTable, "7", "");
                itemDoc.LoadXml(invoice);
                string signedXmlString = _xml.SignXml(itemDoc, strInvoice, null);
                Common.ShowWaitForm(this);
                // An empty signing result stops before anything is deleted, saved or sent. The
                // in-memory rows stay rewritten, and finally closes the form.
                if (signedXmlString == "")
                    return;
                foreach (bill_Delete_EInvoice item in listBillDelete)
                {
                    // delete the chit linked to the bill
                    string cit_CD = Common.getChit_CD_BillInfo_EInvoice(item.BILL_CD);
                    // Chits linked to the original bill are removed through a stored procedure
                    // before the new bill is saved.
                    if (!string.IsNullOrEmpty(cit_CD))
                    {
                        string chitDel = "call chit_Delete('" + sqlText(cit_CD) + "','" + sqlText(listNet[1]) + "');";
                        Net_Procedur.Instance.execute(chitDel);
                    }
                }
                // itemDoc is reloaded with the signed text, so the signed form, not the unsigned
                // one, is imported into the request and stored.
                itemDoc.LoadXml(signedXmlString);
                XmlElement xmlItem = itemDoc.DocumentElement;
                myitem.AppendChild(req.ImportNode(xmlItem, true));
                // saveBillData writes the rewritten header and details; the signed XML is then
                // stored under the new BILL_CD.
                saveBillData();
                eInvoice_Common.Instance.save_Xml_Signed(itemDoc.OuterXml, "" + _invoiceDataTable.Rows[0]["BILL_CD"]);

                // Type 2 posts the request to the web service and checks the first returned
                // invoice. If it carries an error, cancellation info for the row is saved and the
                // error code and description are shown.
                if (Common.eInvoice_Type == "2")
                {
                    string strRequest = _xml.SendWebRequest(req.OuterXml);
                    var inv = _xml.Deserialize(strRequest);
                    if (inv != null)
                    {
                        var okinv = inv[0];
                        if (okinv.error != null)
                        {
                            // save cancel invoice
                            eInvoice_Common.Instance.save_Cancel_Invoice_Info(r);
                            Ne_MessageBox.Instance.show("Error code:" + okinv.error.code + "\r\n" + okinv.error.description,
                                "Error", MessageBoxExButton.OK);
                        }
                    }
                }
                else if (Common.eInvoice_Type == "1")
                {
                    // Type 1 sends nothing. It deserializes the request itself and, when an old
                    // key existed, deletes the earlier invoice by that key.
                    _xml.Deserialize(req.OuterXml);
                    if (keyReceive != "")
                    {
                        eInvoice_Common.Instance.delete_Invoice(keyReceive);
                    }
                }
                Common.CloseWaitForm();
                // OK is set before finally calls Close, so the caller can see success; exceptions
                // skip this line.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, including the parse and index errors above, is shown and traced.
                // The rows may already be partly rewritten when this runs.
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
                this.Close();
            }
        }

        /// <summary>
        /// Fetches the next code for the given chit type and prefixes the user serial: with serial
        /// U01 and a first cell of 105, the result is U01-105. With no rows, the result is an empty
        /// string.
        /// </summary>
        private string GetMAXCode(string ChitCode)
        {
            string strReturn = String.Empty;
            string strQuery = Net_Procedur.Instance.getSQLQuery("getCD_info", ChitCode);
            DataTable dt = null;
            dt = Net_Procedur.Instance.executeTable(strQuery);
            if (dt != null && dt.Rows.Count > 0)
            {
                strReturn = String.Format("{0}-{1}", Common.VarUSERSN, dt.Rows[0][0].ToString());
            }
            dt.Clear();
            return strReturn;
        }

        /// <summary>
        /// Writes the header row, then each detail row, with one stored-procedure call apiece; text
        /// is escaped by sqlText and numbers by sqlNumber. Both calls start with the literal 1. The
        /// bill date is taken from the process date picker as an eight-digit yyyyMMdd string, not
        /// from the row. An empty header VAT falls back to 0, while other empty header numbers
        /// throw before anything is executed. Whenever it returns, the result is true.
        /// </summary>
        private bool saveBillData()
        {
            DataRow r = _invoiceDataTable.Rows[0];
            string query = "CALL setBill_Info_EInvoice(" +
                "'" + "1" + "', " +
                "'" + sqlText(r["BILL_CD"]) + "', " +
                "'" + sqlText(r["ORIGINALBILL_CD"]) + "', " +
                "'" + sqlText(r["BILL_NO"]) + "', " +
                "'" + sqlText(r["BILL_RELEASE_CD"]) + "', " +
                "'" + this.dtp_Process_Date.Value.Date.ToString("yyyyMMdd") + "', " +
                "'" + sqlText(r["BUYER_NM"]) + "', " +
                "'" + sqlText(r["TAX_CD"]) + "', " +
                "'" + sqlText(r["EMAIL"]) + "', " +
                "'" + sqlText(r["CUSTOMER_CD"]) + "', " +
                "'" + sqlText(r["VAT_COMPANY_ISSUE"]) + "', " +
                "'" + sqlText(r["VAT_COMPANY_ADDRESS"]) + "', " +
                "'" + sqlText(r["PAYMENT_CD"]) + "', " +
                "" + sqlNumber("" + r["VAT"] == "" ? "0" : "" + r["VAT"]) + ", " +
                "" + sqlNumber(r["EX_RATE"]) + ", " +
                "" + sqlNumber(r["AMOUNT"]) + ", " +
                "" + sqlNumber(r["AMOUNT_FC"]) + ", " +
                "'" + sqlText(r["ISNOTVAT"]) + "', " +
                "'" + sqlText(r["ISEXPORT_INVOICE"]) + "', " +
                "'" + sqlText(Config.Instance.configData.userID) + "', " +
                "'" + sqlText(r["ISNOTUSE"]) + "', " +
                "'" + sqlText(r["ADJUSTMENT_TYPE"]) + "', " +
                "'" + sqlText(r["ORIGINALCERTIFIED_ID"]) + "', " +
                "'" + sqlText(r["BANK_NM"]) + "', " +
                "'" + sqlText(r["ACC_NUM"]) + "', " +
                "'" + sqlText(r["TEL"]) + "', " +
                "'" + sqlText(r["CURRENCY_TYPE"]) + "', " +
                "'" + sqlText(r["DESCRIPTION"]) + "', " +
                "'" + sqlText(r["KEY_RECEIVE"]) + "', " +
                "'" + sqlText(r["PO_NO"]) + "', " +
                "'" + sqlText(r["IS_SHOW_SUM_QTY"]) + "', " +
                "'" + sqlText(r["IS_SHOW_SUM_AMOUNT"]) + "');";
            Net_Procedur.Instance.execute(query);

            foreach (DataRow r1 in _invoiceDetailDataTable.Rows)
            {
                query = string.Empty;
                // Empty unit price, foreign unit price, amount and payment amount fall back to 0,
                // and other empty numbers throw. Because the header call has already run by then,
                // a throw here leaves it applied. The last two arguments are the literal 0 and the
                // original detail code saved during renumbering.
                query = "CALL setBillDetail_Info_EInvoice(" +
                    "'" + "1" + "', " +
                    "'" + sqlText(r1["BILLDETAIL_CD"]) + "', " +
                    "'" + sqlText(r1["BILL_CD"]) + "', " +
                    "'" + sqlText(r1["BILL_YMD"]) + "', " +
                    "'" + sqlText(r1["PRODUCT_NM"]) + "', " +
                    "'" + sqlText(r1["UNIT_NM"]) + "', " +
                    "" + sqlNumber(r1["QUANTITY"]) + ", " +
                    "" + sqlNumber("" + r1["UNIT_PRICE"] == "" ? "0" : "" + r1["UNIT_PRICE"]) + ", " +
                    "" + sqlNumber("" + r1["UNIT_PRICE_FC"] == "" ? "0" : "" + r1["UNIT_PRICE_FC"]) + ", " +
                    "" + sqlNumber("" + r1["BILL_AMOUNT"] == "" ? "0" : "" + r1["BILL_AMOUNT"]) + ", " +
                    "" + sqlNumber(r1["BILL_AMOUNT_FC"]) + ", " +
                    "" + sqlNumber(r1["VAT"]) + ", " +
                    "" + sqlNumber(r1["VAT_AMOUNT"]) + ", " +
                    "" + sqlNumber(r1["VAT_AMOUNT_FC"]) + ", " +
                    "" + sqlNumber("" + r1["PAYMENT_AMOUNT"] == "" ? "0" : "" + r1["PAYMENT_AMOUNT"]) + ", " +
                    "" + sqlNumber(r1["PAYMENT_AMOUNT_FC"]) + ", " +
                    "'" + "0" + "', '" + sqlText(r1["BILLDETAIL_CD_ORIGIN"].ToString()) + "');";
                Net_Procedur.Instance.execute(query);
            }
            return true;
        }

        /// <summary>
        /// Replaces the invoice through the input form. If an adjustment record already exists for
        /// this bill, the form opens on fields 0 and 2 of that semicolon-separated record.
        /// Otherwise the row is rewritten as a new type 3 bill, and the form receives the table and
        /// the old code. This form hides while the dialog runs, copies its result, and closes in
        /// finally.
        /// </summary>
        private void process_eInvoice_Replace()
        {
            try
            {
                DataRow r = _invoiceDataTable.Rows[0];
                string CERTIFIED_ID = "" + r["CERTIFIED_ID"];
                string BILL_CD = "" + r["BILL_CD"];
                string isAdd = eInvoice_Common.Instance.getInfoAdjustmentInvoice(BILL_CD);
                if (isAdd != "")
                {
                    // Reading field 4 needs at least five semicolon-separated fields; fewer throw
                    // IndexOutOfRangeException, which the catch reports.
                    string tempAdjust = isAdd.Split(';')[4];
                    if (isAdd.Contains(";"))
                    {
                        string[] arry = isAdd.Split(';');
                        frmBillInfo_Input_EInvoice _frm = new frmBillInfo_Input_EInvoice(arry[0], arry[2]);
                        if (_frm != null)
                        {
                            this.Hide();
                            _frm.StartPosition = FormStartPosition.CenterParent;
                            if (_frm.ShowDialog(this) == DialogResult.OK)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                    }
                }
                else
                {
                    // The old code is saved before BILL_CD is overwritten, so it can be passed to
                    // the input form.
                    string tempBILL_CD = "" + r["BILL_CD"];
                    r["ORIGINALBILL_CD"] = tempBILL_CD;
                    r["BILL_CD"] = this.GetMAXCode("E-Invoice");
                    r["ADJUSTMENT_TYPE"] = "3";
                    r["ORIGINALCERTIFIED_ID"] = CERTIFIED_ID;
                    // Unlike deletion, BILL_NO is also cleared here, along with the signature and
                    // XML fields.
                    r["KEY_RECEIVE"] = r["BILL_NO"] = r["XML"] = r["XML_SIGNED"] = r["CERTIFIED_ID"] = r["SIGNATURE"] = r["QR_CODE_DATA"] = "";
                    r["IS_SIGNED"] = r["IS_CERTIFIED"] = "0";
                    frmBillInfo_Input_EInvoice _frm = new frmBillInfo_Input_EInvoice(_invoiceDataTable, tempBILL_CD);
                    _frm.StartPosition = FormStartPosition.CenterScreen;
                    if (_frm != null)
                    {
                        this.Hide();
                        if (_frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.Cancel;
                        }
                    }
                    _frm = null;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// Follows the same flow as replacement, including the existing-record branch and its
        /// five-field requirement, but marks a newly rewritten bill with type 5.
        /// </summary>
        private void process_eInvoice_Adjust()
        {
            try
            {
                DataRow r = _invoiceDataTable.Rows[0];
                string CERTIFIED_ID = "" + r["CERTIFIED_ID"];
                string BILL_CD = "" + r["BILL_CD"];
                string isAdd = eInvoice_Common.Instance.getInfoAdjustmentInvoice(BILL_CD);
                if (isAdd != "")
                {
                    string tempAdjust = isAdd.Split(';')[4];
                    if (isAdd.Contains(";"))
                    {
                        string[] arry = isAdd.Split(';');
                        frmBillInfo_Input_EInvoice _frm = new frmBillInfo_Input_EInvoice(arry[0], arry[2]);
                        if (_frm != null)
                        {
                            this.Hide();
                            _frm.StartPosition = FormStartPosition.CenterParent;
                            if (_frm.ShowDialog(this) == DialogResult.OK)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                    }
                }
                else
                {
                    // The old code is kept before BILL_CD is overwritten and is passed to the
                    // input form as the bill being adjusted.
                    string tempBILL_CD = "" + r["BILL_CD"];
                    r["ORIGINALBILL_CD"] = tempBILL_CD;
                    r["BILL_CD"] = this.GetMAXCode("E-Invoice");
                    r["ADJUSTMENT_TYPE"] = "5";
                    r["ORIGINALCERTIFIED_ID"] = CERTIFIED_ID;
                    // BILL_NO and all signature fields are cleared, as in replacement.
                    r["KEY_RECEIVE"] = r["BILL_NO"] = r["XML"] = r["XML_SIGNED"] = r["CERTIFIED_ID"] = r["SIGNATURE"] = r["QR_CODE_DATA"] = "";
                    r["IS_SIGNED"] = r["IS_CERTIFIED"] = "0";
                    frmBillInfo_Input_EInvoice _frm = new frmBillInfo_Input_EInvoice(_invoiceDataTable, tempBILL_CD);
                    _frm.StartPosition = FormStartPosition.CenterScreen;
                    if (_frm != null)
                    {
                        this.Hide();
                        if (_frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.Cancel;
                        }
                    }
                    _frm = null;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // The form closes whether the dialog succeeded, was cancelled or threw; the caller
                // reads the DialogResult set above.
                this.Close();
            }
        }
        #endregion
    }
}
