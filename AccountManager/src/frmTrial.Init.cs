/*
 * Builds a trial-balance query form over a grid. The form loads its data when it is first shown,
 * when Enter is pressed outside the grid, when the search button is clicked, and on reactivation
 * if getLogDataInputMax has grown since the form was deactivated. getData checks the begin month
 * against the carry-forward date and the closing flag, then runs the trial-info procedure with the
 * currency, dates, _sWhere, decision and department. setGridData rebinds the result while keeping
 * the focused row and the column filters. Printing can switch the culture for a while, chooses
 * which grid feeds ReportManager, and fills its unit label and period. The static getDataSimple2
 * runs the same query without showing a form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using HideableGroupRowFooters;
using Utils;
using ValvaVio;

namespace AccountManager
{
    public partial class frmTrial : XtraForm
    {
        /// <summary>
        /// Stays empty for the parameterless constructor; the account-code constructor sets it to a
        /// "where" clause, and getData passes it as the fifth query argument.
        /// </summary>
        private string _sWhere = string.Empty;
        /// <summary>
        /// True only after the account-code init; on Shown it makes the form focus the grid instead
        /// of reading the nav bar's visibility info.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Holds getLogDataInputMax as read on Deactivate; Activated reloads only when the current
        /// value is larger.
        /// </summary>
        private int iInputDataMax = 0;
        private int startRowHandle = -1;
        private int currentRowHandle = -1;
        /// <summary>
        /// Currency setting of the last query; the print handler copies it to choose a grid and
        /// build the unit label, and it is refreshed after each Enter search or search-button
        /// click.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = default(stDisplayCurrency);
        private bool _isOtherForm_Call = false;

        #region Control main method

        public frmTrial()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// The dc default is a zero-initialised struct, so its FC_TYPE is null and the currency
        /// control falls back to its default init.
        /// </summary>
        public frmTrial(string strAccCd, DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();
            init(strAccCd, begin, end, isOtherForm_Call, dc);
        }

        /// <summary>
        /// Events are registered before the controls are set up. The display currency is set to VND
        /// directly, without reading ucFCType1, so printing treats the grid as VND until the first
        /// search. Both nav groups 1 and 2 are hidden.
        /// </summary>
        void init()
        {
            Common.SetFont(this);

            // Regist event
            registEvent();

            // Initailize
            initControl();

            ucFCType1.init();
            // Printing reads this field, so until a search updates it the unit label reads VND
            // whatever the control shows.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucDate11.init();
            ucDepartment1.init();

            ucGridNavBar1.init(AccessMenuCode.TRIAL);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });
        }

        /// <summary>
        /// Differs from the parameterless init: it restores the currency from dc, applies the given
        /// date range, builds the account condition, leaves navBarGroup1 visible and switches to
        /// window mode at 1024x500.
        /// </summary>
        void init(string strAccCd, DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);

            // Regist event
            registEvent();

            // Initailize
            initControl();

            // A null FC_TYPE means no currency was passed in, so the control gets its default init
            // instead of dc.
            if (dc.FC_TYPE != null) ucFCType1.init(dc);
            else ucFCType1.init();
            // Taken from the control after its init, so the stored setting matches what the
            // control shows.
            displayCurrencyInGrid = ucFCType1.getResult();

            ucDate11.init(begin, end);
            _isOtherForm_Call = isOtherForm_Call;

            //strAccCd 에 콤마로 구분된 계정이 넘어오는 경우.
            _sWhere = "where " + Common.makeAccCDCondition2("ACC_CD", strAccCd);

            ucDepartment1.init();

            ucGridNavBar1.init(AccessMenuCode.TRIAL);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });

            // Read by frmTrial_Shown to focus the grid instead of refreshing nav bar visibility.
            isWindowsMode = true;
            Size = new Size(1024, 500);
        }

        /// <summary>
        /// The find panel is opened only if it is not already open. The auto-filter row is enabled
        /// here, and setGridData relies on it, because it restores saved filters by writing into
        /// that row. The grid is read-only with multi-row selection.
        /// </summary>
        void initControl()
        {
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
        }

        /// <summary>
        /// Returns silently when the grid has no data source and shows a notice when it has zero
        /// rows. The finally block restores the culture on every path, including exceptions, but
        /// only if it was switched.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dtSrc = getDataTable(gridControl);
            if (null == dtSrc) return;
            if (dtSrc.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.Customize01);
                return;
            }
            // When the requested culture equals the configured language, no switch happens and the
            // finally block leaves the culture alone.
            bool isCurrentLanguage = (Config.Instance.configData.languages == cultureName);
            string curLanguage = Config.Instance.configData.languages;
            // stDisplayCurrency is a value type, so this is a copy; later changes to the field do
            // not affect this print run.
            stDisplayCurrency localdisplayCurrencyInGrid = displayCurrencyInGrid;// 외화통화 정보
            try
            {
                // 출력물 Culture 지정
                if (!isCurrentLanguage)
                {
                    Common.SetCountry(cultureName);

                    // With a different culture, the grid is reloaded only when the preview already
                    // holds a grid with a view; otherwise the preview grid stays as it was.
                    if (ReportManager.Instance.Preview.gridControl != null && null != ReportManager.Instance.Preview.gridControl.DefaultView)
                    {
                        // Any mode other than VND_FC prints from myGridControl1, which is reloaded
                        // here with the banded view's handlers attached. VND_FC prints from the
                        // main gridControl.
                        if (localdisplayCurrencyInGrid.DCWayCode != DisplayCurrencyWay.VND_FC)
                        {
                            bandedGridView1.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
                            bandedGridView1.CustomRowCellEdit += new CustomRowCellEditEventHandler(grdView_CustomRowCellEdit);
                            bandedGridView1.CustomColumnDisplayText += bandedGridView1_CustomColumnDisplayText;

                            getData(myGridControl1);
                            ReportManager.Instance.Preview.gridControl = myGridControl1;
                        }
                        else
                        {
                            getData(gridControl);
                            ReportManager.Instance.Preview.gridControl = gridControl;
                        }
                    }
                }
                else
                {
                    if (localdisplayCurrencyInGrid.DCWayCode != DisplayCurrencyWay.VND_FC)
                    {
                        bandedGridView1.DoubleClick += grdView_DoubleClick;
                        bandedGridView1.ColumnFilterChanged += grdView_ColumnFilterChanged;
                        bandedGridView1.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
                        bandedGridView1.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
                        bandedGridView1.RowStyle += grdView_RowStyle;
                        bandedGridView1.MouseDown += grdView_MouseDown;
                        bandedGridView1.MouseMove += grdView_MouseMove;
                        bandedGridView1.MouseUp += grdView_MouseUp;
                        bandedGridView1.Layout += grdView_Layout;
                        bandedGridView1.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
                        bandedGridView1.CustomRowCellEdit += new CustomRowCellEditEventHandler(grdView_CustomRowCellEdit);
                        bandedGridView1.CustomColumnDisplayText += bandedGridView1_CustomColumnDisplayText;

                        getData(myGridControl1);
                        ReportManager.Instance.Preview.gridControl = myGridControl1;
                    }
                    else
                    {
                        // Current culture with VND_FC: the grid already on screen is handed to the
                        // preview without reloading it.
                        ReportManager.Instance.Preview.gridControl = gridControl;
                    }
                }

                // 출력물에 show할 기간 정보 + Oper_Data
                DateTime begin = (DateTime)ucDate11.getResult()[0];
                DateTime end = (DateTime)ucDate11.getResult()[1];
                // One-element extra data holding the unit label. VND gives "UNIT : VND"; VND_FC
                // with an FC_TYPE of X gives "VND/X"; any other mode gives X alone.
                ReportManager.Instance._rptStruct._oETCData = new object[1];
                if (localdisplayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND)
                {
                    ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", LanguageManager.Instance.getLanguage("lblUNIT"), "VND");
                }
                else
                {
                    string curr = localdisplayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + localdisplayCurrencyInGrid.FC_TYPE : localdisplayCurrencyInGrid.FC_TYPE;
                    ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", LanguageManager.Instance.getLanguage("lblUNIT"), curr);
                }

                // The checkbox value is copied into the global Common.isPrintDate before
                // SetReportData, which runs under the same culture.
                bool _IsPrintDateEnable = ucGridNavBar1.getResult_Chk("langPrintDate");
                if (_IsPrintDateEnable)
                    Common.isPrintDate = true;
                else
                    Common.isPrintDate = false;
                // Both period ends are turned into short-date strings while the print culture is
                // still in effect, so the report shows dates in that culture.
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)), Common.StringToShortDateString(Common.DateTimeToString(end)), ReportCode.TrialBalance);
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Customize01);
            }
            finally
            {
                // Restoration Country
                if (!isCurrentLanguage)
                {
                    Common.SetCountry(curLanguage);
                }
            }
        }

        void bandedGridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName.Contains("Deb") || e.Column.FieldName.Contains("Cdt"))
            {
                try
                {
                    if (Math.Abs(Convert.ToDouble(e.Value)) < 1 && Convert.ToDouble(e.Value) != 0)
                        ((GridView)sender).SetRowCellValue(e.RowHandle, e.Column, 0);
                }
                catch { }
            }
        }
        /// <summary>
        /// Runs once for each construction. The same display-text handler serves both grdView and
        /// bandedGridView1, so the rounding to zero applies to both.
        /// </summary>
        void registEvent()
        {
            Shown += frmTrial_Shown;
            Activated += frmTrial_Activated;
            Deactivate += frmTrial_Deactivate;
            LocationChanged += frmTrial_LocationChanged;
            FormClosed += frmTrial_FormClosed;
            KeyDown += frmTrial_KeyDown;
            // add2007_0411 : ToolTip용으로, frmTrial_KeyDown에서 처리하는게 맞지만, 버튼으로 조회하는 경우 때문에 추가함.
            simpleButton_Search.Click += simpleButton_Search_Click;

            // 자동 : 필터링 갱신에 따른 GridNavBar의 현재상태 갱신
            grdView.DoubleClick += grdView_DoubleClick;
            grdView.ColumnFilterChanged += grdView_ColumnFilterChanged;
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);

            grdView.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
            grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += grdView_RowStyle;
            grdView.MouseDown += grdView_MouseDown;
            grdView.MouseMove += grdView_MouseMove;
            grdView.MouseUp += grdView_MouseUp;
            grdView.Layout += grdView_Layout;

            grdView.CustomRowCellEdit += new CustomRowCellEditEventHandler(grdView_CustomRowCellEdit);
            grdView.CustomColumnDisplayText += bandedGridView1_CustomColumnDisplayText;

            // Routes the nav bar's print request, with its culture name, to
            // ucGridNavBar1_NavBarPrint.
            ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
        }

        /// <summary>
        /// Reads the currency from the control rather than the stored field, so the nav bar's
        /// captions follow what is selected now.
        /// </summary>
        void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_14");
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");

            ucFCType1.changeLanguage();
            ucDate11.changeLanguage();
            ucDepartment1.changeLanguage();
            stDisplayCurrency curDisplayCurrencyInGrid = ucFCType1.getResult();

            ucGridNavBar1.changeLanguage(grdView, curDisplayCurrencyInGrid.FC_TYPE);
        }

        /// <summary>
        /// The local grdView hides the field of the same name and works on the grid that was passed
        /// in. The cast accepts a BandedGridView, because it derives from GridView.
        /// </summary>
        void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView grdView = (GridView)grid.DefaultView;
            grdView.OptionsView.ColumnAutoWidth = false;
            grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            grdView.HorzScrollVisibility = ScrollVisibility.Always;
            grdView.OptionsView.ShowFooter = true; // listbox의 요약행 표시여부
            foreach (GridColumn column in grdView.Columns)
            {
                // Matching uses substrings, so the order matters. A field named DESCRIPTION2 also
                // contains DESCRIPTION, and CSD_ACCTITLE_NM also contains ACCTITLE_NM, so the
                // longer names are tested first.
                if (column.FieldName.IndexOf("DESCRIPTION2") > -1) column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                else if (column.FieldName.IndexOf("DESCRIPTION") > -1) column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION");
                else if (column.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) column.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");
                else if (column.FieldName.IndexOf("ACCTITLE_NM") > -1) column.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM");
                else if (column.FieldName.IndexOf("ETC_TURNOVER") > -1) column.Caption = LanguageManager.Instance.getLanguage("ETC_TURNOVER");
                else if (column.FieldName.IndexOf(string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1) column.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);

                // 부서 Grid를 선택하여 구해오게 되면, 첫 Grid는 DEP_NAME_KO/DEP_NAME_VI만 있기 때문에 헤더명을 부서명으로 지정해줌.(Check 필요없음. 무조건 DEP_NAME_KO/DEP_NAME_VI이 넘어옴. 다른 경우 없음)
                // GridBand를 만들어 주면, GridBand Header의 부서명은 부서명으로, 개별 컬럼들의 부서명은 부서코드명으로 넘어옴.
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    column.Caption = LanguageManager.Instance.getLanguage("DepartmentNM");
                }

                // Widths are set only for visible columns; hidden ones keep the width
                // BestFitColumns gave them.
                if (column.Visible)
                {
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }

        /// <summary>
        /// Hidden forms are skipped. The grid is reloaded before the captions are set, because
        /// setLanguageforGridControl runs inside getData.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns null when nothing is bound; otherwise returns the table behind the DataView that
        /// setGridData binds.
        /// </summary>
        DataTable getDataTable(GridControl _gridControl)
        {
            DataTable dtSrc = null;
            if (null != _gridControl.DataSource)
                dtSrc = (_gridControl.DataSource as DataView).Table;
            return dtSrc;
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// The two helper grids used for printing are hidden before the main grid loads. Window
        /// mode focuses the grid; otherwise the nav bar's visibility info is read. Column
        /// visibility is applied last, after the data and captions exist.
        /// </summary>
        void frmTrial_Shown(object sender, EventArgs e)
        {
            myGridControl1.Visible = false;
            printGridControl.Visible = false;
            getData(gridControl);
            setLanguageforControls();
            if (isWindowsMode)
            {
                gridControl.Focus();
            }
            else
            {
                ucGridNavBar1.getVisibleInfo();
            }

            SetColumnVisible();
        }

        /// <summary>
        /// Skipped while IsInitializing is true. For example, if 120 was stored on deactivate and
        /// 125 is read now, the grid reloads; if 120 is read again, it does not. Nav visibility and
        /// columns are refreshed either way.
        /// </summary>
        void frmTrial_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int inputMax = getLogDataInputMax();
                if (inputMax > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
                SetColumnVisible();
            }
        }

        void frmTrial_Deactivate(object sender, EventArgs e)
        {
            // The baseline that the next activation compares against.
            iInputDataMax = getLogDataInputMax();
        }

        void frmTrial_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmTrial_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        void frmTrial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    {
                        bool _IsGridNavigatorFocused = false;
                        if (null != ucGridNavBar1.ActiveControl)
                            _IsGridNavigatorFocused = ucGridNavBar1.ActiveControl.Focused;

                        if (gridControl.Focused)
                        {
                            // Called directly with null event args, so grdView_DoubleClick must
                            // not rely on its EventArgs.
                            grdView_DoubleClick(grdView, null);
                        }
                        else if (_IsGridNavigatorFocused == false)
                        {
                            // Unlike the search button, this path skips the change-date and
                            // closing-day checks and does not call SetColumnVisible.
                            getData(gridControl);
                            displayCurrencyInGrid = ucFCType1.getResult();
                        }
                        break;
                    }
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.Q:
                    Close();
                    break;
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");//Printer 그룹 바 활성화
                    break;
                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.H:
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;
            }
        }

        /// <summary>
        /// The first matching branch applies: C200 with an old DB, then C133 with an old DB, then
        /// neither. In the first two, a range on the wrong side of the change date for the current
        /// mode is handed to SearchChangeDecisionType on the MDI parent and no query runs.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];

            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string changeDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime changeDateTime = Common.StringToDateTime(changeDate);
                // In C200 mode, a begin or end even one day before the change date hands the
                // search off.
                if (Common.is200 && (begin.Date < changeDateTime.Date || end.Date < changeDateTime.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is200 && (begin.Date >= changeDateTime.Date || end.Date >= changeDateTime.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    // When the closing day is neither "30" nor "31", and begin and end share a
                    // month number with end on that month's last day, a notice appears. For
                    // example, closing day "25" with a range ending on the 31st of a 31-day month.
                    // The query still runs afterwards.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                    {
                        if (begin.Month == end.Month && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.Customize01);
                        }
                    }
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                string changeDate = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime changeDateTime = Common.StringToDateTime(changeDate);
                if (Common.is133 && (begin.Date < changeDateTime.Date || end.Date < changeDateTime.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is133 && (begin.Date >= changeDateTime.Date || end.Date >= changeDateTime.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                    {
                        if (begin.Month == end.Month && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.Customize01);
                        }
                    }
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else
            {

                if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                {
                    if (begin.Month == end.Month && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.Customize01);
                    }
                }
                getData(gridControl);
                SetColumnVisible();
            }

            // Runs after every branch, including those handed off without a query, so the stored
            // currency always matches the control.
            displayCurrencyInGrid = ucFCType1.getResult();
        }

        /// <summary>
        /// Returns true only when the procedure ran without an exception. It returns false when the
        /// month check blocks the query or an exception occurs. The finally block also runs after
        /// the early return, so captions are reapplied to the grid and the wait form and shared
        /// connection are always closed.
        /// </summary>
        bool getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool isReturn = false;

            DateTime CarryForwardDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);	// 이월일자
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];
            
            // Compares the integer value of the first six characters of each formatted date. For
            // example, a begin one month earlier than the carry-forward month fails and shows
            // MSG_SEARCH_FAIL with the carry-forward date.
            if (StringEx.ToInt32(Common.DateTimeToString(CarryForwardDate).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(begin).Substring(0, 6)))
            {
                if (Common._bCheckClosing)
                {
                    // Clears the main gridControl, not the grid argument, before showing the
                    // closing-month message.
                    gridControl.DataSource = null;
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.Customize01);
                    isReturn = true;
                }
                else
                {
                    isReturn = false;
                }
            }
            else
            {
                DateTime currCarryForwardMonth = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string sMSG = string.Format(LanguageManager.Instance.getLanguage("MSG_SEARCH_FAIL"), currCarryForwardMonth.ToShortDateString());
                Ne_MessageBox.Instance.show(sMSG, LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.Customize01);
                isReturn = true;
            }

            try
            {
                if (isReturn)
                {
                    return false;
                }

                // The arguments are, in order: the first six characters of the carry-forward
                // string, currency type, begin, end, account condition, global decision and
                // department.
                DataSet dsResult = Net_Procedur.Instance.execute(Net_Define.Net_GetTrial_info, Net_DB.Net_DB_Company,
                    new object[]{
                        Common.VarCARRYFORWARD_YMD.Substring(0, 6)
                        ,ucFCType1.getResult().FC_TYPE
                        ,Common.DateTimeToString(begin)
                        ,Common.DateTimeToString(end)
                        ,_sWhere
                        ,GlobalData.Instance.data.decision
                        ,ucDepartment1.getResult()
                    }
                );

                // Only the first table is bound. A null or empty result leaves the grid's old data
                // in place, yet the method still returns true.
                if (dsResult != null && dsResult.Tables.Count > 0)
                {
                    DataView dtv = dsResult.Tables[0].DefaultView;
                    setGridData(grid, dtv);
                }

                return true;
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Customize01);
            }
            finally
            {
                setLanguageforGridControl(grid);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }

            // Reached only after an exception has been shown.
            return false;
        }

        /// <summary>
        /// On success, the bandedGridView1 field is replaced with this grid's view. The cast throws
        /// if the view is not banded. Summaries, captions and nav info are then reapplied.
        /// </summary>
        public bool getDataToExportExcel(GridControl grid)
        {
            if (getData(grid))
            {
                bandedGridView1 = (BandedGridView)grid.DefaultView;
                bandedGridView1.Focus();
                setGridColumnSummaryItem(grid);
                setLanguageforControls();
                ucGridNavBar1.getVisibleInfo();
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Same as the export above, but it leaves bandedGridView1 untouched, so the grid's view
        /// does not need to be banded.
        /// </summary>
        public bool getDataToExportExcel_FCTypeBoth(GridControl grid)
        {
            if (getData(grid))
            {
                setGridColumnSummaryItem(grid);
                setLanguageforControls();
                ucGridNavBar1.getVisibleInfo();
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Applies the same month and closing checks as getData but shows no messages and returns
        /// null when blocked. startDate is cut to its first six characters for the comparison.
        /// Processing uses a new frmTrial instance, whose constructor runs the full init, through
        /// the setDataProcess overload that takes dates and currency.
        /// </summary>
        public static DataSet getDataSimple2(string fcType, string startDate, string endDate, string department, string where)
        {
            Common.ShowWaitForm(null);

            DataSet dsResult = null;
            bool isReturn = false;

            DateTime CarryForwardDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);	// 이월일자
            if (StringEx.ToInt32(Common.DateTimeToString(CarryForwardDate).Substring(0, 6)) <= StringEx.ToInt32(startDate.Substring(0, 6)))
            {
                if (Common._bCheckClosing)
                {
                    isReturn = true;
                }
            }
            else
            {
                isReturn = true;
            }

            try
            {
                if (isReturn)
                {
                    return dsResult;
                }

                dsResult = Net_Procedur.Instance.execute(Net_Define.Net_GetTrial_info, Net_DB.Net_DB_Company,
                    new object[]{
                        Common.VarCARRYFORWARD_YMD.Substring(0, 6)
                        ,fcType
                        ,startDate
                        ,endDate
                        ,where
                        ,GlobalData.Instance.data.decision
                        ,department
                    }
                );

                if (dsResult != null && dsResult.Tables.Count > 0)
                {
                    DataView dtv = dsResult.Tables[0].DefaultView;
                    // The DataView wraps the returned dataset's first table, so this processing
                    // works on that table.
                    new frmTrial().setDataProcess(dtv, startDate, endDate, fcType);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Customize01);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return dsResult;
        }

        /// <summary>
        /// Rebinds dv to the grid. The focused row and the filters are captured first, because
        /// rebinding resets them. When bDataProcess is true, dv is processed before binding.
        /// Columns are regenerated and fitted to width, and the find text is reapplied. Attributes
        /// and summaries follow, and then the saved focus and filters are restored.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (grid == null || null == grid.DefaultView) return;

            GridView grdView = (GridView)grid.DefaultView;

            int iCurrentHandle = grdView.FocusedRowHandle;

            // Get the active filters.
            ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];	// dataBinding을 다시 해주면, ActiveFilter가 초기화되어 버림... 필터가 걸릴 수 있도록 어딘가에 저장해 놓아야 함.
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterInfo = grdView.ActiveFilter[i];
                filters[i] = filterInfo;
            }

            // dirty한 방법이지만... 그리드 재생성시 고정칼럼이 풀리기 때문에 데이타 타입 변경전에 미리 원복 시켜 놓음.
            if (bDataProcess) setDataProcess(dv);

            DataView dViewPrev = (DataView)bandedGridView1.DataSource;
            // The row filter from getRowFilter is set before binding, so the grid shows only
            // matching rows from the start.
            dv.RowFilter = getRowFilter(string.Empty);
            grid.DataSource = dv;

            grdView.PopulateColumns();

            // ★ fieldName, caption을 기준으로 maxWidth를 설정하는 함수임... BestFitColumns은 내부 maxWidth, minWidth 개념으로 fix 시킴.
            // Auto Column Fit requires the View to have finished init. so do it after fill. doesn't work if you apply filter later...
            grdView.BestFitColumns();

            // 기존 존재하는 필터가 적용되도록 함. FindFilterText30000몽은 필터를 찾을 수 없으므로 현재 고정된 필터에 관하여 ApplyFindFilter해줌.
            grdView.ApplyFindFilter(grdView.FindFilterText);

            // Compares exact types, so only a view whose runtime type is exactly BandedGridView
            // takes the band path.
            if (!grid.DefaultView.GetType().Equals(typeof(BandedGridView)))
            {
                setGridControlAttribute(grid);
            }
            else
            {
                setGridControlAttribute_Bands(grid);
            }

            setGridColumnSummaryItem(grid);

            // 기존에 보여졌던 Row의 위치 유지.
            if (iCurrentHandle >= 0 && grdView.RowCount > iCurrentHandle)
                grdView.FocusedRowHandle = iCurrentHandle;

            // 기존에 적용되어 있던 필터 적용
            for (int i = 0; i < filters.Length; i++)
            {
                ViewColumnFilterInfo filterInfo = filters[i];
                GridColumn col = grdView.Columns[filterInfo.Column.FieldName];
                // Each saved filter is written back through the auto-filter row by field name.
                // Columns missing from the new data are skipped.
                if (col != null) grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filterInfo.Filter.Value);
            }
        }

        #endregion
    }
}
