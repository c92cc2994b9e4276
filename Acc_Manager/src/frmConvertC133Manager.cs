/*
 * Converts the current company's accounting data into a second database reached through the
 * "C133_" connection prefix. The work runs on a background thread started by the Start button, and
 * a memo and a progress bar report each stage. A full run creates the new database from stored
 * scripts and copies basic data. It then derives an old-to-new account code mapping, stores it,
 * reads it back as ordered chains and rewrites closing balances, vouchers and fixed assets through
 * it. A rerun, chosen by the constructor flag, reuses the stored mapping, builds it only when none
 * is active, and reapplies it to older data. The stages share the prefix held in
 * DBConnectManager.type_DB, and ProcessFinished blocks closing and cancelling while a run is
 * active.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Utils;

namespace AccountManager
{
    public partial class frmConvertC133Manager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Result the caller can read after the form closes. It starts as Cancel, becomes OK when
        /// the form is dismissed after a run has finished, and becomes No when the worker thread
        /// catches an exception.
        /// </summary>
        public System.Windows.Forms.DialogResult ResultOfComplete = System.Windows.Forms.DialogResult.Cancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckEdit =
            new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

        /// <summary>
        /// True while no conversion is running. It is set to false at the start of convert() and
        /// convertAgainC133() and back to true at their end and in the worker's finally block.
        /// FormClosing and the Cancel button read it to refuse closing during a run.
        /// </summary>
        public bool ProcessFinished = true;

        private DevExpress.XtraEditors.LabelControl lbProgressBar = new LabelControl();

        /// <summary>
        /// Chooses which routine the Start button runs: false runs the full conversion, true runs
        /// convertAgainC133(). The flag is read only when Start is clicked.
        /// </summary>
        private bool convertC133Again = false;

        /// <summary>
        /// Leaves convertC133Again at false, so Start performs the full conversion.
        /// </summary>
        public frmConvertC133Manager()
        {
            InitializeComponent();
            init();
        }
        /// <summary>
        /// The flag is assigned after init(). That order is harmless, because init() does not read
        /// it and it is first used on the Start click.
        /// </summary>
        public frmConvertC133Manager(bool convertC133Again)
        {
            InitializeComponent();
            init();

            this.convertC133Again = convertC133Again;
        }
        /// <summary>
        /// Wires the events and docks the status controls to fill their panels. The localized
        /// captions are applied later, in the Shown handler.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();
            initControl();

            gcProgressBar.Dock = DockStyle.Fill;
            progressBarControl.Dock = DockStyle.Fill;
            memoEditWindowStatus.Dock = DockStyle.Fill;
        }

        private void initControl()
        {
        }

        private void registEvent()
        {
            // Captions are set on Shown rather than in the constructor. FormClosing enforces the
            // ProcessFinished guard.
            Shown += new EventHandler(frmConvertC133Manager_Shown);
            FormClosing += new FormClosingEventHandler(frmConvertC133Manager_FormClosing);

            btnStart.Click += new EventHandler(btStart_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            memoEditWindowStatus.TextChanged += new EventHandler(memoEditWindowStatus_TextChanged);
        }


        private void setLanguageforControls()
        {
            // The form title is fixed English text, while the group caption and both buttons are
            // read from LanguageManager.
            this.Text = "Convert data to AM2015";
            gcProgressBar.Text = LanguageManager.Instance.getLanguage("MSG_STATUS");

            btnStart.Text = LanguageManager.Instance.getLanguage("btn_Start");
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2");
        }

        /// <summary>
        /// Refreshes captions only while the form is visible. A hidden form picks them up again
        /// from the Shown handler.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                this.setLanguageforControls();
            }
        }

        /// <summary>
        /// FormPainter
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies the Utils painter used to draw this borderless form's frame.
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }

        #region "이벤트 처리관련"
        /// <summary>
        /// Cancels the close and shows a warning while a run is in progress. Otherwise the close is
        /// allowed explicitly.
        /// </summary>
        private void frmConvertC133Manager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ProcessFinished == false)
            {
                string strWarning = LanguageManager.Instance.getLanguage("FILE_MANAGER_09");
                Utils.Ne_MessageBox.Instance.show(strWarning, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        void frmConvertC133Manager_Shown(object sender, EventArgs e)
        {
            setLanguageforControls();
        }

        /// <summary>
        /// The audit row is written on the UI thread before any work starts, so a failure in
        /// writeLog throws from the click handler and no thread is started. Start is disabled at
        /// once, so a second click cannot launch a parallel run.
        /// </summary>
        private void btStart_Click(object sender, EventArgs e)
        {
            writeLog();

            btnStart.Enabled = false;
            // The conversion runs on its own thread, so the form stays responsive. Every UI change
            // made by the conversion methods is therefore posted with BeginInvoke.
            var thread = new Thread(new ThreadStart(() =>
            {
                try
                {
                    if (convertC133Again == true)
                    {
                        convertAgainC133();
                    }
                    else
                    {
                        convert();
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any stage stops the remaining stages. Statements already
                    // executed stay applied, the message is shown, and the dialog result becomes
                    // No.
                    Utils.Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                    DialogResult = System.Windows.Forms.DialogResult.No;
                    ResultOfComplete = this.DialogResult;
                    ProcessFinished = true;
                }
                finally
                {
                    // Runs on the worker thread, after the BeginInvoke calls the stage methods
                    // posted, so the flag can be set here before those queued updates reach the UI
                    // thread.
                    ProcessFinished = true;
                }
            }));
            // The thread is given a single-threaded apartment before Start, because
            // SetApartmentState must be called before the thread starts.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Inserts one audit row into log_convert_c133 with the company code, the user ID, the
        /// server's NOW(), the public address plus host name from getIP_Modify, and two values from
        /// Common.NetworkInformation().
        /// </summary>
        private void writeLog()
        {
            string ip = getIP_Modify();
            string localStr = Common.NetworkInformation();
            // The insert uses arr[0] and arr[1], so NetworkInformation must return at least two
            // comma-separated parts, or the indexing throws.
            string[] arr = localStr.Split(',');
            string strsql = "  INSERT INTO log_convert_c133  (COMPANY_CD, USER_ID , LOG_YMD, IP, MAC, IP_LOCAL) " +
                " VALUES " +
                " ('" + escapeSqlValue(Utils.BaseSingleton<Config>.Instance.configData.companyCD) + "','" + escapeSqlValue(Utils.BaseSingleton<Config>.Instance.configData.userID) + "', NOW(), " +
                "'" + escapeSqlValue(ip) + "','" + escapeSqlValue(arr[0]) + "','" + escapeSqlValue(arr[1]) + "'); ";
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(strsql, Net_DB.Net_DB_Manager);
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal. Null becomes empty, each
        /// backslash is doubled and each quote is doubled, so O'Brien becomes O''Brien and a\b
        /// becomes a\\b.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Finds the machine's public address by asking web services in turn and appends the host
        /// name. If every lookup fails, only the host name is returned.
        /// </summary>
        private string getIP_Modify()
        {
            string ip = "";
            string[] arrUrls = new string[]
            {
                "https://ipinfo.io/ip/",
                "https://api.ipify.org/",
                "https://icanhazip.com/",
                "http://checkip.amazonaws.com/",
                "https://wtfismyip.com/text",
                "https://myip.dnsdynamic.com/",
            };
            // Stops at the first service that returns non-empty text. Newlines are stripped from
            // the text, and a service that throws is skipped silently.
            foreach (string iterUrl in arrUrls)
            {
                try
                {
                    ip = new System.Net.WebClient().DownloadString(iterUrl).Replace("\n", "") ?? "";
                }
                catch { }
                if (ip != "") { break; }
            }

            // First fallback: downloads a page and keeps the first match of four dot-separated
            // groups of one to three digits.
            if (ip == "")
            {
                try
                {
                    ip = new System.Net.WebClient().DownloadString("http://checkip.dyndns.org/");
                    ip = new System.Text.RegularExpressions.Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}")
                        .Matches(ip)[0].ToString();
                }
                catch { }
            }

            // Second fallback: reads the same page by WebRequest and keeps the text between the
            // first colon (minus the one character after it) and the next '<'. Any parse or
            // network failure leaves the value empty.
            if (ip.Trim() == "")
            {
                try
                {
                    string strUrl = "http://checkip.dyndns.org";
                    System.Net.WebRequest req = System.Net.WebRequest.Create(strUrl);
                    System.Net.WebResponse resp = req.GetResponse();
                    System.IO.StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream());
                    string response = sr.ReadToEnd() ?? "";
                    string[] a = response.Split(':');
                    string a2 = a[1].Substring(1);
                    string[] a3 = a2.Split('<');
                    ip = a3[0];
                }
                catch { }
            }
            // Joins the address and the host name with a space and trims the result, so an empty
            // address leaves just the host name.
            ip = ip + " " + System.Net.Dns.GetHostName();
            ip = ip.Trim();
            return ip;
        }
        /// <summary>
        /// During a run, warns the user and sets DialogResult to No; FormClosing still refuses the
        /// close while ProcessFinished is false. After a run, sets OK, copies it to
        /// ResultOfComplete and disposes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ProcessFinished == false)
            {
                string strWarning = LanguageManager.Instance.getLanguage("FILE_MANAGER_09");
                Utils.Ne_MessageBox.Instance.show(strWarning, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                this.DialogResult = System.Windows.Forms.DialogResult.No;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                ResultOfComplete = this.DialogResult;
                this.Dispose();
            }
        }

        #endregion




        /// <summary>
        /// Full conversion. Its order matters: the mapping stored by convertAccountCode must exist
        /// before getListAccMapping reads it back, and the closing, voucher and fixed-asset steps
        /// all apply that same array.
        /// </summary>
        private void convert()
        {
            // Runs on the worker thread, so flag and button changes are posted to the UI thread
            // and applied there in the order they were posted.
            BeginInvoke(new Action(() => ProcessFinished = false));
            BeginInvoke(new Action(() => btnCancel.Enabled = false));

            // Resets the company's row in C133_convert_status to CONVERT_FINISH '0'. The row is
            // set to '1' only after every stage below has returned, so a failed or aborted run
            // leaves '0'.
            string strsql = string.Format(@"
            DELETE FROM C133_convert_status WHERE COMPANY_CD = '{0}';
            INSERT INTO `am_manager`.`C133_convert_status` (`COMPANY_CD`, `CONVERT_FINISH`) VALUES ('{0}', '0');", Utils.BaseSingleton<Config>.Instance.configData.companyCD);
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(strsql, Net_DB.Net_DB_Manager);

            // Database creation failed: the busy state is cleared and the method returns with the
            // status row still at '0'.
            if (!createNewDatabase())
            {
                BeginInvoke(new Action(() => ProcessFinished = true));
                BeginInvoke(new Action(() => btnCancel.Enabled = true));
                return;
            }
            // type_DB is "C133_" from here on, as set in createNewDatabase, so Net_DB_Company
            // statements target the new database.
            transferBasicData();

            convertAccountCode();

            List<KeyValuePair<string, string>> mappingAccList = getListAccMapping();

            KeyValuePair<string, string>[] mappingAccArr = mappingAccList.ToArray();

            // Closing balances are converted before vouchers and fixed assets. Each of the three
            // receives the same ordered mapping array.
            convertFinalYearBalance(mappingAccArr);

            convertVoucher(mappingAccArr);
            convertFixedAssets(mappingAccArr);

            // Marks the conversion finished for this company in the manager database.
            strsql = string.Format(@"UPDATE `am_manager`.`C133_convert_status` SET `CONVERT_FINISH`='1' WHERE  `COMPANY_CD` = '{0}';", Utils.BaseSingleton<Config>.Instance.configData.companyCD);
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(strsql, Net_DB.Net_DB_Manager);

            // After a run, Cancel is relabelled with the finish caption and Start is hidden, so
            // this form cannot start another run.
            BeginInvoke(new Action(() => btnCancel.Text = LanguageManager.Instance.getLanguage("btn_Finish")));
            BeginInvoke(new Action(() => btnStart.Visible = false));

            BeginInvoke(new Action(() => ProcessFinished = true));
            BeginInvoke(new Action(() => btnCancel.Enabled = true));
        }
        /// <summary>
        /// Returns false without logging a finish message when the stored procedure reports the
        /// database was not created. convert() then stops.
        /// </summary>
        private bool createNewDatabase()
        {
            // Log lines carry the local date and the long time of posting.
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgCreateDBStart") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
            progressBarReset(progressBarControl);
            // The stored procedure decides whether the new database exists. On false, type_DB is
            // left untouched and nothing else in this method runs.
            bool resultCreateDatabase = Utils.BaseSingleton<Net_Procedur>.Instance.createNewDatabaseC133(Utils.BaseSingleton<Config>.Instance.configData.companyCD);

            if (resultCreateDatabase)
            {
                // From here on, Net_DB.Net_DB_Company calls go to the database with the "C133_" prefix.
                // The setting stays in force for the following steps until something sets it
                // again.
                Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "C133_";
                string p_CONTENT = string.Empty;
                // Scripts are run in RUN_INDEX order and skip rows flagged ISDEL = '1'. With no
                // rows, the scripts, the view drop and the exception procedure are all skipped,
                // and the method still reports success.
                string strSql = "SELECT * FROM db_create_info_133 WHERE (ISDEL is null or ISDEL <> '1') ORDER BY RUN_INDEX";
                var dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Manager);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // One step per script plus one for the buildDatabaseC133Exception call. With 9
                    // scripts the maximum is 10, and each step adds 10%.
                    progressBarInit(progressBarControl, dt.Rows.Count + 1);
                    foreach (DataRow dr in dt.Rows)
                    {
                        p_CONTENT = dr["CONTENT"].ToString();
                        // Each CONTENT value is executed verbatim on the company connection, which
                        // now resolves to the prefixed database.
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(p_CONTENT, Net_DB.Net_DB_Company);
                        progressBarPerform(progressBarControl);
                    }

                    // Removes inventory_inout_vw whether the scripts created it as a view or as a
                    // table.
                    string strSql2 = "DROP VIEW IF EXISTS `inventory_inout_vw`; DROP TABLE IF EXISTS `inventory_inout_vw`;";
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSql2, Net_DB.Net_DB_Company);

                    // The exception procedure runs on the manager connection with the company
                    // code, after the scripts have built the schema.
                    string strSql3 = string.Format(@"call buildDatabaseC133Exception('{0}')", Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSql3, Net_DB.Net_DB_Manager);
                    progressBarPerform(progressBarControl);
                }

                BeginInvoke(new Action(() =>
                {
                    memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgCreateDBFinish") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }));
                return true;
            }

            return false;
        }
        private void transferBasicData()
        {
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveBasicDataStart") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
            progressBarReset(progressBarControl);

            // The copy statements come from DatabaseC133Query for this company code and run one by
            // one, with one progress step each.
            List<string> queryList = DatabaseC133Query.getQueryCopyBasicData(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
            progressBarReset(progressBarControl);
            progressBarInit(progressBarControl, queryList.Count);
            foreach (string query in queryList)
            {
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                progressBarPerform(progressBarControl);
            }


            // Runs on the manager connection after the copy. executeTable is used, but the
            // returned table is not read.
            string query_buildBasicItemsC133_D_MENU = string.Format(@"call buildBasicItemsC133_D_MENU('{0}');", Utils.BaseSingleton<Config>.Instance.configData.companyCD);
            Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(query_buildBasicItemsC133_D_MENU, Net_DB.Net_DB_Manager);

            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveBasicDataFinish") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
        }

        /// <summary>
        /// Builds the old-to-new account mapping and adds any account missing from the new chart.
        /// It then writes the new accounts, the mapping and a LEVEL fix to the new database in a
        /// single batch.
        /// </summary>
        private void convertAccountCode()
        {
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveAccStart") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));

            progressBarReset(progressBarControl);

            DataTable decisionAccTable = null;
            DataTable decision48AccExceptTable = null;
            DataTable accCD48NewTable = null;

            List<AccountCode_Info> addAccountCD48List = new List<AccountCode_Info>();
            List<KeyValuePair<string, string>> mappingAccList = new List<KeyValuePair<string, string>>();

            // insert acclist
            string strExQuery = string.Format(@"call buildBasicAccountCodeC133('{0}');", Utils.BaseSingleton<Config>.Instance.configData.companyCD);
            Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strExQuery, Net_DB.Net_DB_Manager);


            //get change information
            string strSql = @"SELECT c.ACC_CD_OLD, c.ACC_CD_NEW, c.CHANGE_TYPE FROM acc_C133_change c WHERE (c.ISDEL is null or c.ISDEL <> '1'); ";
            // Change rules: ACC_CD_OLD is a code prefix, ACC_CD_NEW is its replacement, and
            // CHANGE_TYPE picks how the replacement is formed below.
            decision48AccExceptTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Manager);

            // An empty prefix makes this read hit the source database, for the decision held in
            // GlobalData.
            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info,
              Net_DB.Net_DB_Company, "1", Utils.BaseSingleton<Config>.Instance.configData.languages, "DECISION = '" + Utils.BaseSingleton<GlobalData>.Instance.data.decision + "'");
            if (ds != null && ds.Tables.Count > 0)
            {
                decisionAccTable = ds.Tables[0];
            }

            // The prefix is switched back so the second read and every later stage use the new
            // database. Leaving it empty here would send the batch below to the source database.
            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "C133_";
            ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info,
              Net_DB.Net_DB_Company, "1", Utils.BaseSingleton<Config>.Instance.configData.languages, "DECISION = '" + Utils.BaseSingleton<GlobalData>.Instance.data.decision + "'");
            if (ds != null && ds.Tables.Count > 0)
            {
                accCD48NewTable = ds.Tables[0];
            }

            // Both account tables must have been loaded; if either read returned no table, this
            // loop or the lookups inside it throw, and the worker's catch reports the error.
            foreach (DataRow drDecision48Acc in decisionAccTable.Rows)
            {
                // Finds the first change rule whose ACC_CD_OLD is a prefix of this account code.
                DataRow drDecision48Except = checkExistAccInChange(drDecision48Acc["ACC_CD"].ToString(),
                                                                    decision48AccExceptTable);
                if (drDecision48Except != null)
                {
                    string type = drDecision48Except["CHANGE_TYPE"].ToString(); // 1: change/2: remove

                    string curAccCD = drDecision48Acc["ACC_CD"].ToString();
                    string curAccCDNew = string.Empty;
                    string remainOfAccCode = drDecision48Except["ACC_CD_NEW"].ToString();
                    // Keeps the part of the code after the matched prefix. With rule 1111 and
                    // account 11112 the suffix is "2"; an exact match gives an empty suffix.
                    if (curAccCD != drDecision48Except["ACC_CD_OLD"].ToString())
                    {
                        curAccCDNew = curAccCD.Substring(drDecision48Except["ACC_CD_OLD"].ToString().Length,
                                                    curAccCD.Length - drDecision48Except["ACC_CD_OLD"].ToString().Length);
                    }

                    // For type "1" the suffix is appended: rule 1111 to 112 turns 11112 into 1122.
                    // Any other type maps every account under the prefix to ACC_CD_NEW alone, for
                    // example 112.
                    if (type == "1")
                    {
                        remainOfAccCode = drDecision48Except["ACC_CD_NEW"].ToString() + curAccCDNew;
                    }

                    // A mapping pair is recorded for every account that matched a rule, even when
                    // old and new codes are equal.
                    mappingAccList.Add(new KeyValuePair<string, string>(curAccCD, remainOfAccCode));

                    // If the new code is not yet in the new chart, it is queued for creation with
                    // the old account's titles and flags, while Japanese and Chinese titles are
                    // left empty.
                    DataRow[] acc48NewRow = accCD48NewTable.Select(string.Format("ACC_CD = '{0}'", remainOfAccCode));
                    if (acc48NewRow == null || acc48NewRow.Length == 0)
                    {
                        AccountCode_Info info = new AccountCode_Info();
                        info.AccountCD = remainOfAccCode;
                        info.IsAbleType = drDecision48Acc["ISABLETYPE"].ToString();
                        info.AccTitleNM_KOR = drDecision48Acc["ACCTITLE_NM_KOR"].ToString();
                        info.AccTitleNM_ENG = drDecision48Acc["ACCTITLE_NM_ENG"].ToString();
                        info.AccTitleNM_VIET = drDecision48Acc["ACCTITLE_NM_VIET"].ToString();
                        info.AccTitleNM_JAPAN = string.Empty;
                        info.AccTitleNM_CHINA = string.Empty;
                        info.IsUserAdd = drDecision48Acc["ISUSERADD"].ToString();
                        info.IsAbleInput = drDecision48Acc["ISABLEINPUT"].ToString();
                        info.Decision = "48";

                        addAccountCD48List.Add(info);
                    }
                }
                else
                {
                    // Accounts with no matching rule keep their code. Those starting with "00" or
                    // "521" are skipped entirely: they are neither mapped nor added.
                    if (drDecision48Acc["ACC_CD"].ToString().StartsWith("00"))
                    {
                        continue;
                    }

                    string curAccCD = drDecision48Acc["ACC_CD"].ToString();
                    if (curAccCD.StartsWith("521"))
                    {
                        continue;
                    }

                    DataRow[] acc48NewRow = accCD48NewTable.Select(string.Format("ACC_CD = '{0}'", curAccCD));
                    if (acc48NewRow == null || acc48NewRow.Length == 0)
                    {
                        AccountCode_Info info = new AccountCode_Info();
                        info.AccountCD = curAccCD;
                        info.IsAbleType = drDecision48Acc["ISABLETYPE"].ToString();
                        info.AccTitleNM_KOR = drDecision48Acc["ACCTITLE_NM_KOR"].ToString();
                        info.AccTitleNM_ENG = drDecision48Acc["ACCTITLE_NM_ENG"].ToString();
                        info.AccTitleNM_VIET = drDecision48Acc["ACCTITLE_NM_VIET"].ToString();
                        info.AccTitleNM_JAPAN = string.Empty;
                        info.AccTitleNM_CHINA = string.Empty;
                        info.IsUserAdd = drDecision48Acc["ISUSERADD"].ToString();
                        info.IsAbleInput = drDecision48Acc["ISABLEINPUT"].ToString();
                        info.Decision = "48";

                        addAccountCD48List.Add(info);
                    }
                }
            }

            StringBuilder strSqlDecision48Added = new StringBuilder();

            //add id48 not exist in 133
            foreach (AccountCode_Info info in addAccountCD48List)
            {
                // executeProcess returns statement text rather than a result; non-empty text is
                // collected into the batch so that all inserts run in one call.
                string strSqlExe = Utils.BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetAcclist_Info,
                    Net_DB.Net_DB_Company, "1",
                      Utils.BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN),
                      info.AccountCD, string.Empty, info.IsAbleInput, StringEx.ToInt32(info.IsAbleType), info.IsUserAdd, info.Decision,
                    info.AccTitleNM_KOR, info.AccTitleNM_ENG, info.AccTitleNM_VIET, info.AccTitleNM_JAPAN, info.AccTitleNM_CHINA, string.Empty);

                if (string.Empty != strSqlExe)
                {
                    strSqlDecision48Added.Append(string.Format("{0}\n", strSqlExe));
                }
            }

            // remove current account mapping
            string resetAccMappingBeforeUpdateValue = "UPDATE account_mapping SET ISDEL = '1';\n";
            // All existing mapping rows are flagged deleted before the new pairs are inserted in
            // the same batch, so afterwards only the pairs from this run are active.
            strSqlDecision48Added.Append(resetAccMappingBeforeUpdateValue);

            //add mapping account to database
            foreach (KeyValuePair<string, string> acc in mappingAccList)
            {
                string strAddAccMapping = string.Format("INSERT INTO account_mapping(ACC_CD_FROM, ACC_CD_TO) VALUES ('{0}', '{1}');\n", acc.Key, acc.Value);
                strSqlDecision48Added.Append(strAddAccMapping);
            }

            // Derives LEVEL from code length for user-added rows of decision 48: a five-character
            // code such as 11121 gets level 3.
            strSqlDecision48Added.Append(@"UPDATE acclist_info SET LEVEL = length(ACC_CD) - 2 WHERE DECISION = 48 and ISUSERADD = 1;");

            // Inserts, mapping reset, mapping inserts and the LEVEL update go to the company
            // connection in one execute call.
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSqlDecision48Added.ToString(), Net_DB.Net_DB_Company);

            // END: import decision 48 to DB
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveAccFinish") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
        }

        /// <summary>
        /// Copies closing month detail into the new database and renames account codes through the
        /// mapping. Where several old codes map to one new code, their monthly rows are merged into
        /// a single summed row. All rewriting statements are gathered into one batch.
        /// </summary>
        private void convertFinalYearBalance(KeyValuePair<string, string>[] mappingAccArr)
        {
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveCloseBalanceStart") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
            progressBarReset(progressBarControl);

            Dictionary<string, List<KeyValuePair<string, string>>> mapAccCD48WithAccCDInC133 = new Dictionary<string, List<KeyValuePair<string, string>>>();

            // With no mapping pairs, nothing is copied, neither closing detail nor closing info,
            // and only the log lines are written.
            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                // 1. group account: new full account code => old account code
                foreach (KeyValuePair<string, string> item in mappingAccArr)
                {
                    // Groups pairs by new code. Pairs 1111 to 111 and 1112 to 111 form group 111
                    // holding both pairs; a code mapped from one old code forms a group of one.
                    if (mapAccCD48WithAccCDInC133.ContainsKey(item.Value))
                    {
                        List<KeyValuePair<string, string>> lstVal = mapAccCD48WithAccCDInC133[item.Value];
                        lstVal.Add(item);
                        mapAccCD48WithAccCDInC133[item.Value] = lstVal;
                    }
                    else
                    {
                        List<KeyValuePair<string, string>> lstVal = new List<KeyValuePair<string, string>>();
                        lstVal.Add(item);

                        mapAccCD48WithAccCDInC133.Add(item.Value, lstVal);
                    }
                }

                // The last closing month comes from DatabaseC133Query. Rows up to and including it
                // are copied.
                string strFinalMonth = DatabaseC133Query.getFinalYearMonth(Utils.BaseSingleton<Config>.Instance.configData.companyCD);

                // 2. move closing data to c133: month detail
                string strSqlCopyClosingFromC133 = string.Format(@"INSERT INTO `am_C133_{0}`.`closingmonth_detail` SELECT * FROM `am_{0}`.`closingmonth_detail` WHERE CLOSE_YMD <= '{1}';",
                        Utils.BaseSingleton<Config>.Instance.configData.companyCD, strFinalMonth);
                // Runs at once, not through the batch, so the SELECTs in the loop below already
                // see the copied rows. Both schema names are built from the company code rather
                // than from type_DB.
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSqlCopyClosingFromC133, Net_DB.Net_DB_Company);

                // Change account value belong to new account if account money in 2 accounts
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> item in mapAccCD48WithAccCDInC133)
                {
                    List<KeyValuePair<string, string>> lstVal = item.Value;

                    // Groups with several old codes are merged; a single code is simply renamed in
                    // the else branch.
                    if (lstVal.Count > 1)
                    {
                        string strSqlSelectAccExceptMapping = string.Empty;
                        string strAccToUpdateClosingValue = string.Empty;
                        string strAccInSetExist = "";
                        List<string> listAccInSet = new List<string>();

                        // Builds the IN list from the group's old codes: 1111 and 1112 give
                        // ('1111', '1112'). The list is only closed at the last index, which is
                        // why one-member groups take the else branch.
                        for (int i = 0; i < lstVal.Count; i++)
                        {
                            if (i == 0)
                                strAccToUpdateClosingValue += string.Format("('{0}'", lstVal[i].Key);
                            else if (i == lstVal.Count - 1)
                                strAccToUpdateClosingValue += string.Format(", '{0}')", lstVal[i].Key);
                            else
                                strAccToUpdateClosingValue += string.Format(", '{0}'", lstVal[i].Key);

                            // Starts as "", which every code begins with, so the first key is
                            // taken; a later key replaces it when it begins with the current one.
                            // Keys 1111 then 11112 leave 11112.
                            if (lstVal[i].Key.IndexOf(strAccInSetExist) == 0)
                                strAccInSetExist = lstVal[i].Key;

                            listAccInSet.Add(lstVal[i].Key);
                        }

                        // Sums the four amounts per CLOSE_YMD across every old code in the group.
                        // The totals are read before any statement in the batch has run.
                        string strSqlGetAccBalance = @"SELECT close_ymd, sum(debit) as debit, sum(credit) as credit, sum(debit_usd) as debit_usd, sum(credit_usd) as credit_usd 
                                        FROM closingmonth_detail WHERE acc_cd in " + strAccToUpdateClosingValue + " GROUP BY close_ymd";

                        DataTable accountDetailInfoTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSqlGetAccBalance, Net_DB.Net_DB_Company);
                        if (accountDetailInfoTable != null && accountDetailInfoTable.Rows.Count > 0)
                        {
                            foreach (DataRow item2 in accountDetailInfoTable.Rows)
                            {
                                // Lists the codes present in that month. The first one that
                                // belongs to the group becomes the row to keep. If none is found,
                                // the value from the previous month or from the prefix scan is
                                // kept.
                                DataTable checkAccClosingMonthData = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(
                                    string.Format("SELECT ACC_CD FROM closingmonth_detail WHERE CLOSE_YMD = '{0}'", item2["CLOSE_YMD"].ToString()), Net_DB.Net_DB_Company);
                                if (checkAccClosingMonthData != null && checkAccClosingMonthData.Rows.Count > 0)
                                {
                                    foreach (DataRow item3 in checkAccClosingMonthData.Rows)
                                    {
                                        if (listAccInSet.Contains(item3["ACC_CD"].ToString()))
                                        {
                                            strAccInSetExist = item3["ACC_CD"].ToString();
                                            break;
                                        }
                                    }
                                }

                                // Rewrites a single existing row to the new code (lstVal[0].Value,
                                // shared by the whole group) with the summed amounts. Other rows
                                // of the group for the same month are removed first.
                                foreach (string accInSet in listAccInSet)
                                {
                                    if (accInSet != strAccInSetExist)
                                    {
                                        sb.Append(string.Format("DELETE FROM closingmonth_detail WHERE CLOSE_YMD = '{0}' AND ACC_CD = '{1}';", item2["CLOSE_YMD"].ToString(), accInSet));
                                    }
                                }
                                // The surviving row is given the group's new code and the summed
                                // amounts. toSqlNumber keeps decimals culture-independent, and
                                // null sums become NULL.
                                string strUpdateAccCloseMonth = string.Format(@"UPDATE closingmonth_detail 
                                SET ACC_CD = '{0}', DEBIT = {1}, CREDIT = {2}, DEBIT_USD = {3}, CREDIT_USD = {4} 
                                WHERE CLOSE_YMD = '{5}' AND ACC_CD ='{6}'; ", lstVal[0].Value,
                                  toSqlNumber(item2["DEBIT"]), toSqlNumber(item2["CREDIT"]), toSqlNumber(item2["DEBIT_USD"]), toSqlNumber(item2["CREDIT_USD"]), item2["CLOSE_YMD"].ToString(), strAccInSetExist);

                                sb.Append(strUpdateAccCloseMonth);
                            }
                        }

                        // Deletes rows for every key in the group except strAccInSetExist and
                        // a key equal to the new code, which now holds the summed rows. These
                        // deletes are added to the batch after the updates, so they run after
                        // them.
                        for (int i = 0; i < lstVal.Count; i++)
                        {
                            if (lstVal[i].Key != strAccInSetExist && lstVal[i].Key != lstVal[i].Value)
                            {
                                sb.Append(string.Format("DELETE FROM closingmonth_detail WHERE ACC_CD = '{0}';", lstVal[i].Key));
                            }
                        }
                    }
                    else
                    {
                        // Single-member group: the old code's rows are renamed to the new code in
                        // every month.
                        KeyValuePair<string, string> curAccCd = lstVal[0];
                        string strSqlUpdateClosing = string.Format("UPDATE closingmonth_detail SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n",
                            curAccCd.Value, curAccCd.Key);
                        sb.Append(strSqlUpdateClosing);
                    }
                }

                // 3. move closing data to c133: year detail
                sb.Append(string.Format(@"INSERT INTO `am_C133_{0}`.`closingmonth_info` SELECT * FROM `am_{0}`.`closingmonth_info` WHERE CLOSE_YMD <= '{1}';",
                 Utils.BaseSingleton<Config>.Instance.configData.companyCD, strFinalMonth));

                // 4. clean old acccode data in closing querry
                sb.Append("DELETE FROM closingmonth_detail WHERE ACC_CD LIKE '00%';");

                // The batch holds the merges, the renames, the closing info copy up to the final
                // month and the removal of codes starting with "00". Since it runs in one call,
                // the progress bar has a single step.
                progressBarInit(progressBarControl, 1);
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(sb.ToString(), Net_DB.Net_DB_Company);
                progressBarPerform(progressBarControl);
            }

            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveCloseBalanceFinish") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
        }

        /// <summary>
        /// Formats an amount for SQL independent of the machine culture. Null becomes NULL.
        /// </summary>
        private static string toSqlNumber(object value)
        {
            // Both null and DBNull become the SQL keyword NULL, so a missing sum stays NULL in the
            // update.
            if (value == null || value == DBNull.Value) return "NULL";
            // Invariant culture always uses '.' as the decimal point, so 1234.5 is written as
            // 1234.5 even where the machine culture would write 1234,5.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Copies vouchers from the start date given by DatabaseC133Query, then renames the debit
        /// and credit account codes through the mapping.
        /// </summary>
        private void convertVoucher(KeyValuePair<string, string>[] mappingAccArr)
        {
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherStart") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
            progressBarReset(progressBarControl);
            // With no mapping pairs, neither the copy nor the renaming runs.
            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                string strStartC133Date = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);

                List<string> queryList = DatabaseC133Query.getQueryCopyVoucher(Utils.BaseSingleton<Config>.Instance.configData.companyCD, strStartC133Date);

                StringBuilder sb = new StringBuilder();

                // Pairs are applied in array order. For a chain A to B, B to C, getListAccMapping
                // yields (B,C) before (A,B), so A rows end at B and are not carried on to C.
                foreach (KeyValuePair<string, string> item in mappingAccArr)
                {
                    string oldAccCD = item.Key;
                    string newAccCD = item.Value;

                    sb.Append(string.Format("UPDATE chitdetailinfo SET DEBIT ='{0}' WHERE DEBIT = '{1}'; \r\n", newAccCD, oldAccCD));
                    sb.Append(string.Format("UPDATE chitdetailinfo SET CREDIT ='{0}' WHERE CREDIT = '{1}'; \r\n", newAccCD, oldAccCD));
                }

                // All renames go in as one final batch entry, so they run after every copy query.
                // The progress maximum is the copy query count plus one.
                queryList.Add(sb.ToString());

                progressBarInit(progressBarControl, queryList.Count);
                foreach (string query in queryList)
                {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                    progressBarPerform(progressBarControl);
                }
            }
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherFinish") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
        }

        /// <summary>
        /// Copies fixed assets through DatabaseC133Query, then renames their three account columns
        /// and product_info DIVISION through the mapping.
        /// </summary>
        private void convertFixedAssets(KeyValuePair<string, string>[] mappingAccArr)
        {
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveFixedAssetStart") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
            progressBarReset(progressBarControl);

            // With no mapping pairs, the fixed-asset copy is skipped as well.
            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                List<string> queryList = DatabaseC133Query.getQueryCopyFixedAssets(Utils.BaseSingleton<Config>.Instance.configData.companyCD);

                StringBuilder sb = new StringBuilder();

                foreach (KeyValuePair<string, string> item in mappingAccArr)
                {
                    string oldAccCD = item.Key;
                    string newAccCD = item.Value;

                    sb.Append(string.Format("UPDATE fixedassets_info SET FA_ACC_CD ='{0}' WHERE FA_ACC_CD = '{1}'; \r\n", newAccCD, oldAccCD));
                    sb.Append(string.Format("UPDATE fixedassets_info SET FADEP_ACC_CD ='{0}' WHERE FADEP_ACC_CD = '{1}'; \r\n", newAccCD, oldAccCD));
                    sb.Append(string.Format("UPDATE fixedassets_info SET FAEX_ACC_CD ='{0}' WHERE FAEX_ACC_CD = '{1}'; \r\n", newAccCD, oldAccCD));

                    // DIVISION is renamed with the same pairs as the account columns, in the same
                    // order.
                    sb.Append(string.Format("UPDATE product_info SET DIVISION ='{0}' WHERE DIVISION = '{1}'; \r\n", newAccCD, oldAccCD));
                }

                // The rename batch is the last entry, so it runs after the copy queries.
                queryList.Add(sb.ToString());

                progressBarInit(progressBarControl, queryList.Count);
                foreach (string query in queryList)
                {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                    progressBarPerform(progressBarControl);
                }
            }
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveFixedAssetFinish") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
        }

        /// <summary>
        /// Reads the active mapping rows from the new database and orders them so that each chain
        /// of linked pairs comes out last link first. For rows A to B and B to C the result is
        /// (B,C), (A,B).
        /// </summary>
        private List<KeyValuePair<string, string>> getListAccMapping()
        {
            List<KeyValuePair<string, string>> mappingAccList = new List<KeyValuePair<string, string>>();
            Stack<KeyValuePair<string, string>> accStack = new Stack<KeyValuePair<string, string>>();

            List<string> accCDFromList = new List<string>();
            List<string> amCDList = new List<string>();

            string strGetCurrentAccMapping = @"SELECT AM_CD, ACC_CD_FROM, ACC_CD_TO FROM account_mapping WHERE (ISDEL is null OR ISDEL <> '1')";
            DataTable curAccMapping = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strGetCurrentAccMapping, Net_DB.Net_DB_Company);
            if (curAccMapping != null && curAccMapping.Rows.Count > 0)
            {
                foreach (DataRow row in curAccMapping.Rows)
                {
                    string amCD = row["AM_CD"].ToString();
                    string accCDFrom = row["ACC_CD_FROM"].ToString();
                    string accCDTo = row["ACC_CD_TO"].ToString();
                    string strInitValueSearch = accCDTo;

                    // A source code already reached, either as a chain start or inside an earlier
                    // chain, is skipped, so each source code appears at most once.
                    if (!accCDFromList.Contains(accCDFrom))
                    {
                        amCDList.Add(amCD);
                        accCDFromList.Add(accCDFrom);
                        accStack.Push(new KeyValuePair<string, string>(accCDFrom, accCDTo));

                        // Follows the chain: it looks for the row whose ACC_CD_FROM equals the
                        // current target and stops when none exists.
                        while (!string.IsNullOrEmpty(strInitValueSearch))
                        {
                            // When several rows share a source code, only the first returned by
                            // Select continues the chain.
                            DataRow[] rowCheck = curAccMapping.Select(string.Format("ACC_CD_FROM = '{0}'", strInitValueSearch));
                            if (rowCheck != null && rowCheck.Length > 0)
                            {
                                DataRow rowCur = rowCheck[0];
                                amCD = rowCur["AM_CD"].ToString();

                                // AM_CD values seen so far stop the walk when a row comes round
                                // again, so a cycle such as A to B, B to A ends instead of
                                // looping.
                                if (!amCDList.Contains(amCD))
                                {
                                    accCDFrom = rowCur["ACC_CD_FROM"].ToString();
                                    accCDTo = rowCur["ACC_CD_TO"].ToString();
                                    strInitValueSearch = accCDTo;

                                    amCDList.Add(amCD);
                                    accCDFromList.Add(accCDFrom);
                                    accStack.Push(new KeyValuePair<string, string>(accCDFrom, accCDTo));

                                    strInitValueSearch = accCDTo;
                                }
                                else
                                {
                                    amCD = string.Empty;
                                    strInitValueSearch = string.Empty;
                                }
                            }
                            else
                            {
                                strInitValueSearch = string.Empty;
                            }
                        }

                        // Popping the stack reverses the chain before it is appended, so later
                        // links are applied first.
                        while (accStack.Count > 0)
                        {
                            KeyValuePair<string, string> item = accStack.Pop();
                            mappingAccList.Add(item);
                        }
                    }
                }
            }

            return mappingAccList;
        }

        /// <summary>
        /// Returns the first rule whose ACC_CD_OLD is a prefix of accCD, or null when none matches
        /// or the table is null or empty. With rules 111 and 1111 both matching 11112, the row that
        /// comes first in the table wins.
        /// </summary>
        private DataRow checkExistAccInChange(string accCD, DataTable accC133Change)
        {
            DataRow dr = null;

            if (accC133Change == null || accC133Change.Rows.Count == 0) return dr;

            foreach (DataRow row in accC133Change.Rows)
            {
                if (accCD.StartsWith(row["ACC_CD_OLD"].ToString()))
                {
                    dr = row;
                    break;
                }
            }

            return dr;
        }

        /// <summary>
        /// Builds the insert for one account through executeProcess and runs it when the text is
        /// non-empty. Returns true on success; on an exception the message goes to the memo and
        /// false is returned.
        /// </summary>
        private bool insertAccountCode(AccountCode_Info info)
        {
            try
            {
                string strSqlExe = Utils.BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetAcclist_Info,
                  Net_DB.Net_DB_Company, "1",
                    Utils.BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN),
                    info.AccountCD, string.Empty, info.IsAbleInput, StringEx.ToInt32(info.IsAbleType), info.IsUserAdd, info.Decision,
                  info.AccTitleNM_KOR, info.AccTitleNM_ENG, info.AccTitleNM_VIET, info.AccTitleNM_JAPAN, info.AccTitleNM_CHINA, string.Empty);

                if (string.Empty != strSqlExe)
                {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSqlExe, Net_DB.Net_DB_Company);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Posted through the memo control itself, so the method can be called from the
                // worker thread.
                this.memoEditWindowStatus.BeginInvoke(new Action(() =>
                memoEditWindowStatus.Text += ex.Message + "\r\n"));
            }
            finally
            {
            }

            return false;
        }




        /// <summary>
        /// Performs the same mapping derivation as convertAccountCode, but without calling
        /// buildBasicAccountCodeC133 and without log lines. It returns the whole batch as text for
        /// the caller to execute. It also leaves type_DB set to "C133_".
        /// </summary>
        private string checkConvertAccountCode()
        {
            DataTable decision48AccTable = null;
            DataTable decision48AccExceptTable = null;
            DataTable accCD48NewTable = null;

            List<AccountCode_Info> addAccountCD48List = new List<AccountCode_Info>();
            List<KeyValuePair<string, string>> mappingAccList = new List<KeyValuePair<string, string>>();

            //get change information
            string strSql = @"SELECT c.ACC_CD_OLD, c.ACC_CD_NEW, c.CHANGE_TYPE FROM acc_C133_change c WHERE (c.ISDEL is null or c.ISDEL <> '1'); ";
            decision48AccExceptTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Manager);

            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info,
              Net_DB.Net_DB_Company, "1", Utils.BaseSingleton<Config>.Instance.configData.languages, "DECISION = '" + Utils.BaseSingleton<GlobalData>.Instance.data.decision + "'");
            if (ds != null && ds.Tables.Count > 0)
            {
                decision48AccTable = ds.Tables[0];
            }

            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "C133_";
            ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info,
              Net_DB.Net_DB_Company, "1", Utils.BaseSingleton<Config>.Instance.configData.languages, "DECISION = '" + Utils.BaseSingleton<GlobalData>.Instance.data.decision + "'");
            if (ds != null && ds.Tables.Count > 0)
            {
                accCD48NewTable = ds.Tables[0];
            }

            foreach (DataRow drDecision48Acc in decision48AccTable.Rows)
            {
                DataRow drDecision48Except = checkExistAccInChange(drDecision48Acc["ACC_CD"].ToString(),
                                                                    decision48AccExceptTable);
                if (drDecision48Except != null)
                {
                    // Type "1" appends the suffix after the matched prefix to ACC_CD_NEW; any
                    // other type uses ACC_CD_NEW alone.
                    string type = drDecision48Except["CHANGE_TYPE"].ToString(); // 1: change/2: remove

                    string curAccCD = drDecision48Acc["ACC_CD"].ToString();
                    string curAccCDNew = string.Empty;
                    string remainOfAccCode = drDecision48Except["ACC_CD_NEW"].ToString();
                    if (curAccCD != drDecision48Except["ACC_CD_OLD"].ToString())
                    {
                        curAccCDNew = curAccCD.Substring(drDecision48Except["ACC_CD_OLD"].ToString().Length,
                                                    curAccCD.Length - drDecision48Except["ACC_CD_OLD"].ToString().Length);
                    }

                    if (type == "1")
                    {
                        remainOfAccCode = drDecision48Except["ACC_CD_NEW"].ToString() + curAccCDNew;
                    }

                    mappingAccList.Add(new KeyValuePair<string, string>(curAccCD, remainOfAccCode));

                    DataRow[] acc48NewRow = accCD48NewTable.Select(string.Format("ACC_CD = '{0}'", remainOfAccCode));
                    if (acc48NewRow == null || acc48NewRow.Length == 0)
                    {
                        AccountCode_Info info = new AccountCode_Info();
                        info.AccountCD = remainOfAccCode;
                        info.IsAbleType = drDecision48Acc["ISABLETYPE"].ToString();
                        info.AccTitleNM_KOR = drDecision48Acc["ACCTITLE_NM_KOR"].ToString();
                        info.AccTitleNM_ENG = drDecision48Acc["ACCTITLE_NM_ENG"].ToString();
                        info.AccTitleNM_VIET = drDecision48Acc["ACCTITLE_NM_VIET"].ToString();
                        info.AccTitleNM_JAPAN = string.Empty;
                        info.AccTitleNM_CHINA = string.Empty;
                        info.IsUserAdd = drDecision48Acc["ISUSERADD"].ToString();
                        info.IsAbleInput = drDecision48Acc["ISABLEINPUT"].ToString();
                        info.Decision = "48";

                        addAccountCD48List.Add(info);
                    }
                }
                else
                {
                    // As in convertAccountCode, unmatched codes starting with "00" or "521" are
                    // left out of both the mapping and the new chart.
                    if (drDecision48Acc["ACC_CD"].ToString().StartsWith("00"))
                    {
                        continue;
                    }

                    string curAccCD = drDecision48Acc["ACC_CD"].ToString();
                    if (curAccCD.StartsWith("521"))
                    {
                        continue;
                    }

                    DataRow[] acc48NewRow = accCD48NewTable.Select(string.Format("ACC_CD = '{0}'", curAccCD));
                    if (acc48NewRow == null || acc48NewRow.Length == 0)
                    {
                        AccountCode_Info info = new AccountCode_Info();
                        info.AccountCD = curAccCD;
                        info.IsAbleType = drDecision48Acc["ISABLETYPE"].ToString();
                        info.AccTitleNM_KOR = drDecision48Acc["ACCTITLE_NM_KOR"].ToString();
                        info.AccTitleNM_ENG = drDecision48Acc["ACCTITLE_NM_ENG"].ToString();
                        info.AccTitleNM_VIET = drDecision48Acc["ACCTITLE_NM_VIET"].ToString();
                        info.AccTitleNM_JAPAN = string.Empty;
                        info.AccTitleNM_CHINA = string.Empty;
                        info.IsUserAdd = drDecision48Acc["ISUSERADD"].ToString();
                        info.IsAbleInput = drDecision48Acc["ISABLEINPUT"].ToString();
                        info.Decision = "48";

                        addAccountCD48List.Add(info);
                    }
                }
            }

            StringBuilder strSqlDecision48Added = new StringBuilder();

            //add id48 not exist in 133
            foreach (AccountCode_Info info in addAccountCD48List)
            {
                string strSqlExe = Utils.BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetAcclist_Info,
                    Net_DB.Net_DB_Company, "1",
                      Utils.BaseSingleton<Config>.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN),
                      info.AccountCD, string.Empty, info.IsAbleInput, StringEx.ToInt32(info.IsAbleType), info.IsUserAdd, info.Decision,
                    info.AccTitleNM_KOR, info.AccTitleNM_ENG, info.AccTitleNM_VIET, info.AccTitleNM_JAPAN, info.AccTitleNM_CHINA, string.Empty);

                if (string.Empty != strSqlExe)
                {
                    strSqlDecision48Added.Append(string.Format("{0}\n", strSqlExe));
                }
            }

            // remove current account mapping
            string resetAccMappingBeforeUpdateValue = "UPDATE account_mapping SET ISDEL = '1';\n";
            // The reset and the new pairs are in the same batch, so only this derivation's pairs
            // stay active once it runs.
            strSqlDecision48Added.Append(resetAccMappingBeforeUpdateValue);

            //add mapping account to database
            foreach (KeyValuePair<string, string> acc in mappingAccList)
            {
                string strAddAccMapping = string.Format("INSERT INTO account_mapping(ACC_CD_FROM, ACC_CD_TO) VALUES ('{0}', '{1}');\n", acc.Key, acc.Value);
                strSqlDecision48Added.Append(strAddAccMapping);
            }

            strSqlDecision48Added.Append(@"UPDATE acclist_info SET LEVEL = length(ACC_CD) - 2 WHERE DECISION = 48 and ISUSERADD = 1;");

            return strSqlDecision48Added.ToString();
        }

        /// <summary>
        /// Rerun path: no database is created, no basic data is copied and the convert status row
        /// is not touched. It reapplies the mapping to data before the start date and to opening
        /// balances, then reruns the closing-balance merge.
        /// </summary>
        private void convertAgainC133()
        {
            BeginInvoke(new Action(() => ProcessFinished = false));
            BeginInvoke(new Action(() => btnCancel.Enabled = false));

            // Start and end markers are written through Net_SetLogDataInput with the user serial
            // number.
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company,
                "START: Synchronize data from Decision 48 at " + DateTime.Now.ToString(), StringEx.ToInt32(Common.VarUSERSN));

            string strSql = @"SELECT AM_CD, ACC_CD_FROM, ACC_CD_TO FROM account_mapping WHERE (ISDEL is null OR ISDEL <> '1')";
            DataTable mappingAccInfo = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Company);
            // Only when the new database holds no active mapping rows is the mapping SQL built
            // and executed here.
            if (mappingAccInfo != null && mappingAccInfo.Rows.Count == 0)
            {
                // Derivation runs only when the query returned a table with zero rows. A null
                // result skips it, and existing active mappings are reused as they are.
                string strQueryUpdateAcc48 = checkConvertAccountCode();
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(strQueryUpdateAcc48, Net_DB.Net_DB_Company);
            }

            // The mapping is read back after any rebuild, so both following steps use the same
            // ordered pairs.
            List<KeyValuePair<string, string>> mappingAccList = getListAccMapping();

            KeyValuePair<string, string>[] mappingAccArr = mappingAccList.ToArray();

            convertAgainC133Data(mappingAccArr);

            // Balances are merged after the data rename, using the same array.
            convertFinalYearBalance(mappingAccArr);

            Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company,
              "END: Synchronize data from Decision 48 at " + DateTime.Now.ToString(), StringEx.ToInt32(Common.VarUSERSN));

            BeginInvoke(new Action(() => btnCancel.Text = LanguageManager.Instance.getLanguage("btn_Finish")));
            BeginInvoke(new Action(() => btnStart.Visible = false));

            BeginInvoke(new Action(() => ProcessFinished = true));
            BeginInvoke(new Action(() => btnCancel.Enabled = true));
        }

        /// <summary>
        /// Reuses the voucher log messages. It adds the rerun copy queries and a rename batch that
        /// limits vouchers and fixed assets to dates before the start date. product_info and the
        /// opening-balance tables are renamed without a date limit.
        /// </summary>
        private void convertAgainC133Data(KeyValuePair<string, string>[] mappingAccArr)
        {
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherStart") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
            progressBarReset(progressBarControl);
            // With no mapping pairs, neither the rerun queries nor the renames run.
            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                string strStartC133Date = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);

                // Copy queries for the rerun come from DatabaseC133Query and use the same start
                // date as the rename filters.
                List<string> queryList = DatabaseC133Query.getQueryConvertC133Again(Utils.BaseSingleton<Config>.Instance.configData.companyCD, strStartC133Date);

                StringBuilder sb = new StringBuilder();

                foreach (KeyValuePair<string, string> item in mappingAccArr)
                {
                    string oldAccCD = item.Key;
                    string newAccCD = item.Value;

                    // Only vouchers with CHIT_YMD before the start date are renamed. Pairs keep
                    // the last-link-first order from getListAccMapping.
                    sb.Append(string.Format("UPDATE chitdetailinfo SET DEBIT ='{0}' WHERE DEBIT = '{1}' AND CHIT_YMD < '{2}'; \r\n",
                        newAccCD, oldAccCD, strStartC133Date));
                    sb.Append(string.Format("UPDATE chitdetailinfo SET CREDIT ='{0}' WHERE CREDIT = '{1}' AND CHIT_YMD < '{2}'; \r\n",
                        newAccCD, oldAccCD, strStartC133Date));

                    // Fixed assets are filtered on USE_YMD before the start date, in each of the
                    // three account columns.
                    sb.Append(string.Format("UPDATE fixedassets_info SET FA_ACC_CD ='{0}' WHERE FA_ACC_CD = '{1}' AND USE_YMD < '{2}'; \r\n",
                        newAccCD, oldAccCD, strStartC133Date));
                    sb.Append(string.Format("UPDATE fixedassets_info SET FADEP_ACC_CD ='{0}' WHERE FADEP_ACC_CD = '{1}' AND USE_YMD < '{2}'; \r\n",
                        newAccCD, oldAccCD, strStartC133Date));
                    sb.Append(string.Format("UPDATE fixedassets_info SET FAEX_ACC_CD ='{0}' WHERE FAEX_ACC_CD = '{1}' AND USE_YMD < '{2}'; \r\n",
                        newAccCD, oldAccCD, strStartC133Date));

                    sb.Append(string.Format("UPDATE product_info SET DIVISION ='{0}' WHERE DIVISION = '{1}'; \r\n", newAccCD, oldAccCD));
                    // Opening balances in before_states and its bank and customer tables are
                    // renamed with no date filter.
                    sb.Append(string.Format("UPDATE before_states SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n", newAccCD, oldAccCD));
                    sb.Append(string.Format("UPDATE before_states_bank SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n", newAccCD, oldAccCD));
                    sb.Append(string.Format("UPDATE before_states_customer SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n", newAccCD, oldAccCD));
                }

                // The rename batch runs after the rerun copy queries, as the final progress step.
                queryList.Add(sb.ToString());

                progressBarInit(progressBarControl, queryList.Count);
                foreach (string query in queryList)
                {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                    progressBarPerform(progressBarControl);
                }
            }
            BeginInvoke(new Action(() =>
            {
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherFinish") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }));
        }

        #region "Message Event"
        private void btnClearMessage_Click(object sender, EventArgs e)
        {
            ClearAllMessage();
        }
        /// <summary>
        /// Empties the status log.
        /// </summary>
        private void ClearAllMessage()
        {
            memoEditWindowStatus.Text = "";

        }
        /// <summary>
        /// Moves the caret to the end of the log and scrolls it into view.
        /// </summary>
        private void ScrollToEndMessages()
        {
            memoEditWindowStatus.SelectionStart = memoEditWindowStatus.Text.Length;
            memoEditWindowStatus.ScrollToCaret();
        }
        private void memoEditWindowStatus_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region ProgressBarControl
        /// <summary>
        /// Every property is set through a separate BeginInvoke, so the method can be called from
        /// the worker thread. The updates apply on the UI thread in the order posted. Maximum
        /// equals the number of PerformStep calls the caller will make, so the last step reaches
        /// 100%.
        /// </summary>
        public void progressBarInit(DevExpress.XtraEditors.ProgressBarControl progressBarControl, int maxValue)
        {
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.EditValue = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Step = 1));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.ShowTitle = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.PercentView = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Maximum = maxValue));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Minimum = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.Options.UseTextOptions = true));

            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center));
            // With percent view, two-digit custom format shows 1 of 4 steps as 25% and values
            // under ten with a leading zero, such as 05%.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatString = "00\"%\""));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom));
        }
        /// <summary>
        /// Advances one step and forces a repaint, both queued on the UI thread.
        /// </summary>
        public void progressBarPerform(DevExpress.XtraEditors.ProgressBarControl progressBarControl)
        {
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.PerformStep()));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Update()));
        }
        /// <summary>
        /// Sets the form's progressBarControl field back to zero through BeginInvoke; every caller
        /// in this form passes that same control.
        /// </summary>
        public void progressBarReset(DevExpress.XtraEditors.ProgressBarControl progressBar)
        {
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.EditValue = 0));
        }
        #endregion
    }
}
