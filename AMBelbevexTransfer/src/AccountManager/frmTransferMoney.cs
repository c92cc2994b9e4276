/*
 * Shows a dialog that prepares one outgoing bank transfer for a single chit and customer. The
 * constructor stores the chit, customer, amount and type, and the Load handler then runs Init,
 * event wiring, localisation and the two account lookups, in that order. The debit and credit
 * picker handlers copy the bank name, branch code and currency into the Tag properties of
 * cboxBankAccount_To, txtBranch_Name and txtAmount. transfer_Click reads those Tags back, runs
 * date, token, duplicate, selection and password checks, and builds a fixed field array. It
 * records the transfer through Save_Upload and, for Transfer_Amount, writes, PGP-encrypts and
 * uploads the send file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;

using AMBelbevexTransfer;
using AccountManager;
using Utils;

namespace AccountManager
{
	public partial class frmTransferMoney : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Customer code, used to filter the credit bank list, to look up name and address, and
		/// stored with the transfer record.
		/// </summary>
		private String sCustomer_CD = "";
        /// <summary>
        /// Chit code; transfer_Click stops when Transfer_History already holds a row for it whose
        /// status is not '3'.
        /// </summary>
        private String sCHIT_CD = "";
		private String sCURRENCY_TYPE = "VND";

		/// <summary>
		/// Owner form, handed to Login_LogOut when the dialog is first shown.
		/// </summary>
		private Form frmMain;
		/// <summary>
		/// Customer's bank code from getCustomer_Info; Init fills it before getBankAccount, which
		/// adds it to the credit bank list through UNION ALL.
		/// </summary>
		private String sBank_CD = "";

		private String sPathLocalSend = "";					// Đường dẫn thư mục gửi file
		private String sPathLocalSend_Plain = "";			// Đường dẫn thư mục gửi file chưa mã hóa
		private String sPathLocal_Receive = "";				// Đường dẫn thư mục nhận file
		private String sPathLocal_Receive_Pre = "";			// Đường dẫn thư mục nhận file trước khi xử lý
		private String[] ArrPathSvr_Checking = null;		// Đường dẫn thư mục kiểm tra, so sánh file

        /// <summary>
        /// Chooses between an immediate transfer and a stored request: it changes the button
        /// caption, the second token check, whether the file is written and uploaded, and which
        /// branch Save_Upload takes.
        /// </summary>
        private Transfer_Type transfer_type;
        

		/// <summary>
		/// Keeps the call arguments in fields before the controls exist; the Load handler does the
		/// database work later.
		/// </summary>
		public frmTransferMoney(String _sCHIT_CD, String _sCustomer_CD, Object _dAmount, String _sCURRENCY_TYPE, String _sDESCRIPTION1, Transfer_Type _transfer_type, Form _frmMain)
		{
            transfer_type = _transfer_type;
			this.sCustomer_CD = _sCustomer_CD;
			this.sCURRENCY_TYPE = _sCURRENCY_TYPE;
            this.sCHIT_CD = _sCHIT_CD; 
			
			// Must come before the next two lines, which use controls created here; setting the
			// amount afterwards replaces the designer's sample amount.
			InitializeComponent();
			txtRemark.Text = _sDESCRIPTION1.Trim();
			txtAmount.EditValue = _dAmount;
			this.frmMain = _frmMain;

			// Attached here rather than in registEvent, because registEvent itself is only called
			// from this handler.
			this.Load += new EventHandler(frmTransferMoney_Load);
		}

		private void frmTransferMoney_Load(object sender, EventArgs e)
		{
            // Init runs first because it fills sBank_CD, which getBankAccount reads when it builds
            // the credit list.
            Init();
			registEvent();
			setLanguageforControls();

			// Khởi tạo dữ liệu ban đầu
			ClearControl();
			// Binding the pickers may select the first rows, which fills the account, branch and
			// currency fields through the change handlers.
			getBankAccount();
		}

		private void Init()
		{
			Common.SetFont(this);
			// Send and receive folders sit under the application directory; the plain folder holds
			// the unencrypted file until PGP encryption replaces it.
			sPathLocalSend = Application.StartupPath + "\\fb\\snd\\";
			sPathLocalSend_Plain = Application.StartupPath + "\\fb\\snd\\plain\\";
			if (!Directory.Exists(sPathLocalSend_Plain)) Directory.CreateDirectory(sPathLocalSend_Plain);

			sPathLocal_Receive = Application.StartupPath + "\\fb\\rcv\\";
			sPathLocal_Receive_Pre = Application.StartupPath + "\\fb\\rcv\\pre\\";
			if (!Directory.Exists(sPathLocal_Receive_Pre)) Directory.CreateDirectory(sPathLocal_Receive_Pre);

			ArrPathSvr_Checking = new String[] { AMServerConfig.PathSvr_Request_Done, AMServerConfig.PathSvr_Request_Pre };

			// Active accounts of the configured company; the first row's account number is shown
			// as the default debit account before the picker is bound.
			String sql = "SELECT ACCOUNT_NUM, BANK_NM, PASSBOOK_NM, REMARK FROM company_bankaccount_info "
							+ " WHERE IFNULL(ISDEL, '0') <> '1' AND Company_CD = '{0}' "
							+ " ;";
			sql = String.Format(sql, EscapeSql(Config.Instance.configData.companyCD));

			DataTable dt = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
			// With no company account, the user is told and the form closes, and the customer
			// lookup is skipped.
			if (dt.Rows.Count == 0)
			{
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgbankselect", true), MessageBoxExButton.OK);
				Close();
				return;
			}
			else
			{
				// Appending an empty string turns DBNull into an empty string instead of throwing.
				txtAccountNumber_From.Text = dt.Rows[0]["ACCOUNT_NUM"] + "";
			}
			dt = null;

			// The customer code sits inside a quoted filter that is itself inside a quoted
			// procedure argument, so quotes are doubled twice: O'N becomes O''N and then O''''N,
			// which reads as O''N inside the filter.
			sql = String.Format("CALL getCustomer_Info('{0}','{1}','customer_CD = ''{2}''')", 1, Config.Instance.configData.languages, EscapeSql(EscapeSql(sCustomer_CD)));
			DataTable dtCustomer_Info = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Company);
			// Name, address and bank code all come from the first row the procedure returns.
			txtCustomerName.Text = dtCustomer_Info.Rows[0]["CUSTOMER_NM"] + "";
			txtCUSTOMER_Address.Text = dtCustomer_Info.Rows[0]["ADDRESS"] + "";
			sBank_CD = dtCustomer_Info.Rows[0]["Bank_CD"] + "";
			dtCustomer_Info = null;

            // Only for company codes other than the three listed is the secret key downloaded; if
            // that fails, setting DialogResult to Cancel closes the modal dialog.
            if (Config.Instance.configData.companyCD != "1483"
                && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
			  if (InquiryHistory.Instance.Download_Secret_Key() == false)
			  {
				  Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_DB_DEFAULT2", true), "PubKey", MessageBoxExButton.OK);
				  this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			  }
		}

		private void registEvent()
		{
			// Runtime handlers are wired here; the designer wires only the two picker change
			// events.
			this.Shown += new EventHandler(frmTransferMoney_Shown);
			btnOK.Click += new EventHandler(transfer_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			this.KeyDown += new KeyEventHandler(frmTransferMoney_KeyDown);
			txtAmount.KeyDown += new KeyEventHandler(txtAmount_KeyDown);
			txtAmount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtAmount_Spin);
		}

		/// <summary>
		/// Marking Spin as handled keeps the mouse wheel and spin keys from changing the amount.
		/// </summary>
		private void txtAmount_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void txtAmount_KeyDown(object sender, KeyEventArgs e)
		{
            // Up and Down are swallowed for the same reason, so the amount only changes through
            // typing.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                e.Handled = true;
		}

		private void frmTransferMoney_Shown(object sender, EventArgs e)
		{
			// Runs once the form is visible; a false result from Login_LogOut closes the dialog
			// before any input is used.
			if (InquiryHistory.Instance.Login_LogOut(true, this.frmMain) == false)
			{
				Close();
				return;
			}
		}

		private void frmTransferMoney_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is enabled in the designer, so Escape reaches the form even while a child
			// editor has focus.
			if (e.KeyCode == Keys.Escape)
				btnCancel_Click(null, null);
		}

		private void cboxBankAccount_From_EditValueChanged(object sender, EventArgs e)
		{
			// Finds the selected debit row from the focused grid row. When no row is focused, as
			// when getBankAccount calls this with null arguments before the popup opens, it falls
			// back to selecting the row whose value column equals EditValue.
			DataRow drSelectedValue = null;
			if (cboxBankAccount_From.Properties.View.FocusedRowHandle >= 0)
			{
				drSelectedValue = cboxBankAccount_From.Properties.View.GetDataRow(cboxBankAccount_From.Properties.View.FocusedRowHandle);
			}
			else
			{
				if (cboxBankAccount_From.EditValue != null)
				{
					DataTable dt = cboxBankAccount_From.Properties.DataSource as DataTable;
					if (dt != null)
					{
						DataRow[] drsFind = dt.Select(cboxBankAccount_From.Properties.ValueMember + " = '" + cboxBankAccount_From.EditValue + "'");
						if (drsFind.Length > 0) drSelectedValue = drsFind[0];
					}
				}
			}
			if (drSelectedValue != null)
			{
				// The bank name goes to the picker's Tag; transfer_Click reads the account number
				// and currency from the fields set here.
				cboxBankAccount_From.Tag = drSelectedValue["BANK_NM"] + "";
				txtAccountNumber_From.Text = drSelectedValue["ACCOUNT_NUM"] + "";
				// The account's REMARK becomes txtAmount.Tag, and transfer_Click sends that Tag as
				// the currency code in both currency fields of the file.
				txtAmount.Tag = drSelectedValue["REMARK"] + "";
				// A REMARK of exactly "USD" switches the amount to two decimals (N2); any other
				// value, including empty, keeps whole numbers (N0).
				if (drSelectedValue["REMARK"] + "" == "USD")
				{
					txtAmount.Properties.DisplayFormat.FormatString = "N2";
					txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					txtAmount.Properties.EditFormat.FormatString = "N2";
					txtAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					txtAmount.Properties.Mask.EditMask = "N2";
					txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
					txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
				}
				else
				{
					txtAmount.Properties.DisplayFormat.FormatString = "N0";
					txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					txtAmount.Properties.EditFormat.FormatString = "N0";
					txtAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					txtAmount.Properties.Mask.EditMask = "N0";
					txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
					txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
				}
			}
		}

		private void cboxBankAccount_To_EditValueChanged(object sender, EventArgs e)
		{
			// Branch fields are cleared first, so a new bank selection can never keep the previous
			// bank's branch.
			txtBranch_Name.Tag = "";
			txtBranch_Name.Text = "";
			if (cboxBankAccount_To.ItemIndex >= 0)
			{
				DataRowView oDT = (DataRowView)cboxBankAccount_To.GetSelectedDataRow();
				DataRow dr = oDT.Row;

				cboxBankAccount_To.Tag = dr["BANK_NM"] + "";

				txtAccountNumber_To.Text = dr["ACCOUNT_NUM"] + "";
				// A branch name is looked up only when the bank row has a CITAD code, and the Tag
				// is set only when a matching branch row exists.
				if (dr["CITAD_CODE"] + "" != "")
				{
					string sqlCITAD = String.Format("SELECT VIETNAM_CITAD_BANK_NAME FROM bank_branch_info WHERE CITAD_CODE = '{0}'  "
													+ "  AND ISDEL <> '1' "
													, EscapeSql(dr["CITAD_CODE"] + ""));
					DataTable dt = Net_Procedur.Instance.executeTable(sqlCITAD, Net_DB.Net_DB_Manager);
					if (dt.Rows.Count > 0)
					{
						txtBranch_Name.Text = dt.Rows[0]["VIETNAM_CITAD_BANK_NAME"] + "";
						txtBranch_Name.Tag = dr["CITAD_CODE"] + "";
					}
				}

				// An empty Tag means no usable branch was found. Resetting EditValue to null fires
				// this handler again with ItemIndex -1, so the branch stays empty and
				// transfer_Click rejects the missing bank.
				if (txtBranch_Name.Tag + "" == "")
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Branch_must_select", true).ToUpper(), "", MessageBoxExButton.OK);
					cboxBankAccount_To.EditValue = null;
				}
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the form when it is shown modally.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void transfer_Click(object sender, EventArgs e)
		{
			try
			{
				// Bank name stored in the Tag by cboxBankAccount_To_EditValueChanged; it is empty
				// when no credit bank is chosen.
				String sBankNM_To = cboxBankAccount_To.Tag + "";

				// This converted time drives the date window check, the file-name date, and the
				// header dates and time.
				DateTime sysDateTime = InquiryHistory.Instance.ChangeTo_DateTimeVN(DateTime.Now);
				// A case-insensitive match on "belbevex" in the bank name is passed to the date
				// window check.
				Boolean Is_InsertBelbevex = sBankNM_To.ToLower().IndexOf("belbevex") >= 0;
				if (InquiryHistory.Instance.CheckValidate_TransactionDate(sysDateTime, Is_InsertBelbevex) == false)
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), LanguageManager.Instance.getLanguage("CHIT_YMD", true), MessageBoxExButton.OK);
                    // The error message always appears, but only companies other than the three
                    // listed codes stop here.
                    if (Config.Instance.configData.companyCD != "1483"
                        && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
					return;
				}

				// The debit picker's value is Company_BankAccount_CD, which is recorded with the
				// transfer.
				String sCompany_BankAccount_CD = cboxBankAccount_From.EditValue + "";

				String sCompany_ACCOUNT_NUM = txtAccountNumber_From.Text.Trim();
				// The firm-banking code is derived from the debit account number; it is used for
				// the token checks, the file name and the public key file name.
				String sCODE = InquiryHistory.Instance.getCODE_FIRM_BANKING(sCompany_ACCOUNT_NUM);
				if (InquiryHistory.Instance.VerifyTokenSMS(sCODE, true, false) == false)
				{
                    if (Config.Instance.configData.companyCD != "1483"
                        && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
                    { 
					return;
				}
				}

				// Resolves the debit row in three steps: the focused grid row, then the editor's
				// selected data row, then a search of the data source by EditValue.
				DataRow drCBankSelected = cboxBankAccount_From.Properties.View.GetDataRow(cboxBankAccount_From.Properties.View.FocusedRowHandle);
				if (drCBankSelected == null)
				{
					DataRowView oDT = (DataRowView)cboxBankAccount_From.GetSelectedDataRow();
					if (oDT != null) drCBankSelected = oDT.Row;
					if (drCBankSelected == null)
					{
						DataTable dt = cboxBankAccount_From.Properties.DataSource as DataTable;
						DataRow[] drsFind = dt.Select(cboxBankAccount_From.Properties.ValueMember + " = '" + cboxBankAccount_From.EditValue + "'");
						if (drsFind.Length > 0) drCBankSelected = drsFind[0];
					}
				}
				String sBANK_NM = drCBankSelected["BANK_NM"] + "";
				String sPASSBOOK_NM = drCBankSelected["PASSBOOK_NM"] + "";

				String sCountry = "VN";
				String sAmount = txtAmount.EditValue + "";
				String sCurrencyType = txtAmount.Tag + "";

				String sBank_CD_To = cboxBankAccount_To.EditValue + "";
				String sACCOUNT_NUM_To = (txtAccountNumber_To.EditValue + "").Trim();
				String sCUSTOMER_NM_To = txtCustomerName.Text.Trim();
				String sBRANCH_CD_To = txtBranch_Name.Tag + "";
				String sBRANCH_NM_To = txtBranch_Name.Text + "";
				String sCountry_To = "VN";
				String sCUSTOMER_Address_To = txtCUSTOMER_Address.Text.Trim();

				String sRemark = txtRemark.Text.Trim();

				// The six-digit form goes into file names and the eight-digit form into the header
				// and the remit date.
				String hdr_upmu_make_ymd = sysDateTime.ToString("yyMMdd");
				// Ngày Phát Hành(年月日)Date of Issue
				String hdr_upmu_make_date = sysDateTime.ToString("yyyyMMdd");

				String sCode_FIRM_BANKING = sCODE;
				// The receiving country is fixed at "VN" two lines above, so the send type is
				// always "100" here.
				String hdr_upmu_send_gubun = "100";
				if (sCountry_To != "VN")
					hdr_upmu_send_gubun = "103";

				// An empty firm-banking code blocks the transfer, except for the three listed
				// company codes.
				if (sCode_FIRM_BANKING.Trim() == "" && Config.Instance.configData.companyCD != "1483"
					&& Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
				{
					Ne_MessageBox.Instance.show("FIRM BANKING CODE: " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true), LanguageManager.Instance.getLanguage("CHIT_YMD", true), MessageBoxExButton.OK);
					return;
				}

				// Any existing history row for this chit whose status is not '3' stops a second
				// transfer of the same chit.
				String sqlHistory = String.Format("SELECT History_CD FROM Transfer_History h WHERE status <> '3' AND Chit_CD = '{0}'", EscapeSql(sCHIT_CD));
				DataTable dtHistory = Net_Procedur.Instance.executeTable(sqlHistory, Net_DB.Net_DB_Company);
				if (dtHistory.Rows.Count > 0)
				{
					dtHistory = null;
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msg_IsExist", true).ToUpper(), "", MessageBoxExButton.OK);
					return;
				}
				dtHistory = null;

				// Chỉ cho phép Chuyển tiền đến tài khoản Ngân hàng được lựa chọn
				if (cboxBankAccount_To.ItemIndex < 0)
				{
					Ne_MessageBox.Instance.show("[" + lb_BankNameTo.Text.Trim() + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), MessageBoxExButton.OK);
					return;
				}

				// EditValue is used for the account number here, while name and address come from
				// Text.
				if (sACCOUNT_NUM_To == "")
				{
					Ne_MessageBox.Instance.show("[" + lb_AccountNumber_To.Text.Trim() + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), MessageBoxExButton.OK);
					return;
				}

				// Repeats the branch rule of the credit picker, in case a bank row was selected
				// without a resolved branch.
				if (sBRANCH_CD_To == null || sBRANCH_CD_To == "" || txtBranch_Name.Text.Trim() == "")
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Branch_must_select", true), MessageBoxExButton.OK);
					return;
				}

                // A second-level password is required; only companies other than the three listed
                // are stopped when it fails.
                if (InquiryHistory.Instance.ConfirmPassWD_LV2() == false)
                {
                    if (Config.Instance.configData.companyCD != "1483"
                        && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
                    { 
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission1", true), LanguageManager.Instance.getLanguage("EBanking_Pass", true), MessageBoxExButton.OK);
					return;
                }
				}

				// The second token check, with different flags, runs only for Transfer_Amount;
				// requests skip it.
				if (transfer_type == Transfer_Type.Transfer_Amount)
                if (InquiryHistory.Instance.VerifyTokenSMS(sCODE, false, true) == false)
                {
                    if (Config.Instance.configData.companyCD != "1483"
                        && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
                    {
                        return;
                    }
                }

				// Every exit after this point, including the early returns, passes through the
				// finally block that closes this wait form.
				Common.ShowWaitForm(this);

				// The prefix is handed to getNew_FileNumber, and the number is padded to three
				// digits. For example, code ABC and number 7 give ABC_VN_<yyMMdd>_007.
				String SND_FILENM = "_" + sCode_FIRM_BANKING + "_" + sCountry + "_" + hdr_upmu_make_ymd + "_";
				String hdr_upmu_g_filenm = sCode_FIRM_BANKING
											+ "_" + sCountry + "_" + hdr_upmu_make_ymd + "_"
											+ InquiryHistory.Instance.getNew_FileNumber(SND_FILENM, 0).ToString("D3")
										;

				String NewSendFile = sPathLocalSend_Plain
										+ "S_" + hdr_upmu_send_gubun.Trim() + "_" + hdr_upmu_g_filenm.Trim();

                // Business type is 103 abroad, 101 when the bank name contains "belbevex" in any
                // case, and 102 otherwise; because the country is fixed, only 101 or 102 occur
                // here.
                String sTransferType = "102";
                if (sCountry_To != "VN")
                    sTransferType = "103";
                else if (sBankNM_To.ToLower().IndexOf("belbevex") >= 0)
                    sTransferType = "101";

				// The IBPS fund code is set only for domestic banks whose name, after spaces are
				// removed, does not contain "belbevex".
				String SBFundCode = "";
                if (sCountry_To == "VN")
                    if (sBankNM_To.Replace(" ", "").ToLower().IndexOf("belbevex") < 0)
					SBFundCode = "IBPS";

				String Undefined = "";

                // The MAC is computed from the amount text and the debit account number, the same
                // values placed in the detail record.
                String sMAC = InquiryHistory.Instance.getMacValue(txtAmount.EditValue + "", txtAccountNumber_From.Text.Trim());

				// Field order carries the meaning: a 10-field H header, a D detail record, and a T
				// trailer holding the count, total amount and MAC. Adding or removing an entry
				// shifts every later field.
				String[] strAry =
				{
					"H", // Record Kubun : Header Indication
					sCountry, // Trans Country Code
					hdr_upmu_make_date, // File Create Date
					sysDateTime.ToString("HHmmss"), // File Create Time
					"S", // DATA TYPE
					hdr_upmu_send_gubun,
					"1", // VERSION
					sCode_FIRM_BANKING, // BANK_CD
					hdr_upmu_g_filenm, // FILE_NO
					"1", // LENGTH

					"D", // Record Kubun	: Detail Indication
					"1", // Count
                    sTransferType, // Business Type
					hdr_upmu_make_date, // Remit Date
					sAmount, // Amount
					sCountry, // Country
					sCompany_ACCOUNT_NUM, // Request Party Account Number
                    sCurrencyType, // Currency Code
					sPASSBOOK_NM,
					"0", // SendAcType
					Undefined,

					//==============================
					// Deposit Receiver's Information
					//==============================
					sCountry_To,
					sBankNM_To,
					sBRANCH_CD_To,
					SBFundCode, // fund code
					sCurrencyType,
                    sCountry_To,
					sCUSTOMER_NM_To, // Beneficiary customer full name
					sCUSTOMER_Address_To, // Beneficiary customer full address
					sACCOUNT_NUM_To, // Account Number
					"",
					"0",
					"",
					sRemark,

					"0", "0",
					"",
					"",
					"",
					"",
					"",

					"2",
					"",
					"0",
					"0",
					"0",
					"",
					"0",
					"0",
					"",
					"0",
					"",
					"",
					"",
					"",
					"",

					"T", // "T" Fix
					"1", // dataCount
					sAmount,
					"0",
					"0",
					"0",
					"0",
					"0",
					"0",
					sMAC,
				};

				// Only a non-blank content string leads to saving the record and writing the file.
				String strWriteInfo = InquiryHistory.Instance.SetFullContent_ofFile(strAry);

				if (strWriteInfo.Trim() != "")
				{
					// Used here only for its Name, which becomes the file name stored with the
					// record.
					FileInfo fiFile = new FileInfo(NewSendFile);

					// Save_Upload returns an identifier or message; an empty result is treated as
					// a failed save.
					String sSave_Upload = Save_Upload(this.sCHIT_CD, this.sCustomer_CD
						, fiFile.Name, sysDateTime.ToString("yyyyMMddHHmmss")
						, sCompany_BankAccount_CD, sCompany_ACCOUNT_NUM, sBANK_NM, sPASSBOOK_NM
						, sAmount, sCurrencyType
						, sBank_CD_To, sACCOUNT_NUM_To, sBankNM_To, sCUSTOMER_NM_To, sBRANCH_CD_To, sBRANCH_NM_To, sCountry_To, sCUSTOMER_Address_To, sRemark, hdr_upmu_send_gubun
						);

					if (sSave_Upload != "")
					{
						// The file is written, encrypted and uploaded only for Transfer_Amount and
						// companies other than the three listed; requests are only recorded.
						if (transfer_type == Transfer_Type.Transfer_Amount)
							if (Config.Instance.configData.companyCD != "1483"
								&& Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
							{
								// Opened with append false, so an existing file with the same name
								// is overwritten.
								StreamWriter w = new StreamWriter(NewSendFile, false);
								w.WriteLine(strWriteInfo);
								w.Close();
								w.Dispose();

								if (Directory.GetFiles(sPathLocalSend_Plain).Length > 0)
								{
									//encrypt
									try
									{
										PGPEncryptDecrypt PGPcj = new PGPEncryptDecrypt();
										// The public key file is chosen by firm-banking code, so
										// each bank code needs its own key file in the key folder.
										String keyPath = Application.StartupPath + "\\fb\\key\\" + sCODE + "_PubKey.asc";
										// The encrypted file keeps the plain name and adds the
										// configured extension, inside the send folder rather than
										// the plain subfolder.
										String ENCRYPT_FILE = sPathLocalSend + fiFile.Name + AMServerConfig.ExtensionFile;
										// Produces ASCII-armored output with an integrity check.
										PGPcj.EncryptFile(NewSendFile, ENCRYPT_FILE, keyPath, true/*armor*/, true/*withIntegrityCheck*/);

										// The plain copy is deleted once the encrypted file
										// exists, leaving only the encrypted version to upload.
										File.Delete(sPathLocalSend_Plain + fiFile.Name);
										fiFile = new FileInfo(ENCRYPT_FILE);

										// If the upload fails, UnSave_Upload is given the
										// encrypted file's name and the user is told the save
										// failed.
										if (InquiryHistory.Instance.Upload_File_FTP(fiFile) == false)
										{
											InquiryHistory.Instance.UnSave_Upload(fiFile.Name, false);
											Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSaveFail", true), MessageBoxExButton.OK);
											return;
										}
									}
									catch (Exception ex)
									{
										InquiryHistory.Instance.UnSave_Upload(fiFile.Name, false);
										Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSaveFail", true) + " ..\r\n" + ex.Message, "", MessageBoxExButton.OK);
										return;
									}
								}
							}
					}
					else
					{
						Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSaveFail", true) + " ...", MessageBoxExButton.OK);
						return;
					}
				}

				// Reached on success, and also when the content string is blank, since that skips
				// the whole save block.
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("btn_Finish", true), MessageBoxExButton.OK);

				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch (Exception ex)
			{
				// No DialogResult is set here, so after an exception the form stays open and the
				// user can try again.
				Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}
		}

		/// <summary>
		/// Records the transfer in one of two ways, depending on transfer_type. The caller passes
		/// the beneficiary name as _Customer_PASSBOOK_NM, the branch code as _Customer_CITAD_CODE,
		/// the branch name as _Customer_VIETNAM_CITAD_BANK_NAME and the send type as hdr_upmu_g.
		/// Any other type returns an empty string, which the caller treats as failure.
		/// </summary>
		private String Save_Upload(String _Chit_CD, String _CUSTOMER_CD
									, String _FileNM, String _Regist_Date
									, String _Company_BankAccount_CD, String _Company_ACCOUNT_NUM, String _Company_BANK_NM, String _Company_PASSBOOK_NM
									, String _AMOUNT, String _CURRENCY_TYPE
									, String _Customer_BankAccount_CD, String _Customer_ACCOUNT_NUM, String _Customer_BANK_NM, String _Customer_PASSBOOK_NM, String _Customer_CITAD_CODE, String _Customer_VIETNAM_CITAD_BANK_NAME, String _Customer_ACCOUNT_COUNTRY
									, String _Customer_ADDRESS, String _Remark
                    , String hdr_upmu_g
									)
		{
			String returnString = "";
            // Immediate transfers write a Transfer_History row and return the result of
            // Insert_Transfer_History directly.
            if (transfer_type == Transfer_Type.Transfer_Amount)
            {
                String sPAID = "1";
                // Save Transfer History
                returnString = Net_TransferOnline.Instance.Insert_Transfer_History(
                                                _Chit_CD, _CUSTOMER_CD,
                                                _FileNM, _Regist_Date, _Remark,
                                                _Company_BankAccount_CD, _Company_ACCOUNT_NUM, _Company_BANK_NM, _Company_PASSBOOK_NM, "", "",
                                                _AMOUNT, _CURRENCY_TYPE,
                                                _Customer_BankAccount_CD, _Customer_ACCOUNT_NUM, _Customer_BANK_NM, _Customer_PASSBOOK_NM, _Customer_CITAD_CODE, _Customer_VIETNAM_CITAD_BANK_NAME, _Customer_ACCOUNT_COUNTRY,
                                                _Customer_ADDRESS,
                                                sPAID, "0001", ""
                                );
            }
            else if (transfer_type == Transfer_Type.Transfer_Request)
            {
                String sCountry = "VN";
                String sPAID = "1";
                // Requests build an insert query; the first cell of the first returned row becomes
                // the result, and it stays empty when no row comes back.
                String sqlTransferRequest = InquiryHistory.Instance.transfer_request_insert_query("0"/*for insert*/, _Chit_CD, _Regist_Date, _Company_ACCOUNT_NUM, sCountry, _Company_PASSBOOK_NM, _AMOUNT, _CURRENCY_TYPE
                                    , _Customer_ACCOUNT_NUM, _Customer_BANK_NM, _Customer_PASSBOOK_NM, _Customer_CITAD_CODE, _Customer_ACCOUNT_COUNTRY, _Customer_ADDRESS, _Remark, "0"
                    , _CUSTOMER_CD, _Company_BankAccount_CD, _Company_BANK_NM, _Customer_BankAccount_CD, _Customer_VIETNAM_CITAD_BANK_NAME
                    , sPAID, "0", hdr_upmu_g
                    );
                DataTable dttempTransferRequset = Net_Procedur.Instance.executeTable(sqlTransferRequest, Net_DB.Net_DB_Company);
                if (dttempTransferRequset.Rows.Count > 0)
                    returnString = dttempTransferRequset.Rows[0][0] + "";
                dttempTransferRequset = null;
            }
			return returnString;
		}

		#region --- Set language functions ---
		private void setLanguageforControls()
		{
			// The button caption depends on the transfer type, and the designer's warning label is
			// always hidden.
			if (transfer_type == Transfer_Type.Transfer_Amount)
				btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
			else
				btnOK.Text = LanguageManager.Instance.getLanguage("RequestTransferAmount", true);
			lblWarning2.Visible = false;
			gC_TransferFrom.Text = LanguageManager.Instance.getLanguage("DebitInformation", true);
			gC_TransferTo.Text = LanguageManager.Instance.getLanguage("CreditInformation", true);
			gC_TransferDetail.Text = LanguageManager.Instance.getLanguage("FORM_FB_DETAIL", true);

			lb_BankNameFrom.Text = LanguageManager.Instance.getLanguage("BANK_NAME", true);
			lb_AccountNumber_From.Text = LanguageManager.Instance.getLanguage("Debit_Account", true);

			lblCUSTOMER_Address.Text = LanguageManager.Instance.getLanguage("lblADDR1", true);
			lb_CustomerName.Text = LanguageManager.Instance.getLanguage("BeneficiaryName", true);
			lb_BankNameTo.Text = LanguageManager.Instance.getLanguage("BANK_NAME", true);
			lb_AccountNumber_To.Text = LanguageManager.Instance.getLanguage("BeneficiaryAccount", true);

			lblAmount.Text = LanguageManager.Instance.getLanguage("AMOUNT", true);
			lblSUMMARY.Text = LanguageManager.Instance.getLanguage("lblSUMMARY", true);

			btnCancel.Text = LanguageManager.Instance.getLanguage("TSClose", true);
            lblBranch.Text = LanguageManager.Instance.getLanguage("Branch", true);
		}
		#endregion set language

		// khởi tạo và Clear dữ liệu
		private void ClearControl()
		{
			// Runs before getBankAccount, so any credit account number shown afterwards comes from
			// the automatic first selection.
			txtAccountNumber_To.Text = "";
		}

		/// <summary>
		/// Lấy danh sách tài khoản ngân hàng
		/// </summary>
		private void getBankAccount()
		{
			// BANK_NM2 combines bank, account and remark, as in "Bank - 123 (USD)", and serves as
			// the text shown in the debit picker.
			String sql = String.Format("SELECT b.Company_BankAccount_CD, b.BANK_NM, b.ACCOUNT_NUM, b.REMARK, b.PASSBOOK_NM "
											+ "      , CONCAT(b.BANK_NM, ' - ', b.ACCOUNT_NUM, ' (', b.REMARK, ')' ) as BANK_NM2"
											+ " FROM Company_BankAccount_info b "
											+ "   WHERE b.Company_CD = '{0}' "
											+ "     AND IFNULL(ISDEL, '0') <> '1' "
											+ "     ; "
										, EscapeSql(Config.Instance.configData.companyCD));

			DataTable dt = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
			// Existing bindings are cleared before the new table is assigned, so the editor is
			// driven only by its data source.
			this.cboxBankAccount_From.DataBindings.Clear();
			this.cboxBankAccount_From.Properties.DataSource = dt;
			this.cboxBankAccount_From.Properties.View.PopulateColumns(dt);
			this.cboxBankAccount_From.Properties.DisplayMember = "BANK_NM2";
			this.cboxBankAccount_From.Properties.ValueMember = "Company_BankAccount_CD";
			this.cboxBankAccount_From.Properties.View.OptionsView.ShowColumnHeaders = false;
			this.cboxBankAccount_From.Properties.NullText = String.Empty;
			// The popup matches the editor's current width and is 500 pixels high, replacing the
			// designer's popup size.
			this.cboxBankAccount_From.Properties.PopupFormSize = new Size(this.cboxBankAccount_From.Width, 500);
			if (dt.Rows.Count > 0)
			{
				// Selects the first account and calls the handler directly, so the account number,
				// currency Tag and amount format are set even if no change event is raised.
				cboxBankAccount_From.EditValue = dt.Rows[0][cboxBankAccount_From.Properties.ValueMember];
				cboxBankAccount_From_EditValueChanged(null, null);
			}
			// Hides the key column and the combined display column, leaving the separate fields
			// visible in the popup grid.
			for (int i = 0; i < this.cboxBankAccount_From.Properties.View.Columns.Count; i++)
			{
				DevExpress.XtraGrid.Columns.GridColumn info = this.cboxBankAccount_From.Properties.View.Columns[i];
				if (info.FieldName.ToUpper() == this.cboxBankAccount_From.Properties.ValueMember.ToUpper())
				{
					info.Visible = false;
				}
				else if (info.FieldName == "BANK_NM2")
					info.Visible = false;
			}

			string sBankCD_To = "";
			// Adds the customer's own bank code from Init to the IN list, so that bank can appear
			// without a customer_bankaccount row.
			if (sBank_CD != "") sBankCD_To = "UNION ALL select " + sBank_CD;

			// Because the WHERE clause compares br.ISDEL, banks with no matching branch row get
			// NULL there and are dropped despite the LEFT JOIN.
			sql = String.Format("SELECT b.BANK_CD, b.BANK_NM, b.ACCOUNT_NUM, b.REMARK "
									+ "    , b.CITAD_CODE, br.VIETNAM_CITAD_BANK_NAME as Branch"
									+ " FROM BANK_INFO b "
									+ "    LEFT JOIN am_manager.bank_branch_info br ON br.CITAD_CODE = b.CITAD_CODE"
									+ " WHERE  br.ISDEL <> '1'"
									+ "  AND b.bank_CD in (SELECT bc.bank_cd FROM customer_bankaccount bc WHERE bc.customer_cd = '{0}' AND IFNULL(bc.ISDEL, '0') <> '1' {1}); "
									, EscapeSql(sCustomer_CD), sBankCD_To);
			DataTable dtB_To = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Company);

			this.cboxBankAccount_To.DataBindings.Clear();
			this.cboxBankAccount_To.Properties.DataSource = dtB_To;
			// ForceInitialize comes before PopulateColumns, so the columns are built from the new
			// data source.
			this.cboxBankAccount_To.Properties.ForceInitialize();
			this.cboxBankAccount_To.Properties.PopulateColumns();
			this.cboxBankAccount_To.Properties.DisplayMember = "BANK_NM";
			this.cboxBankAccount_To.Properties.ValueMember = "BANK_CD";
			this.cboxBankAccount_To.Properties.NullText = String.Empty;

			// Hides BANK_CD and CITAD_CODE; the other columns get captions looked up by their
			// field names.
			for (int i = 0; i < this.cboxBankAccount_To.Properties.Columns.Count; i++)
			{
				DevExpress.XtraEditors.Controls.LookUpColumnInfo info = this.cboxBankAccount_To.Properties.Columns[i];
				if (info.FieldName.ToUpper() == this.cboxBankAccount_To.Properties.ValueMember.ToUpper() || info.FieldName == "CITAD_CODE")
				{
					info.Visible = false;
				}
				else info.Caption = LanguageManager.Instance.getLanguage(info.FieldName, true);
			}

			// With no banks the user is warned; otherwise the first bank is selected only when it
			// has a CITAD code, which runs the credit handler.
			if ((dtB_To.Rows.Count == 0))
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgbankzero", true), MessageBoxExButton.OK);
			else
				if ((dtB_To.Rows.Count > 0))
				  if (dtB_To.Rows[0]["CITAD_CODE"] + "" != "")
					cboxBankAccount_To.ItemIndex = 0;
		}

		/// <summary>
		/// Doubles backslashes first and then single quotes, so a'b\c becomes a''b\\c; a null value
		/// becomes an empty string.
		/// </summary>
		private static String EscapeSql(Object value)
		{
			return (value + "").Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// The numeric values 1 and 2 are the two modes checked across the form: an immediate
		/// transfer and a stored request.
		/// </summary>
		public enum Transfer_Type
		{
			Transfer_Amount = 1,
			Transfer_Request = 2,
		}
	}
}
