/*
 * Shows, for each company row returned by a report procedure, how many vouchers fall in the chosen
 * date range: a total, per-type counts and a per-user breakdown. Construction runs init, which
 * wires events and sets grid options. Shown, Activated, Enter and the search button call getData.
 * getData runs the procedure and adds the count columns, then calls setGridData, which saves the
 * grid's filters, runs setDataProcess (several queries for each company row), binds the view,
 * hides columns and restores the filters. The Activated and Deactivate handlers compare the
 * largest log input code to decide whether to reload. The three mouse handlers share
 * startRowHandle and currentRowHandle to select rows by dragging.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Utils;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using HideableGroupRowFooters;
using DevExpress.XtraGrid.GridSkins;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository; 
using DevExpress.XtraGrid.Controls;
using DevExpress.Utils;
using AMBelbevexTransfer;
namespace AccountManager
{
    /// <summary>
    ///  담당 회사별 전표 입력 현황 화면
    ///  조회기간 동안 회사별 전표 건수(유형별, 입력자별)를 보여준다.
    /// </summary>
    public partial class frmAuditCompanyWorkStatus : DevExpress.XtraEditors.XtraForm
    {
        // 윈도우 로드 된 이후 값이 변경이 있는 지 판단하기 위한 변수
        int iInputDataMax = 0;
        // 화면에 표현되는 통화기호를 표시
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        //
        int startRowHandle = -1;
        /// <summary>
        /// Together with startRowHandle, this holds the state of a drag selection. MouseDown sets
        /// the start row, MouseMove updates the current row, and MouseUp resets both to -1.
        /// selectRows ignores any value below zero.
        /// </summary>
        int currentRowHandle = -1;

        public frmAuditCompanyWorkStatus()
        {
            InitializeComponent();

            // init reads and configures controls that InitializeComponent creates, such as
            // grdView, ucDate11 and ucGridNavBar1, so it must run after it. Because init runs only
            // once here, each event handler in registEvent is attached only once.
            init();
        }

        /// <summary>
        /// 
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            // 이벤트
            registEvent();

            // Control
            initControl();

            // 화폐
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            // 조회기간 (해당년월 : 당월)
            ucDate11.init();

            // 조회기준
            ucType21.init("MONTHLY_VOUCHER", "VoucherInputDate");

            // GRIDCONTROL NAVIGATION BAR
            ucGridNavBar1.init(AccessMenuCode.AUDIT_COMPANY_WORK_STATUS);
            // These two navigation groups are hidden by name at startup. Ctrl+P in the KeyDown
            // handler opens navBarGroup3, which stays visible.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
        }

        /// <summary>
        /// Grid Control 초기값 Control
        /// </summary>
        private void initControl()
        {
            // The find panel is opened once at startup without a close button. Ctrl+F calls
            // ShowFindPanel again, and grdView_Layout hooks the panel's search box whenever the
            // panel is visible.
            if (grdView.IsFindPanelVisible == false)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto filter row stays visible while the filter panel never appears. setGridData
            // restores filters by writing values into this row's cells, so turning it off would
            // drop those restored filters.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // Drag selection in selectRows calls SelectRange, which selects several rows only when
            // MultiSelect is on. RowSelect mode makes a selection cover whole rows, and
            // grdView_RowStyle paints them.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // The grid is read-only, and focused-cell highlighting is off, so only row selection
            // colouring shows.
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Hides every column in the list, looking each one up in the grid's default view by
        /// FieldName. Each field name must exist among that view's columns, or the lookup yields no
        /// column and setting Visible throws.
        /// </summary>
        public void SetVisibleColumns(DevExpress.XtraGrid.GridControl grid, List<GridColumn> ListVisibledColumns)
        {
            GridView view = (GridView)grid.DefaultView;
            foreach (GridColumn item in ListVisibledColumns)
            {
                view.Columns[item.FieldName].Visible = false;
            }
        }
        /// <summary>
        /// For each name in the list, in order, sets Visible to false on grdView's column of that
        /// name. Each name must match a column of grdView.
        /// </summary>
        public void SetVisibleColumns(DevExpress.XtraGrid.GridControl grid, List<string> ListVisibledColumns)
        {
            GridView view = (GridView)grid.DefaultView;
            for (int i = 0; i < ListVisibledColumns.Count; i++)
            {
                grdView.Columns[ListVisibledColumns[i]].Visible = false;
            }
        }
        /// <summary>
        /// Collects the columns to hide after a switch from language preCulture to the configured
        /// language. A hidden column whose field contains the current language code is added only
        /// if its preCulture twin is also hidden. Any other hidden column is added, and so is a
        /// visible column whose field contains preCulture. Example: current "ENG", preCulture
        /// "KOR", visible "NAME_KOR" is added, while hidden "NAME_ENG" with "NAME_KOR" visible is
        /// left out.
        /// </summary>
        public List<GridColumn> DetectingColumnsIsVisible(DevExpress.XtraGrid.GridControl grid, string preCulture)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            List<GridColumn> result = new List<GridColumn>();

            foreach (GridColumn item in view.Columns)
            {
                if (item.Visible == false)
                {
                    if (item.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) > -1)
                    {

                        string visibleColumn = item.FieldName.Replace(BaseSingleton<Config>.Instance.configData.languages, preCulture);

                        // The twin field name built by replacing the language code must exist in
                        // view.Columns, or this lookup yields no column.
                        if (view.Columns[visibleColumn].Visible == false)
                        {
                            result.Add(item);
                        }
                    }
                    else
                    {
                        result.Add(item);
                    }
                }
                else
                {
                    if (item.FieldName.IndexOf(preCulture) > -1)
                    {
                        result.Add(item);
                    }

                }


            }

            return result;
        }
        /// <summary>
        /// 언어가 변경되었을 때 Visible된 Column을 검사하여 List에 저장한다.
        /// </summary>
        public List<string> DetectingColumnsIsVisible()
        {
            // Gridview를 구한다.
            GridView view = (GridView)gridControl.DefaultView;
            List<string> result = new List<string>();
            foreach (GridColumn item in view.Columns)
            {
                if (item.Visible == false)
                {

                    // Hidden columns that carry the current language code in their field name are
                    // skipped, and visible columns are never added. The result therefore lists
                    // only hidden, language-independent field names of gridControl.
                    if (item.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) > -1)
                    {
                        continue;
                    }
                    else
                    {
                        result.Add(item.FieldName);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Prints the bound table through the report manager's preview. A null table returns
        /// silently, and an empty table shows a notice instead. For another culture, the process
        /// culture is switched and getData rebuilds the data into the preview grid, which reruns
        /// every per-company query. The finally block restores the culture even when report setup
        /// throws.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            if (dt == null) return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true),
                                         "info", MessageBoxExButton.BtnOnly);
                return;
            }


            // isSameCulture is true when the requested culture equals the current one. In that case
            // the on-screen grid is handed to the preview as is.
            bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;
            // The current language is captured before SetCountry changes it, so the finally block
            // can switch back to it.
            string preculture = BaseSingleton<Config>.Instance.configData.languages;

            try
            {

                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                }
                else
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }
                // The report is registered under the VoucherList code with today's short date
                // string. This runs after either branch has filled the preview grid.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataManagement(ValvaVio.ReportCode.VoucherList, DateTime.Now.ToShortDateString());
            }
            catch (Exception err)
            {
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(err.Message,
                                         "error", MessageBoxExButton.BtnOnly);
            }
            finally
            {

                if (!isSameCulture)
                {
                    Common.SetCountry(preculture);
                }
            }

        }

        #region =====[ RegistEvent ]================================================================================================

        /// <summary>
        /// Reset a Event in Controls
        /// </summary>
        private void registEvent()
        {
            // Handlers are attached in code rather than in the designer. Shown does the first
            // load, and Activated and Deactivate keep iInputDataMax current for later reloads.
            this.Shown += new EventHandler(frmAuditCompanyWorkStatus_Shown);
            this.Activated += new System.EventHandler(frmAuditCompanyWorkStatus_Activated);
            this.Deactivate += new System.EventHandler(frmAuditCompanyWorkStatus_Deactivate);

            this.LocationChanged += new EventHandler(frmAuditCompanyWorkStatus_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmAuditCompanyWorkStatus_FormClosed);
            this.KeyDown += new KeyEventHandler(frmAuditCompanyWorkStatus_KeyDown);
            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);

            // Grid
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            // Every width change saves all column widths under this menu code and the view name,
            // through grdView_ColumnWidthChanged.
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            // Down, Move and Up together select rows by dragging, sharing startRowHandle and
            // currentRowHandle.
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Layout fires repeatedly, so grdView_Layout hooks the find panel's search box after
            // the panel is created or rebuilt.
            grdView.Layout += new EventHandler(grdView_Layout);
            

            // navigation print
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        #region =====[ Language ]================================================================================================

        /// <summary>
        /// 언어에 따른 컨트롤의 문구값 셋팅
        /// </summary>
        private void setLanguageforControls()
        {
            // navBar
            ucGridNavBar1.changeLanguage(grdView);

            // set text 
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_AuditWorkStatus", true);
            // The form title and button text come from language keys, so they follow the
            // configured language whenever changeLanguage or Shown calls this.
            this.simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            // ucDate changeLanguage
            ucDate11.changeLanguage();
            // The date and type controls update their own texts, so their captions match the form
            // after a language change.
            ucType21.changeLanguage();
        }

        /// <summary>
        /// 언어에 따른 Grid 내부 문구값 셋팅
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // Returns when there is no grid or view. getData calls this from its finally block, so
            // captions are applied even when loading fails.
            if (grid == null || grid.DefaultView == null) return;

            GridView view = (GridView)grid.DefaultView;

            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;

            // PopulateColumns in setGridData rebuilds the columns from the data source, so
            // captions and widths must be set again after every bind. Captions use prefix matching
            // (IndexOf == 0). For example, DEPOSIT_VOUCHER takes key rpt_txttitle_01, while a
            // field with no branch, such as MONTHLY_VOUCHER or DETAIL_VOUCHER, uses its own name
            // as the language key.
            foreach (GridColumn item in view.Columns)
            {
                if (item.FieldName.IndexOf("COMPANY_CD") == 0)  //회사코드
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCOMPANY_CD", true);

                }
                else if (item.FieldName.IndexOf("COMPANY_NM") == 0)  //회사명
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCOMPANYNAME", true);

                }

                else if (item.FieldName.IndexOf("COMPANY_TYPENM") == 0)  //회사구분
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCOMPANYTYPE", true);

                }
                else if (item.FieldName.IndexOf("DE_COMPANY_NM") == 0)  //담당회사
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblChargeCompany", true);

                }
                else if (item.FieldName.IndexOf("DE_USER_ID") == 0)  //담당자
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DE_USER_ID", true);

                }
                else if (item.FieldName.IndexOf("DEPOSIT_VOUCHER") == 0) //입금
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true);
                }
                else if (item.FieldName.IndexOf("WITHDRAWAL_VOUCHER") == 0) //출금
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true);
                }
                else if (item.FieldName.IndexOf("TRANSFER_VOUCHER") == 0) //대체
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_03", true);
                }
                else if (item.FieldName.IndexOf("SERVICE_VOUCHER") == 0) //기타
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true);
                }
                else if (item.FieldName.IndexOf("CLEARING_VOUCHER") == 0) //결산
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true);
                }
                else
                {
                    item.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(item.FieldName, true);
                }
                if (item.Visible)
                {
                    // Only visible columns are resized, measured with gridControl's font even when
                    // the grid being labelled is the preview grid.
                    Common.SetWithForGird(gridControl.Font, item);
                }
            }
        }

        /// <summary>
        /// 언어 변경에 따라서 각 컨트롤의 Text값 변경
        /// </summary>
        public void changeLanguage()
        {
            // Only a visible form reloads. getData applies grid captions in its finally block, and
            // setLanguageforControls then updates the form, button and child controls.
            if (this.Visible)
            {
                this.getData(this.gridControl);
                setLanguageforControls();
            }
        }

        #endregion

        /// <summary>
        /// 출력
        /// </summary>
        /// <returns></returns>
        private DataTable getDataTable()
        {
            // The source is the DataView that setGridData binds. Before the first successful load
            // it is null, and callers such as the print handler treat null as nothing to print.
            DataTable result = null;

            // return DataTable
            if (null != gridControl.DataSource)
            {
                result = ((DataView)gridControl.DataSource).Table;
            }
            return result;
        }

        /// <summary>
        /// Skin 이 적용된 폼 테두리 Painter 생성
        /// </summary>
        /// <returns></returns>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Returns a custom painter for the skinned form border instead of the default one.
            return new MyFormPainter(this, base.LookAndFeel);
        }

        #endregion

        #region =====[ ControlEvents ]================================================================================================

        //--------------------------------
        // Parent Window Events
        //--------------------------------

        private void frmAuditCompanyWorkStatus_Shown(object sender, EventArgs e)
        {
            // gridControl에 data를 Setting한다.
            this.getData(this.gridControl);

            // Captions depend on the newly bound columns, so they are set after the first load.
            setLanguageforControls();

            // Navbar 셋팅
            ucGridNavBar1.getVisibleInfo();
        }

        private void frmAuditCompanyWorkStatus_Activated(object sender, EventArgs e)
        {
            // A reload happens only when the largest log input code has grown since the last
            // Deactivate. For example, 120 saved on leaving and 125 on return triggers getData,
            // while equal values skip it. iInputDataMax starts at 0, so before any Deactivate a
            // positive maximum triggers a load.
            if (this.IsInitializing == false)
            {
                int processDataInputMax = getLogDataInputMax();
                if (this.iInputDataMax < processDataInputMax)
                {
                    this.getData(this.gridControl);
                }

                // Navbar 셋팅
                ucGridNavBar1.getVisibleInfo();
            }

            // The banded grid is hidden on every activation, leaving gridControl as the grid users
            // see.
            myGridControl1.Visible = false;
        }

        private void frmAuditCompanyWorkStatus_Deactivate(object sender, EventArgs e)
        {
            // Stores the current log maximum so the next Activated can tell whether data changed
            // while the form was inactive.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmAuditCompanyWorkStatus_LocationChanged(object sender, EventArgs e)
        {
            // Any open tooltip is closed when the form moves, so it does not stay at the old
            // position.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmAuditCompanyWorkStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ToolTip 없앰
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmAuditCompanyWorkStatus_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F | Keys.Control:                  
                    grdView.ShowFindPanel();
                    break;
                // Enter reloads directly through getData. It skips the start-date checks and the
                // closing-day notice that the search button performs.
                case Keys.Return:
                    getData(this.gridControl);
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();

                    break;
                case Keys.Delete:
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.I | Keys.Control:
                    break;
                default:
                    break;
            }
        }

        //--------------------------------
        // Control Events
        //--------------------------------

        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // 조회 날짜
            DateTime dtfrDateUcd = ((DateTime)ucDate11.getResult()[0]);
            // getResult returns the range with the from-date at index 0 and the to-date at index
            // 1. Both are cast to DateTime.
            DateTime dttoDateUcd = ((DateTime)ucDate11.getResult()[1]);

            // When both flags are set, the configured company's start date decides whether loading
            // may go ahead. If the current mode flag and either end of the range fall on opposite
            // sides of that day, Common.SearchChangeDecisionType is called with the MDI parent and
            // nothing is loaded here.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // 200 시작일자 가져옴. 나머지는 기존 프로그램과 동일
                string startdate = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);

                // The start date arrives as a string and is converted. The comparisons below use
                // .Date, so only the calendar day matters.
                DateTime c200startdate = Common.StringToDateTime(startdate);

                // In this mode, a from-date or to-date earlier than the start day hands off. For
                // example, with start day D, a from-date of D minus one day hands off, while a
                // range entirely on or after D loads.
                if (Common.is200 &&
                    (dtfrDateUcd.Date < c200startdate.Date ||
                    dttoDateUcd.Date < c200startdate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is200 == false &&
                        (dtfrDateUcd.Date >= c200startdate.Date ||
                        dttoDateUcd.Date >= c200startdate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // The notice is informational and loading still follows. It appears when the
                    // closing-day setting is neither "30" nor "31", both ends share a month number
                    // (the year is not compared), and the to-date is the last day of its month,
                    // such as day 30 of a 30-day month.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" &&
                        dtfrDateUcd.Month == dttoDateUcd.Month && dttoDateUcd.Day == DateTime.DaysInMonth(dttoDateUcd.Year, dttoDateUcd.Month))
                    {
                        BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.BtnOnly);
                    }
                    // 문제가 없을 때(조회만 한다.)
                    getData(this.gridControl);
                    SetColumnVisible();
                }

            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // 133 시작일자 가져옴. 나머지는 기존 프로그램과 동일
                string startdate = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);

                DateTime c133startdate = Common.StringToDateTime(startdate);

                // This branch works the same way as the one above, but uses the start date fetched
                // for the other flag pair.
                if (Common.is133 &&
                    (dtfrDateUcd.Date < c133startdate.Date ||
                    dttoDateUcd.Date < c133startdate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);

                }
                else if (Common.is133 == false &&
                        (dtfrDateUcd.Date >= c133startdate.Date ||
                        dttoDateUcd.Date >= c133startdate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" &&
                        dtfrDateUcd.Month == dttoDateUcd.Month && dttoDateUcd.Day == DateTime.DaysInMonth(dttoDateUcd.Year, dttoDateUcd.Month))
                    {
                        BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.BtnOnly);
                    }
                    // 문제가 없을 때(조회만 한다.)
                    getData(this.gridControl);
                    SetColumnVisible();
                }
            }
            else
            {
                // With neither flag pair set there is no start-date check, only the optional
                // closing-day notice and the load.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" &&
                    dtfrDateUcd.Month == dttoDateUcd.Month && dttoDateUcd.Day == DateTime.DaysInMonth(dttoDateUcd.Year, dttoDateUcd.Month))
                {
                    BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.BtnOnly);
                }
                // 조회만 한다.        
                getData(this.gridControl);
                SetColumnVisible();
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="grid"></param>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form and the shared connection are opened before the try block. The finally
            // block closes them in reverse order, so they close even when a query throws.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();
            try
            {
                DataSet ds = null;
                
               
                // DataTable Info
                DataTable dt = new DataTable();
                // The procedure takes the language, company code and user ID, and only its first
                // result table is used. If the DataSet is null, dt stays a new empty table.
                ds = BaseSingleton<Net_Procedur>.Instance.execute(BaseSingleton<Net_Procedur>.Instance.getSQLQuery("USP_AM_REPORT_POINT", BaseSingleton<Config>.Instance.configData.languages, BaseSingleton<Config>.Instance.configData.companyCD, BaseSingleton<Config>.Instance.configData.userID), Net_DB.Net_DB_Company);
                if (ds != null) dt = ds.Tables[0];

                if (dt != null)
                {

                    // ACTION
                    DataColumn col = new DataColumn("MONTHLY_VOUCHER", typeof(double));
                    // The count columns are added to each freshly returned table as double. If the
                    // procedure result already had one of these names, Columns.Add would throw
                    // DuplicateNameException, which the catch shows as a message.
                    dt.Columns.Add(col);

                    DataColumn col1 = new DataColumn("DEPOSIT_VOUCHER", typeof(double));
                    dt.Columns.Add(col1);

                    DataColumn col2 = new DataColumn("WITHDRAWAL_VOUCHER", typeof(double));
                    dt.Columns.Add(col2);

                    DataColumn col3 = new DataColumn("TRANSFER_VOUCHER", typeof(double));
                    dt.Columns.Add(col3);

                    DataColumn col4 = new DataColumn("SERVICE_VOUCHER", typeof(double));
                    dt.Columns.Add(col4);

                    DataColumn col5 = new DataColumn("CLEARING_VOUCHER", typeof(double));
                    dt.Columns.Add(col5);

                    // DETAIL_VOUCHER holds text rather than a number. setDataProcess fills it with
                    // "user (count)" pairs.
                    DataColumn col6 = new DataColumn("DETAIL_VOUCHER", typeof(string));
                    dt.Columns.Add(col6);

                    // DataView info
                    DataView dv = dt.DefaultView;

                    // The table's DefaultView is passed on, so setDataProcess writes through each
                    // DataRowView into the same rows the grid will show.
                    setGridData(grid, dv);
                }
            }
            catch (Exception err)
            {
                // Errors are shown in a message box and not rethrown, so callers such as Shown
                // continue after a failed load.
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(err.Message,
                                         "error", MessageBoxExButton.BtnOnly);
            }
            finally
            {
                // Grid 이벤트 처리
                setLanguageforGridControl(grid);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Grid Control 에 DataSource 셋팅
        /// </summary>
        /// <param name="grid"></param>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv)
        {
            // Without a view or a grid there is nothing to bind, so it returns without processing
            // any rows.
            if (null == dv) return;

            if (grid == null || grid.DefaultView == null) return;
            GridView view = (GridView)grid.DefaultView;

            // The focused row handle is remembered before rebinding. It is restored only if it
            // still falls within the new RowCount: a focus of 7 with 5 new rows is not restored.
            int iCur = view.FocusedRowHandle;

            //----------------------------------
            // filter 관련 초기값 설정
            //----------------------------------
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] columnFilterInfo = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            // The active column filters are copied into an array before the rebind, because
            // PopulateColumns replaces the view's columns.
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo temp = view.ActiveFilter[i];
                columnFilterInfo[i] = temp;
            }

            //----------------------------------
            // 데이타처리 
            //----------------------------------
            setDataProcess(dv);

            //----------------------------------
            // 데이타 셋팅 : 최초에 셋팅 한 후 초기값 Grid 에 적용
            //----------------------------------
            grid.DataSource = dv;
            // PopulateColumns creates columns from the DataView, including those added in getData.
            // BestFitColumns sizes them, and turning ColumnAutoWidth off keeps those widths and
            // lets the grid scroll horizontally.
            view.PopulateColumns();
            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;

            // The find text typed before the reload is applied again to the new rows.
            view.ApplyFindFilter(view.FindFilterText);

            //----------------------------------
            // filter 관련 처리하기
            //----------------------------------
            setGridControlAttribute(grid);

            // The focus is restored after the data and column attributes are set, so it points
            // into the new rows.
            if (iCur >= 0 && view.RowCount > iCur)
                view.FocusedRowHandle = iCur;

            for (int i = 0; i < columnFilterInfo.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo temp = columnFilterInfo[i];
                // Each saved entry's column and filter value is written into the auto filter row's
                // cell, which reapplies filtering on the new data.
                view.SetRowCellValue(GridControl.FilterRowHandle, temp.Column, temp.Filter.Value);
            }


        }

        /// <summary>
        /// 회사별 담당자 및 전표 건수 처리
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            //1.Setting Date
            DateTime dtfrDateUcd = ((DateTime)ucDate11.getResult()[0]);
            // The dates are read again from ucDate11 here, not passed in, so they reflect the
            // control at load time.
            DateTime dttoDateUcd = ((DateTime)ucDate11.getResult()[1]);

            // Both ends are formatted as yyyyMMdd strings and used as inclusive BETWEEN bounds on
            // the text date column, so a whole-day range includes both end days.
            string YearMonth = dtfrDateUcd.ToString("yyyyMMdd");
            string YearMonth1 = dttoDateUcd.ToString("yyyyMMdd");

            foreach (System.Data.DataRowView item in dv)
            {
                // Company
                string Company_CD = item["COMPANY_CD"].ToString();
                // A company code is accepted only if isSafeCode passes, meaning it is non-empty
                // with letters, digits or underscores only. A row that fails is skipped entirely,
                // and its count columns stay DBNull.
                if (!isSafeCode(Company_CD)) continue;
                // 담당자 ID
                string query = "Select us.User_SN,ui.USERID,ui.USERID " +
                               "from UserCharge us left join User_info ui on us.User_SN=ui.SN " +
                               "where us.Company_cd=" + Company_CD;

                // Assigned users are read from the manager database with the company code placed
                // directly in the WHERE clause.
                DataTable dt = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Manager).Tables[0];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // IDs are appended to whatever DE_USER_ID the procedure already returned,
                    // joined by commas. For example, an empty cell and IDs a, b gives "a,b". The
                    // procedure result must contain DE_USER_ID, or the row indexer throws.
                    item.Row["DE_USER_ID"] = item.Row["DE_USER_ID"] + (item.Row["DE_USER_ID"].ToString() == string.Empty ? dt.Rows[i]["USERID"].ToString() : "," + dt.Rows[i]["USERID"].ToString());
                }

                //2.담당자명
                string query1 = "Select us.User_SN,ui.USERNM from UserCharge us left join User_info ui on us.User_SN=ui.SN where us.Company_cd=" + Company_CD;

                // A second query against the same tables fetches user names for the DE_USER_NM
                // cell.
                DataTable dt1 = BaseSingleton<Net_Procedur>.Instance.execute(query1, Net_DB.Net_DB_Manager).Tables[0];

                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Names are joined the same way as the IDs: the first one is added bare and
                    // later ones get a leading comma.
                    item.Row["DE_USER_NM"] = item.Row["DE_USER_NM"] + (item.Row["DE_USER_NM"].ToString() == string.Empty ? dt1.Rows[i]["USERNM"].ToString() : "," + dt1.Rows[i]["USERNM"].ToString());
                }

                // 조회 데이타베이스 결정
                string DECISION = item["DECISION"].ToString();
                
                // The schema to count from defaults to am_c200_{code}. When DECISION is not "15",
                // INFORMATION_SCHEMA is checked: am_c133_{code} is used if it exists, otherwise
                // am_{code}. For example, code A01 with DECISION "10" and the schema present gives
                // am_c133_A01.
                string T = string.Format("am_c200_{0}", Company_CD);

                if (DECISION != "15")
                {
                    string HaveColumn = string.Format("SELECT SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = 'am_c133_{0}'", Company_CD);

                    DataTable dtHaveC133 = BaseSingleton<Net_Procedur>.Instance.execute(HaveColumn, Net_DB.Net_DB_Manager).Tables[0];

                    if (dtHaveC133.Rows.Count > 0) T = string.Format("am_c133_{0}", Company_CD);
                    else T = string.Format("am_{0}", Company_CD);
                }

                // When the basis control returns "VoucherInputDate" (the default passed to
                // ucType21.init), counting uses LATEST_YMD instead of CHIT_YMD.
                string DATEFIELD = "CHIT_YMD";
                // 입력일자일때
                if ((string)ucType21.getResult() == "VoucherInputDate") DATEFIELD = "LATEST_YMD";

                // With the same basis, counts are grouped by Modify_UserID instead of USERID.
                string USERFIELD = "USERID";
                // 입력일자일때
                if ((string)ucType21.getResult() == "VoucherInputDate") USERFIELD = "Modify_UserID";

                //3.월전표
                double quantity = 0;
                // Counts non-deleted vouchers per user, treating NULL ISDEL or INPUT_TYPE as
                // included and excluding INPUT_TYPE '1', '2' and '3'.
                string M = string.Format("SELECT COUNT(*) AS COUNT,{0} FROM {1}.CHITINFO " +
                                         "WHERE {2} BETWEEN '{3}' AND '{4}' AND (ISDEL IS NULL OR ISDEL != '1')  AND (INPUT_TYPE IS NULL OR (INPUT_TYPE != '1' AND INPUT_TYPE != '2' AND INPUT_TYPE != '3')) " +
                                         "group by {5}", USERFIELD, T, DATEFIELD, YearMonth, YearMonth1, USERFIELD);

                DataTable dtM = BaseSingleton<Net_Procedur>.Instance.execute(M, Net_DB.Net_DB_Company).Tables[0];
                for (int i = 0; i < dtM.Rows.Count; i++)
                {
                    // The per-user counts are summed, and a "user (count)" entry is appended for
                    // each. For example, a (3) and b (5) give DETAIL_VOUCHER "a (3) , b (5)" and a
                    // quantity of 8. The first entry has no separator because i is 0.
                    quantity = quantity + Convert.ToDouble(dtM.Rows[i]["COUNT"].ToString());

                    item.Row["DETAIL_VOUCHER"] = item.Row["DETAIL_VOUCHER"] + (i == 0 ? dtM.Rows[i][USERFIELD].ToString() + " (" + dtM.Rows[i]["COUNT"].ToString() + ")" : " , " + dtM.Rows[i][USERFIELD].ToString() + " (" + dtM.Rows[i]["COUNT"].ToString() + ")");
                }
                // The total is written as a string and stored by the double column. With no
                // matching vouchers it becomes 0.
                item.Row["MONTHLY_VOUCHER"] = quantity.ToString();

                // 4.전표유형별
                string TYPE = string.Format("SELECT COUNT(*) AS COUNT,CHIT_TYPE FROM {0}.CHITINFO " +
                                            "WHERE {1} BETWEEN '{2}' AND '{3}' AND (ISDEL IS NULL OR ISDEL != '1') AND (INPUT_TYPE IS NULL OR (INPUT_TYPE != '1' AND INPUT_TYPE != '2' AND INPUT_TYPE != '3')) " +
                                            "group by CHIT_TYPE", T, DATEFIELD, YearMonth, YearMonth1);

                // A second grouped query counts the same voucher set by CHIT_TYPE.
                DataTable dtTYPE = BaseSingleton<Net_Procedur>.Instance.execute(TYPE, Net_DB.Net_DB_Company).Tables[0];
                for (int i = 0; i < dtTYPE.Rows.Count; i++)
                {
                    string CHIT_TYPE = dtTYPE.Rows[i]["CHIT_TYPE"].ToString();

                    // Each of type codes "1" to "5" fills its own column. Any other code is
                    // ignored, and a type with no vouchers leaves its cell DBNull rather than 0.
                    switch (CHIT_TYPE)
                    {
                        case "1":  //입금전표
                            item.Row["DEPOSIT_VOUCHER"] = dtTYPE.Rows[i]["COUNT"].ToString();
                            break;

                        case "2":  //출금전표
                            item.Row["WITHDRAWAL_VOUCHER"] = dtTYPE.Rows[i]["COUNT"].ToString();
                            break;

                        case "3":  //대체전표
                            item.Row["TRANSFER_VOUCHER"] = dtTYPE.Rows[i]["COUNT"].ToString();
                            break;

                        case "4":  //기타전표
                            item.Row["SERVICE_VOUCHER"] = dtTYPE.Rows[i]["COUNT"].ToString();
                            break;

                        case "5":  //결산전표
                            item.Row["CLEARING_VOUCHER"] = dtTYPE.Rows[i]["COUNT"].ToString();
                            break;

                    }
                }

            }
        }

        /// <summary>
        /// For data rows only (handle &gt;= 0), replaces the displayed DE_USER_ID or DE_USER_NM
        /// text with a list freshly queried for that row's company. The query runs on every draw of
        /// those cells.
        /// </summary>
        private void grdView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "DE_USER_ID")
                {


                    string Company_CD = (grdView.GetRowCellValue(e.RowHandle, "COMPANY_CD")).ToString();
                    // If the company code fails isSafeCode, the handler returns and the cell keeps
                    // its normal text.
                    if (!isSafeCode(Company_CD)) return;
                    string query = "Select us.User_SN,ui.USERID,ui.USERID from UserCharge us left join User_info ui on us.User_SN=ui.SN where us.Company_cd=" + Company_CD;

                    DataTable dt = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Manager).Tables[0];

                    string txt = string.Empty;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        txt = txt + (txt == string.Empty ? dt.Rows[i]["USERID"].ToString() : "," + dt.Rows[i]["USERID"].ToString());
                    }
                    e.DisplayText = txt;



                }

                if (e.Column.FieldName == "DE_USER_NM")
                {


                    string Company_CD = (grdView.GetRowCellValue(e.RowHandle, "COMPANY_CD")).ToString();
                    if (!isSafeCode(Company_CD)) return;
                    string query = "Select us.User_SN,ui.USERNM from UserCharge us left join User_info ui on us.User_SN=ui.SN where us.Company_cd=" + Company_CD;

                    DataTable dt = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Manager).Tables[0];

                    string txt = string.Empty;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Names are joined here with no separator between them.
                        txt = txt + dt.Rows[i]["USERNM"].ToString();
                    }
                    e.DisplayText = txt;


                }

            }
        }
        /// <summary>
        /// row에 대한 초기값 셋팅
        /// </summary>
        /// <param name="_dt"></param>
        /// <param name="_debit"></param>
        /// <param name="_credit"></param>
        /// <param name="_balance"></param>
        /// <param name="_fc_debit"></param>
        /// <param name="_fc_credit"></param>
        /// <param name="_fc_balance"></param>
        /// <returns></returns>
        private DataRow getOpeningRow(DataTable _dt,
                                        double _debit,
                                        double _credit,
                                        double _balance,
                                        double _fc_debit,
                                        double _fc_credit,
                                        double _fc_balance,
                                        string strAccCd = "")
        {
            // Treats the single balance as a debit balance with a credit balance of 0 (the same
            // for the foreign-currency balance) and delegates to the full overload.
            return getOpeningRow(_dt, _debit, _credit, _balance, 0, _fc_debit, _fc_credit, _fc_balance, 0, strAccCd);
        }
        private DataRow getOpeningRow(DataTable _dt,
                                        double _debit,
                                        double _credit,
                                        double _balance_debit,
                                        double _balance_credit,
                                        double _fc_debit,
                                        double _fc_credit,
                                        double _fc_balance_debit,
                                        double _fc_balance_credit,
                                        string strAccCd = "")
        {
            // NewRow builds a row with the table's schema without adding it, so the caller must
            // add it. Each column is set by name or prefix, in column order. For example,
            // DESCRIPTION gets the " *** label *** " text, while DESCRIPTION2 and any unmatched
            // column get DBNull.
            DataRow row = _dt.NewRow();
            int i = 0;
            foreach (DataColumn col in _dt.Columns)
            {
                // ACC_CD takes strAccCd only when it is non-empty. With an empty string, ACC_CD
                // falls through the other checks to DBNull.
                if (col.ColumnName.Equals("ACC_CD") && strAccCd != string.Empty)
                    row[i] = strAccCd;
                else if (col.ColumnName.IndexOf("DESCRIPTION2") < 0 && col.ColumnName.IndexOf("DESCRIPTION") > -1)
                    row[i] = " *** " + BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", true) + " *** ";
                else if (col.ColumnName.Equals("DEBIT_AMOUNT"))
                    row[i] = _debit;
                else if (col.ColumnName.Equals("CREDIT_AMOUNT"))
                    row[i] = _credit;
                else if (col.ColumnName.Equals("BALANCE")
                        || (col.ColumnName.Equals("BAL_DEBTOR")))
                    row[i] = _balance_debit;
                else if (col.ColumnName.Equals("BAL_CREDIT"))
                    row[i] = _balance_credit;
                else if (col.ColumnName.IndexOf("DEBIT_FC") == 0)
                    row[i] = _fc_debit;
                else if (col.ColumnName.IndexOf("CREDIT_FC") == 0)
                    row[i] = _fc_credit;
                else if (col.ColumnName.Equals("FC_BALANCE")
                        || (col.ColumnName.Equals("FC_BAL_DEBTOR")))
                    row[i] = _fc_balance_debit;
                else if (col.ColumnName.Equals("FC_BAL_CREDIT"))
                    row[i] = _fc_balance_credit;
                else
                    row[i] = DBNull.Value;
                i++;
            }
            return row;
        }


        /// <summary>
        /// Data에 따른 다국어 셋팅
        /// </summary>
        /// <param name="row"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private string getLanguage(DataRow row, string str)
        {
            // Later assignments override earlier ones, so the configured language wins whenever
            // its value is non-empty. For example, with KOR configured, kor empty, eng "X" and vie
            // "Y", the result is "X". An unlisted language returns an empty string.
            string s = string.Empty;

            // 언어별 컬럼 값을 가져온다.
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string vie = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (vie != string.Empty) s = vie;
                    if (eng != string.Empty) s = eng;
                    if (kor != string.Empty) s = kor;
                    break;
                case "ENG":
                    if (vie != string.Empty) s = vie;
                    if (kor != string.Empty) s = kor;
                    if (eng != string.Empty) s = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) s = kor;
                    if (eng != string.Empty) s = eng;
                    if (vie != string.Empty) s = vie;
                    break;
            }
            return s;
        }

        //---------------------------------
        // Grid Attribute
        //---------------------------------
        /// <summary>
        /// 속성주기
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Column visibility is set after each bind, because PopulateColumns makes every data
            // column visible again.
            if (grid == null || grid.DefaultView == null) return;
            GridView view = (GridView)grid.DefaultView;

            // auto height
            Common.SetAutoHeightGridView(grid, view, 0);

            #region Grid Column 보여줌유무
            // Every name listed here must be a column of the bound data. A missing name makes the
            // lookup yield no column and the Visible assignment throw, which getData's catch
            // reports.
            view.Columns["ACCDATE_CD"].Visible = false;
          
            view.Columns["ACCOUNT_CNT"].Visible = false;
            view.Columns["COMPANY_LV"].Visible = false;
            view.Columns["COMPANY_TYPE"].Visible = false;
            view.Columns["DE_COMPANY_CD"].Visible = false;
            view.Columns["STOCKCALC_TYPE"].Visible = false;
            view.Columns["DECISION"].Visible = false;
            view.Columns["SIDO"].Visible = false;
            view.Columns["ADDRESS"].Visible = false;
            view.Columns["ADDRESS_DO"].Visible = false;
            view.Columns["ACCSTART_YMD"].Visible = false;
            view.Columns["ACCEND_YMD"].Visible = false;
            view.Columns["GUMYUN"].Visible = false;
            view.Columns["VAT_METHOD"].Visible = false;
            view.Columns["CLOSING_DAY"].Visible = false;
            view.Columns["INVENTORY_TYPE"].Visible = false;
            view.Columns["CHIEF_ACC"].Visible = false;
            view.Columns["CASHIER"].Visible = false;
            view.Columns["STOREKEEPER"].Visible = false;
            view.Columns["PREPARED"].Visible = false;
            view.Columns["ISDISPLAY"].Visible = false;
            view.Columns["ISDISPLAYUSER"].Visible = false;
            view.Columns["IS_CLOSE_INFO_PROCESS"].Visible = false;

            view.Columns["COMPANY_TYPENM"].Visible = false;
            view.Columns["TEL"].Visible = false;
            view.Columns["FAX"].Visible = false;
            view.Columns["OPEN_YMD"].Visible = false;
            view.Columns["TAX_CD"].Visible = false;

            view.Columns["ADDRESS_NM"].Visible = false;
            view.Columns["NUMBER_DIGIT"].Visible = false;
            view.Columns["DE_COMPANY_CD"].Visible = false;
           
            view.Columns["OWNER_NM"].Visible = false;
            view.Columns["BRN"].Visible = false;
            view.Columns["BUSINESS_TYPE"].Visible = false;
            view.Columns["KIND_BUSINESS"].Visible = false;
            view.Columns["DE_COMPANY_NM"].Visible = false;
            #endregion

            //수정 전표 컬럼 Visible Edit
            GridColumn column;
            // The per-type columns are hidden, leaving MONTHLY_VOUCHER and DETAIL_VOUCHER as the
            // visible count columns. Centring below goes through grdView.
            view.Columns["DEPOSIT_VOUCHER"].Visible = false;
            view.Columns["WITHDRAWAL_VOUCHER"].Visible = false;
            view.Columns["TRANSFER_VOUCHER"].Visible = false;
            view.Columns["SERVICE_VOUCHER"].Visible = false;
            view.Columns["CLEARING_VOUCHER"].Visible = false;

            column = grdView.Columns.ColumnByFieldName("MONTHLY_VOUCHER");
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            column = grdView.Columns.ColumnByFieldName("DEPOSIT_VOUCHER");
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            column = grdView.Columns.ColumnByFieldName("WITHDRAWAL_VOUCHER");
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            column = grdView.Columns.ColumnByFieldName("TRANSFER_VOUCHER");
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            column = grdView.Columns.ColumnByFieldName("SERVICE_VOUCHER");
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            column = grdView.Columns.ColumnByFieldName("CLEARING_VOUCHER");
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves widths in column-collection order under this menu code and the view name on every
        /// change. The stored array therefore follows column order, not field names.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {

            //컬럼의 width 를 array 에 저장
            int[] Width = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                Width[i] = col.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(
                AccessMenuCode.AUDIT_COMPANY_WORK_STATUS,
                grdView.Name,
                Width);
        }

        /// <summary>
        /// Total 부분이 뜰지말지 판단
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            // The footer is shown only when the parent is a group row with more than one child and
            // this row's level matches the footer level. A group with a single data row has no
            // footer. If the parent is not a group row, the handler returns and e.Visible keeps
            // its default.
            GridView gridView = sender as GridView;
            int parentHandle = gridView.GetParentRowHandle(e.RowHandle);
            if (!gridView.IsGroupRow(parentHandle)) return;
            int childrenCount = gridView.GetChildRowCount(parentHandle);

            // 소계 Level이 하나일 떄는 Footer를 그리지 말아라
            bool visible = childrenCount > 1 && gridView.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }

        /// <summary>
        /// 선택된 행을 선택 색상으로 표시
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected rows are painted with the selected-row appearance. HighPriority makes it
            // take precedence over the view's other row appearances, so multi-selected rows stand
            // out even when not focused.
            if(grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test gives a negative handle outside data rows. selectRows ignores it, so a
            // drag that starts off the data rows selects nothing.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int newRow = getRowAt(sender as GridView, e.X, e.Y);
            // Reselection happens only when the hovered row changes. For example, pressing on row
            // 2 and moving to 5 selects 2 to 5, and moving back to 3 leaves 2 to 3. After MouseUp,
            // startRowHandle is -1, so moving without a button does nothing.
            if (currentRowHandle != newRow)
            {
                currentRowHandle = newRow;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both handles ends the drag, so later mouse moves do not change the
            // selection.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // Reaches the find panel's search box through the panel's internal layout: the
                // first child control is the layout control, and its item at index 2 holds the MRU
                // editor.
                FindControl findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layoutControl = findControl.Controls[0] as LayoutControl;
                MRUEdit mru = (layoutControl.Items[2] as LayoutControlItem).Control as MRUEdit;

                // The handler is removed before it is added, so repeated Layout events leave
                // exactly one subscription on the search box.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box queues a Down key to the same editor. BeginInvoke delivers it
            // after the current key handling finishes.
            if(e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => {
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }

        /// <summary>
        /// Summary를 설정한다.
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            // Adds Sum footers to visible amount-like columns. FC_ fields use "N" plus
            // Common.NUMBER_DIGIT, and others use N0. For example, DEBIT_AMOUNT gets "{0:N0}", and
            // FC_DEBIT_AMOUNT with a digit setting of 2 gets "{0:N2}". Hidden columns are left
            // unchanged.
            if (grid == null || grid.DefaultView == null) return;
            GridView view = (GridView)grid.DefaultView;

            string Format = string.Empty;

            foreach (GridColumn item in view.Columns)
            {
                if (item.Visible != true)
                {
                    // Visible이 Share 되지 않는 Column 가 Summary에 지정되는 것 방지
                }
                else if ((item.FieldName.IndexOf("AMOUNT") > -1) || (item.FieldName.IndexOf("Deb") > -1) || (item.FieldName.IndexOf("Cdt") > -1) ||
                         (item.FieldName.IndexOf("DEBTOR_TOT") > -1) || (item.FieldName.IndexOf("DEBTOR_NOCASH") > -1) || (item.FieldName.IndexOf("DEBTOR_CASH") > -1) ||
                         (item.FieldName.IndexOf("CREDIT_TOT") > -1) || (item.FieldName.IndexOf("CREDIT_NOCASH") > -1) || (item.FieldName.IndexOf("CREDIT_CASH") > -1) ||
                         (item.FieldName.Equals("SUPPLY_NUM")) || (item.FieldName.Equals("VAT_NUM") || (item.FieldName.Equals("VAT_HHDV"))) || (item.FieldName.Equals("VAT_GTGT")) || (item.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                        )
                {
                    if (item.FieldName.IndexOf("FC_") > -1)
                        Format = "N" + Common.NUMBER_DIGIT;
                    else
                        Format = "N0";

                    item.Summary.Clear();
                    GridColumnSummaryItem Summary = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, item.FieldName, "{0:" + Format + "}");
                    item.Summary.Add(Summary);
                }
                else if ((item.FieldName.IndexOf("BALANCE") > -1) || (item.FieldName.IndexOf("BAL_") > -1))
                {
                    // Balance columns only compute a format here. No summary is added, and any
                    // existing summary is left as it is.
                    if (item.FieldName.IndexOf("FC_") > -1)
                        Format = "N" + Common.NUMBER_DIGIT;
                    else
                        Format = "N0";
                }
                else if (item.FieldName.IndexOf("DESCRIPTION2") > -1)
                {
                    // DESCRIPTION2 gets a Sum item whose format string is the translated SUMDEBCDT
                    // label, so its footer shows that label.
                    item.Summary.Clear();
                    GridColumnSummaryItem Summary = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, item.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                    item.Summary.Add(Summary);
                }
            }
        }
        #endregion

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be data rows. BeginSelection and EndSelection batch the clear and
            // the range into one selection update, and SelectRange includes both ends in either
            // order.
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
            // Returns the row handle under the point, which is negative when no data row is there.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// SQL 에 들어가는 회사코드가 영문, 숫자, 밑줄로만 이루어졌는지 확인
        /// </summary>
        private bool isSafeCode(string code)
        {
            // A null or empty code returns false. "A_01" passes, while a code containing a space
            // or a quote fails.
            return !string.IsNullOrEmpty(code) && System.Text.RegularExpressions.Regex.IsMatch(code, "^[0-9A-Za-z_]+$");
        }

        #region 화면 갱신 Methods

        private int getLogDataInputMax()
        {
            int result = 0;
            // Reads the largest INPUT_LOG_CD from the company database. With no result rows the
            // method returns 0.
            string parmSql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(parmSql, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                result = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return result;
        }

        #endregion

        private void SetColumnVisible()
        {
        }
    }
}
