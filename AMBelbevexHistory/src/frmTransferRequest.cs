/*
 * Lists transfer requests for a chosen date range and status in a grid, and lets the user tick
 * rows in a CHOICE column and then reject them or approve them for firm-banking transfer. getData
 * loads the rows through a stored procedure, adds CHOICE, a translated type column and the
 * firm-banking code, then binds the table's DefaultView; the approve and reject handlers read the
 * rows back through dv.Table. Approval checks the time, the password and a token, then
 * Transfer_Amount writes one fixed-width file per group of rows, records history and approval in
 * the database, PGP-encrypts the file and uploads it. The IS_FIRM_BANKING1 flag read in init
 * decides which actions are enabled and what a rejection writes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Utils;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.IO;
using System.Collections;
using AMBelbevexTransfer;


namespace AccountManager
{
    public partial class frmTransferRequest : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The constructor builds the designer controls first, because init fills ucType12,
        /// ucDate11 and the grid view and would find them null otherwise.
        /// </summary>
        public frmTransferRequest()
        {
            InitializeComponent();
            init();
        }

        public void Initialization()
        {
        }
        /// <summary>
        /// Holds the table from the most recent getData call; the grid is bound to its DefaultView,
        /// so CHOICE edits made in the grid land in this table.
        /// </summary>
        DataTable dtTransferRequest;
        List<System.Data.DataRow> listNewInsertRow = new List<System.Data.DataRow>();
        /// <summary>
        /// Runs once from the constructor, before the form is shown; the first data load happens
        /// later, in the Shown handler.
        /// </summary>
        private void init()
        {
            // The status list built by GetDTStatus gives codes "0", "1" and "2"; getData reads the
            // chosen code back through ucType12.getResult to filter rows and enable the buttons.
            ucType12.init(GetDTStatus(), code.NORMAL_TYPE, "MSG_STATUS");

            // The encrypted files go to the snd folder and the plain text files to its plain
            // subfolder; Transfer_Amount writes the plain file first and then encrypts it into the
            // parent folder.
            sPathLocalSend = Application.StartupPath + @"\fb\snd\";
            sPathLocalSend_Plain = Application.StartupPath + @"\fb\snd\plain\";

            // CreateDirectory also creates any missing parent folders, so this one call creates
            // both snd and snd\plain.
            if (!Directory.Exists(sPathLocalSend_Plain))
                Directory.CreateDirectory(sPathLocalSend_Plain);

            sSSH_PrivateKey = Application.StartupPath + @"\fb\key\SSH_PrivateKey.ppk";


            // Handlers are attached after the paths are set and before the first load, so no event
            // can fire against unset paths.
            registEvent();
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row is shown, but the filter panel is never shown, so filters can
            // only be seen and cleared from the auto-filter row.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // Whole-row multi-select is turned on here; which rows are processed is decided by the
            // CHOICE column, not by the grid selection.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;


            // Editing is turned off here, but setLanguageforGridControl turns Editable back on
            // after each load and locks every column except CHOICE.
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;


            // The default range runs from the first day of the current month to today; on the
            // 17th, for example, it covers days 1 through 17.
            ucDate11.init(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now.Date);


            ucGridNavBar1.init(AccessMenuCode.TRANSFER_REQUEST);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            // Reads the firm-banking flag for the logged-in user of the configured company from
            // the manager database. Rows with an empty flag or isdel set to '1' are left out, so
            // the flag stays "" when nothing matches. The values this form acts on are "1"
            // (approve and reject) and "2" (reject only, as deletion).
            string sQuery = "select u.is_firm_banking FROM User_info u WHERE u.company_cd='" + EscapeSql(BaseSingleton<Config>.Instance.configData.companyCD) + "'"
                + "      AND u.userid = '" + EscapeSql(BaseSingleton<Config>.Instance.configData.userID) + "'"
                + "    AND IFNULL(u.is_firm_banking,'') <> ''     and ifnull(u.isdel,'') != '1' ";
            DataTable dtFirmBanking = Net_Procedur.Instance.executeTable(sQuery, Net_DB.Net_DB_Manager);
            // Only the first row is used; if the query matches no row, IS_FIRM_BANKING1 keeps its
            // empty default and both action buttons stay disabled.
            if (dtFirmBanking.Rows.Count > 0)
                IS_FIRM_BANKING1 = string.Concat(dtFirmBanking.Rows[0]["is_firm_banking"]);
            dtFirmBanking = null;
        }

        /// <summary>
        /// Returns the row handle under a client point of the grid view; the handle is negative
        /// when the point is not on a data row.
        /// </summary>
        private int getRowAt(GridView gridView, int x, int y)
        {
            return gridView.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Replaces the current selection with the range startRow..endRow. Either handle being
        /// negative leaves the selection as it was. BeginSelection and EndSelection batch the clear
        /// and the select into one change.
        /// </summary>
        private void selectRows(GridView gridView, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                gridView.BeginSelection();
                gridView.ClearSelection();
                gridView.SelectRange(startRow, endRow);
                gridView.EndSelection();
            }
        }

        #region registEvent

        /// <summary>
        /// Wires the form's keyboard and Shown events, the three buttons and the nav bar's print
        /// request; it is called once from init, and calling it again would attach every handler
        /// twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmTransferRequest_Shown);
            this.KeyDown += new KeyEventHandler(frmTransferRequest_KeyDown);
            buttonSearch.Click += new EventHandler(buttonSearch_Click);

            ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
            ButtonApprove.Click += new EventHandler(ButtonApprove_Click);
            ButtonNotApprove.Click += new EventHandler(ButtonNotApprove_Click);
        }
        #endregion
        #region TransferRequest Key Down Event
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler even while a child
        /// control has focus.
        /// </summary>
        private void frmTransferRequest_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // Enter reloads the data only when the grid does not have focus, so pressing
                    // Enter inside the grid does not trigger a reload.
                    if (gridControl.Focused == false)
                    {
                        getData(gridControl);
                    }
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                case Keys.F | Keys.Control:
                    grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                // Space toggles CHOICE on the focused row but leaves rows with Is_Approve or ISDEL
                // equal to "1" unchanged. The toggle compares the text of the current value to
                // "True", so a DBNull CHOICE becomes true.
                case Keys.Space:
                    if (grdView.FocusedRowHandle >= 0)
                    {
                        DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);
                        if (Convert.ToString(dr["Is_Approve"]) != "1" && Convert.ToString(dr["ISDEL"]) != "1")
                            dr["CHOICE"] = (Convert.ToString(dr["CHOICE"]) != "True");
                    }
                    break;
                case Keys.I | Keys.Control:
                    break;
            }
        }
        #endregion
        #region TransferRequest Shown Event

        /// <summary>
        /// The login check gets the form two levels up the parent chain; if that check fails, the
        /// form closes before any data is loaded.
        /// </summary>
        private void frmTransferRequest_Shown(object sender, EventArgs e)
        {
            if (!InquiryHistory.Instance.Login_LogOut(true, this.Parent.Parent as Form))
            {
                this.Close();
                return;
            }

            // Data is loaded before the controls are translated; getData itself translates the
            // grid's captions in its finally block.
            getData(gridControl);
            setLanguageforControls();


            // changeNavPaneState is the same call that F3 makes, so the two calls here act like
            // two F3 presses right after the nav bar reads its visibility state.
            ucGridNavBar1.getVisibleInfo();
            ucGridNavBar1.changeNavPaneState();
            ucGridNavBar1.changeNavPaneState();
        }

        #endregion


        /// <summary>
        /// Builds the CD/NM table for the status selector: "0" means not yet approved, "1" approved
        /// and "2" not approved, with names taken from the language manager. The codes match the
        /// branches in getData.
        /// </summary>
        private DataTable GetDTStatus()
        {
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("CD");
            dtResult.Columns.Add("NM");

            String sNotApproveYet = BaseSingleton<LanguageManager>.Instance.getLanguage("NotApproveYet", true);
            String sApproved = BaseSingleton<LanguageManager>.Instance.getLanguage("Approved", true);
            String sNotApprove = BaseSingleton<LanguageManager>.Instance.getLanguage("NotApprove", true);

            for (int i = 0; i < 3; i++)
            {
                DataRow drNew = dtResult.NewRow();
                drNew["CD"] = i.ToString();

                switch (i)
                {
                    case 0: drNew["NM"] = sNotApproveYet; break;
                    case 1: drNew["NM"] = sApproved; break;
                    case 2: drNew["NM"] = sNotApprove; break;
                }

                dtResult.Rows.Add(drNew);
            }
            return dtResult;
        }

        /// <summary>
        /// Set by init and used by Transfer_Amount for the file paths.
        /// </summary>
        string sPathLocalSend = "", sPathLocalSend_Plain = "";
        string sSSH_PrivateKey = "";
        /// <summary>
        /// Firm-banking flag of the logged-in user, read once in init; it drives button enabling in
        /// getData, the branch taken in each action and the reject button's caption.
        /// </summary>
        string IS_FIRM_BANKING1 = "";
        /// <summary>
        /// Rejects the ticked rows in one database batch. With flag "1" the rows get Is_NotApprove
        /// = '1'; with flag "2" they get ISDEL = '1'; both also stamp Approve_Date. Any other flag,
        /// an unbound grid or no ticked rows ends in the "no data selected" message.
        /// </summary>
        private void ButtonNotApprove_Click(object sender, EventArgs e)
        {
            if (gridControl.DataSource != null)
            {
                DataView dv = gridControl.DataSource as DataView;
                if (dv != null)
                {
                    if (IS_FIRM_BANKING1 == "1" || IS_FIRM_BANKING1 == "2")
                    {
                        // thuc hien update ne
                        string sNetInfo = Common.NetworkInformation();
                        // NetworkInformation is split on commas and the second field is passed to
                        // chit_Delete as the IP value; a result with no comma would throw an
                        // IndexOutOfRangeException here.
                        string[] arrNetInfo = sNetInfo.Split(',');
                        string customerIP = arrNetInfo[1];
                        string sUpdateTrans_Request_CD = "";
                        string sUpdateTrans_Chit_CD = "";
                        DataTable dtTransfer = dv.Table;

                        // "CHOICE=True" picks the ticked rows from the whole table, including rows
                        // hidden by the grid's find panel or auto filter.
                        foreach (DataRow dr in dtTransfer.Select("CHOICE=True"))
                        {
                            // Builds a comma-separated list of codes for the IN clause; for
                            // example, codes 5, 9 and 12 give "5,9,12". It also appends one
                            // chit_Delete call for each ticked row that has a Chit_CD.
                            if (sUpdateTrans_Request_CD != "") sUpdateTrans_Request_CD += ",";
                            sUpdateTrans_Request_CD += dr["Transfer_Request_CD"];

                            if (string.Concat(dr["Chit_CD"]) != "")
                                sUpdateTrans_Chit_CD += string.Format("CALL chit_Delete('{0}','{1}'); ", EscapeSql(string.Concat(dr["Chit_CD"])), EscapeSql(customerIP));
                        }

                        if (sUpdateTrans_Request_CD != "")
                        {
                            if (Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgConfirmNoApprove", true), MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                            {
                                string sQuery_Update = "";

                                // The update and all chit_Delete calls are sent as a single script
                                // to the company database, so they run in one round trip.
                                if (IS_FIRM_BANKING1 == "1")
                                    sQuery_Update = string.Format("UPDATE transfer_request SET Is_NotApprove = '1', Approve_Date = NOW() WHERE Transfer_Request_CD IN ({0}) ;", sUpdateTrans_Request_CD);
                                else if (IS_FIRM_BANKING1 == "2")
                                    sQuery_Update = string.Format("UPDATE transfer_request SET ISDEL = '1', Approve_Date = NOW() WHERE Transfer_Request_CD IN ({0}) ;", sUpdateTrans_Request_CD);

                                sQuery_Update += sUpdateTrans_Chit_CD;
                                Net_Procedur.Instance.executeTable(sQuery_Update, Net_DB.Net_DB_Company);

                                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Finish", true), MessageBoxExButton.OK);

                                // Reloads the grid with the current filters so that rejected rows
                                // drop out of the "not yet approved" list.
                                buttonSearch_Click(null, null);
                            }
                            // Returning here skips the "no data" message both after a finished
                            // rejection and when the user answers No.
                            return;
                        }
                    }
                }
            }
            Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectData", true), "info", MessageBoxExButton.OK);
        }

        /// <summary>
        /// Approves the ticked rows when the flag is "1". The steps run in order: time window,
        /// level-2 password, token, then file creation through Transfer_Amount. Rows that share a
        /// LIST_CD above 0 go out as one file per list, and each row without a list goes out as a
        /// file of its own.
        /// </summary>
        private void ButtonApprove_Click(object sender, EventArgs e)
        {
            // The file counter is reset for each approval so that getNew_FileNumber starts from 0
            // and then receives the last number used in this run.
            iMaxFileNumber = 0;

            if (gridControl.DataSource != null)
            {
                DataView dv = gridControl.DataSource as DataView;
                if (dv != null)
                {
                    if (IS_FIRM_BANKING1 == "1")
                    {
                        // A snapshot copy is used, so later Select and CopyToDataTable calls work
                        // on fixed rows even if the grid changes during the dialogs.
                        DataTable dtTransfer = dv.Table.Copy();

                        if (dtTransfer.Select("CHOICE = True").Length > 0)
                        {
                            if (Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgConfirmApprove", true), MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                            {
                                DataRow[] dr_Allow_Date = dtTransfer.Select("CHOICE = True ");
                                DataTable dt_Allow_Date = dr_Allow_Date.CopyToDataTable();

                                // isBelbevex is true only when every ticked row's Customer_BANK_NM
                                // matches the LIKE pattern; one row that does not match makes it
                                // false. It is passed to the transaction-time check.
                                bool isBelbevex = dt_Allow_Date.Select("Customer_BANK_NM LIKE '%belbevex%'").Length == dt_Allow_Date.Rows.Count;

                                // The current time is converted by ChangeTo_DateTimeVN before the
                                // window check; the same conversion is used for file dates in
                                // Transfer_Amount.
                                DateTime dtDateMoney = InquiryHistory.Instance.ChangeTo_DateTimeVN(DateTime.Now);

                                if (!InquiryHistory.Instance.CheckValidate_TransactionDate(dtDateMoney, isBelbevex))
                                {
                                    Ne_MessageBox.Instance.show(
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_ERR_DateTime1", true),
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD", true),
                                        MessageBoxExButton.OK);

                                    // For the three listed company codes, a time-window failure
                                    // only shows the message and approval carries on; every other
                                    // company stops here.
                                    if (BaseSingleton<Config>.Instance.configData.companyCD != "1483" && BaseSingleton<Config>.Instance.configData.companyCD != "1876" && BaseSingleton<Config>.Instance.configData.companyCD != "1303")
                                        return;
                                }

                                // The password check is skipped for the same three company codes,
                                // because the company test is evaluated only when
                                // ConfirmPassWD_LV2 returns false.
                                if (!InquiryHistory.Instance.ConfirmPassWD_LV2() && BaseSingleton<Config>.Instance.configData.companyCD != "1483" && BaseSingleton<Config>.Instance.configData.companyCD != "1876" && BaseSingleton<Config>.Instance.configData.companyCD != "1303")
                                {
                                    Ne_MessageBox.Instance.show(
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission1", true),
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("EBanking_Pass", true),
                                        MessageBoxExButton.OK);
                                    return;
                                }

                                // Tracks whether a token was verified for list rows, so that
                                // single rows do not ask for a second token in the same approval.
                                bool isOTP = false; //-- OTP

                                #region OTP
                                // LIST_CD null or 0 means the row is not part of a list; ISNULL
                                // maps null to 0 so that those rows fall to the single-row path at
                                // 671.
                                DataRow[] dr_List = dtTransfer.Select("CHOICE = True AND ISNULL(LIST_CD, 0) > 0");
                                if (dr_List != null && dr_List.Length > 0)
                                {
                                    DataTable dt_List = dr_List.CopyToDataTable();
                                    // ToTable(true, ...) keeps each LIST_CD value once; for lists
                                    // 3, 3 and 7, the loops below run for 3 and then 7.
                                    DataTable dt_Distinct = dt_List.DefaultView.ToTable(true, new string[] { "LIST_CD" });

                                    string sCompany_BankCD = "";

                                    foreach (DataRow dr in dt_Distinct.Rows)
                                    {
                                        dr_List = dt_List.Select("LIST_CD = " + dr["LIST_CD"]);

                                        if (dr_List != null && dr_List.Length > 0)
                                        {
                                            // The bank code is reset for each list, so the rule is
                                            // that every row inside one list must have the same
                                            // CODE_FIRM_BANKING after Trim and ToUpper; different
                                            // lists may use different codes.
                                            sCompany_BankCD = "";

                                            foreach (DataRow drr in dr_List)
                                            {
                                                if (sCompany_BankCD != "")
                                                {
                                                    if (string.Concat(drr["CODE_FIRM_BANKING"]).Trim().ToUpper() != sCompany_BankCD)
                                                    {
                                                        // One mismatch cancels the whole approval before any
                                                        // token is asked for or any file is written.
                                                        Ne_MessageBox.Instance.show("Different of branch\r\n" +
                                                            BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNotSameBankAcc", true)
                                                            , "Wrong Branch", MessageBoxExButton.OK);
                                                        return;
                                                    }
                                                }
                                                sCompany_BankCD = string.Concat(drr["CODE_FIRM_BANKING"]).Trim().ToUpper();
                                            }
                                        }
                                    }

                                    // The token is verified once, with the bank code left over
                                    // from the last list processed, not once per list.
                                    if (!InquiryHistory.Instance.VerifyTokenSMS(sCompany_BankCD, false, true))
                                    {
                                        if (BaseSingleton<Config>.Instance.configData.companyCD != "1483" && BaseSingleton<Config>.Instance.configData.companyCD != "1876" && BaseSingleton<Config>.Instance.configData.companyCD != "1303")
                                            return;
                                    }
                                    else
                                        isOTP = true;

                                    // Each list becomes one Transfer_Amount call, so one file. A
                                    // failure returns at once; lists already sent stay approved,
                                    // and the grid is not reloaded.
                                    foreach (DataRow dr in dt_Distinct.Rows)
                                    {
                                        dr_List = dt_List.Select("LIST_CD = " + dr["LIST_CD"]);

                                        if (dr_List != null && dr_List.Length > 0 && !Transfer_Amount(dr_List))
                                            return;
                                    }
                                }

                                // Rows outside any list are handled after all lists, and each goes
                                // through Transfer_Amount alone.
                                dr_List = dtTransfer.Select("CHOICE = True AND ISNULL(LIST_CD, 0) = 0");
                                if (dr_List != null && dr_List.Length > 0)
                                {
                                    if (!isOTP)
                                    {

                                        // When no token was verified for lists, the first single
                                        // row's bank code is used to verify a token for all single
                                        // rows.
                                        string sCompany_BankCD = string.Concat(dr_List[0]["CODE_FIRM_BANKING"]).Trim().ToUpper();

                                        if (!InquiryHistory.Instance.VerifyTokenSMS(sCompany_BankCD, false, true))
                                        {
                                            if (BaseSingleton<Config>.Instance.configData.companyCD != "1483" && BaseSingleton<Config>.Instance.configData.companyCD != "1876" && BaseSingleton<Config>.Instance.configData.companyCD != "1303")
                                                return;
                                        }
                                    }

                                    DataTable dt_Single = dr_List.CopyToDataTable();
                                    foreach (DataRow drr in dt_Single.Rows)
                                    {
                                        // The single-element array makes each unlisted row its own
                                        // file with its own header, tail and file number.
                                        if (!Transfer_Amount(new DataRow[] { drr }))
                                            return;
                                    }
                                }
                                #endregion
                                // update lai trang thai sau khi approve
                                buttonSearch_Click(null, null);
                                // The finish message appears only when every group was sent; any
                                // earlier return skips both the reload and this message.
                                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Finish", true), MessageBoxExButton.OK);
                            }
                            return;
                        }
                    }
                }
            }
            Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectData", true), "info", MessageBoxExButton.OK);
        }

        /// <summary>
        /// Doubles backslashes and single quotes for use inside a quoted SQL literal; for example,
        /// a'b\c becomes a''b\\c. Null and empty input come back unchanged.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            if (string.IsNullOrEmpty(sValue))
                return sValue;

            return sValue.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns true when the request is already approved in the database. A blank code also
        /// returns true, so Transfer_Amount drops rows that have no Transfer_Request_CD.
        /// </summary>
        private bool checkRequest_IsApproved(string sTransfer_Request_CD)
        {
            if (sTransfer_Request_CD.Trim() == "")
                return true;

            bool result = false;

            // The code is placed into the SQL without quotes, so it is expected to be numeric.
            string sQuery = "SELECT 1 FROM transfer_request WHERE IFNULL(Is_Approve,'0') = '1' AND Transfer_Request_CD = " + sTransfer_Request_CD;
            DataTable dt = Net_Procedur.Instance.executeTable(sQuery, Net_DB.Net_DB_Company);

            result = dt.Rows.Count > 0;

            dt = null;

            return result;
        }

        /// <summary>
        /// Sends one group of requests as one file. It drops rows already approved, builds the
        /// header, data and tail lines, appends one history insert and one approval update per row,
        /// runs these in the company database, and (except for the three listed company codes)
        /// writes, PGP-encrypts and uploads the file. It returns false after showing a message when
        /// any step fails, and true when the group was empty or done.
        /// </summary>
        private bool Transfer_Amount(DataRow[] ArrdrTransferRequest)
        {
            // Rows approved by another session since the grid was loaded are filtered out; if none
            // are left, the group counts as done and no file is made.
            ArrdrTransferRequest = Array.FindAll(ArrdrTransferRequest, r => !checkRequest_IsApproved(string.Concat(r["Transfer_Request_CD"])));
            if (ArrdrTransferRequest.Length == 0)
                return true;
            // The sum of AMOUNT over the remaining rows goes into the tail and into the MAC; for
            // rows of 100 and 250.5 it is "350.5".
            String sAmount = Convert.ToString(ArrdrTransferRequest.CopyToDataTable().Compute("SUM(AMOUNT)", ""));
            // Only the first row's firm-banking code is used, for the header, the file name and
            // the PGP key path; the callers make sure a list shares one code.
            string sFIRM_BANK_CODE = Convert.ToString(ArrdrTransferRequest[0]["CODE_FIRM_BANKING"]);

            DateTime dt = InquiryHistory.Instance.ChangeTo_DateTimeVN(System.DateTime.Now);
            DateTime dtNow = dt;
            // yyMMdd goes into the file name and yyyyMMdd into the header, the data lines and the
            // MAC.
            String sDateReplace = dtNow.ToString("yyMMdd");
            String sNow = dtNow.ToString("yyyyMMdd");

            // VERIFY INFORMATION CORRECT and SET DEFAUT
            String sCustomerCodeFirmBank = sFIRM_BANK_CODE;
            // An empty firm-banking code stops the group before the wait form opens, except for
            // the three listed company codes, which continue with an empty code.
            if ((sCustomerCodeFirmBank.Trim() == "") && BaseSingleton<Config>.Instance.configData.companyCD != "1483" && BaseSingleton<Config>.Instance.configData.companyCD != "1876" && BaseSingleton<Config>.Instance.configData.companyCD != "1303")
            {
                {
                    Ne_MessageBox.Instance.show("FIRM BANKING CODE: " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true), BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD", true), MessageBoxExButton.OK);
                    return false;
                }
            }

            // From here on, every return closes the wait form first.
            Common.ShowWaitForm(this);
            // 1. SET HEADER
            string[] arr_Phan_loai_Header = new string[]
            {
                "Phan_loai_Header", "hdr_natcd", "hdr_snddt", "hdr_sndtim", "hdr_btch_g", "hdr_upmu_g", "hdr_trx_g", "hdr_org_no", "hdr_msg", "ft_bk_k"
            };
            // The header names, widths and types are parallel arrays, read by index in the HEADER
            // loop; all three must keep the same length of ten.
            int[] arr_length_Phan_loai_Header = new int[] { 1, 2, 8, 6, 3, 3, 1, 10, 20, 1 };
            // The type tells getValueWithType how to pad each value to its width.
            string[] arr_type_Header = new string[] { "string", "string", "string", "string", "string", "number", "number", "string", "string", "number" };
            // 2. SET DATA
            string[] arr_Phan_loai_Data = new string[]
            {
                "Phan_loai_Data", "seq_no", "trx_g", "ji_dt", "ji_amt", "ji_nat_c", "ji_acno", "ji_cur_c"
                , "ji_ac_nm", "ji_cusno", "ipbnk_bic_c", "ipbnk_nat_c", "ipbnk_mn", "ipbnk_brc", "scfm_intf_t", "ip_cur_c", "rcvr_nat_c", "rcvr_nm", "rcvr_adr", "rcvr_acno"
                , "rcvr_iin_bin", "rcvr_rsdc_yn", "rcvr_cif_class", "jkyo", "fx_cvt_rt", "kz_obj_c", "fee_ji_acno", "sms_cell_no", "sms_remark", "email_adr", "ji_ac_bk_ctt"
                , "fee_sunp_g", "fee_cur_c", "fee_nml_amt", "fee_gm_amt", "fee_js_amt", "ov_fee_ji_acno", "ov_fee_sunp_g", "ov_fee_js_g", "ov_fee_cur_c", "ov_fee_amt"
                , "obnk_proc_ref", "scfm_err_c", "err_msg1", "err_msg2", "err_msg3"
            };
            // The 46 widths line up index by index with the 46 names and the 46 types; adding a
            // field means adding to all three and to every Phan_loai_Data array.
            int[] arr_length_Phan_loai_Data = new int[]
            {
                1, 4, 3, 8, 22, 2, 35, 3, 180, 10, 12, 2, 105, 15, 10, 3, 2, 180, 140, 35, 12, 1, 1, 210
                , 14, 5, 35, 20, 30, 30, 80, 1, 3, 22, 22, 22, 35, 1, 3, 3, 22, 20, 10, 150, 150, 150
            };
            string[] arr_type_Data = new string[]
            {
                "string", "number", "number", "string", "number", "string", "string", "string", "string", "number"
                , "string", "string", "string", "string", "string", "string", "string", "string", "string", "string"
                , "string", "number", "string", "string", "number", "number", "string", "string", "string", "string", "string"
                , "number", "string", "number", "number", "number", "string", "number", "number", "string", "number"
                , "string", "string", "string", "string", "string"
            };
            // 3. SET TAIL
            string[] arr_Phan_loai_Tail = new string[]
            {
                "tail_d", "tail_tot_cnt", "tail_tot_amt", "tail_norm_cnt", "tail_norm_amt", "tail_fee_amt", "tail_pmt_amt", "tail_err_cnt", "tail_err_amt", "tail_mac"
            };
            // The ten tail widths match the ten tail names and types, and the ten values built at
            // 950.
            int[] arr_length_Phan_loai_Tail = new int[] { 1, 4, 22, 4, 22, 22, 22, 4, 22, 6 };
            string[] arr_type_Tail = new string[] { "string", "number", "number", "number", "number", "number", "number", "number", "number", "number" };
            // ELEMENT VALUE
            ArrayList aDetail_Params = new ArrayList();
            // seq_no numbers the data lines from 1 and only rises for rows actually written; its
            // value of 1 also marks the first row, which sets up the header and the file name.
            int seq_no = 1;
            // The interface code and the class keep the values chosen from the first row and are
            // reused for every data line in this file.
            string scfm_intf_t = "102";
            string obnk_clss = ""; string fx_cvt_rt = "";
            string[] Phan_loai_Header = null; string[] Phan_loai_Data = null; string[] Phan_loai_Tail = null;
            string Insert_Query = ""; string tail_mac = "";
            string sLocalFile = "";
            foreach (DataRow dr in ArrdrTransferRequest)
            {
                // Approval is checked again for each row just before it is written, so a row
                // approved elsewhere in the meantime gets no data line or query.
                if (!checkRequest_IsApproved(string.Concat(dr["Transfer_Request_CD"])))
                {
                    string sTransferRequest_CD = string.Concat(dr["Transfer_Request_CD"]);
                    string sCompany_BankAccount_CD = string.Concat(dr["Company_BankAccount_CD"]);
                    string sCOMPANY_ACCOUNT_NUM = string.Concat(dr["lblCOMPANY_ACCOUNT_NUM"]);
                    string sCompany_BANK_NM = string.Concat(dr["Company_BANK_NM"]);
                    string sCompany_PASSBOOK_NM = string.Concat(dr["Company_PASSBOOK_NM"]);
                    string sCompony_ACCOUNT_COUNTRY = string.Concat(dr["Company_ACCOUNT_COUNTRY"]);
                    // 1. SET DETAIL
                    string sDetailAmount;
                    sDetailAmount = string.Concat(dr["AMOUNT"]);
                    string sCOMPANY_CURRENCY = string.Concat(dr["COMPANY_CURRENCY"]);
                    string sCURRENCY_TYPE = string.Concat(dr["CURRENCY_TYPE"]);
                    string hdr_org_no = string.Concat(dr["Customer_BankAccount_CD"]);
                    string sCustomer_ACCOUNT_NUM = string.Concat(dr["lblCUSTOMER_ACCOUNT_NUM"]);
                    string sCustomer_BANK_NM = string.Concat(dr["Customer_BANK_NM"]);
                    string sCustomer_NM = string.Concat(dr["BeneficiaryName"]);
                    string sCustomer_CITAD_CODE = string.Concat(dr["Customer_CITAD_CODE"]);
                    string sCustomer_VIETNAM_CITAD_BANK_NAME = string.Concat(dr["ReceivingBank"]);
                    string sCustomer_ACCOUNT_COUNTRY = string.Concat(dr["Customer_ACCOUNT_COUNTRY"]);
                    string sCustomer_ADDRESS = string.Concat(dr["Customer_ADDRESS"]);
                    string sRemark = string.Concat(dr["REMARK"]);
                    string sChit_CD = string.Concat(dr["Chit_CD"]);
                    string sCustomer_CD = string.Concat(dr["CUSTOMER_CD"]);
                    string sTransfer_Type = string.Concat(dr["Transfer_Type"]);

                    // File-level values are chosen from the first row only, so the callers are
                    // expected to group rows of the same kind.
                    if (seq_no == 1)
                    {
                        #region "FILE NM"
                        // Transfer type "1" is split by customer country and bank: for a
                        // Vietnamese account at another bank the code is 102, with EBANK for
                        // non-VND and IBPS for VND; at the bank the filter matches, the code is
                        // 101 with an empty class; for a foreign account it is 103 with SWIFT.
                        if (sTransfer_Type == "1")
                        {
                            if (sCustomer_ACCOUNT_COUNTRY == "VN")
                            {
                                if (sCustomer_BANK_NM.ToLower().IndexOf("belbevex") < 0)
                                {
                                    if (sCURRENCY_TYPE.ToUpper() != "VND")
                                        obnk_clss = "EBANK";
                                    else
                                        obnk_clss = "IBPS";
                                    scfm_intf_t = "102";
                                }
                                else
                                {
                                    obnk_clss = "";
                                    scfm_intf_t = "101";
                                }
                            }
                            else
                            {
                                obnk_clss = "SWIFT";
                                scfm_intf_t = "103";
                            }
                        }
                        else if (sTransfer_Type == "6")
                        {
                            obnk_clss = "SWIFT";
                            scfm_intf_t = "103";
                        }
                        else if (sTransfer_Type == "2" || sTransfer_Type == "4")
                        {
                            obnk_clss = "";
                            scfm_intf_t = "101";
                        }
                        else if (sTransfer_Type == "3" || sTransfer_Type == "5")
                        {
                            if (sCURRENCY_TYPE.ToUpper() != "VND")
                                obnk_clss = "EBANK";
                            else
                                obnk_clss = "IBPS";
                            scfm_intf_t = "102";
                        }

                        if (sTransfer_Type == "6")
                        {
                            // For type "6", Customer_CITAD_CODE is carried in the fx_cvt_rt slot
                            // of the data line instead of being left empty.
                            fx_cvt_rt = sCustomer_CITAD_CODE;
                        }

                        // The MAC is computed from the date, the total amount of the group and the
                        // first row's company account, and it is written in the tail's last field.
                        tail_mac = InquiryHistory.Instance.getMacValue(sNow, sAmount, sCOMPANY_ACCOUNT_NUM);

                        // hdr_upmu_g defaults to "100"; a non-empty value in the row overrides it,
                        // and otherwise type "6" sets "103". The value goes into the header and
                        // into the local file name.
                        string hdr_upmu_g = "100";
                        if (string.Concat(dr["hdr_upmu_g"]) != "")
                            hdr_upmu_g = string.Concat(dr["hdr_upmu_g"]);
                        else if (sTransfer_Type == "6")
                            hdr_upmu_g = "103";

                        // The name prefix passed to getNew_FileNumber is "_" + firm code + "_" +
                        // country + "_" + yyMMdd + "_", and the number it returns gets three
                        // digits in the file name; 7 becomes "007". Keeping that number in
                        // iMaxFileNumber lets the next group in the same approval start from it.
                        String sGUID = "_" + sCustomerCodeFirmBank + "_" + sCompony_ACCOUNT_COUNTRY + "_" + sDateReplace + "_";
                        int file_number = InquiryHistory.Instance.getNew_FileNumber(sGUID, iMaxFileNumber);
                        String sCMS_FILENM = sCustomerCodeFirmBank + "_" + sCompony_ACCOUNT_COUNTRY + "_" + sDateReplace + "_" + file_number.ToString("D3");
                        iMaxFileNumber = file_number;

                        // Save File ss
                        sLocalFile = sPathLocalSend_Plain + ("S_" + hdr_upmu_g.Trim() + "_" + sCMS_FILENM.Trim());
                        Phan_loai_Header = new string[]
                        {
                            "H", sCompony_ACCOUNT_COUNTRY, sNow, dtNow.ToString("HHmmss"), "S", hdr_upmu_g, "1", sCustomerCodeFirmBank, sCMS_FILENM, "1"
                        };
                        #endregion
                    }
                    // Values are positional and must match arr_Phan_loai_Data one for one: 46
                    // entries. A shorter array makes the BODY loop throw IndexOutOfRangeException.
                    Phan_loai_Data = new string[]
                    {
                        "D", seq_no.ToString(), scfm_intf_t, sNow, sDetailAmount, sCompony_ACCOUNT_COUNTRY
                        , sCOMPANY_ACCOUNT_NUM
                        , sCOMPANY_CURRENCY
                        , sCompany_PASSBOOK_NM
                        , "0"
                        , fx_cvt_rt
                        , sCustomer_ACCOUNT_COUNTRY
                        , sCustomer_BANK_NM
                        , sCustomer_CITAD_CODE
                        , obnk_clss
                        , sCURRENCY_TYPE
                        , sCustomer_ACCOUNT_COUNTRY
                        , sCustomer_NM
                        , sCustomer_ADDRESS
                        , sCustomer_ACCOUNT_NUM
                        , ""
                        , "0"
                        , ""
                        , sRemark
                        , "0"
                        , "0"
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , "2"
                        , ""
                        , "0"
                        , "0"
                        , "0"
                        , "", "0", "0"
                        , ""
                        , "0", ""
                        , "", "", "", ""
                    };
                    // Data lines are kept in memory and turned into text only after all rows are
                    // read, because the header comes from the first row and the tail needs the
                    // total count.
                    aDetail_Params.Add(Phan_loai_Data);
                    // Insert Data xuống DB
                    string file_path = sLocalFile;
                    string child_html_FileNM = seq_no.ToString("D4");
                    FileInfo f = new FileInfo(file_path);
                    // Queries for all rows build up in one string and are run together at 1006,
                    // before any file is written.
                    Insert_Query += Save_Upload_sQuery(sChit_CD, sCustomer_CD, f.Name, dtNow.ToString("yyyyMMddHHmmss"),
                        sCompany_BankAccount_CD, sCOMPANY_ACCOUNT_NUM, sCompany_BANK_NM, sCompany_PASSBOOK_NM, sDetailAmount, sCURRENCY_TYPE,
                        hdr_org_no, sCustomer_ACCOUNT_NUM, sCustomer_BANK_NM, sCustomer_NM, sCustomer_CITAD_CODE, sCustomer_VIETNAM_CITAD_BANK_NAME,
                        sCustomer_ACCOUNT_COUNTRY, sCustomer_ADDRESS, sRemark, sTransferRequest_CD, sTransfer_Type, child_html_FileNM);
                    // seq_no only rises inside the approval check, so line numbers stay continuous
                    // even when rows are skipped.
                    seq_no++;
                }
            }

            // The tail count is the number of rows left after the filter at 733, and the amount is
            // the sum computed from the same rows.
            Phan_loai_Tail = new string[]
            {
                "T", ArrdrTransferRequest.Length.ToString(), sAmount, "0", "0", "0", "0", "0", "0", tail_mac
            };
            string sData_Temp = "";
            int i, j;

            #region HEADER

            // Each header value is converted by ConvertToUnsign and then padded to its width; if
            // getValueWithType pads to the exact width, the header line is 55 characters long.
            for (i = 0; i < arr_Phan_loai_Header.Length; i++)
            {
                //-- ASCII CODE
                Phan_loai_Header[i] = InquiryHistory.Instance.ConvertToUnsign(Phan_loai_Header[i]);

                string strValue = Phan_loai_Header[i];
                sData_Temp += InquiryHistory.Instance.getValueWithType(strValue, arr_length_Phan_loai_Header[i], arr_type_Header[i]);
            }
            // Header, data and tail lines each end in CRLF, so the file has one header line, one
            // line per data entry and one tail line.
            sData_Temp += "\r\n"; // THEM DAU"\r\n" CUA TREN DONG HEADER
            #endregion

            #region BODY
            // Each data entry goes through the 46 fields in order; with exact-width padding a data
            // line is 1824 characters long.
            for (i = 0; i < aDetail_Params.Count; i++)
            {
                string[] strDetailPara = aDetail_Params[i] as string[];
                for (j = 0; j < arr_Phan_loai_Data.Length; j++)
                {
                    //-- ASCII CODE
                    strDetailPara[j] = InquiryHistory.Instance.ConvertToUnsign(strDetailPara[j]);

                    String strValue = strDetailPara[j];
                    sData_Temp += InquiryHistory.Instance.getValueWithType(strValue, arr_length_Phan_loai_Data[j], arr_type_Data[j]);
                }
                sData_Temp += "\r\n"; // THEM DAU"\r\n" CUA TREN DONG BODY
            }
            #endregion


            #region END
            //-- ADD TAIL
            //-- FOOTER
            for (j = 0; j < arr_Phan_loai_Tail.Length; j++)
            {
                // The tail fields are converted and padded the same way; at exact width the tail
                // line is 129 characters long.
                Phan_loai_Tail[j] = InquiryHistory.Instance.ConvertToUnsign(Phan_loai_Tail[j]);
                sData_Temp += InquiryHistory.Instance.getValueWithType(Phan_loai_Tail[j], arr_length_Phan_loai_Tail[j], arr_type_Tail[j]);
            }

            // WriteLine at 1016 adds one more line break after this one, so the file ends with an
            // empty line.
            sData_Temp += "\r\n";

            #endregion

            // Nothing is saved when no query was built, for example when every row was skipped at
            // 801.
            if (sData_Temp.Trim() != "" && Insert_Query.Trim() != "")
            {
                // Write dong dulieu
                FileInfo f = new FileInfo(sLocalFile);
                string IsOK = "";

                // All history inserts and approval updates run as one script, and the first cell
                // of the result counts as success: a non-empty value goes on to write the file,
                // while no rows or an empty value shows a save-failure message.
                DataTable Insert_Query_dt = Net_Procedur.Instance.executeTable(Insert_Query, Net_DB.Net_DB_Company);
                if (Insert_Query_dt.Rows.Count > 0)
                    IsOK = Convert.ToString(Insert_Query_dt.Rows[0][0]);
                Insert_Query_dt = null;

                if (IsOK != "")
                {
                    // For the three listed company codes the database has been updated, but no
                    // file is written, encrypted or uploaded.
                    if (BaseSingleton<Config>.Instance.configData.companyCD != "1483" && BaseSingleton<Config>.Instance.configData.companyCD != "1876" && BaseSingleton<Config>.Instance.configData.companyCD != "1303")
                    {
                        StreamWriter file_ss = new StreamWriter(sLocalFile);
                        file_ss.WriteLine(sData_Temp);
                        file_ss.Close();
                        file_ss.Dispose();

                        //-- ENCRYPT->PGP 
                        if (BaseSingleton<Config>.Instance.configData.companyCD != "1483" && BaseSingleton<Config>.Instance.configData.companyCD != "1876" && BaseSingleton<Config>.Instance.configData.companyCD != "1303" && Directory.GetFiles(sPathLocalSend_Plain).Length > 0)
                        {
                            try
                            {
                                // The public key is looked up by the group's firm-banking code as
                                // <code>_PubKey.asc in the key folder, so each bank code needs its
                                // own key file.
                                String sKeyPath = Application.StartupPath + @"\fb\key\" + sFIRM_BANK_CODE + @"_PubKey.asc";
                                PGPEncryptDecrypt objPGPFile = new PGPEncryptDecrypt();
                                // The encrypted file goes in the snd folder with the configured
                                // extension added; the plain copy is deleted once encryption
                                // returns.
                                String sPGPPath = sPathLocalSend + f.Name + AMServerConfig.ExtensionFile;
                                objPGPFile.EncryptFile(sLocalFile, sPGPPath, sKeyPath, true, true);
                                File.Delete(sPathLocalSend_Plain + f.Name);

                                f = new FileInfo(sPGPPath);
                                // After a failed upload, UnSave_Upload is called with the
                                // encrypted file's name, and the method returns false, which stops
                                // the approval loop in the caller.
                                if (!InquiryHistory.Instance.Upload_File_FTP(f))
                                {
                                    InquiryHistory.Instance.UnSave_Upload(f.Name, true);
                                    Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_LOAD_FAIL", true) ?? "", MessageBoxExButton.OK);
                                    objPGPFile = null;
                                    Common.CloseWaitForm();
                                    return false;
                                }
                                objPGPFile = null;
                            }
                            catch (Exception ex)
                            {
                                // An exception during encryption or upload is handled the same way
                                // as a failed upload, and its message is added to the save-failure
                                // text.
                                InquiryHistory.Instance.UnSave_Upload(f.Name, true);
                                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveFail", true) + " ..\r\n" + ex.Message, "", MessageBoxExButton.OK);
                                Common.CloseWaitForm();
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveFail", true) + " ...", MessageBoxExButton.OK);
                    Common.CloseWaitForm();
                    return false;
                }
            }

            Common.CloseWaitForm();
            return true;
        }

        /// <summary>
        /// Returns two statements for one request: the history insert built by Net_TransferOnline
        /// and an update that sets Is_Approve, Approve_Date and FileNM. The insert comes first in
        /// the returned text.
        /// </summary>
        private String Save_Upload_sQuery(string _Chit_CD, string _CUSTOMER_CD, string _FileNM, string _Regist_Date, string _Company_BankAccount_CD
                                                                                       , string _Company_ACCOUNT_NUM, string _Company_BANK_NM, string _Company_PASSBOOK_NM
                                                                                       , string _AMOUNT, string _CURRENCY_TYPE
                                                                                       , string _Customer_BankAccount_CD, string _Customer_ACCOUNT_NUM, string _Customer_BANK_NM
                                                                                       , string _Customer_PASSBOOK_NM, string _Customer_CITAD_CODE, string _Customer_VIETNAM_CITAD_BANK_NAME
                                                                                       , string _Customer_ACCOUNT_COUNTRY, string _Customer_ADDRESS, string _Remark
                                                                                       , string _Transfer_Request_CD, string _STATE, string seq_no)
        {
            // Only the file name is escaped; the request code is placed without quotes, as in
            // checkRequest_IsApproved.
            String strAppr = string.Format("UPDATE transfer_request SET Is_Approve = '1', Approve_Date = NOW(), FileNM = '{0}' WHERE Transfer_Request_CD = {1}; ", EscapeSql(_FileNM), _Transfer_Request_CD);

            String strQuery = Net_TransferOnline.Instance.Insert_Transfer_History_sQuery(_Chit_CD, _CUSTOMER_CD, _FileNM
                                                                  , _Regist_Date, _Remark, _Company_BankAccount_CD
                                                                  , _Company_ACCOUNT_NUM, _Company_BANK_NM, _Company_PASSBOOK_NM
                                                                  , "", "", _AMOUNT, _CURRENCY_TYPE
                                                                  , _Customer_BankAccount_CD, _Customer_ACCOUNT_NUM, _Customer_BANK_NM
                                                                  , _Customer_PASSBOOK_NM, _Customer_CITAD_CODE, _Customer_VIETNAM_CITAD_BANK_NAME
                                                                  , _Customer_ACCOUNT_COUNTRY, _Customer_ADDRESS, _STATE, seq_no);

            return strQuery + strAppr;
        }

        #region ucGridNavBar Print Event

        /// <summary>
        /// Builds a report of the transfer list for the culture the nav bar asks for, then restores
        /// the caller's culture in the finally block.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            if (grdView.RowCount == 0)
            {
                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // isPrintAll is set to true here, so the all-rows branch is the path that runs.
            bool isPrintAll = true;

            DateTime sFromDay = (DateTime)ucDate11.getResult()[0];
            DateTime sToDay = (DateTime)ucDate11.getResult()[1];
            // When the asked-for culture differs, the data is reloaded into the report's own
            // preview grid under that culture, and its column visibility is copied from this grid.
            // When it is the same, the preview simply shares this form's grid.
            bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string curCultureName = BaseSingleton<Config>.Instance.configData.languages;

            Common.languages_print = cultureName;

            if (isPrintAll)
            {
                try
                {
                    Common.languages_print = cultureName;
                    Common.ShowWaitForm(this); ;

                    if (!isSameCulture)
                    {
                        Common.SetCountry(cultureName);
                        getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                        CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl
                            ,
                            CommonFunc.DetectingColumnsIsVisible(gridControl, curCultureName));

                    }
                    else
                        BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = this.gridControl;

                    DevExpress.XtraGrid.Views.Grid.GridView gridView;
                    gridView = BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    // The CHOICE column is hidden only while the report data is built, and it is
                    // shown and made editable again at 1139.
                    if (gridView.Columns["CHOICE"] != null) gridView.Columns["CHOICE"].Visible = false;
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = true;

                    BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(sFromDay)),
                    Common.StringToShortDateString(Common.DateTimeToString(sToDay)),
                    ValvaVio.ReportCode.Asset_frmTransferMoney_Inquiry
                    );
                    // Captions are applied to this grid again after sharing it with the report, so
                    // it shows the current language when printing ends.
                    if (isSameCulture)
                    {
                        setLanguageforGridControl(gridControl);
                    }

                    if (gridView.Columns["CHOICE"] != null)
                    {
                        gridView.Columns["CHOICE"].Visible = true;
                        gridView.Columns["CHOICE"].OptionsColumn.AllowEdit = true;
                        gridView.Columns["CHOICE"].OptionsColumn.ReadOnly = false;
                    }
                }
                catch (Exception ex)
                {

                }
                finally
                {
                    // The culture is restored and the wait form closed in finally, so both happen
                    // even when building the report throws.
                    if (!isSameCulture)
                        Common.SetCountry(curCultureName);
                    Common.CloseWaitForm();
                }
            }
            else
            {
                try
                {

                    Common.ShowWaitForm(this); ;
                    if (!isSameCulture)
                    {
                        Common.SetCountry(cultureName);
                        Common.languages_print = cultureName;
                    }
                    int[] rows = grdView.GetSelectedRows();
                    DataTable dt = new DataTable();
                    DataSet ds = new DataSet();
                    dt = dtTransferRequest.Clone();
                    dt.Columns.Add("CUSTOMER_CITAD");
                    int j = 0;
                    foreach (int i in rows)
                    {
                        DataRowView drResult = grdView.GetRow(i) as System.Data.DataRowView;
                        if (drResult["STATUS"].ToString() == "2")
                        {
                            dt.ImportRow(drResult.Row);
                            dt.Rows[j]["CUSTOMER_CITAD"] = drResult.Row["CUSTOMER_CITAD_CODE"].ToString() + "/" + drResult.Row["ReceivingBank"].ToString();
                            j = j + 1;
                        }
                        else
                        {
                            Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_ERR_Status", true), BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_STATUS", true), MessageBoxExButton.OK);
                            return;
                        }
                    }
                    dt.AcceptChanges();
                    dt.TableName = "transfer_history";
                    ds.Tables.Add(dt);
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = ds;

                    BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now))
                        , ValvaVio.ReportCode.TRANSFER_MONEY_HISTORY, false);

                }
                catch (Exception ex)
                {

                }
                finally
                {
                    if (!isSameCulture)
                        Common.SetCountry(curCultureName);
                    Common.CloseWaitForm();
                }
            }
        }
        #endregion


        #region ButtonSearch Event
        /// <summary>
        /// Reloads the grid with the current dates and status; the approve and reject handlers call
        /// it with null arguments after they finish.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            getData(gridControl);
        }
        #endregion

        #region getData and setGridView
        /// <summary>
        /// Loads requests into the given grid, the form's own grid or the report preview grid. It
        /// sets the buttons, runs the select procedure, adds columns filled for each row, binds the
        /// DefaultView and re-applies captions in finally, even after an error.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            string sStatus = ucType12.getResult();

            // Approve is enabled only for the "not yet approved" status with flag "1"; Not Approve
            // is enabled for that status with flag "1" or "2".
            ButtonApprove.Enabled = sStatus == "0" && IS_FIRM_BANKING1 == "1";
            ButtonNotApprove.Enabled = sStatus == "0" && (IS_FIRM_BANKING1 == "1" || IS_FIRM_BANKING1 == "2");

            Common.ShowWaitForm(this);
            try
            {
                GridView gridView = grid.DefaultView as GridView;
                string cannd1 = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_IN", true);
                string cannd2 = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_OUT", true);

                DateTime fromDate = (DateTime)ucDate11.getResult()[0];
                DateTime toDate = (DateTime)ucDate11.getResult()[1];

                string sIN = "0";
                string sIs_NotApprove = "0";

                // Status "0" maps to procedure arguments ("0","0"), "1" to ("1","0") and "2" to
                // ("0","1"). Any other value keeps ("0","0").
                if (sStatus == "0")
                {
                    sIN = "0";
                    sIs_NotApprove = "0";
                }
                else if (sStatus == "1")
                {
                    sIN = "1";
                    sIs_NotApprove = "0";
                }
                else if (sStatus == "2")
                {
                    sIN = "0";
                    sIs_NotApprove = "1";
                }

                // Reads the company's active bank accounts from the manager database; each
                // account's REMARK becomes COMPANY_CURRENCY for the rows that match its account
                // number.
                string sQuery = string.Format("SELECT b.ACCOUNT_NUM, b.REMARK FROM Company_BankAccount_info b " +
                        "   WHERE b.Company_CD = '{0}'   " +
                        "   AND IFNULL(ISDEL, '0') <> '1'   " +
                        "   ; ", EscapeSql(BaseSingleton<Config>.Instance.configData.companyCD));
                DataTable dtCurrency = Net_Procedur.Instance.executeTable(sQuery, Net_DB.Net_DB_Manager);

                // The dates are passed as yyyyMMdd, so both ends of the range are whole days.
                sQuery = string.Format("CALL transfer_request_select('{0}','{1}','{2}','{3}')",
                    fromDate.ToString("yyyyMMdd"), toDate.ToString("yyyyMMdd"), sIN, sIs_NotApprove);

                dtTransferRequest = Net_Procedur.Instance.executeTable(sQuery, Net_DB.Net_DB_Company);

                // CHOICE is a Boolean column with a default of false; the approve and reject
                // handlers later select on "CHOICE = True".
                DataColumn dc = new DataColumn("CHOICE", typeof(Boolean));
                dc.DefaultValue = false;
                dtTransferRequest.Columns.Add(dc);
                dtTransferRequest.Columns.Add("Transfer_Type1");
                // SetOrdinal puts Transfer_Type1 at Transfer_Type's position and moves
                // Transfer_Type one place right, so the translated text shows where the code was.
                dtTransferRequest.Columns["Transfer_Type1"].SetOrdinal(dtTransferRequest.Columns["Transfer_Type"].Ordinal);
                dtTransferRequest.Columns.Add("CODE_FIRM_BANKING");
                dtTransferRequest.Columns.Add("COMPANY_CURRENCY");

                foreach (DataRow dr in dtTransferRequest.Rows)
                {
                    // The account number is placed into the filter with quotes and no escaping, so
                    // a number containing a quote would break the Select expression.
                    DataRow[] Currency = dtCurrency.Select("ACCOUNT_NUM = '" + dr["lblCOMPANY_ACCOUNT_NUM"] + "'");

                    if (Currency.Length > 0)
                        dr["COMPANY_CURRENCY"] = string.Concat(Currency[0]["REMARK"]);

                    // Only types 2 to 6 get a translated label; type "1" and any other type show
                    // as an empty Transfer_Type1.
                    if (Convert.ToString(dr["Transfer_Type"]) == "6")
                        dr["Transfer_Type1"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_OUT", true);
                    else if (Convert.ToString(dr["Transfer_Type"]) == "5")
                        dr["Transfer_Type1"] = BaseSingleton<LanguageManager>.Instance.getLanguage("TSTransferOnline_Domestic_Bulk", true);
                    else if (Convert.ToString(dr["Transfer_Type"]) == "4")
                        dr["Transfer_Type1"] = BaseSingleton<LanguageManager>.Instance.getLanguage("TSTransferOnline_WithinBelbevex_Bulk", true);
                    else if (Convert.ToString(dr["Transfer_Type"]) == "3")
                        dr["Transfer_Type1"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_IN", true);
                    else if (Convert.ToString(dr["Transfer_Type"]) == "2")
                        dr["Transfer_Type1"] = BaseSingleton<LanguageManager>.Instance.getLanguage("TSTransferOnline_WithinBelbevex", true);
                    else
                        dr["Transfer_Type1"] = "";

                    dr["CHOICE"] = false;

                    if (Common.dtcompany_bankaccount_child_info != null)
                    {
                        // Spaces, dots and dashes are removed before the lookup, so "123-456.78 9"
                        // matches "123456789". When no account matches, the common default code is
                        // used. When the shared table is null, CODE_FIRM_BANKING stays empty and
                        // Transfer_Amount then refuses the row, except for the three listed
                        // company codes.
                        string sCompany_ACCOUNT_NUM = string.Concat(dr["lblCompany_ACCOUNT_NUM"]).Replace(" ", "").Replace(".", "").Replace("-", "");
                        DataRow[] dr_Company = Common.dtcompany_bankaccount_child_info.Select("ACCOUNT_NUM = '" + sCompany_ACCOUNT_NUM + "'");

                        if (dr_Company.Length > 0)
                            dr["CODE_FIRM_BANKING"] = string.Concat(dr_Company[0]["CODE_FIRM_BANKING"]);
                        else
                            dr["CODE_FIRM_BANKING"] = Common.FIRM_BANKING_CODE1;
                    }
                }
                // AcceptChanges marks every row as unchanged after the columns above were filled.
                dtTransferRequest.AcceptChanges();

                grid.DataSource = dtTransferRequest.DefaultView;
                // PopulateColumns rebuilds the columns from the new table;
                // setLanguageforGridControl in finally then sets their captions, visibility and
                // editors.
                gridView.PopulateColumns();
            }
            catch (System.Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }
        #endregion

        /// <summary>
        /// Last file number handed out in the current approval; it is reset in ButtonApprove_Click
        /// and updated by Transfer_Amount.
        /// </summary>
        int iMaxFileNumber = 0;

        #region Event CheckEdit Allow
        private void rbtSelect_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the CHOICE check editor. With no data row focused, as on the column header, it
        /// ticks or clears every row when Approve is enabled and otherwise forces the box to
        /// indeterminate. On a data row it undoes a tick on a row that is approved or deleted. Any
        /// exception is ignored.
        /// </summary>
        private void rbtSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckEdit cEdit = sender as CheckEdit;
                DataView dv = gridControl.DataSource as DataView;
                DataTable dt = dv.Table;

                if (grdView.FocusedRowHandle < 0)
                {
                    if (ButtonApprove.Enabled == false)
                    {
                        if (cEdit.CheckState != CheckState.Indeterminate)
                        {
                            cEdit.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        // Select("") returns every row of the table, including rows hidden by the
                        // grid's filters.
                        foreach (DataRow dr in dt.Select(""))
                        {
                            dr["CHOICE"] = cEdit.Checked;
                        }
                    }
                }
                else
                {
                    DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);

                    if (cEdit.Checked)
                    {
                        // The tick is cleared both in the data row and in the editor, so the cell
                        // does not keep showing a checked value for an approved or deleted row.
                        if (string.Concat(dr["Is_Approve"]) == "1" || string.Concat(dr["ISDEL"]) == "1")
                        {
                            grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = false;
                            cEdit.Checked = false;
                        }

                        gridControl.Refresh();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion



        #region TransferRequest ChangeLanguage

        /// <summary>
        /// Called when the application language changes; a hidden form does nothing here and
        /// reloads when it is next shown.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {

                getData(gridControl);
                setLanguageforControls();
            }
        }

        #region setLanguage For GridControl

        /// <summary>
        /// Applies captions and layout to any grid's default view, so it is used for this form and
        /// for the report preview. Each column's caption is the translation of its field name.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = true;
            // Editable is turned on for the view, but every column is locked with AllowEdit false,
            // and only CHOICE is unlocked again below.
            gridView.OptionsBehavior.Editable = true;

            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView.Columns)
            {
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(gridColumn.FieldName, true);

                if (gridColumn.FieldName.ToUpper() == "TRANSFER_TYPE1")
                    gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("Transfer_Type", true);


                // Columns are hidden by a fixed list of names, by any field ending in "_CD" and by
                // any field containing "FIRM_BANKING", so data such as Transfer_Request_CD and
                // CODE_FIRM_BANKING stays in the table but is not shown.
                if (gridColumn.FieldName.ToUpper() == "ACCOUNT_FROM" || gridColumn.FieldName.ToUpper() == "TRANSFER_TYPE" || gridColumn.FieldName.ToUpper() == "FILENM"
                        || gridColumn.FieldName.ToUpper() == "STATUS" || gridColumn.FieldName.ToUpper() == "COMPANY_ACCOUNT_COUNTRY" || gridColumn.FieldName.ToUpper() == "COMPANY_BANK_NM"
                        || gridColumn.FieldName.ToUpper() == "COMPANY_PASSBOOK_NM" || gridColumn.FieldName.ToUpper() == "CUSTOMER_BANK_NM" || gridColumn.FieldName.ToUpper() == "COMPANY_CURRENCY"
                        || gridColumn.FieldName.ToUpper() == "CURRENCY_TYPE" || gridColumn.FieldName.ToUpper() == "CUSTOMER_CITAD_CODE" || gridColumn.FieldName.ToUpper() == ""
                        || gridColumn.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY" || gridColumn.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY_NM"
                        || gridColumn.FieldName.ToUpper() == "CUSTOMER_ADDRESS" || gridColumn.FieldName.ToUpper() == "ISDEL" || gridColumn.FieldName.ToUpper() == "IS_APPROVE"
                        || gridColumn.FieldName.ToUpper() == "APPROVE_DATE" || gridColumn.FieldName.ToUpper() == "INSERT_DATE" || gridColumn.FieldName.ToUpper().EndsWith("_CD")
                        || gridColumn.FieldName.ToUpper() == "HDR_UPMU_G" || gridColumn.FieldName.ToUpper().Contains("FIRM_BANKING"))
                {
                    gridColumn.Visible = false;
                }
                else if (gridColumn.FieldName == "CHOICE")
                {
                    gridColumn.Width = 50;
                    gridColumn.Caption = " # ";

                    // A new check editor is created and wired each time this runs, and this runs
                    // after every load.
                    RepositoryItemCheckEdit riCheckEdit = new RepositoryItemCheckEdit();
                    riCheckEdit.AutoHeight = false;
                    riCheckEdit.Name = "rbtSelect";
                    gridColumn.ColumnEdit = riCheckEdit;
                    riCheckEdit.CheckedChanged += new EventHandler(rbtSelect_CheckedChanged);
                    riCheckEdit.CheckStateChanged += new EventHandler(rbtSelect_CheckStateChanged);
                    gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gridColumn.OptionsColumn.AllowEdit = true;
                }
                else if (gridColumn.FieldName.ToUpper() == "AMOUNT")
                {
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // "#,0.##" shows groups and at most two decimals; 1234567.5 shows as
                    // 1,234,567.5.
                    gridColumn.DisplayFormat.FormatString = "#,0.##";
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
                else if (gridColumn.FieldName.ToUpper() == "RECEIVE_DATE" || gridColumn.FieldName.ToUpper() == "REGIST_DATE")
                {
                    // Vietnamese and English put the day first in dates; other languages use the
                    // year-month-day order.
                    if ("VIET" == BaseSingleton<Config>.Instance.configData.languages || "ENG" == BaseSingleton<Config>.Instance.configData.languages)
                    {
                        gridColumn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                    }
                    else
                    {
                        gridColumn.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
                    }
                    gridColumn.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }

                // BestFit sizes each column to its content after the caption and format are set.
                gridColumn.BestFit();
            }

        }
        #endregion

        #region setLanguage For FromControl

        /// <summary>
        /// Translates the form's own controls; the status list is rebuilt through GetDTStatus so
        /// that its names follow the new language.
        /// </summary>
        private void setLanguageforControls()
        {
            ucDate11.changeLanguage();
            ucType12.changeLanguage(GetDTStatus(), code.NORMAL_TYPE);

            buttonSearch.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            String sText = BaseSingleton<LanguageManager>.Instance.getLanguage(Convert.ToString(this.Tag), true);
            // Keeps the title up to the ']' and one more character, then adds the translated tag;
            // "[A] History" gives i = 2, so "[A] " is kept. A title with no ']' keeps only its
            // first character.
            int i = this.Text.IndexOf(']');
            this.Text = this.Text.Substring(0, i + 2) + sText;

            ucGridNavBar1.changeLanguage(grdView, "");
            ButtonApprove.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Approve", true);
            // With flag "2" a rejection deletes the rows, so the button uses a cancel caption;
            // otherwise it says Not Approve.
            if (IS_FIRM_BANKING1 == "2")
                ButtonNotApprove.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);
            else
                ButtonNotApprove.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("NotApprove", true);

            // panelControl1, which holds the warning label, is hidden every time the language is
            // applied.
            panelControl1.Visible = false; // Message text Khong can

        } 
        #endregion
        #endregion
    }
}
