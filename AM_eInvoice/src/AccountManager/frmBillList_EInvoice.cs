/*
 * Lists electronic invoices for a chosen date range in a grouped DevExpress grid, and lets the
 * user open, print, email or text them, or create a voucher from one. getData turns the date,
 * currency, status and mail-status controls into a condition string and calls a stored procedure.
 * The result is kept in billDS: table 0 holds bill headers and table 1 holds detail lines keyed by
 * BILL_CD. setGridData reworks table 0 in place, binds it, then rebuilds column visibility,
 * grouping, formats, summaries and a new check-mark selection. The SMS and email handlers act on
 * the checked rows, and the open, print and voucher actions act on the focused row. When the form
 * is activated it reloads only if the input log has grown since the form was last deactivated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DataTable = System.Data.DataTable;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 계산서 발행 및 수정 폼
    /// </summary>
    public class frmBillList_EInvoice : DevExpress.XtraEditors.XtraForm
    {       
        #region "변수선언부"
        // 입력된 데이터 최대 값        
        int iInputDataMax;  
        /// <summary>
        /// Result of the most recent getData call. Table 0 holds the bill headers bound to the grid
        /// and table 1 the detail rows, matched on BILL_CD. It is replaced on every search and is
        /// read by getBillDataTable, getBillDetailDataTable and the email handler.
        /// </summary>
        DataSet billDS = null;
        /// <summary>
        /// Check-mark selection over the grid. setGridData creates a new one at the end of each
        /// bind, so earlier checks are lost on reload. It is null until the first successful bind,
        /// and the send handlers, the filter-changed handler and scrollToRowWithbillCD all
        /// dereference it.
        /// </summary>
        GridCheckMarksSelection selection;
        internal GridCheckMarksSelection Selection
        {
            // Returns whichever selection object the latest bind created; a reference kept from
            // before a reload points at the replaced instance.
            get { return selection; }
        }

        /// <summary>
        /// Row handle under the mouse at MouseDown, used as the anchor of a drag selection; -1
        /// means no drag is in progress.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle seen during a drag. MouseMove re-selects only when this changes, so
        /// moving within one row does no work.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Currency display choice from the last getData call; init starts it as VND until the
        /// first search overwrites it.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = default(stDisplayCurrency);
        /// <summary>
        /// Bill code of the bill last edited or printed through a dialog. It is cleared before a
        /// double-click open or a voucher creation and set again when the dialog succeeds.
        /// </summary>
        private string billCDNeedBackColor = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private ucGridNavBar ucGridNavBar1;
        private ucDate1 ucDate11;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        private ucFCType ucFCType1;
        private DevExpress.XtraEditors.PanelControl ucStatus;
        private DevExpress.XtraEditors.LookUpEdit cbxInvoiceStatus;
        private System.Windows.Forms.Label lblInvoiceStatus;
        private DevExpress.XtraEditors.SimpleButton btn_SendEmail;
        private DevExpress.XtraEditors.SimpleButton btn_Mail_History;
        private System.Windows.Forms.Label lblEmailStatus;
        private ucType2 ucType21;
        private DevExpress.XtraEditors.SimpleButton btn_SendSMS;
        private DevExpress.XtraEditors.SimpleButton btn_CreateVoucher;

        /// <summary>
        /// InitializeComponent must run before init, because init configures and subscribes to the
        /// controls it creates.
        /// </summary>
        public frmBillList_EInvoice()
        {
            InitializeComponent();
            init();
        }

        #endregion
        #region "초기화부분"
        /// <summary>
        /// Wires the handlers, prepares the grid and lookup, then initialises the child controls.
        /// The nav bar is bound to the bill-list menu code, and its PRINT_CONVERT check item is
        /// registered here so the print handler can read it later.
        /// </summary>
        void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            this.ucFCType1.init();
            // Default currency way until getData reads the actual choice from ucFCType1.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            this.ucDate11.init();
            this.ucGridNavBar1.init(AccessMenuCode.BILL_LIST);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            // Registers the check item that ucGridNavBar1_NavBarPrint queries to decide whether a
            // stamp symbol is passed to the printer.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "PRINT_CONVERT" });
        }

        void initControl()
        {
            //찾기 버튼이 안보이면
            if (grdView.IsFindPanelVisible == false)
            {
                // Shows the find panel at start-up; grdView_Layout later finds the text box inside
                // it and remaps its Tab key.
                grdView.ShowFindPanel(); //찾 기
                //FindPanel닫기 버튼 숨김
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row holds per-column filter values that setGridData copies and
            // writes back across each rebind.
            grdView.OptionsView.ShowAutoFilterRow = true;            
            // Row-based multi-select is required by selectRows, which selects whole row ranges
            // while the mouse is dragged.
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // The lookup rows depend on Common.eInvoice_Type. For types "1" and "2" they include
            // an "all" row; for any other type the table has columns but no rows.
            cbxInvoiceStatus.Properties.DataSource = getDatatableEInvoiceStatus();
            cbxInvoiceStatus.Properties.ShowHeader = false;
            cbxInvoiceStatus.Properties.DisplayMember = "VALUE";
            cbxInvoiceStatus.Properties.ValueMember = "ID";
            // "all" is the value getData treats as "no adjustment-type filter".
            cbxInvoiceStatus.EditValue = "all";

            // getData compares this control's result with "lb_StatusMail_NotSent" to decide
            // whether to add the not-yet-mailed condition.
            ucType21.init(new object[] { "STATUS_MAIL_ALL", "lb_StatusMail_NotSent" });

            // SMS
            btn_SendSMS.Enabled = Common.SMS_ID != "" && Common.SMS_Pass != "" && Common.SMS_BrandName != "" && Common.SMS_Sharekey != "" ? true : false;
        }

        /// <summary>
        /// Prints the focused bill through frmXMLPrinter using its stored form name and XML. Group
        /// rows, an empty grid and adjustment type "6" are refused with a message. When the dialog
        /// returns OK, the grid is reloaded and scrolled to the bill code the printer reports.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // GetRow yields no DataRowView for a group row or when nothing is focused; IsGroupRow
            // covers the group case explicitly.
            var row = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
            if ((row == null) || grdView.IsGroupRow(grdView.FocusedRowHandle))
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            // Appending "" turns DBNull into an empty string, so the comparison works when
            // ADJUSTMENT_TYPE is unset.
            if ((row.Row["ADJUSTMENT_TYPE"] + "") == "6")
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_6"), "info", MessageBoxExButton.OK);
                return;
            }

            string stampSymbol = string.Empty;
            // With the PRINT_CONVERT check item ticked, the bill code is passed as the stamp
            // symbol; otherwise an empty string is passed.
            if (ucGridNavBar1.getResult_Chk("PRINT_CONVERT") == true)
            {
                stampSymbol = row.Row["BILL_CD"] + "";
            }

            var prt = new frmXMLPrinter(row.Row["FORM_NM"] + "", row.Row["XML"] + "", stampSymbol);
            if (prt != null)
            {
                if (prt.ShowDialog() == DialogResult.OK)
                {
                    // The reload happens before the scroll so the search runs over the refreshed
                    // row handles.
                    getData(gridControl);
                    this.billCDNeedBackColor = prt._sBILL_CD;
                    scrollToRowWithbillCD(prt._sBILL_CD);
                }
            }
            prt = null;
        }

        /// <summary>
        /// Subscribes every handler once, from init. Calling this again would attach each handler a
        /// second time, and every event would then run twice.
        /// </summary>
        void registEvent()
        {
            this.Shown += new EventHandler(this.frmBillList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBillList_KeyDown);
            this.Activated += new EventHandler(this.frmBillList_Activated);
            this.Deactivate += new EventHandler(this.frmBillList_Deactivate);
            this.LocationChanged += new EventHandler(this.frmBillList_LocationChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBillList_FormClosed);

            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            this.btn_SendEmail.Click += new EventHandler(this.btn_SendEmail_Click);

            this.grdView.DoubleClick += new EventHandler(this.grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new EventHandler(this.grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
            this.grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            this.grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(this.grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(this.grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(this.grdView_MouseUp);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            this.grdView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdView_KeyDown);
            this.grdView.RowCellStyle += new RowCellStyleEventHandler(grdView_RowCellStyle);
            // Print requests raised from the nav bar are routed to ucGridNavBar1_NavBarPrint.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            btn_SendSMS.Click += new EventHandler(this.btn_SendSMS_Click);
            btn_CreateVoucher.Click += new EventHandler(this.btn_CreateVoucher_Click);
        }

        /// <summary>
        /// Paints the ADJUSTMENT_TYPE_TEXT cell with a green to light-cyan gradient when the row's
        /// ERROR_CODE display text is exactly three characters long; an empty code leaves the
        /// default look. Any exception, for example when ERROR_CODE is not among the columns, is
        /// swallowed so painting carries on.
        /// </summary>
        private void grdView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (e.Column.FieldName == "ADJUSTMENT_TYPE_TEXT")
                {
                    string error_code = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["ERROR_CODE"]);
                    if (error_code.Length == 3)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                        e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Texts each checked bill. Bill codes are collected from the checked rows and looked up in
        /// the loaded header table. A message is built from BILL_NO and BILL_YMD and sent, and each
        /// attempt is written to sms_history. count accumulates failures. For example, with 5
        /// checked bills, one empty phone and one gateway result "2", count is 2 and the summary
        /// shows 3 successes and 2 failures.
        /// </summary>
        private void btn_SendSMS_Click(object sender, EventArgs e)
        {
            Common.ShowWaitForm(this);
            try
            {
                // Row handles of the checked rows; the focused or highlighted rows do not matter
                // here.
                int[] selectedRows = selection.GetSelectedRows();
                List<string> lstBILL_CD = new List<string>();
                int count = 0;
                if (selectedRows.Length == 0)
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectData"), "info", MessageBoxExButton.OK);
                    return;
                }

                foreach (var index in selectedRows)
                {
                    DataRowView dr = grdView.GetRow(index) as DataRowView;
                    if (dr == null)
                    {
                        // A checked handle that is not a data row ends the whole send silently;
                        // the finally block still closes the wait form.
                        return;
                    }
                    lstBILL_CD.Add(dr["BILL_CD"].ToString());
                }

                // Phone numbers and bill data come from the header table already loaded, not from
                // a new query.
                DataTable dtBillInfo = getBillDataTable();
                if (dtBillInfo != null && dtBillInfo.Rows.Count > 0)
                {
                    foreach (var BILL_CD in lstBILL_CD)
                    {
                        DataRow[] selectRow = dtBillInfo.Select("BILL_CD = '" + BILL_CD + "'");
                        if (selectRow != null && selectRow.Count() > 0)
                        {
                            // Spaces are stripped, so "090 123 4567" becomes "0901234567". A bill
                            // whose phone is empty is counted as a failure and nothing is sent for
                            // it.
                            string phoneNumber = selectRow[0]["TEL"].ToString().Replace(" ", "");
                            if (phoneNumber == "")
                            {
                                count++;
                                continue;
                            }
                            // The localized format receives BILL_NO as {0} and BILL_YMD,
                            // reformatted as dd/MM/yyyy, as {1}.
                            string smsContent = string.Format(LanguageManager.Instance.getLanguage("SMS_CONTENT_STRING"), selectRow[0]["BILL_NO"].ToString(), Convert.ToDateTime(selectRow[0]["BILL_YMD"].ToString()).ToString("dd/MM/yyyy"));//SMS							
                            // The request id has the form "<user SN>-<next code>" from GetMAXCode,
                            // or is empty when no code row comes back.
                            string requestid = GetMAXCode("SMS");//SMS
                            string Query = string.Empty;//
                            SMS_Services WEB = new SMS_Services(true);
                            DESTINATION[] _info = WEB.send_sms(requestid, phoneNumber, smsContent);
                            // With a gateway reply, only RESULT "0" counts as success. The history
                            // row's REQUEST_ID then joins the request id and the returned MSISDN,
                            // and its status stores RESULT.
                            if (_info != null && _info.Length > 0)
                            {
                                if (_info[0].RESULT != "0")
                                {
                                    ++count;
                                }
                                // Every string value goes through escapeSql before being placed
                                // between quotes; the send date is stored as yyyy-MM-dd.
                                Query = string.Format("insert into sms_history (REQUEST_ID,BILL_CD,PHONE_NUMBER,DATE_SENT,STATUS,CONTENT) values ('{0}','{1}','{2}','{3}','{4}','{5}')", escapeSql(requestid + "_" + _info[0].MSISDN), escapeSql(BILL_CD), escapeSql(_info[0].MSISDN + ""), DateTime.Now.ToString("yyyy-MM-dd"), escapeSql(_info[0].RESULT + ""), escapeSql(smsContent));//SMS
                            }
                            else
                            {
                                // With no reply at all, the history row keeps the request id and
                                // the local phone number, and its status is stored as "100".
                                Query = string.Format("insert into sms_history (REQUEST_ID,BILL_CD,PHONE_NUMBER,DATE_SENT,STATUS,CONTENT) values ('{0}','{1}','{2}','{3}','{4}','{5}'); ", escapeSql(requestid), escapeSql(BILL_CD), escapeSql(phoneNumber), DateTime.Now.ToString("yyyy-MM-dd"), "100", escapeSql(smsContent));//SMS
                            }
                            // History rows are written to the company database connection, not the
                            // default one used by the searches.
                            Net_Procedur.Instance.execute(Query, Net_DB.Net_DB_Company);
                        }
                    }
                    // The message format receives the success count first and the failure count
                    // second.
                    Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), lstBILL_CD.Count - count, count), LanguageManager.Instance.getLanguage("btn_SendSMS"), MessageBoxExButton.OK);
                }
            }
            catch (Exception p)
            {
                Ne_MessageBox.Instance.show(p.Message, MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Emails each checked bill. For every bill code, its header row and detail rows are copied
        /// into standalone tables and handed to eInvoice_MailServices. A failed innit or a
        /// non-empty return from Send_Email counts as a failure, and the summary reports successes
        /// and failures in the same way as the SMS handler.
        /// </summary>
        private void btn_SendEmail_Click(object sender, EventArgs e)
        {
            Common.ShowWaitForm(this);
            try
            {
                int[] selectedRows = selection.GetSelectedRows();
                List<string> lstBILL_CD = new List<string>();
                int count = 0;
                if (selectedRows.Length == 0)
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectData"), "info", MessageBoxExButton.OK);
                    return;
                }

                foreach (var index in selectedRows)
                {
                    DataRowView dr = grdView.GetRow(index) as DataRowView;
                    if (dr == null)
                    {
                        return;
                    }
                    lstBILL_CD.Add(dr["BILL_CD"].ToString());
                }

                // Both the header and the detail tables are needed, so nothing is sent and no
                // summary is shown when the last load returned fewer than two tables.
                if (billDS != null && billDS.Tables.Count > 1)
                {
                    // The header table is renamed so the Tables["BillInfo"] lookup inside the loop
                    // resolves; the detail table is reached by index.
                    billDS.Tables[0].TableName = "BillInfo";
                    billDS.Tables[1].TableName = "BillDetailInfo";
                    foreach (var BILL_CD in lstBILL_CD)
                    {
                        DataRow[] dr = billDS.Tables["BillInfo"].Select("BILL_CD = '" + BILL_CD + "'");

                        // CopyToDataTable throws on an empty row array, so an empty clone with the
                        // same schema is used when nothing matches.
                        DataTable tableBillInfo = dr.Length > 0 ? dr.CopyToDataTable() : billDS.Tables[0].Clone();
                        DataRow[] detailRows = billDS.Tables[1].Select("BILL_CD = '" + BILL_CD + "'");
                        DataTable tableBillInfoDetail = detailRows.Length > 0 ? detailRows.CopyToDataTable() : billDS.Tables[1].Clone();

                        // Select never returns null, so this test skips only codes with no header
                        // row; those are neither sent nor counted.
                        if (dr != null && dr.Count() > 0)
                        {
                            AM_eInvoice.eInvoice_MailServices send_Email = new AM_eInvoice.eInvoice_MailServices();
                            if (!send_Email.innit(tableBillInfo, tableBillInfoDetail)) { ++count; continue; }
                            // Send_Email is treated as successful only when it returns an empty
                            // string.
                            if (send_Email.Send_Email("") != "")
                            {
                                ++count;
                            }
                        }
                    }
                    Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), lstBILL_CD.Count - count, count), LanguageManager.Instance.getLanguage("btn_SendEmail"), MessageBoxExButton.OK);
                }
            }
            catch (Exception p)
            {
                Ne_MessageBox.Instance.show(p.Message, MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        #endregion
        #region "언어설정"
        /// <summary>
        /// Re-applies localized texts to the title, labels, buttons and child controls. The status
        /// lookup is rebuilt so its captions follow the current language.
        /// </summary>
        void setLanguageforControls()
        {
            // For biller companies, the title is the menu text after "]" plus one character. For
            // example, "[A] Bills" has "]" at index 2, so the title becomes "Bills".
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                string metaFrmName = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_122");
                int idx = metaFrmName.IndexOf("]");
                this.Text = metaFrmName.Substring(idx + 2, metaFrmName.Length - idx - 2);
            }
            else
            {
                // For other companies, the existing title is kept up to "]" plus one character and
                // the localized name for the form's Tag is appended. For example, "[A] Old"
                // becomes "[A] " followed by the new name.
                string menuName = LanguageManager.Instance.getLanguage(this.Tag + "");
                int inx = this.Text.IndexOf("]");
                this.Text = this.Text.Substring(0, inx + 2) + menuName;
            }
            lblInvoiceStatus.Text = LanguageManager.Instance.getLanguage("MSG_STATUS");// "전자발행상태";
            buttonSearch.Text = LanguageManager.Instance.getLanguage("btnSer");
            this.ucGridNavBar1.changeLanguage(grdView);
            this.ucDate11.changeLanguage();
            this.ucFCType1.changeLanguage();
            btn_SendEmail.Text = LanguageManager.Instance.getLanguage("btn_SendEmail");
            btn_Mail_History.Text = LanguageManager.Instance.getLanguage("btn_Mail_History");
            lblEmailStatus.Text = LanguageManager.Instance.getLanguage("lblEmailStatus");

            // Reassigning the data source rebuilds the lookup rows with captions in the current
            // language.
            cbxInvoiceStatus.Properties.DataSource = getDatatableEInvoiceStatus();
            btn_SendSMS.Text = LanguageManager.Instance.getLanguage("btn_SendSMS");
            btn_CreateVoucher.Text = LanguageManager.Instance.getLanguage("CreateVoucherInvoice");
            this.ucType21.changeLanguage();

        }

        /// <summary>
        /// 그리드에 대한 언어 처리를 한다.
        /// </summary>
        /// <param name="grid"></param>
        void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;        
            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView; 
            // Sets each column caption from the language table. The first matching rule wins, and
            // the fallback uses the field name itself as the language key.
            foreach (GridColumn gridColumn in gridView.Columns)
            {          
                // The tests are substring matches, so order matters. VAT_AMOUNT_FC and
                // PAYMENT_AMOUNT_FC must come before VAT_AMOUNT, PAYMENT_AMOUNT and AMOUNT. For
                // example, PAYMENT_AMOUNT_FC gets the PAYMENT_AMOUNT caption with "(USD)". "VAT"
                // uses an exact match and ACC_NUM must be at position 0.
                if (gridColumn.FieldName.IndexOf("FORM_SYMBOL") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lbl_formofinvoice");
                else if (gridColumn.FieldName.IndexOf("BILL_SYMBOL") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("SERIAL_NO");
                else if (gridColumn.FieldName.IndexOf("BILL_NO") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lblVAT_NO");
                else if (gridColumn.FieldName.IndexOf("BILL_YMD") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("VAT_YMD");
                else if (gridColumn.FieldName.IndexOf("TAX_CD") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lbl_TaxCode");
                else if (gridColumn.FieldName.IndexOf("VAT_COMPANY_ISSUE") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM");
                else if (gridColumn.FieldName.IndexOf("VAT_COMPANY_ADDRESS") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lblADDR1");
                else if (gridColumn.FieldName.IndexOf("VAT_AMOUNT_FC") > -1)
                    gridColumn.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("VAT_AMOUNT"));
                else if (gridColumn.FieldName.IndexOf("VAT_AMOUNT") > -1)
                    gridColumn.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("VAT_AMOUNT"));
                else if (gridColumn.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1)
                    gridColumn.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT"));
                else if (gridColumn.FieldName.IndexOf("PAYMENT_AMOUNT") > -1)
                    gridColumn.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("PAYMENT_AMOUNT"));
                else if (gridColumn.FieldName.IndexOf("AMOUNT_FC") > -1)
                    gridColumn.Caption = string.Format("{0}(USD)", LanguageManager.Instance.getLanguage("AMOUNT"));
                else if (gridColumn.FieldName.IndexOf("AMOUNT") > -1)
                    gridColumn.Caption = string.Format("{0}(VND)", LanguageManager.Instance.getLanguage("AMOUNT"));
                else if (gridColumn.FieldName.Equals("VAT"))
                    gridColumn.Caption = string.Format("{0}(%)", LanguageManager.Instance.getLanguage("lblVAT"));
                else if (gridColumn.FieldName.IndexOf("ISNOTVAT") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("MsgNotVAT");
                else if (gridColumn.FieldName.IndexOf("EX_RATE") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lblEX_RATE");
                else if (gridColumn.FieldName.IndexOf("ISNOTUSE") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("TSslipmng_none");
                else if (gridColumn.FieldName.IndexOf("DISPLAY_NOTUSE") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lblState");
                else if (gridColumn.FieldName.IndexOf("ACC_NUM") == 0)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lblAccountNumber");
                else if (gridColumn.FieldName.IndexOf("PAYMENT_NM") > -1)//(A_2_2) 지급조건
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lblPayWay");
                else if (gridColumn.FieldName.IndexOf("TEL") > -1)//(A_4_1) 일반전화번호 
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("lblTEL");
                else if (gridColumn.FieldName.IndexOf("DESCRIPTION") > -1)//(A_4_2) 비고 
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION_KK");
                else if (gridColumn.FieldName.IndexOf("ADJUSTMENT_TYPE_TEXT") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("MSG_STATUS");
                else if (gridColumn.FieldName.IndexOf("BILLKIND_NM_" + Config.Instance.configData.languages) > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG18");
                else if (gridColumn.FieldName.IndexOf("EMAIL") > -1)
                    gridColumn.Caption = LanguageManager.Instance.getLanguage("EMAIL");
                else
                    gridColumn.Caption = LanguageManager.Instance.getLanguage(gridColumn.FieldName);
            }
        }

        /// <summary>
        /// Does nothing while the form is hidden. Otherwise it reloads, which re-captions the grid
        /// in getData's finally block, and then re-texts the other controls.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible == true)
            {
                getData(gridControl);
                 setLanguageforControls();
            }
        }
        #endregion

        /// <summary>
        /// Bill 테이블을 조회한다.
        /// </summary>
        /// <returns></returns>
        public DataTable getBillDataTable()
        {
            // Returns table 0 of the last load, or null before any load or when the procedure
            // returned no table. This is the same table bound to the grid, so setDataProcess
            // changes show up here.
            DataTable dt = null;
            if (billDS != null && billDS.Tables.Count > 0)
            {
                dt = billDS.Tables[0];

            }
            return dt;
        }

        /// <summary>
        /// Bill 상세테이블을 조회한다.
        /// </summary>
        /// <returns></returns>
        public DataTable getBillDetailDataTable()
        {
            // Returns table 1, or null when the last load returned fewer than two tables.
            DataTable dt = null;
            if (billDS != null && billDS.Tables.Count > 1)
            {

                dt = billDS.Tables[1];

            }
            return dt;
        }


        #region "폼 이벤트"

        /// <summary>
        /// Supplies the custom border painter for this form's frame.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        //폼 오픈시 바로 data search
        public void frmBillList_Shown(object sender, System.EventArgs e)
        {
            // The print grid is hidden at start-up. Data is loaded before the form texts are set,
            // and getData already re-captions the grid columns.
            printGridControl.Visible = false;
            getData(gridControl);
            setLanguageforControls();
        }
        /// <summary>
        /// 폼이 활성화되면 입력 로그 테이블을 조회하여 변경이 있다면 재검색한다.
        /// 입력 로그 테이블에 입력이 있다고 해서 항상 재조회 할 경우 사용자가 입력한 화면이 재조회될 수 있으므로 이를 방지한다.
        /// 또한 폼 로드가 화면이 떠서 조회가 다 되고 보여지기 때문에 초기화가 되기 전에 폼 활성화가 되어 Search대상을 찾지 못하는 오류가 발생할 수 있으므로 이를 방지한다.
        /// </summary>
        /// <returns></returns>
        private void frmBillList_Activated(object sender, EventArgs e)
        {
            // Skips the check while the form is still initialising. Otherwise the newest input-log
            // code is compared with the one saved on Deactivate: with 120 saved and 125 now, the
            // grid reloads; with 120 now, it does not. Before the first Deactivate the saved value
            // is 0, so any positive maximum triggers a reload.
            if (this.IsInitializing == false)
            {
                int inputMax = getLogDataInputMax();
                if (inputMax > iInputDataMax)
                {
                    getData(gridControl);
                }
            }
        }

        private void frmBillList_Deactivate(object sender, EventArgs e)
        {
            // Snapshot taken when focus leaves, used as the baseline for the next Activated check.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmBillList_LocationChanged(object sender, EventArgs e)
        {
            // Closes any open tooltip when the form moves, as FormClosed does when it closes.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmBillList_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        #endregion

        /// <summary>
        /// 키보드 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBillList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)

        {
            // KeyPreview is set in InitializeComponent, so these shortcuts reach the form even
            // when a child control has focus.
            switch (e.KeyData)
            {
                case (Keys.Control | Keys.Q): // CTRL + Q
                    this.Close();
                    break;

                case (Keys.Control | Keys.F): //CTLR + F
                    grdView.ShowFindPanel();
                    break;
                case (Keys.Control | Keys.P): //CTLR + P : 출력에 대한 Shorcut
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case (Keys.Control | Keys.H): //CTLR + H : 선택된 계산서 열기
                    // Ctrl+H reuses the double-click path; that handler ignores its EventArgs, so
                    // passing null is fine.
                    grdView_DoubleClick(this.grdView, null);
                    break;

                case Keys.F3: //F3 : 네비게이션바 재 조회
                    this.ucGridNavBar1.changeNavPaneState();
                    break;

                // Enter reloads only while no control inside the nav bar is active, so Enter
                // pressed there is left to the nav bar.
                case Keys.Return: //ENTER : 네비게이션바에 활성 컨트롤이 없을 때만 재조회
                    if (this.ucGridNavBar1.ActiveControl != null)
                    {
                        break;
                    }

                    getData(gridControl);
                    break;
            }
        }

        /// <summary>
        /// 조회 버튼을 클릭하였을 때 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonSearch_Click(object sender, System.EventArgs e)
        {
            getData(gridControl);
        }

        #region "데이터 처리"


        /// <summary>
        /// 그리드컨트롤에 대한 데이터를 조회한다.
        /// </summary>
        private void getData(GridControl grid)
        {
            // Loads bills for the date range through the bill_Select_EInvoice procedure and binds
            // them. Extra conditions are collected in one string passed as the procedure's fourth
            // argument. Because that argument is itself a quoted literal in the CALL text, quotes
            // inside it are written as backslash-escaped quotes.
            Common.ShowWaitForm(this);

            DateTime ymdBegin = (DateTime)ucDate11.getResult()[0];
            DateTime ymdEnd = (DateTime)ucDate11.getResult()[1];

            stDisplayCurrency displayCurrency = ucFCType1.getResult();
            this.displayCurrencyInGrid = displayCurrency;

            string isexpport = string.Empty;
            // VND shows only non-export invoices, where ISEXPORT_INVOICE is null or not 1. FC
            // shows only export invoices, where it equals 1. Any other currency way adds no
            // condition.
            if (displayCurrency.DCWayCode == DisplayCurrencyWay.VND)
            {
                isexpport = " AND (ISEXPORT_INVOICE IS NULL OR ISEXPORT_INVOICE <> 1)";
            }
            else if (displayCurrency.DCWayCode == DisplayCurrencyWay.FC)
            {
                isexpport = " AND ISEXPORT_INVOICE = 1";
            }
            else
            {
                isexpport = string.Empty;
            }

            try
            {
                // A specific status adds an ADJUSTMENT_TYPE match. For example, status "3" adds a
                // condition equal to '3', with NULL treated as empty; "all" adds nothing.
                if (cbxInvoiceStatus.EditValue != null && cbxInvoiceStatus.EditValue + "" != "all")
                {
                    isexpport += " AND IFNULL(ADJUSTMENT_TYPE,\\'\\') = \\'" + cbxInvoiceStatus.EditValue + "\\'";
                }

                if ((ucType21.getResult() + "") == "lb_StatusMail_NotSent")//Chưa gửi
                {
                    // The not-sent choice keeps rows whose IS_SENDMAIL is not '1' and whose
                    // ERROR_CODE is empty, with NULLs treated as '0' and empty.
                    isexpport += " AND IFNULL(IS_SENDMAIL,\\'0\\') != \\'1\\' AND IFNULL(ERROR_CODE,\\'\\') = \\'\\' ";
                }   

                // Emailing is disabled only when the status filter is "0"; "all" and every other
                // status enable it, and a null value leaves the button as it is.
                if (cbxInvoiceStatus.EditValue != null && cbxInvoiceStatus.EditValue + "" != "0")
                {
                    btn_SendEmail.Enabled = true;
                }
                else if (cbxInvoiceStatus.EditValue != null && cbxInvoiceStatus.EditValue + "" == "0")
                {
                    btn_SendEmail.Enabled = false;
                }

                // Online: 전송되었거나 오류가 있는 계산서 모두; Offline : Sign된 계산서 모두
                if(Common.eInvoice_Type == "2")
                {
                    isexpport += " AND ( IFNULL(CERTIFIED_ID,\\'\\') <> \\'\\' OR IFNULL(ERROR_CODE,\\'\\') <> \\'\\' )";
                }
                else if (Common.eInvoice_Type == "1")
                {
                    isexpport += " AND ( IFNULL(IS_SIGNED,\\'0\\') = \\'1\\') "; // Gửi mail: IS_SIGNED phải bằng 1
                }

                // Dates are passed as yyyyMMdd, and the third procedure argument is always an
                // empty string.
                string SQL = "CALL bill_Select_EInvoice('" + ymdBegin.ToString("yyyyMMdd") + "', '" + ymdEnd.ToString("yyyyMMdd") + "', '" + string.Empty + "', '" + isexpport + "' );";

                billDS = Net_Procedur.Instance.execute(SQL);
                DataTable billDT = getBillDataTable();
                // No table means nothing is bound; the finally block still re-captions the grid
                // and closes the wait form.
                if (billDT == null)
                {
                    return;
                }
                DataView dv = billDT.DefaultView;

                setGridData(grid, dv);
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Runs even after an error, so captions are re-applied after PopulateColumns has
                // reset them.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }

        }

        /// <summary>
        /// Rebinds the grid to dv while keeping the user's context. It saves the focused row and
        /// the auto-filter values, reworks the rows when bDataProcess is true, sorts, binds and
        /// re-populates, then re-applies attributes, summaries, focus and filters. It ends by
        /// creating a fresh check-mark selection.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or a grid without a default view leaves the current binding untouched,
            // and selection is not replaced.
            if (dv == null) return;

            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            // 현재 포커스 행 백업
            int iFocusRow = gridView.FocusedRowHandle;

            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] filterInfos = null;

            // 바인딩 및 바인딩 시 GridView Column이 초기화되기 때문에 필터 영역을 백업
            filterInfos = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];

            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                var info = gridView.ActiveFilter[i];
                filterInfos[i] = info;
            }

            //DataTable에 Process가 필요한 항목만 선별 후 프로세싱하여 진행 속도 향상
            if (bDataProcess) setDataProcess(dv);
            // The sort order matches the two grouping columns set later, with bill number as the
            // order inside each group.
            dv.Sort = "FORM_SYMBOL, BILL_SYMBOL, BILL_NO";
            grid.DataSource = dv;
            // PopulateColumns recreates the columns from the data source, which discards earlier
            // visibility, formats and summaries. Everything after this line re-applies them.
            gridView.PopulateColumns();
            // grdView is the main view of gridControl, the only grid passed in by the callers
            // shown, so it is the same object as gridView here.
            grdView.BestFitColumns();
            // Re-runs the find-panel text against the new rows.
            gridView.ApplyFindFilter(gridView.FindFilterText);
            //BestFit을 항상 사용할 경우 사용자에게 너비 조정 옵션을 제공하지 않기 때문에 아래와 같이 처리함.
            grdView.OptionsView.ColumnAutoWidth = false;

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Focus is restored only if the old handle is still inside the row count. For example,
            // handle 12 is not restored when only 10 rows remain.
            if (iFocusRow >= 0 && gridView.RowCount > iFocusRow)
            {
                gridView.FocusedRowHandle = iFocusRow;
            }

            // Saved filter values are written back into the auto-filter row by field name; columns
            // missing from the new result are skipped.
            for (int i = 0; i < filterInfos.Length; i++)
            {
                var info = filterInfos[i];
                GridColumn col = gridView.Columns[info.Column.FieldName];
                if (col != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
            // The new selection starts with no checks, and its check column is moved to the first
            // position.
            selection = new GridCheckMarksSelection(gridView);
            selection.CheckMarkColumn.VisibleIndex = 0;
        }
        /// <summary>
        /// 조회된 데이터 테이블에 저장된 항목을 다른 항목으로 변경한다.
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            // Reworks every row of the underlying table, including rows hidden by the view's
            // filter. Empty amounts become 0, a "1" in ISNOTVAT becomes a check mark, amounts and
            // DESCRIPTION are replaced from detail rows, and the status and usage texts are filled
            // in.
            DataTable dtEInvoiceStatus = getDatatableEInvoiceStatus();

            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();
                if (dr.Table.Columns.Contains("AMOUNT"))
                {
                    // DBNull prints as an empty string, so missing amounts are caught here and set
                    // to 0, which keeps sums and numeric formats working.
                    if (dr["AMOUNT"] == null || String.IsNullOrEmpty(dr["AMOUNT"].ToString()))
                    {
                        dr["AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("AMOUNT_FC"))
                {
                    if (dr["AMOUNT_FC"] == null || String.IsNullOrEmpty(dr["AMOUNT_FC"].ToString()))
                    {
                        dr["AMOUNT_FC"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT"))
                {
                    if (dr["VAT_AMOUNT"] == null || String.IsNullOrEmpty(dr["VAT_AMOUNT"].ToString()))
                    {
                        dr["VAT_AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
                    if (dr["VAT_AMOUNT_FC"] == null || String.IsNullOrEmpty(dr["VAT_AMOUNT_FC"].ToString()))
                    {
                        dr["VAT_AMOUNT_FC"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT"))
                {
                    if (dr["PAYMENT_AMOUNT"] == null || String.IsNullOrEmpty(dr["PAYMENT_AMOUNT"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT_FC"))
                {
                    if (dr["PAYMENT_AMOUNT_FC"] == null || String.IsNullOrEmpty(dr["PAYMENT_AMOUNT_FC"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT_FC"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("ISNOTVAT") && dr["ISNOTVAT"] != null && dr["ISNOTVAT"] + "" == "1")
                {
                    dr["ISNOTVAT"] = "✔";
                }

                // The detail table is fetched for each header row but is the same table each time.
                // When it is null, the detail-based replacements and the status texts are all
                // skipped.
                DataTable detailTable = getBillDetailDataTable();
                if (detailTable != null)
                {
                    string BILL_CD = dr["BILL_CD"].ToString();
                    DataRow[] detailDataRows = detailTable.Select("BILL_CD='" + BILL_CD + "'");

                    if (dr.Table.Columns.Contains("AMOUNT") || dr.Table.Columns.Contains("AMOUNT_FC"))
                    {
                        // Header amounts are replaced only when a VAT column exists and at least
                        // one detail row matches the bill code.
                        if (dr.Table.Columns.Contains("VAT") && detailDataRows != null && detailDataRows.Length > 0)
                        {
                            double vatAmt = 0, payAmt = 0, vatAmt_FC = 0, payAmt_FC = 0;
                            string prdNM = string.Empty;

                            // Detail amounts are summed. For example, VAT amounts 100 and 200 give
                            // 300. FC sums are rounded to NUMBER_DIGIT places, so 1.234 + 2.345 =
                            // 3.579 becomes 3.58 with two digits. The VND sums are not rounded.
                            foreach (DataRow detailDr in detailDataRows)
                            {
                                vatAmt += StringEx.ToDouble(detailDr["VAT_AMOUNT"].ToString());
                                payAmt += StringEx.ToDouble(detailDr["PAYMENT_AMOUNT"].ToString());
                                vatAmt_FC += StringEx.ToDouble(detailDr["VAT_AMOUNT_FC"].ToString());
                                payAmt_FC += StringEx.ToDouble(detailDr["PAYMENT_AMOUNT_FC"].ToString());
                                // prdNM keeps the first non-empty PRODUCT_NM among the details,
                                // and that name replaces DESCRIPTION.
                                if (prdNM == "")
                                {
                                    prdNM = detailDr["PRODUCT_NM"] + "";
                                }
                            }
                            dr["VAT_AMOUNT"] = vatAmt;
                            dr["PAYMENT_AMOUNT"] = payAmt;
                            dr["VAT_AMOUNT_FC"] = Math.Round(vatAmt_FC, Common.NUMBER_DIGIT);
                            dr["PAYMENT_AMOUNT_FC"] = Math.Round(payAmt_FC, Common.NUMBER_DIGIT);
                            if (prdNM != "")
                            {
                                dr["DESCRIPTION"] = prdNM;
                            }
                        }
                    }

                    // ISNOTUSE "1" shows the not-used text in DISPLAY_NOTUSE, and any other value
                    // shows the in-use text.
                    if (dr["ISNOTUSE"] != null && dr["ISNOTUSE"].ToString() == "1")
                    {
                        dr["DISPLAY_NOTUSE"] = LanguageManager.Instance.getLanguage("TSslipmng_none");
                    }
                    else
                    {
                        dr["DISPLAY_NOTUSE"] = LanguageManager.Instance.getLanguage("State_Use");
                    }

                    if (dr.Table.Columns.Contains("ADJUSTMENT_TYPE_TEXT"))
                    {
                        string ADJUSTMENT_TYPE = dr["ADJUSTMENT_TYPE"].ToString();
                        // The status text is looked up by ADJUSTMENT_TYPE in the same table the
                        // status lookup uses. When nothing matches, the loaded text stays.
                        DataRow[] drAdjust = dtEInvoiceStatus.Select("ID='" + ADJUSTMENT_TYPE + "'");
                        if (drAdjust.Length > 0)
                        {
                            dr["ADJUSTMENT_TYPE_TEXT"] = drAdjust[0]["VALUE"] +"";
                        }
                    }
                    dr.EndEdit();
                }
            }
        }

        /// <summary>
        /// Hides internal columns, groups the rows, applies formats and saved widths, and sets
        /// amount visibility for the currency way. The unguarded Columns["..."] lookups require
        /// each named column to be present in the procedure result. Only PO_NO, IS_SHOW_SUM_QTY and
        /// IS_SHOW_SUM_AMOUNT are treated as optional.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            stDisplayCurrency displayCur = this.ucFCType1.getResult();

            this.grdView.Columns["BILL_CD"].Visible = false;
            this.grdView.Columns["BILL_RELEASE_CD"].Visible = false;
            this.grdView.Columns["CUSTOMER_CD"].Visible = false;
            this.grdView.Columns["CUSTOMER_NM"].Visible = false;
            this.grdView.Columns["ADDRESS"].Visible = false;
            this.grdView.Columns["USERNM"].Visible = false;
            this.grdView.Columns["USERID"].Visible = false;
            this.grdView.Columns["ISNOTUSE"].Visible = false;
            this.grdView.Columns["ISEXPORT_INVOICE"].Visible = false;
            this.grdView.Columns["CERTIFIED_ID"].Visible = false;
            this.grdView.Columns["ORIGINALCERTIFIED_ID"].Visible = false;
            this.grdView.Columns["SIGNATURE"].Visible = false;
            this.grdView.Columns["QR_CODE_DATA"].Visible = false;
            this.grdView.Columns["LOGO"].Visible = false;
            this.grdView.Columns["BACKGROUND"].Visible = false;
            this.grdView.Columns["FORM_NM"].Visible = false;
            gridView.Columns["BILLKIND_NM_VIET"].Visible = false;
            gridView.Columns["BILLKIND_NM_ENG"].Visible = false;
            gridView.Columns["BILLKIND_NM_KOR"].Visible = false;
            gridView.Columns["BILL_KIND_CD"].Visible = false;
            // All three bill-kind name columns are hidden first; then only the one for the
            // configured language is shown, for example BILLKIND_NM_ENG when languages is "ENG".
            gridView.Columns["BILLKIND_NM_" + Config.Instance.configData.languages].Visible = true;

            gridView.Columns["ADJUSTMENT_TYPE"].Visible = false;
            gridView.Columns["ERROR_CODE"].Visible = false;
            gridView.Columns["ERROR_DESCRIPTION"].Visible = false;
            gridView.Columns["XML"].Visible = false;
            gridView.Columns["BILLKIND_SYMBOL"].Visible = false;
            gridView.Columns["PAYMENT_CD"].Visible = false;
            gridView.Columns["AUTO_SAVE"].Visible = false;

            gridView.Columns["IS_REMOVE_EMAIL"].Visible = false;
            gridView.Columns["IS_SENDMAIL"].Visible = false;

            gridView.Columns["DISPLAY_NOTUSE"].Visible = false;
            gridView.Columns["ERROR_INFO"].Visible = false;
            gridView.Columns["DATE_SENT_MAIL"].Visible = false;
            gridView.Columns["ADJUSTMENT_TYPE_ORIGINAL"].Visible = false;

            gridView.Columns["IS_CERTIFIED"].Visible = false;
            gridView.Columns["IS_SIGNED"].Visible = false;
            gridView.Columns["XML_SIGNED"].Visible = false;
            gridView.Columns["KEY_RECEIVE"].Visible = false;
            gridView.Columns["ORIGINALBILL_CD"].Visible = false;
            gridView.Columns["XML_RESPONSE"].Visible = false;

            // 송수신자 정보 Hidden
            gridView.Columns["COMPANY_NM"].Visible = false;
            gridView.Columns["COMPANY_TAX_CD"].Visible = false;
            gridView.Columns["COMPANY_ADDRESS"].Visible = false;
            gridView.Columns["COMPANY_ACCOUNT_NUM"].Visible = false;
            gridView.Columns["COMPANY_BANK_NM"].Visible = false;
            gridView.Columns["COMPANY_TEL"].Visible = false;
            gridView.Columns["COMPANY_FAX"].Visible = false;
            gridView.Columns["COMPANY_EMAIL"].Visible = false;
            gridView.Columns["COMPANY_WEBSITE"].Visible = false;
            gridView.Columns["EMAIL"].Visible = false;
            if (gridView.Columns["PO_NO"] != null)
            {
                gridView.Columns["PO_NO"].Visible = false;
            }
            if (gridView.Columns["IS_SHOW_SUM_QTY"] != null)
            {
                gridView.Columns["IS_SHOW_SUM_QTY"].Visible = false;
            }
            if (gridView.Columns["IS_SHOW_SUM_AMOUNT"] != null)
            {
                gridView.Columns["IS_SHOW_SUM_AMOUNT"].Visible = false;
            }
            // Groups by form symbol, then bill symbol, which matches the sort set in setGridData.
            setGroupColumn(grid, new String[] { "FORM_SYMBOL", "BILL_SYMBOL" });

            if (this.grdView.Columns.Count > 0)
            {
                //날짜 데이터의 표현을 yyyy-mm-dd 로 표현하기 위한 언어 변경 제어                
                this.grdView.Columns["BILL_YMD"].DisplayFormat.FormatString = "d";
                // The "d" format string is interpreted by the format provider that AM_CommonAPI
                // returns.
                this.grdView.Columns["BILL_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
            }
            // Widths saved by grdView_ColumnWidthChanged are applied by AbsoluteIndex, and only to
            // columns whose index falls inside the saved array.
            int[] columnWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_LIST, gridView.Name);

            foreach (GridColumn gridColumn in gridView.Columns)
            {
                if (columnWidth != null && columnWidth.Length > gridColumn.AbsoluteIndex && gridColumn.AbsoluteIndex >= 0)
                {
                    int width = columnWidth[gridColumn.AbsoluteIndex];
                    gridColumn.Width = width;
                }
                gridColumn.OptionsColumn.AllowEdit = false;
                string numberFormat = "";

                gridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // VND hides EX_RATE and the _FC amount columns; FC hides the non-FC amount
                // columns. Any other currency way shows both sets.
                if (gridColumn.FieldName.IndexOf("EX_RATE") > -1)
                {
                    gridColumn.Visible = (displayCur.DCWayCode != DisplayCurrencyWay.VND);
                }
                if (gridColumn.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (gridColumn.FieldName.IndexOf("_FC") > -1)
                    {
                        gridColumn.Visible = (displayCur.DCWayCode != DisplayCurrencyWay.VND);
                    }
                    else
                    {
                        gridColumn.Visible = (displayCur.DCWayCode != DisplayCurrencyWay.FC);
                    }
                }

                if (gridColumn.FieldName.IndexOf("EX_RATE") > -1)
                {
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "N0";
                }

                if (gridColumn.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (gridColumn.FieldName.IndexOf("_FC") > -1)
                    {
                        // FC amounts show NUMBER_DIGIT decimals, for example "N2", while VND
                        // amounts show none.
                        numberFormat = "N" + Common.NUMBER_DIGIT;
                    }
                    else
                    {
                        numberFormat = "N0";
                    }
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = numberFormat;
                }

                // Of the PAYMENT_NM_ columns, only the one for the configured language stays
                // visible.
                if (gridColumn.FieldName.IndexOf("PAYMENT_NM_") == 0 && gridColumn.FieldName != ("PAYMENT_NM_" + Config.Instance.configData.languages))
                {
                    gridColumn.Visible = false;
                }

                if (gridColumn.FieldName.IndexOf("ISNOTVAT") > -1)
                {
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

                if (gridColumn.FieldName.ToUpper() == "PRINT_DATE")
                {                    
                    gridColumn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                    gridColumn.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }
            }
        }

        #endregion

        #region 체크박스 이벤트
        /// <summary>
        /// Clears the remembered bill code before opening the focused bill.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            this.billCDNeedBackColor = string.Empty;
            selectData();
        }

        /// <summary>
        /// Opens the focused bill in frmBillInfo_Input_EInvoice with the current date range. It
        /// needs a focused column and a data-row handle; group rows have negative handles and are
        /// excluded. The bill is first checked again in bill_info_einvoice for being present and
        /// not marked deleted. When no row comes back, the no-permission message is shown.
        /// </summary>
        public void selectData()
        {
            if ((this.grdView.FocusedColumn != null)
                && this.grdView.FocusedRowHandle >= 0
                && this.grdView.FocusedRowHandle < this.grdView.RowCount)
            {
                string billCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "BILL_CD").ToString();
                if (!String.IsNullOrEmpty(billCD))
                {
                    // The bill code is escaped before being placed between quotes.
                    string SQL = "SELECT BILL_CD FROM bill_info_einvoice WHERE BILL_CD ='" + escapeSql(billCD) + "' and (ISDEL IS NULL OR ISDEL != '1')";

                    DataSet mainDS = Net_Procedur.Instance.execute(SQL);
                    if (mainDS != null && mainDS.Tables.Count > 0)
                    {
                        if (mainDS.Tables[0].Rows.Count > 0)
                        {
                            DateTime ymdBegin = (DateTime)ucDate11.getResult()[0];
                            DateTime ymdEnd = (DateTime)ucDate11.getResult()[1];

                            var frm = new frmBillInfo_Input_EInvoice(billCD, ymdBegin, ymdEnd);
                            if (frm != null)
                            {
                                // On OK, the grid reloads; it then scrolls to the bill that was
                                // opened, while the dialog's globalBillCD is kept as the
                                // remembered code.
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    getData(gridControl);
                                    this.billCDNeedBackColor = frm.globalBillCD;
                                    scrollToRowWithbillCD(billCD);
                                }
                            }
                            frm = null;
                        }
                        else
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OK);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans data-row handles 0 to RowCount-1 for the bill code, and a later match overrides an
        /// earlier one. If nothing matches, it scrolls to the first checked row instead. After a
        /// reload the selection is new and empty, so that fallback then finds nothing.
        /// </summary>
        private void scrollToRowWithbillCD(string strBillCD)
        {
            int introwhandle = -1;

            for (int i = 0; i < this.grdView.RowCount; i++)
            {
                DataRowView dr = grdView.GetRow(i) as DataRowView;
                if (dr != null)
                {
                    string billCD = dr["BILL_CD"].ToString();
                    if (billCD == strBillCD)
                    {
                        introwhandle = i;
                    }
                }
            }

            if (introwhandle != -1)
            {
                grdView.MakeRowVisible(introwhandle);
            }
            else
            {
                int[] selectedRows = selection.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    int row = selectedRows[0];
                    grdView.MakeRowVisible(row);
                }
            }
        }

        #endregion

        #region "그리드에 대한 키이벤트"
        /// <summary>
        /// Enter inside the grid opens the focused bill, just as a double-click does.
        /// </summary>
        private void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return: //ENTER : 
                    selectData();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region "그리드 이벤트"

        /// <summary>
        /// 그리드 컬럼 필터 정보가 변경되면 선택 정보를 클리어한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The send actions work on checked rows, so changing a column filter drops all checks
            // rather than leave rows checked that the filter now hides.
            selection.ClearSelection();
        }

        /// <summary>
        /// Saves every column's width by its position in the Columns collection;
        /// setGridControlAttribute reads them back by AbsoluteIndex.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] columnWidth = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn gridColumn = grdView.Columns[i];
                columnWidth[i] = gridColumn.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_LIST, grdView.Name, columnWidth);
        }

        /// <summary>
        /// Shows a group footer only when the parent group holds more than one child and the row's
        /// level equals the footer level. A group with one invoice gets no footer; a group with
        /// three gets one.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int parentRowHandle = gridView.GetParentRowHandle(e.RowHandle);
            if (!gridView.IsGroupRow(parentRowHandle))
                return;

            int childCount = gridView.GetChildRowCount(parentRowHandle);
            bool showGroupFooter = childCount > 1 && gridView.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = showGroupFooter;
        }

        /// <summary>
        /// Selected rows take the selected-row appearance with high priority, so ranges selected by
        /// dragging stay visibly highlighted over other row styles.
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the drag anchor; a hit outside any row gives a negative handle, and
            // selectRows then ignores the drag.
            startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
               
                // Replaces the whole selection with the range from the anchor to the row now under
                // the mouse, so dragging back shrinks the range.
                selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse ends the drag, so the next MouseMove without a MouseDown selects
            // nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// While the find panel is visible, it reaches into the panel's first child layout control
        /// and takes the MRU editor at item index 2. Removing the handler before adding it keeps
        /// exactly one subscription across repeated Layout events.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // 찾기 컨투롤 획득
                FindControl fControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl lControl = fControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                MRUEdit mru = (lControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is turned into a Down key. BeginInvoke sends it after the
            // current key message has been processed.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }

        /// <summary>
        /// Assigns group indexes in the order given, and skips missing names without using up an
        /// index, so two present columns get 0 and 1. It then focuses row 0, shows group footers
        /// only for expanded groups (replacing the designer's VisibleAlways) and expands every
        /// group.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (grid == null || grid.DefaultView == null) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            int index = 0;
            foreach (var str in p)
            {
                if (gridView.Columns[str] != null)
                {
                    gridView.Columns[str].GroupIndex = index++;
                }
            }
            gridView.FocusedRowHandle = 0;
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            gridView.ExpandAllGroups();

        }

        /// <summary>
        /// 그리드 뷰의 금액 컬럼에 합계 항목을 설정한다.
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            // Adds a grand-total sum and a group sum to every column whose field name contains
            // AMOUNT, formatted with the same digits as the column display.
            if (grid == null || grid.DefaultView == null) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            string numberFormat = "";

            foreach (GridColumn gridColumn in gridView.Columns)
            {
                if (gridColumn.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (gridColumn.FieldName.IndexOf("_FC") > -1)
                    {
                        numberFormat = "N" + Common.NUMBER_DIGIT;
                    }
                    else
                    {
                        numberFormat = "N0";
                    }

                    gridColumn.Summary.Clear();
                    // The format string becomes "{0:N0}" for VND columns or, for example, "{0:N2}"
                    // for FC columns with two digits.
                    GridColumnSummaryItem item = new GridColumnSummaryItem(SummaryItemType.Sum, gridColumn.FieldName, "{0:" + numberFormat + "}");
                    gridColumn.Summary.Add(item);

                    GridGroupSummaryItem item2 = new GridGroupSummaryItem(SummaryItemType.Sum, gridColumn.FieldName, gridColumn, "{0:" + numberFormat + "}");
                    gridView.GroupSummary.Add(item2);


                }

            }
        }


        private void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
        {
            // Group rows and points outside the rows give negative handles, so those drags select
            // nothing.
            if (startRow <= -1 || endRow <= -1)
                return;

            // BeginSelection and EndSelection batch the clear and the range selection into one
            // update.
            view.BeginSelection();
            view.ClearSelection();
            view.SelectRange(startRow, endRow);
            view.EndSelection();
        }

        private int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {
            // The hit test returns the handle of the row under the point, which is a negative
            // value outside data rows.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = view.CalcHitInfo(new Point(x, y));
            return hInfo.RowHandle;
        }
        #endregion
        /// <summary>
        /// 입력 로그 테이블의 최대 값을 조회한다.
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            // Returns the largest INPUT_LOG_CD in log_data_input, or 0 when the query returns no
            // table or no row.
            int inputMax = 0;

            string SQL = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet mainDataSet = Net_Procedur.Instance.execute(SQL);
            if (mainDataSet != null && mainDataSet.Tables.Count > 0)
            {
                if (mainDataSet.Tables[0].Rows.Count > 0)
                {
                    inputMax = StringEx.ToInt32(mainDataSet.Tables[0].Rows[0]["MAX"].ToString());
                }
            }
            return inputMax;
        }

        /// <summary>
        /// Builds "&lt;user SN&gt;-&lt;first value&gt;" from the row that the getCD_info query
        /// returns for the given code, and returns an empty string when no row comes back.
        /// </summary>
        private string GetMAXCode(string ChitCode)
        {
            string sResult = string.Empty;
            string SQL = Net_Procedur.Instance.getSQLQuery("getCD_info", new object[] { ChitCode });
            DataTable resultTable = null;
            resultTable = Net_Procedur.Instance.executeTable(SQL);
            if (resultTable != null && resultTable.Rows.Count > 0)
            {
                sResult = string.Format("{0}-{1}", Common.VarUSERSN, resultTable.Rows[0][0].ToString());
            }
            resultTable.Clear();
            return sResult;
        }

        /// <summary>
        /// SQL 문자열 리터럴에 들어갈 값을 이스케이프한다.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSql(string value)
        {
            // Null becomes an empty string. Backslashes are doubled and single quotes are doubled,
            // so a'b\c becomes a''b\\c.
            if (value == null) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 디비에 저장된 항목에 따라 언어에 해당하는 정보을 리턴한다.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        string getLanguage(DataRow row, string str)
        {
            // Reads the KOR, ENG and VIET variants of a column prefix and returns the non-empty
            // one for the configured language. Later assignments win: KOR prefers KOR, then ENG,
            // then VIET; ENG prefers ENG, then KOR, then VIET; VIET prefers VIET, then ENG, then
            // KOR. Any other language setting returns an empty string.
            string ret = string.Empty;

            string str_kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string str_eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string str_viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (str_viet != string.Empty)
                    {
                        ret = str_viet;
                    }
                    if (str_eng != string.Empty)
                    {
                        ret = str_eng;
                    }
                    if (str_kor != string.Empty)
                    {
                        ret = str_kor;
                    }
                    break;
                case "ENG":
                    if (str_viet != string.Empty)
                    {
                        ret = str_viet;
                    }
                    if (str_kor != string.Empty)
                    {
                        ret = str_kor;
                    }
                    if (str_eng != string.Empty)
                    {
                        ret = str_eng;
                    }
                    break;
                case "VIET":
                    if (str_kor != string.Empty)
                    {
                        ret = str_kor;
                    }
                    if (str_eng != string.Empty)
                    {
                        ret = str_eng;
                    }
                    if (str_viet != string.Empty)
                    {
                        ret = str_viet;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Tình trạng HĐĐT
        /// </summary>
        /// <returns></returns>
        private DataTable getDatatableEInvoiceStatus()
        {
            // Builds the ID/VALUE status list with localized captions. Type "1" gives "all" and
            // "1" to "7", and type "2" adds "0" as well. Any other type gives an empty table, so
            // the lookup and the ADJUSTMENT_TYPE_TEXT mapping find nothing.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("VALUE");
            if (Common.eInvoice_Type == "1")
            {
                dt.Rows.Add("all", LanguageManager.Instance.getLanguage("ALL"));
                dt.Rows.Add("1", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_1"));
                dt.Rows.Add("2", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_2"));
                dt.Rows.Add("3", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_3"));
                dt.Rows.Add("4", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_4"));
                dt.Rows.Add("5", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_5"));
                dt.Rows.Add("6", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_6"));
                dt.Rows.Add("7", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_7"));
            }
            else if (Common.eInvoice_Type == "2")
            {
                dt.Rows.Add("all", LanguageManager.Instance.getLanguage("ALL"));
                dt.Rows.Add("1", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_1"));
                dt.Rows.Add("2", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_2"));
                dt.Rows.Add("3", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_3"));
                dt.Rows.Add("4", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_4"));
                dt.Rows.Add("5", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_5"));
                dt.Rows.Add("6", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_6"));
                dt.Rows.Add("7", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_7"));
                dt.Rows.Add("0", LanguageManager.Instance.getLanguage("eInvoice_AdjustType_NM_0"));//Chưa phát hành
            }

            return dt;
        }

        /// <summary>
        /// Wired in InitializeComponent to btn_Mail_History; it opens the mail history dialog
        /// modally with this form as owner.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var frm = new frmMailHistory();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Applies the same focus and database checks as selectData, but calls createVoucher on the
        /// input form without showing it. When that returns true, the grid reloads and scrolls back
        /// to the bill.
        /// </summary>
        private void btn_CreateVoucher_Click(object sender, EventArgs e)
        {
            this.billCDNeedBackColor = string.Empty;
            if ((this.grdView.FocusedColumn != null)
                && this.grdView.FocusedRowHandle >= 0
                && this.grdView.FocusedRowHandle < this.grdView.RowCount)
            {
                string billCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "BILL_CD").ToString();
                if (!String.IsNullOrEmpty(billCD))
                {
                    string SQL = "SELECT BILL_CD FROM bill_info_einvoice WHERE BILL_CD ='" + escapeSql(billCD) + "' and (ISDEL IS NULL OR ISDEL != '1')";

                    DataSet mainDS = Net_Procedur.Instance.execute(SQL);
                    if (mainDS != null && mainDS.Tables.Count > 0)
                    {
                        if (mainDS.Tables[0].Rows.Count > 0)
                        {
                            DateTime ymdBegin = (DateTime)ucDate11.getResult()[0];
                            DateTime ymdEnd = (DateTime)ucDate11.getResult()[1];

                            var frm = new frmBillInfo_Input_EInvoice(billCD, ymdBegin, ymdEnd);
                            if (frm != null)
                            {
                                if (frm.createVoucher())
                                {
                                    getData(gridControl);
                                    this.billCDNeedBackColor = frm.globalBillCD;
                                    scrollToRowWithbillCD(billCD);
                                }
                            }
                            frm = null;
                        }
                        else
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OK);
                        }
                    }
                }
            }
        }

        #region "디자이너 코드"

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Fonts, positions and lookup columns come from the form's
        /// resources. Both grid views show footers and hide the group panel, and the form opens
        /// maximized with KeyPreview on and without a taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillList_EInvoice));
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.lblEmailStatus = new System.Windows.Forms.Label();
            this.ucType21 = new ucType2();
            this.btn_CreateVoucher = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Mail_History = new DevExpress.XtraEditors.SimpleButton();
            this.ucStatus = new DevExpress.XtraEditors.PanelControl();
            this.cbxInvoiceStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.lblInvoiceStatus = new System.Windows.Forms.Label();
            this.ucFCType1 = new ucFCType();
            this.btn_SendSMS = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendEmail = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ucDate11 = new ucDate1();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucStatus)).BeginInit();
            this.ucStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxInvoiceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("plTop.Appearance.Font")));
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.lblEmailStatus);
            this.plTop.Controls.Add(this.ucType21);
            this.plTop.Controls.Add(this.btn_CreateVoucher);
            this.plTop.Controls.Add(this.btn_Mail_History);
            this.plTop.Controls.Add(this.ucStatus);
            this.plTop.Controls.Add(this.ucFCType1);
            this.plTop.Controls.Add(this.btn_SendSMS);
            this.plTop.Controls.Add(this.btn_SendEmail);
            this.plTop.Controls.Add(this.buttonSearch);
            this.plTop.Controls.Add(this.ucDate11);
            resources.ApplyResources(this.plTop, "plTop");
            this.plTop.Name = "plTop";
            // 
            // lblEmailStatus
            // 
            resources.ApplyResources(this.lblEmailStatus, "lblEmailStatus");
            this.lblEmailStatus.Name = "lblEmailStatus";
            // 
            // ucType21
            // 
            this.ucType21.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType21.Appearance.Font")));
            this.ucType21.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType21, "ucType21");
            this.ucType21.Name = "ucType21";
            // 
            // btn_CreateVoucher
            // 
            this.btn_CreateVoucher.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_CreateVoucher.Appearance.Font")));
            this.btn_CreateVoucher.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_CreateVoucher, "btn_CreateVoucher");
            this.btn_CreateVoucher.Name = "btn_CreateVoucher";
            // 
            // btn_Mail_History
            // 
            this.btn_Mail_History.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_Mail_History.Appearance.Font")));
            this.btn_Mail_History.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_Mail_History, "btn_Mail_History");
            this.btn_Mail_History.Name = "btn_Mail_History";
            this.btn_Mail_History.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // ucStatus
            // 
            this.ucStatus.Controls.Add(this.cbxInvoiceStatus);
            this.ucStatus.Controls.Add(this.lblInvoiceStatus);
            resources.ApplyResources(this.ucStatus, "ucStatus");
            this.ucStatus.Name = "ucStatus";
            // 
            // cbxInvoiceStatus
            // 
            resources.ApplyResources(this.cbxInvoiceStatus, "cbxInvoiceStatus");
            this.cbxInvoiceStatus.Name = "cbxInvoiceStatus";
            this.cbxInvoiceStatus.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbxInvoiceStatus.Properties.Appearance.Font")));
            this.cbxInvoiceStatus.Properties.Appearance.Options.UseFont = true;
            this.cbxInvoiceStatus.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cbxInvoiceStatus.Properties.AppearanceDisabled.Font")));
            this.cbxInvoiceStatus.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbxInvoiceStatus.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cbxInvoiceStatus.Properties.AppearanceDropDown.Font")));
            this.cbxInvoiceStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxInvoiceStatus.Properties.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("cbxInvoiceStatus.Properties.AppearanceDropDownHeader.Font")));
            this.cbxInvoiceStatus.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxInvoiceStatus.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("cbxInvoiceStatus.Properties.AppearanceFocused.Font")));
            this.cbxInvoiceStatus.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxInvoiceStatus.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("cbxInvoiceStatus.Properties.AppearanceReadOnly.Font")));
            this.cbxInvoiceStatus.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxInvoiceStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxInvoiceStatus.Properties.Buttons"))))});
            this.cbxInvoiceStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cbxInvoiceStatus.Properties.Columns"), resources.GetString("cbxInvoiceStatus.Properties.Columns1"))});
            this.cbxInvoiceStatus.Properties.NullText = resources.GetString("cbxInvoiceStatus.Properties.NullText");
            // 
            // lblInvoiceStatus
            // 
            resources.ApplyResources(this.lblInvoiceStatus, "lblInvoiceStatus");
            this.lblInvoiceStatus.Name = "lblInvoiceStatus";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // btn_SendSMS
            // 
            this.btn_SendSMS.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_SendSMS.Appearance.Font")));
            this.btn_SendSMS.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_SendSMS, "btn_SendSMS");
            this.btn_SendSMS.Name = "btn_SendSMS";
            // 
            // btn_SendEmail
            // 
            this.btn_SendEmail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_SendEmail.Appearance.Font")));
            this.btn_SendEmail.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_SendEmail, "btn_SendEmail");
            this.btn_SendEmail.Name = "btn_SendEmail";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonSearch.Appearance.Font")));
            this.buttonSearch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.Name = "buttonSearch";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // splMain
            // 
            resources.ApplyResources(this.splMain, "splMain");
            this.splMain.Horizontal = false;
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Controls.Add(this.plTop);
            this.splMain.Panel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.Appearance.Font")));
            this.splMain.Panel2.Appearance.Options.UseFont = true;
            this.splMain.Panel2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.AppearanceCaption.Font")));
            this.splMain.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splMain.Panel2.Controls.Add(this.printGridControl);
            this.splMain.Panel2.Controls.Add(this.gridControl);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.SplitterPosition = 73;
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font")));
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font")));
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font")));
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.DetailTip.Font")));
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Empty.Font")));
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.EvenRow.Font")));
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterCloseButton.Font")));
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterPanel.Font")));
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FixedLine.Font")));
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedCell.Font")));
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedRow.Font")));
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FooterPanel.Font")));
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupButton.Font")));
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupFooter.Font")));
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupPanel.Font")));
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupRow.Font")));
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HeaderPanel.Font")));
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HideSelectionRow.Font")));
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HorzLine.Font")));
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.OddRow.Font")));
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Preview.Font")));
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Row.Font")));
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.RowSeparator.Font")));
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.SelectedRow.Font")));
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.TopNewRow.Font")));
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.VertLine.Font")));
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ViewCaption.Font")));
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.EvenRow.Font")));
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font")));
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font")));
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font")));
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupRow.Font")));
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font")));
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Lines.Font")));
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.OddRow.Font")));
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Preview.Font")));
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Row.Font")));
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmBillList_EInvoice
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmBillList_EInvoice.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmBillList_EInvoice";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucStatus)).EndInit();
            this.ucStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxInvoiceStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
