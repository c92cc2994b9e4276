/*
 * Builds a customer ledger grid from a stored procedure and lets the user print it or open a
 * detail ledger for a row. The grid is loaded by getData, which is called when the form is shown,
 * on search, on Enter, on activation after new input-log rows and on a language change. getData
 * checks the date range against the carry-forward date, queries with the filter controls' values
 * and passes the rows to setGridData. setGridData nets balances through setDataProcess, filters,
 * sorts and binds, then restores formats, summaries, focus and filters. The three mouse handlers
 * share two row-handle fields to support drag selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Utils;
using HideableGroupRowFooters;
using System.Linq;
using ValvaVio;

namespace AccountManager
{
    public partial class frmCustomerLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD recorded when the form last lost activation; the Activated handler
        /// reloads only when the current maximum is larger. It starts at 0, so an activation before
        /// any Deactivate reloads whenever the log holds a code above 0.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse at MouseDown; -1 means no drag is in progress, and MouseUp
        /// resets it to -1.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle the mouse moved over, so selection is rebuilt only when the pointer
        /// crosses into a different row.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Chooses which summary layout setGridColumnSummaryItem builds; only the preset
        /// constructor sets it, so the default constructor always uses ALL.
        /// </summary>
        private ACC_TYPE _acc_type = ACC_TYPE.ALL;
        /// <summary>
        /// Currency mode the bound rows were processed with, copied in setDataProcess; printing and
        /// the detail form read this instead of the live ucFCType1 selection, so they follow the
        /// data on screen.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        /// <summary>
        /// Never reassigned in this class, so initControl and setLanguageforControls pass the same
        /// third argument to Common.GetEtcDatas.
        /// </summary>
        private string accCD2076 = "";

        /// <summary>
        /// Opens the ledger with default filters; data loads later, in the Shown handler.
        /// </summary>
        public frmCustomerLedger()
        {
            // The designer controls must exist before init touches them.
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens the ledger preset to an account code, a date range and a currency mode, for
        /// example when another form drills into it; acc_type defaults to ALL.
        /// </summary>
        public frmCustomerLedger(string strAccCd, DateTime begin, DateTime end, stDisplayCurrency dc, ACC_TYPE acc_type = ACC_TYPE.ALL)
        {
            InitializeComponent();
            // Calls the overload of init that applies the caller's values instead of the defaults.
            this.init(strAccCd, begin, end, dc, acc_type);
        }

        //폼이 처음 생성될때
        private void init()
        {
            //폰트
            Common.SetFont(this);
            // Each constructor calls init once, so every handler is subscribed once; calling init
            // again would subscribe them twice.
            this.registEvent();
            // Fills the account list of ucType11 and sets the grid options before any data is
            // bound.
            this.initControl();
            // With no argument, the currency selector starts on its own default selection.
            this.ucFCType1.init();
            // Grid-mode default until the first non-empty load replaces it in setDataProcess.
            this.displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            // Default date range; getData and the print header both read it through
            // ucDate11.getResult().
            this.ucDate11.init();
            // The two choices read by setDataProcess: any value other than "ALL" keeps only rows
            // whose ACC appears in acclist_info with ISABLETYPE '2'.
            this.ucType21.init(new object[] { "ALL", "REQUIRED_CUSTOMER" });
            this.ucDepartment1.init();

            // Same menu code as the saved column-width key, tying the nav bar and width storage to
            // this screen.
            this.ucGridNavBar1.init(AccessMenuCode.CUSTOMER_LEDGER);
            // navBarGroup2 is hidden for this screen.
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Preset variant of init; it keeps the same order as the default one but applies the
        /// caller's account, dates, currency and account type.
        /// </summary>
        private void init(string strAccCd, DateTime begin, DateTime end, stDisplayCurrency dc, ACC_TYPE acc_type)
        {
            //폰트
            Common.SetFont(this);
            this.registEvent();
            this.initControl();
            // Stored before any load, because setGridColumnSummaryItem reads it on the first
            // getData in the Shown handler.
            this._acc_type = acc_type;
            // A currency passed with an FC_TYPE preselects that currency; otherwise the selector
            // falls back to its default. displayCurrencyInGrid is not set here and only changes on
            // the first processed load.
            if (dc.FC_TYPE != null)
                this.ucFCType1.init(dc);
            else
                this.ucFCType1.init();

            // Presets the date range that the first query will use.
            this.ucDate11.init(begin, end);
            this.ucType21.init(new object[] { "ALL", "REQUIRED_CUSTOMER" });
            // initControl has already filled ucType11's list, so the code can be selected; if
            // selecting it throws, the selector is set to "ALL" instead.
            try
            {
                ucType11.setSelectValue(strAccCd);
            }
            catch { ucType11.setSelectValue("ALL"); }
            this.ucDepartment1.init();

            this.ucGridNavBar1.init(AccessMenuCode.CUSTOMER_LEDGER);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        #region Init ControlFronts
        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            // Loads account codes through Common.GetEtcDatas with a show-all entry, using "ACC_CD"
            // as the value member; setLanguageforControls reloads the same list on a language
            // change.
            this.ucType11.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "", this.accCD2076), code.Show_All, "ACC_CD");
            // Shows the find panel only if it is hidden, and removes its close button so it stays
            // open; grdView_Layout then hooks the panel's editor.
            if (!this.grdView.IsFindPanelVisible)
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row is what setGridData writes the saved per-column filter values
            // back into after a rebind.
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            // The filter panel is never shown, so the auto-filter row is the only visible place
            // where column filters appear.
            this.grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Whole-row multi-selection is what the drag handlers and grdView_RowStyle build on.
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // The grid is read-only; double-click and Enter open the detail form instead of an
            // editor.
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
		}

        /// <summary>
        /// 화면에 보이지 않는 메시지들만 언어 변경할 때 사용함.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // A null table means nothing is bound, and the method returns silently; an empty table
            // shows MsgNoPrintData instead of building a report.
            DataTable dataTable = this.getDataTable();
            if (null == dataTable) return;
            if (dataTable.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(
                    BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true)
                    , "info", MessageBoxExButton.OK);
            }
            else
            {
                // Decides whether the report needs a temporary culture switch: when the requested
                // culture differs from the configured one, the finally block restores the saved
                // culturName.
                bool isSameCulturName = BaseSingleton<Config>.Instance.configData.languages == cultureName;
                string culturName = BaseSingleton<Config>.Instance.configData.languages;
                try
                {
                    //보여지는 메시지만 변개하고.
                    if (!isSameCulturName)
                    {
                        // Reruns the whole query with the requested culture active, binding into
                        // ReportManager's preview grid so its captions come out in that language;
                        // setDataProcess still overwrites displayCurrencyInGrid during this load.
                        Common.SetCountry(cultureName);
                        //출력정보 변경..
                        this.getData(BaseSingleton<ReportManager>.Instance.Preview.gridControl);
                    }
                    else
                    {
                        //출력정보 변경..
                        BaseSingleton<ReportManager>.Instance.Preview.gridControl = this.gridControl;
                    }

                    // Dates for the report header are read at print time from ucDate11, not stored
                    // from the last load.
                    DateTime start = (DateTime)this.ucDate11.getResult()[0];
                    DateTime end = (DateTime)this.ucDate11.getResult()[1];
                    //ACC코드
                    string acc = this.ucType11.getResult();
                    //방식
                    stDisplayCurrency displayCurrency = this.displayCurrencyInGrid;

                    //출력날짜, 계정명, 통화..
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData = new object[2];
                    //계정명
                    if ("ALL" != acc)
                    {
                        // Account name lookup falls back by language: KOR tries KOR, then ENG,
                        // then VIET; ENG tries ENG, then VIET; any other language tries only VIET.
                        // For example, with KOR configured and only an English name X for account
                        // 131, slot 0 becomes "<ACC caption> : 131(X)".
                        string accName = "";
                        if (BaseSingleton<Config>.Instance.configData.languages == "KOR")
                        {
                            accName = Common.GetAccCode(acc.ToInt32(), "KOR");
                            if (accName == "")
                                accName = Common.GetAccCode(acc.ToInt32(), "ENG");
                            if (accName == "")
                                accName = Common.GetAccCode(acc.ToInt32(), "VIET");
                        }
                        else if (BaseSingleton<Config>.Instance.configData.languages == "ENG")
                        {
                            accName = Common.GetAccCode(acc.ToInt32(), "ENG");
                            if (accName == "")
                                accName = Common.GetAccCode(acc.ToInt32(), "VIET");
                        }
                        else
                            accName = Common.GetAccCode(acc.ToInt32(), "VIET");
                        // Slot 0 of _oETCData holds the account header line; slot 1 holds the
                        // currency unit line.
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}({2})", BaseSingleton<LanguageManager>.Instance.getLanguage("ACC", true), acc, accName);
                    }
                    else
                    {
                        //만일 ALL이라면.. "ALL"..
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("ACC", true), BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true));
                    }

                    //단위(VND, USD...)
                    if (displayCurrency.DCWayCode == DisplayCurrencyWay.VND)
                    {
                        // Unit line for VND mode; the other modes are built just below.
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[1] = string.Format("{0} : VND", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                    }
                    else
                    {
                        // VND_FC prints both currencies, for example FC_TYPE "USD" gives
                        // "VND/USD"; any other non-VND mode prints FC_TYPE alone.
                        string fc = displayCurrency.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + displayCurrency.FC_TYPE : displayCurrency.FC_TYPE;
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[1] = string.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), fc);
                    }

                    #region 보고서 데이터 세팅..
                    // Both header slots must already be set, because this call hands the date
                    // range and the report code to ReportManager.
                    BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(start)), Common.StringToShortDateString(Common.DateTimeToString(end)), ReportCode.CustomerExcel_frmCustomerLedger);
                    #endregion
                }
                catch (Exception exception)
                {
                    // Any failure, including one inside the reload, shows as a message; the
                    // culture is restored in finally either way.
                    BaseSingleton<Ne_MessageBox>.Instance.show(exception.Message, "error", MessageBoxExButton.OK);
                }
                finally
                {
                    // The restore happens only when the culture was switched, and it uses the name
                    // saved before the switch.
                    if (!isSameCulturName)
                    {
                        Common.SetCountry(culturName);
                    }
                }
            }
        }

        /// <summary>
        /// 이벤트 등록 작업
        /// </summary>
        private void registEvent()
        {
            // Shown does the first load; Activated and Deactivate together detect new input-log
            // rows made while the form was in the background.
            this.Shown += new EventHandler(this.frmCustomerLedger_Shown);
            this.Activated += new EventHandler(this.frmCustomerLedger_Activated);
            this.Deactivate += new EventHandler(this.frmCustomerLedger_Deactivate);

            // Moving or closing the form closes the current shared tooltip so it does not stay
            // behind.
            this.LocationChanged += new EventHandler(this.frmCustomerLedger_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(this.frmCustomerLedger_FormClosed);
            // The designer sets KeyPreview, so the form sees keys before the focused child control
            // does.
            this.KeyDown += new KeyEventHandler(this.frmCustomerLedger_KeyDown);

            this.simpleButton_Search.Click += new EventHandler(this.simpleButton_Search_Click);

            // Double-click opens the detail ledger for the focused row.
            this.grdView.DoubleClick += new EventHandler(this.grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            // Every width change saves all column widths, which setGridControlAttribute reapplies
            // on the next bind.
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(this.grdView_ColumnWidthChanged);
            // ShowGroupFooter comes from HideableGroupRowFooters.MyGridView and decides footer
            // visibility for each group.
            this.grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(this.grdView_ShowGroupFooter);

            // RowStyle paints selected rows, and the three mouse handlers implement
            // drag-to-select-range.
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Layout fires repeatedly; its handler re-hooks the find panel editor each time it
            // runs.
            this.grdView.Layout += new EventHandler(grdView_Layout);

            // The nav bar's print command passes a culture name into ucGridNavBar1_NavBarPrint.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// 폼이 처음 생성될때, 네비게이션 숨김여부, 환률 숨김여부 등등등 처리 (다른 언어인 상태에서 폼을 열었을 경우 보여지는 텍스트)
        /// </summary>
        private void setLanguageforControls()
        {
            // Title and button text come from language keys, so they follow the current culture.
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_19", true);
            this.simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            this.ucFCType1.changeLanguage();
            this.ucDate11.changeLanguage();
            // The account list is reloaded from the same source as initControl so its item texts
            // follow the language.
            this.ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "", accCD2076), code.Show_All);
            this.ucDepartment1.changeLanguage();
            this.ucType21.changeLanguage();

            // The nav bar gets the currently selected FC type, which can differ from the mode the
            // loaded data used.
            stDisplayCurrency displayCurrency = this.ucFCType1.getResult();
            this.ucGridNavBar1.changeLanguage(grdView, displayCurrency.FC_TYPE);
        }

        /// <summary>
        /// Takes the grid as a parameter because getData may target the report preview grid as well
        /// as this form's grid.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            // Auto width is off and the horizontal scrollbar is always shown, so the per-column
            // widths set below are kept instead of squeezed.
            grdView.OptionsView.ColumnAutoWidth = false;
            grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            grdView.HorzScrollVisibility = ScrollVisibility.Always;
            grdView.OptionsView.ShowFooter = true;

            // Captions map by substring, and the first match wins, so order matters: DESCRIPTION2
            // is tested before DESCRIPTION and CSD_ACCTITLE_NM before ACCTITLE_NM. For example,
            // "DESCRIPTION2_ENG" gets the DESCRIPTION2 caption; an unmatched field uses its own
            // name as the language key.
            foreach (GridColumn gridColumn in grdView.Columns)
            {
                //언어 변경(그리드 columns 언어 바꾸기)
                if (gridColumn.FieldName.IndexOf("DESCRIPTION2") > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
                else if (gridColumn.FieldName.IndexOf("CUSTOMER_NM_EN") > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM_EN", true);
                else if (gridColumn.FieldName.IndexOf("CUSTOMER_NM_KOR") > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM_KOR", true);
                else if (gridColumn.FieldName.IndexOf("DESCRIPTION") > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                else if (gridColumn.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACCTITLE_NM", true);
                else if (gridColumn.FieldName.IndexOf("ACCTITLE_NM") > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                else if (gridColumn.FieldName.IndexOf("ETC") > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC", true);
                else if (gridColumn.FieldName.IndexOf(string.Format("DEP_NAME_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1) gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                else gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(gridColumn.FieldName, true);

                // Any DEP_NAME_ column ends with the DepartmentNM caption, overriding the
                // DEPARTMENT_NAME caption set above.
                if (gridColumn.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    gridColumn.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);
                }

                // Only visible columns are resized to fit, in the grid's font.
                if (gridColumn.Visible)
                {
                    Common.SetWithForGird(grid.Font, gridColumn);
                }
            }
        }

        /// <summary>
        /// 언어 변경
        /// </summary>
        public void changeLanguage()
        {
            // Hidden forms are skipped; they pick up the language when the Shown handler loads.
            // The reload comes first so the grid captions are rebuilt before the controls.
            if (this.Visible)
            {
                this.getData(this.gridControl);
                this.setLanguageforControls();
            }
        }
        #endregion

        
        /// <summary>
        /// 현재 보여지는 그리드 컨트롤의 데이터 테이블을 리턴한다. 만일 없다면 null
        /// </summary>
        /// <returns></returns>
        private DataTable getDataTable()
        {
            // Assumes the DataSource is a DataView, as setGridData binds, and returns its table;
            // with nothing bound it returns null.
            DataTable dataTable = null;
            if (null != this.gridControl.DataSource)
            {
                dataTable = ((DataView)this.gridControl.DataSource).Table;
            }
            return dataTable;
        }
        #region CreateFormBorderPainter
        /// <summary>
        /// 폰트 강제 변경을 위해. 폼의 기본 속성을 변경
        /// </summary>
        /// <returns></returns>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // MyFormPainter replaces the default border painter; per the summary above, this
            // forces the form font.
            return new MyFormPainter(this, LookAndFeel);
        }
        #endregion

        #region Form EventFronts
        /// <summary>
        /// 폼이 처음 생성될때, 네비게이션 숨김여부, 환률 숨김여부 등등등 처리
        /// </summary>
        private void frmCustomerLedger_Shown(object sender, EventArgs e)
        {
            // The first load waits for Shown so the wait form and any messages appear over a
            // visible form.
            this.getData(this.gridControl);
            this.setLanguageforControls();
            // Per its comment, stores the search key values when the nav bar is collapsed.
            this.ucGridNavBar1.getVisibleInfo();//네비게이션바 컨트롤이 숨어있는 상태이면 조회 키값을 저장함.
        }

        /// <summary>
        /// 폼이 활성화 될 때
        /// </summary>
        private void frmCustomerLedger_Activated(object sender, EventArgs e)
        {
            // Each activation runs one log query. If the recorded maximum was 120 and the log now
            // holds 125, the grid reloads; if it is still 120, the procedure is not called.
            if (!this.IsInitializing)
            {
                int inputDataMax = this.getLogDataInputMax();
                if (inputDataMax > this.iInputDataMax)
                {
                    this.getData(this.gridControl);
                }
                this.ucGridNavBar1.getVisibleInfo();//네비게이션바 컨트롤이 숨어있는 상태이면 조회 키값을 저장함.
            }
        }

        private void frmCustomerLedger_Deactivate(object sender, EventArgs e)
        {
            // Snapshot taken on leaving, so edits made in other forms raise the maximum seen on
            // return.
            this.iInputDataMax = this.getLogDataInputMax();
        }

        /// <summary>
        /// 폼이 움직일 때
        /// </summary>
        private void frmCustomerLedger_LocationChanged(object sender, EventArgs e)
        {
            // Closes the shared tooltip, which does not move with the form.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 폼이 닫혔을 때
        /// </summary>
        public void frmCustomerLedger_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyDown 이벤트 처리
        /// </summary>
        private void frmCustomerLedger_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so each case matches only its exact combination; for
            // example, Ctrl+Shift+Q does not close the form.
            switch (e.KeyData)
            {
                case Keys.Return:
                    // Enter on the grid opens the detail form; elsewhere it reloads, unless the
                    // nav bar's active control has focus. This reload skips the closing-day notice
                    // and the migration checks of the search button.
                    bool focusedSearch = false;
                    if (null != this.ucGridNavBar1.ActiveControl)
                    {
                        focusedSearch = this.ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (this.gridControl.Focused)
                    {
                        // The null EventArgs is fine here, because grdView_DoubleClick never reads
                        // e.
                        this.grdView_DoubleClick(this.grdView, null);
                    }
                    else
                    {
                        if (!focusedSearch)
                        {
                            this.getData(this.gridControl);
                            this.SetColumnVisible();
                        }
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                case Keys.Q | Keys.Control:
                    // Ctrl+Q closes the form.
                    this.Close();
                    break;
                case Keys.F | Keys.Control:
                    // Ctrl+F reopens the find panel.
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    // Ctrl+P opens navBarGroup3 of the nav bar.
                    this.ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.I | Keys.Control:
                    break;
                case Keys.H | Keys.Control:
                    // Ctrl+H opens the detail form, the same as a double-click.
                    this.grdView_DoubleClick(this.grdView, null);
                    break;
                case Keys.G | Keys.Control:
                    break;
                case Keys.F3:
                    // F3 toggles the navigation pane state.
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }
        #endregion

        #region simpleButton_Search_Click
        /// <summary>
        /// 조회 버튼 클릭시
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Both dates are checked against the migration start date before any query runs.
            DateTime begin_date = (DateTime)this.ucDate11.getResult()[0];
            DateTime end_date = (DateTime)this.ucDate11.getResult()[1];

            #region 200_133 마이그레이션 기능
            //200 배포
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                //200으로 전환된 회사코드일 경우
                string start200Day = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD); //현재 회사코드에 대한, 200전송날짜 리턴.
                // When Common.is200 is set and either date falls before the start date, or it is
                // not set and either date falls on or after it, Common.SearchChangeDecisionType is
                // called with the MDI parent instead of loading. Only a range wholly on the
                // matching side of the start date loads.
                DateTime start200Date = Common.StringToDateTime(start200Day);
                if ((Common.is200)
                    && (begin_date.Date < start200Date.Date || end_date.Date < start200Date.Date))
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is200 && (begin_date.Date >= start200Date.Date || end_date.Date >= start200Date.Date))
                    {
                        //조회기간이 200전환 전 기간의 과거부분이라면 else if 문으로 탔기 때문에 해당 조건으로.
                        Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // The notice appears only when the closing day is neither "30" nor "31", both
                    // dates share the same Month value, and the end date is the last day of its
                    // month. For example, an end date on the 30th of a 30-day month triggers it;
                    // the search then continues after the message.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" ///말일이 30,31이 아닌 경우에만..
                        && begin_date.Month == end_date.Month
                        && end_date.Day == DateTime.DaysInMonth(end_date.Year, end_date.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    // SetColumnVisible needs the columns that getData has just bound, so the order
                    // matters.
                    this.getData(this.gridControl);
                    this.SetColumnVisible();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB) //133 배포
            {
                //133으로 전환된 회사코드일 경우
                string start133Day = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD); //현재 회사코드에 대한, 133전송날짜 리턴.
                // The same three-way rule as above, using the 133 start date and Common.is133.
                DateTime start133Date = Common.StringToDateTime(start133Day);
                if ((Common.is133)
                    && (begin_date.Date < start133Date.Date || end_date.Date < start133Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is133 && (begin_date.Date >= start133Date.Date || end_date.Date >= start133Date.Date))
                {
                    //조회기간이 133전환 기간의 과거부분이라면 else if 문으로 탔기 때문에 해당 조건으로.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" ///말일이 30,31이 아닌 경우에만..
                        && begin_date.Month == end_date.Month
                        && end_date.Day == DateTime.DaysInMonth(end_date.Year, end_date.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    this.getData(this.gridControl);
                    this.SetColumnVisible();
                }
            }
            else
            {
                //말일이 30,31이 아닌 경우에만..
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31"
                    && begin_date.Month == end_date.Month
                    && end_date.Day == DateTime.DaysInMonth(end_date.Year, end_date.Month))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                }
                // Without either migration flag pair, only the closing-day notice applies before
                // loading.
                this.getData(this.gridControl);
                this.SetColumnVisible();
            }
            #endregion
        }
        #endregion

        #region getData(DevExpress.XtraGrid.GridControl grid)
        /// <summary>
        /// 그리드 데이터 바인딩 및 그리드 설정
        /// </summary>
        /// <param name="grid"></param>
        public void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form and the shared connection are always released in finally, including
            // after the early return below.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            try
            {
                bool searchRefused = false;
                //From Date, To Date 조건
                DateTime Prevday = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                DateTime FromDate = (DateTime)this.ucDate11.getResult()[0];
                DateTime ToDate = (DateTime)this.ucDate11.getResult()[1];
                // Compares the first six characters of Common.DateTimeToString as integers, so
                // only a start date whose prefix is at or after the carry-forward prefix may be
                // searched.
                if (StringEx.ToInt32(Common.DateTimeToString(Prevday).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(FromDate).Substring(0, 6)))
                {
                    // When Common._bCheckClosing is set, the grid is cleared and the search is
                    // refused with ClosingMonthStatus.
                    if (Common._bCheckClosing)
                    {
                        this.gridControl.DataSource = null;
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true)
                            , MessageBoxExButton.OK);
                        searchRefused = true;
                    }
                    else
                    {
                        searchRefused = false;
                    }
                }
                else
                {
                    // A start before the carry-forward period is refused with MSG_SEARCH_FAIL,
                    // formatted with the carry-forward date; the grid keeps its previous data.
                    DateTime prevDay = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                    string strMsg = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), prevDay.ToShortDateString());
                    BaseSingleton<Ne_MessageBox>.Instance.show(strMsg, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true)
                        , MessageBoxExButton.OK);
                    searchRefused = true;
                }

                if (searchRefused)
                {
                    // Returning inside try still runs finally, which reapplies captions and closes
                    // the wait form.
                    return;
                }

                // fcValue carries the currency mode only for companyCD "2076"; every other company
                // sends an empty string.
                string fcValue = "";
                if (BaseSingleton<Config>.Instance.configData.companyCD == "2076")
                    fcValue = ucFCType1.getResult().DCWayCode.ToString();

                // The argument order must match the procedure: carry-forward date, "ALL", from,
                // to, "-1", account, decision, FC_TYPE, fcValue and department.
                DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomerledger,
                Net_DB.Net_DB_Company,
                new object[] { Common.VarCARRYFORWARD_YMD, "ALL", Common.DateTimeToString(FromDate), Common.DateTimeToString(ToDate), "-1",
                    ucType11.getResult(), BaseSingleton<GlobalData>.Instance.data.decision, ucFCType1.getResult().FC_TYPE,
                    fcValue, this.ucDepartment1.getResult()});

                // A null result or a result with no tables binds nothing, leaving the previous
                // rows on screen.
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    //이름(한글,영어 구분)
                    var languageNum = Common.getCountry() - 1;
                    if (languageNum == (int)AM_Enums.Language.ENG) //영어
                    {
                        if (dataSet.Tables[0].Columns.Contains("CUSTOMER_NM_EN"))
                        {
                            // In English mode, CUSTOMER_NM is replaced by CUSTOMER_NM_EN only
                            // where that value is non-empty (null counts as empty), so rows
                            // without a translation keep their original name.
                            List<DataRow> langRows = dataSet.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") ?? "") != "").ToList();
                            langRows.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                        }
                    }

                    if (languageNum == (int)AM_Enums.Language.KOR) //한국어
                    {
                        if (dataSet.Tables[0].Columns.Contains("CUSTOMER_NM_KOR"))
                        {
                            // The same substitution for Korean, using CUSTOMER_NM_KOR.
                            List<DataRow> langRows = dataSet.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") ?? "") != "").ToList();
                            langRows.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                        }
                    }

                    // The table's DefaultView itself becomes the grid's DataSource, so later
                    // filters and sorts on it change what the grid shows.
                    DataView dataView = dataSet.Tables[0].DefaultView;
                    this.setGridData(grid, dataView);
                }
            }
            catch (Exception exception)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(exception.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are reapplied even after a refusal or an error, so a culture switch
                // during printing still relabels the existing columns.
                this.setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 그리드에 데이터 바인딩 (null이여도 바인딩됨)
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        /// <param name="bDataProcess">데이터처리여부</param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or grid, or a grid without a default view, leaves the current binding
            // untouched.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            // Focus and active filters are captured before rebinding, because PopulateColumns
            // rebuilds the columns and drops both.
            int iRowBeforeDataBinding = grdView.FocusedRowHandle;
            ViewColumnFilterInfo[] oldColumnFilter = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterInfo = grdView.ActiveFilter[i];
                oldColumnFilter[i] = filterInfo;
            }

            // setDataProcess changes the rows in place; the only caller uses the default true.
            if (bDataProcess) this.setDataProcess(dv);

            // The first column whose name contains DESCRIPTION sets the RowFilter; with no such
            // column, the RowFilter is left unchanged.
            foreach (DataColumn dataColumn in dv.Table.Columns)
            {
                if (dataColumn.ColumnName.IndexOf("DESCRIPTION") > -1)
                {
                    dv.RowFilter = this.getRowFilter(dataColumn.ColumnName);
                    break;
                }
            }

            // Requires a CUSTOMER_CD column; without it the DataView throws, and getData shows the
            // error.
            dv.Sort = "CUSTOMER_CD ASC";

            grid.DataSource = dv;
            //컬럼의 속성을 refresh 시켜주기 위해
            grdView.PopulateColumns();

            #region 검색어로 바인딩한 그리드에 보여주기
            // Reapplies the text still in the find panel to the new rows.
            grdView.ApplyFindFilter(grdView.FindFilterText);
            #endregion
            //그리드 설정
            this.setGridControlAttribute(grid);
            //그리드 합계 라인 설정
            this.setGridColumnSummaryItem(grid);

            // Focus returns only if that row handle still exists; for example, a focus on handle
            // 10 with 8 rows now left stays on the default row.
            if (iRowBeforeDataBinding >= 0 && grdView.RowCount > iRowBeforeDataBinding) grdView.FocusedRowHandle = iRowBeforeDataBinding;

            // Saved filter values are written back through the auto-filter row by field name;
            // columns that no longer exist are skipped.
            for (int i = 0; i < oldColumnFilter.Length; i++)
            {
                ViewColumnFilterInfo filterInfo = oldColumnFilter[i];
                GridColumn col = grdView.Columns[filterInfo.Column.FieldName];
                if (col != null) grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filterInfo.Filter.Value);
            }
        } // private void setGridData
        #endregion

        #region dataProcess
        /// <summary>
        /// 데이터 처리
        /// </summary>
        /// <param name="dv"></param>
        public void setDataProcess(DataView dv)
        {
            // An empty table returns before displayCurrencyInGrid is updated, so it keeps the
            // previous load's mode.
            if (dv.Table.Rows.Count < 1) return;
            stDisplayCurrency displayCurrency = this.ucFCType1.getResult();
            // Records the mode these rows were processed with, for printing and the detail form.
            this.displayCurrencyInGrid = displayCurrency;

            double debSum = 0, cdtSum = 0, prevCdtAmt = 0, prevAmt = 0,
                fc_prva = 0, fc_fpa = 0, fc_prpa = 0;
            foreach (DataRow dataRow in dv.Table.Rows)
            {
                dataRow.BeginEdit();

                // End balances net gross opening plus movement. With preDeb 100, Deb 50, preCdt 30
                // and Cdt 200, debSum is 150 and cdtSum is 230, giving endDeb 0 and endCdt 80.
                debSum = Common.AsDouble(dataRow["preDeb"]) + Common.AsDouble(dataRow["Deb"]);
                cdtSum = Common.AsDouble(dataRow["preCdt"]) + Common.AsDouble(dataRow["Cdt"]);
                // The same netting for the foreign-currency columns, using the FC_ fields.
                fc_prva = Common.AsDouble(dataRow["FC_preDeb"]) + Common.AsDouble(dataRow["FC_Deb"]);
                fc_fpa = Common.AsDouble(dataRow["FC_preCdt"]) + Common.AsDouble(dataRow["FC_Cdt"]);

                dataRow["endDeb"] = debSum - cdtSum > 0 ? debSum - cdtSum : 0;
                dataRow["endCdt"] = cdtSum - debSum > 0 ? cdtSum - debSum : 0;
                dataRow["FC_endDeb"] = fc_prva - fc_fpa > 0 ? fc_prva - fc_fpa : 0;
                dataRow["FC_endCdt"] = fc_fpa - fc_prva > 0 ? fc_fpa - fc_prva : 0;

                // Opening balances are netted only after the end balances used their gross values;
                // in the example above, preDeb becomes 70 and preCdt 0.
                prevAmt = Common.AsDouble(dataRow["preDeb"]);
                prevCdtAmt = Common.AsDouble(dataRow["preCdt"]);
                // fc_prva is reused here to hold FC_preDeb for the opening netting.
                fc_prva = Common.AsDouble(dataRow["FC_preDeb"]);
                fc_prpa = Common.AsDouble(dataRow["FC_preCdt"]);

                dataRow["preDeb"] = prevAmt - prevCdtAmt > 0 ? prevAmt - prevCdtAmt : 0;
                dataRow["preCdt"] = prevCdtAmt - prevAmt > 0 ? prevCdtAmt - prevAmt : 0;
                dataRow["FC_preDeb"] = fc_prva - fc_prpa > 0 ? fc_prva - fc_prpa : 0;
                dataRow["FC_preCdt"] = fc_prpa - fc_prva > 0 ? fc_prpa - fc_prva : 0;

                dataRow.EndEdit();

                // Rows whose twelve amount fields are all zero after netting are deleted; for
                // example, equal opening debit and credit with no movement gives all zeros.
                if (
                    StringEx.ToDouble(dataRow["preDeb"].ToString()) == 0
                && StringEx.ToDouble(dataRow["preCdt"].ToString()) == 0
                && StringEx.ToDouble(dataRow["Deb"].ToString()) == 0
                && StringEx.ToDouble(dataRow["Cdt"].ToString()) == 0
                && StringEx.ToDouble(dataRow["endDeb"].ToString()) == 0
                && StringEx.ToDouble(dataRow["endCdt"].ToString()) == 0
                && StringEx.ToDouble(dataRow["FC_preDeb"].ToString()) == 0
                && StringEx.ToDouble(dataRow["FC_preCdt"].ToString()) == 0
                && StringEx.ToDouble(dataRow["FC_Deb"].ToString()) == 0
                && StringEx.ToDouble(dataRow["FC_Cdt"].ToString()) == 0
                && StringEx.ToDouble(dataRow["FC_endDeb"].ToString()) == 0
                && StringEx.ToDouble(dataRow["FC_endCdt"].ToString()) == 0
                )
                {
                    dataRow.Delete();
                }
            }

            // Any ucType21 choice other than "ALL" keeps only rows whose ACC code is listed in
            // acclist_info for the current decision with ISABLETYPE '2'.
            string acc = (string)this.ucType21.getResult();
            if (acc != "ALL")
            {
                string query = "SELECT ACC_CD FROM acclist_info WHERE DECISION = '{0}' AND ISABLETYPE = '2'";
                // Single quotes in the decision value are doubled before it is placed inside the
                // quoted SQL literal.
                string decision = Convert.ToString((object)BaseSingleton<GlobalData>.Instance.data.decision).Replace("'", "''");
                DataTable table = BaseSingleton<Net_Procedur>.Instance.executeTable(string.Format(query, decision), Net_DB.Net_DB_Company);
                foreach (DataRow dataRow in dv.Table.Rows)
                {
                    // Rows already deleted are skipped, because reading a field of a deleted
                    // DataRow throws.
                    if (DataRowState.Deleted == dataRow.RowState) continue;
                    // The ACC value is quote-escaped the same way for the DataTable.Select
                    // expression.
                    DataRow[] accRow = table.Select(string.Format("ACC_CD = '{0}'", dataRow["ACC"].ToString().Replace("'", "''")));
                    if (accRow.Length == 0)
                    {
                        dataRow.Delete();
                    }
                }
            }
        }
        #endregion

        #region 그리드 초기 설정
        /// <summary>
        /// 그리드 초기 설정
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            // Same guard as the other grid helpers, so the preview grid can pass through safely.
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            // Adjusts the grid view's row height through Common.SetAutoHeightGridView.
            Common.SetAutoHeightGridView(grid, grdView, 0);
            
            //화폐 가져오기
            string winName = "";
            stDisplayCurrency displayCurrency = this.ucFCType1.getResult();

            // Saved widths are indexed by AbsoluteIndex and applied only while the array is long
            // enough; a column list that has grown keeps default widths for the new columns.
            int[] gridColumnWidthInfo = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CUSTOMER_LEDGER, grdView.Name);
            foreach (GridColumn gridColumn in grdView.Columns)
            {
                //컬럼 넓이 사용자 설정 정보 불러서 세팅
                if (gridColumnWidthInfo != null && gridColumnWidthInfo.Length > gridColumn.AbsoluteIndex && gridColumn.AbsoluteIndex >= 0)
                {
                    int newWidth = gridColumnWidthInfo[gridColumn.AbsoluteIndex];
                    gridColumn.Width = newWidth;
                }

                // Every column is read-only with cell merging allowed and a centered header.
                gridColumn.OptionsColumn.AllowEdit = false;
                winName = string.Empty;
                gridColumn.OptionsColumn.AllowMerge = DefaultBoolean.True;
                gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                //Int Type
                if (gridColumn.FieldName.IndexOf("AMOUNT") > -1
                    || gridColumn.FieldName.IndexOf("Deb") > -1 || gridColumn.FieldName.IndexOf("Cdt") > -1
                    || gridColumn.FieldName.IndexOf("DEBTOR_TOT") > -1 || gridColumn.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || gridColumn.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || gridColumn.FieldName.IndexOf("CREDIT_TOT") > -1 || gridColumn.FieldName.IndexOf("CREDIT_NOCASH") > -1 || gridColumn.FieldName.IndexOf("CREDIT_CASH") > -1
                    || gridColumn.FieldName.Equals("SUPPLY_NUM") || gridColumn.FieldName.Equals("VAT_NUM")
                    || gridColumn.FieldName.Equals("VAT_HHDV") || gridColumn.FieldName.Equals("VAT_GTGT") || gridColumn.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    // Amount-type columns are numeric: FC_ columns use "N" plus
                    // Common.NUMBER_DIGIT decimals, so a NUMBER_DIGIT of 2 gives "N2" and 1234.5
                    // shows as 1,234.50; others use "N0".
                    if (gridColumn.FieldName.IndexOf("FC_") > -1)
                        winName = "N" + Common.NUMBER_DIGIT;
                    else
                        winName = "N0";
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = winName;
                }
                else if (gridColumn.FieldName.IndexOf("BALANCE") > -1 || gridColumn.FieldName.IndexOf("BAL_") > -1)
                {
                    if (gridColumn.FieldName.IndexOf("FC_") > -1)
                        winName = "N" + Common.NUMBER_DIGIT;
                    else
                        winName = "N0";
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = winName;
                }

                // Of the DEP_NAME_ columns, only the one suffixed with the configured language
                // stays visible.
                if (gridColumn.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (gridColumn.FieldName != "DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages)
                    {
                        gridColumn.Visible = false;
                    }
                }

                // CUSTOMER_OWN_CD columns with a suffix are hidden here; the later check also
                // hides the plain one, so every column containing CUSTOMER_OWN_CD ends hidden.
                if (gridColumn.FieldName.IndexOf("CUSTOMER_OWN_CD") == 0)
                {
                    if (gridColumn.FieldName != "CUSTOMER_OWN_CD")
                    {
                        gridColumn.Visible = false;
                    }
                }

                // ACCTITLE_NM columns whose name lacks the language code are hidden; matching ones
                // keep whatever visibility they already had.
                if (gridColumn.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    if (gridColumn.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                    {
                        gridColumn.Visible = false;
                    }
                }

                // All DESCRIPTION columns are hidden first; the code after the loop shows one per
                // family.
                if (gridColumn.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    gridColumn.Visible = false;
                }

                // Translated name columns stay hidden, because getData has already copied them
                // into CUSTOMER_NM.
                if (gridColumn.FieldName.IndexOf("CUSTOMER_NM_EN") > -1)
                {
                    gridColumn.Visible = false;
                }

                if (gridColumn.FieldName.IndexOf("CUSTOMER_NM_KOR") > -1)
                {
                    gridColumn.Visible = false;
                }

                if (gridColumn.FieldName.IndexOf("CUSTOMER_OWN_CD") > -1)
                {
                    gridColumn.Visible = false;
                }

                // FC_ columns hide only in VND mode; the next check hides the base amount columns
                // only in FC mode, so VND_FC shows both. Names such as "FC_preDeb" never equal
                // "preDeb", so the two checks do not overlap.
                if (gridColumn.FieldName.IndexOf("FC_") > -1)
                    gridColumn.Visible = displayCurrency.DCWayCode != DisplayCurrencyWay.VND;

                if (gridColumn.FieldName.Equals("AMOUNT") || gridColumn.FieldName.Equals("DEBIT_AMOUNT")
                || gridColumn.FieldName.Equals("CREDIT_AMOUNT") || gridColumn.FieldName.Equals("BALANCE") || gridColumn.FieldName.IndexOf("BAL_") == 0
                || gridColumn.FieldName.Equals("preDeb") || gridColumn.FieldName.Equals("preCdt") || gridColumn.FieldName.Equals("Deb")
                || gridColumn.FieldName.Equals("Cdt") || gridColumn.FieldName.Equals("endDeb") || gridColumn.FieldName.Equals("endCdt")
                || gridColumn.FieldName.Equals("DEBTOR_TOT") || gridColumn.FieldName.Equals("DEBTOR_CASH") || gridColumn.FieldName.Equals("DEBTOR_NOCASH")
                || gridColumn.FieldName.Equals("CREDIT_TOT") || gridColumn.FieldName.Equals("CREDIT_CASH") || gridColumn.FieldName.Equals("CREDIT_NOCASH")
                )
                    gridColumn.Visible = displayCurrency.DCWayCode != DisplayCurrencyWay.FC;

                // Auto-filter typing on DESCRIPTION columns matches anywhere in the text, not just
                // at the start.
                if(gridColumn.FieldName.Contains("DESCRIPTION"))
                    gridColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }

            //DESCRIPTION2_ 언어별로 보여지는 것 설정
            GridColumn newGridColumn = grdView.Columns.ColumnByFieldName("DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages);
            // Shows DESCRIPTION2 in the configured language; otherwise it falls back to ENG, then
            // VIET, and shows at most one of them.
            if (null != newGridColumn)
            {
                newGridColumn.Visible = true;
            }
            else
            {
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                {
                    grdView.Columns["DESCRIPTION2_ENG"].Visible = true;
                }
                else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                {
                    grdView.Columns["DESCRIPTION2_VIET"].Visible = true;
                }
            }

            //DESCRIPTION_ 언어별로 보여지는 것 설정
            newGridColumn = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages);
            // The same language fallback for the DESCRIPTION_ family.
            if (null != newGridColumn)
            {
                newGridColumn.Visible = true;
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
        #endregion

        #region 그룹 지정
        /// <summary>
        /// Groups by the given columns in the order given, skipping names with no column, then
        /// hides group footers and expands every group.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            int groupIndex = 0;
            foreach (string colName in p)
            {
                if (grdView.Columns[colName] != null)
                {
                    grdView.Columns[colName].GroupIndex = groupIndex++;
                }
            }
            // Group footers are hidden after grouping; the designer and setLanguageforGridControl
            // set them back to VisibleAlways.
            grdView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            grdView.ExpandAllGroups();
        }
        #endregion

        #region 필터에 걸리도록 하기 위한 조건
        /// <summary>
        /// 계층필터에 걸리도록 하기 위한 조건
        /// </summary>
        private string getRowFilter(string colName)
        {
            // An empty or whitespace column name drops the LIKE clause entirely. For VND and
            // "DESCRIPTION", the result is "DESCRIPTION LIKE '***%' OR  preDeb <> 0 or preCdt <> 0
            // ... or endCdt <> 0".
            string strPart = StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : colName + " LIKE '***%' OR ";
            string strFilter = " {0}preDeb <> 0 or {0}preCdt <> 0 or {0}Deb <> 0 or {0}Cdt <> 0 or {0}endDeb <> 0 or {0}endCdt <> 0";

            stDisplayCurrency displayCurrency = this.ucFCType1.getResult();
            if (displayCurrency.DCWayCode == DisplayCurrencyWay.VND)
            {
                // VND mode tests only the base amount columns.
                return strPart + string.Format(strFilter, "");
            }
            else if (displayCurrency.DCWayCode == DisplayCurrencyWay.FC)
            {
                // FC mode tests the same six columns with the FC_ prefix.
                return strPart + string.Format(strFilter, "FC_");
            }
            else
            {
                // Any other mode keeps a row if any base or FC_ amount is non-zero.
                return strPart + string.Format(strFilter, "") + " or " + string.Format(strFilter, "FC_");
            }
        }
        #endregion

        /// <summary>
        /// 상세보기
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Needs a focused column and a data row; group rows have negative handles and are
            // ignored.
            if (null != this.grdView.FocusedColumn && this.grdView.FocusedRowHandle >= 0)
            {
                // The department comes from the filter control, not from the row, and the account,
                // code and name come from the focused row.
                string dep_cd = this.ucDepartment1.getResult();
                string acc = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "ACC").ToString();
                string customerCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CUSTOMER_CD").ToString();
                string customerNM = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CUSTOMER_NM").ToString();
                DateTime from = (DateTime)this.ucDate11.getResult()[0];
                DateTime to = (DateTime)this.ucDate11.getResult()[1];

                // The detail form opens only when department, account and customer code are all
                // non-empty.
                if (null != dep_cd && dep_cd != string.Empty && null != acc && acc != string.Empty && null != customerCD && customerCD != string.Empty)
                {
                    // Passes displayCurrencyInGrid so the detail uses the mode of the rows on
                    // screen; it opens modeless with this form as owner.
                    Form detailForm = new frmCustomerDetailLedger(dep_cd, acc, customerCD, customerNM, from, to, this.displayCurrencyInGrid);
                    detailForm.WindowState = FormWindowState.Normal;
                    detailForm.ShowInTaskbar = true;
                    detailForm.Show(this);
                }
            }
        }

        /// <summary>
        /// 그리드 ColumnFilter가 변경될 때
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 그리드 컬럼 너비가 재조정될 때 발생 - 저장하기 위해
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Captures every column's width in Columns order, which matches the AbsoluteIndex
            // order used when widths are restored.
            int[] newWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn gridColumn = grdView.Columns[i];
                newWidth[i] = gridColumn.Width;
            }

            // Saved under the CUSTOMER_LEDGER menu code and the view's name, the same key
            // setGridControlAttribute reads.
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CUSTOMER_LEDGER, grdView.Name, newWidth);
        }

        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            // The sender is the grid view whose footer is being decided.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Footers for rows that are not under a group row are left as they are.
            int parentRowHandle = view.GetParentRowHandle(e.RowHandle);
            // update only group row footers
            if (!view.IsGroupRow(parentRowHandle)) return;
            // obtain the child row count
            int childRowCount = view.GetChildRowCount(parentRowHandle);
            // hiding the group row footers for groups with only one child row
            bool showFooter = (childRowCount > 1) && (view.GetRowLevel(e.RowHandle) == e.FooterLevel);
            // A group with one child gets no footer, because it would repeat that row; larger
            // groups show it only at the matching level.
            e.Visible = showFooter;
        }

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected rows get the SelectedRow appearance with high priority, so it wins over
            // other row styles.
            if (this.grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // The handle under the pointer at press; it is negative when the press is not on a
            // data row.
            this.startRowHandle = this.getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a change of row triggers reselection; without a press startRowHandle is -1, so
            // selectRows does nothing on plain hovering.
            int row = this.getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            if (currentRowHandle != row)
            {
                this.currentRowHandle = row;
                this.selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles reset so the next move without a press cannot extend a selection.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // Reaches the find panel's text editor through its layout, taking the third layout
                // item; the handler is removed before being added, so repeated Layout events leave
                // one subscription.
                DevExpress.XtraGrid.Controls.FindControl control = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layoutControl = control.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit edit = ((DevExpress.XtraLayout.LayoutControlItem)layoutControl.Items[2]).Control as DevExpress.XtraEditors.MRUEdit;
                edit.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                edit.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //View 창에서 Tab Key를 누르면 down키로 인식하여 다음 id로 찾아가도록 자동 위치시킴..
            if (e.KeyCode == Keys.Tab)
            {
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    // A Tab in the find box is sent as Down once the current key handling
                    // finishes, moving to the next match.
                    KeyEventArgs args = new KeyEventArgs(Keys.Down);
                    args.Handled = true;
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            string winName = string.Empty;
            // Builds footer summaries by account type; each column's summaries are cleared before
            // adding, so repeated loads do not stack them.
            switch (_acc_type)
            {
                // ALL: amount-type columns get Sum items in the same format as their cells;
                // balance columns get a format but no item; ACC columns get a Custom item labelled
                // SUMDEBCDT.
                case ACC_TYPE.ALL:
                    foreach (GridColumn gridColumn in grdView.Columns)
                    {
                        //Int Type
                        if (gridColumn.FieldName.IndexOf("AMOUNT") > -1
                        || gridColumn.FieldName.IndexOf("Deb") > -1 || gridColumn.FieldName.IndexOf("Cdt") > -1
                        || gridColumn.FieldName.IndexOf("DEBTOR_TOT") > -1 || gridColumn.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || gridColumn.FieldName.IndexOf("DEBTOR_CASH") > -1
                        || gridColumn.FieldName.IndexOf("CREDIT_TOT") > -1 || gridColumn.FieldName.IndexOf("CREDIT_NOCASH") > -1 || gridColumn.FieldName.IndexOf("CREDIT_CASH") > -1
                        || gridColumn.FieldName.Equals("SUPPLY_NUM") || gridColumn.FieldName.Equals("VAT_NUM")
                        || gridColumn.FieldName.Equals("VAT_HHDV") || gridColumn.FieldName.Equals("VAT_GTGT") || gridColumn.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                        {
                            if (gridColumn.FieldName.IndexOf("FC_") > -1)
                                winName = "N" + Common.NUMBER_DIGIT;
                            else
                                winName = "N0";
                            gridColumn.Summary.Clear();
                            GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gridColumn.FieldName, "{0:" + winName + "}");
                            gridColumn.Summary.Add(item);
                        }
                        else if (gridColumn.FieldName.IndexOf("BALANCE") > -1 || gridColumn.FieldName.IndexOf("BAL_") > -1)
                        {
                            if (gridColumn.FieldName.IndexOf("FC_") > -1)
                                winName = "N" + Common.NUMBER_DIGIT;
                            else
                                winName = "N0";
                        }
                        else if (gridColumn.FieldName.IndexOf("ACC") > -1)
                        {
                            gridColumn.Summary.Clear();
                            GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, gridColumn.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                            gridColumn.Summary.Add(item);
                        }
                    }
                    break;
                // DText: only ACC and the preDeb or endDeb columns, including FC_ ones, get
                // summaries.
                case ACC_TYPE.DText:
                    foreach (GridColumn gridColumn in grdView.Columns)
                    {
                        if (gridColumn.FieldName.IndexOf("ACC") > -1)
                        {
                            gridColumn.Summary.Clear();
                            GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, gridColumn.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                            gridColumn.Summary.Add(item);
                        }
                        else if (gridColumn.FieldName.IndexOf("preDeb") > -1 || gridColumn.FieldName.IndexOf("endDeb") > -1)
                        {
                            if (gridColumn.FieldName.IndexOf("FC_") > -1)
                                winName = "N" + Common.NUMBER_DIGIT;
                            else
                                winName = "N0";
                            gridColumn.Summary.Clear();
                            GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gridColumn.FieldName, "{0:" + winName + "}");
                            gridColumn.Summary.Add(item);
                        }
                    }
                    break;
                // Text: only ACC and the preCdt or endCdt columns, including FC_ ones, get
                // summaries.
                case ACC_TYPE.Text:
                    foreach (GridColumn gridColumn in grdView.Columns)
                    {
                        if (gridColumn.FieldName.IndexOf("ACC") > -1)
                        {
                            gridColumn.Summary.Clear();
                            GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, gridColumn.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                            gridColumn.Summary.Add(item);
                        }
                        else if (gridColumn.FieldName.IndexOf("preCdt") > -1 || gridColumn.FieldName.IndexOf("endCdt") > -1)
                        {
                            if (gridColumn.FieldName.IndexOf("FC_") > -1)
                                winName = "N" + Common.NUMBER_DIGIT;
                            else
                                winName = "N0";
                            gridColumn.Summary.Clear();
                            GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gridColumn.FieldName, "{0:" + winName + "}");
                            gridColumn.Summary.Add(item);
                        }
                    }
                    break;
            }
        }

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be non-negative; the range is rebuilt from scratch on each call.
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
            // Converts the mouse point to a row handle through DevExpress hit testing.
            GridHitInfo hitInfo = view.CalcHitInfo(new System.Drawing.Point(x, y));
            return hitInfo.RowHandle;
        }

        private int getLogDataInputMax()
        {
            // Returns 0 when the query gives no dataset or no rows; otherwise the MAX value is
            // converted with StringEx.ToInt32.
            int iRetunVal = 0;
            string query = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iRetunVal = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iRetunVal;
        }

        private void SetColumnVisible()
        {
            // Requires all twelve amount columns to exist when data is bound, because they are
            // indexed by fixed names.
            GridView grdView = (GridView)this.gridControl.DefaultView;
            stDisplayCurrency displayCurrency = this.ucFCType1.getResult();
            // VND shows the base amounts and hides the FC_ ones, then refreshes the nav bar's
            // visible-value state.
            if (displayCurrency.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (this.gridControl.DataSource != null)
                {
                    grdView.Columns["preDeb"].Visible = true;
                    grdView.Columns["preCdt"].Visible = true;
                    grdView.Columns["Deb"].Visible = true;
                    grdView.Columns["Cdt"].Visible = true;
                    grdView.Columns["endDeb"].Visible = true;
                    grdView.Columns["endCdt"].Visible = true;
                    grdView.Columns["FC_preDeb"].Visible = false;
                    grdView.Columns["FC_preCdt"].Visible = false;
                    grdView.Columns["FC_Deb"].Visible = false;
                    grdView.Columns["FC_Cdt"].Visible = false;
                    grdView.Columns["FC_endDeb"].Visible = false;
                    grdView.Columns["FC_endCdt"].Visible = false;
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (displayCurrency.DCWayCode == DisplayCurrencyWay.FC)
            {
                // FC mode shows only the FC_ amounts; this branch refreshes the nav bar state
                // before changing visibility, while the other two do it after.
                if (this.gridControl.DataSource != null)
                {
                    this.ucGridNavBar1.setCurrentVisibleValue();
                    grdView.Columns["preDeb"].Visible = false;
                    grdView.Columns["preCdt"].Visible = false;
                    grdView.Columns["Deb"].Visible = false;
                    grdView.Columns["Cdt"].Visible = false;
                    grdView.Columns["endDeb"].Visible = false;
                    grdView.Columns["endCdt"].Visible = false;
                    grdView.Columns["FC_preDeb"].Visible = true;
                    grdView.Columns["FC_preCdt"].Visible = true;
                    grdView.Columns["FC_Deb"].Visible = true;
                    grdView.Columns["FC_Cdt"].Visible = true;
                    grdView.Columns["FC_endDeb"].Visible = true;
                    grdView.Columns["FC_endCdt"].Visible = true;
                }
            }
            else
            {
                // Any other mode shows both base and FC_ amounts.
                if (this.gridControl.DataSource != null)
                {
                    grdView.Columns["preDeb"].Visible = true;
                    grdView.Columns["preCdt"].Visible = true;
                    grdView.Columns["Deb"].Visible = true;
                    grdView.Columns["Cdt"].Visible = true;
                    grdView.Columns["endDeb"].Visible = true;
                    grdView.Columns["endCdt"].Visible = true;
                    grdView.Columns["FC_preDeb"].Visible = true;
                    grdView.Columns["FC_preCdt"].Visible = true;
                    grdView.Columns["FC_Deb"].Visible = true;
                    grdView.Columns["FC_Cdt"].Visible = true;
                    grdView.Columns["FC_endDeb"].Visible = true;
                    grdView.Columns["FC_endCdt"].Visible = true;
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }

            // Resizes the columns to their content after the visibility changes; it runs even when
            // nothing is bound.
            grdView.BestFitColumns();
        }
    }
}
