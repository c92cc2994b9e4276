/*
 * Converts one company's accounting data into a new database schema with the "c200_" prefix, from
 * a dialog that shows a status log and a progress bar. Start launches a worker thread. By default
 * it runs the full conversion: create the schema, copy basic data, rebuild the chart of accounts
 * and an old-to-new account mapping, then rewrite closing balances, vouchers and fixed assets
 * through that mapping. When the form is built with convertC200Again set, it re-copies data into
 * the existing schema and reapplies the mapping instead. Every step builds SQL text and runs it
 * through Net_Procedur, with the target database chosen by the shared DBConnectManager.type_DB
 * prefix, so the steps depend on the order their entry method calls them. The worker touches the
 * UI through BeginInvoke, and ProcessFinished, cleared at the start of a run and set again at its
 * end, makes the form refuse to close meanwhile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AM_Net_Manager;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualBasic;
using Utils;

namespace AccountManager
{
    public partial class frmConvertC200Manager : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        /// <summary>
        /// Result the caller can read after the form closes. It stays Cancel unless a run throws
        /// (No) or the cancel button is pressed while no run is active (OK).
        /// </summary>
        public DialogResult ResultOfComplete = DialogResult.Cancel;
        private RepositoryItemCheckEdit repositoryCheckEdit = new RepositoryItemCheckEdit();
        /// <summary>
        /// Starts true so the form can be closed before Start is pressed. Each run sets it false
        /// through BeginInvoke and back to true at its end, and both FormClosing and
        /// btnCancel_Click refuse to close while it is false.
        /// </summary>
        public bool ProcessFinished = true;
        private LabelControl lbProgressBar = new LabelControl();
        /// <summary>
        /// Chooses the work done by Start: false runs convert, true runs convertAgainC200. Only the
        /// constructor with a parameter can set it.
        /// </summary>
        private bool convertC200Again = false;

        #endregion // DEF VARIABLES

        #region Init
        /// <summary>
        /// Builds the form for the full conversion path, since convertC200Again keeps its default
        /// of false.
        /// </summary>
        public frmConvertC200Manager()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// The flag is stored after init(), which never reads it, and it is only consulted when
        /// Start is clicked.
        /// </summary>
        public frmConvertC200Manager(bool convertC200Again)
        {
            InitializeComponent();
            init();
            this.convertC200Again = convertC200Again;
        }

        /// <summary>
        /// Shared setup for both constructors. Docking the group box, progress bar and memo with
        /// Fill makes each take up its whole parent container.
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

        /// <summary>
        /// Attaches the form and button handlers. With += a second call would attach each handler
        /// twice, so it runs once from init.
        /// </summary>
        private void registEvent()
        {
            //register global
            this.Shown += frmConvertC200Manager_Shown;
            this.FormClosing += frmConvertC200Manager_FormClosing;

            //register control
            btnStart.Click += btStart_Click;
            btnCancel.Click += btnCancel_Click;
            memoEditWindowStatus.TextChanged += memoEditWindowStatus_TextChanged;
        }

        #endregion // Init

        /// <summary>
        /// The title is a fixed English string, while the group caption and button texts are looked
        /// up by key in LanguageManager and so follow the current language.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = "Convert data to AM2015";

            gcProgressBar.Text = LanguageManager.Instance.getLanguage("MSG_STATUS", true);
            btnStart.Text = LanguageManager.Instance.getLanguage("btn_Start", true);
            btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);
        }

        /// <summary>
        /// Refreshes the texts only while the form is visible. A hidden form gets them later from
        /// the Shown handler.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Supplies MyFormPainter as the border painter, which XtraForm uses when it draws the form
        /// frame.
        /// </summary>
        protected override FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region Event
        private void frmConvertC200Manager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while a conversion is running.
            if (!ProcessFinished)
            {
                // The same message key is shown by btnCancel_Click when it is pressed during a
                // run.
                string msg = LanguageManager.Instance.getLanguage("FILE_MANAGER_09", true);
                Ne_MessageBox.Instance.show(msg, LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                e.Cancel = true;
            }
            else
            {
                // Once ProcessFinished is true, any close is allowed, including one started by
                // setting DialogResult.
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Texts are applied on Shown rather than in the constructor, because changeLanguage skips
        /// a form that is not yet visible.
        /// </summary>
        private void frmConvertC200Manager_Shown(object sender, EventArgs e)
        {
            setLanguageforControls();
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            // Start is disabled before the thread begins so a second click cannot launch a second
            // worker. Nothing re-enables it, and a successful run hides it.
            this.btnStart.Enabled = false;
            // Runs the conversion off the UI thread. UI changes are marshalled through
            // BeginInvoke.
            Thread t = new Thread(() =>
            {
                try
                {
                    // Follows the path chosen at construction. Each path runs its steps strictly
                    // one after another on this thread.
                    if (convertC200Again)
                    {
                        convertAgainC200();
                    }
                    else
                    {
                        convert();
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any step ends the run, and the remaining steps are not
                    // executed. Statements already sent to the database stay in effect, and for
                    // the full conversion CONVERT_FINISH stays '0'.
                    Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                    // ResultOfComplete is given the same No value so the outcome can be read after
                    // the form is gone.
                    this.DialogResult = System.Windows.Forms.DialogResult.No;
                    ResultOfComplete = DialogResult;
                    ProcessFinished = true;
                }
                finally
                {
                    // Sets ProcessFinished to true even after an exception, so the form can be
                    // closed afterward.
                    ProcessFinished = true;
                }
            });
            // SetApartmentState has to be called before Start; afterwards it throws. Here the
            // worker is set to a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // While a run is active this button only warns. The worker also queues a disable of
            // the button for the length of the run.
            if (!ProcessFinished)
            {
                string msg = LanguageManager.Instance.getLanguage("FILE_MANAGER_09", true);
                Ne_MessageBox.Instance.show(msg, LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                // On a form shown with ShowDialog, setting DialogResult starts a close, which the
                // FormClosing handler refuses while the run continues.
                this.DialogResult = System.Windows.Forms.DialogResult.No;
            }
            else
            {
                // This branch is reached before Start is pressed, or after a run has relabeled
                // this button as Finish. It records OK and disposes the form.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                ResultOfComplete = DialogResult;
                this.Dispose();
            }
        }
        #endregion // EVENT

        #region[convert]
        /// <summary>
        /// Full conversion, run on the worker thread from btStart_Click. The steps below share the
        /// "c200_" type_DB value that createNewDatabase sets.
        /// </summary>
        private void convert()
        {
            // These flag and button changes are queued on the UI thread, so they take effect
            // shortly after the worker starts, not before its first statement.
            this.BeginInvoke(new Action(() => ProcessFinished = false));
            this.BeginInvoke(new Action(() => btnCancel.Enabled = false));

            // Marks the company as not finished before any work starts. CONVERT_FINISH becomes '1'
            // only after every step below has completed, so a failure part-way leaves it at '0'.
            string query = string.Format(@"
            DELETE FROM c200_convert_status WHERE COMPANY_CD = '{0}';
            INSERT INTO `am_manager`.`c200_convert_status` (`COMPANY_CD`, `CONVERT_FINISH`) VALUES ('{0}', '0');",
            sqlText(Config.Instance.configData.companyCD));
            // Runs in the manager database. Deleting before inserting leaves one status row for
            // the company even when the conversion is started again.
            Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Manager);

            // The steps depend on their order. Account codes and the mapping table have to exist
            // before balances, vouchers and fixed assets are rewritten with the mapping.
            if (!createNewDatabase())
            {
                // If createNewDatabase reports failure, no other step runs. The status row stays
                // '0' and the flag and button are handed back so the form can be closed.
                this.BeginInvoke(new Action(() => ProcessFinished = true));
                this.BeginInvoke(new Action(() => btnCancel.Enabled = true));
                return;
            }
            transferBasicData();
            convertAccountCode();
            // The mapping is read back from account_mapping, which convertAccountCode has just
            // rewritten, and chained by getListAccMapping. The same array then drives the three
            // rewrite steps.
            List<KeyValuePair<string, string>> mappingAccArr = getListAccMapping();
            KeyValuePair<string, string>[] arrMappingAcc = mappingAccArr.ToArray();
            convertFinalYearBalance(arrMappingAcc);
            convertVoucher(arrMappingAcc);
            convertFixedAssets(arrMappingAcc);

            // Reached only when every earlier step returned without throwing, so a '1' here means
            // all steps ran.
            query = string.Format(@"UPDATE `am_manager`.`c200_convert_status` SET `CONVERT_FINISH`='1' WHERE  `COMPANY_CD` = '{0}';", sqlText(Config.Instance.configData.companyCD));
            Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Manager);

            // After success Start is hidden and Cancel becomes Finish. Its next click takes the OK
            // branch of btnCancel_Click.
            this.BeginInvoke(new Action(() => btnCancel.Text = LanguageManager.Instance.getLanguage("btn_Finish", true)));
            this.BeginInvoke(new Action(() => btnStart.Visible = false));
            this.BeginInvoke(new Action(() => ProcessFinished = true));
            this.BeginInvoke(new Action(() => btnCancel.Enabled = true));
        }

        /// <summary>
        /// Returns false only when createNewDatabaseC200 does. With a missing or empty
        /// db_create_info list it still returns true without running any table script. After a true
        /// return type_DB stays "c200_", and the later steps of convert depend on that prefix.
        /// </summary>
        private bool createNewDatabase()
        {
            //Create tables C200
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgCreateDBStart", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
            // Each step resets the bar and then initializes it with its own step count, so the bar
            // shows one step's progress at a time.
            progressBarReset(progressBarControl);

            bool bExcuteQuery = Net_Procedur.Instance.createNewDatabaseC200(Config.Instance.configData.companyCD);

            if (bExcuteQuery)
            {
                // From this point on, calls made through Net_DB.Net_DB_Company use the "c200_" database
                // prefix, so the table scripts below create the new schema.
                Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
                
                string content = string.Empty;
                // Scripts marked ISDEL = '1' are skipped. The rest run in RUN_INDEX order, so the
                // creation order is fixed by that column.
                string query = "SELECT * FROM db_create_info WHERE (ISDEL is null or ISDEL <> '1') ORDER BY RUN_INDEX";
                DataTable dataTable = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Manager);
                //Excute query to create tables and update sequence
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    //ProgressBar
                    progressBarInit(progressBarControl, dataTable.Rows.Count + 1);

                    foreach (DataRow row in dataTable.Rows)
                    {
                        //Create tables
                        content = row["CONTENT"].ToString();
                        // Each CONTENT value is run as complete SQL text against the company
                        // database under the "c200_" prefix.
                        Net_Procedur.Instance.execute(content, Net_DB.Net_DB_Company);
                        progressBarPerform(progressBarControl);
                    }

                    //Drop view DataBase 2005 use EXCEPTION on DataBase 2015
                    string sqlDropView = "DROP VIEW IF EXISTS `inventory_inout_vw`; DROP TABLE IF EXISTS `inventory_inout_vw`;";
                    // Removes both a view and a table of this name from the new schema before the
                    // manager-side procedure runs.
                    Net_Procedur.Instance.execute(sqlDropView, Net_DB.Net_DB_Company);

                    //Call BuilDataBaseException
                    string sqlIns = string.Format("call buildDatabaseC200Exception('{0}')", sqlText(Config.Instance.configData.companyCD));
                    // Runs in the manager database, with the company code quoted through sqlText.
                    Net_Procedur.Instance.execute(sqlIns, Net_DB.Net_DB_Manager);

                    //ProgressBar
                    progressBarPerform(progressBarControl);
                }

                this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgCreateDBFinish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Copies basic data into the new schema. Statements from DatabaseC200Query run one at a
        /// time, and then a manager-side procedure copies menu data.
        /// </summary>
        private void transferBasicData()
        {
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveBasicDataStart", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
            progressBarReset(progressBarControl);
            List<string> arrQuery = DatabaseC200Query.getQueryCopyBasicData(Config.Instance.configData.companyCD);
            progressBarReset(progressBarControl);
            progressBarInit(progressBarControl, arrQuery.Count);

            // Statements run in list order with one progress step each. A statement that throws
            // ends the run with the rest unexecuted.
            foreach (string q in arrQuery)
            {
                Net_Procedur.Instance.execute(q, Net_DB.Net_DB_Company);
                progressBarPerform(progressBarControl);
            }

            //copy d_menu of datatbase decision to database c200
            string querybuildBasicItemsC200 = string.Format("call buildBasicItemsC200_D_MENU('{0}');", sqlText(Config.Instance.configData.companyCD));
            // The CALL goes through executeTable, and its returned table is not read.
            Net_Procedur.Instance.executeTable(querybuildBasicItemsC200, Net_DB.Net_DB_Manager);
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveBasicDataFinish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
        }

        /// <summary>
        /// Builds the new chart of accounts and the mapping from old to new codes. Basic accounts
        /// are copied first, then the change rules and both charts are read. For each old account a
        /// target code is computed, missing accounts are queued, and everything is written in one
        /// batch at the end.
        /// </summary>
        private void convertAccountCode()
        {
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveAccStart", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
            progressBarReset(progressBarControl);

            DataTable accC200DataTable = null;
            DataTable accDecisionDataTable = null;
            DataTable accC200Decision = null;

            List<AccountCode_Info> arrNewAcc = new List<AccountCode_Info>();
            List<KeyValuePair<string, string>> mappingAcc = new List<KeyValuePair<string, string>>();

            //Call buildBasicAccountCodeC200() procedure to copy basic account
            string query = string.Format("call buildBasicAccountCodeC200('{0}');", sqlText(Config.Instance.configData.companyCD));
            // This runs before the new chart is read, so the accounts it copies already count as
            // present in the existence checks below.
            Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Manager);

            //Getting Change Account from Excel
            query = @"SELECT c.ACC_CD_OLD, c.ACC_CD_NEW, c.CHANGE_TYPE FROM acc_c200_change c WHERE (c.ISDEL is null or c.ISDEL <> '1'); ";
            // Each rule row holds an old code or prefix, a new code and a CHANGE_TYPE. Rows with
            // ISDEL = '1' are left out.
            accC200DataTable = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Manager);

            //Getting List Account in working Language 
            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
            // type_DB selects which database the call goes to. It is cleared here to read the old
            // chart and set back to "c200_" below to read the new one, so the order of these two
            // calls matters.
            DataSet dataSet = Net_Procedur.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.languages, "DECISION = '" + GlobalData.Instance.data.decision + "'");
            // Both reads pass the same filter on GlobalData's current decision, so the old and new
            // charts are compared for one decision.
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                accDecisionDataTable = dataSet.Tables[0];
            }

            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
            dataSet = Net_Procedur.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.languages, "DECISION = '" + GlobalData.Instance.data.decision + "'");
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                accC200Decision = dataSet.Tables[0];
            }

            // If the read of the old chart returned no table, this loop throws, and the exception
            // reaches the handler in btStart_Click, ending the run.
            foreach (DataRow row in accDecisionDataTable.Rows)
            {
                // Gets the first rule whose ACC_CD_OLD is a prefix of this code, or null when no
                // rule matches.
                DataRow rowOfChangeAcc = checkExistAccInChange(row["ACC_CD"].ToString(), accC200DataTable);
                if (rowOfChangeAcc != null)
                {
                    var changeType = rowOfChangeAcc["CHANGE_TYPE"].ToString();
                    var accCDOld = row["ACC_CD"].ToString();
                    var accTail = string.Empty;
                    var accCDNew = rowOfChangeAcc["ACC_CD_NEW"].ToString();

                    //HardCode for 1504
                    if (Config.Instance.configData.companyCD == "1504" && (accCDOld == "144" || accCDOld == "2442" || accCDOld == "2441" || accCDOld == "142" || accCDOld == "2422" || accCDOld == "2421"))
                    {
                        continue;
                    }

                    // When the change rule matched by prefix (old row "153" for account "1531"),
                    // the extra digits become the tail; for "1531" against "153" the tail is "1".
                    // The length difference is never negative because checkExistAccInChange only
                    // returns rows whose ACC_CD_OLD is a prefix of accCDOld.
                    if (accCDOld != rowOfChangeAcc["ACC_CD_OLD"].ToString())
                    {
                        accTail = accCDOld.Substring(rowOfChangeAcc["ACC_CD_OLD"].ToString().Length, (accCDOld.Length - rowOfChangeAcc["ACC_CD_OLD"].ToString().Length));
                    }

                    // With CHANGE_TYPE "1" the tail is carried over onto the new code, so "1531"
                    // with rule 153 -> 152 maps to "1521". With any other type, every account
                    // under the old prefix collapses onto the bare ACC_CD_NEW, which is how
                    // several old codes can end up mapping to one new code.
                    if (changeType == "1")
                    {
                        accCDNew = rowOfChangeAcc["ACC_CD_NEW"].ToString() + accTail;
                    }

                    // Every rule-matched account gets a mapping entry, even when the target equals
                    // the old code.
                    mappingAcc.Add(new KeyValuePair<string, string>(accCDOld, accCDNew));

                    // Check trung mã 
                    DataRow[] arrTemp = accC200Decision.Select(string.Format("ACC_CD = '{0}'", accCDNew));
                    if (arrTemp == null || arrTemp.Length == 0)
                    {
                        // The new account copies its flags and its Korean, English and Vietnamese
                        // titles from the old account. The Japanese and Chinese titles are blank
                        // and the decision is set to "15".
                        AccountCode_Info infor = new AccountCode_Info();
                        infor.AccountCD = accCDNew;
                        infor.IsAbleType = row["ISABLETYPE"].ToString();
                        infor.AccTitleNM_KOR = row["ACCTITLE_NM_KOR"].ToString();
                        infor.AccTitleNM_ENG = row["ACCTITLE_NM_ENG"].ToString();
                        infor.AccTitleNM_VIET = row["ACCTITLE_NM_VIET"].ToString();
                        infor.AccTitleNM_JAPAN = string.Empty;
                        infor.AccTitleNM_CHINA = string.Empty;
                        infor.IsUserAdd = row["ISUSERADD"].ToString();
                        infor.IsAbleInput = row["ISABLEINPUT"].ToString();
                        infor.Decision = "15";
                        arrNewAcc.Add(infor);
                    }
                }
                else
                {

                    // Unmapped codes that start with "00" are not copied into the new chart.
                    if (row["ACC_CD"].ToString().StartsWith("00")) continue;
                    // An account with no rule keeps its code and is queued under the same
                    // existence check. No mapping entry is made for it.
                    string tempAccCD = row["ACC_CD"].ToString();
                    DataRow[] arrTemp = accC200Decision.Select(string.Format("ACC_CD = '{0}'", tempAccCD));
                    if (arrTemp == null || arrTemp.Length == 0)
                    {
                        AccountCode_Info infor = new AccountCode_Info();
                        infor.AccountCD = tempAccCD;
                        infor.IsAbleType = row["ISABLETYPE"].ToString();
                        infor.AccTitleNM_KOR = row["ACCTITLE_NM_KOR"].ToString();
                        infor.AccTitleNM_ENG = row["ACCTITLE_NM_ENG"].ToString();
                        infor.AccTitleNM_VIET = row["ACCTITLE_NM_VIET"].ToString();
                        infor.AccTitleNM_JAPAN = string.Empty;
                        infor.AccTitleNM_CHINA = string.Empty;
                        infor.IsUserAdd = row["ISUSERADD"].ToString();
                        infor.IsAbleInput = row["ISABLEINPUT"].ToString();
                        infor.Decision = "15";
                        arrNewAcc.Add(infor);
                    }
                }
            }

            //Update Account List
            StringBuilder result = new StringBuilder();
            foreach (AccountCode_Info infor in arrNewAcc)
            {
                // executeProcess returns SQL text here rather than changing data. Non-empty
                // results are gathered and run later in one batch with the mapping statements.
                string sqlResult = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN), infor.AccountCD, string.Empty, infor.IsAbleInput, StringEx.ToInt32(infor.IsAbleType), infor.IsUserAdd, infor.Decision, infor.AccTitleNM_KOR, infor.AccTitleNM_ENG, infor.AccTitleNM_VIET, infor.AccTitleNM_JAPAN, infor.AccTitleNM_CHINA, string.Empty);
                if (string.Empty != sqlResult)
                {
                    result.Append(string.Format("{0}\n", sqlResult));
                }
            }

            // Earlier mappings are soft-deleted before the new ones are inserted, so a re-run of
            // this step replaces the mapping instead of adding to it.
            string sql = "UPDATE account_mapping SET ISDEL = '1';\n";
            result.Append(sql);

            //Insert Account mapping C200
            foreach (KeyValuePair<string, string> acc in mappingAcc)
            {
                string newSql = string.Format("INSERT INTO account_mapping(ACC_CD_FROM, ACC_CD_TO) VALUES ('{0}', '{1}');\n", sqlText(acc.Key), sqlText(acc.Value));
                result.Append(newSql);
            }
            // Sets LEVEL from the code length for user-added accounts in decision 15. A five-digit
            // code gets level 3.
            result.Append("UPDATE acclist_info SET LEVEL = length(ACC_CD) - 2 WHERE DECISION = 15 and ISUSERADD = 1;");
            // The batch runs in the new schema, because the "c200_" prefix is still set. Its order
            // is: account inserts, soft delete of old mappings, new mappings, LEVEL update.
            Net_Procedur.Instance.execute(result.ToString(), Net_DB.Net_DB_Company);
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveAccFinish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
        }

        /// <summary>
        /// Copies closing balances into the new schema and applies the mapping to them. The group
        /// queries below run at once against the copied rows. Every change is appended to one batch
        /// that runs at the end, so each group's sums are read before any other group's statements
        /// have been applied.
        /// </summary>
        private void convertFinalYearBalance(KeyValuePair<string, string>[] mappingAccArr)
        {
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveCloseBalanceStart", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
            progressBarReset(progressBarControl);

            // OrderedDictionary keeps targets in the order they first appear in the mapping array,
            // so the statements follow the order from getListAccMapping.
            OrderedDictionary mappingCountList = new OrderedDictionary();
            // With an empty mapping nothing is copied into the new closing tables, and only the
            // start and finish lines are logged.
            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                foreach (KeyValuePair<string, string> a in mappingAccArr)
                {
                    List<KeyValuePair<string, string>> accountMapping;
                    // Groups the mappings by target code. A target reached from several old codes
                    // needs its balances merged, while a target with a single source only needs
                    // its code renamed.
                    if (mappingCountList.Contains(a.Value))
                    {
                        accountMapping = (List<KeyValuePair<string, string>>)mappingCountList[a.Value];
                        accountMapping.Add(a);
                        mappingCountList[a.Value] = accountMapping;
                    }
                    else
                    {
                        accountMapping = new List<KeyValuePair<string, string>>();
                        accountMapping.Add(a);
                        mappingCountList.Add(a.Value, accountMapping);
                    }
                }

                //Copy closingmonth_detail from DECISION
                var finalYearMonth = DatabaseC200Query.getFinalYearMonth(Config.Instance.configData.companyCD);
                // Closing details are copied first so that the UPDATE and DELETE statements below,
                // run against Net_DB.Net_DB_Company, work on the copied rows. Only closings up to the final
                // year month are copied.
                var strSql = string.Format("INSERT INTO `am_c200_{0}`.`closingmonth_detail` SELECT * FROM `am_{0}`.`closingmonth_detail` WHERE CLOSE_YMD <= '{1}';", sqlName(Config.Instance.configData.companyCD), sqlText(Convert.ToString(finalYearMonth)));
                Net_Procedur.Instance.execute(strSql, Net_DB.Net_DB_Company);

                // Gathers every merge, rename and delete, plus the closingmonth_info copy, to be
                // sent together once all groups have been examined.
                StringBuilder result = new StringBuilder();
                foreach (DictionaryEntry b in mappingCountList)
                {
                    List<KeyValuePair<string, string>> arrValueOfAccMapping = (List<KeyValuePair<string, string>>)b.Value;
                    if (arrValueOfAccMapping.Count > 1)
                    {
                        string increase = string.Empty;
                        string arrAccFrom = string.Empty;
                        // Starts empty, and IndexOf of an empty string is 0, so the first key is
                        // always taken. A later key replaces it only if it starts with the current
                        // value. Keys 153 then 1531 end at 1531, keys 1531 then 153 stay at 1531,
                        // and keys 153 then 154 stay at 153.
                        string accCDHaveMostDigit = string.Empty;
                        // Holds the raw codes for the Contains check below, while arrAccFrom holds
                        // the quoted SQL list.
                        List<string> arrAccFromKey = new List<string>();

                        //Nối các account thành chuỗi để so sánh
                        for (int i = 0; i < arrValueOfAccMapping.Count; i++)
                        {
                            // Builds a list such as ('153', '1531', '1532'). This block only runs
                            // for groups of two or more, so both the opening and the closing
                            // branch fire.
                            if (i == 0) arrAccFrom += string.Format("('{0}'", sqlText(arrValueOfAccMapping[i].Key));
                            else if (i == arrValueOfAccMapping.Count - 1) arrAccFrom += string.Format(", '{0}')", sqlText(arrValueOfAccMapping[i].Key));
                            else arrAccFrom += string.Format(", '{0}'", sqlText(arrValueOfAccMapping[i].Key));

                            //Lấy ra account có nhiều digit nhất vd: 1531 có nhiều digit hơn 153
                            if (arrValueOfAccMapping[i].Key.IndexOf(accCDHaveMostDigit) == 0) accCDHaveMostDigit = arrValueOfAccMapping[i].Key;
                            arrAccFromKey.Add(arrValueOfAccMapping[i].Key);
                        }

                        // Returns one row per closing date with the group's debit, credit and USD
                        // amounts summed across all its source codes.
                        string queryGetCloseMonthDetail = @"SELECT close_ymd, sum(debit) as debit, sum(credit) as credit, sum(debit_usd) as debit_usd, sum(credit_usd) as credit_usd 
                                        FROM closingmonth_detail WHERE acc_cd in " + arrAccFrom + " GROUP BY close_ymd";

                        // Runs immediately, before any statement collected in result is executed.
                        DataTable closeMonthDetailDataTable = Net_Procedur.Instance.executeTable(queryGetCloseMonthDetail, Net_DB.Net_DB_Company);
                        if (closeMonthDetailDataTable != null && closeMonthDetailDataTable.Rows.Count > 0)
                        {
                            foreach (DataRow row in closeMonthDetailDataTable.Rows)
                            {
                                // For each closing date, the first ACC_CD row in this table that
                                // belongs to the group is the one kept and overwritten with the
                                // summed amounts. This choice replaces the longest-code pick made
                                // above, so the row kept can change from one closing date to the
                                // next.
                                DataTable closeMonthDetailOfRow = Net_Procedur.Instance.executeTable(string.Format("SELECT ACC_CD FROM closingmonth_detail WHERE CLOSE_YMD = '{0}'", sqlText(row["CLOSE_YMD"].ToString())), Net_DB.Net_DB_Company);
                                if (closeMonthDetailOfRow != null && closeMonthDetailOfRow.Rows.Count > 0)
                                {
                                    foreach (DataRow row2 in closeMonthDetailOfRow.Rows)
                                    {
                                        if (arrAccFromKey.Contains(row2["ACC_CD"].ToString()))
                                        {
                                            accCDHaveMostDigit = row2["ACC_CD"].ToString();
                                            break;
                                        }
                                    }
                                }

                                // Removes the other group members for this closing date, leaving
                                // only the chosen row to carry the total.
                                result.Append(string.Format("DELETE FROM closingmonth_detail WHERE CLOSE_YMD = '{0}' AND ACC_CD IN {1} AND ACC_CD <> '{2}'; ", sqlText(row["CLOSE_YMD"].ToString()), arrAccFrom, sqlText(accCDHaveMostDigit)));

                                // Writes the group totals onto one surviving row and renames it to
                                // the shared target. For sources 1531 (debit 100) and 153 (debit
                                // 50), the survivor ends up with debit 150.
                                string sqlUpdate = string.Format(@"UPDATE closingmonth_detail 
                                SET ACC_CD = '{0}', DEBIT = {1}, CREDIT = {2}, DEBIT_USD = {3}, CREDIT_USD = {4} 
                                WHERE CLOSE_YMD = '{5}' AND ACC_CD ='{6}'; ",
                                sqlText(arrValueOfAccMapping[0].Value), sqlNumber(row["DEBIT"]), sqlNumber(row["CREDIT"]),
                                sqlNumber(row["DEBIT_USD"]), sqlNumber(row["CREDIT_USD"]), sqlText(row["CLOSE_YMD"].ToString()), sqlText(accCDHaveMostDigit));
                                result.Append(sqlUpdate);
                            }
                        }
                        //DELETE
                        for (int i = 0; i < arrValueOfAccMapping.Count; i++)
                        {
                            // After the per-date merges, a source code is removed on every date
                            // unless it is the last chosen survivor or maps to itself. These
                            // DELETEs come after the UPDATEs in the same batch.
                            if (arrValueOfAccMapping[i].Key != accCDHaveMostDigit && arrValueOfAccMapping[i].Key != arrValueOfAccMapping[i].Value)
                            { //Giữ lại mã lớn nhất giải quyết trường hợp acc mapping bằng nhau. Ví dụ acc 1531 và 153 đều là account level Decision
                                result.Append(string.Format("DELETE FROM closingmonth_detail WHERE ACC_CD = '{0}';", sqlText(arrValueOfAccMapping[i].Key)));
                            }
                        }
                    }
                    else
                    {
                        // A target with one source only needs its code renamed, on every closing
                        // date at once.
                        KeyValuePair<string, string> a = arrValueOfAccMapping[0];
                        string newSql = string.Format("UPDATE closingmonth_detail SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n", sqlText(a.Value), sqlText(a.Key));
                        result.Append(newSql);
                    }
                }

                //Copy closingmonth_info
                result.Append(string.Format("INSERT INTO `am_c200_{0}`.`closingmonth_info` SELECT * FROM `am_{0}`.`closingmonth_info` WHERE CLOSE_YMD <= '{1}';", sqlName(Config.Instance.configData.companyCD), sqlText(Convert.ToString(finalYearMonth))));

                progressBarInit(progressBarControl, 1);
                // All renames, merges and the closingmonth_info copy are sent as one batch, so the
                // progress bar counts a single step.
                Net_Procedur.Instance.execute(result.ToString(), Net_DB.Net_DB_Company);
                progressBarPerform(progressBarControl);
            }
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveCloseBalanceFinish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
        }

        /// <summary>
        /// Copies vouchers into the new schema, starting from the date DatabaseC200Query reports,
        /// then recodes their debit and credit accounts through the mapping. With an empty mapping
        /// even the copy statements are skipped.
        /// </summary>
        private void convertVoucher(KeyValuePair<string, string>[] mappingAccArr)
        {
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherStart", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
            progressBarReset(progressBarControl);

            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                string dateStartC200 = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                List<string> arrQuery = DatabaseC200Query.getQueryCopyVoucher(Config.Instance.configData.companyCD, dateStartC200);

                StringBuilder sbuilder = new StringBuilder();
                // Statements follow the array order built by getListAccMapping, which puts the
                // later link of a chain first.
                foreach (KeyValuePair<string, string> acc in mappingAccArr)
                {
                    string accCDFrom = sqlText(acc.Key);
                    string accCDTo = sqlText(acc.Value);

                    // Debit and credit are rewritten by separate statements because each column
                    // holds an account code on its own.
                    sbuilder.Append(string.Format("UPDATE chitdetailinfo SET DEBIT ='{0}' WHERE DEBIT = '{1}'; \r\n", accCDTo, accCDFrom));
                    sbuilder.Append(string.Format("UPDATE chitdetailinfo SET CREDIT ='{0}' WHERE CREDIT = '{1}'; \r\n", accCDTo, accCDFrom));
                }
                // All recode statements form one final entry, so they run after every copy query
                // and count as a single progress step.
                arrQuery.Add(sbuilder.ToString());


                progressBarInit(progressBarControl, arrQuery.Count);
                foreach (string query in arrQuery)
                {
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    progressBarPerform(progressBarControl);
                }
            }
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherFinish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
        }

        /// <summary>
        /// Copies fixed assets into the new schema and recodes their three account columns, plus
        /// product_info's DIVISION, through the mapping. With an empty mapping nothing is copied.
        /// </summary>
        private void convertFixedAssets(KeyValuePair<string, string>[] mappingAccArr)
        {
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveFixedAssetStart", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
            progressBarReset(progressBarControl);

            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                List<string> arrQuery = DatabaseC200Query.getQueryCopyFixedAssets(Config.Instance.configData.companyCD);

                //contain account_mapping
                StringBuilder Builder = new StringBuilder();
                foreach (KeyValuePair<string, string> acc in mappingAccArr)
                {
                    string accCDFrom = sqlText(acc.Key);
                    string accCDTo = sqlText(acc.Value);

                    Builder.Append(string.Format("UPDATE fixedassets_info SET FA_ACC_CD ='{0}' WHERE FA_ACC_CD = '{1}'; \r\n", accCDTo, accCDFrom));
                    Builder.Append(string.Format("UPDATE fixedassets_info SET FADEP_ACC_CD ='{0}' WHERE FADEP_ACC_CD = '{1}'; \r\n", accCDTo, accCDFrom));
                    Builder.Append(string.Format("UPDATE fixedassets_info SET FAEX_ACC_CD ='{0}' WHERE FAEX_ACC_CD = '{1}'; \r\n", accCDTo, accCDFrom));
                    // product_info's DIVISION column holds account codes too and is recoded with
                    // the same pairs.
                    Builder.Append(string.Format("UPDATE product_info SET DIVISION ='{0}' WHERE DIVISION = '{1}'; \r\n", accCDTo, accCDFrom));
                }
                // Appended last so the recoding runs after the copy statements and counts as one
                // progress step.
                arrQuery.Add(Builder.ToString());

                progressBarInit(progressBarControl, arrQuery.Count);

                foreach (string q in arrQuery)
                {
                    Net_Procedur.Instance.execute(q, Net_DB.Net_DB_Company);
                    progressBarPerform(progressBarControl);
                }
            }
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveFixedAssetFinish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
        }

        /// <summary>
        /// change acc_cd matched ACC_CD_FROM = ACC_CD_TO (same level.vd: 150 = 160 or sub level 153 = 160)
        /// </summary>
        /// <returns></returns>
        private List<KeyValuePair<string, string>> getListAccMapping()
        {
            // Reads active account_mapping rows from the database that type_DB currently selects
            // and emits each chain from its last link back. For rows A -> B (AM_CD 1) and B -> C
            // (AM_CD 2) the result is B -> C, A -> B. The B -> C row is then skipped when its turn
            // comes, because B is already a recorded source.
            List<KeyValuePair<string, string>> mappingAcc = new List<KeyValuePair<string, string>>();
            Stack<KeyValuePair<string, string>> arrTemp = new Stack<KeyValuePair<string, string>>();

            // Sources already emitted. The visited AM_CD list beside it is never cleared either,
            // so a row reached in one chain ends any later chain that reaches it.
            List<string> arrAccCDFromTemp = new List<string>();
            List<string> arrAMCDTemp = new List<string>();

            //Query to mapping account from excel
            string sql = "SELECT AM_CD, ACC_CD_FROM, ACC_CD_TO FROM account_mapping WHERE (ISDEL is null OR ISDEL <> '1')";
            DataTable dataTable = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Company);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                //Get original Account
                foreach (DataRow row in dataTable.Rows)
                {
                    var amCD = row["AM_CD"].ToString();
                    string accCDFrom = row["ACC_CD_FROM"].ToString();
                    string accCDTo = row["ACC_CD_TO"].ToString();

                    string tempAccCDTo = accCDTo;

                    // A source already reached in an earlier chain is skipped, so each ACC_CD_FROM
                    // appears at most once in the result.
                    if (!arrAccCDFromTemp.Contains(accCDFrom))
                    {
                        arrAMCDTemp.Add(amCD);
                        arrAccCDFromTemp.Add(accCDFrom);
                        arrTemp.Push(new KeyValuePair<string, string>(accCDFrom, accCDTo));

                        // Follows a chain of mappings, for example A -> B followed by B -> C, by
                        // looking up each target as a new source. AM_CD values already visited
                        // stop the loop, which keeps a cycle from running forever.
                        while (!String.IsNullOrEmpty(tempAccCDTo))
                        {
                            // If several rows share this source, only the first is followed.
                            DataRow[] rows = dataTable.Select(string.Format("ACC_CD_FROM = '{0}'", tempAccCDTo));
                            if (rows != null && rows.Length > 0)
                            {
                                DataRow rowTemp = rows[0];

                                amCD = rowTemp["AM_CD"].ToString();
                                if (!arrAMCDTemp.Contains(amCD))
                                {
                                    accCDFrom = rowTemp["ACC_CD_FROM"].ToString();
                                    accCDTo = rowTemp["ACC_CD_TO"].ToString();

                                    tempAccCDTo = accCDTo;

                                    arrAMCDTemp.Add(amCD);
                                    arrAccCDFromTemp.Add(accCDFrom);
                                    arrTemp.Push(new KeyValuePair<string, string>(accCDFrom, accCDTo));

                                    //Tiếp tục tìm mapping
                                    tempAccCDTo = accCDTo;
                                }
                                else
                                {
                                    // An already-visited row was reached, for example a self
                                    // mapping A -> A or a cycle A -> B, B -> A, so the chain ends
                                    // here.
                                    amCD = string.Empty;
                                    tempAccCDTo = string.Empty;
                                }
                            }
                            else
                            {
                                tempAccCDTo = string.Empty;
                            }
                        }

                        // Popping from the stack emits the chain from its last link back to its
                        // first (B -> C before A -> B). The per-code UPDATE statements that run
                        // later in this order therefore move B to C before A becomes B, so A's
                        // rows are not carried on to C.
                        while (arrTemp.Count > 0)
                        {
                            KeyValuePair<string, string> kvp = arrTemp.Pop();
                            mappingAcc.Add(kvp);
                        }
                    }
                }
            }
            return mappingAcc;
        }

        private DataRow checkExistAccInChange(string accCD, DataTable accC200Change)
        {
            DataRow rowResult = null;
            // A missing or empty rule table means no account matches any rule.
            if (accC200Change == null || accC200Change.Rows.Count == 0) return rowResult;
            foreach (DataRow row in accC200Change.Rows)
            {
                // The first row whose ACC_CD_OLD is a prefix wins, so the row order of
                // acc_c200_change decides between overlapping rules such as "15" and "153". An
                // empty ACC_CD_OLD would match every account.
                if (accCD.StartsWith(row["ACC_CD_OLD"].ToString()))
                {
                    rowResult = row;
                    break;
                }
            }
            return rowResult;
        }

        private static string sqlText(string value)
        {
            // Doubles backslashes and single quotes so a value can sit inside a single-quoted
            // MySQL string literal. Null becomes an empty string.
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private static string sqlName(string value)
        {
            // Doubles backticks so a value can sit inside a backtick-quoted identifier, as in
            // `am_c200_{0}`.
            return value == null ? string.Empty : value.Replace("`", "``");
        }

        /// <summary>
        /// For example a decimal 1234.5 is written as 1234.5 even where the current culture would
        /// print a comma.
        /// </summary>
        private static string sqlNumber(object value)
        {
            // Formats an amount for SQL independent of the machine culture. Null becomes NULL.
            return value == null || value == DBNull.Value ? "NULL" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// executeProcess yields SQL text, which is run at once when it is non-empty. Returns true
        /// when no exception occurs. On any exception the message is appended to the status log
        /// through the memo's BeginInvoke, and false is returned.
        /// </summary>
        private bool insertAccountCode(AccountCode_Info info)
        {
            try
            {
                string result = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN), info.AccountCD, string.Empty, info.IsAbleInput, StringEx.ToInt32(info.IsAbleType), info.IsUserAdd, info.Decision, info.AccTitleNM_KOR, info.AccTitleNM_ENG, info.AccTitleNM_VIET, info.AccTitleNM_JAPAN, info.AccTitleNM_CHINA, string.Empty);
                if (string.Empty != result)
                {
                    Net_Procedur.Instance.execute(result, Net_DB.Net_DB_Company);
                }
                return true;
            }
            catch (Exception ex)
            {
                this.memoEditWindowStatus.BeginInvoke(
                    new Action(
                        () => this.memoEditWindowStatus.Text += ex.Message + "\r\n"
                        )
                        );
            }
            finally
            {
            }
            return false;
        }

        /// <summary>
        /// Derives accounts and mapping with the same rules as convertAccountCode, but without the
        /// buildBasicAccountCodeC200 call, status lines or progress updates. It returns the batch
        /// text instead of running it and leaves type_DB at "c200_".
        /// </summary>
        private string checkConvertAccountCode()
        {
            DataTable accC200DataTable = null;
            DataTable accDecisionDataTable = null;
            DataTable accC200Decision = null;

            List<AccountCode_Info> arrNewAcc = new List<AccountCode_Info>();
            List<KeyValuePair<string, string>> mappingAcc = new List<KeyValuePair<string, string>>();

            //Getting Change Account from Excel
            string query = @"SELECT c.ACC_CD_OLD, c.ACC_CD_NEW, c.CHANGE_TYPE FROM acc_c200_change c WHERE (c.ISDEL is null or c.ISDEL <> '1'); ";
            accC200DataTable = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Manager);

            //Getting List Account in working Language 
            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
            DataSet dataSet = Net_Procedur.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.languages, "DECISION = '" + GlobalData.Instance.data.decision + "'");
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                accDecisionDataTable = dataSet.Tables[0];
            }

            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
            dataSet = Net_Procedur.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.languages, "DECISION = '" + GlobalData.Instance.data.decision + "'");
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                accC200Decision = dataSet.Tables[0];
            }

            // Per-account handling matches convertAccountCode: first prefix rule, the "1504"
            // skips, and the tail carried onto the new code only for CHANGE_TYPE "1".
            foreach (DataRow row in accDecisionDataTable.Rows)
            {
                DataRow rowOfChangeAcc = checkExistAccInChange(row["ACC_CD"].ToString(), accC200DataTable);
                if (rowOfChangeAcc != null)
                {
                    var changeType = rowOfChangeAcc["CHANGE_TYPE"].ToString();
                    var accCDOld = row["ACC_CD"].ToString();
                    var accTail = string.Empty;
                    var accCDNew = rowOfChangeAcc["ACC_CD_NEW"].ToString();

                    //HardCode for 1504
                    if (Config.Instance.configData.companyCD == "1504" && (accCDOld == "144" || accCDOld == "2442" || accCDOld == "2441" || accCDOld == "142" || accCDOld == "2422" || accCDOld == "2421"))
                    {
                        continue;
                    }

                    if (accCDOld != rowOfChangeAcc["ACC_CD_OLD"].ToString())
                    {
                        accTail = accCDOld.Substring(rowOfChangeAcc["ACC_CD_OLD"].ToString().Length, (accCDOld.Length - rowOfChangeAcc["ACC_CD_OLD"].ToString().Length));
                    }

                    if (changeType == "1")
                    {
                        accCDNew = rowOfChangeAcc["ACC_CD_NEW"].ToString() + accTail;
                    }

                    mappingAcc.Add(new KeyValuePair<string, string>(accCDOld, accCDNew));

                    // Check trung mã 
                    DataRow[] arrTemp = accC200Decision.Select(string.Format("ACC_CD = '{0}'", accCDNew));
                    if (arrTemp == null || arrTemp.Length == 0)
                    {
                        AccountCode_Info infor = new AccountCode_Info();
                        infor.AccountCD = accCDNew;
                        infor.IsAbleType = row["ISABLETYPE"].ToString();
                        infor.AccTitleNM_KOR = row["ACCTITLE_NM_KOR"].ToString();
                        infor.AccTitleNM_ENG = row["ACCTITLE_NM_ENG"].ToString();
                        infor.AccTitleNM_VIET = row["ACCTITLE_NM_VIET"].ToString();
                        infor.AccTitleNM_JAPAN = string.Empty;
                        infor.AccTitleNM_CHINA = string.Empty;
                        infor.IsUserAdd = row["ISUSERADD"].ToString();
                        infor.IsAbleInput = row["ISABLEINPUT"].ToString();
                        infor.Decision = "15";
                        arrNewAcc.Add(infor);
                    }
                }
                else
                {

                    if (row["ACC_CD"].ToString().StartsWith("00")) continue;
                    string tempAccCD = row["ACC_CD"].ToString();
                    DataRow[] arrTemp = accC200Decision.Select(string.Format("ACC_CD = '{0}'", tempAccCD));
                    if (arrTemp == null || arrTemp.Length == 0)
                    {
                        AccountCode_Info infor = new AccountCode_Info();
                        infor.AccountCD = tempAccCD;
                        infor.IsAbleType = row["ISABLETYPE"].ToString();
                        infor.AccTitleNM_KOR = row["ACCTITLE_NM_KOR"].ToString();
                        infor.AccTitleNM_ENG = row["ACCTITLE_NM_ENG"].ToString();
                        infor.AccTitleNM_VIET = row["ACCTITLE_NM_VIET"].ToString();
                        infor.AccTitleNM_JAPAN = string.Empty;
                        infor.AccTitleNM_CHINA = string.Empty;
                        infor.IsUserAdd = row["ISUSERADD"].ToString();
                        infor.IsAbleInput = row["ISABLEINPUT"].ToString();
                        infor.Decision = "15";
                        arrNewAcc.Add(infor);
                    }
                }
            }

            //Update Account List
            StringBuilder result = new StringBuilder();
            foreach (AccountCode_Info infor in arrNewAcc)
            {
                string sqlResult = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetAcclist_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN), infor.AccountCD, string.Empty, infor.IsAbleInput, StringEx.ToInt32(infor.IsAbleType), infor.IsUserAdd, infor.Decision, infor.AccTitleNM_KOR, infor.AccTitleNM_ENG, infor.AccTitleNM_VIET, infor.AccTitleNM_JAPAN, infor.AccTitleNM_CHINA, string.Empty);
                if (string.Empty != sqlResult)
                {
                    result.Append(string.Format("{0}\n", sqlResult));
                }
            }

            string sql = "UPDATE account_mapping SET ISDEL = '1';\n";
            result.Append(sql);

            //Insert Account mapping C200
            foreach (KeyValuePair<string, string> acc in mappingAcc)
            {
                string newSql = string.Format("INSERT INTO account_mapping(ACC_CD_FROM, ACC_CD_TO) VALUES ('{0}', '{1}');\n", sqlText(acc.Key), sqlText(acc.Value));
                result.Append(newSql);
            }
            result.Append("UPDATE acclist_info SET LEVEL = length(ACC_CD) - 2 WHERE DECISION = 15 and ISUSERADD = 1;");

            // Returns account inserts, the soft delete of old mappings, new mappings and the LEVEL
            // update as one string, and the caller executes it.
            return result.ToString();
        }

        /// <summary>
        /// Convert data from Decision 15 to C200
        /// </summary>
        private void convertAgainC200()
        {
            // Re-synchronizes an already converted company: logs a start entry, rebuilds the
            // mapping only if it is empty, re-copies data, re-merges closings and logs an end
            // entry. It neither creates the schema nor updates c200_convert_status.
            this.BeginInvoke(new Action(() => ProcessFinished = false));
            this.BeginInvoke(new Action(() => btnCancel.Enabled = false));

            //Lưu lịch sử convert
            Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company,
                "START: Synchronize data from Decision 15 at " + DateTime.Now.ToString(), StringEx.ToInt32(Common.VarUSERSN));

            // Reads active mapping rows from the database the current type_DB value selects.
            string sql = @"SELECT AM_CD, ACC_CD_FROM, ACC_CD_TO FROM account_mapping WHERE (ISDEL is null OR ISDEL <> '1')";
            DataTable accMapping = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
            // The mapping is rebuilt only when the table exists and holds no active rows. A null
            // result skips the rebuild.
            if (accMapping != null && accMapping.Rows.Count == 0)
            {
                // The returned statements are executed here to rebuild the mapping.
                string queryAccC200 = checkConvertAccountCode();
                Net_Procedur.Instance.execute(queryAccC200, Net_DB.Net_DB_Company);
            }

            // Read after the possible rebuild so that newly inserted mapping rows are included.
            List<KeyValuePair<string, string>> mappingAccArr = getListAccMapping();
            KeyValuePair<string, string>[] arrMappingAcc = mappingAccArr.ToArray();
            convertAgainC200Data(arrMappingAcc);

            // Closing balances are re-merged after the data has been re-copied, using the same
            // mapping.
            convertFinalYearBalance(arrMappingAcc);

            //Lưu lịch sử convert
            Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company,
                "END: Synchronize data from Decision 15 at " + System.DateTime.Now.ToString(), StringEx.ToInt32(Common.VarUSERSN));

            // Same finishing sequence as convert: Start hidden, Cancel relabeled as Finish, and
            // the flag and button handed back.
            this.BeginInvoke(new Action(() => btnCancel.Text = LanguageManager.Instance.getLanguage("btn_Finish", true)));
            this.BeginInvoke(new Action(() => btnStart.Visible = false));
            this.BeginInvoke(new Action(() => ProcessFinished = true));
            this.BeginInvoke(new Action(() => btnCancel.Enabled = true));
        }

        /// <summary>
        /// Re-sync counterpart of convertVoucher and convertFixedAssets. It reuses the voucher
        /// status messages and recodes several tables in one batch.
        /// </summary>
        private void convertAgainC200Data(KeyValuePair<string, string>[] mappingAccArr)
        {
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherStart", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
            progressBarReset(progressBarControl);

            if (mappingAccArr != null && mappingAccArr.Length > 0)
            {
                string dateStartC200 = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                // Re-sync statements from DatabaseC200Query run first, and the recode batch
                // appended below runs after them.
                List<string> arrQuery = DatabaseC200Query.getQueryConvertC200Again(Config.Instance.configData.companyCD, dateStartC200);

                string startYmd = sqlText(dateStartC200);
                StringBuilder sbuilder = new StringBuilder();
                foreach (KeyValuePair<string, string> acc in mappingAccArr)
                {
                    string accCDFrom = sqlText(acc.Key);
                    string accCDTo = sqlText(acc.Value);

                    // Only voucher lines dated before the new standard's start date are recoded.
                    // Fixed assets below are limited in the same way by USE_YMD.
                    sbuilder.Append(string.Format("UPDATE chitdetailinfo SET DEBIT ='{0}' WHERE DEBIT = '{1}' AND CHIT_YMD < '{2}'; \r\n", accCDTo, accCDFrom, startYmd));
                    sbuilder.Append(string.Format("UPDATE chitdetailinfo SET CREDIT ='{0}' WHERE CREDIT = '{1}' AND CHIT_YMD < '{2}'; \r\n", accCDTo, accCDFrom, startYmd));

                    sbuilder.Append(string.Format("UPDATE fixedassets_info SET FA_ACC_CD ='{0}' WHERE FA_ACC_CD = '{1}' AND USE_YMD < '{2}'; \r\n", accCDTo, accCDFrom, startYmd));
                    sbuilder.Append(string.Format("UPDATE fixedassets_info SET FADEP_ACC_CD ='{0}' WHERE FADEP_ACC_CD = '{1}' AND USE_YMD < '{2}'; \r\n", accCDTo, accCDFrom, startYmd));
                    sbuilder.Append(string.Format("UPDATE fixedassets_info SET FAEX_ACC_CD ='{0}' WHERE FAEX_ACC_CD = '{1}' AND USE_YMD < '{2}'; \r\n", accCDTo, accCDFrom, startYmd));

                    // product_info and the three before_states tables are recoded without any date
                    // limit.
                    sbuilder.Append(string.Format("UPDATE product_info SET DIVISION ='{0}' WHERE DIVISION = '{1}'; \r\n", accCDTo, accCDFrom));

                    sbuilder.Append(string.Format("UPDATE before_states SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n", accCDTo, accCDFrom));
                    sbuilder.Append(string.Format("UPDATE before_states_bank SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n", accCDTo, accCDFrom));
                    sbuilder.Append(string.Format("UPDATE before_states_customer SET ACC_CD ='{0}' WHERE ACC_CD = '{1}'; \r\n", accCDTo, accCDFrom));
                }
                // The whole recode batch counts as one progress step after the re-sync statements.
                arrQuery.Add(sbuilder.ToString());


                progressBarInit(progressBarControl, arrQuery.Count);
                foreach (string query in arrQuery)
                {
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    progressBarPerform(progressBarControl);
                }
            }
            this.BeginInvoke(new Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("msgMoveVoucherFinish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
        }
        #endregion
        /// <summary>
        /// Empties the status log.
        /// </summary>
        private void btnClearMessage_Click(object sender, EventArgs e)
        {
            ClearAllMessage();
        }

        private void ClearAllMessage()
        {
            this.memoEditWindowStatus.Text = "";
        }
        /// <summary>
        /// Moves the caret to the end of the log and scrolls to it so the newest line is visible.
        /// It touches the control directly, so it has to run on the UI thread.
        /// </summary>
        private void ScrollToEndMessages()
        {
            this.memoEditWindowStatus.SelectionStart = memoEditWindowStatus.Text.Length;
            this.memoEditWindowStatus.ScrollToCaret();
        }

        private void memoEditWindowStatus_TextChanged(object sender, EventArgs e)
        {
        }

        #region[Progress]
        /// <summary>
        /// Prepares the bar for maxValue steps of 1 each, so with maxValue 4 each
        /// progressBarPerform adds 25 percent.
        /// </summary>
        public void progressBarInit(ProgressBarControl progressBarControl, int maxValue)
        {            
            // Every property is set through BeginInvoke, so these calls are queued on the UI
            // thread in order and can be made from the worker thread.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.EditValue = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Step = 1));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.ShowTitle = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.PercentView = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Maximum = maxValue));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Minimum = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.Options.UseTextOptions = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center));
            // Shows the percentage as two digits followed by a % sign.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatString = "00\"%\""));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom));
        }

        /// <summary>
        /// Advances by Step, which progressBarInit sets to 1, and then repaints. Being queued the
        /// same way, it runs after any earlier init calls on the UI thread.
        /// </summary>
        public void progressBarPerform(ProgressBarControl progressBarControl)
        {            
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.PerformStep()));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Update()));
        }

        /// <summary>
        /// Only the value is set back to 0. Maximum and the other settings stay until the next
        /// progressBarInit.
        /// </summary>
        public void progressBarReset(ProgressBarControl progressBar)
        {
            // Resets the form's own progress bar and ignores the argument passed in.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.EditValue = 0));
        }
        #endregion // Progress
    }
}
