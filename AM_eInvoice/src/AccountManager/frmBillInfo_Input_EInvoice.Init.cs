/*
 * Builds and wires up the electronic bill entry form, and runs the flow that turns the form's bill
 * into an accounting voucher. Each constructor that loads data fills billDS, by calling the
 * bill_Select_EInvoice procedure or by wrapping an uploaded table, before Init runs. Init sets the
 * font, subscribes every handler and configures the controls. btn_AddChit_Click and createVoucher
 * read the header fields and the detail table into insert objects, stop if the month is closed,
 * and open the voucher dialog. When that dialog returns OK, they write its voucher code back to
 * the bill row. globalBillCD holds the bill code between these steps and is cleared when they
 * fail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Utils;
using HideableGroupRowFooters;
using System.Collections;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using System.Xml.Xsl;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using System.Net.Mail;

namespace AccountManager
{

    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region 전역변수
        /// <summary>
        /// Customer code passed into checkValidWithGetBillData when the bill insert object is
        /// built.
        /// </summary>
        private string globalCustomerCD = string.Empty;
        public event DelegateBillInfo_EInvoice saveBillInfo;
        public event DelegateBillInfo_EInvoice deleteBillInfo;
        public string globalBillCD = string.Empty;
        /// <summary>
        /// Starts as 삭제. Constructors that call Init before changing it let initControl see 삭제,
        /// which hides the Excel import and export buttons.
        /// </summary>
        AM_Enums.입력상태 inputState = AM_Enums.입력상태.삭제;
        Hashtable billDataNumList = new Hashtable();
        private List<string> deleteBillDetailList = new List<string>();
        /// <summary>
        /// Passed through as the adjustment argument of checkValidWithGetBillData; stays "1" unless
        /// changed elsewhere.
        /// </summary>
        private string _sAdjustmentType = "1";    // [증감필드] 20250929. 전자계산서, 기본값: 1(기존)
        /// <summary>
        /// Filled only by the file-upload constructor; empty for every other way the form is
        /// opened.
        /// </summary>
        private string _bill_CD_Origin = string.Empty;  // [증감필드-증] 201206. 원본계산서 코드
        #endregion

        // [증감추가] SELECT 아이템으로 들어왔을때 전역변수 초기화 후, 어떤 상태로 열기
        public string globalBillCD2 = string.Empty;

        #region 생성자
        public frmBillInfo_Input_EInvoice()
        {
            InitializeComponent();
            this.inputState = AM_Enums.입력상태.입력;
            // The flag is true here because the state was just set to 입력, so the input controls
            // start enabled.
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }

        public frmBillInfo_Input_EInvoice(DateTime fromDate)
        {
            InitializeComponent();
            this.dateTimePicker.Value = fromDate;
            this.inputState = AM_Enums.입력상태.입력;
            Init();
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }

        public frmBillInfo_Input_EInvoice(string _billCD, DateTime _dateTimeBegin, DateTime _dateTimeEnd)
        {
            InitializeComponent();

            // Both dates are formatted as yyyyMMdd (for example 2025-01-31 becomes "20250131"),
            // the bill code goes through escapeSqlValue, and the fourth argument is left empty.
            string sqlQuery = "CALL bill_Select_EInvoice('" + _dateTimeBegin.ToString("yyyyMMdd") + "', '" + _dateTimeEnd.ToString("yyyyMMdd") + "', '" + escapeSqlValue(_billCD) + "', '');";

            this.billDS = Net_Procedur.Instance.execute(sqlQuery);

            // The grid is filled only when the procedure returns at least two tables; the first is
            // named BILL and the second BILLDETAIL so they can be looked up by name.
            if (this.billDS != null && this.billDS.Tables.Count > 1)
            {
                this.billDS.Tables[0].TableName = "BILL";
                this.billDS.Tables[1].TableName = "BILLDETAIL";
                setGridMainDataProcess(this.billDS.Tables[0].DefaultView);
            }
            // A null result is only traced; Init still runs, so the form opens with no bill
            // loaded.
            if (this.billDS == null)
            {
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, _billCD + " [ No Bill Data ]");
            }
            // inputState keeps its initial value here unless setGridMainDataProcess changes it, so
            // the final enable flag depends on that call.
            Init();
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }

        /// <summary>
        /// 전자세금계산서 파일업로드 전용
        /// </summary>
        /// <param name="invoiceDataTable"></param>
        /// <param name="bill_CD_Origin"></param>
        public frmBillInfo_Input_EInvoice(DataTable invoiceDataTable, string bill_CD_Origin)
        {
            InitializeComponent();

            // The DataSet built here holds only the BILL table; no BILLDETAIL table is added for
            // uploaded invoices.
            this.billDS = new DataSet();
            // Renames the caller's own table. Tables.Add throws ArgumentException if that table
            // already belongs to another DataSet.
            invoiceDataTable.TableName = "BILL";

            this.billDS.Tables.Add(invoiceDataTable);

            _bill_CD_Origin = bill_CD_Origin;  // [증감필드-증] 20260106. 원본계산서 코드

            Init();
            // Init has already run at this point, so initControl saw the initial 삭제 state rather
            // than 입력.
            this.inputState = AM_Enums.입력상태.입력;
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }

        // [Show_Sale] 추가. 단일건 Show용
        public frmBillInfo_Input_EInvoice(string _billCD, string _sDateTime)
        {
            InitializeComponent();

            // The same date string is used as both the start and end of the range, so the query
            // covers a single day. The string is escaped but not reformatted, so it must already
            // be in the form the procedure expects.
            string sqlQuery = "CALL bill_Select_EInvoice('" + escapeSqlValue(_sDateTime) + "', '" + escapeSqlValue(_sDateTime) + "', '" + escapeSqlValue(_billCD) + "', '');";

            this.billDS = Net_Procedur.Instance.execute(sqlQuery);

            if (this.billDS != null && this.billDS.Tables.Count > 1)
            {
                this.billDS.Tables[0].TableName = "BILL";
                this.billDS.Tables[1].TableName = "BILLDETAIL";
                setGridMainDataProcess(this.billDS.Tables[0].DefaultView);
            }
            if (this.billDS == null)
            {
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, _billCD + " [ No Bill Data ]");
            }
            Init();
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }
        #endregion

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 따옴표, 역슬래시 처리
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            // Null becomes an empty string, so the SQL literal is '' instead of the call failing.
            if (value == null)
                return string.Empty;
            // Backslashes are doubled and single quotes doubled, for example O'B\x becomes O''B\\x
            // inside the quoted literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region Init
        /// <summary>
        /// Must run only once per instance: registEvent attaches handlers with +=, so a second call
        /// would make every handler fire twice.
        /// </summary>
        private void Init()
        {
            AccountManager.Common.SetFont(this);
            registEvent();
            initControl();
        }

        /// <summary>
        /// Controls Init
        /// </summary>
        private void initControl()
        {
            link_Verify_eInvoice.Text = "";
            this.gridControl.Tag = AccountManager.Common.NotHiddenZero;

            // 지급구분
            setPaymentForm(this.cbxPaymentForm);

            // [스크롤바제거] 20250805. 상세항목 스크롤 사라짐, 상부Control높이 수정
            splMain.SplitterPosition = xtab_Main.Height + 5;

            // [계산서발행 RC1.0 에 대한 소스정리 202308] 수입분전자계산서 미구현관계로 체크박스 임시 숨김
            cbNoUse.Visible = btn_Import_Product.Visible = false;
            // Visible in any state except 삭제.
            btnImportExcel.Visible = btnExportExcel.Visible = this.inputState != AM_Enums.입력상태.삭제;
            btn_AddChit.Visible = false;

            #region vat 설정
            // The lookup shows only the dictionary's Value column, with no header or footer.
            this.cbVAT.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value"));
            this.cbVAT.Properties.ShowHeader = false;
            this.cbVAT.Properties.ShowFooter = false;
            // Keys are the VAT rates as doubles (-1, 0, 5, 10). Because ValueMember is "Key",
            // cbVAT.EditValue holds the double key, not the displayed text.
            Dictionary<double, string> source = new Dictionary<double, string>();
            source.Add(-1, "\\");
            source.Add(0, "0%");
            source.Add(5, "5%");
            source.Add(10, "10%");
            this.cbVAT.Properties.DataSource = source;
            this.cbVAT.Properties.DisplayMember = "Value";
            this.cbVAT.Properties.ValueMember = "Key";
            this.cbVAT.Properties.PopupFormMinSize = new Size(10, 0);
            // Four entries give four rows, so the whole list shows without scrolling.
            this.cbVAT.Properties.DropDownRows = source.Count;
            this.cbVAT.Properties.PopupSizeable = false;
            this.cbVAT.AllowDrop = false;
            #endregion

            #region 통화종류 설정
            // The currency list is a one-column table with five fixed codes. cbx_FC_Type.Text is
            // what later goes into the bill insert object.
            DataTable currencyDataTable = new DataTable();
            currencyDataTable.Columns.Add("VALUE");
            currencyDataTable.Rows.Add("USD");
            currencyDataTable.Rows.Add("KRW");
            currencyDataTable.Rows.Add("EUR");
            currencyDataTable.Rows.Add("HKD");
            currencyDataTable.Rows.Add("JPY");

            this.cbx_FC_Type.DataSource = currencyDataTable;
            #endregion

            setVisibleControlsBy_eInvoiceType(AccountManager.Common.eInvoice_Type);
            // Both SMS buttons are enabled only when all four SMS settings are non-empty; one
            // blank setting disables both.
            this.btn_SendSMS.Enabled = this.btn_SMSHistory.Enabled = AccountManager.Common.SMS_ID != "" && AccountManager.Common.SMS_Pass != "" && AccountManager.Common.SMS_BrandName != "" && AccountManager.Common.SMS_Sharekey != "";
            this.xTab_ConfirmInfo.PageVisible = false;
            this.chk_Show_Sum_Amount.Enabled = false;
        }

        /// <summary>
        /// 전자계산서 유형에 따른 인증 관련 Control 보임 여부 설정.
        /// </summary>
        void setVisibleControlsBy_eInvoiceType(string eInvoice_Type)
        {
            // With type "2", the certified ID label, the verify link and the certain button show.
            // With type "1", only the sign button shows. With any other value, all four stay
            // hidden.
            this.lbl_CertifiedID.Visible = this.link_Verify_eInvoice.Visible = eInvoice_Type == "2";
            this.btn_eInvoice_Certain.Visible = eInvoice_Type == "2";
            this.btn_eInvoice_Sign.Visible = eInvoice_Type == "1";
        }
        #endregion

        #region registEvent
        private void registEvent()
        {
            // Main
            this.Shown += new EventHandler(frmBillInfo_Input_Shown);
            this.FormClosed += new FormClosedEventHandler(frmBillInfo_Input_FormClosed);
            this.KeyDown += new KeyEventHandler(frmBillInfo_Input_KeyDown);
            this.btn_AddNew.Click += new EventHandler(buttonInsert_Click);
            this.buttonModify.Click += new EventHandler(buttonModify_Click);
            this.buttonSave.Click += new EventHandler(buttonSave_Click);
            this.buttonDelete.Click += new EventHandler(buttonDelete_Click);
            this.btnImportExcel.Click += new EventHandler(btnImportExcel_Click);
            this.btnExportExcel.Click += new EventHandler(btnExportExcel_Click);
            this.btn_ViewOnWeb.Click += new EventHandler(btn_ViewOnWeb_Click);
            this.btn_Close.Click += new EventHandler(btn_Close_Click);

            // Grid
            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(grdView_FocusedColumnChanged);
            this.grdView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(grdView_CellValueChanged);
            this.grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            this.grdView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(grdView_CustomSummaryCalculate);

            // 영수 계산서
            this.btnBroseBillRelease.Click += new EventHandler(btnBroseBillRelease_Click);
            this.txtBillReleaseCD.KeyDown += new KeyEventHandler(txtBillReleaseCD_KeyDown);
            this.txtBillReleaseCD.GotFocus += new EventHandler(txtBillReleaseCD_GotFocus);
            this.txtBillReleaseCD.LostFocus += new EventHandler(txtBillReleaseCD_LostFocus);
            this.txtTax.KeyDown += new KeyEventHandler(txtTax_KeyDown);
            this.txtTax.GotFocus += new EventHandler(txtTax_GotFocus);
            this.txtTax.LostFocus += new EventHandler(txtTax_LostFocus);
            this.cbVAT.EditValueChanged += new EventHandler(cbVAT_EditValueChanged);
            this.cbExportInvoice.CheckedChanged += cbExportInvoice_CheckedChanged;
            this.cbNotVAT.CheckedChanged += cbNotVAT_CheckedChanged;
            this.btn_eInvoice_Certain.Click += btn_eInvoice_Certain_Click;
            this.btn_eInvoice_Processing.Click += btn_eInvoice_Processing_Click;
            this.btn_Import_Product.Click += new EventHandler(btn_Import_Product_Click);
            this.btn_Export.Click += new EventHandler(btn_Export_Click);
            this.btn_SendEmail.Click += new EventHandler(btn_SendEmail_Click);
            this.btn_SendEmail_Muti.Click += new EventHandler(btn_SendEmail_Multi_Click);
            this.link_Verify_eInvoice.LinkClicked += link_Verify_eInvoice_LinkClicked;
            this.link_Relate_eInvoice.LinkClicked += link_Relate_eInvoice_LinkClicked;
            this.btn_eInvoice_Sign.Click += btn_eInvoice_Sign_Click;
            this.cbx_FC_Type.SelectedIndexChanged += cbx_FC_Type_SelectedIndexChanged;
            this.btn_SendSMS.Click += btn_SendSMS1_Click;
            this.btn_SMSHistory.Click += btn_SMSHistory_Click;
            this.txt_Email.GotFocus += txt_Email_GotFocus;
            this.txt_Email.LostFocus += txt_Email_LostFocus;
            // The single and multi email boxes share the same focus handlers.
            this.txt_Email_Multi.GotFocus += txt_Email_GotFocus;
            this.txt_Email_Multi.LostFocus += txt_Email_LostFocus;
            this.txt_ToPhoneNumber.GotFocus += txt_ToPhoneNumber_GotFocus;
            this.txt_ToPhoneNumber.LostFocus += txt_ToPhoneNumber_LostFocus;
            this.btn_AddChit.Click += btn_AddChit_Click;
        }
        #endregion

        #region 영수증 추가기능
        /// <summary>
        /// Builds the bill and detail insert objects from the form, checks the closed month, then
        /// opens the voucher dialog and stores the returned voucher code on the bill.
        /// </summary>
        private void btn_AddChit_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block closes this wait form on every path, including the early
                // return for a closed month and any caught exception.
                AccountManager.Common.ShowWaitForm(this);

                DataTable billDetailDataTable = getBillDetailDataTable();
                // Only the first two totals are used, as the two amount arguments of
                // checkValidWithGetBillData.
                List<double> amount = getTotalAmount(billDetailDataTable);

                string billCD = string.Empty;

                DataTable billDataTable = getBillDataTable();
                // The bill code comes from the first BILL row if one exists, otherwise from the
                // first grid row, otherwise it is empty.
                if (billDataTable != null && billDataTable.Rows.Count > 0)
                {
                    billCD = billDataTable.Rows[0]["BILL_CD"].ToString();
                }
                else
                {
                    billCD = this.grdView.RowCount > 0 ? this.grdView.GetRowCellValue(0, "BILL_CD").ToString() : "";
                }

                globalBillCD = billCD;

                // The bill number is left-padded to seven digits ("123" becomes "0000123"). A null
                // payment-form EditValue makes ToString throw, which lands in the catch below.
                bill_Insert_EInvoice _bill = checkValidWithGetBillData(billCD, txtBillNo.Text.PadLeft(7, '0'), dateTimePicker.Value, txtBuyerName.Text, txtTax.Text, globalCustomerCD, txtCompanyName.Text, txtAddress.Text, cbxPaymentForm.EditValue.ToString(), cbVAT.EditValue, txtExchangeRate.Text.ToDouble(), amount[0], amount[1], txt_Email.Text.Trim(),
                    link_Relate_eInvoice.Tag + "", this._sAdjustmentType, txt_BankName.Text.Trim(), txt_AccountNumber.Text.Trim(), txt_Phone.Text.Trim(), this.cbx_FC_Type.Text, txtDescription.Text.Trim(), txtKeyReceive.Text.Trim(), txt_PO_No.Text.Trim());

                // 매출매입 BILL_CD와 영수증관련 BILL_CD 일치 필요
                billCD = _bill.BILL_CD;
                // The code returned on the insert object replaces the one read from the tables, so
                // the voucher and the UPDATE below use the same bill code as the bill.
                globalBillCD = billCD;

                // Keeps only year and month, for example 2025-03-15 gives "202503", which is the
                // period checked for closing.
                string subYMD = this.dateTimePicker.Value.ToString("yyyyMMdd").Substring(0, 6);

                if (AccountManager.Common.IsClosed(subYMD))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Close_Month"), MessageBoxExButton.OK);
                    return;
                }

                // The detail list is built only after the closed-month check passes, under the
                // final bill code and the form's date.
                List<billDetail_Insert_EInvoice> detailList = checkValidWithBillDetailData(billCD, this.dateTimePicker.Value, billDetailDataTable);

                // 영수증 추가팝업 실행
                Bill_Info_EInvoice billInfo = new Bill_Info_EInvoice();
                if (billInfo != null)
                {
                    billInfo.BILL_INFO = new stBillInfo_EInvoice()
                    {
                        INPUT_STATE = this.inputState,
                        BILL_INFO = _bill,
                        BILL_DETAIL_INFO = detailList
                    };
                    billInfo.AMOUNT = _bill.AMOUNT;
                    billInfo.AMOUNT_FC = _bill.AMOUNT_FC;
                    billInfo.BILL_CD = billCD;
                    billInfo.BILL_DETAIL_DT = billDetailDataTable;
                    billInfo.BILL_NO = _bill.BILL_NO;
                    billInfo.BILL_YMD = this.dateTimePicker.Value;
                    billInfo.stBILL_DETAIL = detailList;
                    billInfo.stBILL_INFO = _bill;
                    billInfo.BUYER = _bill.BUYER_NM;
                }

                // The dialog is modal. Its existing voucher code is looked up by bill code, and
                // the form is disposed when the block ends.
                using (FormCHIT_INPUT frm = new FormCHIT_INPUT(billInfo, AM_Enums.입력상태.입력, AccountManager.Common.getChit_CD_BillInfo_EInvoice(billCD)))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Runs only when the dialog returns OK; a cancelled dialog leaves
                        // AUTO_CHIT_CD unchanged.
                        string sqlQuery = "UPDATE bill_info_einvoice SET AUTO_CHIT_CD =" + "'" + escapeSqlValue(frm.globalChitCD) + "'" + "  where BILL_CD='" + escapeSqlValue(billCD) + "'";
                        Net_Procedur.Instance.execute(sqlQuery);
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                // On any failure, the shared bill code is cleared so later steps do not act on a
                // half-processed bill.
                this.globalBillCD = "";
            }
            finally
            {
                AccountManager.Common.CloseWaitForm();
            }
        }
        #endregion

        #region Save_Bill_Data_Process
        /// <summary>
        ///  계산서 정보 갱신 후 전표 입력 팝업 실행, 생성된 전표 코드를 계산서에 저장
        /// </summary>
        public bool createVoucher()
        {
            try
            {
                AccountManager.Common.ShowWaitForm(this);

                // BIL_INFO.BILL_CD 로 조회 후, DetailDataTable Refresh
                updateBillData();
                // The grid is refreshed before getBillDetailDataTable reads it, so the totals and
                // detail list come from reloaded data.
                setDetailDataGridView();
                setLanguageforControls();

                DataTable billDetailDataTable = getBillDetailDataTable();
                List<double> amount = getTotalAmount(billDetailDataTable);
                string billCD = string.Empty;

                DataTable billDataTable = getBillDataTable();
                if (billDataTable != null && billDataTable.Rows.Count > 0)
                {
                    billCD = billDataTable.Rows[0]["BILL_CD"].ToString();
                }
                else
                {
                    billCD = this.grdView.RowCount > 0 ? this.grdView.GetRowCellValue(0, "BILL_CD").ToString() : "";
                }

                globalBillCD = billCD;

                // Same argument set as in btn_AddChit_Click: the bill number is padded to seven
                // digits and the first two totals are the amounts.
                bill_Insert_EInvoice _bill = checkValidWithGetBillData(billCD, txtBillNo.Text.PadLeft(7, '0'), dateTimePicker.Value, txtBuyerName.Text, txtTax.Text, globalCustomerCD, txtCompanyName.Text, txtAddress.Text, cbxPaymentForm.EditValue.ToString(), cbVAT.EditValue, txtExchangeRate.Text.ToDouble(), amount[0], amount[1], txt_Email.Text.Trim(),
                    link_Relate_eInvoice.Tag + "", this._sAdjustmentType, txt_BankName.Text.Trim(), txt_AccountNumber.Text.Trim(), txt_Phone.Text.Trim(), this.cbx_FC_Type.Text, txtDescription.Text.Trim(), txtKeyReceive.Text.Trim(), txt_PO_No.Text.Trim());

                // 매출매입 BILL_CD와 영수증관련 BILL_CD 일치 필요
                billCD = _bill.BILL_CD;
                globalBillCD = billCD;

                string subYMD = this.dateTimePicker.Value.ToString("yyyyMMdd").Substring(0, 6);

                // A closed month stops the flow before any detail list or voucher is created, and
                // the caller gets false.
                if (AccountManager.Common.IsClosed(subYMD))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Close_Month"), MessageBoxExButton.OK);
                    return false;
                }

                List<billDetail_Insert_EInvoice> detailList = checkValidWithBillDetailData(billCD, this.dateTimePicker.Value, billDetailDataTable);

                // 영수증 추가팝업 실행
                Bill_Info_EInvoice billInfo = new Bill_Info_EInvoice();
                if (billInfo != null)
                {
                    billInfo.BILL_INFO = new stBillInfo_EInvoice()
                    {
                        INPUT_STATE = this.inputState,
                        BILL_INFO = _bill,
                        BILL_DETAIL_INFO = detailList
                    };
                    billInfo.AMOUNT = _bill.AMOUNT;
                    billInfo.AMOUNT_FC = _bill.AMOUNT_FC;
                    billInfo.BILL_CD = billCD;
                    billInfo.BILL_DETAIL_DT = billDetailDataTable;
                    billInfo.BILL_NO = _bill.BILL_NO;
                    billInfo.BILL_YMD = this.dateTimePicker.Value;
                    billInfo.stBILL_DETAIL = detailList;
                    billInfo.stBILL_INFO = _bill;
                    billInfo.BUYER = _bill.BUYER_NM;
                }

                using (FormCHIT_INPUT frm = new FormCHIT_INPUT(billInfo, AM_Enums.입력상태.입력, AccountManager.Common.getChit_CD_BillInfo_EInvoice(billCD)))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Stores the dialog's voucher code on the bill row matched by the final
                        // bill code.
                        string sqlQuery = "UPDATE bill_info_einvoice SET AUTO_CHIT_CD =" + "'" + escapeSqlValue(frm.globalChitCD) + "'" + "  where BILL_CD='" + escapeSqlValue(billCD) + "'";
                        Net_Procedur.Instance.execute(sqlQuery);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                // Clears the shared bill code and reports failure to the caller.
                this.globalBillCD = "";
                return false;
            }
            finally
            {
                AccountManager.Common.CloseWaitForm();
            }
        }
        #endregion

        #region 엑셀출력 관련
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // The file name starts from the localized name for menu entry 120, with "_Export_" and
            // today's date appended.
            string strFunctionName = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_" + 120, true);
            string strExcelName = strFunctionName + "_Export_" + DateTime.Now.ToString("yyyyMMdd");

            strExcelName = strExcelName.Substring(6);

            AM_eInvoice.BillProductExportClass getexportclass = new AM_eInvoice.BillProductExportClass();
            getexportclass.ProcessExport(strExcelName);

            // The completion message appears only when the export class reports a non-empty save
            // path.
            if (getexportclass._sSavePath != string.Empty)
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("FILE_MANAGER_40"), "Note", MessageBoxExButton.OK);
        }
        #endregion
    }
}
