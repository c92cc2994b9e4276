/*
 * Shows exchange-rate differences per currency and account over a date range, grouped by currency
 * and then by account. The search button, the Enter key, Shown and Activated all lead to getData.
 * getData reads the movement rows through getCurrencyExRateDiff mode '1' and loads the currency
 * and account lookup tables into fields. It adds two group-text columns and passes the DataView to
 * setGridData. setGridData keeps the focused row and the auto-filter values, runs setDataProcess,
 * binds the view and rebuilds the bands. setDataProcess nets modes '2' to '5' into an opening
 * balance per pair, then fills running balances and rate differences. Printing in another culture
 * reloads the data into the hidden print grid.
 */
using System;
using System.Data;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using AccountManager;
using DevExpress.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using DevExpress.XtraNavBar;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using DevExpress.Utils;

namespace AccountManager
{
    public partial class frmExchangeRateDiff : DevExpress.XtraEditors.XtraForm
    {

        #region Field
        /// <summary>
        /// Container read by Dispose in the designer half. It stays null unless something assigns
        /// it, so Dispose then disposes only the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// Log count taken when the form is deactivated. Activated compares a fresh count against
        /// it to decide whether the data must be reloaded.
        /// </summary>
        private int iInputDataCount = 0;

        /// <summary>
        /// Row handle under the mouse when a drag selection started. -1 means no drag is in
        /// progress.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle last seen during a drag. MouseMove reselects only when this changes, and
        /// MouseUp resets it to -1.
        /// </summary>
        private int currentRowHandle = -1;

        /// <summary>
        /// Currency lookup rows, refreshed by each getData call. addCustomGroupTextColumn and
        /// setDataProcess both read them, so getData loads them before either of those runs.
        /// </summary>
        private DataTable currencyTable = null;
        /// <summary>
        /// Account lookup rows, limited to the current decision and to rows not marked deleted.
        /// They are loaded in getData and used for the account group text.
        /// </summary>
        private DataTable accountTable = null;

        /// <summary>
        /// Field name of the added currency group column. setGroupColumn groups on it first and
        /// setGridControlAttribute hides it.
        /// </summary>
        private readonly string currencyGroupText = "CURRENCY_GROUPTEXT";
        /// <summary>
        /// Field name of the added account group column, used as the second grouping level after
        /// the currency column.
        /// </summary>
        private readonly string accountGroupText = "ACCOUNT_GROUPTEXT";
        #endregion

        /// <summary>
        /// The designer controls must exist before init configures them, so InitializeComponent has
        /// to come first.
        /// </summary>
        public frmExchangeRateDiff()
        {
            InitializeComponent();
            init();
        }

        #region [권한]
        /// <summary>
        /// One-time setup: it applies the common font, wires the handlers, sets grid options, and
        /// fills the date and account selectors. It also binds the navigation bar to this screen's
        /// menu code.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            // The first four characters of the carry-forward date are passed as the year. The
            // string must therefore be at least four characters long, or Substring throws.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4),
                          "lblACCYEAR",
                          false);

