/*
 * Lists fund transfer history rows for one company bank account, a date range and a status. The
 * user can tick rows and open a voucher popup for them, or print either the whole list or only the
 * selected completed rows. init wires the events, configures grdView, sets the default date range
 * and status, and fills the account picker from company_bankaccount_info. The Shown handler checks
 * the login and then runs the first load. getData calls the gettransfer_history procedure, turns
 * code columns into localized text, adds a CHOICE checkbox column and binds the table to whichever
 * grid it is given; the same method also fills the hidden print grid. dtTransferHistory holds the
 * last loaded table, isPrint switches off status colouring while printing, and isShowForm keeps
 * account changes from reloading before the form has been shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HideableGroupRowFooters;
using Utils;
using AM_Net_Manager;
using AMBelbevexTransfer;
using System.IO;

namespace AccountManager
{
    public partial class frmTransferHistory : DevExpress.XtraEditors.XtraForm
    {


        #region properties

        /// <summary>
        /// Set to true only for the duration of ucGridNavBar1_NavBarPrint so that
        /// grdView_RowCellStyle returns at once and printed cells get no status colours; both
        /// finally blocks there set it back to false.
        /// </summary>
        bool isPrint = false;
        /// <summary>
        /// Built from the application startup folder followed by Dev, rcv and pre, each joined by
        /// the platform directory separator, and ends with a separator so a file name can be
        /// appended directly.
        /// </summary>
        string sPathLocal_Receive_Pre = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "Dev" + Path.DirectorySeparatorChar + "rcv" + Path.DirectorySeparatorChar + "pre" + Path.DirectorySeparatorChar;
        /// <summary>
        /// Stays false until frmTransferHistory_Shown finishes. cboxBankInfo_EditValueChanged
        /// checks it, so selecting the first account in init does not start a search before the
        /// form is shown.
        /// </summary>
        bool isShowForm = false;
        List<DataRow> listNewInsertRow = new List<DataRow>();

        #endregion



        /// <summary>
        /// Rows returned by the bank account query in init; this table is the data source of
        /// cboxBankInfo.
        /// </summary>
        DataTable tbBankInfo;
        /// <summary>
        /// Replaced on every getData call, whether the target is gridControl or gridControlPrint;
        /// selected-row printing clones its schema to build the report table.
        /// </summary>
        DataTable dtTransferHistory;

        /// <summary>
        /// InitializeComponent must run before init, because init configures and subscribes to the
        /// designer-created controls.
        /// </summary>
        public frmTransferHistory()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Has an empty body, so calling it changes nothing.
        /// </summary>
        public void Initialization()
        {
        }

        /// <summary>
        /// String.Concat turns null into an empty string and any other value into its ToString
        /// text. It then doubles every backslash and every single quote so the text can sit inside
        /// a single-quoted SQL literal; for example a'b\c becomes a''b\\c.
        /// </summary>
        private static string escapeSql(object value)
        {
            return String.Concat(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Subscribes the handlers first and then sets grdView to show a find panel and an auto
        /// filter row, select whole rows with multi-select, and stay read-only. After that it fills
        /// the date and status pickers and loads the bank accounts into cboxBankInfo.
        /// </summary>
        private void init()
        {
            registEvent();

            // The find panel is opened only if it is not already visible, and its close button is
            // hidden so the user cannot dismiss it.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // The default range runs from the first day of the current month up to today's date
            // with no time part, so on the 17th it covers days 1 to 17.
            ucDate11.init(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now.Date);
            // The status choices come from GetDTStatus, whose codes 0 to 3 match the STATUS values
            // that getData maps to text.
            ucType12.init(GetDTStatus(), code.NORMAL_TYPE, "MSG_STATUS");

            // Registers the print-all checkbox named NavBar_chkPrintAll; ucGridNavBar1_NavBarPrint
            // later reads it with getResult_Chk to choose between whole-list and selected-row
            // printing.
            ucGridNavBar1.init(AccessMenuCode.TRANSFER_HISTORY);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "NavBar_chkPrintAll" });

            // ACCOUNT_NUM is selected twice: ACCOUNT_NUM is the hidden value member and AC is the
            // visible caption column. CURRENT_AMOUNT and EDIT are constant columns, and
            // ACCOUNT_NUM_SHOW builds the "number (remark)" display text. Rows are kept when they
            // belong to the configured company, match the bank name pattern, and are not flagged
            // deleted; a null ISDEL counts as '0'.
            string query = string.Format(@"SELECT ACCOUNT_NUM, ACCOUNT_NUM AS AC, CAST(0 as decimal) AS CURRENT_AMOUNT, 0 AS EDIT, REMARK , CONCAT(ACCOUNT_NUM, ' (', REMARK, ')' ) AS ACCOUNT_NUM_SHOW 
                                            FROM company_bankaccount_info "
                                        + " WHERE BANK_NM like '%belbevex%' AND Company_CD = '{0}' AND IFNULL(ISDEL, '0') <> '1' ; ", escapeSql(Config.Instance.configData.companyCD));

            // This query runs against Net_DB_Manager, while the history reads and updates in this
            // form use Net_DB_Company.
            tbBankInfo = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Manager);

            this.cboxBankInfo.DataBindings.Clear();
            this.cboxBankInfo.Properties.DataSource = tbBankInfo;

            // ForceInitialize and PopulateColumns must run after DataSource is assigned.
            // PopulateColumns creates one lookup column for each column of tbBankInfo, and
            // setLanguageforControls later hides or captions those columns.
            this.cboxBankInfo.Properties.ForceInitialize();
            this.cboxBankInfo.Properties.PopulateColumns();
            this.cboxBankInfo.Properties.DisplayMember = "ACCOUNT_NUM_SHOW";
            this.cboxBankInfo.Properties.ValueMember = "ACCOUNT_NUM";
            this.cboxBankInfo.Properties.ShowHeader = true;
            this.cboxBankInfo.Properties.NullText = string.Empty;


            // The first account is selected only when the query returns more than one row. With
            // zero or one row EditValue stays null, and getData then passes an empty account
            // argument.
            if (tbBankInfo.Rows.Count > 1)
            {
                cboxBankInfo.ItemIndex = 0;
            }

            // ACCOUNT_NUM_SHOW only supplies the text shown in the closed editor, so it is hidden
            // in the dropdown list.
            this.cboxBankInfo.Properties.Columns["ACCOUNT_NUM_SHOW"].Visible = false;

        }

        /// <summary>
        /// Runs a hit test at client coordinates x and y and returns the row handle found there.
        /// The handle is negative when the point is not over a data row.
        /// </summary>
        private int getRowAt(GridView gridView, int x, int y)
        {
            return gridView.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Acts only when both handles are zero or greater. BeginSelection and EndSelection wrap
        /// the clear and the range select so they are applied as one selection update.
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

        private void frmTransferHistory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                case Keys.Return:
                    // Enter reloads only when focus is outside gridControl, so pressing Enter
                    // inside the grid does not replace its rows, while pressing it in the filter
                    // controls does.
                    if (gridControl.Focused)
                    {
                        break;
                    }

                    getData(gridControl);
                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// The login check receives the parent's parent as a Form; the as cast gives null when that
        /// control is not a Form. If the check returns false the form closes without loading;
        /// otherwise it loads the data, applies the captions and refreshes the navigation bar.
        /// </summary>
        private void frmTransferHistory_Shown(object sender, EventArgs e)
        {

            if (InquiryHistory.Instance.Login_LogOut(true, this.Parent.Parent as Form) == false)
            {
                this.Close();
            }
            else
            {
                this.getData(gridControl);
                setLanguageforControls();
                ucGridNavBar1.getVisibleInfo();
                ucGridNavBar1.changeNavPaneState();
                ucGridNavBar1.changeNavPaneState();
            }

            // This is set even on the path that calls Close, and only after the first load, so the
            // account picker's change handler never triggers a reload during startup.
            isShowForm = true;
        }

        /// <summary>
        /// Both grdView and grdViewPrint share one RowCellStyle handler, which is why the handler
        /// uses the sender view rather than grdView to read the status text.
        /// </summary>
        private void registEvent()
        {
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
            this.grdView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdView_RowCellStyle);
            this.grdViewPrint.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdView_RowCellStyle);
            this.cboxBankInfo.EditValueChanged += new System.EventHandler(this.cboxBankInfo_EditValueChanged);
            this.grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);

            this.Shown += new System.EventHandler(this.frmTransferHistory_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransferHistory_KeyDown);

            this.ButtonCreateTransaction_Voucher.Click += new System.EventHandler(this.ButtonCreateTransaction_Voucher_Click);
        }

        /// <summary>
        /// Works on the rows ticked in CHOICE. If any ticked row already has a CHIT_CD it reports
        /// VoucherCreated and stops. Otherwise it builds a voucher table from the ticked rows,
        /// opens frmInquiryHistory_Voucher, and reloads the grid when the popup returns OK. With no
        /// DataView source or no ticked rows it falls through to the msgNoSelectData message.
        /// </summary>
        void ButtonCreateTransaction_Voucher_Click(object sender, EventArgs e)
        {
            if (gridControl.DataSource != null)
            {
                DataView dv = gridControl.DataSource as DataView;
                if (dv != null)
                {
                    // Copy gives a separate table, so the column additions and removals below
                    // never touch the table bound to the grid.
                    DataTable dt = dv.Table.Copy();
                    // Only ticked rows that have a non-empty CHIT_CD count here, so ticked rows
                    // without a voucher can still go to the popup.
                    if (dt.Select("CHOICE=True AND CHIT_CD <> '' ").Length > 0)
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("VoucherCreated"), "info", MessageBoxExButton.OK);
                        return;
                    }
                    else
                        if (dt.Select("CHOICE=True").Length > 0)
                        {

                            // CopyToDataTable fails on an empty row set, and the preceding Length
                            // check guarantees at least one row.
                            DataTable dtVoucher = dt.Select("CHOICE=True").CopyToDataTable();

                            // Each missing column is added and then moved with SetOrdinal to a
                            // fixed position: CHIT_KIND 0, CHIT_TYPE 1, CHIT_NO 2, DEBIT 6, CREDIT
                            // 7, AMOUNT 8 and ReceiverPayer 11. SetOrdinal shifts the columns
                            // between the old and the new index, so a later move can displace an
                            // earlier one.
                            if (!dtVoucher.Columns.Contains("CHIT_KIND"))
                                dtVoucher.Columns.Add("CHIT_KIND");

                            dtVoucher.Columns["CHIT_KIND"].SetOrdinal(0);

                            if (!dtVoucher.Columns.Contains("CHIT_TYPE"))
                                dtVoucher.Columns.Add("CHIT_TYPE");

                            dtVoucher.Columns["CHIT_TYPE"].SetOrdinal(1);

                            if (!dtVoucher.Columns.Contains("CHIT_NO"))
                                dtVoucher.Columns.Add("CHIT_NO");

                            dtVoucher.Columns["CHIT_NO"].SetOrdinal(2);

                            if (!dtVoucher.Columns.Contains("DEBIT"))
                                dtVoucher.Columns.Add("DEBIT");

                            dtVoucher.Columns["DEBIT"].SetOrdinal(6);

                            if (!dtVoucher.Columns.Contains("CREDIT"))
                                dtVoucher.Columns.Add("CREDIT");

                            dtVoucher.Columns["CREDIT"].SetOrdinal(7);

                            // The double type applies only when AMOUNT is newly added; if the
                            // procedure already returned an AMOUNT column, that column keeps its
                            // own type.
                            if (!dtVoucher.Columns.Contains("AMOUNT"))
                                dtVoucher.Columns.Add("AMOUNT", typeof(double));

                            dtVoucher.Columns["AMOUNT"].SetOrdinal(8);

                            if (!dtVoucher.Columns.Contains("ReceiverPayer"))
                                dtVoucher.Columns.Add("ReceiverPayer");

                            dtVoucher.Columns["ReceiverPayer"].SetOrdinal(11);

                            if (!dtVoucher.Columns.Contains("CHITDETAIL_CD"))
                                dtVoucher.Columns.Add("CHITDETAIL_CD");

                            if (!dtVoucher.Columns.Contains("CHIT_YM"))
                                dtVoucher.Columns.Add("CHIT_YM");

                            if (!dtVoucher.Columns.Contains("CHIT_YMD"))
                                dtVoucher.Columns.Add("CHIT_YMD", typeof(DateTime));
                            // CHIT_YMD is moved to index 5 after DEBIT through ReceiverPayer were
                            // placed. If CHIT_YMD was just appended at the end, the move pushes
                            // those columns one step right, so DEBIT ends at 7, CREDIT at 8,
                            // AMOUNT at 9 and ReceiverPayer at 12.
                            dtVoucher.Columns["CHIT_YMD"].SetOrdinal(5);
                            if (!dtVoucher.Columns.Contains("DESCRIPTION1ENG"))
                                dtVoucher.Columns.Add("DESCRIPTION1ENG");

                            if (!dtVoucher.Columns.Contains("DESCRIPTION1KOR"))
                                dtVoucher.Columns.Add("DESCRIPTION1KOR");

                            if (!dtVoucher.Columns.Contains("DESCRIPTION2VIET"))
                                dtVoucher.Columns.Add("DESCRIPTION2VIET");

                            if (!dtVoucher.Columns.Contains("DESCRIPTION2ENG"))
                                dtVoucher.Columns.Add("DESCRIPTION2ENG");

                            if (!dtVoucher.Columns.Contains("DESCRIPTION2KOR"))
                                dtVoucher.Columns.Add("DESCRIPTION2KOR");

                            if (!dtVoucher.Columns.Contains("CURRENCY"))
                                dtVoucher.Columns.Add("CURRENCY");

                            // Fills the voucher fields for each ticked row. The payer comes from
                            // BeneficiaryName, with null becoming an empty string. CHIT_KIND gets
                            // the integer value of AM_Enums.전표종류.출금전표, and CHIT_NO and CHIT_TYPE
                            // get localized labels.
                            foreach (DataRow dr in dtVoucher.Rows)
                            {
                                dr["ReceiverPayer"] = String.Concat(dr["BeneficiaryName"]);
                                dr["CHIT_KIND"] = (int)AM_Enums.전표종류.출금전표;
                                dr["CHIT_NO"] = LanguageManager.Instance.getLanguage("AUTO_INSERT");
                                dr["CHIT_TYPE"] = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER");
                                // String.Concat of DBNull is an empty string, so a row with no
                                // RECEIVE_DATE takes its date from REGIST_DATE instead. Both
                                // branches cast the chosen value to DateTime, and CHIT_YM becomes
                                // a two-digit year followed by a two-digit month.
                                if (String.Concat(dr["RECEIVE_DATE"]) != "")
                                {
                                    dr["CHIT_YMD"] = dr["RECEIVE_DATE"];
                                    dr["CHIT_YM"] = ((DateTime)dr["RECEIVE_DATE"]).ToString("yyMM");
                                }
                                else
                                {
                                    dr["CHIT_YMD"] = dr["REGIST_DATE"];
                                    dr["CHIT_YM"] = ((DateTime)dr["REGIST_DATE"]).ToString("yyMM");
                                }
                                dr["CURRENCY"] = dr["CURRENCY_TYPE"];
                            }
                            // The DEPOSIT, WITHDRAW, lblPayer and lblReceiver columns are removed
                            // only when present, so the popup never receives them.
                            if (dtVoucher.Columns.Contains("DEPOSIT"))
                            {
                                dtVoucher.Columns.Remove("DEPOSIT");
                            }
                            if (dtVoucher.Columns.Contains("WITHDRAW"))
                            {
                                dtVoucher.Columns.Remove("WITHDRAW");
                            }

                            if (dtVoucher.Columns.Contains("lblPayer"))
                            {
                                dtVoucher.Columns.Remove("lblPayer");
                            }
                            if (dtVoucher.Columns.Contains("lblReceiver"))
                            {
                                dtVoucher.Columns.Remove("lblReceiver");
                            }



                            // saveChitInfo is subscribed before ShowDialog, so every save the
                            // popup raises while open reaches Update_TransferHistory. An OK result
                            // reloads through buttonSearch_Click, which also refreshes the firm
                            // banking data. The return skips the no-selection message.
                            frmInquiryHistory_Voucher en1010Popup = new frmInquiryHistory_Voucher(dtVoucher);
                            en1010Popup.saveChitInfo += Update_TransferHistory;
                            if (en1010Popup.ShowDialog() == DialogResult.OK)
                            {
                                buttonSearch_Click(null, null);
                            }
                            return;

                        }
                }
            }

            // Reached when the grid has no DataView source, or when no row is ticked.
            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectData"), "info", MessageBoxExButton.OK);
        }

        /// <summary>
        /// Expects the sender to be a DataRow that carries CHIT_CD, DEBIT, CREDIT and History_CD;
        /// any other sender is ignored. The voucher rows keep History_CD because they were copied
        /// from the grid rows, which lets the update find the matching Transfer_History record.
        /// </summary>
        void Update_TransferHistory(object sender, EventArgs e)
        {
            DataRow dr = sender as DataRow;
            if (dr != null)
            {
                string query = String.Format(@"UPDATE Transfer_History SET Chit_CD = '{0}', DEBIT = '{1}', CREDIT = '{2}' WHERE History_CD = '{3}'; select now();"
                                               , escapeSql(dr["CHIT_CD"])
                                               , escapeSql(dr["DEBIT"])
                                               , escapeSql(dr["CREDIT"])
                                               , escapeSql(dr["History_CD"])
                                               );

                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            }
        }

        /// <summary>
        /// Acts only on data rows, since group and special rows have negative handles. A CHIT_CD
        /// that is empty, "0" or "-1" is treated as "no voucher" and nothing opens. Otherwise it
        /// reads the voucher's CHIT_TYPE and opens FormCHIT_INPUT with the current date range.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedRowHandle >= 0)
            {
                DateTime dateFrom = (DateTime)ucDate11.getResult()[0];
                DateTime dateTo = (DateTime)ucDate11.getResult()[1];

                DataRow CurDr = grdView.GetDataRow(grdView.FocusedRowHandle);
                string CHIT_CD = String.Concat(CurDr["CHIT_CD"]);
                string CHIT_NO = String.Concat(CurDr["CHIT_NO"]);

                if (string.IsNullOrEmpty(CHIT_CD) || CHIT_CD.Equals("0") || CHIT_CD.Equals("-1"))
                {
                    CHIT_CD = "-1";
                }

                if (CHIT_CD != "-1")
                {
                    // The default kind is used when chitinfo has no row for this CHIT_CD or its
                    // CHIT_TYPE is empty.
                    short chitType = (short)AM_Enums.전표종류.출금전표;
                    string query = String.Format(@"SELECT CHIT_TYPE FROM chitinfo WHERE CHIT_CD = '{0}'; "
                                        , escapeSql(CurDr["CHIT_CD"])
                                        );

                    DataTable dt = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Company);
                    if (dt.Rows.Count > 0 && String.Concat(dt.Rows[0]["CHIT_TYPE"]) != "")
                    {
                        // Convert.ToInt16 throws on text that is not a number within the Int16
                        // range.
                        chitType = Convert.ToInt16(String.Concat(dt.Rows[0]["CHIT_TYPE"]));
                    }
                    dt = null;

                    FormCHIT_INPUT f = new FormCHIT_INPUT((AM_Enums.전표종류)chitType, CHIT_CD, dateFrom, dateTo);
                    f.WindowState = FormWindowState.Maximized;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Focus is restored by row handle, which is a position, so after the
                        // reload it lands on whichever row now sits at that position.
                        int rowFocused = grdView.FocusedRowHandle;
                        buttonSearch_Click(null, null);
                        grdView.FocusedRowHandle = rowFocused;
                    }
                    f = null;
                }
            }
        }

        /// <summary>
        /// Reloads the grid on every account change once the form has been shown; the same handler
        /// also runs when the Delete button clears the value.
        /// </summary>
        private void cboxBankInfo_EditValueChanged(object sender, EventArgs e)
        {
            if (isShowForm == true)
            {
                buttonSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Colours only the MSG_STATUS cell by comparing its displayed text with the same localized
        /// strings that getData wrote into that column. Complete is green, the lng_Received text is
        /// deep sky blue and error is red, each blending to LightCyan; the lng_Sent text keeps the
        /// default style. Any exception is swallowed and leaves the default appearance.
        /// </summary>
        private void grdView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (isPrint) { return; }

            try
            {
                string IN_STR = LanguageManager.Instance.getLanguage("lng_Sent");
                string OUT_STR = LanguageManager.Instance.getLanguage("lng_Received");
                string MSG_OK_STR = LanguageManager.Instance.getLanguage("msg_Complete");
                string MSG_NG_STR = LanguageManager.Instance.getLanguage("lng_Error");

                GridView view = sender as GridView;
                if (e.Column.FieldName == "MSG_STATUS")
                {
                    string status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["MSG_STATUS"]);
                    // status
                    if (status == MSG_OK_STR) //전송완료
                    {
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.BackColor2 = Color.LightCyan;
                    }
                    else if (status == OUT_STR) //수신완료
                    {
                        e.Appearance.BackColor = Color.DeepSkyBlue;
                        e.Appearance.BackColor2 = Color.LightCyan;
                    }
                    else if (status == IN_STR) //전송중
                    {

                    }
                    else if (status == MSG_NG_STR) //오류
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.BackColor2 = Color.LightCyan;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Stops with MsgNoPrintData when grdView has no rows. Otherwise the print-all checkbox
        /// decides whether the whole list is reloaded into the hidden print grid or only the
        /// selected rows are sent to the report. The UI culture is switched to cultureName only
        /// when it differs from the configured language, and each finally block restores it.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            if (grdView.RowCount == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            bool result = ucGridNavBar1.getResult_Chk("NavBar_chkPrintAll");

            isPrint = true;

            DateTime dateFrom = (DateTime)ucDate11.getResult()[0];
            DateTime dateTo = (DateTime)ucDate11.getResult()[1];

            // The configured language is compared with the requested culture and saved first, so
            // the finally blocks can switch back to orgLang.
            bool isSameCulture = Config.Instance.configData.languages == cultureName;
            string orgLang = Config.Instance.configData.languages;

            Common.languages_print = cultureName;

            #region 전체출력
            if (result)
            {
                try
                {
                    Common.languages_print = cultureName;

                    Common.ShowWaitForm(this);
                    if (!isSameCulture)
                    {
                        Common.SetCountry(cultureName);
                    }

                    // Reruns the stored procedure with the current filters while the print culture
                    // is active, so the status and type labels come out in that language; this
                    // also overwrites dtTransferHistory.
                    getData(this.gridControlPrint);

                    ValvaVio.ReportManager.Instance.Preview.gridControl = this.gridControlPrint;

                    GridView view = (GridView)this.gridControlPrint.MainView;
                    // CHOICE is hidden only in the print grid's view, so the checkbox column does
                    // not appear in the report.
                    if (view.Columns["CHOICE"] != null)
                        view.Columns["CHOICE"].Visible = false;

                    ValvaVio.ReportManager.Instance._rptStruct.Orientation = true;
                    ValvaVio.ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(dateFrom)), Common.StringToShortDateString(Common.DateTimeToString(dateTo)), ValvaVio.ReportCode.Asset_frmTransferMoney);
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    if (!isSameCulture)
                    {
                        Common.SetCountry(orgLang);
                    }

                    isPrint = false;
                    Common.CloseWaitForm();
                }
            }
            #endregion 전체출력
            #region 개별출력
            else
            {
                try
                {
                    Common.ShowWaitForm(this);

                    if (!isSameCulture)
                    {
                        Common.SetCountry(cultureName);
                        Common.languages_print = cultureName;
                    }

                    // GetSelectedRows returns row handles, and each one is resolved to its
                    // DataRowView to reach the underlying row.
                    int[] selectedRow = grdView.GetSelectedRows();

                    DataTable dt = new DataTable();
                    DataSet ds = new DataSet();
                    // Clone copies only the schema of the last loaded table, and CUSTOMER_CITAD is
                    // added as an extra text column for the report.
                    dt = dtTransferHistory.Clone();

                    dt.Columns.Add("CUSTOMER_CITAD");
                    int i = 0;
                    foreach (int indx in selectedRow)
                    {
                        object oj = grdView.GetRow(indx);

                        // Every selected row must have STATUS "2", the code getData labels as
                        // complete. The first row with another status shows MSG_ERR_Status and
                        // returns; the finally block still restores the culture, clears isPrint
                        // and closes the wait form.
                        if (((oj as DataRowView).Row)["STATUS"].ToString() == "2")
                        {
                            dt.ImportRow((oj as DataRowView).Row);
                            // i counts only imported rows, so dt.Rows[i] is the row just imported.
                            // CUSTOMER_CITAD joins the citad code and the receiving bank with a
                            // slash, so X and Y give X/Y.
                            dt.Rows[i]["CUSTOMER_CITAD"] = (oj as DataRowView).Row["CUSTOMER_CITAD_CODE"].ToString() + "/" + (oj as DataRowView).Row["ReceivingBank"].ToString();
                            i++;
                        }
                        else
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_ERR_Status"), LanguageManager.Instance.getLanguage("MSG_STATUS"), MessageBoxExButton.OK);
                            return;
                        }
                    }

                    dt.AcceptChanges();

                    // The report reads the table by the name transfer_history from the data set
                    // placed on the preview.
                    dt.TableName = "transfer_history";

                    ds.Tables.Add(dt);
                    ValvaVio.ReportManager.Instance.Preview.dsChitInfo = ds;

                    ValvaVio.ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.TRANSFER_MONEY_HISTORY, false);
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    if (!isSameCulture)
                    {
                        Common.SetCountry(orgLang);
                    }

                    isPrint = false;
                    Common.CloseWaitForm();
                }
            }
            #endregion 개별출력
        }

        /// <summary>
        /// Fetches the firm banking data before the query, reloads gridControl, and then copies the
        /// main view's settings onto the print grid's view so both grids share one layout.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            InquiryHistory.Instance.GetData_FirmBanking();
            getData(this.gridControl);
            gridControlPrint.MainView.Assign(gridControl.MainView, true);
        }

        /// <summary>
        /// Runs behind a wait form. Exceptions are shown as an error message, and the finally block
        /// still applies the column captions and closes the wait form.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                GridView view = (GridView)grid.DefaultView;

                string IN_STR = LanguageManager.Instance.getLanguage("lng_Sent");
                string OUT_STR = LanguageManager.Instance.getLanguage("lng_Received");
                string MSG_OK_STR = LanguageManager.Instance.getLanguage("msg_Complete");
                string MSG_NG_STR = LanguageManager.Instance.getLanguage("lng_Error");
                string Country_Viet_String = LanguageManager.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_IN");
                string Country_Oversea_String = LanguageManager.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_OUT");

                DateTime dateFrom = (DateTime)ucDate11.getResult()[0];
                DateTime dateTo = (DateTime)ucDate11.getResult()[1];

                object objBankInfo = cboxBankInfo.EditValue;
                string statusData = ucType12.getResult();

                // Dates are passed as yyyyMMdd. A null account from an empty picker becomes an
                // empty string through escapeSql, and the status code comes from ucType12.
                string query = string.Format(@"CALL gettransfer_history('{0}','{1}','{2}','{3}','{4}')",
                                                    dateFrom.ToString("yyyyMMdd"),
                                                    dateTo.ToString("yyyyMMdd"),
                                                    escapeSql(Config.Instance.configData.languages),
                                                    escapeSql(objBankInfo),
                                                    escapeSql(statusData));

                dtTransferHistory = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Company);

                // CHOICE is not part of the procedure result; it is added here as a boolean column
                // defaulting to false, and the voucher button and the checkbox handler depend on
                // it.
                DataColumn column = new DataColumn("CHOICE", typeof(bool));
                column.DefaultValue = false;

                dtTransferHistory.Columns.Add(column);

                #region dset STATUS 값변경
                foreach (DataRow dr in dtTransferHistory.Rows)
                {
                    // STATUS 0 to 3 map to sent, received, complete and error labels; any other
                    // value leaves MSG_STATUS as returned by the procedure.
                    switch (dr["STATUS"].ToString())
                    {
                        case "0":
                            dr["MSG_STATUS"] = IN_STR;
                            break;
                        case "1":
                            dr["MSG_STATUS"] = OUT_STR;
                            break;
                        case "2":
                            dr["MSG_STATUS"] = MSG_OK_STR;
                            break;
                        case "3":
                            dr["MSG_STATUS"] = MSG_NG_STR;
                            break;
                    }
                    //COUNTRY_CD 값변경
                    if (dr["CUSTOMER_ACCOUNT_COUNTRY"].ToString() == "VN")
                    {
                        dr["CUSTOMER_ACCOUNT_COUNTRY_NM"] = Country_Viet_String;
                    }
                    else
                    {
                        dr["CUSTOMER_ACCOUNT_COUNTRY_NM"] = Country_Oversea_String;
                    }

                    // Transfer_Type codes 2 to 6 become localized labels, with 3 and 6 reusing the
                    // domestic and overseas country labels. Every other value, including 1 and
                    // empty, becomes an empty string.
                    if (String.Concat(dr["Transfer_Type"]) == "6")
                    {
                        dr["Transfer_Type"] = LanguageManager.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_OUT");
                    }
                    else if (String.Concat(dr["Transfer_Type"]) == "5")
                    {
                        dr["Transfer_Type"] = LanguageManager.Instance.getLanguage("TSTransferOnline_Domestic_Bulk");
                    }
                    else if (String.Concat(dr["Transfer_Type"]) == "4")
                    {
                        dr["Transfer_Type"] = LanguageManager.Instance.getLanguage("TSTransferOnline_WithinBelbevex_Bulk");
                    }
                    else if (String.Concat(dr["Transfer_Type"]) == "3")
                    {
                        dr["Transfer_Type"] = LanguageManager.Instance.getLanguage("CUSTOMER_ACCOUNT_COUNTRY_IN");
                    }
                    else if (String.Concat(dr["Transfer_Type"]) == "2")
                    {
                        dr["Transfer_Type"] = LanguageManager.Instance.getLanguage("TSTransferOnline_WithinBelbevex");
                    }
                    else
                    {
                        dr["Transfer_Type"] = "";
                    }


                    dr["CHOICE"] = false;

                }
                // AcceptChanges marks the label edits as the rows' original values, so they are
                // not left as pending changes.
                dtTransferHistory.AcceptChanges();
                #endregion dset STATUS VALUE CHANGE

                // The grid is bound to a DataView, which is the type that
                // ButtonCreateTransaction_Voucher_Click and rbtSelect_CheckedChanged cast
                // DataSource to.
                grid.DataSource = dtTransferHistory.DefaultView;
                // PopulateColumns rebuilds every column for the new table, so all the per-column
                // settings below are reapplied on each load.
                view.PopulateColumns();

                foreach (GridColumn col in view.Columns)
                {
                    // Identifier, code and address columns are hidden, field names are compared in
                    // upper case, and an empty field name is hidden as well.
                    if (col.FieldName.ToUpper() == "ACCOUNT_FROM"
                       || col.FieldName.ToUpper() == "HISTORY_CD"
                       || col.FieldName.ToUpper() == "CHIT_CD"
                       || col.FieldName.ToUpper() == "CUSTOMER_CD"
                       || col.FieldName.ToUpper() == "FILENM"
                       || col.FieldName.ToUpper() == "STATUS"
                       || col.FieldName.ToUpper() == "COMPANY_BANKACCOUNT_CD"
                       || col.FieldName.ToUpper() == "COMPANY_BANK_NM"
                       || col.FieldName.ToUpper() == "COMPANY_PASSBOOK_NM"
                       || col.FieldName.ToUpper() == "CUSTOMER_BANK_NM"
                       || col.FieldName.ToUpper() == "CURRENCY_TYPE"
                       || col.FieldName.ToUpper() == "CUSTOMER_BANKACCOUNT_CD"
                       || col.FieldName.ToUpper() == "CUSTOMER_CITAD_CODE"
                       || col.FieldName.ToUpper() == ""
                       || col.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY"
                       || col.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY_NM"
                       || col.FieldName.ToUpper() == "CUSTOMER_ADDRESS"
                        )
                    {
                        col.Visible = false;
                    }
                    else if (col.FieldName == "CHOICE")
                    {
                        col.Width = 50;
                        col.Caption = " # ";

                        // A new check editor is created on each load, and its CheckedChanged event
                        // drives rbtSelect_CheckedChanged; sorting is turned off for this column.
                        RepositoryItemCheckEdit rbtColumn = new RepositoryItemCheckEdit();
                        rbtColumn.AutoHeight = false;
                        rbtColumn.Name = "rbtSelect";
                        col.ColumnEdit = rbtColumn;

                        rbtColumn.CheckedChanged += new EventHandler(rbtSelect_CheckedChanged);
                        col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                    else if (col.FieldName.ToUpper() == "AMOUNT")
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // "#,0.##" groups thousands and shows at most two decimals, so 1234567.5
                        // shows as 1,234,567.5 and 1000 shows as 1,000.
                        col.DisplayFormat.FormatString = "#,0.##";
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    }
                    else if (col.FieldName.ToUpper() == "RECEIVE_DATE" || col.FieldName.ToUpper() == "REGIST_DATE")
                    {
                        // VIET and ENG show the day first, and other languages show the year
                        // first; the format provider then comes from AM_CommonAPI.
                        if ("VIET" == Config.Instance.configData.languages || "ENG" == Config.Instance.configData.languages)
                            col.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                        else
                            col.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";

                        col.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                    }
                    else if (col.FieldName == "CHIT_NO" || col.FieldName == "DEBIT" || col.FieldName == "CREDIT")
                    {
                        // CHIT_NO, DEBIT and CREDIT are shown only when at least one row holds a
                        // non-empty value. When no row has a voucher yet, all three stay hidden.
                        col.Visible = dtTransferHistory.Select(col.FieldName + " <> ''").Length > 0;
                    }
                }
                view.BestFitColumns();
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Handles a click on a CHOICE checkbox. A negative focused handle means a non-data row
        /// such as the auto filter row, and in that case every row is ticked or cleared at once.
        /// Ticking a data row is undone when the row already has a voucher or a non-zero WITHDRAW,
        /// and clearing a data row needs no check. Exceptions are swallowed.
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
                    string CHIT_CHECK = "";
                    if (cEdit.Checked)
                    {
                        CHIT_CHECK = " AND (CHIT_CD = '' OR CHIT_CD IS NULL)";
                    }

                    // The bool adds True or False to the filter, so ticking gives "CHOICE <> True
                    // AND (CHIT_CD = '' OR CHIT_CD IS NULL)". Bulk ticking therefore skips rows
                    // that already have a voucher, while bulk clearing reaches every ticked row.
                    foreach (DataRow dr in dt.Select("CHOICE <> " + cEdit.Checked + CHIT_CHECK))
                        dr["CHOICE"] = cEdit.Checked;
                }
                else if (cEdit.Checked)
                {
                    DataRow CurDr = grdView.GetDataRow(grdView.FocusedRowHandle);
                    string CHIT_CDChose = String.Concat(CurDr["CHIT_CD"]).Trim();

                    if ((string.IsNullOrEmpty(CHIT_CDChose) == false) && (CHIT_CDChose.Equals("0") == false) && (CHIT_CDChose.Equals("-1") == false))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("VoucherCreated"), "info", MessageBoxExButton.OK);

                        // Both the data row and the editor are reset, so the grid cell and the
                        // CHOICE value agree that the row stays unticked.
                        grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = false;
                        cEdit.Checked = false;
                    }
                    else if (String.Concat(CurDr["WITHDRAW"]) != "" && String.Concat(CurDr["WITHDRAW"]) != "0")
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("WITHDRAW_CreateVOUCHER"), "info", MessageBoxExButton.OK);

                        grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = false;
                        cEdit.Checked = false;
                    }
                    gridControl.Refresh();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds four rows with codes "0" to "3" and the same localized labels getData uses for
        /// STATUS, so a status picked in ucType12 matches the codes the procedure filters on.
        /// </summary>
        private DataTable GetDTStatus()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CD");
            dt.Columns.Add("NM");

            string IN_STR = LanguageManager.Instance.getLanguage("lng_Sent");
            string OUT_STR = LanguageManager.Instance.getLanguage("lng_Received");
            string MSG_OK_STR = LanguageManager.Instance.getLanguage("msg_Complete");
            string MSG_NG_STR = LanguageManager.Instance.getLanguage("lng_Error");

            for (int i = 0; i <= 3; i++)
            {
                DataRow dr = dt.NewRow();
                dr["CD"] = i.ToString();
                switch (i)
                {
                    case 0:
                        dr["NM"] = IN_STR;
                        break;
                    case 1:
                        dr["NM"] = OUT_STR;
                        break;
                    case 2:
                        dr["NM"] = MSG_OK_STR;
                        break;
                    case 3:
                        dr["NM"] = MSG_NG_STR;
                        break;
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// Reloads and relabels only while the form is visible; a hidden form keeps its old
        /// captions until it next loads.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                getData(this.gridControl);
                setLanguageforControls();
            }
        }
        ///<summary>
        /// 언어변경(그리드 컨트롤컬럼)
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {

            // Returns without changes when the grid or its default view is missing.
            if (grid == null || grid.DefaultView == null)
                return;

            GridView view = (GridView)grid.DefaultView;

            // Enables editing on the view, then turns AllowEdit off for every visible column
            // except CHOICE, so only the checkbox can be changed. Because this runs after each
            // getData, it replaces the Editable false set in init.
            view.OptionsView.ColumnAutoWidth = true;
            view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;
            view.OptionsSelection.EnableAppearanceFocusedCell = true;
            view.OptionsBehavior.Editable = true;
            foreach (GridColumn col in view.Columns)
            {
                if (col.Visible == true)
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.BestFit();
                    if (col.FieldName == "ACCOUNT_TO")
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("BeneficiaryAccount").Trim();
                    }
                    else if (col.FieldName == "CURRENCY_TYPE")
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("CURRENCY");
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    }
                    else if (col.FieldName == "CHOICE")
                    {
                        col.OptionsColumn.AllowEdit = true;
                        // The tooltip reads the voucher button's current text. On the first load
                        // that text is still the designer caption, because setLanguageforControls
                        // sets the localized text afterwards.
                        col.ToolTip = ButtonCreateTransaction_Voucher.Text;
                    }
                    else
                    {
                        // Any other visible column uses its field name as the language key for its
                        // caption.
                        col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
                    }
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        private void setLanguageforControls()
        {
            ucDate11.changeLanguage();
            lblACCOUNT_NUM.Text = LanguageManager.Instance.getLanguage("lblAccountNumber");
            ucType12.changeLanguage(GetDTStatus(), code.NORMAL_TYPE);

            buttonSearch.Text = LanguageManager.Instance.getLanguage("btnSer");
            
            // Keeps the title up to and including ']' plus one more character, then appends the
            // localized title looked up with the form's Tag. For example, "[A] Old" becomes "[A] "
            // followed by the new title. When there is no ']', IndexOf returns -1 and only the
            // first character is kept.
            string titleText = LanguageManager.Instance.getLanguage(this.Tag + "");
            int titleIdx = this.Text.IndexOf(']');
            this.Text = this.Text.Substring(0, titleIdx + 2) + titleText;

            ucGridNavBar1.changeLanguage(this.grdView, "");

            // In the account dropdown, ACCOUNT_NUM, EDIT and CURRENT_AMOUNT are hidden, AC is
            // captioned as the account number and REMARK is centered. Any other column, such as
            // ACCOUNT_NUM_SHOW, is captioned by its field name and keeps the visibility set in
            // init.
            for (int i = 0; i < this.cboxBankInfo.Properties.Columns.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo col = this.cboxBankInfo.Properties.Columns[i];

                if (col.FieldName.ToUpper() == "ACCOUNT_NUM" || col.FieldName.ToUpper() == "EDIT")
                {
                    col.Visible = false;
                }
                else if (col.FieldName.ToUpper() == "AC")
                {
                    col.Caption = LanguageManager.Instance.getLanguage("lblAccountNumber");
                }
                else if (col.FieldName.ToUpper() == "REMARK")
                {
                    col.Caption = LanguageManager.Instance.getLanguage("REMARK");
                    col.Alignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName == "CURRENT_AMOUNT")
                {
                    col.Visible = false;
                }
                else
                {
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
                }
            }          

            ButtonCreateTransaction_Voucher.Text = LanguageManager.Instance.getLanguage("CreateVoucherTransaction");
        }
    }
}
