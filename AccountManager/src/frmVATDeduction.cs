/*
 * Shows a VAT deduction listing in a grid for a chosen date range and type. getData calls the
 * getVATDeduction_info procedure, setDataProcess localizes each row and adds opening, movement and
 * closing total rows, and setGridData binds the result while keeping the user's focus and auto
 * filter values. The form reloads on Shown, on search, on Enter outside the grid, and on
 * activation when the input log has grown since focus was last lost. Double-clicking a voucher row
 * opens it in FormCHIT_INPUT and then highlights that detail row through CDNeedBackColor, which
 * grdView_RowStyle reads. Mouse handlers share startRowHandle and currentRowHandle to select rows
 * by dragging, and a context menu item writes an audit note for the focused row to the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraEditors;
using System.Linq;
using ValvaVio;
using static AccountManager.AM_Enums;
using System.Collections;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace AccountManager
{
    /// <summary>
    /// 부가세 공제 현황
    /// </summary>
    public partial class frmVATDeduction : DevExpress.XtraEditors.XtraForm
    {
        #region 변수
        /// <summary>
        /// Highest INPUT_LOG_CD recorded when the form last lost focus; frmJournal_Activated
        /// compares the current maximum against it to decide whether to reload. It stays 0 until
        /// the first Deactivate.
        /// </summary>
        int iInputDataMax = 0;

        /// <summary>
        /// Row handle under the mouse at MouseDown. A value of -1 means no drag is in progress, and
        /// MouseUp restores it, so MouseMove selects nothing while no button is held.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Last row handle seen during a drag, kept so MouseMove reselects only when the pointer
        /// enters a different row.
        /// </summary>
        int currentRowHandle = -1;
        /// <summary>
        /// CHITDETAIL_CD of the row that grdView_RowStyle paints RoyalBlue; an empty value means no
        /// highlight. It is set after a voucher dialog closes and cleared by a search or a new
        /// double-click.
        /// </summary>
        string CDNeedBackColor = string.Empty;
        stDisplayCurrency displayCurrencyInGrid;
        #endregion

        #region 생성자
        public frmVATDeduction()
        {
            InitializeComponent();
            // init must follow InitializeComponent, because it subscribes to and configures
            // controls that InitializeComponent creates; run earlier, it would reach null fields.
            init();
        }
        #endregion

        #region 초기화
        /// <summary>
        /// Setup path used by the constructor: fonts, event wiring and grid options come first,
        /// then the date, type and nav bar user controls are initialized with their default values.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            //레지스트리 이벤트
            registEvent();
            //콘트롤 초기화
            initControl();

            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            //ucDate 설정
            ucDate11.init();
            //ucGridNavBar1 초기화
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode,"COMMON_INFO","NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            // The nav bar is tied to the VALUE_ADDED_TAX menu code, the same key under which
            // column widths are saved and loaded.
            ucGridNavBar1.init(AccessMenuCode.VALUE_ADDED_TAX);
        }

        /// <summary>
        /// Same setup as init() except that the date control starts at begin and end instead of its
        /// default range.
        /// </summary>
        private void init(DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);
            //레지스트리 이벤트
            registEvent();
            //콘트롤 초기화
            initControl();
            ucDate11.init(begin, end);
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            //ucGridNavBar1 초기화
            ucGridNavBar1.init(AccessMenuCode.VALUE_ADDED_TAX);
        }


        /// <summary>
        /// 콘트롤 초기화
        /// </summary>
        private void initControl()
        {
            // ShowFindPanel is called only when the panel is hidden, and removing its close button
            // keeps it on screen; grdView_Layout hooks the panel's editor only while the panel is
            // visible.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto filter row is where setGridData writes back the user's column filters after
            // each reload.
            grdView.OptionsView.ShowAutoFilterRow = true;

            // The filter panel stays hidden even when filters are active, so the auto filter row
            // is the only place they show.
            grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // Row-based multi-select is what lets the drag handlers select ranges with
            // SelectRange.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Editing stays on at view level, while setGridControlAttribute turns AllowEdit off on
            // every visible column.
            grdView.OptionsBehavior.Editable = true;
            // The focused cell gets no separate highlight, so focus shows only through the row
            // appearance.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }
        #endregion

        /// <summary>
        /// 레포터 출력
        /// </summary> 
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Reads the DataTable behind the grid. A null result means nothing has been bound yet,
            // and the print is dropped without a message; a bound but empty table shows a notice.
            DataTable primaryDataTable = getDataTable();

            if (primaryDataTable == null)
                return;
            // The count includes the opening, movement and closing rows. A period with no vouchers
            // but a non-zero carried-in balance therefore still has three rows and prints.
            if (primaryDataTable.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // Records the requested print culture and the current configuration language in Common
            // before any culture switch.
            Common.languages_print = cultureName;
            Common.exportLanguage = BaseSingleton<Config>.Instance.configData.languages;
            // Captured before the switch, so the finally block can restore the language in force
            // when printing began, even if report setup throws.
            bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string previousLanguage = BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                BaseSingleton<ReportManager>.Instance._rptStruct.Orientation = true;

                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                }

                BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControl;
                DateTime sDate = (DateTime)ucDate11.getResult()[0];
                DateTime eDate = (DateTime)ucDate11.getResult()[1];

                BaseSingleton<ReportManager>.Instance._rptStruct._totalStr = string.Format("{0}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblTOTAL", true));
                BaseSingleton<ReportManager>.Instance._rptStruct.dsLocationFields = new System.Data.DataSet();
                // The period is passed as text: each DateTime goes through DateTimeToString, the
                // same form getData sends to the procedure, and then through
                // StringToShortDateString. It is registered under report code MENU_KOREAN_VAT_1_B.
                BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(sDate)), Common.StringToShortDateString(Common.DateTimeToString(eDate)), ReportCode.MENU_KOREAN_VAT_1_B);
            }
            catch (Exception ex)
            {
                // Report errors are shown, not rethrown, so the finally block still restores the
                // language.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Switches back only when a switch was made; printing in the current language
                // leaves the culture untouched.
                if (!isSameCulture)
                {
                    Common.SetCountry(previousLanguage);
                }
            }
        }

        #region 이벤트 등록
        /// <summary>
        /// Must run once per form instance. Each += adds a subscription, so a second call would
        /// make every handler below run twice per event.
        /// </summary>
        private void registEvent()
        {
            // The handler names carry a frmJournal prefix, but they are the handlers defined in
            // this class.
            this.Shown +=new EventHandler(frmJournal_Shown);
            this.Activated +=new EventHandler(frmJournal_Activated);
            this.Deactivate +=new EventHandler(frmJournal_Deactivate);
            this.LocationChanged +=new EventHandler(frmJournal_LocationChanged);
            this.FormClosed +=new FormClosedEventHandler(frmJournal_FormClosed);
            this.KeyDown +=new KeyEventHandler(frmJournal_KeyDown);
            

            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            grdView.DoubleClick +=new EventHandler(grdView_DoubleClick);
            
            grdView.ColumnFilterChanged +=new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged +=new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            // ShowGroupFooter is raised by MyGridView from HideableGroupRowFooters, not by the
            // base GridView, and lets each footer be hidden row by row.
            grdView.ShowGroupFooter += grdView_ShowGroupFooter;

            
            grdView.RowStyle += grdView_RowStyle;
            // CustomSummaryCalculate computes the Custom total summaries that
            // setGridColumnSummaryItem creates.
            grdView.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
            // MouseDown, MouseMove and MouseUp together implement drag selection through the
            // startRowHandle and currentRowHandle fields.
            grdView.MouseDown += grdView_MouseDown;
            grdView.MouseMove += grdView_MouseMove;
            grdView.MouseUp += grdView_MouseUp;
            // Layout fires repeatedly; grdView_Layout unhooks before it hooks, so the Tab handler
            // stays attached only once.
            grdView.Layout += grdView_Layout;

            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            // PopupMenuShowing and contextMenuStrip1_Opening work together through ShowPopup, so
            // the context menu opens only over data rows.
            grdView.PopupMenuShowing += new PopupMenuShowingEventHandler(grdView_PopupMenuShowing);
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
            ToolStripMenuItem_AuditNote.Click += new EventHandler(ToolStripMenuItem_AuditNote_Click);
        }

        /// <summary>
        /// 콘트롤 언어 세팅
        /// </summary>
        private void setLanguageforControls(GridView _grdView)
        {
            //검색일자.설정
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_40_C132", true);
            // Captions come from LanguageManager keys and are reapplied on every language change
            // through changeLanguage.
            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            ucDate11.changeLanguage();
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE);
            // The nav bar relabels against the grid view passed in, which must already have its
            // columns; for that reason callers load data first.
            ucGridNavBar1.changeLanguage(_grdView, "");

            // The audit note menu item reuses the ETC language key, the same key that captions ETC
            // columns.
            ToolStripMenuItem_AuditNote.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC", true);
        }

        /// <summary>
        /// 그리드 콘트롤 언어 세팅
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

           GridView gridView = (GridView)grid.DefaultView;

           // Automatic column width is turned off and the horizontal scrollbar is forced on, so
           // SetWithForGird can size each visible column on its own and wide tables scroll.
           gridView.OptionsView.ColumnAutoWidth = false;
           gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
           gridView.HorzScrollVisibility = ScrollVisibility.Always;
           gridView.OptionsView.ShowFooter = true;

            // Branch order matters because IndexOf matches substrings. DESCRIPTION2 must be tested
            // before DESCRIPTION, or DESCRIPTION2_ENG would get the DESCRIPTION caption. The
            // DEP_NAME_ and MG_DESC_ columns for the current language are tested before the
            // prefix-only checks, so they get their own caption keys.
            foreach (GridColumn column in gridView.Columns)
            {
                // Fields starting with FC_DEB_ or FC_CRE_ use the seven characters after FC_ as a
                // language key, with "FC " in front: FC_DEB_SUM is captioned "FC " plus the text
                // for DEB_SUM. A field that matches no branch uses its own field name as the key.
                if (column.FieldName.IndexOf("DESCRIPTION2") > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2",true);
                else if (column.FieldName.IndexOf("DESCRIPTION") > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
				else if (column.FieldName.IndexOf("ACC_NM_CREDIT") > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_NM_CREDIT", true);
				else if (column.FieldName.IndexOf("ACC_NM_DEBIT") > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_NM_DEBIT", true);
				else if (column.FieldName.IndexOf("ETC") > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC", true);
                else if (column.FieldName.IndexOf("DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages) > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (column.FieldName.IndexOf("MG_DESC_" + BaseSingleton<Config>.Instance.configData.languages) > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Name", true);
                else if (column.FieldName.IndexOf("LATEST_YMD1") > -1) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("LATEST_YMD1", true);
                else if (column.FieldName.IndexOf("DEP_NAME_") == 0) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);
                else if (column.FieldName.IndexOf("MG_DESC_") == 0) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Name", true);
                else if (column.FieldName.IndexOf("MG_DESC_2_") == 0) column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Name_2", true);
                else if (column.FieldName.StartsWith("FC_DEB_") ||
                            column.FieldName.StartsWith("FC_CRE_"))
                    column.Caption = "FC " + BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName.Substring(3, 7), true);
				else column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);
                //컬럼 길이 가변처리.
                if (column.Visible)
                {
                    // Only visible columns are resized, so the hidden key columns and the
                    // other-language description columns keep their widths.
                    Common.SetWithForGird(grid.Font, column);
                }             
            }

           
        }

        /// <summary>
        /// Does nothing while the form is hidden; frmJournal_Shown applies the language once the
        /// form is shown. When the form is visible, the data is reloaded first, because
        /// setDataProcess writes language-dependent descriptions and summary-row captions into the
        /// rows themselves.
        /// </summary>
        public void changeLanguage() 
        {
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls(grdView);
            }
        }
        /// <summary>
        /// 출력용 데이터테이블
        /// </summary>
        /// <returns></returns>
        private DataTable getDataTable()
        {
            DataTable dataTable = null;
            if (gridControl.DataSource != null)
            {
                // setGridData only ever binds a DataView, so this cast holds for data loaded by
                // this form. The returned table includes the inserted opening, movement and
                // closing rows.
                dataTable = ((DataView)gridControl.DataSource).Table;
            }
            return dataTable;
        }
        #endregion

        #region override 메서드
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies the painter that draws this form's border and title bar in place of the
            // default XtraForm one.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #endregion

        #region 이벤트
        #region Form Event
        private void frmJournal_Shown(object sender, EventArgs e)
        {
            // The first load happens on Shown. The data is loaded before setLanguageforControls so
            // that the nav bar relabels columns that already exist.
            getData(gridControl);
            setLanguageforControls(grdView);
            ucGridNavBar1.getVisibleInfo();
        }

        private void frmJournal_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                // Example: the log maximum was 120 when the form lost focus and is 125 now, so
                // entries were logged in the meantime and the grid reloads; if it is still 120,
                // the grid is left as is. Before the first Deactivate the stored value is 0, so
                // any positive maximum reloads.
                int iLastDataInputMax = getLogDataInputMax();
                if (iLastDataInputMax > iInputDataMax)//현재폼에 머물고 있는 동안에 다른 사용자가 데이터를 입력했을 경우
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmJournal_Deactivate(object sender, EventArgs e)
        {
            // Stores the log maximum at the moment focus leaves; this is the baseline for the next
            // Activated check.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmJournal_LocationChanged(object sender, EventArgs e)
        {
            // A tooltip that is open when the form moves or closes is closed through the shared
            // Ne_ToolTip instance.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmJournal_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 단축키
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmJournal_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these shortcuts reach the form even when a
            // child control has focus. No case sets Handled, so the key still goes on to the
            // focused control afterwards.
            switch (e.KeyData)
            {
                case Keys.F | Keys.Control:
                    grdView.ShowFindPanel();
                    break;
                case Keys.G | Keys.Control:
                    break;

                case Keys.I | Keys.Control:
                    break;
                case Keys.H | Keys.Control:
                    // Ctrl+H opens the focused voucher as a double-click would;
                    // grdView_DoubleClick never reads its EventArgs, so passing null is harmless.
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.Enter:
                    // Enter opens the focused voucher when the grid has focus, does nothing when a
                    // nav bar control has focus, and otherwise reruns the search. Unlike the
                    // search button, this path neither clears CDNeedBackColor nor shows the
                    // closing-day notice.
                    bool bFocusedonNavBar = false;
                    if (ucGridNavBar1.ActiveControl != null)
                    {
                        bFocusedonNavBar = ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (gridControl.Focused)
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!bFocusedonNavBar)
                    {
                        getData(gridControl);
                    }
                    break;
                case Keys.Escape:
                    break;

                case Keys.Down:
                    break;
                case Keys.Q | Keys.Control:
                    Close();
                    break;
                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }
        #endregion

        #region Handler Event
        /// <summary>
        /// 검색버튼 클릭 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime sDate = (DateTime)ucDate11.getResult()[0];
            DateTime eDate = (DateTime)ucDate11.getResult()[1];
            // Example: with a closing day of 25, a range from the 1st to the 31st of a 31-day
            // month meets every condition and the notice is shown. With a closing day of 30 or 31,
            // or an end date before the month's last day, it is not. The search runs either way.
            if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && sDate.Month == eDate.Month && eDate.Day == DateTime.DaysInMonth(eDate.Year, eDate.Month))
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
            }
            // Clearing the highlight before loading means a new search never keeps the royal-blue
            // row left by an earlier voucher edit.
            CDNeedBackColor = string.Empty;
            getData(gridControl);
        }
        #endregion

        #region ETC Event

        /// <summary>
        /// 데이터 생성
        /// </summary>
        /// <param name="grid"></param>
        private void getData(GridControl grid)
        {
            // The wait form and single-connection mode are opened before the try, and the finally
            // block closes both on every path that reaches it, including the early return and any
            // exception.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();
            bool bClose = false;
            DateTime dtCarryforward = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            
            DateTime sDate = (DateTime)ucDate11.getResult()[0];
            DateTime eDate = (DateTime)ucDate11.getResult()[1];
            // When Common._bCheckClosing is set, the grid is emptied and a closing notice is shown
            // instead of running the query.
            if (Common._bCheckClosing)
            {
                gridControl.DataSource = null;
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                bClose = true;
            }
            else
            {
                bClose = false;
            }

            try
            {
                // A return inside try still runs finally, so captions, the connection and the wait
                // form are dealt with even when no query is made.
                if (bClose) return;
                // Arguments go to the procedure in this order: the type code from ucType11, the
                // start and end dates as DateTimeToString text, and the decision value from
                // GlobalData.
                string sQuery = string.Format("call getVATDeduction_info('{0}','{1}','{2}','{3}')", this.ucType11.getResult(), Common.DateTimeToString(sDate), Common.DateTimeToString(eDate), BaseSingleton<GlobalData>.Instance.data.decision);
                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery);
                // A null table leaves the previous grid data in place. Errors from the call, or
                // from row processing in setDataProcess, are shown by the catch.
                if (dt != null)
                {
                    DataView dv = dt.DefaultView;

                    setGridData(grid, dv, true);
                }
            }
            catch (Exception ex)
            {

                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are applied in finally because setGridData repopulates the columns,
                // which drops any captions set earlier.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Reloads the grid for export. For an existing form, the configuration language is set to
        /// strPreLanguage while the nav bar relabels and checks the column order, then set to
        /// strLanguage. A new form skips that step.
        /// </summary>
        public void getDataToExportExcel(GridControl grid, bool isNewform, string strLanguage = "", string strPreLanguage = "")
        {
            this.getData(grid);
            if (!isNewform)
            {
                BaseSingleton<Config>.Instance.configData.languages = strPreLanguage;
                GridView gridView = (GridView)grid.DefaultView;
                ucGridNavBar1.changeLanguage(gridView, "");
                ucGridNavBar1.checkGridColumnVisibleIndex();
                // Leaves configData.languages at strLanguage, not at the value it had on entry.
                BaseSingleton<Config>.Instance.configData.languages = strLanguage;
            }
        }

        /// <summary>
        /// 그리드에 데이터 넣기
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view, grid or default view returns before anything changes, so the old data
            // stays bound.
            if (dv == null)
                return;

            if (grid == null || grid.DefaultView == null)
                return;

            GridView gridView = (GridView)grid.DefaultView;

            // 기존 버프의 포커스 핸들값 가져옴
            int prevFocusedRowHandle = gridView.FocusedRowHandle;

            // 유저가 설정한 필터 보존
            var activeCountingFilters =
                new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            // Copies the active column filters before the rebind, so they can be written back into
            // the auto filter row afterwards.
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                var filterInfo = gridView.ActiveFilter[i];
                activeCountingFilters[i] = filterInfo;
            }

            // 그리드 데이터 변경
            if (bDataProcess) setDataProcess(dv);
            // getRowFilter returns an empty string, so this clears any row filter on the DataView
            // instead of narrowing it.
            dv.RowFilter = getRowFilter(string.Empty);            

            // Binding happens after setDataProcess has added the summary rows, so they appear in
            // the grid at once.
            grid.DataSource = dv;
            // PopulateColumns rebuilds the column set from the new view, which is why visibility,
            // widths, formats and summaries are all reapplied below.
            gridView.PopulateColumns();

            // 유저가 설정한 인디게이터 보존
            gridView.ApplyFindFilter(gridView.FindFilterText);

            // 컬럼 폭 동적 설정
            gridView.OptionsView.ColumnAutoWidth = false;
            // With auto width off, BestFitColumns sizes every column to its content.
            // setGridControlAttribute then replaces the widths of visible non-description columns
            // with any saved user widths.
            if (!gridView.OptionsView.ColumnAutoWidth) gridView.BestFitColumns();

            // 그리드 셋팅
            setGridControlAttribute(grid);
            // Summaries come after attributes because setGridColumnSummaryItem handles only
            // columns that are still visible. In the focus restore that follows, a focused handle
            // of 12 is kept only if the new data has at least 13 rows; otherwise the view keeps
            // its default focus.
            setGridColumnSummaryItem(grid);

            // 기존 포커스 핸들 복원
            if (prevFocusedRowHandle >= 0 &&
                gridView.RowCount > prevFocusedRowHandle)
                gridView.FocusedRowHandle = prevFocusedRowHandle;

            // 유저가 설정한 필터 복원
            for (int i = 0; i < activeCountingFilters.Length; i++)
            {
                // Each saved filter value is written into the auto filter row cell of its column,
                // which applies it again as a filter on the new data.
                var filterInfo = activeCountingFilters[i];
                gridView.SetRowCellValue(
                                        DevExpress.XtraGrid.GridControl.AutoFilterRowHandle,
                                        filterInfo.Column,
                                        filterInfo.Filter.Value);
            }
        }

        /// <summary>
        /// 기초금액/기말금액 계산
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            DateTime sDate = (DateTime)ucDate11.getResult()[0];
            string sType = ucType11.getResult();
            Hashtable debitTable = new Hashtable();
            Hashtable creditTable = new Hashtable();
            double[] columnMultiSum = new double[4];

            //// 시작년도
            string sBegin = sDate.Year.ToString().Substring(0, 4);
            //// 시작월
            string sMonth = sDate.Month.ToString();
            //// 이월월달,마감날
            string[] LastClosingMonthInfo = new string[2];
            // The start year, month and day are passed as strings to find the last closing month
            // information, which ClosingUseMonthFinder turns into the carry-forward table used for
            // the opening balance.
            LastClosingMonthInfo = Common.GetLastClosingMonthInfo(sBegin, sMonth, sDate.Day.ToString());
            //// 이월정보
            DataTable dtRecentUseInfo = Common.ClosingUseMonthFinder(LastClosingMonthInfo, code.CLOSE_SET_TYPE_CLOSE, sDate);

            String curDebit = "";
            String curCredit = "";
            // The three summary rows are built from the table schema but added only after the
            // loop, since adding rows while enumerating dv.Table.Rows would break the enumeration.
            DataRow rowOpening = dv.Table.NewRow();
            DataRow rowMovement = dv.Table.NewRow();
            // Only the description columns for the current language get the caption; the other
            // language columns of these summary rows stay empty.
            rowMovement["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages] = BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", true);
            rowMovement["DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages] = BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", true);
            DataRow rowClosing = dv.Table.NewRow();
            // Each pass fills in the voucher type name for one voucher row, localizes its
            // descriptions and adds its amounts to rowMovement.
            foreach (DataRow row in dv.Table.Rows)
            {
                // BeginEdit and EndEdit group all changes to this row into one edit.
                row.BeginEdit();
                curDebit = row["DEBIT"] + "";
                curCredit = row["CREDIT"] + "";

                // CHIT_TYPE is converted through its string form to the 전표종류 enum. A blank or
                // non-numeric value throws, and the load stops in getData's catch.
                전표종류 chitType = (전표종류)Convert.ToInt32(row["CHIT_TYPE"].ToString());
                string chitType_Nm = string.Empty;
                switch (chitType)
                {
                    case 전표종류.입금전표: chitType_Nm = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true); break;
                    case 전표종류.출금전표: chitType_Nm = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true); break;
                    case 전표종류.CASH_MOVE: chitType_Nm = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_03", true); break;
                    case 전표종류.CASH_TRANSFER: chitType_Nm = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true); break;
                    case 전표종류.일반전표: chitType_Nm = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true); break;
                    default: chitType_Nm = string.Empty; break;
                }
                row["CHIT_TYPE_NM"] = chitType_Nm;

                // All three language columns receive the result of getLanguage, which chooses by
                // the configured language with fallbacks, so after these blocks they hold the same
                // text. Example with ENG configured: KOR is filled with the English text, and the
                // later ENG and VIET calls also return the English text.
                if (row.Table.Columns.Contains("DESCRIPTION2_KOR"))
                {
                    row["DESCRIPTION2_KOR"] = getLanguage(row, "DESCRIPTION2_");
                }
                if (row.Table.Columns.Contains("DESCRIPTION2_ENG"))
                {
                    row["DESCRIPTION2_ENG"] = getLanguage(row, "DESCRIPTION2_");
                }
                if (row.Table.Columns.Contains("DESCRIPTION2_VIET"))
                {
                    row["DESCRIPTION2_VIET"] = getLanguage(row, "DESCRIPTION2_");
                }

                // The same fallback is applied to the DESCRIPTION_ columns.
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

                // Running totals collect in rowMovement, which is not yet part of the table and so
                // is never visited by this loop.
                calMovementAmount(rowMovement, row);

                row.EndEdit();
            }

            // The opening row is filled after the loop from the carry-forward data, and the
            // closing row from opening plus movement.
            calOpeningAmount(rowOpening, dtRecentUseInfo);
            calClosingAmount(rowOpening, rowMovement, rowClosing);

            // Summary rows are added when any voucher row exists or the closing VAT_AMOUNT_IN is
            // non-zero. Example: with no vouchers and an opening of 500, the closing is 500 and
            // the three rows still appear; with no vouchers and a zero opening, the table stays
            // empty.
            if (dv.Table.Rows.Count > 0 || Common.AsDouble(rowClosing["VAT_AMOUNT_IN"]) != 0)
            {
                // The opening row goes to position 0 and the movement and closing rows to the end,
                // giving the order opening, vouchers, movement, closing.
                dv.Table.Rows.InsertAt(rowOpening, 0);
                dv.Table.Rows.Add(rowMovement);
                dv.Table.Rows.Add(rowClosing);
            }
        }

        /// <summary>
        /// 기초금액 계산
        /// </summary>
        /// <param name="rowOpening">기초금액이 있는 Row</param>
        /// <param name="dtRecentUseInfo">기초금액 테이블</param>
        private void calOpeningAmount(DataRow rowOpening, DataTable dtRecentUseInfo)
        {
            // Only the first slot of columnSum is used; it collects the opening VAT_AMOUNT_IN.
            double[] columnSum = new double[3];
            string cur;

            // Two sources are added together: AMOUNT of carry-forward rows whose DEBIT code starts
            // with 1313, and DEBIT of Common._dtRecentCloseInfo rows whose ACC_CD starts with
            // 1313. Example: 400 from the first and 100 from the second give an opening of 500. A
            // null or empty table adds nothing.
            if (dtRecentUseInfo != null && dtRecentUseInfo.Rows.Count > 0)
            {
                cur = "DEBIT LIKE '1313%'";
                columnSum[0] += Common.AsDouble(dtRecentUseInfo.Compute("SUM(AMOUNT)", cur));
            }
            if (Common._dtRecentCloseInfo != null && Common._dtRecentCloseInfo.Rows.Count > 0)
            {
                cur = "ACC_CD LIKE '1313%'";
                columnSum[0] += Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(DEBIT)", cur));
            }

            rowOpening["VAT_AMOUNT_IN"] = columnSum[0];

            // Both current-language description columns, which setGridControlAttribute shows,
            // carry the opening caption.
            rowOpening["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages] = BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", true);
            rowOpening["DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages] = BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", true);
        }

        /// <summary>
        /// 진행중인 금액 계산
        /// </summary>
        /// <param name="rowMovement">진행중인 금액 계산이 있는 Row</param>
        /// <param name="row">데이터 Row</param>
        private void calMovementAmount(DataRow rowMovement, DataRow row)
        {
            // Each call adds the row's VAT_AMOUNT_IN, VAT_AMOUNT_BALANCE and VAT_AMOUNT_OUT to the
            // running values in rowMovement. Example: rows with a VAT_AMOUNT_IN of 100 and 250
            // leave rowMovement at 350.
            rowMovement["VAT_AMOUNT_IN"] = Common.AsDouble(rowMovement["VAT_AMOUNT_IN"]) +
                                         Common.AsDouble(row["VAT_AMOUNT_IN"]);

            rowMovement["VAT_AMOUNT_BALANCE"] = Common.AsDouble(rowMovement["VAT_AMOUNT_BALANCE"]) +
                                         Common.AsDouble(row["VAT_AMOUNT_BALANCE"]);

            rowMovement["VAT_AMOUNT_OUT"] = Common.AsDouble(rowMovement["VAT_AMOUNT_OUT"]) +
                                         Common.AsDouble(row["VAT_AMOUNT_OUT"]);

        }

        /// <summary>
        /// 기말금액 계산
        /// </summary>
        /// <param name="rowOpening">기초금액이 있는 Row</param>
        /// <param name="rowMovement">진행중인 금액이 있는 Row</param>
        /// <param name="rowClosing">기말금액이 있는 Row</param>
        private void calClosingAmount(DataRow rowOpening, DataRow rowMovement, DataRow rowClosing)
        {
           

            // Only VAT_AMOUNT_IN is carried into the closing row, as opening plus movement: for
            // example, 500 + 350 = 850. Its BALANCE and OUT cells stay empty.
            rowClosing["VAT_AMOUNT_IN"] = Common.AsDouble(rowOpening["VAT_AMOUNT_IN"]) + Common.AsDouble(rowMovement["VAT_AMOUNT_IN"]);

            rowClosing["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages] = BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", true);
            rowClosing["DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages] = BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", true);
        }

        /// <summary>
        /// 데이터테이블 컬럼 값을 현재 언어에 따라 다르게 보여준다.
        /// </summary>
        /// <param name="row">데이터 Row</param>
        /// <param name="str">컬럼명 접두사</param>
        private string getLanguage(DataRow row, string str)
        {
            string rereturn = string.Empty;
            // A missing language column counts as an empty string, so tables with only some of the
            // language columns still work.
            string r_str = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string e_str = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string v_str = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            // Preference order: KOR tries KOR, ENG, VIET; ENG tries ENG, KOR, VIET; VIET tries
            // VIET, ENG, KOR. Any other configured language returns an empty string.
            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    // A value counts as blank when nothing is left after every "||" is removed and
                    // the rest is trimmed, but the text returned is the original with its "||"
                    // kept. Example with KOR configured: a KOR value of "||" and an ENG value of
                    // "Rent" return "Rent".
                    if (r_str.Replace("||", "").Trim() != string.Empty) rereturn = r_str;
                    else if (e_str.Replace("||", "").Trim() != string.Empty) rereturn = e_str;
                    else if (v_str.Replace("||", "").Trim() != string.Empty) rereturn = v_str;
                    break;
                case "ENG":
                    if (e_str.Replace("||", "").Trim() != string.Empty) rereturn = e_str;
                    else if (r_str.Replace("||", "").Trim() != string.Empty) rereturn = r_str;
                    else if (v_str.Replace("||", "").Trim() != string.Empty) rereturn = v_str;
                    break;
                case "VIET":
                    if (v_str.Replace("||", "").Trim() != string.Empty) rereturn = v_str;
                    else if (e_str.Replace("||", "").Trim() != string.Empty) rereturn = e_str;
                    else if (r_str.Replace("||", "").Trim() != string.Empty) rereturn = r_str;
                    break;
                default:
                    break;
            }

            return rereturn;
        }

        /// <summary>
        /// 그리드 콘트롤에 설정 사항 리셋
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            GridView gridView = (GridView)grid.DefaultView;
            grdView.OptionsBehavior.Editable = true;

            // These three key columns are hidden but stay in the data: double-click, row
            // highlighting and the audit note all read them by field name.
            gridView.Columns["CHIT_CD"].Visible = false;
            gridView.Columns["CHIT_TYPE"].Visible = false;
            gridView.Columns["CHITDETAIL_CD"].Visible = false;

            // Saved widths are indexed by column AbsoluteIndex, matching the Columns order in
            // which grdView_ColumnWidthChanged stores them; null means nothing was saved.
            int[] imsi = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.VALUE_ADDED_TAX, gridView.Name);
            
            foreach (GridColumn column in gridView.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Columns that are already hidden get the header alignment and nothing else, so
                // the hidden key columns stay hidden and unformatted.
                if (!column.Visible) continue;
                column.OptionsColumn.AllowEdit = false;

                // Every description column is hidden here, and after the loop only the two for the
                // current language are shown again. Example: with ENG configured, DESCRIPTION_ENG
                // and DESCRIPTION2_ENG end up visible while the KOR and VIET ones stay hidden.
                if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    column.Visible = false;
                }
                else
                {
                    //저장된 컬럼 폭 적용.
                    if (imsi != null && imsi.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                    {
                        // A saved width is applied only when the array is long enough for this
                        // column's index; with a shorter list, later columns keep their best-fit
                        // width.
                        column.Width = imsi[column.AbsoluteIndex];
                    }

                    string format = string.Empty;

                    column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                    if (column.FieldName.IndexOf("CHIT_YMD") > -1)
                    {
                        // CHIT_YMD columns use the shared date format from
                        // Common.getDateTimeFormat.
                        string dateFormat = Common.getDateTimeFormat();
                        column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        column.DisplayFormat.FormatString = dateFormat;
                    }
                    else if (column.FieldName.Contains("AMOUNT"))
                    {
                        // AMOUNT columns show rounded whole numbers with the culture's digit
                        // grouping; for example, 1234567.8 shows as 1,234,568.
                        column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        column.DisplayFormat.FormatString = "N0";
                    }
                    else if (column.FieldName.Contains("DESCRIPTION"))
                        column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }
            }
            int descriptionColumnVisibleIndex = 0;
            GridColumn col;
            // Shows the current language's description columns again by field name; if a language
            // has no matching column, all descriptions stay hidden.
            col = gridView.Columns.ColumnByFieldName("DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages);
            if (col != null)
            {
                col.Visible = true;
                descriptionColumnVisibleIndex = col.VisibleIndex;
            }
            col = gridView.Columns.ColumnByFieldName("DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages);
            if (col != null)
            {
                col.Visible = true;
            }
        }

        /// <summary>
        /// 그리드에 스페셜컬럼 추가
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="p"></param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            GridView gridView = (GridView)grid.DefaultView;

            int index = 0;

            // Group indexes follow the order of the arguments and skip absent columns: ("A", "X",
            // "B") with no X column groups by A at level 0 and B at level 1.
            foreach (string col in p)
            {
                if (gridView.Columns[col] != null)
                {
                    gridView.Columns[col].GroupIndex = index++;
                }
            }

            // Group footers are hidden and all groups expanded after grouping, overriding the
            // VisibleAlways mode set in setLanguageforGridControl.
            gridView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// 그리드 행 필터
        /// </summary>
        /// <param name="colName"></param> 
        /// <returns></returns>
        private string getRowFilter(string colName)
        {
            // Returns an empty filter for any column name, so setGridData always shows every row
            // of the DataView.
            return string.Empty;
        }
        #endregion

        #region Grid Event
        /// <summary>
        /// 해당 전표 정보 화면 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Requires a focused column and a data row; group rows have negative handles and are
            // ignored.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                // Clears the previous highlight before the new row is read.
                CDNeedBackColor = string.Empty;
                string CDcode;
                CDcode = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHITDETAIL_CD").ToString();

                // The opening, movement and closing rows have no CHIT_CD or CHIT_TYPE. The as-cast
                // yields null and ToString yields an empty string, so the check below keeps them
                // from opening a voucher.
                string sCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string sTYPE = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (sCD != null && sCD != string.Empty
                    && sTYPE != null && sTYPE != string.Empty)
                {
                    // The voucher form opens modally with its type, its code and the current
                    // search period.
                    FormCHIT_INPUT fci = new FormCHIT_INPUT((전표종류)Convert.ToInt16(sTYPE), sCD, (DateTime)ucDate11.getResult()[0], (DateTime)ucDate11.getResult()[1]);

                    // Both dialog results are handled alike. This method does not reload the grid;
                    // a refresh can come from frmJournal_Activated when the form regains focus.
                    if (fci.ShowDialog() == DialogResult.OK)
                    {
                    }
                    // CDNeedBackColor makes grdView_RowStyle paint this row; it stays set until
                    // the next search or double-click.
                    CDNeedBackColor = CDcode;
                    scrollToRowWithChitCD(CDNeedBackColor);
                }
            }
        }

        /// <summary>
        /// 그리드의 필터를 변경 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 그리드 컬럼 폭이 변경됐을 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Any single resize stores the widths of every column, in Columns order, under the
            // VALUE_ADDED_TAX menu code and the view name; setGridControlAttribute reads them back
            // on the next load. Hidden columns are included, so the indexes stay aligned.
            int[] widthList = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];
                widthList[i] = column.Width;
            }

            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.VALUE_ADDED_TAX, grdView.Name, widthList);
        }
        #endregion

        /// <summary>
        /// 그리드에서 매 그룹마다 row가 1개 이하일 경우 그룹푸터를 출력하지 않는다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            // e.RowHandle is the row at which a footer could be drawn; the rule is checked against
            // that row's parent group.
            GridView view = sender as GridView;
            int parentRowHandle = view.GetParentRowHandle(e.RowHandle);

            // Rows whose parent is not a group row keep the default footer visibility.
            if (!view.IsGroupRow(parentRowHandle))
                return;

            int groupRowChildCount = view.GetChildRowCount(parentRowHandle);
            // A footer is shown only at the level where the row's level equals e.FooterLevel, so
            // nested groups do not repeat it at every depth. Example: a group with three children
            // shows one footer, while a group with one child shows none.
            bool isFooterVisible = groupRowChildCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = isFooterVisible;
        }

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected rows take the painted selected-row appearance with high priority, so it
            // wins over the row's normal style.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            // The highlight check runs after the selection styling, so a highlighted row that is
            // also selected still gets the RoyalBlue background.
            if (!string.IsNullOrEmpty(CDNeedBackColor))
            {
                GridView view = sender as GridView;
                // The comparison is done as text, because CDNeedBackColor holds the ToString form
                // taken in grdView_DoubleClick.
                object itemObj = view.GetRowCellValue(e.RowHandle, view.Columns["CHITDETAIL_CD"]);
                if (itemObj != null)
                {
                    string item = itemObj.ToString();
                    if (item == CDNeedBackColor)
                    {
                        e.Appearance.BackColor = Color.RoyalBlue;
                    }
                }
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where a drag starts. A press outside data rows gives a negative handle,
            // which selectRows ignores.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Reselects only when the pointer moves into a different row, and only while
            // startRowHandle is valid; after MouseUp it is -1, so plain mouse moves select
            // nothing. Example: press on row 2 and move over rows 3 and 4, and rows 2 through 4
            // end up selected.
            int itemAt = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != itemAt)
            {
                currentRowHandle = itemAt;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both values ends the drag and makes the next move start a fresh
            // comparison.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        //찾기 패널 편집기에 Tab 키 처리 연결
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // The find panel's editor is reached through the FindControl child and the item at
                // index 2 of its layout control, cast to MRUEdit.
                var control = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                var layoutControl = control.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                var editor = (layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as MRUEdit;

                // Removing before adding keeps exactly one subscription, however often Layout
                // fires.
                editor.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                editor.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box becomes a Down key posted with BeginInvoke, so it is handled
            // after the current key event finishes rather than inside it.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(()
                    => (sender as MRUEdit).SendKey(args)));
            }
        }

        /// <summary>
        /// 그리드에서 그룹별 요약결과값을 언어, 인디게이터를 체크해서 컬럼에 정보를 입력한다.
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            GridView gridView = (GridView)grid.DefaultView;
            // Group summaries are cleared and rebuilt on every load, so none refer to columns from
            // an earlier binding.
            gridView.GroupSummary.Clear();
            string format = string.Empty;

            foreach (GridColumn column in gridView.Columns)
            {
                // Hidden columns get no summaries, which is why this method runs after
                // setGridControlAttribute.
                if (!column.Visible) continue;

                // Amount-like columns get a group Sum and a Custom total; the total is computed in
                // grdView_CustomSummaryCalculate, which leaves the summary rows out. Names are
                // matched by substring or by exact name, and the Deb and Cdt checks are
                // case-sensitive.
                if (column.FieldName.IndexOf("AMOUNT") > -1 || column.FieldName.IndexOf("Deb") > -1 || column.FieldName.IndexOf("Cdt") > -1
                    || column.FieldName.IndexOf("DEBTOR_TOT") > -1 || column.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || column.FieldName.IndexOf("DEBTOR_CASH") > -1
                            || column.FieldName.IndexOf("CREDIT_TOT") > -1 || column.FieldName.IndexOf("CREDIT_NOCASH") > -1 || column.FieldName.IndexOf("CREDIT_CASH") > -1
                            || column.FieldName.Equals("SUPPLY_NUM") || column.FieldName.Equals("VAT_NUM") || column.FieldName.Equals("VAT_HHDV") || column.FieldName.Equals("VAT_GTGT")
                    || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    // FC_ columns use Common.NUMBER_DIGIT decimals, so a value of 2 gives N2; all
                    // other columns use N0.
                    if (column.FieldName.IndexOf("FC_") > -1)
                        format = "N" + Common.NUMBER_DIGIT;
                    else
                        format = "N0";

                    //SUM
                    GridGroupSummaryItem gridSum = new GridGroupSummaryItem();
                    gridSum.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridSum.FieldName = column.FieldName; //요약표시 할 컬럼명
                    gridSum.ShowInGroupColumnFooter = column;  //컬럼명
                    gridSum.DisplayFormat = "{0:" + format + "}";//포멧
                    gridView.GroupSummary.Add(gridSum);

                    // The column's old summaries are removed first, so repeated loads do not stack
                    // items.
                    column.Summary.Clear();

                    GridColumnSummaryItem columnSum = new GridColumnSummaryItem();
                    columnSum.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    columnSum.FieldName = column.FieldName; //요약표시 할 컬럼명
                    columnSum.DisplayFormat = "{0:" + format + "}";//포멧

                    column.Summary.Add(columnSum);
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1 || column.FieldName.IndexOf("BAL_") > -1)
                {
                    // Balance columns reach this branch only when their name lacks the substrings
                    // above; VAT_AMOUNT_BALANCE contains AMOUNT and is summed in the first branch.
                    // This branch only chooses a format and adds no summary item.
                    if (column.FieldName.IndexOf("FC_") > -1)
                        format = "N" + Common.NUMBER_DIGIT;
                    else
                        format = "N0";
                }
                else if (column.FieldName.IndexOf("DESCRIPTION") > -1)//상세설명에서 차대계 표현
                {
                    // Description columns get a Custom total whose display format is the SUMDEBCDT
                    // text itself. grdView_CustomSummaryCalculate returns early for DESCRIPTION
                    // fields, so the footer shows only that label.
                    column.Summary.Clear();

                    GridColumnSummaryItem gridSum = new GridColumnSummaryItem();
                    gridSum.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    gridSum.FieldName = column.FieldName; //요약표시 할 컬럼명
                    gridSum.DisplayFormat = BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true);
                    column.Summary.Add(gridSum);
                }
            }
        }

        /// <summary>
        /// The footer totals add the voucher rows only, not the opening, movement and closing
        /// rows, which have no CHIT_CD.
        /// </summary>
        private void grdView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridSummaryItem item = e.Item as GridSummaryItem;
            // Group summaries and description totals are left to the grid's default handling.
            if (!e.IsTotalSummary || item == null || item.FieldName.IndexOf("DESCRIPTION") > -1)
                return;

            // A null CHIT_CD concatenates to an empty string. Example: with an opening of 500,
            // vouchers of 100 and 200, a movement of 300 and a closing of 800, the footer shows
            // 300.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                e.TotalValue = 0d;
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate
                && (((GridView)sender).GetRowCellValue(e.RowHandle, "CHIT_CD") + "") != string.Empty)
                e.TotalValue = Common.AsDouble(e.TotalValue) + Common.AsDouble(e.FieldValue);
        }

 private void selectRows(GridView view, int startRow, int endRow)
 {
     // Both handles must be non-negative, so a drag that starts on or reaches a group row or empty
     // space selects nothing new.
     if (startRow > -1 && endRow > -1)
     {
         // BeginSelection and EndSelection batch the clear and the range selection into one
         // update. Clearing first makes the selection exactly the dragged range, inclusive at both
         // ends.
         view.BeginSelection();
         view.ClearSelection();
         view.SelectRange(startRow, endRow);
         view.EndSelection();
     }
 }

 private int getRowAt(GridView view, int x, int y)
 {
     // Hit-tests the point in view coordinates; group rows and areas outside rows give negative
     // handles.
     return view.CalcHitInfo(new Point(x, y)).RowHandle;
 }

 private int getLogDataInputMax()
 {
     int inputMax = 0;

     // Reads the highest INPUT_LOG_CD in log_data_input; with no result set or no rows, the method
     // returns 0.
     string sqlQury = @"select max(INPUT_LOG_CD) as MAX from log_data_input";
     DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sqlQury);
     if (ds !=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
     {
         inputMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
     }

     return inputMax;
 }

 private void scrollToRowWithChitCD(string strCD)
 {
     int selectRow = -1;
     // Scans the visible row indexes from 0 to RowCount - 1, passing each index as a row handle to
     // GetRow, and keeps the last match.
     for (int i = 0; i < grdView.RowCount; i++)
     {
         DataRowView drv = (DataRowView)grdView.GetRow(i);
         string sCode = drv["CHITDETAIL_CD"].ToString();
         if (sCode == strCD) selectRow = i;
     }

     if (selectRow != -1)
     {
         // Only scrolls: focus and selection do not change, and the highlight comes from
         // grdView_RowStyle.
         grdView.MakeRowVisible(selectRow);
     }
     else
     {
         // With no match, for example when a filter now hides the row, the first entry of
         // GetSelectedRows is scrolled into view instead; with nothing selected, nothing moves.
         int[] selectedrows = grdView.GetSelectedRows();
         if (selectedrows != null && selectedrows.Length > 0)
         {
             int lastselectedrow = selectedrows[0];
             grdView.MakeRowVisible(lastselectedrow);
         }
     }
 }

        #region 메모
 private void ToolStripMenuItem_AuditNote_Click(object sender, EventArgs e)
 {
     // Users at level Common.USER_LV[4] cannot edit notes, and contextMenuStrip1_Opening also
     // keeps the menu closed for them.
     if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
     {
         BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission1", true), "info", MessageBoxExButton.OK);
         return;
     }
     // Group rows and an unfocused grid give negative handles and are ignored.
     if (grdView.FocusedRowHandle < 0) return;
     DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);
     // The input box starts with the row's current note; concatenation turns a DBNull note into an
     // empty string.
     frmInputBox f = new frmInputBox(dr["AUDIT_NOTE"] + "");
     string sNote = f.ShowForm();
     // Only OK saves; any other result leaves the note unchanged.
     if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
     {
         string sChitCode = dr["CHITDETAIL_CD"] + "";
         // Single quotes are removed from the note and backslashes doubled before it is placed in
         // the statement, so it's a\b becomes its a\\b in the statement text. The same batch then
         // reads the note back.
         string qrySave = "UPDATE chitdetailinfo SET AUDIT_NOTE = '" + sNote.Replace("'", "").Replace("\\", "\\\\") + "' WHERE CHITDETAIL_CD = '" + sChitCode + "'; SELECT AUDIT_NOTE FROM chitdetailinfo WHERE CHITDETAIL_CD = '" + sChitCode + "';";
         DataTable dtResult = BaseSingleton<Net_Procedur>.Instance.executeTable(qrySave);
         // The value read back from the database, not the typed text, goes into the grid row, and
         // the columns are refitted to its length.
         if (dtResult.Rows.Count > 0) { dr["AUDIT_NOTE"] = dtResult.Rows[0]["AUDIT_NOTE"] + ""; grdView.BestFitColumns(); }
         dtResult = null;
     }
     f = null;
 }

        #region 메모 사용을 위한 추가사항
        /// <summary>
        /// Set by grdView_PopupMenuShowing for the current right-click and consumed by
        /// contextMenuStrip1_Opening, which resets it after one use.
        /// </summary>
        bool ShowPopup = false;
        private void grdView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // True only when the click hit a data row; group rows have negative handles.
                ShowPopup = (e.HitInfo.InRow && e.HitInfo.RowHandle >= 0);
            }
            catch (Exception)
            {
                // Any failure while reading the hit info counts as not being on a row.
                ShowPopup = false;
            }
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Users at level Common.USER_LV[4] never see the menu.
            if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
            {
                e.Cancel = true;
                return;
            }
            // Opening is cancelled unless the grid popup check found a data row. Resetting the
            // flag means every allowed opening needs its own fresh check.
            if (!ShowPopup) e.Cancel = true; else ShowPopup = false;
        }
        #endregion
        #endregion
        #endregion
    }
}
