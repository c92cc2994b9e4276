/*
 * Runs the company-information form, where an administrator browses companies in a grid, creates,
 * edits, deletes and prints them, and opens banking, e-invoice, OTP and security-question setup
 * dialogs. The constructor calls init, which hooks all events and then runs initControl;
 * initControl resets every input field and works out which setup buttons to show from database
 * flags. Insert and modify work in two steps through the shared inputState field: the first Insert
 * press unlocks the form, and a later press saves through saveData inside one shared connection.
 * Delete, print and the grid cell drawing read or reload grid rows; the FIFO radio change writes
 * an audit log entry that includes the public IP from getIP_Modify.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using HideableGroupRowFooters;

using ValvaVio;

using Utils;

namespace AccountManager
{
    /// <summary>
    /// 회사 정보
    /// </summary>
    public partial class frmCompanyInfo : DevExpress.XtraEditors.XtraForm
    {
        private bool isWindowsMode = false;
        private int iInputDataMax = 0;

        private bool bInit = false;
        /// <summary>
        /// Gates the FIFO confirmation in radioGroup1_SelectedIndexChanged; while it is false,
        /// changing the stock calculation radio opens no dialog.
        /// </summary>
        private bool bInitInventoryType = false;

        /// <summary>
        /// User data shown by btn_viewWorkStatus_Click; only its first table is read, and the click
        /// does nothing while this is null or empty.
        /// </summary>
        private DataSet dsUser = null;

        /// <summary>
        /// Largest number of responsible users that ckListUser_ItemCheck lets be checked at once.
        /// </summary>
        private const int MaxUser = 6;
        /// <summary>
        /// Designer positions of the four setup buttons, captured on the first initControl call so
        /// later calls restore them before shifting visible buttons into the slots of hidden ones.
        /// </summary>
        private System.Drawing.Point[] btnOrgLocations = null;
        /// <summary>
        /// Edit mode shared by the Insert and Modify handlers: Insert only saves once this is 입력,
        /// and Modify only saves when it is 수정.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;
                

        /// <summary>
        /// 생성자
        /// </summary>
        public frmCompanyInfo()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            
            registEvent(); // 이벤트 등록
            initControl();

            // Configures the navigation bar for this menu: the first group is hidden, the second
            // is shown and one of its buttons is disabled.
            ucGridNavBar1.init(AccessMenuCode.COMPANY_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
            ucGridNavBar1.setControlEnable(ucGridNavBar1, "simpleButton3", false);

            // For these three company types the company type selector stays read-only, so it keeps
            // whatever initControl loads.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER || Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG || Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                cbx_CompanyType.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// 쿼리 문자열 이스케이프
        /// </summary>
        private static string escapeQuery(string value)
        {
            // A null value becomes an empty string, so the quoted literal in the query is still
            // well formed.
            if (value == null)
                return string.Empty;

            // Doubles each backslash and each single quote so they stay literal characters inside
            // a single-quoted SQL string, e.g. O'Brien\ becomes O''Brien\\.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            // superSite means the logged-in company has the first COMPANY_LV level; superUser
            // means the user has either of the first two USER_LV levels. Only when both hold does
            // the work-status button appear.
            bool superSite = Common.COMPANY_LV[0] == GlobalData.Instance.data.companyLV;
            bool superUser = (Common.USER_LV[0] == GlobalData.Instance.data.userLV || Common.USER_LV[1] == GlobalData.Instance.data.userLV);

            if (superSite && superUser)
                btn_viewWorkStatus.Visible = true;

            lblResponsibleUser.Visible = false;
            lookUpResponsibleUser.Visible = false;
            
            // Every call resets the mode to NONE, so a NavBarInsert that calls this method must
            // set 입력 again afterwards.
            inputState = AM_Enums.입력상태.NONE;

            grdView.OptionsMenu.EnableColumnMenu = false;

            // Opens the find panel only if it is closed, and removes its close button so it stays
            // open.
            if (grdView.IsFindPanelVisible == false)
            {
                grdView.ShowFindPanel();
                // 찾기 닫기 버튼
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // 자동필터 표시
            grdView.OptionsView.ShowAutoFilterRow = true;

            setCharge();

            // 회사구분 바인딩
            Common.GetCodeToLookUpEdit(cbx_CompanyType, "company_info", AM_DB.COMPANY_INFO.COMPANYTYPE, false, false);
            // 주소구분
            this.getAddress(cbxAddressDO, "VIET");
            // The responsible-user picker is filled here even though it was hidden just above.
            this.setLookUpResponsibleUser();

            setLookUpDecision();
            setLookUpClosingDay();
            setlookUpEdit_NUMBER_DIGIT();

            // Clears every input back to an empty new-company state; lookup boxes go to their
            // first item and the first-fiscal-year label shows "0".
            txt_CompanyCD.Text = string.Empty;
            cbx_CompanyType.ItemIndex = 0;
            txt_CompanyName.Text = string.Empty;
            cbx_Charge.ItemIndex = 0;
            // 20161012 - 과목 개수 초기값 변경(마스터 계정 상이 문제)
            txt_AccountCnt.Text = string.Empty;
            txt_TaxCode.Text = string.Empty;


            cbxAddressDO.ItemIndex = 0;
            txtAddress.Text = string.Empty;
            radioGroup1.SelectedIndex = 0;
            txt_OWNER.Text = string.Empty;
            txt_BusiNum.Text = string.Empty;
            txt_Busi_Status.Text = string.Empty;
            txt_Busi_Field.Text = string.Empty;
            txt_Tel.Text = string.Empty;
            txt_Fax.Text = string.Empty;
            this.setDateValue(dtp_OPEN_YMD, string.Empty);

            txt_CorpoNum.Text = string.Empty;
            lookUpResponsibleUser.ItemIndex = 0;
            lblFirstFiscalYear.Text = "0";

            // Runs after the reset so the company-type hiding rules are applied on top of the
            // cleared controls.
            visiblControlByCompanyType();
            txtCashier.Text = string.Empty;
            txtChiefAcc.Text = string.Empty;
            txtStorekeeper.Text = string.Empty;
            txtRepared.Text = string.Empty;
            ckIsDisplayReport.Checked = false;
            ckIsdisplayUserLog.Checked = false;

            // These four flags decide whether the bank account, e-invoice connect, OTP mobile
            // number and security question buttons are shown.
            bool vIsFirmBanking = false;
            bool vIseInvoiceBanking = false;
            bool vIsSMS_Confirm = false;
            bool vIs_Question_Confirm = false;

            // For these fixed company codes all four setup buttons are shown and no database
            // checks are made.
            if(Config.Instance.configData.companyCD == "1303" || Config.Instance.configData.companyCD == "1483" || Config.Instance.configData.companyCD == "1876")
            {
                // 전자세금계산서-은행연계
                vIsFirmBanking = true;
                vIseInvoiceBanking = true;
                // OTP 확인코드 발급번호 설정
                vIsSMS_Confirm = true;
                vIs_Question_Confirm = true;
            }
            else
            {
                // Returns a row only if the logged-in company is not deleted and has
                // IS_FIRM_BANKING set to '1'. That row supplies the SMS and security-question
                // settings read below.
                string V_STRQUERY = string.Format("SELECT IS_SMS_CONFIRM, SMS_MOBILE_NUMBER, IS_QUESTION_CONFIRM, IS_SHOW_SETUP_SMS, IS_SHOW_SETUP_QUESTION FROM company_info WHERE COMPANY_CD = '{0}' AND IFNULL(ISDEL, '0') <> '1' AND IFNULL(IS_FIRM_BANKING,'0') = '1' ; ", escapeQuery(Config.Instance.configData.companyCD));

                System.Data.DataTable V_DT_SETUP = Net_Procedur.Instance.executeTable(V_STRQUERY, Net_DB.Net_DB_Manager);

                // The bank account button depends only on the company-level firm banking row.
                vIsFirmBanking = V_DT_SETUP.Rows.Count > 0;
                
                // The e-invoice button depends only on Common.eInvoice_Type, not on the banking
                // queries.
                vIseInvoiceBanking = Common.eInvoice_Type != "0";

                // Checks that the logged-in user is also marked for firm banking and is not
                // deleted.
                V_STRQUERY = string.Format(" "
                        + "SELECT "
                        + " 1 "
                        + "FROM user_info U "
                        + "WHERE U.COMPANY_CD = '{0}' "
                        + " AND U.USERID = '{1}' "
                        + " AND IFNULL(U.IS_FIRM_BANKING,'0') = '1' "
                        + " AND IFNULL(U.ISDEL, '0') <> '1' "
                        + " ; ", escapeQuery(Config.Instance.configData.companyCD), escapeQuery(Config.Instance.configData.userID));
                System.Data.DataTable V_DT_CHECK = Net_Procedur.Instance.executeTable(V_STRQUERY, Net_DB.Net_DB_Manager);
                vIsSMS_Confirm = false;
                vIs_Question_Confirm = false;
                
                // OTP and security-question buttons need both the company row and the user row; if
                // either is missing, both stay hidden.
                if(V_DT_CHECK.Rows.Count > 0 && V_DT_SETUP.Rows.Count > 0)
                {
                    // Shown when SMS confirmation is on but no mobile number is stored.
                    // string.Concat turns a database NULL into an empty string, so a NULL number
                    // counts as missing too.
                    vIsSMS_Confirm = string.Concat(V_DT_SETUP.Rows[0]["IS_SMS_CONFIRM"]) == "1" && string.Concat(V_DT_SETUP.Rows[0]["SMS_MOBILE_NUMBER"]) == "";
                    // When question confirmation is on, the button is shown if the user has no
                    // active security answer, or else if the company row asks for setup to be
                    // shown anyway.
                    if(string.Concat(V_DT_SETUP.Rows[0]["IS_QUESTION_CONFIRM"]) == "1")
                    {
                        V_STRQUERY = "SELECT 1 FROM security_answer WHERE COMPANY_CD = '{0}' AND USERID = '{1}' AND ISDEL = '0'; ";
                        V_STRQUERY = string.Format(V_STRQUERY, escapeQuery(Config.Instance.configData.companyCD), escapeQuery(Config.Instance.configData.userID));
                        System.Data.DataTable V_DT_Security = Net_Procedur.Instance.executeTable(V_STRQUERY, Net_DB.Net_DB_Manager);
                        vIs_Question_Confirm = V_DT_Security.Rows.Count == 0;
                        V_DT_Security = null;
                        if(!vIs_Question_Confirm) vIs_Question_Confirm = string.Concat(V_DT_SETUP.Rows[0]["IS_SHOW_SETUP_QUESTION"]) == "1";
                    }
                    // Even with a mobile number stored, IS_SHOW_SETUP_SMS = '1' still shows the
                    // OTP button.
                    if(!vIsSMS_Confirm) vIsSMS_Confirm = string.Concat(V_DT_SETUP.Rows[0]["IS_SHOW_SETUP_SMS"]) == "1";
                }
                V_DT_SETUP = null;
            }

            buttonBankAccount.Visible = vIsFirmBanking;
            btnEInvoiceConnect.Visible = vIseInvoiceBanking;
            buttonOTPMobileNumber.Visible = vIsSMS_Confirm;
            btnSecurityQuestions.Visible = vIs_Question_Confirm;
            if (btnOrgLocations == null)
                btnOrgLocations = new System.Drawing.Point[] { buttonBankAccount.Location, btnEInvoiceConnect.Location, buttonOTPMobileNumber.Location, btnSecurityQuestions.Location };
            // Restoring the saved positions first keeps repeated calls from shifting buttons again
            // from an already shifted layout.
            buttonBankAccount.Location = btnOrgLocations[0];
            btnEInvoiceConnect.Location = btnOrgLocations[1];
            buttonOTPMobileNumber.Location = btnOrgLocations[2];
            btnSecurityQuestions.Location = btnOrgLocations[3];
            // Each hidden button hands its slot to the next one. With slots L0..L3, if bank and
            // e-invoice are both hidden, the first block moves OTP to L1 and security to L2, then
            // the second moves OTP to L0 and security to L1.
            if(!vIsFirmBanking)
            {
                btnSecurityQuestions.Location = buttonOTPMobileNumber.Location;
                buttonOTPMobileNumber.Location = btnEInvoiceConnect.Location;
                btnEInvoiceConnect.Location = buttonBankAccount.Location;
            }
            if(!vIseInvoiceBanking)
            {
                btnSecurityQuestions.Location = buttonOTPMobileNumber.Location;
                buttonOTPMobileNumber.Location = btnEInvoiceConnect.Location;
            }
            // If OTP is hidden, the security button moves up into OTP's current slot, which
            // already reflects the earlier shifts.
            if(!vIsSMS_Confirm)
            {
                btnSecurityQuestions.Location = buttonOTPMobileNumber.Location;
            }
        }

        /// <summary>
        /// 회사구분에 따른 컨트롤 가시설정
        /// </summary>
        private void visiblControlByCompanyType()
        {
            // For biller companies, inventory, VAT, decision, responsible user, closing day and
            // juridical number controls are hidden, and the splitter is set to 250 to close up the
            // freed space.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                lblstockcalc.Visible = false;
                radioGroup1.Visible = false;
                label1.Visible = false;
                lookUpEdit_Decision.Visible = false;
                lblVATMethod.Visible = false;
                radioGroup2.Visible = false;
                lblResponsibleUser.Visible = false;
                lookUpResponsibleUser.Visible = false;
                grUserCharge.Visible = false;
                lbl_ClosingDate.Visible = false;
                lookUpEdit_ClosingDay.Visible = false;

                lblJURIDICALNO.Visible = false;
                txt_CorpoNum.Visible = false;

                spl_Main.SplitterPosition = 250;
            }
            // The close-info option only exists for companies at the second COMPANY_LV level, and
            // even then not when decision is "48".
            if(GlobalData.Instance.data.companyLV == Common.COMPANY_LV[1])
            {
                lb_CLOSE_INFO_PROCESS.Visible = true;
                rd_CLOSE_INFO_PROCESS.Visible = true;
                if (GlobalData.Instance.data.decision == "48")  //진흥회
                {
                    lb_CLOSE_INFO_PROCESS.Visible = false;
                    rd_CLOSE_INFO_PROCESS.Visible = false;
                }
            }
            else
            {
                lb_CLOSE_INFO_PROCESS.Visible = false;
                rd_CLOSE_INFO_PROCESS.Visible = false;
            }
        }

        /// <summary>
        /// 저장 버튼 클릭 시 처리
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // First press of Insert: checks permission and opens a blank form. A press while
            // already in 입력 skips to saving.
            if (inputState != AM_Enums.입력상태.입력)
            {
                bool superSite = Common.COMPANY_LV[0] == GlobalData.Instance.data.companyLV;
                bool superUser = (Common.USER_LV[0] == GlobalData.Instance.data.userLV || Common.USER_LV[1] == GlobalData.Instance.data.userLV);

                // Non-administrators get a message and their attempt to create a company is
                // written to the trace log with company code and user ID.
                if (!(superSite && superUser))
                {

                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msglimitAdmin", true), "info", MessageBoxExButton.OK);
                    string valueToWriteToEvent = "create Company [ " + Config.Instance.configData.companyCD + " : " + Config.Instance.configData.userID + " ]";
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, valueToWriteToEvent);

                    return;
                }

                // Must run before the mode is set, because initControl resets inputState to NONE.
                initControl();

                inputState = AM_Enums.입력상태.입력;

                // With the mode now 입력 these evaluate to false, so company code and charge become
                // editable; they stay read-only in 수정 mode.
                txt_CompanyCD.Properties.ReadOnly = AM_Enums.입력상태.입력 != inputState;
                cbx_Charge.Properties.ReadOnly = AM_Enums.입력상태.입력 != inputState;
                // Decision and closing day are editable in both 입력 and 수정 modes.
                lookUpEdit_Decision.Properties.ReadOnly = (AM_Enums.입력상태.입력 != inputState && AM_Enums.입력상태.수정 != inputState);
                lookUpEdit_ClosingDay.Properties.ReadOnly = (AM_Enums.입력상태.입력 != inputState && AM_Enums.입력상태.수정 != inputState);

                return;
            }

            // saveData runs between UseOneConnection and EndUseOneConnection so its statements
            // share one connection.
            Common.UseOneConnection();

            this.saveData();

            Common.EndUseOneConnection();
        }

        /// <summary>
        /// 수정 버튼 클릭 시 처리
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // Any other mode ignores the press, so Modify only saves an edit that is already in
            // progress.
            if (inputState == AM_Enums.입력상태.수정)
            {
                Common.UseOneConnection();

                this.saveData();

                Common.EndUseOneConnection();
            } 
        }

        /// <summary>
        /// 삭제 버튼 클릭 시 처리
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid, so there is nothing to delete.
            if (grdView.FocusedRowHandle < 0)
                return;

            // The wait form opens before the confirmation prompt and is closed in finally, even
            // when the user answers No or deletion throws.
            Common.ShowWaitForm(this);

            try
            {
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgDelQuestionCompany", true), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    Company_Info deleteObj = new Company_Info();

                    // Only the company code of the focused row is copied into the delete object.
                    deleteObj.companyCD = grdView.GetFocusedRowCellValue(AM_DB.COMPANY_INFO.COMPANY_CD).ToString();

                    // The grid is reloaded only when deleteData reports success.
                    if (deleteData(deleteObj))
                    {
                        this.getData(gridControl);
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// 출력 버튼 클릭 시 처리
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // A null table stops silently; an empty table shows a "no print data" message.
            DataTable dt = getDataTable();

            if (dt == null)
                return;

            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // The current language is saved so the finally block can restore it after printing in
            // another culture.
            bool isSameLanguages = Config.Instance.configData.languages == cultureName;
            string currentLanguages = Config.Instance.configData.languages;

            try
            {
                // For a different culture the data is reloaded into the preview grid with that
                // culture active, so captions and text come out in the requested language.
                // Otherwise the on-screen grid is handed over as it is.
                if (isSameLanguages == false)
                {
                    Common.SetCountry(cultureName);

                    getData(ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }

                // 레포트메니저에 보고타입용 출력정보 전달
                ReportManager.Instance.SetReportDataManagement(ReportCode.CompanyManagementExcelExcel_frmCompanyManagementExcel, DateTime.Now.ToShortDateString());
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Restores the user's own language even when preparing the report throws.
                if (isSameLanguages == false)
                {
                    Common.SetCountry(currentLanguages);
                }
            }
        }
        /// <summary>
        /// 이벤트 등록
        /// </summary>
        private void registEvent()
        {
            this.Shown += frmCompanyInfo_Shown;
            this.Activated += frmCompanyInfo_Activated;
            this.Deactivate += frmCompanyInfo_Deactivate;
            this.LocationChanged += frmCompanyInfo_LocationChanged;
            this.FormClosed += frmCompanyInfo_FormClosed;
            this.KeyDown += frmCompanyInfo_KeyDown;

            grdView.CustomColumnSort += grdView_CustomColumnSort;
            grdView.DoubleClick += grdView_DoubleClick;
            grdView.FocusedRowChanged += grdView_FocusedRowChanged;
            grdView.RowClick += grdView_RowClick;
            grdView.ColumnFilterChanged += grdView_ColumnFilterChanged;
            grdView.ColumnWidthChanged += grdView_ColumnWidthChanged;
            grdView.Layout += grdView_Layout;

            txt_AccountCnt.TextChanged += txt_AccountCnt_TextChanged;

            // The navigation bar's Insert, Modify, Delete and Print events are routed to this
            // form's public handlers.
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            ckResponsibleUser.ItemCheck += ckListUser_ItemCheck;
            btn_viewWorkStatus.Click += btn_viewWorkStatus_Click;
            if (buttonBankAccount.Visible) buttonBankAccount.Click += buttonBankList_Click;
            radioGroup1.SelectedIndexChanged += radioGroup1_SelectedIndexChanged;
            btnEInvoiceConnect.Click += btnEInvoiceConnect_Click;
            buttonOTPMobileNumber.Click += buttonOTPMobileNumber_Click;
            btnSecurityQuestions.Click += btnSecurityQuestions_Click;
            
        }
        /// <summary>
        /// Event: Security Questions Click
        /// </summary>
        private void btnSecurityQuestions_Click(object sender, EventArgs e)
        {
            // Opens the security-question setup as a modal dialog.
            frmTransferOnline_Security_SetupQuestion V_FRM = new frmTransferOnline_Security_SetupQuestion();
            V_FRM.ShowDialog();
            V_FRM = null;
        }
        /// <summary>
        /// Event: E-invoice Connect Click
        /// </summary>
        private void btnEInvoiceConnect_Click(object sender, EventArgs e)
        {
            frmEInvoiceConfigConnect V_FRM = new frmEInvoiceConfigConnect();
            // The dialog result is checked, but nothing further happens on OK.
            if(V_FRM.ShowDialog() == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Event: Bank List Click
        /// </summary>
        private void buttonBankList_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Event: Convert to FIFO
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only selecting index 1, at a company below the first COMPANY_LV level, after
            // bInitInventoryType is set, asks for a date and confirmation.
            if(radioGroup1.SelectedIndex == 1 && GlobalData.Instance.data.companyLV != Common.COMPANY_LV[0] && bInitInventoryType)
            {
                frmIventoryDate V_FRM = new frmIventoryDate();
                V_FRM.ShowDialog();

                // The dialog result is read after ShowDialog returns, so it reflects how the
                // dialog was closed.
                DialogResult V_DIALOGRESULT = V_FRM.DialogResult;
                if(V_DIALOGRESULT == DialogResult.OK)
                {
                    string vIP_Info = this.getIP_Modify();
                    string vComputerInfo = Common.NetworkInformation();
                    string[] vComputerInfoArr = vComputerInfo.Split(',');
                    string V_STRQUERY;
                    // Writes an audit entry of type 2 to the company database: user ID, "Convert
                    // to FIFO", public IP with host name, and network information, escaped as one
                    // quoted argument.
                    V_STRQUERY = string.Format("CALL setLogDataInput('{0}',{1});", escapeQuery(Config.Instance.configData.userID + " Convert to FIFO: " + vIP_Info + ", " + vComputerInfo), 2);
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(V_STRQUERY, Net_DB.Net_DB_Company);
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msg_Complete", true), "Note", MessageBoxExButton.OK);
                }
                else
                {
                    // On cancel the radio goes back to the stored stock calculation method.
                    // Example: VarSTOCKCALCNO 4 gives index 2 when Common.is200 is true and index
                    // 3 otherwise; values of 3 or less always subtract 1.
                    radioGroup1.SelectedIndex = (Common.is200 && Common.VarSTOCKCALCNO > 3) ? Common.VarSTOCKCALCNO - 2 : Common.VarSTOCKCALCNO - 1;
                }
            }
        }
        /// <summary>
        /// Get IP Modify
        /// </summary>
        private string getIP_Modify()
        {
            string vIP = "";
            // Public services that return the caller's IP as plain text, tried in order.
            string[] vURL_Arr = new string[]{ "https://ipinfo.io/ip/", "https://api.ipify.org/", "https://icanhazip.com/", "http://checkip.amazonaws.com/", "https://wtfismyip.com/text", "https://myip.dnsdynamic.com/"};
            System.Net.WebRequest V_WR;
            System.Net.WebResponse V_WRS;
            string vURL;
            // The first service that answers with non-empty text wins; any exception is swallowed
            // and the next one is tried.
            foreach(var vURL_Get in vURL_Arr)
            {
                vURL = vURL_Get;
                try
                {
                    // Newlines are removed because these services end their reply with one.
                    vIP = new System.Net.WebClient().DownloadString(vURL).Replace("\n","")?? "";
                    if(vIP != "")
                    {
                        break;
                    }
                }
                catch { }
            }
            // Second fallback: takes the first dotted-quad pattern from an HTML page. If there is
            // no match, indexing throws and the catch leaves vIP as the page text.
            if(vIP == "")
            {
                try
                {
                    vIP = new System.Net.WebClient().DownloadString("http://checkip.dyndns.org/");
                    vIP = new System.Text.RegularExpressions.Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}").Matches(vIP)[0].ToString();
                }
                catch { }
            }
            if(vIP.Trim() == "")
            {
                try
                {
                    vURL = "http://checkip.dyndns.org";
                    V_WR = System.Net.WebRequest.Create(vURL);
                    V_WRS = V_WR.GetResponse();
                    System.IO.StreamReader V_SR = new System.IO.StreamReader(V_WRS.GetResponseStream());
                    string vHTML;
                    vHTML = V_SR.ReadToEnd()?? "";
                    string[] vStrArr = vHTML.Split(':');
                    string vStr = vStrArr[1].Substring(1);
                    string[] vStrArr2 = vStr.Split('<');
                    vIP = vStrArr2[0];
                }
                catch { }
            }
            // Returns "ip, hostname"; if every lookup fails, the result is just ", hostname".
            return (vIP + ", " + System.Net.Dns.GetHostName()).Trim();
        }
        /// <summary>
        /// 사용자 현황 보기
        /// </summary>
        private void btn_viewWorkStatus_Click(object sender, EventArgs e)
        {
            // Opens the work-status window only when dsUser has a first table with at least one
            // row.
            if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
            {
                Form frmWorkStatus = new frmWorkStatus(dsUser.Tables[0])
                {
                    WindowState = FormWindowState.Normal,
                    ShowInTaskbar = true,
                    StartPosition = FormStartPosition.CenterScreen,
                };  
                frmWorkStatus.ShowDialog();
            }
        }
        /// <summary>
        ///  그리드 Cell Text 출력 : 담당자 아이디
        /// </summary>
        private void grdView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are group or filter rows and are left as drawn.
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "DE_USER_ID")
                {
                    string comcd = grdView.GetRowCellValue(e.RowHandle, AM_DB.COMPANY_INFO.COMPANY_CD).ToString();
                    // Runs one query for each cell drawn, listing the users assigned to that row's
                    // company through UserCharge.
                    string query = "Select us.User_SN,ui.USERID,ui.USERID from UserCharge us left join User_info ui on us.User_SN=ui.SN where us.Company_cd='" + escapeQuery(comcd) + "'";

                    DataTable dtData = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Manager).Tables[0];

                    string txtdisplay = string.Empty;
                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        // User IDs are joined with commas, e.g. rows a and b give "a,b".
                        txtdisplay += ((txtdisplay == string.Empty) ? dtData.Rows[i]["USERID"].ToString() : "," + dtData.Rows[i]["USERID"].ToString());
                    }
                    e.DisplayText = txtdisplay;
                }

                if (e.Column.FieldName == "DE_USER_NM")
                {
                    string comcd = grdView.GetRowCellValue(e.RowHandle, AM_DB.COMPANY_INFO.COMPANY_CD).ToString();
                    string query = "Select us.User_SN,ui.USERNM from UserCharge us left join User_info ui on us.User_SN=ui.SN where us.Company_cd='" + escapeQuery(comcd) + "'";

                    DataTable dtData = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Manager).Tables[0];

                    string txtdisplay = string.Empty;
                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        // Each user name is appended in query order to build the cell text.
                        txtdisplay += dtData.Rows[i]["USERNM"].ToString();
                    }
                    e.DisplayText = txtdisplay;
                }

            }
        }
        /// <summary>
        /// 담당자 체크 아이템 변경 시 처리
        /// </summary>
        private void ckListUser_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the change, so CheckedItems does not yet include the item
            // being toggled. With 6 already checked, 6+1 > 6 blocks a 7th; with 5 checked, the 6th
            // is allowed.
            if (ckResponsibleUser.CheckedItems.Count + 1 > MaxUser)
            {
                // Only checking is blocked; unchecking is always allowed, even at the limit.
                if (e.CurrentValue == CheckState.Unchecked)
                {
                    string msg = LanguageManager.Instance.getLanguage("msgWarningMaxUser", true);

                    // A fallback message is used when the language table has no text for the key.
                    msg = (msg == string.Empty) ? "You only chose 3 user for charge" : msg;
                    Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                    // Setting NewValue back to Unchecked cancels the check that was about to
                    // happen.
                    e.NewValue = CheckState.Unchecked;
                }
            }
        }
    }
}