            // Builds a LIKE filter that keeps only accounts whose code starts with the
            // Account_C200_Manager._s1122 prefix.
            string sACC_CD = string.Format("(ACC_CD like '{0}%')",
                                        Account_C200_Manager._s1122);
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, new object[]
                	{
                		"8",
                        Utils.BaseSingleton<Config>.Instance.configData.languages,
                		sACC_CD
                	});
            // The nested ternary comes to ds != null && ds.Tables.Count > 0. When there is no
            // result table, the selector is left without data.
            if ((((((ds != null) && (ds.Tables.Count > 0))) ? 1 : 0)) != 0)
                ucType12.init(ds.Tables[0], code.Show_All, "FA_ACC_CD");


            // The menu code ties the navigation bar, and the saved column widths, to this screen.
            ucGridNavBar1.init(AccessMenuCode.EXCHANGE_RATE_DIFF);
            // navBarGroup2 is hidden for this screen only; Ctrl+P later opens navBarGroup3.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// The find panel is always shown and cannot be closed. The auto-filter row is visible,
        /// rows are selected whole and several at once, and cells cannot be edited.
        /// </summary>
        private void initControl()
        {
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                // Hiding the close button keeps the find panel that grdView_Layout hooks into
                // permanently present.
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;

            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            grdView.OptionsBehavior.Editable = false;
            // With focused-cell highlighting off, grdView_RowStyle's selected-row appearance
            // governs how a selected row looks.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Print handler raised by the navigation bar. When the requested culture matches the
        /// current one, the visible grid is printed. Otherwise the culture is switched, the data is
        /// reloaded into the hidden printGridControl so its captions and descriptions come out in
        /// that language, and the culture is switched back in finally.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // This only checks that the visible grid holds data. A null table means nothing was
            // loaded yet, and the method returns without a message.
            DataTable dtPrint = getDataTable();
            if (null == dtPrint) return;
            if (dtPrint.Rows.Count == 0)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info");
                return;
            }

            // The current language is saved before any switch so that finally can restore it.
            bool bCurrentLanguage = Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string currentCultrueName = Utils.BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                if (!bCurrentLanguage)
                {
                    Common.SetCountry(cultureName);
                    // getData reads Config's current language, so it must run after SetCountry for
                    // the print grid to get the requested culture.
                    getData(printGridControl);
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = printGridControl;
                }
                else
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // Index 1 and index 2 of the date control's result are the from-date and to-date.
                // The same indexes are used in every method here.
                object[] result = ucDate31.getResult();
                DateTime yymmdd_FR = (DateTime)result[1];
                DateTime yymmdd_TO = (DateTime)result[2];

                // The report header shows the same date range that the grid was loaded with.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(yymmdd_FR)),
                    Common.StringToShortDateString(Common.DateTimeToString(yymmdd_TO)),
                    ValvaVio.ReportCode.TSExchangeRateDiff_frmTSExchangeRateDiff);
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                // This runs even when loading or report setup threw, so the screen never stays in
                // the print culture.
                if (!bCurrentLanguage)
                {
                    Common.SetCountry(currentCultrueName);
                }
            }
        }
        #endregion

        #region [Event]
        /// <summary>
        /// Wires form, grid and navigation-bar events once, from init. Calling it again would
        /// attach every handler a second time.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmCurrencyLedger_Shown);
            this.Activated += new EventHandler(frmCurrencyLedger_Activated);
            this.Deactivate += new EventHandler(frmCurrencyLedger_Deactivate);
            this.LocationChanged += new EventHandler(frmCurrencyLedger_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmCurrencyLedger_FormClosed);
            this.KeyDown += new KeyEventHandler(frmCurrencyLedger_KeyDown);

            //CenterPanel
            simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);

            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        #region Event
        private void frmCurrencyLedger_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    // bChk becomes true when the focus is inside the navigation bar, so Enter
                    // pressed there does not start a search.
                    bool bChk = false;
                    if (null != this.ucGridNavBar1.ActiveControl)
                    {
                        bChk = this.ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (this.gridControl.Focused)
                    {
                        // Enter on the grid opens the focused row's slip, the same as a
                        // double-click. The null argument is fine because the handler never reads
                        // e.
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!bChk)
                    {
                        // Enter anywhere else reloads with the current date range and account, but
                        // skips the cut-over checks that the search button performs.
                        getData(this.gridControl);
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    // F3 toggles the navigation pane; Ctrl+P opens its print group.
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    this.ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.H:
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;
            }
            return;
        }

        void frmCurrencyLedger_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes any open tooltip so it does not outlive the form.
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        void frmCurrencyLedger_LocationChanged(object sender, EventArgs e)
        {
            // Moving the form would leave a shown tooltip at its old screen position, so it is
            // closed.
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        void frmCurrencyLedger_Deactivate(object sender, EventArgs e)
        {
            // Takes the snapshot that Activated compares against.
            iInputDataCount = getLogDataInputCount();
        }

        /// <summary>
        /// Reloads only when the log count grew while the form was inactive. For example, 10 at
        /// deactivation and 12 at activation causes a reload, while 12 and 12 does not.
        /// IsInitializing keeps this from running during setup.
        /// </summary>
        void frmCurrencyLedger_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int curCount = getLogDataInputCount();
                if (curCount > iInputDataCount)
                {
                    getData(gridControl);
                }

                // The navigation bar's visibility state is refreshed on every activation, whether
                // or not a reload happened.
                this.ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// The first data load happens here instead of in the constructor, so the wait form has a
        /// shown parent.
        /// </summary>
        void frmCurrencyLedger_Shown(object sender, EventArgs e)
        {
            getData(this.gridControl);
            setLanguageforControls();

            // The print grid is hidden only after the first load. It stays in the layout so the
            // print path can fill it.
            printGridControl.Visible = false; 
        }

        #endregion

        /// <summary>
        /// Reapplies the current language to the title, the button, the date control, the account
        /// selector and the navigation bar.
        /// </summary>
        private void setLanguageforControls()
        {
            string sTag = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(this.Tag + "", true);
            // The title keeps everything up to ']' plus the next character, then gets the
            // translated Tag. For example, "[X] Old" gives si=2, keeps "[X] ", and appends the new
            // text.
            int si = this.Text.IndexOf(']');
            // With no ']' in the title, si is -1 and only the first character is kept. There must
            // be at least one character after ']', or Substring throws.
            this.Text = this.Text.Substring(0, si + 2) + sTag;

            this.simpleButton_Search.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            ucDate31.changeLanguage();

            string sACC_CD = string.Format("(ACC_CD like '{0}%')",
                                        Account_C200_Manager._s1122);
            // The account list is fetched again with the new language so the selector shows
            // translated names.
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, new object[]
                	{
                		"8",
                        Utils.BaseSingleton<Config>.Instance.configData.languages,
                		sACC_CD
                	});
            if ((((((ds != null) && (ds.Tables.Count > 0))) ? 1 : 0)) != 0)
                ucType12.changeLanguage(ds.Tables[0], code.Show_All);

            this.ucGridNavBar1.changeLanguage(grdView, "");
        }

        /// <summary>
        /// Sets column captions from their field names by substring match, and sets widths for the
        /// visible columns. Order matters: BANK_EXCHANGE_RATE is tested before EXCHANGE_RATE,
        /// DIFF_* before plain amounts, and DESCRIPTION2 before DESCRIPTION. Because of substring
        /// matching, ROUND_EXCHANGE_RATE gets the EX_RATE caption and each DESCRIPTION_&lt;lang&gt;
        /// gets DESCRIPTION.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            // Both designer grids use a BandedGridView as their main view, so this cast succeeds
            // for the grids passed here.
            BandedGridView grdView = grid.DefaultView as BandedGridView;

            grdView.OptionsView.ColumnAutoWidth = false;
            // getData calls this after setGridData, so this setting replaces the Hidden mode that
            // setGroupColumn applied.
            grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            grdView.HorzScrollVisibility = ScrollVisibility.Always; //속도때문에 이렇게 처리

            grdView.OptionsView.ShowFooter = true;

            foreach (GridColumn col in grdView.Columns)
            {
                if (col.FieldName.IndexOf("ACC_NM") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("COR_ACC_CD") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACC_CD", true);
                else if (col.FieldName.IndexOf("BANK_EXCHANGE_RATE") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblTransactionRate", true);
                else if (col.FieldName.IndexOf("DIFF_DEBIT_AMOUNT") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbLoss", true);
                else if (col.FieldName.IndexOf("DIFF_CREDIT_AMOUNT") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbProfit", true);
                else if (col.FieldName.IndexOf("EXCHANGE_RATE") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EX_RATE", true);
                else if (col.FieldName.IndexOf("BASE_QTY") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("BASE_AMOUNT") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("INPUT_QUANTITY") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("INPUT_AMOUNT") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("OUTPUT_QUANTITY") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("OUTPUT_AMOUNT") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("STOCK_QUANTITY") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("STOCK_AMOUNT") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("DESCRIPTION2") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                else
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                // Only visible columns are resized, so hidden group and code columns keep their
                // width.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// Called from outside when the language changes. A form that is not visible is skipped and
        /// picks up the language on its next Shown.
        /// </summary>
        public void changeLanguage()
        {
            if (base.Visible)
            {
                getData(this.gridControl);
                setLanguageforControls();
            }
        }

        //DataTable
        private DataTable getDataTable()
        {
            // Returns the table behind the grid's DataView, or null before the first successful
            // load. The cast relies on setGridData always binding a DataView.
            DataTable dtTable = null;
            if (null != gridControl.DataSource)
            {
                dtTable = (gridControl.DataSource as DataView).Table;
            }
            return dtTable;
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Replaces the default XtraForm border painter with the shared Utils.MyFormPainter.
            return new Utils.MyFormPainter(this, LookAndFeel);
        }
        #endregion

        /// <summary>
        /// Runs the date-range checks, then loads. When isHaveOldDB is set together with isHave200,
        /// or otherwise with isHave133, the whole range must lie on the side of the start date that
        /// matches is200 or is133. If it does not, SearchChangeDecisionType is called and nothing
        /// is loaded.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            object[] result = ucDate31.getResult();
            DateTime yymmdd_FR = (DateTime)result[1];
            DateTime yymmdd_TO = (DateTime)result[2];

            // The 200 check is tested first, so when both isHave flags are set the 133 branch is
            // never reached.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                String sStartDate = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime c200Date = Common.StringToDateTime(sStartDate);

                // For example, with a start date of 2020-01-01 and is200 set, a from-date of
                // 2019-12-01 fails this test and redirects.
                if (Common.is200 && (yymmdd_FR.Date < c200Date.Date || yymmdd_TO.Date < c200Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else if (!Common.is200 && (yymmdd_FR.Date >= c200Date.Date || yymmdd_TO.Date >= c200Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else
                {
                    getData(this.gridControl);
                    // The current navigation-bar visibility is stored only after a search that the
                    // user started.
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                String sStartDate = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime c133Date = Common.StringToDateTime(sStartDate);

                if (Common.is133 && (yymmdd_FR.Date < c133Date.Date || yymmdd_TO.Date < c133Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else if (!Common.is133 && (yymmdd_FR.Date >= c133Date.Date || yymmdd_TO.Date >= c133Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else
                {
                    getData(this.gridControl);
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                getData(this.gridControl);
                this.ucGridNavBar1.setCurrentVisibleValue();
            }
        }

        /// <summary>
        /// Loads the report into the given grid. It reads the dates and account code, refuses dates
        /// before VarCURRENCY_YMD under the 200 mode, calls mode '1', refreshes both lookup tables,
        /// and adds the group columns before binding. Errors are shown in a message box, and
        /// captions are reapplied and the wait form closed in every case.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            object[] result = ucDate31.getResult();
            DateTime yymmdd_FR = (DateTime)result[1];
            DateTime yymmdd_TO = (DateTime)result[2];
            string sYYMMDD_FROM = Common.DateTimeToString(yymmdd_FR);
            string sYYMMDD_TO = Common.DateTimeToString(yymmdd_TO);

            // sCURRENCY_NM is never filled, so the procedure always gets an empty name argument.
            string sCURRENCY_CD = string.Empty;
            string sCURRENCY_NM = string.Empty;

            string queryType1;

            sCURRENCY_CD = ucType12.getResult();

            // The dates are compared as integers. This orders them correctly when both are
            // yyyyMMdd digits; for example, 20230101 < 20230401 blocks the search.
            if ((Common.is200
                && Common.isHave200
                && StringEx.ToInt32(sYYMMDD_FROM) < StringEx.ToInt32(Common.VarCURRENCY_YMD)))
            {
                DateTime searchFromDate = DateTime.ParseExact(Common.VarCURRENCY_YMD, "yyyyMMdd", null);
                string msg = string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), searchFromDate.ToShortDateString());
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(msg, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));
                // This path returns before the try, so the wait form has to be closed here as
                // well.
                Common.CloseWaitForm();
                return;
            }
            else
            {
                try
                {
                    // "ALL" from the selector means no account filter and is sent as an empty
                    // string.
                    if (sCURRENCY_CD == "ALL")
                    {
                        sCURRENCY_CD = "";
                    }
                    // Quotes and backslashes are escaped because the code is spliced into the CALL
                    // text between single quotes.
                    sCURRENCY_CD = escapeSqlValue(sCURRENCY_CD);

                    // Mode '1' returns the movement rows that become the grid's rows;
                    // setDataProcess later uses modes '2' to '5' with the same arguments.
                    string queryCurrencyLedger = "CALL getCurrencyExRateDiff('1', '" + 
                                                       Utils.BaseSingleton<Config>.Instance.configData.languages + "', '"
                                                       + sCURRENCY_NM + "', '"
                                                       + sCURRENCY_CD + "', '" 
                                                       + sYYMMDD_FROM + "', '"
                                                       + sYYMMDD_TO + "');";
                    DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(queryCurrencyLedger, Net_DB.Net_DB_Company);

                    //통화코드 테이블 조회
                    queryType1 = "SELECT FIELD_VALUE, DESC_KOR, DESC_ENG, DESC_VIET from codedesc_info AS CDI WHERE CDI.TABLE_NM = 'currency_info' AND CDI.FIELD_NM = 'CURRENCY_CD';";
                    // Currency descriptions in all languages, used to build the currency group
                    // text.
                    currencyTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(queryType1, Net_DB.Net_DB_Company);

                    //계정코드 테이블 조회
                    queryType1 = string.Format("SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET " +
                                                "FROM acclist_info WHERE decision ='{0}' AND (ISDEL IS NULL OR ISDEL != '1')", Utils.BaseSingleton<GlobalData>.Instance.data.decision);
                    // Accounts for the current decision that are not marked deleted (ISDEL null or
                    // not '1'), used for the account group text.
                    accountTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(queryType1, Net_DB.Net_DB_Company);

                    // The group columns must exist before binding, because setGridControlAttribute
                    // and setGroupColumn look them up by name.
                    addCustomGroupTextColumn(dt);
                    setGridData(grid, dt.DefaultView);
                }
                catch (Exception ex)
                {
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");
                }
                finally
                {
                    // This runs after success and after failure. A failed load leaves the previous
                    // data bound but still relabels it.
                    setLanguageforGridControl(grid);
                    Common.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Adds two string columns of up to 200 characters and fills them for every row from the
        /// lookup tables. The table must not already contain these columns, or Columns.Add throws;
        /// getData passes a freshly read table each time.
        /// </summary>
        private void addCustomGroupTextColumn(DataTable temp)
        {
            if (temp == null) return;

            //Create
            DataColumn cols1 = new DataColumn(currencyGroupText, typeof(System.String));
            cols1.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY_CD", true);
            cols1.MaxLength = 200;
            temp.Columns.Add(cols1);

            DataColumn cols2 = new DataColumn(accountGroupText, typeof(System.String));
            cols2.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
            cols2.MaxLength = 200;
            temp.Columns.Add(cols2);

            //Insert DataSource
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow row = temp.Rows[i];

                string sCurrencyCd = row["CURRENCY_CD"].ToString();
                // The row's own CURRENCY_CD and ACC_CD values are the lookup keys. Both columns
                // must exist in the mode '1' result.
                CommonFunc.createGroupTextCurrencyCode(row, currencyTable, sCurrencyCd, currencyGroupText);

                string sAccountCd = row["ACC_CD"].ToString();
                CommonFunc.createGroupTextAccountCode(row, accountTable, sAccountCd, accountGroupText, false);
            }
        }

        /// <summary>
        /// Rebinds a grid while keeping the user's place. It saves the focused handle and
        /// auto-filter values, runs setDataProcess (bDataProcess defaults to true, and every call
        /// here uses the default), and binds. It then rebuilds columns and bands, restores focus if
        /// still in range, and writes each saved filter value back into the auto-filter row.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            BandedGridView grdView = grid.DefaultView as BandedGridView;

            // 원하는 조건으로 필터링한다.
            int iFocusedRowHandle = grdView.FocusedRowHandle;

            // The active filters are copied first because PopulateColumns replaces the columns.
            // The saved entries keep the old column objects, so the restore loop finds the new
            // columns by field name.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] orgFilterInfo = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filterInfo = grdView.ActiveFilter[i];
                orgFilterInfo[i] = filterInfo;
            }

            // setDataProcess edits and extends dv.Table before it is bound, so the grid sees the
            // finished rows.
            if (bDataProcess) setDataProcess(dv);

            // 변경된 데이터를 그리드신에 등록한다
            grid.DataSource = dv;
            // One column is created per table column, including the two group-text columns,
            // replacing any earlier columns.
            grdView.PopulateColumns();
            grdView.BestFitColumns();
            grdView.OptionsView.ColumnAutoWidth = false;

            // Reapplies the find-panel text to the new data so the visible rows stay filtered the
            // same way.
            grdView.ApplyFindFilter(grdView.FindFilterText);

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The old handle is reused only while it is still below RowCount. Otherwise the grid
            // keeps its default focus.
            if (iFocusedRowHandle >= 0 && grdView.RowCount > iFocusedRowHandle)
                grdView.FocusedRowHandle = iFocusedRowHandle;

            for (int i = 0; i < orgFilterInfo.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filterInfo = orgFilterInfo[i];
                GridColumn col = grdView.Columns[filterInfo.Column.FieldName];
                // Writing into the auto-filter row handle reapplies that column's filter. Columns
                // that no longer exist are skipped.
                if (col != null) grdView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, filterInfo.Filter.Value);
            }
        }

        /// <summary>
        /// Fills in balances and rate differences for the rows of dv. It nets modes '2' to '5' into
        /// an opening balance per currency-account pair. Pairs with an opening get a carry-forward
        /// row on top and balances seeded from it. Pairs without one start from zero, and pairs
        /// with an opening but no rows get a lone carry-forward row. When no opening data exists at
        /// all, the else branch starts every pair at zero. Descriptions and dates are normalized
        /// last.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            object[] result = ucDate31.getResult();
            DateTime yymmdd_FR = (DateTime)result[1];
            DateTime yymmdd_TO = (DateTime)result[2];
            string sYYMMDD_FROM = Common.DateTimeToString(yymmdd_FR);
            string sYYMMDD_TO = Common.DateTimeToString(yymmdd_TO);

            bool bFirst = false;
            String sCURRENCY_CD = string.Empty;
            string sCURRENCY_NM = string.Empty;

            sCURRENCY_CD = ucType12.getResult();
            if (sCURRENCY_CD == "ALL")
            {
                sCURRENCY_CD = "";
            }
            sCURRENCY_CD = escapeSqlValue(sCURRENCY_CD);

            // An empty result returns before any of the four procedure calls, leaving the table
            // unchanged.
            if (dv.Table.Rows.Count == 0) return;

            string queryBeginningBalance = "CALL getCurrencyExRateDiff('2', '" + 
                                                   Utils.BaseSingleton<Config>.Instance.configData.languages + "', '"
                                                   + sCURRENCY_NM + "', '"
                                                   + sCURRENCY_CD + "', '" 
                                                   + sYYMMDD_FROM + "', '"
                                                   + sYYMMDD_TO + "');";
            string queryPeriodIn = "CALL getCurrencyExRateDiff('3', '" + 
                                         Utils.BaseSingleton<Config>.Instance.configData.languages + "', '"
                                         + sCURRENCY_NM + "', '"
                                         + sCURRENCY_CD + "', '" 
                                         + sYYMMDD_FROM + "', '"
                                         + sYYMMDD_TO + "');";
            string queryPeriodOut = "CALL getCurrencyExRateDiff('4', '" + 
                                          Utils.BaseSingleton<Config>.Instance.configData.languages + "', '"
                                          + sCURRENCY_NM + "', '"
                                          + sCURRENCY_CD + "', '" 
                                          + sYYMMDD_FROM + "', '"
                                          + sYYMMDD_TO + "');";
            string queryCurrency = "CALL getCurrencyExRateDiff('5', '" + 
                                         Utils.BaseSingleton<Config>.Instance.configData.languages + "', '"
                                         + sCURRENCY_NM + "', '"
                                         + sCURRENCY_CD + "', '" 
                                         + sYYMMDD_FROM + "', '"
                                         + sYYMMDD_TO + "');";

            // The results land as follows: mode '2' in dtBaseIn, '3' in dtBaseOut, '4' in dtChitIn
            // and '5' in dtChitOut. calculateOpenningCurrencyInfo adds the first and third of
            // these and subtracts the second and fourth.
            DataTable dtBaseIn = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(queryBeginningBalance, Net_DB.Net_DB_Company);
            DataTable dtBaseOut = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(queryPeriodIn, Net_DB.Net_DB_Company);
            DataTable dtChitIn = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(queryPeriodOut, Net_DB.Net_DB_Company);
            DataTable dtChitOut = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(queryCurrency, Net_DB.Net_DB_Company);

            // Codes are inserted unchanged between single quotes in DataTable.Select filters, both
            // here and in the passes below.
            string sExpression = "CURRENCY_CD = '{0}' AND ACC_CD = '{1}'";
            // Running foreign quantity and local amount for the pair being processed. They are
            // carried from row to row within a pair.
            double dAVReValue = 0;
            double dAVReAmount = 0;

            // A null result means all four opening queries came back empty, which selects the else
            // branch below.
            DataTable tempTable = calculateOpenningCurrencyInfo(dtBaseIn, dtBaseOut, dtChitIn, dtChitOut);

            if (tempTable != null)
            {
                #region [1. Key 항목]
                // Enumerates tempTable, not dv.Table, so inserting carry-forward rows into
                // dv.Table inside the loop is allowed.
                foreach (DataRow row in tempTable.Rows)
                {
                    string sCurrencyCd = row["CURRENCY_CD"].ToString();
                    string sAccountCd = row["ACC_CD"].ToString();

                    DataRow[] drExist = dv.Table.Select(string.Format(sExpression, sCurrencyCd, sAccountCd));
                    // A pair with an opening balance but no movement rows is skipped here and gets
                    // its lone row in pass 3.
                    if (drExist.Length == 0) continue;

                    dAVReValue = Convert.ToDouble(row["QUANTITY"].ToString());
                    dAVReAmount = Convert.ToDouble(row["AMOUNT"].ToString());

                    // Rows are processed in the order that Select returns them. The running
                    // balance, and so every STOCK and BASE value, depends on that order.
                    foreach (DataRow drSub in drExist)
                    {
                        drSub.BeginEdit();
                        // This pass rounds the running amount to 2 decimals before each row, while
                        // pass 2 and the else branch round to whole units.
                        dAVReAmount = Math.Round(dAVReAmount, 2);
                        // BASE_* holds the balance before this row and STOCK_* the balance after
                        // it.
                        drSub["BASE_QTY"] = dAVReValue;
                        drSub["BASE_AMOUNT"] = dAVReAmount;

                        double debitFcAmount = Convert.ToDouble(drSub["INPUT_QUANTITY"].ToString());
                        double debitAmount = Convert.ToDouble(drSub["INPUT_AMOUNT"].ToString());

                        double creditFcAmount = Convert.ToDouble(drSub["OUTPUT_QUANTITY"].ToString());
                        double creditAmount = Convert.ToDouble(drSub["OUTPUT_AMOUNT"].ToString());

                        // Rate difference on the debit side: (rate − bank rate) × foreign
                        // quantity, with each rate first rounded to NUMBER_DIGIT and the result
                        // rounded to whole units. For example, rate 25,000, bank 24,900 and
                        // quantity 10 give +1,000, which goes to DIFF_CREDIT_AMOUNT. A negative
                        // value goes to DIFF_DEBIT_AMOUNT as its absolute value.
                        if (debitFcAmount > 0 && debitAmount > 0)
                        {
                            double exchangeRate = StringEx.ToDouble(drSub["EXCHANGE_RATE"].ToString());
                            double bankExchangeRate = StringEx.ToDouble(drSub["BANK_EXCHANGE_RATE"].ToString());

                            double diffPrice = Math.Round(Math.Round(exchangeRate, Common.NUMBER_DIGIT) * debitFcAmount - Math.Round(bankExchangeRate, Common.NUMBER_DIGIT) * debitFcAmount, 0);

                            if (diffPrice > 0)
                                drSub["DIFF_CREDIT_AMOUNT"] = Math.Abs(diffPrice);
                            if (diffPrice < 0)
                                drSub["DIFF_DEBIT_AMOUNT"] = Math.Abs(diffPrice);
                        }

                        // On the credit side the mapping is reversed: the same +1,000 goes to
                        // DIFF_DEBIT_AMOUNT. A difference of exactly zero writes neither column on
                        // either side.
                        if (creditFcAmount > 0 && creditAmount > 0)
                        {
                            double exchangeRate = StringEx.ToDouble(drSub["EXCHANGE_RATE"].ToString());
                            double bankExchangeRate = StringEx.ToDouble(drSub["BANK_EXCHANGE_RATE"].ToString());

                            double diffPrice = Math.Round(Math.Round(exchangeRate, Common.NUMBER_DIGIT) * creditFcAmount - Math.Round(bankExchangeRate, Common.NUMBER_DIGIT) * creditFcAmount, 0);

                            if (diffPrice > 0)
                                drSub["DIFF_DEBIT_AMOUNT"] = Math.Abs(diffPrice);
                            if (diffPrice < 0)
                                drSub["DIFF_CREDIT_AMOUNT"] = Math.Abs(diffPrice);
                        }

                        drSub["DEBIT_FC_AMOUNT"] = debitFcAmount;
                        drSub["CREDIT_FC_AMOUNT"] = creditFcAmount;
                        drSub["DEBIT_AMOUNT"] = debitAmount;
                        drSub["CREDIT_AMOUNT"] = creditAmount;

                        // For example, opening 100 / 2,500,000 followed by a debit of 50 /
                        // 1,250,000 gives a balance of 150 / 3,750,000. A credit of 30 / 750,000
                        // after that gives 120 / 3,000,000.
                        dAVReValue = dAVReValue + debitFcAmount - creditFcAmount;
                        dAVReAmount = dAVReAmount + debitAmount - creditAmount;

                        drSub["STOCK_QUANTITY"] = dAVReValue;
                        drSub["STOCK_AMOUNT"] = dAVReAmount;

                        drSub.EndEdit();
                    }

                    // Builds the carry-forward row for this pair. Its description goes into the
                    // column of the current language, and its opening quantity and rounded amount
                    // serve as both base and balance.
                    DataRow drNewRow = dv.Table.NewRow();
                    drNewRow.BeginEdit();
                    drNewRow["CURRENCY_CD"] = row["CURRENCY_CD"];
                    drNewRow["ACC_CD"] = row["ACC_CD"];
                    drNewRow["DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages] =
                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSProduct_Transfer", true);

                    double quantiy = StringEx.ToDouble(row["QUANTITY"].ToString());
                    double amount = Math.Round(StringEx.ToDouble(row["AMOUNT"].ToString()), 0);
    
                    drNewRow["BASE_QTY"] = quantiy;
                    drNewRow["BASE_AMOUNT"] = amount;
                    drNewRow["STOCK_QUANTITY"] = quantiy;
                    drNewRow["STOCK_AMOUNT"] = amount;
                    
                    // A zero quantity would make amount / quantity infinite or NaN, so both rates
                    // are set to 0. For example, 2,500,000 / 100 gives a rate of 25,000.
                    if (quantiy == 0)
                    {
                        drNewRow["ROUND_EXCHANGE_RATE"] = 0;
                        drNewRow["EXCHANGE_RATE"] = 0;
                    }
                    else
                    {
                        drNewRow["EXCHANGE_RATE"] = amount /  quantiy;
                        drNewRow["ROUND_EXCHANGE_RATE"] = Math.Round(amount /  quantiy, 0);
                    }


                    drNewRow.EndEdit();

                    // Group texts are set so the carry-forward row falls into the same currency
                    // and account group as the pair's movement rows.
                    CommonFunc.createGroupTextCurrencyCode(drNewRow, currencyTable, sCurrencyCd, currencyGroupText);
                    CommonFunc.createGroupTextAccountCode(drNewRow, accountTable, sAccountCd, accountGroupText, false);

                    // Each carry-forward row is inserted at index 0, so pairs handled later end up
                    // above earlier ones. The order of tempTable's rows decides this.
                    dv.Table.Rows.InsertAt(drNewRow, 0);
                }
                #endregion

                #region [2. All 항목]
                // Pass 2 collects the distinct pairs that have rows but no opening balance. Rows
                // with an empty currency or account code are skipped.
                List<Currency_Ledger> listCL = new List<Currency_Ledger>();
                foreach (DataRow rw in dv.Table.Rows)
                {
                    string sCurrencyCd = rw["CURRENCY_CD"].ToString();
                    string sAccountCd = rw["ACC_CD"].ToString();

                    if (sCurrencyCd != "" && sAccountCd != "")
                    {
                        DataRow[] drExist = tempTable.Select(string.Format(sExpression, sCurrencyCd, sAccountCd));
                        if (drExist.Length == 0)
                        {
                            Currency_Ledger cl = new Currency_Ledger();
                            cl.currencyCD = sCurrencyCd;
                            cl.accCD = sAccountCd;

                            if (!checkExistCurrencyLedger(listCL, cl))
                            {
                                listCL.Add(cl);
                            }
                        }
                    }
                }

                // Pairs without an opening balance start from zero.
                dAVReValue = 0;
                dAVReAmount = 0;

                foreach (Currency_Ledger cl in listCL)
                {
                    DataRow[] drExist = dv.Table.Select(string.Format(sExpression, cl.currencyCD, cl.accCD));
                    if (drExist.Length == 0) continue;

                    foreach (DataRow drSub in drExist)
                    {
                        drSub.BeginEdit();
                        dAVReAmount = Math.Round(dAVReAmount, 0);
                        drSub["BASE_QTY"] = dAVReValue;
                        drSub["BASE_AMOUNT"] = dAVReAmount;

                        double debitFcAmount = Convert.ToDouble(drSub["INPUT_QUANTITY"].ToString());
                        double debitAmount = Convert.ToDouble(drSub["INPUT_AMOUNT"].ToString());

                        double creditFcAmount = Convert.ToDouble(drSub["OUTPUT_QUANTITY"].ToString());
                        double creditAmount = Convert.ToDouble(drSub["OUTPUT_AMOUNT"].ToString());

                        if (debitFcAmount > 0 && debitAmount > 0)
                        {
                            double exchangeRate = StringEx.ToDouble(drSub["EXCHANGE_RATE"].ToString());
                            double bankExchangeRate = StringEx.ToDouble(drSub["BANK_EXCHANGE_RATE"].ToString());

                            double diffPrice = Math.Round(Math.Round(exchangeRate, Common.NUMBER_DIGIT) * debitFcAmount - Math.Round(bankExchangeRate, Common.NUMBER_DIGIT) * debitFcAmount, 0);

                            if (diffPrice > 0)
                                drSub["DIFF_CREDIT_AMOUNT"] = Math.Abs(diffPrice);
                            if (diffPrice < 0)
                                drSub["DIFF_DEBIT_AMOUNT"] = Math.Abs(diffPrice);
                        }

                        if (creditFcAmount > 0 && creditAmount > 0)
                        {
                            double exchangeRate = StringEx.ToDouble(drSub["EXCHANGE_RATE"].ToString());
                            double bankExchangeRate = StringEx.ToDouble(drSub["BANK_EXCHANGE_RATE"].ToString());

                            double diffPrice = Math.Round(Math.Round(exchangeRate, Common.NUMBER_DIGIT) * creditFcAmount - Math.Round(bankExchangeRate, Common.NUMBER_DIGIT) * creditFcAmount, 0);

                            if (diffPrice > 0)
                                drSub["DIFF_DEBIT_AMOUNT"] = Math.Abs(diffPrice);
                            if (diffPrice < 0)
                                drSub["DIFF_CREDIT_AMOUNT"] = Math.Abs(diffPrice);
                        }

                        drSub["DEBIT_FC_AMOUNT"] = debitFcAmount;
                        drSub["CREDIT_FC_AMOUNT"] = creditFcAmount;
                        drSub["DEBIT_AMOUNT"] = debitAmount;
                        drSub["CREDIT_AMOUNT"] = creditAmount;

                        dAVReValue = dAVReValue + debitFcAmount - creditFcAmount;
                        dAVReAmount = dAVReAmount + debitAmount - creditAmount;

                        drSub["STOCK_QUANTITY"] = dAVReValue;
                        drSub["STOCK_AMOUNT"] = dAVReAmount;

                        drSub.EndEdit();
                    }

                    // Resets the running values so the next pair does not inherit this pair's
                    // balance.
                    dAVReValue = 0;
                    dAVReAmount = 0;
                }
                #endregion

                #region [3. Omitting 항목]
                // Pass 3 appends one carry-forward row for each pair that has an opening balance
                // but no movement in the range. listCL is reused here to stop a pair being added
                // twice.
                listCL.Clear();
                foreach (DataRow row in tempTable.Rows)
                {
                    string sCurrencyCd = row["CURRENCY_CD"].ToString();
                    string sAccountCd = row["ACC_CD"].ToString();

                    // Rows added in pass 1 belong only to pairs that already had movement rows, so
                    // they do not change this test.
                    DataRow[] drExist = dv.Table.Select(string.Format(sExpression, sCurrencyCd, sAccountCd));
                    if (drExist.Length == 0)
                    {
                        DataRow drSub = dv.Table.NewRow();
                        drSub.BeginEdit();
                        drSub["CURRENCY_CD"] = row["CURRENCY_CD"];
                        drSub["ACC_CD"] = row["ACC_CD"];

                        drSub["DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages] =
                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSProduct_Transfer", true);

                        double quantiy = StringEx.ToDouble(row["QUANTITY"].ToString());
                        double amount = Math.Round(StringEx.ToDouble(row["AMOUNT"].ToString()), 0);
    
                        drSub["BASE_QTY"] = quantiy;
                        drSub["BASE_AMOUNT"] = amount;
                        drSub["STOCK_QUANTITY"] = quantiy;
                        drSub["STOCK_AMOUNT"] = amount;

                        if (quantiy == 0)
                        {
                            drSub["ROUND_EXCHANGE_RATE"] = 0;
                            drSub["EXCHANGE_RATE"] = 0;
                        }
                        else
                        {
                            drSub["EXCHANGE_RATE"] = amount /  quantiy;
                            drSub["ROUND_EXCHANGE_RATE"] = Math.Round(amount /  quantiy, 0);
                        }

                        drSub.EndEdit();

                        Currency_Ledger cl = new Currency_Ledger();
                        cl.currencyCD = row["CURRENCY_CD"].ToString();
                        cl.accCD = row["ACC_CD"].ToString();

                        if (!checkExistCurrencyLedger(listCL, cl))
                        {
                            listCL.Add(cl);

                            CommonFunc.createGroupTextCurrencyCode(drSub, currencyTable, sCurrencyCd, currencyGroupText);
                            CommonFunc.createGroupTextAccountCode(drSub, accountTable, sAccountCd, accountGroupText, false);
                            // Appended at the end, unlike pass 1's rows. The row is created for
                            // every match but added only for the first occurrence of a pair.
                            dv.Table.Rows.Add(drSub);
                        }
                    }
                }
                #endregion
            }
            else
            {
                // No opening data at all: each distinct pair is walked from a zero balance. bFirst
                // only marks the pair's first row, and that row's base is 0, the same as the
                // running value at that point.
                List<Currency_Ledger> listCL = new List<Currency_Ledger>();
                foreach (DataRow rw in dv.Table.Rows)
                {
                    Currency_Ledger cl = new Currency_Ledger();
                    cl.currencyCD = rw["CURRENCY_CD"].ToString();
                    cl.accCD = rw["ACC_CD"].ToString();

                    if (!checkExistCurrencyLedger(listCL, cl))
                    {
                        listCL.Add(cl);
                    }
                }

                foreach (Currency_Ledger cl in listCL)
                {
                    DataRow[] drExist = dv.Table.Select(string.Format(sExpression, cl.currencyCD, cl.accCD));
                    if (drExist != null)
                    {
                        foreach (DataRow drSub in drExist)
                        {
                            drSub.BeginEdit();
                            if (!bFirst)
                            {
                                drSub["BASE_QTY"] = 0;
                                drSub["BASE_AMOUNT"] = 0;
                                bFirst = true;
                            }
                            else
                            {
                                dAVReAmount = Math.Round(dAVReAmount, 0);
                                drSub["BASE_QTY"] = dAVReValue;
                                drSub["BASE_AMOUNT"] = dAVReAmount;
                            }

                            double debitFcAmount = Convert.ToDouble(drSub["INPUT_QUANTITY"].ToString());
                            double debitAmount = Convert.ToDouble(drSub["INPUT_AMOUNT"].ToString());

                            double creditFcAmount = Convert.ToDouble(drSub["OUTPUT_QUANTITY"].ToString());
                            double creditAmount = Convert.ToDouble(drSub["OUTPUT_AMOUNT"].ToString());

                            if (debitFcAmount > 0 && debitAmount > 0)
                            {
                                double exchangeRate = StringEx.ToDouble(drSub["EXCHANGE_RATE"].ToString());
                                double bankExchangeRate = StringEx.ToDouble(drSub["BANK_EXCHANGE_RATE"].ToString());

                                double diffPrice = Math.Round(Math.Round(exchangeRate, Common.NUMBER_DIGIT) * debitFcAmount - Math.Round(bankExchangeRate, Common.NUMBER_DIGIT) * debitFcAmount, 0);

                                if (diffPrice > 0)
                                    drSub["DIFF_CREDIT_AMOUNT"] = Math.Abs(diffPrice);
                                if (diffPrice < 0)
                                    drSub["DIFF_DEBIT_AMOUNT"] = Math.Abs(diffPrice);
                            }

                            if (creditFcAmount > 0 && creditAmount > 0)
                            {
                                double exchangeRate = StringEx.ToDouble(drSub["EXCHANGE_RATE"].ToString());
                                double bankExchangeRate = StringEx.ToDouble(drSub["BANK_EXCHANGE_RATE"].ToString());

                                double diffPrice = Math.Round(Math.Round(exchangeRate, Common.NUMBER_DIGIT) * creditFcAmount - Math.Round(bankExchangeRate, Common.NUMBER_DIGIT) * creditFcAmount, 0);

                                if (diffPrice > 0)
                                    drSub["DIFF_DEBIT_AMOUNT"] = Math.Abs(diffPrice);
                                if (diffPrice < 0)
                                    drSub["DIFF_CREDIT_AMOUNT"] = Math.Abs(diffPrice);
                            }

                            drSub["DEBIT_FC_AMOUNT"] = debitFcAmount;
                            drSub["CREDIT_FC_AMOUNT"] = creditFcAmount;
                            drSub["DEBIT_AMOUNT"] = debitAmount;
                            drSub["CREDIT_AMOUNT"] = creditAmount;

                            dAVReValue = dAVReValue + debitFcAmount - creditFcAmount;
                            dAVReAmount = dAVReAmount + debitAmount - creditAmount;

                            drSub["STOCK_QUANTITY"] = dAVReValue;
                            drSub["STOCK_AMOUNT"] = dAVReAmount;

                            drSub.EndEdit();
                        }
                    }

                    // The flag and both running values are reset so each pair starts again from
                    // zero.
                    bFirst = false;
                    dAVReValue = 0;
                    dAVReAmount = 0;
                }
            }

            // Each description column that exists gets the best text chosen by getLanguage, so all
            // of them show the same text whichever one is visible.
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();
                if (row.Table.Columns.Contains("DESCRIPTION_KOR"))
                {
                    row["DESCRIPTION_KOR"] = getLanguage(row, "DESCRIPTION_");
                }

                if (row.Table.Columns.Contains("DESCRIPTION_ENG"))
                {
                    row["DESCRIPTION_ENG"] = getLanguage(row, "DESCRIPTION_");
                }

                if (row.Table.Columns.Contains("DESCRIPTION_VIET"))
                {
                    row["DESCRIPTION_VIET"] = getLanguage(row, "DESCRIPTION_");
                }

                // Rows with an empty CHIT_YMD, such as the carry-forward rows, are left as they
                // are. Others become yyyy-MM-dd for KOR or dd/MM/yyyy for ENG and VIET, and any
                // other language keeps the raw value. selectData accepts these formats when it
                // parses the date back.
                if (row["CHIT_YMD"].ToString() != "")
                {
                    switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        case "KOR":
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("yyyy-MM-dd");
                            break;
                        case "ENG":
                        case "VIET":
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            break;
                    }
                }

                row.EndEdit();
            }
        }

        /// <summary>
        /// Linear scan that is true when any entry has both the same currency code and the same
        /// account code. Building a list this way therefore costs time in proportion to the square
        /// of the number of pairs.
        /// </summary>
        private bool checkExistCurrencyLedger(List<Currency_Ledger> list, Currency_Ledger currencyLedger)
        {
            bool isExist = false;

            foreach (Currency_Ledger cl in list)
            {
                if (cl.currencyCD == currencyLedger.currencyCD
                    && cl.accCD == currencyLedger.accCD)
                {
                    isExist = true;
                }
            }

            return isExist;
        }

        /// <summary>
        /// Picks a text from the str+KOR/ENG/VIET columns, treating missing columns as empty. The
        /// last non-empty assignment wins, so the current language is preferred. KOR falls back to
        /// ENG then VIET, ENG to KOR then VIET, and VIET to ENG then KOR. For example, with KOR
        /// configured, an empty KOR and ENG "x", the result is "x". An unknown language gives an
        /// empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string returnValue = string.Empty;
            string strKor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string strEng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string strViet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (strViet != string.Empty) returnValue = strViet;
                    if (strEng != string.Empty) returnValue = strEng;                    
                    if (strKor != string.Empty) returnValue = strKor;
                    break;
                case "ENG":
                    if (strViet != string.Empty) returnValue = strViet;
                    if (strKor != string.Empty) returnValue = strKor;
                    if (strEng != string.Empty) returnValue = strEng;
                    break;
                case "VIET":
                    if (strKor != string.Empty) returnValue = strKor;
                    if (strEng != string.Empty) returnValue = strEng;
                    if (strViet != string.Empty) returnValue = strViet;
                    break;
            }
            return returnValue;
        }

        private string escapeSqlValue(string value)
        {
            // Null and empty strings are returned unchanged.
            if (string.IsNullOrEmpty(value)) return value;
            // Backslashes are doubled and single quotes doubled. For example, a'b\c becomes
            // a''b\\c.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fills a summary row in place and returns it. It sets the product and department texts
        /// and the account code, then, by iType, either totals (1), a balance (2), or an average
        /// dAVRAmount / iCount (3 and 4). The ACC_NM label is translated per type. The row's table
        /// must contain every column written here, or the indexer throws. iCount 0 makes the double
        /// division give infinity or NaN.
        /// </summary>
        private DataRow CreateSummaryNewRow(int iType, string sDEPInfo, string sPdtCD,
                                          string acc_cd, string acc_nm,
                                          double dInputQty, double dInputAmount,
                                          double dOutputQty, double dOutputAmount,
                                          double dStockQty, double dStockAmount, double dAVRAmount, int iCount,
                                          DataRow drNewRow)
        {
            drNewRow["PRODUCT_CD"] = sPdtCD;
            drNewRow["DEP_NAME_KOR"] = sDEPInfo;
            drNewRow["DEP_NAME_VIET"] = sDEPInfo;
            drNewRow["DEP_NAME_ENG"] = sDEPInfo;

            drNewRow["ACC_CD"] = acc_cd;
            drNewRow["ACC_NM"] = acc_cd;

            // The product group text goes into the currency group column.
            CommonFunc.createGroupTextProductCode(drNewRow, currencyTable, sPdtCD, currencyGroupText);

            switch (iType)
            {
                case 1:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", true);

                    drNewRow["INPUT_QUANTITY"] = dInputQty;
                    drNewRow["INPUT_AMOUNT"] = dInputAmount;
                    drNewRow["OUTPUT_QUANTITY"] = dOutputQty;
                    drNewRow["OUTPUT_AMOUNT"] = dOutputAmount;

                    break;
                case 2:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FC_BALANCE", true);
                    drNewRow["STOCK_QUANTITY"] = dStockQty;
                    drNewRow["STOCK_AMOUNT"] = dStockAmount;

                    break;
                case 3:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE_PERIOD", true);
                    drNewRow["AVE_AMOUNT"] = dAVRAmount / iCount;
 
                    break;
                case 4:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE_MONTH", true);
                    drNewRow["AVE_AMOUNT"] = dAVRAmount / iCount;

                    break;
            }

            return drNewRow;
        }

        /// <summary>
        /// Nets the four opening result sets into one row per currency-account pair, keyed by
        /// "currency-account". It returns null only when all four inputs are empty.
        /// </summary>
        private DataTable calculateOpenningCurrencyInfo(DataTable dtBaseIn, DataTable dtBaseOut, DataTable dtChitIn, DataTable dtChitOut)
        {
            if (dtBaseIn.Rows.Count == 0 && dtBaseOut.Rows.Count == 0 && dtChitIn.Rows.Count == 0 && dtChitOut.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // The output columns are typed String, String, Double and Double.
                DataTable returnValues = new DataTable();
                returnValues.Columns.Add("CURRENCY_CD");
                returnValues.Columns.Add("ACC_CD");
                returnValues.Columns.Add("QUANTITY");
                returnValues.Columns.Add("AMOUNT");
                returnValues.Columns["CURRENCY_CD"].DataType = Type.GetType("System.String");
                returnValues.Columns["ACC_CD"].DataType = Type.GetType("System.String");
                returnValues.Columns["QUANTITY"].DataType = Type.GetType("System.Double");
                returnValues.Columns["AMOUNT"].DataType = Type.GetType("System.Double");

                // Each pair gets eight slots: quantities in 0 to 3 and amounts in 4 to 7. The
                // slots come in this order: dtBaseIn, dtChitIn, dtBaseOut, dtChitOut.
                Hashtable htData = new Hashtable();
                foreach (DataRow row in dtBaseIn.Rows)
                {
                    string key = string.Format("{0}-{1}", row["CURRENCY_CD"].ToString(), row["ACC_CD"].ToString());
                    Currency_Ledger cl = new Currency_Ledger();
                    cl.currencyCD = row["CURRENCY_CD"].ToString();
                    cl.accCD = row["ACC_CD"].ToString();
                    double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                    dArray[0] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    dArray[4] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    cl.dArray = dArray;
                    // A pair that appears twice in dtBaseIn makes Hashtable.Add throw
                    // ArgumentException.
                    htData.Add(key, cl);
                }

                foreach (DataRow row in dtChitIn.Rows)
                {
                    string key = string.Format("{0}-{1}", row["CURRENCY_CD"].ToString(), row["ACC_CD"].ToString());
                    if (htData.ContainsKey(key))
                    {
                        Currency_Ledger cl = (Currency_Ledger)htData[key];
                        // A repeated pair in the later tables overwrites its slot instead of
                        // adding to it, so the last row wins.
                        cl.dArray[1] = StringEx.ToDouble(row["QUANTITY"].ToString());
                        cl.dArray[5] = StringEx.ToDouble(row["AMOUNT"].ToString());
                        htData[key] = cl;
                    }
                    else
                    {
                        Currency_Ledger cl = new Currency_Ledger();
                        cl.currencyCD = row["CURRENCY_CD"].ToString();
                        cl.accCD = row["ACC_CD"].ToString();
                        double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                        dArray[1] = StringEx.ToDouble(row["QUANTITY"].ToString());
                        dArray[5] = StringEx.ToDouble(row["AMOUNT"].ToString());
                        cl.dArray = dArray;
                        htData.Add(key, cl);
                    }
                }

                foreach (DataRow row in dtBaseOut.Rows)
                {
                    string key = string.Format("{0}-{1}", row["CURRENCY_CD"].ToString(), row["ACC_CD"].ToString());
                    if (htData.ContainsKey(key))
                    {
                        Currency_Ledger cl = (Currency_Ledger)htData[key];
                        cl.dArray[2] = StringEx.ToDouble(row["QUANTITY"].ToString());
                        cl.dArray[6] = StringEx.ToDouble(row["AMOUNT"].ToString());
                        htData[key] = cl;
                    }
                    else
                    {
                        Currency_Ledger cl = new Currency_Ledger();
                        cl.currencyCD = row["CURRENCY_CD"].ToString();
                        cl.accCD = row["ACC_CD"].ToString();
                        double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                        dArray[2] = StringEx.ToDouble(row["QUANTITY"].ToString());
                        dArray[6] = StringEx.ToDouble(row["AMOUNT"].ToString());
                        cl.dArray = dArray;
                        htData.Add(key, cl);
                    }
                }

                foreach (DataRow row in dtChitOut.Rows)
                {
                    string key = string.Format("{0}-{1}", row["CURRENCY_CD"].ToString(), row["ACC_CD"].ToString());
                    if (htData.ContainsKey(key))
                    {
                        Currency_Ledger cl = (Currency_Ledger)htData[key];
                        cl.dArray[3] = StringEx.ToDouble(row["QUANTITY"].ToString());
                        cl.dArray[7] = StringEx.ToDouble(row["AMOUNT"].ToString());
                        htData[key] = cl;
                    }
                    else
                    {
                        Currency_Ledger cl = new Currency_Ledger();
                        cl.currencyCD = row["CURRENCY_CD"].ToString();
                        cl.accCD = row["ACC_CD"].ToString();
                        double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                        dArray[3] = StringEx.ToDouble(row["QUANTITY"].ToString());
                        dArray[7] = StringEx.ToDouble(row["AMOUNT"].ToString());
                        cl.dArray = dArray;
                        htData.Add(key, cl);
                    }
                }


                // Hashtable enumeration order is not defined, so the order of output rows, and of
                // the carry-forward rows pass 1 inserts, is not fixed.
                foreach (DictionaryEntry de in htData)
                {
                    Currency_Ledger cl = (Currency_Ledger)de.Value;

                    DataRow drNewRow = returnValues.NewRow();

                    drNewRow["CURRENCY_CD"] = cl.currencyCD;
                    drNewRow["ACC_CD"] = cl.accCD;
                    double[] dArray = cl.dArray;
                    // For example, dtBaseIn 100 and dtChitIn 20 minus dtBaseOut 30 and dtChitOut 0
                    // gives an opening quantity of 90.
                    drNewRow["QUANTITY"] = (dArray[0] + dArray[1]) - (dArray[2] + dArray[3]);
                    drNewRow["AMOUNT"] = (dArray[4] + dArray[5]) - (dArray[6] + dArray[7]);

                    returnValues.Rows.Add(drNewRow);
                }
                return returnValues;
            }
        }

        // 그리드컨트롤에 추가적인 내부속성을 셋팅한다.
        private void setGridControlAttribute(GridControl grid)
        {
            // Rebuilds the band layout after every bind. It creates the chit, rate, movement,
            // balance and difference bands, puts the named columns in them, hides code and group
            // columns, groups the view, and sets number formats. Every field named below must
            // exist in the bound table, because the Visible lines use the indexer result directly.
            if (null == grid || null == grid.DefaultView) return;

            BandedGridView grdView = grid.DefaultView as BandedGridView;

            // The bands are cleared first, because this runs on every reload and would otherwise
            // add duplicates.
            grdView.Bands.Clear();

            //GRID BANDS 생성_START
            GridBand gridBand1 = grdView.Bands.Add();
            gridBand1.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblChit", true);
            gridBand1.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand rate = grdView.Bands.Add();
            rate.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EX_RATE", true);
            rate.AppearanceHeader.Font = new Font(Common.GetFontFamily(), rate.AppearanceHeader.Font.Size);
            rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand2 = grdView.Bands.Add();
            gridBand2.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MOVEMENT", true);
            gridBand2.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand2.AppearanceHeader.Font.Size);
            gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand3 = grdView.Bands.Add();
            gridBand3.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FC_BALANCE", true);
            gridBand3.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand3.AppearanceHeader.Font.Size);
            gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand4 = grdView.Bands.Add();
            gridBand4.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSExchangeRateDiff", true);
            gridBand4.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand4.AppearanceHeader.Font.Size);
            gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridBand1.Columns.Add(grdView.Columns["CHIT_CD"]);
            gridBand1.Columns.Add(grdView.Columns["CURRENCY_CD"]);
            gridBand1.Columns.Add(grdView.Columns["CURRENCY_NM"]);
            gridBand1.Columns.Add(grdView.Columns["ACC_CD"]);
            gridBand1.Columns.Add(grdView.Columns["ACC_NM"]);
            gridBand1.Columns.Add(grdView.Columns["CHIT_YMD"]);
            gridBand1.Columns.Add(grdView.Columns["DESCRIPTION_ENG"]);
            gridBand1.Columns.Add(grdView.Columns["DESCRIPTION_VIET"]);
            gridBand1.Columns.Add(grdView.Columns["DESCRIPTION_KOR"]);
            gridBand1.Columns.Add(grdView.Columns["DESCRIPTION2"]);

            rate.Columns.Add(grdView.Columns["BANK_EXCHANGE_RATE"]);
            rate.Columns.Add(grdView.Columns["EXCHANGE_RATE"]);
            rate.Columns.Add(grdView.Columns["ROUND_EXCHANGE_RATE"]);

            gridBand2.Columns.Add(grdView.Columns["DEBIT_FC_AMOUNT"]);
            gridBand2.Columns.Add(grdView.Columns["CREDIT_FC_AMOUNT"]);
            gridBand2.Columns.Add(grdView.Columns["DEBIT_AMOUNT"]);
            gridBand2.Columns.Add(grdView.Columns["CREDIT_AMOUNT"]);

            gridBand3.Columns.Add(grdView.Columns["STOCK_QUANTITY"]);
            gridBand3.Columns.Add(grdView.Columns["STOCK_AMOUNT"]);
            gridBand3.Columns.Add(grdView.Columns["AVE_AMOUNT"]);

            gridBand4.Columns.Add(grdView.Columns["DIFF_DEBIT_AMOUNT"]);
            gridBand4.Columns.Add(grdView.Columns["DIFF_CREDIT_AMOUNT"]);

            grdView.Columns["CURRENCY_CD"].Visible = false;
            grdView.Columns["CURRENCY_NM"].Visible = false;

            grdView.Columns["ACC_CD"].Visible = false;
            grdView.Columns["ACC_NM"].Visible = false;

            grdView.Columns[currencyGroupText].Visible = false;
            grdView.Columns[accountGroupText].Visible = false;

            grdView.Columns["COR_ACC_CD"].Visible = false;
            grdView.Columns["FC_DATETIME"].Visible = false;
            grdView.Columns["REMARK"].Visible = false;

            grdView.Columns["ROUND_EXCHANGE_RATE"].Visible = false;

            // Groups by currency group text first and by account group text second.
            setGroupColumn(grid, currencyGroupText, accountGroupText);

            // Formats every column. Later blocks override earlier ones when a field name matches
            // several of them. ROUND_EXCHANGE_RATE gets N0 in the first block, but it also
            // contains EXCHANGE_RATE, so it ends up with N plus NUMBER_DIGIT.
            foreach (GridColumn gc in grdView.Columns)
            {
                gc.OptionsColumn.AllowEdit = false;
                string strFormatString = string.Empty;
                gc.OptionsColumn.AllowMerge = DefaultBoolean.True;
                gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gc.AppearanceHeader.Font = new Font(Common.currentFont, gc.AppearanceHeader.Font.Size,
                    gc.AppearanceHeader.Font.Style);

                if (gc.FieldName.IndexOf("BASE_AMOUNT") > -1
                    || gc.FieldName.IndexOf("INPUT_AMOUNT") > -1
                    || gc.FieldName.IndexOf("OUTPUT_AMOUNT") > -1
                    || gc.FieldName.IndexOf("STOCK_AMOUNT") > -1
                    || gc.FieldName.IndexOf("AVE_AMOUNT") > -1
                    || gc.FieldName.IndexOf("DEBIT_AMOUNT") > -1
                    || gc.FieldName.IndexOf("CREDIT_AMOUNT") > -1
                    || gc.FieldName.IndexOf("DIFF_DEBIT_AMOUNT") > -1
                    || gc.FieldName.IndexOf("DIFF_CREDIT_AMOUNT") > -1
                    || gc.FieldName.IndexOf("ROUND_EXCHANGE_RATE") > -1)
                {
                    strFormatString = "N0";

                    gc.DisplayFormat.FormatType = FormatType.Numeric;
                    gc.DisplayFormat.FormatString = strFormatString;
                }

                if (gc.FieldName.IndexOf("BASE_QTY") > -1
                  || gc.FieldName.IndexOf("INPUT_QUANTITY") > -1
                  || gc.FieldName.IndexOf("OUTPUT_QUANTITY") > -1
                  || gc.FieldName.IndexOf("STOCK_QUANTITY") > -1
                  || gc.FieldName.IndexOf("EXCHANGE_RATE") > -1
                  || gc.FieldName.IndexOf("BANK_EXCHANGE_RATE") > -1
                  || gc.FieldName.IndexOf("DEBIT_FC_AMOUNT") > -1
                  || gc.FieldName.IndexOf("CREDIT_FC_AMOUNT") > -1)
                {
                    strFormatString = "N" + Common.NUMBER_DIGIT;

                    gc.DisplayFormat.FormatType = FormatType.Numeric;
                    gc.DisplayFormat.FormatString = strFormatString;
                }

                // Any field containing FC_, except the FC_DATETIME timestamp, uses NUMBER_DIGIT
                // decimals.
                if ((gc.FieldName.IndexOf("FC_") > -1) && (gc.FieldName.IndexOf("DATETIME") < 0))
                {
                    strFormatString = "N" + Common.NUMBER_DIGIT;

                    gc.DisplayFormat.FormatType = FormatType.Numeric;
                    gc.DisplayFormat.FormatString = strFormatString;
                }

                // All description columns are hidden here, and the one for the current language is
                // shown again below.
                if (gc.FieldName.IndexOf("DESCRIPTION_") > -1)
                {
                    gc.Visible = false;
                }
            }

            GridColumn col = null;

            // Shows the description column for the current language, falling back to ENG and then
            // VIET when that column does not exist.
            col = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
            if (null != col)
            {
                col.Visible = true;
            }
            else
            {
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    grdView.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    grdView.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        #region [Event]
        /// <summary>
        /// Group rows have negative handles, so only a data row with a focused column opens a slip.
        /// </summary>
        void grdView_DoubleClick(object sender, EventArgs e)
        {
            if ((grdView.FocusedColumn != null) && (grdView.FocusedRowHandle >= 0))
            {
                GridView gridView = sender as GridView;
                selectData(gridView);
            }
        }

        /// <summary>
        /// Opens the slip behind the focused row. It finds the slip by CHIT_CD and the formatted
        /// CHIT_YMD. Slips of type AM_Enums.电表종류.대체전표 are not opened. Any other type opens
        /// FormCHIT_INPUT with the current date range, and the data is reloaded when that form
        /// returns OK.
        /// </summary>
        public void selectData(GridView gridView)
        {
            if ((grdView.FocusedColumn != null) && (grdView.FocusedRowHandle >= 0))
            {
                string sChitCd = gridView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD").ToString();

                // The date is parsed with the three formats that setDataProcess and the raw source
                // can produce, then turned back into yyyyMMdd for the query.
                DateTime dt = DateTime.ParseExact(gridView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_YMD").ToString(), new[] { "yyyy-MM-dd", "dd/MM/yyyy", "yyyyMMdd" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                string sYmd = dt.ToString("yyyyMMdd");

                if (sChitCd != null && sChitCd != string.Empty)
                {
                    // The chit number is escaped because it sits between quotes. sYmd is all
                    // digits and is compared unquoted.
                    string query = "select chit_cd,chit_type from chitinfo where chit_no='" + escapeSqlValue(sChitCd) + "' and (ISDEL IS NULL OR ISDEL != '1') and CHIT_YMD =" + sYmd;
                    DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query);
                    if (null != ds && ds.Tables.Count > 0)
                    {
                        // A missing row is reported as having no permission.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            object[] result = ucDate31.getResult();
                            DateTime yymmdd_FR = (DateTime)result[1];
                            DateTime yymmdd_TO = (DateTime)result[2];

                            // Only the first matching slip row is used.
                            string chitCD = ds.Tables[0].Rows[0]["CHIT_CD"].ToString();
                            string chitType = ds.Tables[0].Rows[0]["CHIT_TYPE"].ToString();

                            // 4:대체전표 화면 미연계
                            if(Convert.ToInt16(chitType) !=(int)AM_Enums.전표종류.대체전표)
                            {
                                FormCHIT_INPUT f = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(chitType), chitCD, yymmdd_FR, yymmdd_TO);
                                f.WindowState = FormWindowState.Maximized;
                                if (null != f)
                                {
                                    if (f.ShowDialog() == DialogResult.OK)
                                    {
                                        getData(this.gridControl);
                                    }
                                }
                                f = null;
                            }                            
                        }
                        else
                        {
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission", true));
                        }
                    }
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the width of every column, in column-collection order, under this screen's menu
        /// code and the view's name each time any width changes.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] sizes = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                sizes[i] = col.Width;
            }
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.EXCHANGE_RATE_DIFF, grdView.Name, sizes);
        }

        /// <summary>
        /// Selected rows get the selected-row appearance with high priority, so it overrides any
        /// other row styling.
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Drag selection: MouseDown records the start row, MouseMove selects the range to the
        /// hovered row, and MouseUp ends the drag.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e) // try making the selection on MouseDown
        {
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)// now on MouseMove
        {
            // Moving without a drag leaves startRowHandle at -1, so selectRows does nothing.
            // Hovering outside data rows gives a negative handle, which is also ignored.
            int r = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != r)
            {
                currentRowHandle = r;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles are reset so the next mouse move starts no selection until a new
            // MouseDown.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Hooks the find panel's MRU editor on every layout pass. Removing the handler before
        /// adding it keeps exactly one subscription however often Layout fires.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                // This relies on the find control's first child being a LayoutControl whose third
                // item holds the MRUEdit.
                DevExpress.XtraLayout.LayoutControl layoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = (layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is turned into a Down key sent to the same editor. It is posted
            // with BeginInvoke so it runs after the current key handling finishes.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args)));
            }
        }
        #endregion

        /// <summary>
        /// Gives the named columns consecutive group indices in argument order, skipping any that
        /// are missing. It then hides group footers and expands all groups so every row is visible.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView grdView = grid.DefaultView as BandedGridView;

            int groupIndex = 0;

            foreach (string s in p)
            {
                if (null != grdView.Columns[s])
                {
                    grdView.Columns[s].GroupIndex = groupIndex++;
                }
            }

            // getData's finally later calls setLanguageforGridControl, which sets this back to
            // VisibleAlways.
            grdView.GroupFooterShowMode = GroupFooterShowMode.Hidden;

            grdView.ExpandAllGroups();
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        /// <summary>
        /// BeginSelection and EndSelection batch the clear and the range select into one selection
        /// change. The range includes both rows, and both handles must be 0 or greater.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            // Returns the handle of the row under the point; group rows have negative handles.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Returns the first table from the product-info procedure called with "4", the language,
        /// the current decision and an empty filter. It returns null when no table comes back.
        /// </summary>
        private DataTable GetProduct()
        {
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, new object[]
                	{
                		"4",
                        Utils.BaseSingleton<Config>.Instance.configData.languages,
                		Utils.BaseSingleton<GlobalData>.Instance.data.decision,
                		""
                	});
            if ((((((ds != null) && (ds.Tables.Count > 0))) ? 1 : 0)) != 0)
                return ds.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// Counts log_data_input rows whose BODY contains setFixedassets_Info, and returns 0 when
        /// the query gives no row. Activated and Deactivate compare two of these counts.
        /// </summary>
        private int getLogDataInputCount()
        {
            int resultValue = 0;
            string query = "SELECT COUNT(INPUT_LOG_CD) AS COUNT FROM log_data_input WHERE BODY like '%setFixedassets_Info%'";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Reading "Count" finds the COUNT alias because DataTable column lookup ignores
                // case when only one column matches.
                resultValue = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }
            return resultValue;
        }

        private string DateTimeToString(DevExpress.XtraEditors.DateEdit de)
        {
            // EditValue is turned into text, parsed in the current culture and formatted as
            // yyyyMMdd. A null EditValue throws.
            return DateTime.Parse(de.EditValue.ToString()).ToString("yyyyMMdd");
        }
    }
}
