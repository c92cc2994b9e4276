/*
 * Reads a batch of transfers from the first worksheet of an Excel workbook into a DataTable shown
 * in the grid, then on OK checks every row, asks for the OTP and the e-banking password, stores
 * one history row per transfer and writes, encrypts and uploads a single request file. dtTransfer
 * is the state shared by the Browse and OK handlers, and OK refuses to run until a workbook has
 * yielded at least one row. Handlers are wired in Load, and login is enforced in Shown before
 * anything can be sent. The domestic subclass only overrides TrxType, which switches the bank code
 * check, transfer type, fund code, state code and receiving bank name.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

using AMBelbevexTransfer;
using Utils;

namespace AccountManager
{
	/// <summary>
	/// Chuyển tiền theo lô: many transfers from one of the company's Belbevex accounts, read from a workbook
	/// (from row 2: beneficiary account, beneficiary name, bank code (CITAD), receiving bank, amount, remark),
	/// confirmed once by the e-banking password and the OTP, recorded in Transfer_History (one row per
	/// transfer, seq_no 0001...) and sent to the bank as one encrypted request file (S_110_...).
	/// frmTransferOnline_Domestic_Bulk is the same screen for beneficiaries at other Vietnamese banks.
	/// </summary>
	public partial class frmTransferOnline_WithinBelbevex_Bulk : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Filled in Load from the startup path, so it stays empty until the form has loaded; the
		/// encrypted file is written here.
		/// </summary>
		private String sPathLocalSend = "";					// Đường dẫn thư mục gửi file
		/// <summary>
		/// The plain request file only lives here between writing and encryption, after which it is
		/// deleted.
		/// </summary>
		private String sPathLocalSend_Plain = "";			// Đường dẫn thư mục gửi file chưa mã hóa
		/// <summary>
		/// Null means nothing is loaded. It is replaced as a whole after each successful read and
		/// reset to null after a successful send.
		/// </summary>
		private DataTable dtTransfer = null;				// Danh sách chuyển tiền đọc từ file Excel

		public frmTransferOnline_WithinBelbevex_Bulk()
		{
			InitializeComponent();
			// All other setup, including the button handlers, happens in the Load handler rather
			// than here.
			this.Load += new EventHandler(frmTransferOnline_Bulk_Load);
		}

		/// <summary>TrxType of the transfers: 1 within Belbevex, 2 domestic.</summary>
		protected virtual int TrxType { get { return 1; } }

		/// <summary>
		/// Sets the folders, hooks up the buttons, localizes the captions and fills the debit
		/// account lookup through setBankAccount of the single-transfer form.
		/// </summary>
		private void frmTransferOnline_Bulk_Load(object sender, EventArgs e)
		{
			Common.SetFont(this);
			sPathLocalSend = Application.StartupPath + "\\fb\\snd\\";
			sPathLocalSend_Plain = Application.StartupPath + "\\fb\\snd\\plain\\";
			// CreateDirectory also creates missing parent folders, so this one call also makes
			// sure sPathLocalSend exists for the encrypted file.
			if (!Directory.Exists(sPathLocalSend_Plain)) Directory.CreateDirectory(sPathLocalSend_Plain);

			this.Shown += new EventHandler(frmTransferOnline_Bulk_Shown);
			btnOpenFile.Click += new EventHandler(btnOpenFile_Click);
			btnOK.Click += new EventHandler(transfer_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			setLanguageforControls();
			frmTransferOnline_WithInBelbevex.setBankAccount(cboxBankAccount_From);
		}

		private void frmTransferOnline_Bulk_Shown(object sender, EventArgs e)
		{
			// When the form is embedded, the parent's parent is passed as the owner form;
			// otherwise null is passed. A failed login closes the form before any transfer can
			// start.
			if (InquiryHistory.Instance.Login_LogOut(true, this.Parent == null ? null : this.Parent.Parent as Form) == false)
			{
				Close();
				return;
			}
			// The key download is skipped for the three listed company codes. For the others, a
			// failed download only shows a message, and the form stays open.
			if (Config.Instance.configData.companyCD != "1483"
				&& Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
				if (InquiryHistory.Instance.Download_Secret_Key() == false)
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_DB_DEFAULT2", true), "PubKey", MessageBoxExButton.OK);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>Reads the transfers of a workbook into the grid.</summary>
		private void btnOpenFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls";
			if (dlg.ShowDialog() != DialogResult.OK) return;

			DataTable dt = new DataTable();
			// These four string columns are filled from workbook columns 1 to 4 by position in the
			// loop below, so their order must match the sheet layout.
			foreach (String sColumn in new String[] { "Beneficiary_Account", "Beneficiary_Account_Name", "BankCode_BIC", "ReceivingBank" })
				dt.Columns.Add(sColumn);
			dt.Columns.Add("AMOUNT", typeof(decimal));
			dt.Columns.Add("REMARK");

			// Excel is started through COM, and the finally block quits it whether reading
			// succeeds or throws.
			Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
			try
			{
				Microsoft.Office.Interop.Excel.Workbook wb = xlApp.Workbooks.Open(dlg.FileName);
				Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
				// Row 1 is treated as a header. Reading stops at the first row whose column A text
				// is blank after trimming, so a gap in the account column ends the batch even if
				// later rows hold data.
				for (int nRow = 2; (ws.Cells[nRow, 1].Text + "").Trim() != ""; nRow++)
				{
					DataRow dr = dt.NewRow();
					// Text gives the cell as displayed, so an account number typed as a formatted
					// number arrives as shown rather than in exponent form.
					for (int nCol = 0; nCol < 4; nCol++) dr[nCol] = (ws.Cells[nRow, nCol + 1].Text + "").Trim();
					decimal dAmount;
					// The amount comes from the raw Value2 and is parsed with the invariant
					// culture. An empty or unparseable cell becomes 0, which the OK validation
					// rejects; for example, a cell holding 1500000 gives 1500000m.
					dr["AMOUNT"] = decimal.TryParse(Convert.ToString(ws.Cells[nRow, 5].Value2, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out dAmount) ? dAmount : 0;
					dr["REMARK"] = (ws.Cells[nRow, 6].Text + "").Trim();
					dt.Rows.Add(dr);
				}
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
				// Returning here leaves dtTransfer and the grid holding the previously loaded
				// batch unchanged.
				return;
			}
			finally
			{
				xlApp.Quit();
			}

			// The new table is only published after every row has been read, so a failed read
			// never shows a partial batch.
			dtTransfer = dt;
			gridControl.DataSource = dtTransfer;
			grdView.PopulateColumns();
			foreach (DevExpress.XtraGrid.Columns.GridColumn c in grdView.Columns)
			{
				c.OptionsColumn.AllowEdit = false;
				// Captions are looked up by field name, except for BankCode_BIC, which uses the
				// lblBank_CD key.
				c.Caption = LanguageManager.Instance.getLanguage(c.FieldName == "BankCode_BIC" ? "lblBank_CD" : c.FieldName, true);
			}
			// The total here is for display only; transfer_Click computes it again from the same
			// table.
			txtAmount.EditValue = dtTransfer.Compute("SUM(AMOUNT)", "");
		}

		private void transfer_Click(object sender, EventArgs e)
		{
			try
			{
				// The steps must run in this order: input checks, date check, OTP and password,
				// history save, file write, then encryption and upload.
				DataRowView drFrom = cboxBankAccount_From.GetSelectedDataRow() as DataRowView;
				if (drFrom == null)
				{
					Ne_MessageBox.Instance.show("[" + lb_AccountNumber_From.Text.Trim() + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), MessageBoxExButton.OK);
					return;
				}
				if (dtTransfer == null || dtTransfer.Rows.Count == 0)
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectData", true), MessageBoxExButton.OK);
					return;
				}
				// Mỗi dòng: tài khoản, tên người nhận, số tiền; chuyển trong nước: mã CITAD của ngân hàng nhận
				for (int i = 0; i < dtTransfer.Rows.Count; i++)
				{
					DataRow dr = dtTransfer.Rows[i];
					// Checks the account, then the name, then the amount, and names the first one
					// that fails. For example, a row with an account and a name but amount 0
					// reports the Total label's text.
					String sEmpty = dr["Beneficiary_Account"] + "" == "" ? lb_Beneficiary.Text
									: dr["Beneficiary_Account_Name"] + "" == "" ? LanguageManager.Instance.getLanguage("BeneficiaryName", true)
									: (decimal)dr["AMOUNT"] <= 0 ? lblAmount.Text : "";
					if (sEmpty != "")
					{
						// i + 2 is the worksheet row, because data starts at row 2 and i is
						// zero-based; i = 0 reports row 2.
						Ne_MessageBox.Instance.show((i + 2) + ": [" + sEmpty.Trim() + "] : " + LanguageManager.Instance.getLanguage("MsgInputDatas", true), MessageBoxExButton.OK);
						return;
					}
					// Only domestic batches check the bank code, and a single unknown code stops
					// the whole batch before anything is saved.
					if (TrxType == 2 && InquiryHistory.Instance.CheckExists_VietNamBank_CITAD_CODE(dr["BankCode_BIC"] + "") == false)
					{
						Ne_MessageBox.Instance.show((i + 2) + ": " + LanguageManager.Instance.getLanguage("MGS_NO_EXIST", true) + "   (" + dr["BankCode_BIC"] + ") ", MessageBoxExButton.OK);
						return;
					}
				}

				// This one timestamp feeds the date check, the file name, the header record and
				// every history row, so all of them agree.
				DateTime sysDateTime = InquiryHistory.Instance.ChangeTo_DateTimeVN(DateTime.Now);
				if (InquiryHistory.Instance.CheckValidate_TransactionDate(sysDateTime, TrxType == 1) == false)
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_ERR_DateTime1", true), LanguageManager.Instance.getLanguage("CHIT_YMD", true), MessageBoxExButton.OK);
					return;
				}

				String sCompany_ACCOUNT_NUM = drFrom["ACCOUNT_NUM"] + "";
				String sCODE = InquiryHistory.Instance.getCODE_FIRM_BANKING(sCompany_ACCOUNT_NUM);
				// The OTP is verified twice, with the flag pairs (true, false) and (false, true),
				// around the password check. Any false result ends the handler; the OTP returns
				// show no message here.
				if (InquiryHistory.Instance.VerifyTokenSMS(sCODE, true, false) == false) return;
				if (InquiryHistory.Instance.ConfirmPassWD_LV2() == false)
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission1", true), LanguageManager.Instance.getLanguage("EBanking_Pass", true), MessageBoxExButton.OK);
					return;
				}
				if (InquiryHistory.Instance.VerifyTokenSMS(sCODE, false, true) == false) return;

				// The finally block closes the wait form, so every return below still removes it.
				Common.ShowWaitForm(this);

				String sCountry = "VN";
				// The invariant culture keeps '.' as the decimal separator, so 1500000.5 becomes
				// "1500000.5" whatever the machine locale.
				String sTotal = ((decimal)dtTransfer.Compute("SUM(AMOUNT)", "")).ToString(System.Globalization.CultureInfo.InvariantCulture);
				String sCurrencyType = drFrom["REMARK"] + "";
				String sPASSBOOK_NM = drFrom["PASSBOOK_NM"] + "";
				String sTransferType = TrxType == 1 ? "101" : "102";
				String SBFundCode = TrxType == 2 ? "IBPS" : "";
				String sSTATE = TrxType == 1 ? "4" : "5";				// Transfer_Type: 4 trong Belbevex theo lô, 5 trong nước theo lô

				String hdr_upmu_make_ymd = sysDateTime.ToString("yyMMdd");
				String hdr_upmu_make_date = sysDateTime.ToString("yyyyMMdd");
				// SND_FILENM is the prefix handed to getNew_FileNumber, and the result is padded
				// to three digits; number 7 gives sCODE_VN_yyMMdd_007.
				String SND_FILENM = "_" + sCODE + "_" + sCountry + "_" + hdr_upmu_make_ymd + "_";
				String hdr_upmu_g_filenm = sCODE + "_" + sCountry + "_" + hdr_upmu_make_ymd + "_" + InquiryHistory.Instance.getNew_FileNumber(SND_FILENM, 0).ToString("D3");
				// fiFile.Name is the key shared by the history rows, the encrypted file name and
				// UnSave_Upload.
				String NewSendFile = sPathLocalSend_Plain + "S_110_" + hdr_upmu_g_filenm;
				FileInfo fiFile = new FileInfo(NewSendFile);

				String[] ArrValueH = { "H", sCountry, hdr_upmu_make_date, sysDateTime.ToString("HHmmss"), "S", "110", "1", sCODE, hdr_upmu_g_filenm, "1" };
				ArrayList ArrListValueD = new ArrayList();
				String sqlQuery2 = "";
				// Builds one D record per row, numbered from 1. For rows after the first, it also
				// appends insert SQL with a four-digit seq_no; index 1 gives "0002".
				for (int i = 0; i < dtTransfer.Rows.Count; i++)
				{
					DataRow dr = dtTransfer.Rows[i];
					String sAmount = ((decimal)dr["AMOUNT"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
					String sBIC_To = TrxType == 2 ? dr["BankCode_BIC"] + "" : "";
					// A domestic batch takes the bank name from the workbook. A same-bank batch
					// uses the debit account's BANK_NM.
					String sBankNM_To = TrxType == 2 ? dr["ReceivingBank"] + "" : drFrom["BANK_NM"] + "";
					ArrListValueD.Add(new String[]
					{
						"D", (i + 1).ToString(), sTransferType, hdr_upmu_make_date, sAmount, sCountry, sCompany_ACCOUNT_NUM, sCurrencyType, sPASSBOOK_NM, "0",
						// Deposit Receiver's Information: country, bank, CITAD code (domestic), fund code
						"", sCountry, sBankNM_To, sBIC_To, SBFundCode, sCurrencyType,
						sCountry, dr["Beneficiary_Account_Name"] + "", "", dr["Beneficiary_Account"] + "", "", "0", "", dr["REMARK"] + "",
						"0", "0", "", "", "", "", "", "2", "", "0", "0", "0", "", "0", "0", "", "0", "", "", "", "", "",
					});
					// Row 0 is skipped here because Insert_Transfer_History below saves it as
					// "0001" and also receives sqlQuery2 for the remaining rows.
					if (i > 0)
						sqlQuery2 += Net_TransferOnline.Instance.Insert_Transfer_History_sQuery("", "", fiFile.Name, sysDateTime.ToString("yyyyMMddHHmmss"), dr["REMARK"] + "",
							drFrom["Company_BankAccount_CD"] + "", sCompany_ACCOUNT_NUM, drFrom["BANK_NM"] + "", sPASSBOOK_NM, "", "", sAmount, sCurrencyType,
							"", dr["Beneficiary_Account"] + "", sBankNM_To, dr["Beneficiary_Account_Name"] + "", sBIC_To, sBankNM_To, sCountry, "", sSTATE, (i + 1).ToString("D4"));
				}
				// The trailer carries the row count, the total and a MAC from getMacValue over
				// that total and the debit account.
				String[] ArrValueT = { "T", dtTransfer.Rows.Count.ToString(), sTotal, "0", "0", "0", "0", "0", "0", InquiryHistory.Instance.getMacValue(sTotal, sCompany_ACCOUNT_NUM) };
				String strWriteInfo = InquiryHistory.Instance.SetFullContent_ofFile(ArrValueH, ArrListValueD, ArrValueT);

				DataRow dr0 = dtTransfer.Rows[0];
				String sBankNM_To0 = TrxType == 2 ? dr0["ReceivingBank"] + "" : drFrom["BANK_NM"] + "";
				String sSave_Upload = Net_TransferOnline.Instance.Insert_Transfer_History("", "", fiFile.Name, sysDateTime.ToString("yyyyMMddHHmmss"), dr0["REMARK"] + "",
					drFrom["Company_BankAccount_CD"] + "", sCompany_ACCOUNT_NUM, drFrom["BANK_NM"] + "", sPASSBOOK_NM, "", "",
					((decimal)dr0["AMOUNT"]).ToString(System.Globalization.CultureInfo.InvariantCulture), sCurrencyType,
					"", dr0["Beneficiary_Account"] + "", sBankNM_To0, dr0["Beneficiary_Account_Name"] + "", TrxType == 2 ? dr0["BankCode_BIC"] + "" : "", sBankNM_To0, sCountry, "", sSTATE, "0001", sqlQuery2);
				// An empty result means the save failed. Nothing has been written to disk yet, so
				// no file is left behind.
				if (sSave_Upload == "")
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSaveFail", true) + " ...", MessageBoxExButton.OK);
					return;
				}

				// The file is only written after the history rows are saved, and it ends with
				// CRLF.
				File.WriteAllText(NewSendFile, strWriteInfo + "\r\n");
				try
				{
					String ENCRYPT_FILE = sPathLocalSend + fiFile.Name + AMServerConfig.ExtensionFile;
					// Encrypts with the public key file named after sCODE under fb\key, then
					// deletes the plain file so that only the encrypted copy remains.
					new PGPEncryptDecrypt().EncryptFile(NewSendFile, ENCRYPT_FILE, Application.StartupPath + "\\fb\\key\\" + sCODE + "_PubKey.asc", true, true);
					File.Delete(NewSendFile);
					if (InquiryHistory.Instance.Upload_File_FTP(new FileInfo(ENCRYPT_FILE)) == false)
					{
						// On an upload failure, or on any exception below, UnSave_Upload is called
						// with the same file name that the history rows were saved under.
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
				// Clearing the batch means pressing OK again hits the empty-batch message instead
				// of sending the same transfers twice.
				dtTransfer = null;
				gridControl.DataSource = null;
				txtAmount.EditValue = null;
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

		/// <summary>
		/// These captions replace the designer text. lb_Beneficiary and lblAmount are also reused
		/// in the row validation messages.
		/// </summary>
		private void setLanguageforControls()
		{
			gC_TransferFrom.Text = LanguageManager.Instance.getLanguage("DebitInformation", true);
			gC_TransferTo.Text = LanguageManager.Instance.getLanguage("CreditInformation", true);
			lb_AccountNumber_From.Text = LanguageManager.Instance.getLanguage("Debit_Account", true);
			lb_Beneficiary.Text = LanguageManager.Instance.getLanguage("BeneficiaryAccount", true);
			btnOpenFile.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_02", true);
			lblAmount.Text = LanguageManager.Instance.getLanguage("ALL_TOTAL", true);
			btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
			btnCancel.Text = LanguageManager.Instance.getLanguage("TSClose", true);
		}
	}

	/// <summary>Chuyển tiền trong nước theo lô: to beneficiaries at other Vietnamese banks (CITAD code).</summary>
	public class frmTransferOnline_Domestic_Bulk : frmTransferOnline_WithinBelbevex_Bulk
	{
		/// <summary>
		/// Value 2 turns on the CITAD check and gives transfer type "102", fund code IBPS, state
		/// "5" and receiving bank names taken from the workbook.
		/// </summary>
		protected override int TrxType { get { return 2; } }
	}
}
