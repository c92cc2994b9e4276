/*
 * Handles VAT recalculation in the bill-detail grid, switching between domestic and export
 * (foreign-currency) invoice modes, and the e-invoice signing, sending and helper buttons of the
 * bill input form. A VAT rate change writes VAT, VAT amount and payment amount into every grid
 * row. Toggling export mode resets the currency controls, reorders and shows or hides the FC and
 * domestic amount columns, and clears the other mode's amounts from the detail table. Signing and
 * sending share one path: build the request envelope, build the invoice XML from the first bill
 * row and the detail table, sign it, nest it under inv:transaction/inv:invoices, and store the
 * signed XML. After a success, globalBillCD is set from globalBillCD2 before ReloadData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using AccountManager;
using AccountManager.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AM_eInvoice;
using eInvoice_Config = AM_eInvoice.eInvoice_Config;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics;
using Utils;

namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : XtraForm
    {
        #region Event

        /// <summary>
        /// Recomputes only the focused row's PAYMENT_AMOUNT_FC as its BILL_AMOUNT_FC plus the typed
        /// VAT amount, e.g. 100 plus 10 gives 110. It reads the editor's text, not the row's stored
        /// VAT_AMOUNT_FC, so the payment follows what is being typed. The sender must be a TextEdit
        /// or the cast throws.
        /// </summary>
        private void item_EditValueChanged_VAT_AMOUNT_FC(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            double VAT_AMOUNT_FC = txt.Text.ToDouble();

            // With no usable focused row the value is null and nothing is written.
            DataRowView row = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (row != null)
            {
                double BILL_AMOUNT_FC = row["BILL_AMOUNT_FC"].ToString().ToDouble();                
                row["PAYMENT_AMOUNT_FC"] = BILL_AMOUNT_FC + VAT_AMOUNT_FC;
            }
        }

        /// <summary>
        /// Applies the selected rate to every grid row, using the FC columns in export mode and the
        /// domestic columns otherwise. A rate of -1 is written to the VAT column as is, but 0 is
        /// used for the amounts, so payment equals the bill amount. Domestic example: BILL_AMOUNT
        /// 12345 at rate 10 gives 1234.5, rounded away from zero to 1235, and payment 13580.
        /// </summary>
        private void cbVAT_EditValueChanged(object sender, EventArgs e)
        {
            // An empty or missing grid returns before cbVAT.EditValue is parsed.
            if (grdView == null || grdView.RowCount <= 0)
            {
                return;
            }

            double VAT = cbVAT.EditValue.ToString().ToDouble();
            double VAT_Value = VAT;            
            if (VAT == -1)//免税品
            {
                VAT_Value = 0; 
            }

            for (int i = 0; i < grdView.RowCount; i++)
            {
                DataRowView row = (DataRowView)grdView.GetRow(i);                
                if (cbExportInvoice.Checked)
                {
                    double dBILL_AMOUNT = row["BILL_AMOUNT_FC"].ToString().ToDouble();
                    // Export amounts keep Common.NUMBER_DIGIT decimals and use Math.Round's
                    // default midpoint rule (to even), unlike the domestic branch.
                    double dVAT_AMOUNT = Math.Round(dBILL_AMOUNT * VAT_Value / 100, Common.NUMBER_DIGIT);
                    double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

                    // Calculate VAT && Payment amount
                    row["VAT"] = VAT;
                    row["VAT_AMOUNT_FC"] = dVAT_AMOUNT;
                    row["PAYMENT_AMOUNT_FC"] = dPAYMENT_AMOUNT;
                }
                else
                {
                    double dBILL_AMOUNT = row["BILL_AMOUNT"].ToString().ToDouble();
                    // This overload rounds to zero decimals, so domestic VAT amounts are whole
                    // numbers with halves rounded away from zero.
                    double dVAT_AMOUNT = Math.Round(dBILL_AMOUNT * VAT_Value / 100, MidpointRounding.AwayFromZero);
                    double dPAYMENT_AMOUNT = dBILL_AMOUNT + dVAT_AMOUNT;

                    // Calculate VAT && Payment amount
                    row["VAT"] = VAT;
                    row["VAT_AMOUNT"] = dVAT_AMOUNT;
                    row["PAYMENT_AMOUNT"] = dPAYMENT_AMOUNT;                    
                }
            }

            // Asks the grid view to post the focused row after the loop has written values into
            // all rows.
            grdView.UpdateCurrentRow();
            
        }

        #endregion

        #region Method
        /// <summary>
        /// Loads the payment forms not marked deleted from the company database, ordered by
        /// PAYMENT_ORDER, and rebinds the lookup to them. If the query returns null, the lookup is
        /// left unchanged.
        /// </summary>
        private void setPaymentForm(LookUpEdit lookupEdit)
        {
            string sSql = "SELECT PAYMENT_CD AS VALUE, PAYMENT_NM AS NAME FROM bill_payment_form WHERE (ISDEL IS NULL OR ISDEL != '1') ORDER BY PAYMENT_ORDER ASC";
            DataTable tbl = BaseSingleton<Net_Procedur>.Instance.executeTable(sSql, Net_DB.Net_DB_Company);
            if (tbl != null)
            {
                // The previous selection is restored by position, not by value. No selection (-1)
                // becomes 0, so the first payment form is picked.
                int oldSelectedIndex = lookupEdit.ItemIndex;
                if (oldSelectedIndex < 0)
                {
                    oldSelectedIndex = 0;
                }
                (lookupEdit).DataBindings.Clear();
                lookupEdit.Properties.DataSource = tbl;
                lookupEdit.Properties.ForceInitialize();
                lookupEdit.Properties.PopulateColumns();
                lookupEdit.Properties.DisplayMember = "NAME";
                lookupEdit.Properties.ValueMember = "VALUE";
                lookupEdit.Properties.ShowHeader = false;
                lookupEdit.Properties.NullText = string.Empty;
                // PopulateColumns follows the query's column order, so column 0 is VALUE; only
                // NAME stays visible in the drop-down.
                lookupEdit.Properties.Columns[0].Visible = false;
                lookupEdit.ItemIndex = oldSelectedIndex;
            }
        }
        

        /// <summary>
        /// The rate is reset to 0 on every toggle, before cbVAT is enabled or disabled. Unchecking
        /// therefore also leaves 0 selected.
        /// </summary>
        private void cbNotVAT_CheckedChanged(object sender, EventArgs e)
        {
            cbVAT.EditValue = 0d;
            if (cbNotVAT.Checked)
            {                
                cbVAT.Enabled = false;
            }
            else
            {                
                cbVAT.Enabled = true;
            }
        }
        /// <summary>
        /// Order matters here. The currency controls are reset and filled first, then
        /// setVisibleAmountColumn builds captions from cbx_FC_Type.Text, and then resetAmount
        /// clears the amounts of the mode just left.
        /// </summary>
        private void cbExportInvoice_CheckedChanged(object sender, EventArgs e)
        {
            txtExchangeRate.Text = "0";
            this.cbx_FC_Type.SelectedIndex = 0;
            // The currency type and exchange rate are editable only in export mode.
            this.cbx_FC_Type.Enabled = this.txtExchangeRate.Enabled = cbExportInvoice.Checked;
            // The sum option also requires cbExportInvoice itself to be enabled.
            chk_Show_Sum_Amount.Enabled = cbExportInvoice.Checked && cbExportInvoice.Enabled;
            if (!cbExportInvoice.Checked)
            {
                // Domestic mode shows VND and forces the sum option off.
                this.cbx_FC_Type.Text = "VND";
                this.chk_Show_Sum_Amount.Checked = false;
            }
            else {
                // A fresh one-column table of currency codes is built and bound each time export
                // mode is switched on.
                DataTable dt = new DataTable();
                dt.Columns.Add("VALUE");                        
                dt.Rows.Add("USD");
                dt.Rows.Add("KRW");
                dt.Rows.Add("EUR");
                dt.Rows.Add("HKD");
                dt.Rows.Add("JPY");
                this.cbx_FC_Type.DataSource = dt;
            }
            setVisibleAmountColumn();
            DataTable dtBillDetail = getBillDetailDataTable();
            if (dtBillDetail != null)
            {
                // A null detail table skips clearing, but the columns have already been
                // rearranged.
                resetAmount(dtBillDetail);
            }
        }

        /// <summary>
        /// Runs two passes over the grid columns. The first assigns a fixed display order: STT at
        /// 0, PRODUCT_NM at 1, and each later column present takes the next index starting at 2. It
        /// also gives FC columns the caption "&lt;localized label&gt;(&lt;currency&gt;)", e.g.
        /// "Amount(USD)". Assigning a VisibleIndex shows a column, so the second pass hides
        /// whichever amount set the current mode does not use. Example with no visible
        /// increase-item column: UNIT_NM 2, QUANTITY 3, UNIT_PRICE 4, UNIT_PRICE_FC 5.
        /// </summary>
        private void setVisibleAmountColumn()
        {
            if (grdView.DataSource != null)
            {
                if (grdView.Columns["STT"] != null)
                {
                    grdView.Columns["STT"].VisibleIndex = 0;
                }
                if (grdView.Columns["PRODUCT_NM"] != null)
                {
                    grdView.Columns["PRODUCT_NM"].VisibleIndex = 1;
                }
                int iNextIndex = 2;
                // The increase-item column gets an index only when it is already visible, so this
                // pass does not bring it back.
                if (grdView.Columns["IS_INCREASE_ITEM_TEXT"] != null && grdView.Columns["IS_INCREASE_ITEM_TEXT"].Visible)
                {
                    grdView.Columns["IS_INCREASE_ITEM_TEXT"].VisibleIndex = iNextIndex++;
                }
                if (grdView.Columns["UNIT_NM"] != null)
                {
                    grdView.Columns["UNIT_NM"].VisibleIndex = iNextIndex++;
                }
                if (grdView.Columns["QUANTITY"] != null)
                {
                    grdView.Columns["QUANTITY"].VisibleIndex = iNextIndex++;
                }
                if (grdView.Columns["UNIT_PRICE"] != null)
                {
                    grdView.Columns["UNIT_PRICE"].VisibleIndex = iNextIndex++;
                }

                // Domestic and FC columns get neighbouring indices, so after the second pass hides
                // one of each pair the visible order stays the same in both modes.
                if (grdView.Columns["UNIT_PRICE_FC"] != null)
                {
                    grdView.Columns["UNIT_PRICE_FC"].VisibleIndex = iNextIndex++;
                    grdView.Columns["UNIT_PRICE_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("UNIT_PRICE", true), this.cbx_FC_Type.Text);
                }

                if (grdView.Columns["BILL_AMOUNT"] != null)
                {
                    grdView.Columns["BILL_AMOUNT"].VisibleIndex = iNextIndex++;
                }

                if (grdView.Columns["BILL_AMOUNT_FC"] != null)
                {
                    grdView.Columns["BILL_AMOUNT_FC"].VisibleIndex = iNextIndex++;
                    grdView.Columns["BILL_AMOUNT_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("AMOUNT", true), this.cbx_FC_Type.Text);
                }
                if (grdView.Columns["VAT"] != null)
                {
                    grdView.Columns["VAT"].VisibleIndex = iNextIndex++;
                }

                if (grdView.Columns["VAT_AMOUNT"] != null)
                {
                    grdView.Columns["VAT_AMOUNT"].VisibleIndex = iNextIndex++;
                }

                if (grdView.Columns["VAT_AMOUNT_FC"] != null)
                {
                    grdView.Columns["VAT_AMOUNT_FC"].VisibleIndex = iNextIndex++;
                    grdView.Columns["VAT_AMOUNT_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("VAT_AMOUNT", true), this.cbx_FC_Type.Text);
                }

                if (grdView.Columns["PAYMENT_AMOUNT"] != null)
                {
                    grdView.Columns["PAYMENT_AMOUNT"].VisibleIndex = iNextIndex++;
                }

                if (grdView.Columns["PAYMENT_AMOUNT_FC"] != null)
                {
                    grdView.Columns["PAYMENT_AMOUNT_FC"].VisibleIndex = iNextIndex++;
                    grdView.Columns["PAYMENT_AMOUNT_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT", true), this.cbx_FC_Type.Text);
                }
            }
            // VAT, STT, product, unit and quantity columns keep their visibility; only the four
            // amount pairs are switched.
            if (grdView.DataSource != null)
            {
                if (grdView.Columns["UNIT_PRICE_FC"] != null)
                {
                    grdView.Columns["UNIT_PRICE_FC"].Visible = cbExportInvoice.Checked;
                }

                if (grdView.Columns["BILL_AMOUNT_FC"] != null)
                {
                    grdView.Columns["BILL_AMOUNT_FC"].Visible = cbExportInvoice.Checked;
                }

                if (grdView.Columns["VAT_AMOUNT_FC"] != null)
                {
                    grdView.Columns["VAT_AMOUNT_FC"].Visible = cbExportInvoice.Checked;
                }
                if (grdView.Columns["PAYMENT_AMOUNT_FC"] != null)
                {
                    grdView.Columns["PAYMENT_AMOUNT_FC"].Visible = cbExportInvoice.Checked;
                }


                if (grdView.Columns["UNIT_PRICE"] != null)
                {
                    grdView.Columns["UNIT_PRICE"].Visible = !cbExportInvoice.Checked;
                }

                if (grdView.Columns["BILL_AMOUNT"] != null)
                {
                    grdView.Columns["BILL_AMOUNT"].Visible = !cbExportInvoice.Checked;
                }

                if (grdView.Columns["VAT_AMOUNT"] != null)
                {
                    grdView.Columns["VAT_AMOUNT"].Visible = !cbExportInvoice.Checked;
                }

                if (grdView.Columns["PAYMENT_AMOUNT"] != null)
                {
                    grdView.Columns["PAYMENT_AMOUNT"].Visible = !cbExportInvoice.Checked;
                }
            }
        }

        /// <summary>
        /// Only refreshes the FC captions with the newly chosen currency; amounts and visibility
        /// are untouched. The caption format must match the one used in setVisibleAmountColumn.
        /// </summary>
        private void cbx_FC_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (grdView.DataSource != null)
            {
                if (grdView.Columns["UNIT_PRICE_FC"] != null)
                {
                    grdView.Columns["UNIT_PRICE_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("UNIT_PRICE", true), this.cbx_FC_Type.Text);
                }

                if (grdView.Columns["BILL_AMOUNT_FC"] != null)
                {
                    grdView.Columns["BILL_AMOUNT_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("AMOUNT", true), this.cbx_FC_Type.Text);
                }
                if (grdView.Columns["VAT_AMOUNT_FC"] != null)
                {
                    grdView.Columns["VAT_AMOUNT_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("VAT_AMOUNT", true), this.cbx_FC_Type.Text);
                }
                if (grdView.Columns["PAYMENT_AMOUNT_FC"] != null)
                {
                    grdView.Columns["PAYMENT_AMOUNT_FC"].Caption = string.Format("{0}({1})", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT", true), this.cbx_FC_Type.Text);
                }
            }
        }

        /// <summary>
        /// Input amount convert to export invoice (double) and domestic invoice
        /// </summary>
        /// <param name="_billDataTable"></param>
        private void resetAmount(DataTable _billDataTable)
        {
            // Deleted rows are skipped because reading a field of a deleted DataRow throws. Export
            // mode clears the domestic unit price and amounts, and domestic mode clears the FC
            // ones. A cell is written only when its text is not blank.
            foreach (DataRow rwBillDetail in _billDataTable.Rows)
            {
                if (rwBillDetail.RowState != DataRowState.Deleted)
                {
                    if (cbExportInvoice.Checked)
                    {                        
                        if (!rwBillDetail["UNIT_PRICE"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["UNIT_PRICE"] = DBNull.Value;
                        }

                        if (!rwBillDetail["BILL_AMOUNT"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["BILL_AMOUNT"] = DBNull.Value;
                        }

                        if (!rwBillDetail["VAT_AMOUNT"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["VAT_AMOUNT"] = DBNull.Value;
                        }

                        if (!rwBillDetail["PAYMENT_AMOUNT"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["PAYMENT_AMOUNT"] = DBNull.Value;
                        }
                    }
                    else
                    {
                        if (!rwBillDetail["UNIT_PRICE_FC"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["UNIT_PRICE_FC"] = DBNull.Value;
                        }

                        if (!rwBillDetail["BILL_AMOUNT_FC"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["BILL_AMOUNT_FC"] = DBNull.Value;
                        }

                        if (!rwBillDetail["VAT_AMOUNT_FC"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["VAT_AMOUNT_FC"] = DBNull.Value;
                        }

                        if (!rwBillDetail["PAYMENT_AMOUNT_FC"].ToString().IsNullOrWhiteSpace())
                        {
                            rwBillDetail["PAYMENT_AMOUNT_FC"] = DBNull.Value;
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Signs the invoice and stores the signed XML without sending it to the server. Any
        /// exception is shown and traced, and the finally block closes the wait form on every exit,
        /// including the early returns.
        /// </summary>
        private void btn_eInvoice_Sign_Click(object sender, EventArgs e)
        {
            try
            {
                Common.ShowWaitForm(this);

                eInvoice_Xml eInvoice_Xml = new eInvoice_Xml();
                DataTable tbl_BillDetail = getBillDetailDataTable();
                DataTable tbl_Bill = getBillDataTable();
                string sChitCD = string.Empty;
                // For adjustment type "3", a chit linked to the original bill triggers a
                // confirmation. Cancelling returns before any XML is built.
                if (_sAdjustmentType == "3") // replace
                {
                    sChitCD = Common.getChit_CD_BillInfo_EInvoice(_bill_CD_Origin);
                    if (sChitCD != null && sChitCD != "")
                    {
                        if (BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_REPALCE_AUTO_CHITBILL", true), "Note", MessageBoxExButton.OKCancel) != MessageBoxExResult.OK)
                        {
                            return;
                        }
                    }
                }
                // Envelope mode 0 is used for a fresh signature; the resend path uses 1.
                XmlDocument xmlDoc = eInvoice_Xml.CreateRequestXml(0);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);

                XmlElement xmlInvoices = xmlDoc.SelectSingleNode("inv:transaction/inv:invoices", nsmgr) as XmlElement;
                // The signing name is "MST:" followed by the trimmed tax code.
                string sSignName = "MST:" + Common.VarTAX_CD.Trim();
                string _sSeriD = "";
                // Only when the configured company code equals "2200" is a value from getMaxBillNo
                // passed to CreateInvoiceXml; otherwise it gets an empty string.
                if (Config.Instance.configData.companyCD == "2200")
                {
                    _sSeriD = getMaxBillNo(globalBillCD2, txtBillReleaseCD.Text);                    
                }
                // Only the first bill row is used, so the bill table must have at least one row.
                string sInvoiceXml = eInvoice_Xml.CreateInvoiceXml(tbl_Bill.Rows[0], tbl_BillDetail, _sAdjustmentType, _sSeriD);

                XmlDocument xmlDocM = new XmlDocument();
                xmlDocM.LoadXml(sInvoiceXml);

                string sXmlSigned = eInvoice_Xml.SignXml(xmlDocM, sSignName);
                // The wait form is closed and shown again once signing returns.
                Common.CloseWaitForm();
                Common.ShowWaitForm(this);
                // An empty signing result stops here, so nothing is saved, reloaded or uploaded.
                if (sXmlSigned == "") { return; }

                xmlDocM.LoadXml(sXmlSigned);
                XmlElement xmlDocMElement = xmlDocM.DocumentElement;

                // ImportNode with deep copy is needed because a node that belongs to xmlDocM
                // cannot be appended into xmlDoc directly.
                xmlInvoices.AppendChild(xmlDoc.ImportNode(xmlDocMElement, true));

                // The signed invoice is saved under the bill's BILL_CD before anything else is
                // checked.
                eInvoice_Common.Instance.save_Xml_Signed(xmlDocM.OuterXml, tbl_Bill.Rows[0]["BILL_CD"] + "");

                // Parse XML to object
                string sRequestXml = xmlDoc.OuterXml;
                // The locally built request, not a server response, is parsed here; its first
                // invoice decides whether the linked chit is deleted.
                invoice[] obj = eInvoice_Xml.Deserialize(sRequestXml);
                if (obj != null)
                {
                    invoice _Invoice = obj[0];
                    if (_Invoice.error == null)
                    {
                        if (!String.IsNullOrEmpty(sChitCD))
                        {
                            string sNetWork = Common.NetworkInformation();
                            string[] sSplit = sNetWork.Split(',');
                            // Backslashes and single quotes are doubled so the chit code and the
                            // second comma-separated field of the network information fit inside
                            // SQL string literals.
                            string sQuery = "call chit_Delete('" + sChitCD.Replace("\\", "\\\\").Replace("'", "''") + "','" + sSplit[1].ToString().Replace("\\", "\\\\").Replace("'", "''") + "');";
                            BaseSingleton<Net_Procedur>.Instance.execute(sQuery, Net_DB.Net_DB_Company);
                            
                        }
                    }
                }
                
                // The bill code is taken from globalBillCD2 before ReloadData.
                globalBillCD = globalBillCD2;
                ReloadData();
                UpLoadFileToServer();
                BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_SUCCESS", true), LanguageManager.Instance.getLanguage("TIT_NOTIFICATION", true), MessageBoxExButton.OK);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);

            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Sends the invoice to the service. On resend it reuses the XML_SIGNED stored on the bill
        /// row with envelope mode 1. Otherwise it signs exactly as btn_eInvoice_Sign_Click does,
        /// but without the replacement confirmation or chit deletion. The response's first invoice
        /// decides between error handling and success.
        /// </summary>
        private void btn_eInvoice_Certain_Click(object sender, EventArgs e)
        {
            try
            {
                Common.ShowWaitForm(this);

                eInvoice_Xml eInvoice_Xml = new eInvoice_Xml();
                DataTable tbl_BillDetail = getBillDetailDataTable();
                DataTable tbl_Bill = getBillDataTable();
                XmlDocument xmlDoc;

                if (_isResend)
                {
                    // Concatenating with "" turns a DBNull XML_SIGNED into an empty string. A bill
                    // with no stored signature returns silently, without a request being sent.
                    if (tbl_Bill != null && tbl_Bill.Rows.Count > 0 && tbl_Bill.Rows[0]["XML_SIGNED"] + "" != "")
                    {
                        xmlDoc = eInvoice_Xml.CreateRequestXml(1);
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                        nsmgr.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);
                        XmlElement xmlInvoices = xmlDoc.SelectSingleNode("inv:transaction/inv:invoices", nsmgr) as XmlElement;

                        XmlDocument xmlDocM = new XmlDocument();
                        xmlDocM.LoadXml(tbl_Bill.Rows[0]["XML_SIGNED"] + "");

                        XmlElement xmlDocMElement = xmlDocM.DocumentElement;
                        xmlInvoices.AppendChild(xmlDoc.ImportNode(xmlDocMElement, true));
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    xmlDoc = eInvoice_Xml.CreateRequestXml(0);
                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsmgr.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);

                    XmlElement xmlInvoices = xmlDoc.SelectSingleNode("inv:transaction/inv:invoices", nsmgr) as XmlElement;
               
                    string sSignName = "MST:" + Common.VarTAX_CD.Trim();
                    string _sSeriD = "";
                    if (Config.Instance.configData.companyCD == "2200")
                    {
                        _sSeriD = getMaxBillNo(globalBillCD2, txtBillReleaseCD.Text);
                    }
                    string sInvoiceXml = eInvoice_Xml.CreateInvoiceXml(tbl_Bill.Rows[0], tbl_BillDetail, _sAdjustmentType, _sSeriD);

                    XmlDocument xmlDocM = new XmlDocument();
                    xmlDocM.LoadXml(sInvoiceXml);

                    string sXmlSigned = eInvoice_Xml.SignXml(xmlDocM, sSignName);
                    Common.CloseWaitForm();
                    Common.ShowWaitForm(this);
                    // As in signing, an empty result ends the handler before any request is sent.
                    if (sXmlSigned == "") { return; }

                    xmlDocM.LoadXml(sXmlSigned);
                    XmlElement xmlDocMElement = xmlDocM.DocumentElement;
                    xmlInvoices.AppendChild(xmlDoc.ImportNode(xmlDocMElement, true));

                    eInvoice_Common.Instance.save_Xml_Signed(xmlDocM.OuterXml, tbl_Bill.Rows[0]["BILL_CD"] + "");
                }
    
                
                // Send request and execute to get response string
                string sResponse = eInvoice_Xml.SendWebRequest(xmlDoc.OuterXml);
                

                // Parse XML to object and save response data
                invoice[] obj = eInvoice_Xml.Deserialize(sResponse);
                // A null parse result shows neither an error nor a success message.
                if (obj != null)
                {
                    invoice _Invoice = obj[0];
                    if (_Invoice.error != null)
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show("Error code:" + _Invoice.error.code + "\r\n" + _Invoice.error.description, "Error", MessageBoxExButton.OK);
                        // An error code of exactly three characters is saved as a system error for
                        // this BILL_CD; any other code records cancel-invoice information for the
                        // bill row. The form reloads in both cases.
                        if (_Invoice.error.code.Length == 3)
                        {
                            eInvoice_Common.Instance.save_ErrorCode_System(_Invoice.error.code, new List<string> { tbl_Bill.Rows[0]["BILL_CD"] + "" });
                        }
                        else
                        {
                        eInvoice_Common.Instance.save_Cancel_Invoice_Info(tbl_Bill.Rows[0]);
                        }
                        ReloadData();
                    }
                    else
                    {
                        // On success the same finishing order as in signing applies: bill code,
                        // reload, upload, message.
                        globalBillCD = globalBillCD2;
                        ReloadData();
                        UpLoadFileToServer();
                        BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_SUCCESS", true), LanguageManager.Instance.getLanguage("TIT_NOTIFICATION", true), MessageBoxExButton.OK);
                    }
                }

            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// The processing dialog receives copies of both tables, so its changes do not touch the
        /// form's tables. Only an OK result reloads the form.
        /// </summary>
        private void btn_eInvoice_Processing_Click(object sender, EventArgs e)
        {
            DataTable tbl_Bill = getBillDataTable();
            DataTable tbl_BillDetail = getBillDetailDataTable();
            frmEInvoice_Processing frm = new frmEInvoice_Processing(tbl_Bill.Copy(), tbl_BillDetail.Copy());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                globalBillCD = globalBillCD2;
                ReloadData();
            }
        }
        /// <summary>
        /// Marks the link as visited and opens its data through the shell when it starts with
        /// "http" or "www". Any other value, including null, is only shown in a message box.
        /// </summary>
        private void link_Verify_eInvoice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Change the color of the link text by setting LinkVisited  
            // to true.  
            link_Verify_eInvoice.Links[link_Verify_eInvoice.Links.IndexOf(e.Link)].Visited = true;

            string target = e.Link.LinkData as string;
            // handle when a user clicks a link. The data associated with the link  
            // is a url to a website, so show that website.          
            if (target != null)
            {
                if (target.StartsWith("http") || target.StartsWith("www"))
                {
                    System.Diagnostics.Process.Start(target);
                    return;
                }
            }
            BaseSingleton<Ne_MessageBox>.Instance.show("Item clicked: " + target, MessageBoxExButton.OK);


        }

        /// <summary>
        /// LinkData is expected to hold at least three ";"-separated parts. The first and third go
        /// to a new instance of this form and the second is not used; e.g. "A;B;C" opens the form
        /// with "A" and "C".
        /// </summary>
        private void link_Relate_eInvoice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Change the color of the link text by setting LinkVisited  
            // to true.  
            link_Relate_eInvoice.Links[link_Relate_eInvoice.Links.IndexOf(e.Link)].Visited = true;
            string sLinkData = e.Link.LinkData as string;
            if (sLinkData != null && sLinkData.Contains(";"))
            {
                string[] item = sLinkData.Split(';');
                frmBillInfo_Input_EInvoice frm = new frmBillInfo_Input_EInvoice(item[0], item[2]);
                if (frm != null)
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // Only an OK result from the related bill's form reloads this one.
                        globalBillCD = globalBillCD2;
                        ReloadData();
                    }
                }
                return;
            }
            // Link data without ";" resets the visited state set above, so the link does not look
            // followed.
            link_Relate_eInvoice.Links[link_Relate_eInvoice.Links.IndexOf(e.Link)].Visited = false;
        }

        #endregion

        #region button Click

        /// <summary>
        /// The import dialog gets the live detail table, not a copy, plus both bill codes and the
        /// adjustment type. WorkFinished is subscribed before the modal ShowDialog so events raised
        /// during the dialog reach frmImportProduct_WorkFinished.
        /// </summary>
        private void btn_Import_Product_Click(object sender, EventArgs e)
        {
            frmImportProduct_EInvoice frm = new frmImportProduct_EInvoice(getBillDetailDataTable(), globalBillCD2, _bill_CD_Origin,_sAdjustmentType);
            if (frm != null)
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.WorkFinished += new frmImportProduct_EInvoice.DeleImport_Product(frmImportProduct_WorkFinished);
                frm.ShowDialog();
            }
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {            
            string fileName = "";
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "Zip file (*.zip)|*.zip";
            // The default file name joins company code, bill number, form symbol, bill symbol and
            // date as day_month_year with "_". Slashes in the symbols become "_", e.g.
            // "01GTKT0/001" becomes "01GTKT0_001", and day and month are padded so 5 becomes "05".
            string _sNameFile = Config.Instance.configData.companyCD + "_" + txtBillNo.Text + "_" + txtFormSymbol.Text.Replace("/", "_").Replace("\\", "_") + "_" + txtBillSymbol.Text.Replace("/", "_").Replace("\\", "_") + "_" + dateTimePicker.Value.Day.ToString().PadLeft(2, '0') + "_" + dateTimePicker.Value.Month.ToString().PadLeft(2, '0') + "_" + dateTimePicker.Value.Year.ToString();
            saveFileDialog.FileName = _sNameFile;
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    fileName = saveFileDialog.FileName;

                    // Copies are handed to the mail service so building the zip does not alter the
                    // form's tables.
                    DataTable tbl_Bill = getBillDataTable().Copy();
                    DataTable tbl_BillDetail = getBillDetailDataTable().Copy();
                    if (tbl_Bill != null && tbl_Bill.Rows.Count > 0)
                    {
                        eInvoice_MailServices oMaster = new eInvoice_MailServices();

                        // Because of the short-circuit, the zip is created only if innit succeeds,
                        // and the confirmation appears only if both succeed.
                        if (oMaster.innit(tbl_Bill, tbl_BillDetail) && oMaster.createZipFile(fileName))
                        {
                            BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgExportConfirmInvoice", true), MessageBoxExButton.OK);
                        }                        
                    }
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
                }
            }
        }

        /// <summary>
        /// Sends to the single address field, trimmed.
        /// </summary>
        private void btn_SendEmail_Click(object sender, EventArgs e)
        {
            SendEmail(txt_Email.Text.Trim());
        }

        /// <summary>
        /// Uses the same SendEmail path with the trimmed text of the multi-address field.
        /// </summary>
        private void btn_SendEmail_Multi_Click(object sender, EventArgs e)
        {
            SendEmail(txt_Email_Multi.Text.Trim());
        }
        #endregion

    }
}
