/*
 * Shows the account transaction history that bank statement files feed into a grid, and can turn
 * chosen rows into vouchers. A search first pulls encrypted statement files for each firm-banking
 * code over a WinSCP session, decrypts them with PGP, parses their fixed-width H/D/T records and
 * writes history and balance rows to the company database. It then queries inquiry_history into
 * the grid. tbBankInfo is shared by all steps: it feeds the account lookup, takes the balances
 * from parsed files and balance_history, and gains accounts seen in history. isLoadform keeps
 * combo changes from starting a search until the form has been shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Utils;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using WinSCP;
using System.Windows.Forms;
using AMBelbevexTransfer;
using ValvaVio;
using System.Data;
using DevExpress.XtraEditors;

namespace AccountManager
{
    public partial class frmInquiryHistory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Decrypted statement files are written here and deleted right after they are saved to the
        /// database.
        /// </summary>
        string sPathLocal_INC = Application.StartupPath + @"\fb\rcv\INC\";
        /// <summary>
        /// Encrypted files downloaded from the server land here; Download_InquiryHistory creates
        /// this folder on demand and deletes each file after it is handled.
        /// </summary>
        string sPathLocal_INC_Pre = Application.StartupPath + @"\fb\rcv\INC\Pre\";
        string sPathLocal_Secret_Key = Application.StartupPath + "\\fb\\key\\";
        public frmInquiryHistory()
        {
            // Controls must exist before init wires events and binds data to them.
            InitializeComponent();            
            init();
        }

        #region [Common]

      

        public void Initialization()
        {
           
        }    
        
        /// <summary>
        /// Event wiring happens first, and the bank combo's ItemIndex is set while isLoadform is
        /// still false, so neither assignment here starts a search.
        /// </summary>
        private void init()
        {            
            registEvent();

            // The find panel is opened once with no close button, so the search box stays on
            // screen; Ctrl+F can bring it back.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // The default range runs from the first day of the current month up to now.
            ucDate11.init(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now);
            ucGridNavBar1.init(AccessMenuCode.INQUIRY_HISTORY);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            // Loads this company's non-deleted bank accounts whose bank name matches a fixed
            // pattern; CURRENT_AMOUNT starts at 0 and EDIT at 0, and both are filled in later by
            // getBalanceHistory and Save_DowloadFile_INC.
            string sCommand = string.Format("SELECT ACCOUNT_NUM, ACCOUNT_NUM AS AC, CAST(0 as decimal) AS CURRENT_AMOUNT, 0 AS EDIT, REMARK FROM company_bankaccount_info " +
                                " WHERE BANK_NM like '%belbevex%' AND Company_CD = '{0}' AND IFNULL(ISDEL, '0') <> '1' ; ", EscapeSql(Config.Instance.configData.companyCD));
            // This table comes from the manager database, while balances and history are read from
            // the company database.
            tbBankInfo = Net_Procedur.Instance.executeTable(sCommand, Net_DB.Net_DB_Manager);
            // Row 0 becomes the "Show All" entry with a blank ACCOUNT_NUM, which getData reads as
            // "no account filter"; setLanguageforControls relabels it later by index, so it must
            // stay first.
            DataRow nRow = tbBankInfo.NewRow();
            tbBankInfo.Rows.InsertAt(nRow, 0);
            nRow["ACCOUNT_NUM"] = "";
            nRow["AC"] = LanguageManager.Instance.getLanguage("ShowAll",true);            
            
            cboxBankInfo.DataBindings.Clear();
            cboxBankInfo.Properties.DataSource = tbBankInfo;
            cboxBankInfo.Properties.ForceInitialize();
            cboxBankInfo.Properties.PopulateColumns();
            cboxBankInfo.Properties.DisplayMember = "AC";
            cboxBankInfo.Properties.ValueMember = "ACCOUNT_NUM";
            cboxBankInfo.Properties.ShowHeader = true;
            cboxBankInfo.Properties.NullText = string.Empty;
            // Selects the first real account when one exists (index 1, since index 0 is Show All),
            // otherwise falls back to Show All.
            if (tbBankInfo.Rows.Count > 1)
            {
                cboxBankInfo.ItemIndex = 1;
            }
            else
            {
                cboxBankInfo.ItemIndex = 0;
            }

            // Transfer type codes 0, 1 and 2 mean all, deposit and withdraw; getData sends codes 1
            // and 2 as the Transfer_Type filter, matching the CASE in its query.
            DataTable dtTransaction_Ype = new DataTable();
            dtTransaction_Ype.Columns.Add("Transfer_Type");
            dtTransaction_Ype.Columns.Add("TransactionType");
            DataRow adrTransaction_Ype1 = dtTransaction_Ype.NewRow(); dtTransaction_Ype.Rows.Add(adrTransaction_Ype1);
            adrTransaction_Ype1["Transfer_Type"] = 0;
            adrTransaction_Ype1["TransactionType"] = LanguageManager.Instance.getLanguage("ShowAll", true);
            DataRow adrTransaction_Ype2 = dtTransaction_Ype.NewRow(); dtTransaction_Ype.Rows.Add(adrTransaction_Ype2);
            adrTransaction_Ype2["Transfer_Type"] = 1;
            adrTransaction_Ype2["TransactionType"] = LanguageManager.Instance.getLanguage("DEPOSIT", true);
            DataRow adrTransaction_Ype3 = dtTransaction_Ype.NewRow(); dtTransaction_Ype.Rows.Add(adrTransaction_Ype3);
            adrTransaction_Ype3["Transfer_Type"] = 2;
            adrTransaction_Ype3["TransactionType"] = LanguageManager.Instance.getLanguage("WITHDRAW", true);
            cboTransfer_Type.DataBindings.Clear();
            cboTransfer_Type.Properties.DataSource = dtTransaction_Ype;
            cboTransfer_Type.Properties.ForceInitialize();
            cboTransfer_Type.Properties.PopulateColumns();
            cboTransfer_Type.Properties.DisplayMember = "TransactionType";
            cboTransfer_Type.Properties.ValueMember = "Transfer_Type";
            cboTransfer_Type.Properties.ShowHeader = true;
            cboTransfer_Type.Properties.NullText = string.Empty;
            cboTransfer_Type.ItemIndex = 0;

            // Fills CURRENT_AMOUNT from stored balances so the balance label has data before the
            // first search.
            getBalanceHistory();

        }

        /// <summary>
        /// Copies the first non-deleted balance_history AMOUNT for each lookup account into
        /// CURRENT_AMOUNT; accounts with no row, or with an empty amount, keep the value they
        /// already had (0 from the initial query or a balance parsed from a file).
        /// </summary>
        private void getBalanceHistory()
        {
            if (tbBankInfo !=  null)
            {
                string sCommand = "SELECT ACCOUNT_NUM, AMOUNT FROM balance_history WHERE IFNULL(ISDEL, '0') <> '1' ; ";
                DataTable dtBalance = Net_Procedur.Instance.executeTable(sCommand, Net_DB.Net_DB_Company);
                DataRow[] DR;
                #region Account별 Balance 표시
                foreach (DataRow dr in tbBankInfo.Rows)
                {
                    // The row filter is built from the account number itself, so each lookup
                    // account costs one Select over the balance table.
                    DR = dtBalance.Select("ACCOUNT_NUM = '" + dr["ACCOUNT_NUM"] + "'");
                    if (DR.Length > 0 && string.Concat(DR[0]["AMOUNT"]) != "")
                    {
                        dr["CURRENT_AMOUNT"] = DR[0]["AMOUNT"];
                    }
                }
                #endregion
                dtBalance = null;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control.
        /// </summary>
        private void frmTransferHistory_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Enter:
                    // Enter re-queries the grid without downloading new files; it is skipped while
                    // the grid has focus so that Enter keeps working inside the grid.
                    if (!gridControl.Focused)
                    {
                        getData(gridControl);
                    }
                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.I:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
            }
        }

        /// <summary>
        /// Runs the login check against the form two parent levels up; if it fails the form closes
        /// before any search is made.
        /// </summary>
        private void frmTransferHistory_Shown(object sender, EventArgs e)
        {
            if (!InquiryHistory.Instance.Login_LogOut(true, (this.Parent.Parent as System.Windows.Forms.Form)))
            {
                Close();
                return;
            }
            // The first search, downloads included, runs here rather than in init, so it happens
            // only after the login check passes.
            buttonSearch_Click(null, null);
            setLanguageforControls();

            ucGridNavBar1.getVisibleInfo();
            // The nav pane is toggled twice so it ends in its original state after getVisibleInfo.
            ucGridNavBar1.changeNavPaneState();
            // isLoadform is set last, so from now on changing the bank account starts a full
            // search.
            ucGridNavBar1.changeNavPaneState(); isLoadform = true;
        }

        #endregion [Common]
        #region [Event]
        #region Registor Ecent
        /// <summary>
        /// Must run before any data is bound, because init relies on these handlers being in place
        /// (for example, EditValueChanged is gated by isLoadform).
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmTransferHistory_Shown);
            this.KeyDown +=new KeyEventHandler(frmTransferHistory_KeyDown);
            this.buttonSearch.Click += new EventHandler(buttonSearch_Click);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            this.cboxBankInfo.EditValueChanged += new EventHandler(cboxBankInfo_EditValueChanged);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            //연속 전표 입력
            this.ButtonCreateTransaction_Voucher.Click += new EventHandler(ButtonCreateTransaction_Voucher_Click);
        }



        /// <summary>
        /// Builds a voucher table from the checked grid rows and opens the voucher dialog; if
        /// nothing usable is checked, it ends with the no-selection message at the bottom.
        /// </summary>
        private void ButtonCreateTransaction_Voucher_Click(object sender, EventArgs e)
        {
            if (this.gridControl.DataSource != null)
            {
                DataView tmpDV = this.gridControl.DataSource as DataView;
                if (tmpDV != null)
                {
                    // Works on a copy, so the columns added and removed below never touch the
                    // grid's table.
                    DataTable tmpDT = tmpDV.Table.Copy();
                    // Stops if any checked row already has a voucher; a null CHIT_CD does not
                    // match <> '' in a DataTable filter, so only non-empty codes block.
                    if (tmpDT.Select("CHOICE=True AND CHIT_CD <> '' ").Length > 0)
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("VoucherCreated", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                        return;
                    }
                    if (tmpDT.Select("CHOICE=True").Length > 0)
                    {
                        // The SetOrdinal calls run in sequence, and each one moves the columns
                        // after it, so changing their order changes the final layout passed to the
                        // voucher form.
                        DataTable dtChit = tmpDT.Select("CHOICE=True").CopyToDataTable();
                        dtChit.Columns.Add("CHIT_KIND");
                        dtChit.Columns["CHIT_KIND"].SetOrdinal(0);
                        dtChit.Columns.Add("CHIT_TYPE");
                        dtChit.Columns["CHIT_TYPE"].SetOrdinal(1);
                        if (!dtChit.Columns.Contains("CHIT_NO"))
                        {
                            dtChit.Columns.Add("CHIT_NO");
                        }
                        dtChit.Columns["CHIT_NO"].SetOrdinal(2);
                        dtChit.Columns.Add("AMOUNT", typeof(double));
                        dtChit.Columns["AMOUNT"].SetOrdinal(8);
                        dtChit.Columns.Add("DEBIT");
                        dtChit.Columns["DEBIT"].SetOrdinal(6);
                        dtChit.Columns.Add("CREDIT");
                        dtChit.Columns["CREDIT"].SetOrdinal(7);
                        dtChit.Columns.Add("ReceiverPayer");
                        dtChit.Columns["ReceiverPayer"].SetOrdinal(11);
                        dtChit.Columns.Add("CHITDETAIL_CD");
                        dtChit.Columns.Add("CHIT_YM");
                        if (!dtChit.Columns.Contains("DESCRIPTION1ENG"))
                        {
                            dtChit.Columns.Add("DESCRIPTION1ENG");
                        }
                        if (!dtChit.Columns.Contains("DESCRIPTION1KOR"))
                        {
                            dtChit.Columns.Add("DESCRIPTION1KOR");
                        }
                        if (!dtChit.Columns.Contains("DESCRIPTION2VIET"))
                        {
                            dtChit.Columns.Add("DESCRIPTION2VIET");
                        }
                        if (!dtChit.Columns.Contains("DESCRIPTION2ENG"))
                        {
                            dtChit.Columns.Add("DESCRIPTION2ENG");
                        }
                        if (!dtChit.Columns.Contains("DESCRIPTION2KOR"))
                        {
                            dtChit.Columns.Add("DESCRIPTION2KOR");
                        }
                        if (!dtChit.Columns.Contains("CURRENCY"))
                        {
                            dtChit.Columns.Add("CURRENCY");
                        }

                        foreach (DataRow dr in dtChit.Rows)
                        {
                            // A row with no WITHDRAW value is treated as a deposit: its amount
                            // comes from DEPOSIT and the counterparty from the payer name;
                            // otherwise the withdraw amount and receiver name are used.
                            if (string.Concat(dr["WITHDRAW"]) == "")
                            {
                                dr["AMOUNT"] = dr["DEPOSIT"];
                                dr["ReceiverPayer"] = string.Concat(dr["lblPayer"]);
                            }
                            else
                            {
                                dr["AMOUNT"] = dr["WITHDRAW"];
                                dr["ReceiverPayer"] = string.Concat(dr["lblReceiver"]);
                            }
                            // When the chosen counterparty name is empty, the row's remark stands
                            // in for it.
                            if (string.Concat(dr["ReceiverPayer"]) == "")
                            {
                                dr["ReceiverPayer"] = string.Concat(dr["Remark"]);
                            }
                            // Every row is created as kind AM_Enums.전표종류.대체전표, with localized
                            // placeholder texts for the voucher number and type.
                            dr["CHIT_KIND"] = (int)AM_Enums.전표종류.대체전표;
                            dr["CHIT_NO"] = LanguageManager.Instance.getLanguage("AUTO_INSERT", true);//"자동부여";
                            dr["CHIT_TYPE"] = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER", true);//"전표번호수동부여";
                            // CHIT_YM is the two-digit year followed by the two-digit month of the
                            // transaction time; the cast throws if CHIT_YMD is null.
                            dr["CHIT_YM"] = ((DateTime)dr["CHIT_YMD"]).ToString("yyMM");
                        }
                        // The source amount and name columns are dropped once their values have
                        // been moved into AMOUNT and ReceiverPayer.
                        dtChit.Columns.Remove("DEPOSIT");
                        dtChit.Columns.Remove("WITHDRAW");
                        dtChit.Columns.Remove("lblPayer");
                        dtChit.Columns.Remove("lblReceiver");
                        frmInquiryHistory_Voucher frm = new frmInquiryHistory_Voucher(dtChit);
                        // The dialog raises saveChitInfo for each saved voucher row, so the new
                        // CHIT_CD is written back to inquiry_history while the dialog is still
                        // open.
                        frm.saveChitInfo += new EventHandler(Update_InquiryHistory);
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // A re-search on OK refreshes CHIT_CD and CHIT_NO in the grid, so the
                            // rows just used now count as already vouchered.
                            buttonSearch_Click(null, null);
                        }
                        frm = null;
                        return;
                    }
                }
            }
            BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectData", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
        }

        /// <summary>
        /// Expects the sender to be a DataRow holding CHIT_CD and Inquiry_History_CD; any other
        /// sender is ignored.
        /// </summary>
        private void Update_InquiryHistory(object sender, EventArgs e)
        {
            DataRow dr = sender as DataRow;
            if (dr != null)
            {
                // Inquiry_History_CD is written without quotes, as a numeric key; CHIT_CD is
                // quoted and escaped.
                string sCommand = string.Format("UPDATE Inquiry_History SET Chit_CD = '{0}' WHERE Inquiry_History_CD = {1}; SELECT NOW();",
                    EscapeSql(dr["CHIT_CD"]), dr["Inquiry_History_CD"]);
                Net_Procedur.Instance.execute(sCommand, Net_DB.Net_DB_Company);
            }
        }

        /// <summary>
        /// Opens the voucher of the focused data row; group and other special rows have negative
        /// handles and are skipped.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedRowHandle >= 0)
            {
                DateTime stDate = (DateTime)ucDate11.getResult()[0];
                DateTime endDate = (DateTime)ucDate11.getResult()[1];

                DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);

                // Empty, "0" and "-1" all count as "no voucher", the same rule
                // rbtSelect_CheckedChanged uses.
                if (string.Concat(dr["CHIT_CD"]) != "" && string.Concat(dr["CHIT_CD"]) != "0" && string.Concat(dr["CHIT_CD"]) != "-1")
                {
                    // Falls back to type 3 when chitinfo has no row or an empty CHIT_TYPE for this
                    // code.
                    int ChitType = 3; //3 : 입금, 출금전표;
                    string slQuery = string.Format("SELECT CHIT_TYPE FROM chitinfo WHERE CHIT_CD = '{0}'; ", EscapeSql(dr["CHIT_CD"]));
                    DataTable dt = Net_Procedur.Instance.executeTable(slQuery, Net_DB.Net_DB_Company);
                    if (dt.Rows.Count > 0 && string.Concat(dt.Rows[0]["CHIT_TYPE"]) != "")
                    {
                        ChitType = int.Parse(string.Concat(dt.Rows[0]["CHIT_TYPE"]));
                    }
                    dt = null;
                    FormCHIT_INPUT frmCHIT = new FormCHIT_INPUT((AM_Enums.전표종류)ChitType, string.Concat(dr["CHIT_CD"]), stDate, endDate);
                    if (frmCHIT.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // After the refresh the focus goes back to the same row handle, that is
                        // the same position, which can be a different record if the result set
                        // changed.
                        int rowHandle = grdView.FocusedRowHandle;
                        buttonSearch_Click(null, null);
                        grdView.FocusedRowHandle = rowHandle;
                    }
                    frmCHIT = null;
                }
            }
        }

        /// <summary>
        /// Before the form has been shown, combo changes from init are ignored; after that, every
        /// account change runs a full search, downloads included.
        /// </summary>
        private void cboxBankInfo_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoadform)
            {
                buttonSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Builds the report from the hidden print grid, in the culture the nav bar asks for,
        /// without changing the on-screen grid's captions.
        /// </summary>
        private void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            if (grdView.RowCount == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                return;
            }
            Common.ShowWaitForm(this);
            DateTime stDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            // The app language is switched only when the print culture differs, and the finally
            // block switches it back.
            bool isChange = Config.Instance.configData.languages == cultureName ? false : true;
            string pre_lang = Config.Instance.configData.languages;
            try
            {
                Common.languages_print = cultureName;
                if (isChange)
                    Common.SetCountry(cultureName);                

                // Re-querying into the print grid applies captions in the print language; getData
                // also refreshes tbBankInfo and the balance labels as a side effect.
                getData(gridControlPrint);

                BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControlPrint;
                //보고서 미표시 "Choice"                
                DevExpress.XtraGrid.Views.Grid.GridView gv = gridControlPrint.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // The checkbox column is hidden so that it does not appear in the report.
                if (gv.Columns["CHOICE"] != null)
                {
                    gv.Columns["CHOICE"].Visible = false;
                }                

                BaseSingleton<ReportManager>.Instance._rptStruct.Orientation = true;                
                BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(stDate)),
                    Common.StringToShortDateString(Common.DateTimeToString(endDate)), ReportCode.Asset_frmTransferMoney_MoneyTransferInquiry);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (isChange)
                    Common.SetCountry(pre_lang);
                Common.CloseWaitForm();
            }
        }

        bool isLoadform = false;
        #endregion [Event]
        #region [Button]
        /// <summary>
        /// For each distinct firm-banking code and passphrase pair, pulls and stores new statement
        /// files first, so the query that follows already includes them.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            if (Common.dtcompany_bankaccount_child_info != null)
            {
                DataTable dtBankInfo = Common.dtcompany_bankaccount_child_info.DefaultView.ToTable(true, "CODE_FIRM_BANKING", "RECEIVE_PP");
                foreach (DataRow dr in dtBankInfo.Rows)
                {
                    this.Download_InquiryHistory(string.Concat(dr["CODE_FIRM_BANKING"]), string.Concat(dr["RECEIVE_PP"]));
                }
            }
            getData(gridControl);
            // Copies the main view's layout onto the print view so that both grids share column
            // settings.
            gridControlPrint.MainView.Assign(gridControl.MainView, true);//Update GridControl
        }

        /// <summary>
        /// Downloads, decrypts and stores every statement file for one firm-banking code, then
        /// moves each handled file to the server's done folder.
        /// </summary>
        private void Download_InquiryHistory(string sFIRM_BANKING_CODE, string sPassPhrase)
        {
            // The PGP secret key is expected in the local key folder, named after the firm-banking
            // code.
            string FileName_PassPhrase_Key = Application.StartupPath + "\\fb\\key\\" + sFIRM_BANKING_CODE + "_SecretKey.asc";
            if (!File.Exists(FileName_PassPhrase_Key))
            {
                // With no key on disk, a blank code or a failed key download ends the method; the
                // message is shown unless the company code is one of three fixed values.
                if (sFIRM_BANKING_CODE.Trim() == "")
                {
                    if ((Config.Instance.configData.companyCD != "1483") && (Config.Instance.configData.companyCD != "1876") && (Config.Instance.configData.companyCD != "1303"))
                    {
                        
                        BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("ERR_DB_DEFAULT2", true), "Firm Banking Code", MessageBoxExButton.OK);
                    }
                    return;
                }
                if (!InquiryHistory.Instance.Download_Secret_Key())
                {
                    if ((Config.Instance.configData.companyCD != "1483") && (Config.Instance.configData.companyCD != "1876") && (Config.Instance.configData.companyCD != "1303"))
                    {
                        
                        BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("ERR_DB_DEFAULT2", true), "Down Secret Key", MessageBoxExButton.OK);
                    }
                    return;
                }
            }
            // Download File in Belbevex
            Session session = new Session();
            try
            {
                SessionOptions sessionOptions = InquiryHistory.Instance.InitServer_FTP();
                Common.ShowWaitForm(this);
                if (!Directory.Exists(sPathLocal_INC_Pre))
                    Directory.CreateDirectory(sPathLocal_INC_Pre);

                session.Open(sessionOptions);
                TransferOptions transferOptions = new TransferOptions();
                transferOptions.TransferMode = TransferMode.Binary;

                PGPEncryptDecrypt enc_Obj = new PGPEncryptDecrypt();

                // At least two directory entries are needed before any file is looked at.
                RemoteDirectoryInfo directory = session.ListDirectory(AMServerConfig.PathSvr_INC_Pre);
                if (directory.Files.Count > 1)
                {
                    // Only file names containing "R_201_" plus this code are taken, and they are
                    // handled in name order, so balances from later-named files are the ones that
                    // remain.
                    string Prefix_Filter = "R_201_" + sFIRM_BANKING_CODE;
                    foreach (RemoteFileInfo fileInfo in directory.Files.Where(file => file.Name.Contains(Prefix_Filter)).OrderBy(file => file.Name).ToList())
                    {
                        session.GetFiles(AMServerConfig.PathSvr_INC_Pre + fileInfo.Name, sPathLocal_INC_Pre, false, transferOptions);
                        string sFileName_Local_Enc = sPathLocal_INC_Pre + fileInfo.Name;
                        string sFileName_Local_Dec = sPathLocal_INC + fileInfo.Name;
                        if (AMServerConfig.ExtensionFile != "")
                        {
                            // The decrypted file's name drops the configured extension, if one is
                            // set.
                            sFileName_Local_Dec = sFileName_Local_Dec.Replace(AMServerConfig.ExtensionFile, "");
                        }
                        string Text_Inc = File.ReadAllText(sFileName_Local_Enc);
                        // An empty encrypted file is not decrypted; it goes straight to the done
                        // folder.
                        if (Text_Inc.Trim() != "")
                        {
                            enc_Obj.Decrypt(sFileName_Local_Enc, FileName_PassPhrase_Key, sPassPhrase, sFileName_Local_Dec);
                            if (File.Exists(sFileName_Local_Dec))
                            {
                                // The server file is moved to done only when saving succeeds; the
                                // decrypted copy is deleted either way.
                                if (Save_DowloadFile_INC(sFileName_Local_Dec, session, fileInfo.FullName))
                                {
                                    session.MoveFile(fileInfo.FullName, AMServerConfig.PathSvr_INC_Done + fileInfo.Name);
                                }
                                File.Delete(sFileName_Local_Dec);
                            }
                        }
                        else
                        {
                            session.MoveFile(fileInfo.FullName, AMServerConfig.PathSvr_INC_Done + fileInfo.Name);
                        }
                        // The local encrypted copy is deleted after every file, whatever the
                        // outcome; an exception skips this and leaves the copy on disk.
                        File.Delete(sFileName_Local_Enc);
                    }
                }
                enc_Obj = null;
            }
            catch (Exception ext)
            {
                // Download errors are shown except for three fixed company codes; a message that
                // mentions winscp.exe gets a localized e-banking message instead of the raw text.
                if ((Config.Instance.configData.companyCD != "1483") && (Config.Instance.configData.companyCD != "1876") && (Config.Instance.configData.companyCD != "1303"))
                {
                    if (ext.Message.Contains("winscp.exe"))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EBANKING", true), MessageBoxExButton.OK);
                    }
                    else
                    {

                        BaseSingleton<Ne_MessageBox>.Instance.show(ext.Message, MessageBoxExButton.OK);
                    }
                }
            }
            finally
            {
                // The session is closed only if Open succeeded, and the wait form is always
                // closed.
                if (session.Opened)
                    session.Close();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Parses one decrypted fixed-width statement (H header, D data, T tail lines) and writes
        /// its balances and transactions; a false result keeps the file out of the server's done
        /// folder.
        /// </summary>
        private bool Save_DowloadFile_INC(string sFileFullName_Local, Session session, string sFileFullName_Svr)
        {
            //get a list of lines from text file    
            string[] lines = File.ReadAllLines(sFileFullName_Local);

            // numData first sizes arrData to the number of D lines; it is reset to 0 later and
            // reused as the write index.
            int numData = lines.Where(f => f.StartsWith("D")).ToList().Count;
            if (numData == 0)
            {
                // A file with no D lines is deleted on the server and reported as not saved, so
                // the caller does not try to move it.
                session.RemoveFiles(sFileFullName_Svr);
                return false;
            }

            string[] ArrHeader = new string[] { "Phan_loai_Header", "hdr_natcd", "hdr_snddt", "hdr_sndtim", "hdr_btch_g", "hdr_upmu_g",
                "hdr_trx_g","hdr_org_no","acno","inq_st_dt","inq_close_dt","err_c","err_ctt"};
            string[] ArrData = new string[]{"Phan_loai_Data","seq_no","mt940_nat_c","mt940_bic_c","acno","dep_trx_his_no","ccy_c","trx_dt",
                "trx_time","ip_ji_g","trx_amt","dep_trx_crt_canc_d","trx_bef_blc","trx_aft_blc","bbk_bk_trx_c","trx_brno","dpst_pn_nm","rcv_nm",
                "dep_trx_memo_ctt","stmt_chq_k","stmt_chq_no","vrtl_acno","vrtl_acno_org_no","our_ref_no","their_ref_no","trsf_suppl_ctt","mt940_bnk_name"};
            string[] ArrTail = new string[] { "tail_d", "tail_tot_cnt " };
            int[] Number_of_byte = new int[] { 1, 2, 8, 6, 3, 3, 1, 10, 20, 8, 8, 8, 100 };
            int[] Number_of_byte_Data = new int[] { 1, 6, 2, 11, 20, 10, 3, 8, 6, 1, 22, 2, 22, 22, 10, 4, 100, 100, 200, 10, 20, 19, 10, 20, 20, 34, 105 };
            int[] Number_of_byte_Tail = new int[] { 1, 4 };
            string[] Formatted = new string[] { "string", "number", "string", "string", "string", "string", "string", "string", "string", "number",
                "number", "string", "number", "number", "string", "number", "string", "string", "string", "string", "string", "string", "string", "string", "string", "string", "string" };
            // A "2" means the field is scaled by 10^2; this applies to data indices 10, 12 and 13
            // (trx_amt, trx_bef_blc, trx_aft_blc). Other "number" fields stay raw text.
            string[] ForNumber = new string[] { "", "", "", "", "", "", "", "", "", "", "2", "", "2", "2", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] Header = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] Data = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] Tail = new string[] { "", "" };
            object[] arrData = new object[numData];

            #region
            numData = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                string sValue = lines[i];
                if (sValue.StartsWith("H"))
                {
                    for (int j = 0; j < ArrHeader.Length; j++)
                    {
                        // Each field is cut from the front of the remaining line and trimmed;
                        // whatever is left after the last width is ignored.
                        Header[j] = sValue.Substring(0, Number_of_byte[j]).Trim();
                        sValue = sValue.Substring(Number_of_byte[j]);
                    }
                }
                else if (sValue.StartsWith("D"))
                {
                    int t;
                    for (t = 0; t < ArrData.Length; t++)
                    {
                        Data[t] = sValue.Substring(0, Number_of_byte_Data[t]).Trim();
                        sValue = sValue.Substring(Number_of_byte_Data[t]);
                        if (Formatted[t] == "number")
                        {
                            if (ForNumber[t] != "")
                            {
                                if (Common.IsNumberic(ForNumber[t]))
                                {
                                    // For a negative value, the minus sign is stripped before
                                    // parsing and applied to the result; for example "-0000012345"
                                    // becomes -123.45 and "0000012345" becomes 123.45.
                                    if (Data[t].IndexOf("-") >= 0)
                                    {
                                        Data[t] = (-Convert.ToDouble(Data[t].Replace("-", "")) / Math.Pow(10, Convert.ToDouble(ForNumber[t]))) + "";
                                    }
                                    else
                                    {
                                        Data[t] = (Convert.ToDouble(Data[t]) / Math.Pow(10, Convert.ToDouble(ForNumber[t]))) + "";
                                    }
                                }
                            }
                        }

                    }
                    #region [Update Balance Account]
                    // Index 4 is acno and 13 is trx_aft_blc, already scaled; a later record for
                    // the same account overwrites an earlier one, so the last record in the file
                    // sets the balance.
                    if (tbBankInfo.Select("ACCOUNT_NUM = '" + Data[4] + "'").Length > 0)
                    {
                        tbBankInfo.Select("ACCOUNT_NUM = '" + Data[4] + "'")[0]["CURRENT_AMOUNT"] = Data[13];
                        // EDIT = 1 marks the account for the balance_history rewrite below.
                        tbBankInfo.Select("ACCOUNT_NUM = '" + Data[4] + "'")[0]["EDIT"] = 1;
                    }
                    #endregion
                    // Data is reused for every record, so each D record is stored as a copy.
                    string[] tmpData = new string[Data.Length];
                    Data.CopyTo(tmpData, 0);
                    arrData[numData++] = tmpData;
                }
                else if (sValue.StartsWith("T"))
                {
                    for (int j = 0; j < ArrTail.Length; j++)
                    {
                        Tail[j] = sValue.Substring(0, Number_of_byte_Tail[j]).Trim();
                        sValue = sValue.Substring(Number_of_byte_Tail[j]);
                    }
                }
            }
            #endregion
            // Data[0] is checked only on the last parsed record; a file that is missing H, D or T
            // records writes nothing and still returns true, so the caller moves it to done.
            if (Header[0] != "" && Data[0] != "" && Tail[0] != "")
            {
                string BalanceQuery = "";
                string DBalaQuery = "";
                foreach (DataRow drN in tbBankInfo.Select("EDIT = 1"))
                {
                    // For each edited account, the current balance row is soft-deleted and a new
                    // one is inserted with the parsed balance and the lookup remark, with quotes
                    // removed.
                    BalanceQuery += string.Format("UPDATE balance_history SET ISDEL = '1', UpdateDate = NOW() WHERE ACCOUNT_NUM = '{0}' AND IFNULL(ISDEL, '0') <> '1' ; ",
                        EscapeSql(drN["ACCOUNT_NUM"]));
                    DBalaQuery += string.Format("INSERT INTO balance_history (ACCOUNT_NUM, Amount, REMARK, RegistDate) VALUES ('{0}', '{1}', '{2}', Now()) ; ",
                        EscapeSql(drN["ACCOUNT_NUM"]), EscapeSql(drN["CURRENT_AMOUNT"]), EscapeSql(string.Concat(drN["REMARK"]).Replace("'","")));
                }
                string sQuery = "INSERT INTO inquiry_history (ACCOUNT_NUM, CURRENCY_TYPE, Transfer_DateTime, Transfer_Type, Amount_Before, Amount_Transfer, Amount_After, Brand_No, Deposit_Payment_NM, Receive_NM, " +
                    " Remark, Inquiry_Date, Regist_Date, History_No, Transaction_Code, Chit_CD)";
                string VALUES = "";
                string NUM_REQ = "";
                foreach (object arrDatas in arrData)
                {
                    string[] strData = arrDatas as string[];
                    string cuurenData = getCHIT_CD(strData);
                    NUM_REQ += strData[5] + "; ";
                    #region Too Workaround Delege [Save Database News]
                    // When rcv_nm and dep_trx_memo_ctt are the same, the memo is cleared so the
                    // same text is not stored as both Receive_NM and Remark.
                    if ((strData[17] ?? "").Trim() == (strData[18] ?? "").Trim())
                    {
                        strData[18] = "";
                    }
                    #endregion
                    if (VALUES != "")
                    {
                        VALUES += ", ";
                    }
                    // Maps acno, ccy_c, trx_dt+trx_time, ip_ji_g (read as Transfer_Type 1/2 by
                    // getData), the before/transfer/after amounts in invariant culture, trx_brno,
                    // payer, receiver, memo, the header's inq_st_dt as Inquiry_Date,
                    // dep_trx_his_no and bbk_bk_trx_c.
                    VALUES += string.Format("('{0}', '{1}', '{2}', '{3}', '{4}',  '{5}', '{6}', '{7}', '{8}', '{9}',  '{10}', '{11}', NOW(), '{12}', '{13}',  '{14}') ",
                        EscapeSql(strData[4]), EscapeSql(strData[6]), EscapeSql(strData[7] + strData[8]), EscapeSql(strData[9]),
                        EscapeSql(Convert.ToDouble(strData[12]).ToString(System.Globalization.CultureInfo.InvariantCulture)), EscapeSql(Convert.ToDouble(strData[10]).ToString(System.Globalization.CultureInfo.InvariantCulture)), EscapeSql(Convert.ToDouble(strData[13]).ToString(System.Globalization.CultureInfo.InvariantCulture)),
                        EscapeSql(strData[15]), EscapeSql(strData[16].Replace("'","")), EscapeSql(strData[17].Replace("'", "")),
                        EscapeSql(strData[18].Replace("'", "")), EscapeSql(Header[9]), EscapeSql(strData[5]), EscapeSql(strData[14]), EscapeSql(cuurenData));
                }                
                if (VALUES != "")
                {
                    string exQuery = BalanceQuery;
                    if (exQuery != "")
                    {
                        
                        // The soft-deletes run as their own batch before the inserts.
                        Net_Procedur.Instance.executeTable(exQuery, Net_DB.Net_DB_Company);
                    }

                    exQuery = DBalaQuery + sQuery + " VALUES " + VALUES + "; SELECT Now(); ";
                    
                    // The batch ends in SELECT Now(), so at least one returned row is taken to
                    // mean the inserts ran.
                    DataTable dtResult = Net_Procedur.Instance.executeTable(exQuery, Net_DB.Net_DB_Company);
                    bool Check_Errors = dtResult.Rows.Count > 0;                    
                    dtResult = null;
                    return Check_Errors;
                }                
            }
            return true;
        }

        string getCHIT_CD(string[] ArrValue)
        {
            return "";
        }

        /// <summary>
        /// Doubles backslashes and then single quotes for use inside a quoted SQL literal, so
        /// "it's" becomes "it''s"; a null value gives "".
        /// </summary>
        private static string EscapeSql(object value)
        {
            return string.Concat(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fills the given grid from inquiry_history for the chosen date range, account and
        /// transfer type, sets up columns, then refreshes the lookup balances and the balance
        /// labels.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {

            Common.ShowWaitForm(this);
            try
            {

                DevExpress.XtraGrid.Views.Grid.GridView gridcnt = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

                DateTime stDate = (DateTime)ucDate11.getResult()[0];
                DateTime endDate = (DateTime)ucDate11.getResult()[1];

                // The TransactionType column name is built by appending the app's language code,
                // and Transfer_Type 2/1 is split into the WITHDRAW/DEPOSIT columns.
                string sCommand = "SELECT h.Inquiry_History_CD, h.ACCOUNT_NUM, " +
                                "     h.Transfer_DateTime AS CHIT_YMD," +
                                "    t.Inquiry_Transaction_NM_" + Config.Instance.configData.languages + " AS TransactionType," +
                                "    (CASE h.Transfer_Type WHEN '2' THEN Amount_Transfer END) AS WITHDRAW," +
                                "    (CASE h.Transfer_Type WHEN '1' THEN Amount_Transfer END) AS DEPOSIT," +
                                "    h.Amount_After as BALANCE, " +
                                "    h.CURRENCY_TYPE AS CURRENCY, " +
                                "    h.Deposit_Payment_NM AS lblPayer, h.Receive_NM as lblReceiver, REMARK," +
                                "    h.CHIT_CD, h.Transaction_CODE, C.CHIT_NO" +
                                " FROM inquiry_history h " +
                                "    LEFT JOIN inquiry_transaction_type t ON h.Transaction_CODE = t.Transaction_CODE " +
                                "    LEFT JOIN CHITINFO C ON  H.CHIT_CD = C.CHIT_CD AND H.CHIT_CD IS NOT NULL AND H.CHIT_CD <> '' " +
                                " WHERE h.Inquiry_Date BETWEEN '{0}' AND '{1}' ";

                string sACCOUNT_NUM = string.Concat(cboxBankInfo.EditValue);
                // The Show All row carries a blank ACCOUNT_NUM, so a blank value, like "ALL",
                // means all accounts.
                if (sACCOUNT_NUM != "ALL" && sACCOUNT_NUM != "")
                {
                    sCommand += " AND ACCOUNT_NUM = '" + EscapeSql(sACCOUNT_NUM) + "' ";
                }

                // ItemIndex 0 is Show All; otherwise EditValue is code 1 or 2.
                if (cboTransfer_Type.ItemIndex > 0)
                {
                    sCommand += " AND Transfer_Type = '" + cboTransfer_Type.EditValue + "' ";
                }
                sCommand += "ORDER BY ACCOUNT_NUM, Transfer_DateTime ";
                // Both bounds are eight-digit year-month-day strings, in the same form as the
                // inq_st_dt value stored as Inquiry_Date, and BETWEEN includes both ends.
                sCommand = string.Format(sCommand, stDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd"));

                DataTable dt = Net_Procedur.Instance.executeTable(sCommand, Net_DB.Net_DB_Company);
                List<string> listTransactionType = dt.AsEnumerable().Select(r => r.Field<string>("TransactionType")).ToList();

                // CHOICE is a client-side checkbox column, false for every row and never saved.
                DataColumn dc = new DataColumn("CHOICE", typeof(Boolean));
                dc.DefaultValue = false;
                dt.Columns.Add(dc);

                grid.DataSource = dt.DefaultView;
                gridcnt.PopulateColumns();

                //add row into tbBankInfo
                DataTable tmpTB = dt.DefaultView.ToTable(true, "ACCOUNT_NUM", "CURRENCY");
                // With one account selected, the lookup is extended from all accounts in the
                // range, so the other accounts stay selectable.
                if (!sACCOUNT_NUM.Equals("ALL") && !sACCOUNT_NUM.Equals(""))
                {
                    //query all data but not care about sACCOUNT_NUM
                    sCommand = "SELECT DISTINCT ACCOUNT_NUM, CURRENCY_TYPE AS CURRENCY FROM inquiry_history h WHERE h.Inquiry_Date BETWEEN '{0}' AND '{1}' ";
                    sCommand = string.Format(sCommand, stDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd"));
                    DataTable tmpDT = Net_Procedur.Instance.executeTable(sCommand, Net_DB.Net_DB_Company);
                    tmpTB = tmpDT;
                }
                foreach (DataRow dr in tmpTB.Rows)
                {
                    // Accounts found in history but missing from the lookup are added with the
                    // currency as REMARK and EDIT 0.
                    if (tbBankInfo.Select("ACCOUNT_NUM = '" + dr["ACCOUNT_NUM"] + "'").Length == 0)
                    {
                        DataRow nRow = tbBankInfo.NewRow();
                        tbBankInfo.Rows.Add(nRow);
                        nRow["ACCOUNT_NUM"] = dr["ACCOUNT_NUM"];
                        nRow["AC"] = dr["ACCOUNT_NUM"];
                        nRow["REMARK"] = dr["CURRENCY"];
                        nRow["EDIT"] = 0;
                    }
                }
                gridcnt.OptionsView.RowAutoHeight = true;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridcnt.Columns)
                {
                    // This check stands alone, so CURRENCY is hidden here and then also goes
                    // through the CURRENCY formatting branch below.
                    if (col.FieldName.ToUpper() == "CHIT_CD" || col.FieldName.ToUpper() == "ACCOUNT_NUM" || col.FieldName.ToUpper() == "CURRENCY")
                    {
                        col.Visible = false;
                    }
                    if (col.FieldName == "Inquiry_History_CD" || col.FieldName == "Transaction_CODE")
                    {
                        col.Visible = false;
                    }
                    else if (col.FieldName == "CHOICE")
                    {
                        col.Width = 50;
                        col.Caption = " # ";
                        RepositoryItemCheckEdit riCheck = new RepositoryItemCheckEdit();
                        riCheck.AutoHeight = false;
                        riCheck.Name = "rbtSelect";
                        col.ColumnEdit = riCheck;
                        // Each new CHOICE editor is wired to rbtSelect_CheckedChanged.
                        riCheck.CheckedChanged += new EventHandler(rbtSelect_CheckedChanged);
                        col.OptionsColumn.AllowSort = DefaultBoolean.False;
                        col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }                    
                    else if (col.FieldName.ToUpper().IndexOf("DEPOSIT") >= 0)
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "#,0.##";
                        col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                        col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                        // Deposit and withdraw columns are shown only when at least one row has a
                        // value in them.
                        col.Visible = dt.Select("DEPOSIT IS NOT NULL").Length > 0;
                        col.Width = 83;
                        col.OptionsColumn.FixedWidth = true;
                    }
                    else if (col.FieldName.ToUpper().IndexOf("WITHDRAW") >= 0)
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "#,0.##";
                        col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                        col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                        col.Visible = dt.Select("WITHDRAW IS NOT NULL").Length > 0;
                        col.Width = 83;
                        col.OptionsColumn.FixedWidth = true;
                    }
                    else if (col.FieldName.ToUpper().IndexOf("BALANCE") >= 0)
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "#,0.##";
                        col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                        col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                        col.Width = 83;
                        col.OptionsColumn.FixedWidth = true;
                    }
                    else if (col.FieldName.ToUpper().IndexOf("CURRENCY") >= 0)
                    {
                        col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                        col.OptionsColumn.FixedWidth = true;
                        col.Width = 65;
                    }
                    else
                    {
                        col.MinWidth = 85;
                        if (col.FieldName.ToUpper().IndexOf("TRANSACTIONTYPE") >= 0)
                        {
                            col.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                        }
                        else
                            if (col.FieldName.ToLower().IndexOf("chit_ymd") >= 0)
                            {
                                // VIET and ENG use day-first formats; all other languages use
                                // year-first ones.
                                if ("VIET" == Config.Instance.configData.languages || "ENG" == Config.Instance.configData.languages)
                                {                                    
                                    col.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                                }
                                else
                                {                                    
                                    col.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
                                }
                                col.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                            }
                            else if (col.FieldName.ToLower().IndexOf("date") >= 0)
                            {
                                if ("VIET" == Config.Instance.configData.languages || "ENG" == Config.Instance.configData.languages)
                                {                                    
                                    col.DisplayFormat.FormatString = "dd/MM/yyyy";
                                }
                                else
                                {                                    
                                    col.DisplayFormat.FormatString = "yyyy-MM-dd";
                                }
                                col.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                            }
                            else if (col.FieldName == "lblPayer")
                            {
                                col.Visible = dt.Select("lblPayer <> ''").Length > 0;
                            }
                            else if (col.FieldName == "lblReceiver")
                            {
                                col.Visible = dt.Select("lblReceiver <> ''").Length > 0;
                            }
                    }
                }

            }
            catch (Exception ex)
            {

                Ne_MessageBox.Instance.show(ex.Message, MessageBoxIcon.Error, MessageBoxExButton.OK);
            }
            finally
            {
                // Captions and read-only settings are applied even when the query failed.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
            // Runs after the query, so the balances loaded from balance_history overwrite values
            // set in tbBankInfo earlier.
            getBalanceHistory();
            lblBalance_Amount.Text = ""; lblBalance_Remark.Text = ""; lblBALANCE.Text = "";
            // The balance is shown only for a single selected account (index above 0) that has a
            // lookup row; otherwise all three labels stay blank.
            if (cboxBankInfo.ItemIndex > 0 && string.Concat(cboxBankInfo.EditValue) != "ALL" && tbBankInfo.Select("ACCOUNT_NUM = '" + cboxBankInfo.EditValue+"'").Length > 0)
            {
                lblBALANCE.Text = LanguageManager.Instance.getLanguage("BALANCE", true) + " : ";
                DataRow dr = tbBankInfo.Select("ACCOUNT_NUM = '" + cboxBankInfo.EditValue + "'")[0];
                if (string.Concat(dr["CURRENT_AMOUNT"]) != "")
                {
                    // Formatted with grouping and at most two decimals, for example 1234567.5
                    // gives "1,234,567.5".
                    lblBalance_Amount.Text =Convert.ToDouble(dr["CURRENT_AMOUNT"]).ToString("#,0.##");
                }
                // The remark label was just cleared, so it ends up as a space followed by the
                // account's REMARK.
                lblBalance_Remark.Text = lblBalance_Remark.Text + " " + dr["REMARK"];
            }
        }
        #endregion [Button]

        #region [Row Event]
        private void rbtSelect_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
        }

        private void rbtSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.CheckEdit chk = sender as DevExpress.XtraEditors.CheckEdit;
                DataView dvSource = gridControl.DataSource as DataView;
                DataTable dsdt = dvSource.Table;
                // A negative handle takes the bulk path: checking selects every row that is not
                // CMS and has no voucher, while unchecking clears every row.
                if (grdView.FocusedRowHandle < 0)
                {
                    string Whre = "";
                    if (chk.Checked)
                    {
                        Whre = " AND Transaction_CODE <> 'CMS' AND (CHIT_CD = '' OR CHIT_CD IS NULL)";
                    }
                    // Boolean.ToString gives "True"/"False", which the DataTable filter accepts as
                    // a boolean literal.
                    foreach (DataRow drN in dsdt.Select("CHOICE <> " + chk.Checked + Whre))
                    {
                        drN["CHOICE"] = chk.Checked;
                    }
                }
                else if (chk.Checked)
                {
                    DataRow drN = grdView.GetDataRow(grdView.FocusedRowHandle);
                    string chitCD = string.Concat(drN["CHIT_CD"]).Trim();

                    // A single row that already has a voucher (CHIT_CD not empty, "0" or "-1") is
                    // unchecked again with a message.
                    if (chitCD != "" && chitCD != "0" && chitCD != "-1")
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("VoucherCreated", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                        grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = false;
                        chk.Checked = false;
                    }
                    //송금 전표 생성 불가
                    else if (string.Concat(drN["Transaction_CODE"]).ToUpper() == "CMS" && string.Concat(drN["DEPOSIT"]) == "")
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("WITHDRAW_CreateVOUCHER", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                        grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = false;
                        chk.Checked = false;
                    }
                    // Unchecking a single row needs no check and does not reach this branch.
                    this.gridControl.Refresh();
                }
            }
            catch
            {
            }
        }
        #endregion [Row Event]
        #endregion

        #region [Language]

        /// <summary>
        /// Does nothing while the form is hidden; otherwise it re-queries so column captions follow
        /// the new language.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Makes every column except CHOICE read-only, so the checkbox is the only editable cell,
        /// and sets each caption from the translation of its field name.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            gv.OptionsView.ColumnAutoWidth = false;
            gv.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gv.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gv.OptionsView.ShowFooter = true;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
            {
                if (col.FieldName.ToUpper() != "CHOICE")
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);
                    // Only visible columns have their width adjusted to the caption.
                    if (col.Visible)
                        Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        private void setLanguageforControls()
        {
            ucDate11.changeLanguage();
            
            lblTransfer_Type.Text = LanguageManager.Instance.getLanguage("TransactionType", true);
            buttonSearch.Text = LanguageManager.Instance.getLanguage("btnSer", true);
            string temptext = LanguageManager.Instance.getLanguage(string.Concat(this.Tag), true);
            // Keeps the title up to the first ']' plus the next character and appends the
            // translated Tag, so "[AB] History" becomes "[AB] " plus the translation; with no ']',
            // only the first character is kept.
            int width = this.Text.IndexOf(']');
            this.Text = this.Text.Substring(0, width + 2) + temptext;
            this.ucGridNavBar1.changeLanguage(grdView, "");

            lblACCOUNT_NUM.Text = LanguageManager.Instance.getLanguage("lblAccountNumber", true);
            // Row 0 is the Show All row inserted by init.
            if (tbBankInfo.Rows.Count > 0)
            {
                tbBankInfo.Rows[0]["AC"] = LanguageManager.Instance.getLanguage("ShowAll", true);
            }
            for (int i = 0; i < cboxBankInfo.Properties.Columns.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo col = cboxBankInfo.Properties.Columns[i];
                // Only the account label and the remark are shown in the account drop-down; the
                // key, EDIT and CURRENT_AMOUNT columns are hidden.
                if (col.FieldName.ToUpper() == "ACCOUNT_NUM" || col.FieldName.ToUpper() == "EDIT")
                {
                    col.Visible = false;
                }
                else if (col.FieldName.ToUpper() == "AC")
                {
                    col.Caption = LanguageManager.Instance.getLanguage("lblAccountNumber", true);
                }
                else if (col.FieldName.ToUpper() == "REMARK")
                {
                    col.Caption = LanguageManager.Instance.getLanguage("REMARK", true);
                    col.Alignment = HorzAlignment.Center;
                }
                else if (col.FieldName == "CURRENT_AMOUNT")
                {
                    col.Visible = false;
                }
                else
                {
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);
                }
            }
            DataTable dtTransaction_Ype = cboTransfer_Type.Properties.DataSource as DataTable;
            if (dtTransaction_Ype.Rows.Count > 0)
            {
                dtTransaction_Ype.Rows[0]["TransactionType"] = LanguageManager.Instance.getLanguage("ShowAll", true);
            }
            for (int i = 0; i < cboTransfer_Type.Properties.Columns.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo col = cboTransfer_Type.Properties.Columns[i];
                // Only the label column of the transfer type drop-down stays visible.
                col.Visible = col.FieldName == "TransactionType";
                col.Caption = LanguageManager.Instance.getLanguage("TransactionType", true);
            }
            // Rows are relabeled by code rather than by position, so they follow the current
            // language.
            foreach (DataRow dr in dtTransaction_Ype.Rows)
            {
                if (string.Concat(dr["Transfer_Type"]) == "0")
                {
                    dr["TransactionType"] = LanguageManager.Instance.getLanguage("ShowAll", true);
                }
                else if (string.Concat(dr["Transfer_Type"]) == "1")
                {
                    dr["TransactionType"] = LanguageManager.Instance.getLanguage("DEPOSIT", true);
                }
                else if (string.Concat(dr["Transfer_Type"]) == "2")
                {
                    dr["TransactionType"] = LanguageManager.Instance.getLanguage("WITHDRAW", true);
                }
            }
            //Btn voucher
            this.ButtonCreateTransaction_Voucher.Text = LanguageManager.Instance.getLanguage("CreateVoucherTransaction", true);
        }
        #endregion

        #region [Name Private]
        /// <summary>
        /// Account lookup rows shared by the whole form: row 0 is Show All, CURRENT_AMOUNT holds
        /// the latest known balance and EDIT = 1 marks accounts whose balance came from a
        /// downloaded file and must be written to balance_history.
        /// </summary>
        DataTable tbBankInfo;
        
        #endregion
    }
}
