/*
 * One transfer screen serves three kinds of transfer, and the overridable TrxType, which the two
 * subclasses at the end change, selects the kind. Load prepares the send folders, localises the
 * captions and fills both look-ups; Shown requires a login and, for most companies, a key
 * download. The OK click validates the input, runs the OTP and password checks, builds a
 * positional request from the chosen rows and records it through Insert_Transfer_History. It then
 * writes the request in plain form, encrypts it with the public key for that bank code, deletes
 * the plain copy and uploads the encrypted file, undoing the saved record if that last stage
 * fails.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using AMBelbevexTransfer;
using Utils;

namespace AccountManager
{
	/// <summary>
	/// Chuyển tiền trực tuyến: from one of the company's Belbevex accounts to a beneficiary of the list
	/// (frmBeneficiaryAccountManagement) of this screen's transaction type, confirmed by the e-banking
	/// password and the OTP, recorded in Transfer_History and sent to the bank as an encrypted request file.
	/// frmTransferOnline_Domestic and frmTransferOnline_Overseas are the same screen for the other types.
	/// </summary>
	public partial class frmTransferOnline_WithInBelbevex : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Both folders are set in Load. The plain folder holds the unencrypted request only until
		/// it is encrypted, and the encrypted copy goes into sPathLocalSend.
		/// </summary>
		private String sPathLocalSend = "";					// Đường dẫn thư mục gửi file
		private String sPathLocalSend_Plain = "";			// Đường dẫn thư mục gửi file chưa mã hóa

		public frmTransferOnline_WithInBelbevex()
		{
			InitializeComponent();
			this.Load += new EventHandler(frmTransferOnline_Load);
		}

		/// <summary>TrxType of the beneficiary list: 1 within Belbevex, 2 domestic, 3 overseas.</summary>
		protected virtual int TrxType { get { return 1; } }

		private void frmTransferOnline_Load(object sender, EventArgs e)
		{
			Common.SetFont(this);
			sPathLocalSend = Application.StartupPath + "\\fb\\snd\\";
			sPathLocalSend_Plain = Application.StartupPath + "\\fb\\snd\\plain\\";
			// Creating the nested plain folder also creates its parent send folder, so one check
			// covers both paths.
			if (!Directory.Exists(sPathLocalSend_Plain)) Directory.CreateDirectory(sPathLocalSend_Plain);

			// Handlers are attached in Load, which the base constructor wires before any subclass
			// constructor adds its own Load handler, so this one runs first.
			this.Shown += new EventHandler(frmTransferOnline_Shown);
			btnOK.Click += new EventHandler(transfer_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			setLanguageforControls();
			getBankAccount();
		}

		private void frmTransferOnline_Shown(object sender, EventArgs e)
		{
			// A failed login closes the screen before any input. The form passed in is the
			// grandparent control, or null when the screen has no parent.
			if (InquiryHistory.Instance.Login_LogOut(true, this.Parent == null ? null : this.Parent.Parent as Form) == false)
			{
				Close();
				return;
			}
			// The key download is skipped for the three listed company codes. For other companies,
			// a failed download only shows a message and leaves the screen open.
			if (Config.Instance.configData.companyCD != "1483"
				&& Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
				if (InquiryHistory.Instance.Download_Secret_Key() == false)
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_DB_DEFAULT2", true), "PubKey", MessageBoxExButton.OK);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void transfer_Click(object sender, EventArgs e)
		{
			try
			{
				// The debit account is normally preselected by setBankAccount, which picks the
				// first row whenever the list is not empty.
				DataRowView drFrom = cboxBankAccount_From.GetSelectedDataRow() as DataRowView;
				DataRowView drTo = cboxBeneficiary.GetSelectedDataRow() as DataRowView;
				if (drTo == null)
				{
					Ne_MessageBox.Instance.show("[" + lb_Beneficiary.Text.Trim() + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), MessageBoxExButton.OK);
					return;
				}
				decimal dAmount;
				// Concatenating EditValue with an empty string turns null into "", which fails
				// TryParse; zero and negative amounts are rejected the same way.
				if (decimal.TryParse(txtAmount.EditValue + "", out dAmount) == false || dAmount <= 0)
				{
					Ne_MessageBox.Instance.show("[" + lblAmount.Text.Trim() + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), MessageBoxExButton.OK);
					return;
				}

				// The date check uses the time returned by ChangeTo_DateTimeVN, and its second
				// argument is true only for type 1.
				DateTime sysDateTime = InquiryHistory.Instance.ChangeTo_DateTimeVN(DateTime.Now);
				if (InquiryHistory.Instance.CheckValidate_TransactionDate(sysDateTime, TrxType == 1) == false)
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), LanguageManager.Instance.getLanguage("CHIT_YMD", true), MessageBoxExButton.OK);
					return;
				}

				String sCompany_ACCOUNT_NUM = drFrom["ACCOUNT_NUM"] + "";
				// The code found for the debit account names the OTP check, the request file and
				// the key file, so all three follow the account the user chose.
				String sCODE = InquiryHistory.Instance.getCODE_FIRM_BANKING(sCompany_ACCOUNT_NUM);
				// The checks run in a fixed order: VerifyTokenSMS with (true, false), then the
				// level-two password, then VerifyTokenSMS with (false, true). Any failure ends the
				// click before anything is saved or written.
				if (InquiryHistory.Instance.VerifyTokenSMS(sCODE, true, false) == false) return;
				if (InquiryHistory.Instance.ConfirmPassWD_LV2() == false)
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission1", true), LanguageManager.Instance.getLanguage("EBanking_Pass", true), MessageBoxExButton.OK);
					return;
				}
				if (InquiryHistory.Instance.VerifyTokenSMS(sCODE, false, true) == false) return;

				// From here on, the finally block closes the wait form on every exit path,
				// including the early returns below.
				Common.ShowWaitForm(this);

				String sCountry = "VN";
				// Invariant formatting keeps a dot as the decimal separator whatever the machine
				// culture, so 1234.5 is written as "1234.5" and never as "1234,5".
				String sAmount = dAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
				String sCurrencyType = drFrom["REMARK"] + "";
				String sPASSBOOK_NM = drFrom["PASSBOOK_NM"] + "";
				String sBankNM_To = drTo["ReceivingBank"] + "";
				String sBIC_To = drTo["BankCode_BIC"] + "";
				String sACCOUNT_NUM_To = drTo["Beneficiary_Account"] + "";
				String sNAME_To = drTo["Beneficiary_Account_Name"] + "";
				// Only overseas transfers use the beneficiary's country; the other types are fixed
				// to VN.
				String sCountry_To = TrxType == 3 ? drTo["Country"] + "" : "VN";
				String sRemark = txtRemark.Text.Trim();

				String hdr_upmu_make_ymd = sysDateTime.ToString("yyMMdd");
				String hdr_upmu_make_date = sysDateTime.ToString("yyyyMMdd");
				// Type 1 gives send code 100 and transfer type 101, type 2 gives 100 and 102 with
				// fund code IBPS, and type 3 gives 103 and 103.
				String hdr_upmu_send_gubun = TrxType == 3 ? "103" : "100";
				String sTransferType = TrxType == 1 ? "101" : TrxType == 2 ? "102" : "103";
				String SBFundCode = TrxType == 2 ? "IBPS" : "";

				String SND_FILENM = "_" + sCODE + "_" + sCountry + "_" + hdr_upmu_make_ymd + "_";
				// With code ABC, a yyMMdd date D and a next number of 7, the name is ABC_VN_D_007,
				// and for types 1 and 2 the plain file is S_100_ABC_VN_D_007.
				String hdr_upmu_g_filenm = sCODE + "_" + sCountry + "_" + hdr_upmu_make_ymd + "_" + InquiryHistory.Instance.getNew_FileNumber(SND_FILENM, 0).ToString("D3");
				String NewSendFile = sPathLocalSend_Plain + "S_" + hdr_upmu_send_gubun + "_" + hdr_upmu_g_filenm;
				// The MAC is computed from the same invariant amount string and debit account that
				// go into the request, so those values must stay identical.
				String sMAC = InquiryHistory.Instance.getMacValue(sAmount, sCompany_ACCOUNT_NUM);

				// The values are read in order as a header after "H", a detail record after "D"
				// and a trailer after "T" that ends with the MAC. Their positions are the layout,
				// so adding or removing an entry moves every later field.
				String[] strAry =
				{
					"H", sCountry, hdr_upmu_make_date, sysDateTime.ToString("HHmmss"), "S", hdr_upmu_send_gubun, "1", sCODE, hdr_upmu_g_filenm, "1",
					"D", "1", sTransferType, hdr_upmu_make_date, sAmount, sCountry, sCompany_ACCOUNT_NUM, sCurrencyType, sPASSBOOK_NM, "0",
					// Deposit Receiver's Information: BIC (overseas), country, bank, CITAD code (domestic), fund code
					TrxType == 3 ? sBIC_To : "", sCountry_To, sBankNM_To, TrxType == 2 ? sBIC_To : "", SBFundCode, sCurrencyType,
					sCountry_To, sNAME_To, "", sACCOUNT_NUM_To, "", "0", "", sRemark,
					"0", "0", "", "", "", "", "", "2", "", "0", "0", "0", "", "0", "0", "", "0", "", "", "", "", "",
					"T", "1", sAmount, "0", "0", "0", "0", "0", "0", sMAC,
				};
				String strWriteInfo = InquiryHistory.Instance.SetFullContent_ofFile(strAry);

				FileInfo fiFile = new FileInfo(NewSendFile);
				// The history row is saved before any file exists, under the plain file name,
				// which is the name UnSave_Upload later uses to undo it.
				String sSave_Upload = Net_TransferOnline.Instance.Insert_Transfer_History("", "", fiFile.Name, sysDateTime.ToString("yyyyMMddHHmmss"), sRemark,
					drFrom["Company_BankAccount_CD"] + "", sCompany_ACCOUNT_NUM, drFrom["BANK_NM"] + "", sPASSBOOK_NM, "", "", sAmount, sCurrencyType,
					drTo["Beneficiary_Account_CD"] + "", sACCOUNT_NUM_To, sBankNM_To, sNAME_To, sBIC_To, sBankNM_To, sCountry_To, "",
					TrxType == 1 ? "2" : TrxType == 2 ? "3" : "6", "0001", "");				// Transfer_Type: 2 trong Belbevex, 3 trong nước, 6 ra nước ngoài
				// An empty result means the save failed, and nothing is written or sent.
				if (sSave_Upload == "")
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSaveFail", true) + " ...", MessageBoxExButton.OK);
					return;
				}

				// A trailing CRLF ends the last line of the plain request.
				File.WriteAllText(NewSendFile, strWriteInfo + "\r\n");
				try
				{
					// The encrypted file keeps the plain file name plus
					// AMServerConfig.ExtensionFile and is written to the send folder, not to the
					// plain folder.
					String ENCRYPT_FILE = sPathLocalSend + fiFile.Name + AMServerConfig.ExtensionFile;
					new PGPEncryptDecrypt().EncryptFile(NewSendFile, ENCRYPT_FILE, Application.StartupPath + "\\fb\\key\\" + sCODE + "_PubKey.asc", true, true);
					// The plain copy is deleted as soon as encryption returns, before the upload.
					// If encryption throws, the plain file stays and the catch below undoes the
					// saved record.
					File.Delete(NewSendFile);
					if (InquiryHistory.Instance.Upload_File_FTP(new FileInfo(ENCRYPT_FILE)) == false)
					{
						// A failed upload undoes the saved history by file name, while the
						// encrypted file stays in the send folder.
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

				Common.CloseWaitForm();
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("btn_Finish", true), MessageBoxExButton.OK);
				// After success the amount and remark are cleared, but both selections stay for
				// the next transfer.
				txtAmount.EditValue = null;
				txtRemark.Text = "";
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}
		}

		private void setLanguageforControls()
		{
			gC_TransferFrom.Text = LanguageManager.Instance.getLanguage("DebitInformation", true);
			gC_TransferTo.Text = LanguageManager.Instance.getLanguage("CreditInformation", true);
			lb_AccountNumber_From.Text = LanguageManager.Instance.getLanguage("Debit_Account", true);
			lb_Beneficiary.Text = LanguageManager.Instance.getLanguage("BeneficiaryAccount", true);
			lblAmount.Text = LanguageManager.Instance.getLanguage("AMOUNT", true);
			lblSUMMARY.Text = LanguageManager.Instance.getLanguage("lblSUMMARY", true);
			btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
			btnCancel.Text = LanguageManager.Instance.getLanguage("TSClose", true);
		}

		/// <summary>The company's firm-banking accounts and the beneficiaries of this screen's type.</summary>
		private void getBankAccount()
		{
			setBankAccount(cboxBankAccount_From);

			// Beneficiaries come from the company database and are filtered by TrxType, while
			// debit accounts come from the manager database.
			DataTable dtTo = Net_Procedur.Instance.executeTable(String.Format("CALL Beneficiary_Account_Management_Select({0},'{1}')", 0, TrxType), Net_DB.Net_DB_Company);
			// SHOW is an expression column, so a beneficiary "An" with account "123" at bank "X"
			// is listed as "An - 123 (X)".
			dtTo.Columns.Add("SHOW", typeof(String), "Beneficiary_Account_Name + ' - ' + Beneficiary_Account + ' (' + ReceivingBank + ')'");
			cboxBeneficiary.Properties.DataSource = dtTo;
			cboxBeneficiary.Properties.DisplayMember = "SHOW";
			cboxBeneficiary.Properties.ValueMember = "Beneficiary_Account_CD";
			cboxBeneficiary.Properties.NullText = String.Empty;
		}

		/// <summary>Lists the company's firm-banking accounts in the box (also the bulk screens').</summary>
		internal static void setBankAccount(DevExpress.XtraEditors.LookUpEdit cboxBankAccount_From)
		{
			// Only accounts with a non-empty firm-banking code that are not deleted are listed,
			// and IFNULL makes a null ISDEL count as not deleted.
			String sql = String.Format("SELECT Company_BankAccount_CD, BANK_NM, ACCOUNT_NUM, REMARK, PASSBOOK_NM, CONCAT(ACCOUNT_NUM, ' (', REMARK, ')') AS ACCOUNT_NUM_SHOW"
										+ " FROM company_bankaccount_info WHERE Company_CD = '{0}' AND CODE_FIRM_BANKING <> '' AND IFNULL(ISDEL, '0') <> '1'; ",
										Config.Instance.configData.companyCD.Replace("'", "''"));
			DataTable dt = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
			cboxBankAccount_From.Properties.DataSource = dt;
			cboxBankAccount_From.Properties.DisplayMember = "ACCOUNT_NUM_SHOW";
			cboxBankAccount_From.Properties.ValueMember = "Company_BankAccount_CD";
			cboxBankAccount_From.Properties.NullText = String.Empty;
			// The first account is preselected whenever any exist, which gives transfer_Click a
			// debit row by default.
			if (dt.Rows.Count > 0) cboxBankAccount_From.ItemIndex = 0;
		}
	}

	/// <summary>Chuyển tiền trong nước: to a beneficiary at another Vietnamese bank (CITAD code).</summary>
	public class frmTransferOnline_Domestic : frmTransferOnline_WithInBelbevex
	{
		protected override int TrxType { get { return 2; } }
	}

	/// <summary>Chuyển tiền ra nước ngoài: to a beneficiary abroad (BIC), with the bank's exchange rates.</summary>
	public class frmTransferOnline_Overseas : frmTransferOnline_WithInBelbevex
	{
		public frmTransferOnline_Overseas()
		{
			// The rate panel is docked to the right of the existing controls. Its Init waits for
			// Load, which runs after the base class's own Load handler.
			ucExchangeRate ucRate = new ucExchangeRate();
			ucRate.Dock = DockStyle.Right;
			this.Controls.Add(ucRate);
			this.Load += delegate { ucRate.Init(); };
		}

		protected override int TrxType { get { return 3; } }
	}
}
