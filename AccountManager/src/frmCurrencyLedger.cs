/*
 * Shows a ledger of foreign-currency quantities and amounts for each currency and account pair
 * over a chosen date range. getData calls the ledger procedure and loads the currency and account
 * name tables into fields. It adds two group-text columns and passes the view to setGridData.
 * setGridData calls setDataProcess, which gets four opening result sets, combines them in
 * calculateOpenningCurrencyInfo, writes running balances and adds carry-forward rows. The columns
 * are then rebuilt, banded, grouped, formatted and captioned. Enter or a double click opens the
 * voucher of the focused row, and printing in another language reloads the data into a hidden
 * grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using DevExpress.XtraBars.Docking2010.Views;

using Utils;

namespace AccountManager
{
    /// <summary>
    /// Maximized ledger form whose data is loaded on Shown, on Search, on Enter, on a language
    /// change, on reactivation when the log count has grown, and after a voucher dialog closes with
    /// OK.
    /// </summary>
    public class frmCurrencyLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the log count taken at the last Deactivate, for the comparison in Activated. It
        /// starts at 0, so before the first Deactivate any matching log entry at all makes an
        /// activation reload.
        /// </summary>
        private int iInputDataCount = 0;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private SplitContainer splitCt;
        private PanelControl panelControl1;
        private SimpleButton simpleButton_Search;
        /// <summary>
        /// Main grid on screen, and the one getDataTable reads from. Its default view must be a
        /// BandedGridView, because several methods cast DefaultView to that type.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private ucGridNavBar ucGridNavBar1;
        /// <summary>
        /// Account selector. Its getResult value is escaped and sent as the fourth procedure
        /// argument, with "ALL" turned into an empty string.
        /// </summary>
        private ucType1 ucType12;
        /// <summary>
        /// Hidden second grid. It is filled only when printing in a language other than the current
        /// one, so the grid on screen keeps its data.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView printGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        /// <summary>
        /// Date range control. getResult returns an array whose items 1 and 2 are read as the start
        /// and end DateTime everywhere in this form.
        /// </summary>
        private ucDate3 ucDate31;
        /// <summary>
        /// Row handle under the mouse-down that anchors a drag selection. -1 means no drag is in
        /// progress.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle seen by MouseMove. It only lets the selection be redone when the pointer
        /// reaches a different row.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Currency code descriptions that getData loads on each run. The group-text helpers read
        /// them for every row, including the rows setDataProcess adds.
        /// </summary>
        private DataTable currencyTable = null;
        /// <summary>
        /// Account names for the current decision value, loaded and used in the same way as
        /// currencyTable.
        /// </summary>
        private DataTable accountTable = null;
        /// <summary>
        /// Column name of the added currency group-text column. The same string is used to create,
        /// fill, hide and group that column.
        /// </summary>
        private readonly string currencyGroupText = "CURRENCY_GROUPTEXT";
        /// <summary>
        /// Column name of the added account group-text column, used the same way as
        /// currencyGroupText.
        /// </summary>
        private readonly string accountGroupText = "ACCOUNT_GROUPTEXT";
        private System.ComponentModel.IContainer components = null;
        #region 초기화

        /// <summary>
        /// The designer controls are created first, because init reads them and wires their events.
        /// </summary>
        public frmCurrencyLedger()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// The date control starts with the year of the carry-forward date. The account list is
        /// limited to codes that begin with the fixed prefix.
        /// </summary>
        private void init()
        {
            // The font is set before any data or captions are loaded, so the later column widths
            // are measured in that font.
            Common.SetFont(this);
            // Events are wired once here. Each += adds a handler, so a second call would make
            // every handler run twice.
            registEvent();

            initControl();
            
            // The first four characters of the carry-forward date are passed as the year. The
            // "lblACCYEAR" key and false are handed to the date control unchanged.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);

            // Builds a row filter with LIKE and a trailing %, so only account codes that start
            // with the prefix value are listed.
            string accountCD = string.Format("(ACC_CD like '{0}%')", Account_C200_Manager._s1122);
            // The list query gets "8", the current language and the filter. The same call is
            // repeated in setLanguageforControls to re-translate the selector.
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company
                , new object[]{"8"
                , Utils.BaseSingleton<Config>.Instance.configData.languages
                , accountCD});
            // The selector is initialized only when the query returns at least one table.
            // Otherwise it keeps whatever state it had.
            if (ds != null && ds.Tables.Count > 0)
                ucType12.init(ds.Tables[0], code.Show_All, "FA_ACC_CD");

            // The nav bar is bound to this form's menu code. The same code is used when saving the
            // column widths.
            ucGridNavBar1.init(AccessMenuCode.CURRENCY_LEDGER);
            // One group of the navigation bar is hidden for this form.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Sets the grid options once. setGridData keeps them across reloads because it changes
        /// only the data source and the columns.
        /// </summary>
        private void initControl()
        {
            // The check avoids calling ShowFindPanel again when the panel is already open.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                // Without a close button the user cannot hide the find panel. grdView_Layout hooks
                // the Tab key only while the panel is visible.
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // setGridData writes the saved filter values back into this auto-filter row after each
            // reload.
            grdView.OptionsView.ShowAutoFilterRow = true;
            // Row multi-select is what the drag selection in the mouse handlers relies on.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Cells are read-only, so a double click reaches the DoubleClick handler and opens the
            // voucher.
            grdView.OptionsBehavior.Editable = false;
            // Only whole rows are highlighted, which matches the row style set in
            // grdView_RowStyle.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Prints in the given culture. For another culture the language is switched, a copy of the
        /// data is loaded into the hidden print grid, and the language is switched back in finally
        /// even if printing fails.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Returns null before the first successful load, and printing stops quietly in that
            // case.
            DataTable dtb = getDataTable();
            if (null == dtb) return;
            // An empty result shows a message and prints nothing, even in another language.
            if (dtb.Rows.Count == 0)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true)
                    , "info", MessageBoxExButton.OK);
                return;
            }

            // The current language is saved before the switch, so the finally block can restore
            // it.
            bool isSameNation = Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName;
            // The current language is read before SetCountry, which is what the finally block
            // restores.
            string cultureName2 = Utils.BaseSingleton<Config>.Instance.configData.languages;
            try 
            {
                if (!isSameNation)
                {
                    // getData runs only after SetCountry, so the reload into the print grid
                    // happens under the switched language.
                    Common.SetCountry(cultureName);
                    getData(printGridControl);
                    // The report preview is pointed at the freshly filled hidden grid, not at the
                    // grid on screen.
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = printGridControl;
                }
                else
                {
                    // In the same language the grid on screen is printed as it stands, with its
                    // filters and grouping.
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // The printed period is read from the date control at print time, not from the
                // last search.
                object[] getList = ucDate31.getResult();
                DateTime date1 = (DateTime)getList[1];
                DateTime date2 = (DateTime)getList[2];
                // Both dates go through DateTimeToString and then StringToShortDateString, and the
                // report code selects this ledger layout.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(date1))
                                                   , Common.StringToShortDateString(Common.DateTimeToString(date2))
                                                   , ValvaVio.ReportCode.CurrencyLedgerLedger);
            }
            catch (Exception ex)
            {
                // Any exception is shown in a message box. The finally block below still restores
                // the language.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // The language is restored only when it was switched, so printing in the current
                // language leaves the setting as it was.
                if (!isSameNation)
                {
                    Common.SetCountry(cultureName2);
                }
            }
        }

        /// <summary>
        /// Wires the form, button, grid and nav bar events. Everything here is done only through
        /// init.
        /// </summary>
        private void registEvent()
        {
            Shown += new EventHandler(frmCurrencyLedger_Shown);
            Activated += new EventHandler(frmCurrencyLedger_Activated);
            Deactivate += new EventHandler(frmCurrencyLedger_Deactivate);
            LocationChanged += new EventHandler(frmCurrencyLedger_LocationChanged);
            FormClosed += new FormClosedEventHandler(frmCurrencyLedger_FormClosed);
            // A form-level KeyDown sees keys from child controls because KeyPreview is set to true
            // in InitializeComponent.
            KeyDown += new KeyEventHandler(frmCurrencyLedger_KeyDown);

            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            // Each width change saves every column's width, not just the one that changed.
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);

            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Layout fires on many grid changes. The handler re-hooks the find box key handler
            // each time.
            grdView.Layout += new EventHandler(grdView_Layout);
            // The nav bar raises this event with the culture name to print in.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        #endregion

        #region KeyDown

        /// <summary>
        /// The switch uses KeyData, which includes the modifiers. Ctrl+Q matches only Ctrl with Q,
        /// and Ctrl+Shift+Q does not.
        /// </summary>
        private void frmCurrencyLedger_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Enter on the grid opens the voucher. Elsewhere it reloads, unless a control in
                // the navigation bar has focus.
                case Keys.Return:
                    bool active = false;
                    // ActiveControl can be null when nothing inside the nav bar has focus. In that
                    // case active stays false and Enter reloads.
                    if (null != ucGridNavBar1.ActiveControl) active = ucGridNavBar1.ActiveControl.Focused;
                    if (gridControl.Focused)
                    {
                        // The handler ignores its EventArgs, so passing null is enough. It also
                        // checks the focused row before opening anything.
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!active)
                    {
                        // This reload skips the database-range checks that the Search button runs.
                        getData(gridControl);
                    }
                    break;
                case Keys.Escape:
                    break;

                case Keys.Down:
                    break;

                case Keys.Delete:
                    break;

                case Keys.F3:
                    // F3 toggles the navigation pane on or off.
                    ucGridNavBar1.changeNavPaneState();
                    break;

                case Keys.Control | Keys.Q:
                    // Ctrl+Q closes the form. The FormClosed handler then closes any open tooltip.
                    Close();
                    break;
                    
                // 행을 필터링 할 수 있는 바를 보여줌
                case Keys.Control | Keys.F:
                    // Opens the find panel again when it is closed. initControl opens it at start
                    // without a close button.
                    grdView.ShowFindPanel();
                    break;

                // 출력 NavBarPane을 보여줌
                case Keys.Control | Keys.P:
                    // Opens the print group of the nav bar. Printing itself starts from the
                    // NavBarPrint event.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;

                case Keys.Control | Keys.I:
                    break;

                // 상세 전표를 입력함
                case Keys.Control | Keys.H:
                    // Ctrl+H takes the same path as Enter on the grid and a double click,
                    // including the focused-row check.
                    grdView_DoubleClick(grdView, null);
                    break;

                case Keys.Control | Keys.G:
                    break;
            }
        }

        #endregion

        #region UI 이벤트 처리

        private void frmCurrencyLedger_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A tooltip left open by this form is closed when the form closes.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmCurrencyLedger_LocationChanged(object sender, EventArgs e)
        {
            // Moving the form closes the current tooltip, so none is left at the old position.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Saves the input log count on leaving, so coming back can tell whether new input was
        /// logged meanwhile.
        /// </summary>
        private void frmCurrencyLedger_Deactivate(object sender, EventArgs e)
        {
            // The count query runs on every Deactivate, which is one database round trip each time
            // focus leaves the form.
            iInputDataCount = getLogDataInputCount();
        }

        /// <summary>
        /// Reloads only when the log count has grown since the form was deactivated. Nothing
        /// reloads during initialization.
        /// </summary>
        private void frmCurrencyLedger_Activated(object sender, EventArgs e)
        {
            // The activation check is skipped during initialization, so nothing reloads while the
            // controls are still being set up.
            if (!IsInitializing)
            {
                // Reloads only when the log count has grown. A fall in the count, or an equal
                // count, keeps the current data.
                int iCount = getLogDataInputCount();
                if (iCount > iInputDataCount)
                {
                    getData(gridControl);
                }

                // The nav bar refreshes its visible state on every activation, whether or not the
                // data reloaded.
                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// The data loads on Shown rather than in the constructor, so the wait form has a visible
        /// owner. The print grid stays hidden because it only feeds printing.
        /// </summary>
        private void frmCurrencyLedger_Shown(object sender, EventArgs e)
        {
            // Data is loaded before the language is applied. setLanguageforControls passes grdView
            // to the nav bar, and the columns must exist by then.
            getData(gridControl);
            setLanguageforControls();

            // The print grid is hidden here, after loading, and stays hidden.
            // ucGridNavBar1_NavBarPrint only fills it.
            printGridControl.Visible = false;
        }

        /// <summary>
        /// The title keeps everything up to the ']' and one character after it, then adds the
        /// translated title. If there is no ']', only the first character is kept.
        /// </summary>
        private void setLanguageforControls()
        {
            // string.Concat turns a null Tag into an empty string, which is then used as the
            // language key for the title.
            string title = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(string.Concat(Tag), true);
            int index = Text.IndexOf(']');
            Text = Text.Substring(0, index + 2) + title;

            // The Search button caption comes from the "btnSer" key.
            simpleButton_Search.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            ucDate31.changeLanguage();

            // The account list is queried again with the same filter, so the selector's names
            // follow the new language.
            string accountCD = string.Format("(ACC_CD like '{0}%')", Account_C200_Manager._s1122);
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company
                , new object[]{"8"
                , Utils.BaseSingleton<Config>.Instance.configData.languages
                , accountCD});
            if (ds != null && ds.Tables.Count > 0)
                ucType12.changeLanguage(ds.Tables[0], code.Show_All);

            // The nav bar re-captions itself against grdView, which is why grdView must already
            // have its columns.
            ucGridNavBar1.changeLanguage(grdView, "");
        }

        /// <summary>
        /// The FieldName checks use substring matching, so their order matters. DESCRIPTION2 must
        /// come before DESCRIPTION, and EXCHANGE_RATE also catches ROUND_EXCHANGE_RATE and
        /// BANK_EXCHANGE_RATE.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Both a missing grid and a grid with no view are skipped without error.
            if (null == grid || null == grid.DefaultView) return;

            // The cast assumes a banded view. A grid with any other default view throws
            // InvalidCastException here.
            BandedGridView gridView = (BandedGridView)grid.DefaultView;
            // Auto width is turned off and the horizontal scroll bar is always shown, because
            // SetWithForGird sizes each visible column on its own.
            gridView.OptionsView.ColumnAutoWidth = false;
            // This sets group footers to VisibleAlways. It runs after setGroupColumn in every
            // getData, so this setting is the one that remains.
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            // Each column gets a caption from the first substring match below. Example: BASE_QTY
            // matches no earlier check, so it gets the QUANTITY text.
            foreach (GridColumn column in gridView.Columns)
            {
                // COR_ACC_CD is checked after ACC_NM, so a field containing both substrings would
                // take the ACC_NM caption.
                if (-1 < column.FieldName.IndexOf("ACC_NM")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblACCTITLE_NM", true);
                else if (-1 < column.FieldName.IndexOf("COR_ACC_CD")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACC_CD", true);      // 상대계정코드
                else if (-1 < column.FieldName.IndexOf("EXCHANGE_RATE")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("EX_RATE", true);        // 환율
                else if (-1 < column.FieldName.IndexOf("BASE_QTY")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);           // 수량
                else if (-1 < column.FieldName.IndexOf("BASE_AMOUNT")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);       // 공급가액
                else if (-1 < column.FieldName.IndexOf("INPUT_QUANTITY")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);      // 수량
                else if (-1 < column.FieldName.IndexOf("INPUT_AMOUNT")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);     // 공급가액
                else if (-1 < column.FieldName.IndexOf("OUTPUT_QUANTITY")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);     // 수량
                else if (-1 < column.FieldName.IndexOf("OUTPUT_AMOUNT")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);    // 공급가액
                else if (-1 < column.FieldName.IndexOf("STOCK_QUANTITY")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);      // 수량
                else if (-1 < column.FieldName.IndexOf("STOCK_AMOUNT")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);     // 공급가액
                else if (-1 < column.FieldName.IndexOf("DESCRIPTION2")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);        // 적요2
                else if (-1 < column.FieldName.IndexOf("DESCRIPTION")) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);          // 적요
				else column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);

				// Only visible columns are resized to fit their caption in the grid font.
				if (column.Visible)
				{
					// The width is measured with the grid font, the one that SetFont set in init.
					Common.SetWithForGird(grid.Font, column);
				}
			}
		}

        /// <summary>
        /// Runs only while the form is visible. A hidden form picks up the language on its next
        /// load.
        /// </summary>
        public void changeLanguage()
        {
            // A hidden form skips both the reload and the caption update.
            if (Visible)
            {
                // The data is reloaded because the description and date texts are chosen by
                // language in setDataProcess.
                getData(gridControl);
                setLanguageforControls();
            }
        }

        #endregion

        #region Search 버튼 이벤트 처리

        /// <summary>
        /// Returns the table behind the grid's view, or null before any data has been bound.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                // The cast works because setGridData always binds a DataView. Any other kind of
                // data source would make this throw.
                dt = ((DataView)gridControl.DataSource).Table;
            }
            return dt;
        }

        /// <summary>
        /// A search range must lie wholly on one side of the start date of the current database. If
        /// it does not, the user is sent to change the database type and no search runs.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // The range is read before the checks, so a refused search leaves the grid unchanged.
            object[] getList = ucDate31.getResult();
            DateTime date1 = (DateTime)getList[1];
            DateTime date2 = (DateTime)getList[2];
            
            // The 200 branch is tested first. When isHave200 and isHaveOldDB are both true, the
            // 133 branch below never runs.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // The start date is read for the current company, through the configured company
                // code.
                string startC200Date = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                // Only the Date parts are compared below, so the time of day plays no part.
                DateTime c200Date = Common.StringToDateTime(startC200Date);
                // On the newer database, any date before its start date needs the older one. In
                // the else branch, on the older database, any date on or after it needs the newer
                // one.
                if (Common.is200 && (date1.Date < c200Date.Date || date2.Date < c200Date.Date))
                {
                    // The decision type change is shown over the MDI parent, and the search is
                    // cancelled.
                    Common.SearchChangeDecisionType(MdiParent);
                    return ;
                }
                else if (Common.is200 == false && (date1.Date >= c200Date.Date || date2.Date >= c200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                    return ;
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same rule as the 200 branch, using the 133 start date and is133.
                string startC133Date = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime c133Date = Common.StringToDateTime(startC133Date);
                // Example: on the 133 database, a range that begins one day before the start date
                // fails this test and the search is refused.
                if (Common.is133 && (date1.Date < c133Date.Date || date2.Date < c133Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                    return ;
                }
                else if (Common.is133 == false && (date1.Date >= c133Date.Date || date2.Date >= c133Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                    return ;
                }
            }

            // A search that passes every check reloads the grid and then records the nav bar's
            // current visible state.
            getData(gridControl);
            ucGridNavBar1.setCurrentVisibleValue();
        }
        #endregion

        #region DB 데이터 조회

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal.
        /// Null is returned unchanged.
        /// </summary>
        private static string escapeSql(string value)
        {
            // Null is passed through. An empty string stays empty, since there is nothing to
            // replace.
            if (null == value) return value;
            // Backslashes are doubled first, then quotes. Example: a'b becomes a''b, and a\b
            // becomes a\\b.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void getData(GridControl grid)
        {
            // Every path below closes this wait form: the early return calls CloseWaitForm, and
            // the finally block does it otherwise.
            Common.ShowWaitForm(this);

            // The range is read again here, so the Search checks and this query use the same
            // control state.
            object[] getList = ucDate31.getResult();
            DateTime date1 = (DateTime)getList[1];
            DateTime date2 = (DateTime)getList[2];
            // The strings from DateTimeToString go straight into the procedure call and into the
            // integer comparison below.
            string startDate = Common.DateTimeToString(date1);
            string endDate = Common.DateTimeToString(date2);

            // reportGroup stays empty and is sent as the third procedure argument.
            string reportGroup = string.Empty;

            // The account selector's value is set on the next line.
            string searchTypeInfo = string.Empty;

			// The escaped value is compared with "ALL" next. Escaping leaves "ALL" unchanged, so
			// the order of these two steps does not matter for it.
			searchTypeInfo = escapeSql(ucType12.getResult());

			// Searches that start before the currency carry-forward date are refused with a
			// message that shows that date. No query is run.
			if (Common.is200 && Common.isHave200
				&& StringEx.ToInt32(startDate) < StringEx.ToInt32(Common.VarCURRENCY_YMD))
			{
				// The message shows the currency carry-forward date, parsed as year-month-day and
				// then written in short date form.
				DateTime carryDay = DateTime.ParseExact(Common.VarCURRENCY_YMD, "yyyyMMdd", null);
				string msg = string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), carryDay.ToShortDateString());
				BaseSingleton<Ne_MessageBox>.Instance.show(msg, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true)
					, MessageBoxExButton.OK);
				// The wait form is closed here by hand, because this early return comes before the
				// try and its finally.
				Common.CloseWaitForm();
				return;
			}

			// Everything from here on sits inside the try, so a query or binding error ends in a
			// message instead of crashing the form.
			try
			{
				// "ALL" from the type selector is sent to the procedure as an empty string.
				if (searchTypeInfo == "ALL")
                {
                    searchTypeInfo = "";
                }
                // The first procedure argument selects the result set: '1' returns the ledger rows
                // here. '2' to '5' return the opening sets in setDataProcess.
                string commandMain = "CALL getCurrency_Ledger('1', '" + Utils.BaseSingleton<Config>.Instance.configData.languages 
                    + "', '" + reportGroup + "', '" + searchTypeInfo + "', '" + startDate + "', '" + endDate + "');";

                // The ledger rows come back as a DataTable. Its DefaultView is what the grid will
                // bind to.
                DataTable dtData = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(commandMain, Net_DB.Net_DB_Company);

                // The currency and account name tables are kept in fields.
                // addCustomGroupTextColumn and setDataProcess read them to build the group
                // captions, so they must be loaded before either runs.
                string commandCodeDesc = "SELECT FIELD_VALUE, DESC_KOR, DESC_ENG, DESC_VIET from codedesc_info AS CDI WHERE CDI.TABLE_NM = 'currency_info' AND CDI.FIELD_NM = 'CURRENCY_CD';";
                // Loads the currency code descriptions for all three languages from the code
                // description table.
                currencyTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(commandCodeDesc, Net_DB.Net_DB_Company);

                string commandAccountCodeDesc = string.Format("SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE decision ='{0}' AND (ISDEL IS NULL OR ISDEL != '1')", BaseSingleton<GlobalData>.Instance.data.decision);
                // Only accounts of the current decision value that are not marked deleted are
                // loaded.
                accountTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(commandAccountCodeDesc, Net_DB.Net_DB_Company);

                // The group text columns must exist before setGridData. setGridControlAttribute
                // hides and groups them by name.
                addCustomGroupTextColumn(dtData);
                // A null ledger table gets past addCustomGroupTextColumn but fails at DefaultView,
                // and that failure ends in the catch below.
                setGridData(grid, dtData.DefaultView);
            }
            catch (Exception ex)
            {
                // The error text is shown and the grid keeps its previous data source.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions and widths are set even when the load failed, so the grid keeps its
                // headers.
                setLanguageforGridControl(grid);

                // The wait form closes after the captions are set, on success and on failure
                // alike.
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Adds the two text columns that the grid groups by and fills them for every row from the
        /// currency and account name tables.
        /// </summary>
        private void addCustomGroupTextColumn(DataTable temp)
        {
            // A null table is left alone. The caller's next step then fails and is caught there.
            if(temp == null) return;

            // The group columns are strings of at most 200 characters, and their captions are
            // translated when they are created.
            DataColumn currenyGroupTextColumn = new DataColumn(currencyGroupText, typeof(string));
            currenyGroupTextColumn.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY_CD", true);
            currenyGroupTextColumn.MaxLength = 200;
            // Adding a column named like an existing one throws DuplicateNameException. The
            // columns are added once per freshly loaded table.
            temp.Columns.Add(currenyGroupTextColumn);

            DataColumn accountGroupTextColumn = new DataColumn(accountGroupText, typeof(string));
            accountGroupTextColumn.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
            accountGroupTextColumn.MaxLength = 200;
            temp.Columns.Add(accountGroupTextColumn);

            // Every ledger row gets both group texts before setDataProcess runs.
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow row = temp.Rows[i];

                // ToString on a DBNull value gives an empty string, so a row with no currency code
                // is still passed to the helper.
                string currencyCD = row["CURRENCY_CD"].ToString();
                // The helper fills the currency group-text column of the row, looking the code up
                // in currencyTable.
                CommonFunc.createGroupTextCurrencyCode(row, currencyTable, currencyCD, currencyGroupText);
                
                string accCD = row["ACC_CD"].ToString();
                // The account group text is filled the same way from accountTable, with false
                // passed through as given.
                CommonFunc.createGroupTextAccountCode(row, accountTable, accCD, accountGroupText, false);
            }
        }

        /// <summary>
        /// Keeps the focused row and the auto-filter row values across a reload. PopulateColumns
        /// rebuilds the columns, which would otherwise lose them.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or grid returns before anything is saved or changed.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            BandedGridView gridView = (BandedGridView)grid.DefaultView;
            // The focused handle is saved before the rebind, which resets it.
            int iFocusedRowHandler = gridView.FocusedRowHandle;
            // The filter entries are copied out before the data source changes, because the active
            // filter is tied to the old columns.
            ViewColumnFilterInfo[] viewFilter = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterinfo = gridView.ActiveFilter[i];
                viewFilter[i] = filterinfo;
            }

            // With bDataProcess false the rows are bound exactly as given, with no balances and no
            // added rows.
            if (bDataProcess) setDataProcess(dv);

            // The rows are processed before binding, so the grid never shows the raw procedure
            // output.
            grid.DataSource = dv;
            // PopulateColumns creates one column for each column of the DataView, which is why the
            // bands and grouping are rebuilt after it.
            gridView.PopulateColumns();
            // The best-fit widths are later replaced for visible columns by SetWithForGird in
            // setLanguageforGridControl.
            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = false;

            // The find panel text is applied again, so the new rows are searched by the text
            // already typed.
            gridView.ApplyFindFilter(gridView.FindFilterText);

            // Bands and grouping must follow PopulateColumns, because setGridControlAttribute
            // looks columns up by their field names.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The focus is restored only if that row handle still exists in the new data.
            if (iFocusedRowHandler >= 0 && gridView.RowCount > iFocusedRowHandler) gridView.FocusedRowHandle = iFocusedRowHandler;
            for (int i = 0; i < viewFilter.Length; i++)
            {
                ViewColumnFilterInfo filterinfo = viewFilter[i];
                // Each saved filter value is written back into the auto-filter row. This filters
                // the new data by the same values.
                GridColumn col = gridView.Columns[filterinfo.Column.FieldName];
                // A saved filter whose column no longer exists is skipped. The others are written
                // into the auto-filter row by field name.
                if (col != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filterinfo.Filter.Value);
            }
        }


        private void setDataProcess(DataView dv)
        {
            object[] getList = ucDate31.getResult();
            DateTime date1 = (DateTime)getList[1];
            DateTime date2 = (DateTime)getList[2];
            string startDate = Common.DateTimeToString(date1);
            string endDate = Common.DateTimeToString(date2);
            int day = date2.Day;
            int daysInMonth = DateTime.DaysInMonth(date2.Year, date2.Month);

            // bFirst is used only in the branch with no opening data, where it marks the first row
            // of each pair.
            bool bFirst = false;

            string reportGroup = string.Empty;
            string searchTypeInfo = string.Empty;
            // The account filter is escaped and "ALL" becomes empty, the same as in getData, so
            // the opening sets match the ledger rows.
            searchTypeInfo = escapeSql(ucType12.getResult());
            if (searchTypeInfo == "ALL")
            {
                searchTypeInfo = "";
            }

            // The four calls differ only in their first argument, '2' to '5'. Their results are
            // named base-in, base-out, voucher-in and voucher-out below.
            string commandFix_Base_In = "CALL getCurrency_Ledger('2', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" + reportGroup 
                + "', '" + searchTypeInfo + "', '" + startDate + "', '" + endDate + "');";
            string commandFix_Base_Out = "CALL getCurrency_Ledger('3', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" + reportGroup
                + "', '" + searchTypeInfo + "', '" + startDate + "', '" + endDate + "');";
            string commandFix_Chit_In = "CALL getCurrency_Ledger('4', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" + reportGroup
                + "', '" + searchTypeInfo + "', '" + startDate + "', '" + endDate + "');";
            string commandFix_Chit_Out = "CALL getCurrency_Ledger('5', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" + reportGroup
                + "', '" + searchTypeInfo + "', '" + startDate + "', '" + endDate + "');";

            // Each result set is one more round trip to the database on every reload.
            DataTable dtBaseIn = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(commandFix_Base_In, Net_DB.Net_DB_Company);
            DataTable dtBaseOut = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(commandFix_Base_Out, Net_DB.Net_DB_Company);
            DataTable dtChitIn = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(commandFix_Chit_In, Net_DB.Net_DB_Company);
            DataTable dtChitOut = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(commandFix_Chit_Out, Net_DB.Net_DB_Company);

            // The pair filter inserts the codes into a DataTable.Select expression as quoted
            // literals.
            string whereQuery = "CURRENCY_CD = '{0}' AND ACC_CD = '{1}'";

            double dTotQty = 0, dTotAmount = 0;

            // A null result means all four opening sets were empty, and the else branch at the end
            // handles that case.
            DataTable dtReturnData = calculateOpenningCurrencyInfo(dtBaseIn, dtBaseOut, dtChitIn, dtChitOut);
            // Every currency/account pair that has an opening balance is handled here: its period
            // rows get running balances that start from that opening, and one carry-forward row is
            // put in front of them.
            if (null != dtReturnData)
            {
                foreach (DataRow dr in dtReturnData.Rows)
                {
                    string sCurrencyCD = dr["CURRENCY_CD"].ToString();
                    string sAccCD = dr["ACC_CD"].ToString();
                    // The rows are selected before the carry-forward row is inserted below, so
                    // that row never takes part in its own running total.
                    DataRow[] rows = dv.Table.Select(string.Format(whereQuery, sCurrencyCD, sAccCD));
                    // Pairs with an opening but no period rows are skipped here and get their own
                    // row in the third pass.
                    if (0 == rows.Length) continue;

                    dTotQty = Convert.ToDouble(dr["QUANTITY"].ToString());
                    dTotAmount = Convert.ToDouble(dr["AMOUNT"].ToString());
                    // The rows are walked in the order Select returns them, and each row's balance
                    // depends on the rows before it.
                    foreach (DataRow row in rows)
                    {
                        row.BeginEdit();
                        // Only the amount is rounded to whole units before it is written as the
                        // base, and then after each row. The quantity keeps its fractions.
                        dTotAmount = Math.Round(dTotAmount, 0);
                        row["BASE_QTY"] = dTotQty;
                        row["BASE_AMOUNT"] = dTotAmount;

                        // Running balance: base is the balance before the row and stock is the
                        // balance after it. Example: opening qty 80, amount 1,600; a row with
                        // input qty 10 and amount 200 gets base 80/1,600 and stock 90/1,800. The
                        // next row starts from 90/1,800.
                        dTotQty = dTotQty + Convert.ToDouble(row["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(row["OUTPUT_QUANTITY"].ToString());
                        dTotAmount = dTotAmount + Convert.ToDouble(row["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT"].ToString());

                        row["STOCK_QUANTITY"] = dTotQty;
                        row["STOCK_AMOUNT"] = dTotAmount;

                        row.EndEdit();
                    }

                    // The carry-forward row is made from the table's schema, so it has every
                    // ledger column, and the ones not set here stay DBNull.
                    DataRow newrow = dv.Table.NewRow();
                    newrow.BeginEdit();
                    newrow["CURRENCY_CD"] = dr["CURRENCY_CD"];
                    newrow["ACC_CD"] = dr["ACC_CD"];
                    // The carry-forward caption is written only into the description column of the
                    // current language. The pass at the end of this method copies it into the
                    // other language columns.
                    newrow["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSProduct_Transfer", true);
                    // Example: amount 1,599.6 is rounded to 1,600 for base and stock, while
                    // quantity 80 is kept as it is.
                    double quantity = StringEx.ToDouble(dr["QUANTITY"].ToString());
                    double amount = Math.Round(StringEx.ToDouble(dr["AMOUNT"].ToString()), 0);
                    newrow["BASE_QTY"] = quantity;
                    newrow["BASE_AMOUNT"] = amount;
                    newrow["STOCK_QUANTITY"] = quantity;
                    newrow["STOCK_AMOUNT"] = amount;
                    // A zero opening quantity would divide by zero, so both rate columns are set
                    // to 0 instead. Example: amount 1,600 and quantity 80 give a rate of 20.
                    if (quantity == 0)
                    {
                        newrow["ROUND_EXCHANGE_RATE"] = 0;
                        newrow["EXCHANGE_RATE"] = 0;
                    }
                    else
                    {
                        newrow["EXCHANGE_RATE"] = amount / quantity;
                        newrow["ROUND_EXCHANGE_RATE"] = Math.Round(amount / quantity, 0);
                    }
                    newrow.EndEdit();

                    // The new row gets its group texts here, because addCustomGroupTextColumn ran
                    // before this row existed.
                    CommonFunc.createGroupTextCurrencyCode(newrow, currencyTable, sCurrencyCD, currencyGroupText);
                    CommonFunc.createGroupTextAccountCode(newrow, accountTable, sAccCD, accountGroupText, false);
                    // InsertAt(0) puts the carry-forward row first in table order. The grid groups
                    // by currency and account, so it shows at the top of its group.
                    dv.Table.Rows.InsertAt(newrow, 0);
                }


                // Second pass: pairs that have period rows but no opening balance. Rows with an
                // empty currency or account are skipped. Each distinct pair is listed once.
                List<Currency_Ledger> SearchedCurrencyLedgerList = new List<Currency_Ledger>();
                // This pass also sees the carry-forward rows inserted above. Their pairs are in
                // dtReturnData, so the lookup finds them and they are not listed.
                foreach (DataRow row in dv.Table.Rows)
                {
                    string orgCurrencyCD = row["CURRENCY_CD"].ToString();
                    string orgAccCD = row["ACC_CD"].ToString();

                    // Rows with no currency or account code are left with their values as loaded.
                    if (orgCurrencyCD == "" || orgAccCD == "")
                        continue;

                    // The pair is looked up in the opening table by the same filter expression. An
                    // empty result means it has no opening.
                    DataRow[] currencyLedgerRow = dtReturnData.Select(string.Format(whereQuery, orgCurrencyCD, orgAccCD));
                    if (currencyLedgerRow.Length == 0)
                    {
                        Currency_Ledger CurrencyLedgerTemp = new Currency_Ledger();
                        CurrencyLedgerTemp.currencyCD = orgCurrencyCD;
                        CurrencyLedgerTemp.accCD = orgAccCD;

                        // The duplicate check keeps one entry per pair, even though each pair
                        // usually has several rows.
                        if (!checkExistCurrencyLedger(SearchedCurrencyLedgerList, CurrencyLedgerTemp))
                        {
                            SearchedCurrencyLedgerList.Add(CurrencyLedgerTemp);
                        }
                    }
                }

                // With no opening, each pair's running balance starts at zero. The totals are
                // reset after every pair so that balances never carry from one pair into the next.
                dTotQty = 0;
                dTotAmount = 0;
                foreach (Currency_Ledger currencyLedger in SearchedCurrencyLedgerList)
                {
                    // All rows of the pair are selected at once, then given a balance in the order
                    // Select returns them.
                    DataRow[] orgRow = dv.Table.Select(string.Format(whereQuery, currencyLedger.currencyCD, currencyLedger.accCD));
                    if (null != orgRow && 0 < orgRow.Length)
                    {
                        foreach (DataRow row in orgRow)
                        {
                            row.BeginEdit();
                            // The amount is rounded before it is written as the base, just as in
                            // the first pass. Example: 10.4 becomes 10.
                            dTotAmount = Math.Round(dTotAmount, 0);
                            row["BASE_QTY"] = dTotQty;
                            row["BASE_AMOUNT"] = dTotAmount;
                            dTotQty = dTotQty + Convert.ToDouble(row["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(row["OUTPUT_QUANTITY"].ToString());
                            dTotAmount = dTotAmount + Convert.ToDouble(row["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT"].ToString());

                            row["STOCK_QUANTITY"] = dTotQty;
                            row["STOCK_AMOUNT"] = dTotAmount;

                            row.EndEdit();
                        }

                        // The reset sits inside the guard, but the totals are already zero for a
                        // pair whose Select returns no rows.
                        dTotQty = 0;
                        dTotAmount = 0;
                    }
                }


                // Third pass: pairs that have an opening balance but no rows in the period. Each
                // gets one row whose base and stock both equal the opening, so the balance still
                // shows.
                int cnt = 0;
                // The same list is reused for the third pass, so it is cleared first.
                SearchedCurrencyLedgerList.Clear();
                foreach (DataRow origRow in dtReturnData.Rows)
                {
                    string sCurrencyCD = origRow["CURRENCY_CD"].ToString();
                    string sAccCD = origRow["ACC_CD"].ToString();
                    // This Select runs after the first pass has inserted its rows. A pair skipped
                    // there by continue still has no rows here.
                    DataRow[] rows = dv.Table.Select(string.Format(whereQuery, sCurrencyCD, sAccCD));
                    if (0 == rows.Length)
                    {
                        DataRow row = dv.Table.NewRow();
                        row.BeginEdit();
                        // The quantity is copied as stored, and only the amount is rounded to
                        // whole units.
                        row["BASE_QTY"] = origRow["QUANTITY"];
                        row["BASE_AMOUNT"] = Math.Round(StringEx.ToDouble(origRow["AMOUNT"].ToString()), 0);

                        row["STOCK_QUANTITY"] = origRow["QUANTITY"];
                        row["STOCK_AMOUNT"] = Math.Round(StringEx.ToDouble(origRow["AMOUNT"].ToString()), 0);
                        
                        // As in the first pass, only the current language's description column
                        // gets the carry-forward caption here.
                        row["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSProduct_Transfer", true);
                        row["CURRENCY_CD"] = origRow["CURRENCY_CD"];
                        row["ACC_CD"] = origRow["ACC_CD"];
                        row.EndEdit();

                        Currency_Ledger CurrencyLedgerTemp = new Currency_Ledger();
                        CurrencyLedgerTemp.currencyCD = origRow["CURRENCY_CD"].ToString();
                        CurrencyLedgerTemp.accCD = origRow["ACC_CD"].ToString();
                        // The duplicate check stops a pair from being appended twice. Group text
                        // is filled in only for the row that is actually added.
                        if (!checkExistCurrencyLedger(SearchedCurrencyLedgerList, CurrencyLedgerTemp))
                        {
                            SearchedCurrencyLedgerList.Add(CurrencyLedgerTemp);

                            CommonFunc.createGroupTextCurrencyCode(row, currencyTable, sCurrencyCD, currencyGroupText);
                            CommonFunc.createGroupTextAccountCode(row, accountTable, sAccCD, accountGroupText, false);
                            // Rows.Add appends at the end of the table. Grouping by currency and
                            // account still puts the row inside its own group.
                            dv.Table.Rows.Add(row);
                        }
                        ++cnt;
                    }
                }

            }
            else
            {
                // No opening data for any pair. Every pair starts at zero: the first row of each
                // pair gets base 0, and the later rows take the running total.
                List<Currency_Ledger> SearchedCurrencyLedgerList = new List<Currency_Ledger>();
                foreach (DataRow row in dv.Table.Rows)
                {
                    Currency_Ledger CurrencyLedgerTemp = new Currency_Ledger();
                    CurrencyLedgerTemp.currencyCD = row["CURRENCY_CD"].ToString();
                    CurrencyLedgerTemp.accCD = row["ACC_CD"].ToString();
                    if (!checkExistCurrencyLedger(SearchedCurrencyLedgerList, CurrencyLedgerTemp))
                    {
                        SearchedCurrencyLedgerList.Add(CurrencyLedgerTemp);
                    }
                }
                foreach (Currency_Ledger currencyLedger in SearchedCurrencyLedgerList)
                {
                    DataRow[] orgRow = dv.Table.Select(string.Format(whereQuery, currencyLedger.currencyCD, currencyLedger.accCD));
                    if (null != orgRow)
                    {
                        foreach (DataRow row in orgRow)
                        {
                            row.BeginEdit();
                            // Only the first row of a pair gets base 0. Example: in 10 then out 4
                            // gives base 0 and stock 10, then base 10 and stock 6.
                            if (!bFirst)
                            {
                                row["BASE_QTY"] = 0;
                                row["BASE_AMOUNT"] = 0;

                                bFirst = true;
                            }
                            else
                            {
                                // The running amount is rounded only when it becomes a later row's
                                // base, and the stock columns keep the sum as it is.
                                dTotAmount = Math.Round(dTotAmount, 0);
                                row["BASE_QTY"] = dTotQty;
                                row["BASE_AMOUNT"] = dTotAmount;
                            }
                            dTotQty = dTotQty + Convert.ToDouble(row["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(row["OUTPUT_QUANTITY"].ToString());
                            dTotAmount = dTotAmount + Convert.ToDouble(row["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT"].ToString());

                            row["STOCK_QUANTITY"] = dTotQty;
                            row["STOCK_AMOUNT"] = dTotAmount;

                            row.EndEdit();
                        }
                    }

                    // bFirst and the totals are reset per pair, so the zero start applies to the
                    // first row of every pair.
                    bFirst = false;
                    dTotQty = 0;
                    dTotAmount = 0;
                }
            }

            // Final pass over every row, including the inserted ones. Each language description
            // column gets the text chosen by getLanguage, so a row written in one language shows
            // in all of them.
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();

				// DESC
				if (row.Table.Columns.Contains("DESCRIPTION_KOR"))
				{
					// Example: language KOR, a row with DESCRIPTION_KOR empty and DESCRIPTION_ENG
					// "x". This call writes "x" to KOR, so the ENG and VIET calls then find KOR
					// filled and write "x" too.
					row["DESCRIPTION_KOR"] = getLanguage(row, "DESCRIPTION_");
				}
				// DESCENG
				if (row.Table.Columns.Contains("DESCRIPTION_ENG"))
				{
					row["DESCRIPTION_ENG"] = getLanguage(row, "DESCRIPTION_");
				}
				// DESCVIET
				if (row.Table.Columns.Contains("DESCRIPTION_VIET"))
				{
					row["DESCRIPTION_VIET"] = getLanguage(row, "DESCRIPTION_");
				}

                //날짜변환
                if (row["CHIT_YMD"].ToString() != "")
                {
                    // A language other than the three listed leaves CHIT_YMD exactly as the
                    // procedure returned it.
                    switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        case "KOR":
                            // The KOR layout is year-month-day with dashes, which selectData later
                            // parses with "yyyy-MM-dd".
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("yyyy-MM-dd");
                            break;
                        case "ENG":
                        case "VIET":
                            // ENG and VIET use day/month/year with the invariant culture, so the
                            // separator is always '/', which matches the "dd/MM/yyyy" format in
                            // selectData.
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            break;
                    }
                }

				row.EndEdit();
			}
		}
        /// <summary>
        /// Linear search, so building a list of n pairs costs on the order of n² comparisons.
        /// </summary>
        private bool checkExistCurrencyLedger(List<Currency_Ledger> list, Currency_Ledger currencyLedger)
        {
            bool exist = false;
            foreach (Currency_Ledger CL in list)
            {
                // Both codes must match. The same currency under another account counts as a
                // different pair.
                if (CL.currencyCD == currencyLedger.currencyCD && CL.accCD == currencyLedger.accCD)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

		/// <summary>
		/// Picks a text from the KOR/ENG/VIET columns that share the prefix. The later assignment
		/// wins, so the current language comes first, then the others as fallback. For KOR the
		/// order is Korean, then English, then Vietnamese. A missing column counts as empty. An
		/// unknown language returns an empty string.
		/// </summary>
		private string getLanguage(DataRow row, string str)
		{
			string languages = string.Empty;
			// A missing column and a DBNull value both count as an empty string here.
			string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
			string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
			string n = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
			// Example for ENG: with only VIET set, the result is the VIET text. With KOR and ENG
			// both set, ENG wins, because it is assigned last.
			switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
			{
				case "KOR":
					if (n != string.Empty) languages = n;
					if (eng != string.Empty) languages = eng;
					if (kor != string.Empty) languages = kor;
					break;

				case "ENG":
					if (n != string.Empty) languages = n;
					if (kor != string.Empty) languages = kor;
					if (eng != string.Empty) languages = eng;
					break;

				case "VIET":
					if (kor != string.Empty) languages = kor;
					if (eng != string.Empty) languages = eng;
					if (n != string.Empty) languages = n;
					break;
			}
			return languages;
		}

		/// <summary>
		/// iCount must be nonzero for types 3 and 4. With doubles a zero gives Infinity or NaN, not
		/// an exception.
		/// </summary>
		private DataRow CreateSummaryNewRow(int iType, string sDEPInfo, string sPdtCD, string acc_cd, string acc_nm
            , double dInputQty, double dInputAmount, double dOutputQty, double dOutputAmount
            , double dStockQty, double dStockAmount, double dAVRAmount, int iCount, DataRow drNewRow)
        {
            // The given row is filled in place and also returned. The same product text goes into
            // all three department name columns.
            drNewRow["PRODUCT_CD"] = sPdtCD;
            drNewRow["DEP_NAME_KOR"] = sDEPInfo;
            drNewRow["DEP_NAME_VIET"] = sDEPInfo;
            drNewRow["DEP_NAME_ENG"] = sDEPInfo;
            drNewRow["ACC_CD"] = acc_cd;
            // ACC_NM starts as the account code. Types 1 to 4 then overwrite it with a translated
            // label, and any other type keeps the code.
            drNewRow["ACC_NM"] = acc_cd;

            CommonFunc.createGroupTextProductCode(drNewRow, currencyTable, sPdtCD, currencyGroupText);
            
            switch (iType)
            {
                // Type 1 fills only the input and output columns. Type 2 fills only the stock
                // columns.
                case 1:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", true);
                    drNewRow["INPUT_QUANTITY"] = dInputQty;
                    drNewRow["INPUT_AMOUNT"] = dInputAmount;
                    drNewRow["OUTPUT_QUANTITY"] = dOutputQty;
                    drNewRow["OUTPUT_AMOUNT"] = dOutputAmount;
                    break;

                case 2:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblstock", true);
                    drNewRow["STOCK_QUANTITY"] = dStockQty;
                    drNewRow["STOCK_AMOUNT"] = dStockAmount;
                    break;

                case 3:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE_PERIOD", true);
                    // Types 3 and 4 divide the same dAVRAmount by iCount and differ only in their
                    // label.
                    drNewRow["AVE_AMOUNT"] = dAVRAmount/iCount;
                    break;

                case 4:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE_MONTH", true);
                    drNewRow["AVE_AMOUNT"] = dAVRAmount / iCount;
                    break;
            }
            return drNewRow;
        }

        /// <summary>
        /// Builds one opening balance per currency/account pair from four result sets. Returns null
        /// only when all four are empty, so the caller treats "no opening data at all" differently
        /// from "opening data for other pairs".
        /// </summary>
        private DataTable calculateOpenningCurrencyInfo(DataTable dtBaseIn, DataTable dtBaseOut, DataTable dtChitIn, DataTable dtChitOut)
        {
            // A table with no rows counts as empty. Each table is dereferenced, so none of the
            // four may be null.
            if (0 == dtBaseIn.Rows.Count && 0 == dtBaseOut.Rows.Count && 0 == dtChitIn.Rows.Count && 0 == dtChitOut.Rows.Count)
            {
                return null;
            }

            // The opening table has string code columns and double totals. Its column names are
            // the ones setDataProcess reads back.
            DataTable dtReturn = new DataTable();
            dtReturn.Columns.Add("CURRENCY_CD");
            dtReturn.Columns.Add("ACC_CD");
            dtReturn.Columns.Add("QUANTITY");
            dtReturn.Columns.Add("AMOUNT");
            dtReturn.Columns["CURRENCY_CD"].DataType = System.Type.GetType("System.String");
            dtReturn.Columns["ACC_CD"].DataType = System.Type.GetType("System.String");
            dtReturn.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
            dtReturn.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");

            // The map is keyed by the "currency-account" string. Each value gathers one pair's
            // slots from all four result sets.
            Hashtable htTemp = new Hashtable();

            foreach (DataRow rowBaseIn in dtBaseIn.Rows)
            {
                // The key joins the currency and the account with '-'. Two different pairs can
                // make the same key if a code itself contains '-'.
                string sKey = string.Format("{0}-{1}", rowBaseIn["CURRENCY_CD"].ToString(), rowBaseIn["ACC_CD"]);

                Currency_Ledger currencyLedger = new Currency_Ledger();
                currencyLedger.currencyCD = rowBaseIn["CURRENCY_CD"].ToString();
                currencyLedger.accCD = rowBaseIn["ACC_CD"].ToString();

                // Slot layout: 0..3 hold quantities and 4..7 hold amounts, in the order base-in,
                // voucher-in, base-out, voucher-out. The quantity slots are filled from the
                // base-in, voucher-in, base-out and voucher-out sets in turn, and the amount slots
                // in the same order.
                double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                dArray[0] = StringEx.ToDouble(rowBaseIn["QUANTITY"].ToString());
                dArray[4] = StringEx.ToDouble(rowBaseIn["AMOUNT"].ToString());
                currencyLedger.dArray = dArray;

                // Hashtable.Add throws ArgumentException if base-in holds the same
                // currency/account pair twice. In the later three loops a repeated pair overwrites
                // its slot instead of adding to it.
                htTemp.Add(sKey, currencyLedger);
            }

            foreach (DataRow rowChitIn in dtChitIn.Rows)
            {
                string sKey = string.Format("{0}-{1}", rowChitIn["CURRENCY_CD"].ToString(), rowChitIn["ACC_CD"]);

                // A pair already seen gets its voucher-in slots filled, and a new pair is added
                // with zeros in every other slot.
                if (htTemp.ContainsKey(sKey))
                {
                    Currency_Ledger currencyLedger = (Currency_Ledger)htTemp[sKey];
                    currencyLedger.dArray[1] = StringEx.ToDouble(rowChitIn["QUANTITY"].ToString());
                    currencyLedger.dArray[5] = StringEx.ToDouble(rowChitIn["AMOUNT"].ToString());
                    htTemp[sKey] = currencyLedger;
                }
                else
                {
                    Currency_Ledger currencyLedger = new Currency_Ledger();
                    currencyLedger.currencyCD = rowChitIn["CURRENCY_CD"].ToString();
                    currencyLedger.accCD = rowChitIn["ACC_CD"].ToString();

                    double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                    dArray[1] = StringEx.ToDouble(rowChitIn["QUANTITY"].ToString());
                    dArray[5] = StringEx.ToDouble(rowChitIn["AMOUNT"].ToString());
                    currencyLedger.dArray = dArray;

                    htTemp.Add(sKey, currencyLedger);
                }
            }


            // Base-out fills slots 2 and 6 the same way, adding the pair when it is new.
            foreach (DataRow rowBaseOut in dtBaseOut.Rows)
            {
                string sKey = string.Format("{0}-{1}", rowBaseOut["CURRENCY_CD"].ToString(), rowBaseOut["ACC_CD"]);

                if (htTemp.ContainsKey(sKey))
                {
                    Currency_Ledger currencyLedger = (Currency_Ledger)htTemp[sKey];
                    currencyLedger.dArray[2] = StringEx.ToDouble(rowBaseOut["QUANTITY"].ToString());
                    currencyLedger.dArray[6] = StringEx.ToDouble(rowBaseOut["AMOUNT"].ToString());
                    htTemp[sKey] = currencyLedger;
                }
                else
                {
                    Currency_Ledger currencyLedger = new Currency_Ledger();
                    currencyLedger.currencyCD = rowBaseOut["CURRENCY_CD"].ToString();
                    currencyLedger.accCD = rowBaseOut["ACC_CD"].ToString();

                    double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                    dArray[2] = StringEx.ToDouble(rowBaseOut["QUANTITY"].ToString());
                    dArray[6] = StringEx.ToDouble(rowBaseOut["AMOUNT"].ToString());
                    currencyLedger.dArray = dArray;

                    htTemp.Add(sKey, currencyLedger);
                }
            }

            // Voucher-out fills slots 3 and 7. After this loop every pair from any of the four
            // sets is in the map.
            foreach (DataRow rowChitOut in dtChitOut.Rows)
            {
                string sKey = string.Format("{0}-{1}", rowChitOut["CURRENCY_CD"].ToString(), rowChitOut["ACC_CD"]);

                if (htTemp.ContainsKey(sKey))
                {
                    Currency_Ledger currencyLedger = (Currency_Ledger)htTemp[sKey];
                    currencyLedger.dArray[3] = StringEx.ToDouble(rowChitOut["QUANTITY"].ToString());
                    currencyLedger.dArray[7] = StringEx.ToDouble(rowChitOut["AMOUNT"].ToString());
                    htTemp[sKey] = currencyLedger;
                }
                else
                {
                    Currency_Ledger currencyLedger = new Currency_Ledger();
                    currencyLedger.currencyCD = rowChitOut["CURRENCY_CD"].ToString();
                    currencyLedger.accCD = rowChitOut["ACC_CD"].ToString();

                    double[] dArray = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                    dArray[3] = StringEx.ToDouble(rowChitOut["QUANTITY"].ToString());
                    dArray[7] = StringEx.ToDouble(rowChitOut["AMOUNT"].ToString());
                    currencyLedger.dArray = dArray;

                    htTemp.Add(sKey, currencyLedger);
                }
            }

            // Hashtable gives no enumeration order, so the rows of the returned table come in no
            // fixed order.
            foreach (DictionaryEntry de in htTemp)
            {
                // Each map entry becomes exactly one row, so the returned table has one row per
                // distinct key.
                Currency_Ledger currencyLedger = (Currency_Ledger)de.Value;

                DataRow rowReturn = dtReturn.NewRow();
                rowReturn["CURRENCY_CD"] = currencyLedger.currencyCD;
                rowReturn["ACC_CD"] = currencyLedger.accCD;
                double[] darray = currencyLedger.dArray;
                // Opening = ins minus outs. Example: base-in 100, voucher-in 20, base-out 30,
                // voucher-out 10 gives 100 + 20 - (30 + 10) = 80.
                rowReturn["QUANTITY"] = darray[0] + darray[1] - (darray[2] + darray[3]);
                rowReturn["AMOUNT"] = darray[4] + darray[5] - (darray[6] + darray[7]);
                // Slots that were never filled stay 0. Example: a pair that appears only in
                // base-out with 30 gets an opening of -30.
                dtReturn.Rows.Add(rowReturn);
            }

            return dtReturn;
        }

       
        /// <summary>
        /// Rebuilds the bands from scratch after every PopulateColumns. The columns are looked up
        /// by field name, so every name used here must be in the ledger result.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            // Returns without change when there is no grid or view.
            if (null == grid || null == grid.DefaultView) return;

            BandedGridView gridView = (BandedGridView)grid.DefaultView;

            // Clearing the bands also drops gridBand1 from the designer, so only the six bands
            // below remain.
            gridView.Bands.Clear();
            // The bands are added left to right in this order: voucher, voucher info, base, input,
            // output, stock.
            GridBand chit = gridView.Bands.Add();
            chit.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblChit", true);
            // Each band header keeps its current font size but takes the family from
            // GetFontFamily.
            chit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), chit.AppearanceHeader.Font.Size);
            chit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand chitInfo = gridView.Bands.Add();
            chitInfo.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblChitInfo", true);
            chitInfo.AppearanceHeader.Font = new Font(Common.GetFontFamily(), chitInfo.AppearanceHeader.Font.Size);
            chitInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand baseBand = gridView.Bands.Add();
            baseBand.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_base", true);
            baseBand.AppearanceHeader.Font = new Font(Common.GetFontFamily(), baseBand.AppearanceHeader.Font.Size);
            baseBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand fixBand = gridView.Bands.Add();
            fixBand.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblin_stock", true);
            fixBand.AppearanceHeader.Font = new Font(Common.GetFontFamily(), fixBand.AppearanceHeader.Font.Size);
            fixBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand chitBand = gridView.Bands.Add();
            chitBand.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblout_stock", true);
            chitBand.AppearanceHeader.Font = new Font(Common.GetFontFamily(), chitBand.AppearanceHeader.Font.Size);
            chitBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand stockBand = gridView.Bands.Add();
            stockBand.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblstock", true);
            stockBand.AppearanceHeader.Font = new Font(Common.GetFontFamily(), stockBand.AppearanceHeader.Font.Size);
            stockBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The order of the Add calls sets the order of the columns inside each band.
            chit.Columns.Add(gridView.Columns["CHIT_CD"]); 
            chit.Columns.Add(gridView.Columns["CURRENCY_CD"]); 
            chit.Columns.Add(gridView.Columns["CURRENCY_NM"]); 
            chit.Columns.Add(gridView.Columns["ACC_CD"]); 
            chit.Columns.Add(gridView.Columns["ACC_NM"]); 
            chit.Columns.Add(gridView.Columns["CHIT_YMD"]); 
            chit.Columns.Add(gridView.Columns["DESCRIPTION_ENG"]); 
            chit.Columns.Add(gridView.Columns["DESCRIPTION_VIET"]); 
            chit.Columns.Add(gridView.Columns["DESCRIPTION_KOR"]); 
            chit.Columns.Add(gridView.Columns["DESCRIPTION2"]); 
            // Only EXCHANGE_RATE goes into the info band. The rounded and bank rates are hidden
            // below.
            chitInfo.Columns.Add(gridView.Columns["EXCHANGE_RATE"]); 
            baseBand.Columns.Add(gridView.Columns["BASE_QTY"]); 
            baseBand.Columns.Add(gridView.Columns["BASE_AMOUNT"]); 
            fixBand.Columns.Add(gridView.Columns["INPUT_QUANTITY"]); 
            fixBand.Columns.Add(gridView.Columns["INPUT_AMOUNT"]); 
            chitBand.Columns.Add(gridView.Columns["OUTPUT_QUANTITY"]); 
            chitBand.Columns.Add(gridView.Columns["OUTPUT_AMOUNT"]);
            stockBand.Columns.Add(gridView.Columns["STOCK_QUANTITY"]);
            stockBand.Columns.Add(gridView.Columns["STOCK_AMOUNT"]);
            stockBand.Columns.Add(gridView.Columns["AVE_AMOUNT"]);
            // The code and name columns are hidden, because the group rows show the same
            // information through the group-text columns.
            gridView.Columns["CURRENCY_CD"].Visible = false;
            gridView.Columns["CURRENCY_NM"].Visible = false;
            gridView.Columns["ACC_CD"].Visible = false;
            gridView.Columns["ACC_NM"].Visible = false;
            // The group-text columns are hidden as cells and still work as group keys.
            gridView.Columns[currencyGroupText].Visible = false;
            gridView.Columns[accountGroupText].Visible = false;
            gridView.Columns["COR_ACC_CD"].Visible = false;
            gridView.Columns["FC_DATETIME"].Visible = false;
            gridView.Columns["BANK_EXCHANGE_RATE"].Visible = false;
            gridView.Columns["ROUND_EXCHANGE_RATE"].Visible = false;
            gridView.Columns["REMARK"].Visible = false;


            // Groups by currency text first, then by account text, in the order of the arguments.
            setGroupColumn(grid, currencyGroupText, accountGroupText);

            #region FORMAT 및 TEXT 설정

            // Several format blocks can match one column, and a later match overrides an earlier
            // one. EXCHANGE_RATE matches here too and gets N2.
            foreach (GridColumn column in gridView.Columns)
            {
                // Editing is blocked per column as well as on the whole view in initControl.
                column.OptionsColumn.AllowEdit = false;
                string strFormat = string.Empty;

                // Merging is allowed on every column, so equal neighbouring values can be shown as
                // one cell.
                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The header font family comes from Common.currentFont, with size and style kept.
                column.AppearanceHeader.Font = new Font(Common.currentFont, column.AppearanceHeader.Font.Size, column.AppearanceHeader.Font.Style);

                // 자국통화 금액 설정
                if (-1 < column.FieldName.IndexOf("BASE_AMOUNT") || -1 < column.FieldName.IndexOf("INPUT_AMOUNT") || -1 < column.FieldName.IndexOf("OUTPUT_AMOUNT")
                    || -1 < column.FieldName.IndexOf("STOCK_AMOUNT") || -1 < column.FieldName.IndexOf("AVE_AMOUNT"))
                {
                    // Amounts display with no decimals. Example: 1600.4 shows as 1,600 in a
                    // culture that uses ',' for thousands.
                    strFormat = "N0";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }
                // 수량 설정
                if (-1 < column.FieldName.IndexOf("BASE_QTY") || -1 < column.FieldName.IndexOf("INPUT_QUANTITY") || -1 < column.FieldName.IndexOf("OUTPUT_QUANTITY")
                    || -1 < column.FieldName.IndexOf("STOCK_QUANTITY") || -1 < column.FieldName.IndexOf("EXCHANGE_RATE"))
                {
                    // Quantities and exchange rates show two decimals. EXCHANGE_RATE also matches
                    // ROUND_EXCHANGE_RATE and BANK_EXCHANGE_RATE.
                    strFormat = "N2";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }

                // FC_ 금액 설정
                if (-1 < column.FieldName.IndexOf("FC_") && column.FieldName.IndexOf("DATETIME") < 0)
                {
                    // FC_ columns, except those whose name contains DATETIME, use NUMBER_DIGIT
                    // decimals. This block runs last and so wins over the two above.
                    strFormat = "N" + Common.NUMBER_DIGIT;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }
                
                // 언어별 적요 표시X
                if (-1 < column.FieldName.IndexOf("DESCRIPTION_"))
                {
                    // Every language description column is hidden here, and the one for the
                    // current language is shown again below.
                    column.Visible = false;
                }

            }

            #endregion

            GridColumn gccol = null;
            // The visible description column follows the current language setting.
            gccol = gridView.Columns.ColumnByFieldName("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
            if (null != gccol)
            {
                gccol.Visible = true;
            }
            else
            {
                // When the current language has no column, ENG is shown if it exists, otherwise
                // VIET.
                if (null != gridView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    gridView.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != gridView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    gridView.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        #endregion

        // Event Procedure-----------------------------------------------------------------------------------------------------------------------
        #region 그리드 이벤트 처리

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Group rows have negative handles, so only data rows open a voucher.
            if (null != grdView.FocusedColumn && 0 <= grdView.FocusedRowHandle)
            {
                // A null sender would reach selectData as null. The method then reads
                // FocusedColumn on it and throws.
                GridView gridView = sender as GridView;
                selectData(gridView);
            }
        }

        public void selectData(GridView gridView)
        {
            // The check is repeated here because selectData is public and can be called without
            // going through the DoubleClick handler.
            if (null != gridView.FocusedColumn && 0 <= gridView.FocusedRowHandle)
            {
                // Reads the focused row of grdView whatever view is passed in.
                string chitno = (grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD")).ToString();
                // CHIT_YMD holds the display string made in setDataProcess, read back in its own format.
                DateTime dt = DateTime.ParseExact((grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_YMD")).ToString(), new[] { "yyyy-MM-dd", "dd/MM/yyyy", "yyyyMMdd" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                // The date is turned back into year-month-day digits, the form the query compares
                // CHIT_YMD with.
                string chitYmd = dt.ToString("yyyyMMdd");
                if (null != chitno && chitno != string.Empty)
                {
                    // The voucher number is matched together with the date, and deleted vouchers
                    // are left out.
                    string query = "select chit_cd,chit_type from chitinfo where chit_no='" + escapeSql(chitno) + "' and (ISDEL IS NULL OR ISDEL != '1') and CHIT_YMD =" + chitYmd;
                    // Only the first row of the result is used.
                    DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company); //4자리 전표 번호 추출 

                    if (null != ds && ds.Tables.Count > 0)
                    {
                        if (0 < ds.Tables[0].Rows.Count)
                        {
                            // The current search range is handed to the voucher form together with
                            // the voucher code and its type.
                            object[] getList = ucDate31.getResult();
                            DateTime date1 = (DateTime)getList[1];
                            DateTime date2 = (DateTime)getList[2];
                            // The code and type are read from the first returned row, and the type
                            // is cast to the voucher-kind enum.
                            string chitMasterNo = ds.Tables[0].Rows[0]["CHIT_CD"].ToString();
                            string chitType = ds.Tables[0].Rows[0]["CHIT_TYPE"].ToString();
                            // Vouchers of type 대체전표 are not opened from here.
                            if (Convert.ToInt16(chitType) != (int)AM_Enums.전표종류.대체전표)
                            {
                                // The voucher form is opened as a modal dialog, so this form waits
                                // until it is closed.
                                FormCHIT_INPUT frm = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(chitType)
                                    , chitMasterNo, date1, date2);
                                // The dialog opens maximized.
                                frm.WindowState = FormWindowState.Maximized;
                                if (null != frm)
                                {
                                    // The ledger reloads only when the voucher dialog closes with
                                    // OK.
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        //조회가 아닌 로그조회에 의해(입력될경우도) 타화면인경우도 자동 새로고침되도록 한다
                                        getData(gridControl);
                                    }
                                }
                                frm = null;
                            }
                        }
                        else
                        {
                            // This message appears when no voucher matches the number and the
                            // date.
                            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission", true), MessageBoxExButton.OK);
                        }
                    }
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves every column width in column order under this menu code and the view name.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are saved in column collection order, one entry per column, hidden columns
            // included.
            int[] width = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn gc = grdView.Columns[i];
                width[i] = gc.Width;
            }
            // Stored under the menu code and the view name, so each grid view keeps its own
            // widths.
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CURRENCY_LEDGER, grdView.Name, width);
        }

        /// <summary>
        /// HighPriority makes the selection colour win over other row appearances.
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Every selected row, including one not focused, is drawn with the selected-row
            // appearance.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Drag selection: the row under the mouse-down is the anchor, and each move to another row
        /// reselects the range from that anchor. Mouse-up ends the drag.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on a group row, the auto-filter row or empty space gives a negative handle,
            // so a drag started there selects nothing.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // The hit test runs on every move, and the selection is rebuilt only when the row
            // changes.
            int ii = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle == ii) return;
            currentRowHandle = ii;
            // When no button is down, startRowHandle is -1 and selectRows leaves the selection
            // alone.
            selectRows(sender as GridView, startRowHandle, currentRowHandle);
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles go back to -1, so the next move without a press selects nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Layout fires often. Removing the handler before adding it keeps exactly one
        /// subscription. The find box is taken as the third layout item.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // The find control is found among the grid's child controls. The find panel is
                // visible here, so it exists.
                FindControl searchControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                // The layout control is taken as the first child of the find control.
                DevExpress.XtraLayout.LayoutControl layoutControl = (DevExpress.XtraLayout.LayoutControl)searchControl.Controls[0];
                DevExpress.XtraEditors.MRUEdit mru = (DevExpress.XtraEditors.MRUEdit)((DevExpress.XtraLayout.LayoutControlItem)layoutControl.Items[2]).Control;
                // Removing the handler first means a handler that is already attached is not added
                // twice.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Tab in the find box becomes a Down key, posted with BeginInvoke so it runs after the
        /// current key handling.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // The new key event is marked handled before it is sent to the MRU edit.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                // The delegate captures sender and args, so the delayed call sends the Down key to
                // the same editor.
                MethodInvoker method = delegate() { (sender as MRUEdit).SendKey(args); };
                (sender as MRUEdit).BeginInvoke(method);
            }
        }

        /// <summary>
        /// GroupIndex follows the order of the field names passed in. Names that are not columns
        /// are skipped without using up an index.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            int outIndex = 0;
            // The index goes up only for a field that exists. Example: if the first name is
            // missing, the second gets GroupIndex 0.
            int innerIndex = 0;

            BandedGridView gridView = (BandedGridView)grid.DefaultView;
            foreach (string fieldName in p)
            {
                if (null != gridView.Columns[fieldName])
                {
                    // A GroupIndex of 0 or more turns grouping on for that column, and lower
                    // numbers make the outer groups.
                    gridView.Columns[fieldName].GroupIndex = innerIndex++;
                }
            }
            // Group footers are hidden here. setLanguageforGridControl later sets them back to
            // VisibleAlways when it runs after a load.
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            // All groups are expanded, so each pair's rows show without a click.
            gridView.ExpandAllGroups();
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        /// <summary>
        /// A handle of -1, for example from a press outside any row, leaves the selection
        /// unchanged.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be 0 or more. Negative handles for group and special rows are
            // refused as well as -1.
            if (-1 < startRow && -1 < endRow)
            {
                // The clear and range select are batched between BeginSelection and EndSelection,
                // so the selection change is reported once.
                view.BeginSelection();
                view.ClearSelection();
                // The range is inclusive and covers the rows between the two handles whichever one
                // is larger.
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            // Returns the row handle under the point, in the view's client coordinates.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        private DataTable GetProduct()
        {
            DataSet product = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company
                , new object[] { "4"
                , Utils.BaseSingleton<Config>.Instance.configData.languages
                , Utils.BaseSingleton<GlobalData>.Instance.data.decision
                , ""});
            // Returns the first table of the result, or null when the call returns nothing.
            if (null != product && product.Tables.Count > 0) return product.Tables[0];
            return null;
        }
        #endregion

        /// <summary>
        /// Counts log entries whose body contains the given procedure name. Returns 0 if the query
        /// gives no rows.
        /// </summary>
        private int getLogDataInputCount()
        {
            int iCount = 0;
            // Counts the log rows whose BODY contains the given procedure name, anywhere in the
            // text.
            string comd = "SELECT COUNT(INPUT_LOG_CD) AS COUNT FROM log_data_input WHERE BODY like '%setFixedassets_Info%'";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(comd, Net_DB.Net_DB_Company);
            if (null != ds && ds.Tables.Count > 0 && 0 < ds.Tables[0].Rows.Count)
            {
                // The column is aliased COUNT and read as "Count". DataTable column lookup falls
                // back to a case-insensitive match, so this finds it.
                iCount = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }
            return iCount;
        }

        private string DateTimeToString(DateEdit de)
        {
            // EditValue is parsed with the current culture and rewritten as year-month-day digits.
            return DateTime.Parse(de.EditValue.ToString()).ToString("yyyyMMdd");
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // The form border is drawn by the painter from Utils, bound to this form's look and
            // feel.
            return new Utils.MyFormPainter(this, base.LookAndFeel);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed here, and only when Dispose is called with
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It creates the controls, puts the filter panel in the fixed
        /// first split panel and the grids and nav bar in the second, and sets KeyPreview, which
        /// the form-level key handling needs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencyLedger));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucDate31 = new AccountManager.ucDate3();
            this.ucType12 = new AccountManager.ucType1();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel2";
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            // 
            // splitCt
            // 
            resources.ApplyResources(this.splitCt, "splitCt");
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Name = "splitCt";
            // 
            // splitCt.Panel1
            // 
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.printGridControl);
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.ucDate31);
            this.panelControl1.Controls.Add(this.ucType12);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucDate31
            // 
            this.ucDate31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate31.Appearance.Font")));
            this.ucDate31.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate31, "ucDate31");
            this.ucDate31.Name = "ucDate31";
            // 
            // ucType12
            // 
            this.ucType12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType12.Appearance.Font")));
            this.ucType12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType12, "ucType12");
            this.ucType12.Name = "ucType12";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton_Search.Appearance.Font")));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.printGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3);
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font")));
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font")));
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font")));
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.DetailTip.Font")));
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Empty.Font")));
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.EvenRow.Font")));
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterCloseButton.Font")));
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterPanel.Font")));
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FixedLine.Font")));
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedCell.Font")));
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedRow.Font")));
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FooterPanel.Font")));
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupButton.Font")));
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupFooter.Font")));
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupPanel.Font")));
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupRow.Font")));
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HeaderPanel.Font")));
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HideSelectionRow.Font")));
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HorzLine.Font")));
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.OddRow.Font")));
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Preview.Font")));
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Row.Font")));
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.RowSeparator.Font")));
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.SelectedRow.Font")));
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.TopNewRow.Font")));
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.VertLine.Font")));
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ViewCaption.Font")));
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.EvenRow.Font")));
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font")));
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font")));
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font")));
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupRow.Font")));
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font")));
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Lines.Font")));
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.OddRow.Font")));
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Preview.Font")));
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Row.Font")));
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBand2.AppearanceHeader.Font")));
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBand1.AppearanceHeader.Font")));
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmCurrencyLedger
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmCurrencyLedger.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmCurrencyLedger";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
