/*
 * Shows a profit report per department for a date range in a DevExpress grid, with drill-down to a
 * detail form and printing. A search, the Enter key, the Shown event or a reactivation after new
 * log entries calls getData, which runs the stored query and hands the first table to setGridData.
 * setGridData cleans the rows and recomputes profit in setDataProcess, then rebinds the grid,
 * rebuilds its columns, formats them and adds footer sums, keeping the focused row and column
 * filters. getData's finally block then sets the captions through setLanguageforGridControl. The
 * print callback can reload the data under another language into the report preview grid, and
 * always restores the configured language afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Utils;
using DevExpress.Skins.XtraForm;
using System.Drawing.Printing;
using ValvaVio;

namespace AccountManager {
    public partial class frmGeneralReportOfProfit : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus; Activated compares against it
        /// to decide whether to reload.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle where a mouse drag selection began; -1 means no drag is in progress.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle the drag last reached; comparing against it makes MouseMove reselect only
        /// when the hovered row changes.
        /// </summary>
        private int currentRowHandle = -1;

        /// <summary>
        /// The form is built empty: init needs the designer controls, and no data is loaded until
        /// the Shown event.
        /// </summary>
        public frmGeneralReportOfProfit() {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Order matters: handlers are attached and grid options set before the date and nav bar
        /// controls are initialised. The nav bar is tied to this report's menu code, and its group
        /// named navBarGroup2 is hidden.
        /// </summary>
        private void init() {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucDate11.init();
            ucGridNavBar1.init(AccessMenuCode.GENERAL_REPORT_OF_PROFIT);

            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Makes the grid read-only with a permanent find panel (no close button), an auto-filter
        /// row, no filter panel, and whole-row multi-selection without a highlighted focused cell.
        /// </summary>
        private void initControl() {
            if (!grdView.IsFindPanelVisible) {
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

        #region ucGridNavBar Call Back 함수

        /// <summary>
        /// 功能表右側NavBar當其Print項目被click時執行該函式
        /// </summary>
        /// <param name="cultureName">多國化語系名稱KOR/ENG/VIET</param>
        public void ucGridNavBar1_NavBarPrint(string cultureName) {
            // getDataTable returns null when nothing is bound yet, so printing is silently
            // skipped; an empty table shows a notice instead.
            DataTable dt = getDataTable();
            if (null == dt) return;
            if (dt.Rows.Count == 0) {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            // 로컬언어를 CultureName 기준의 컨트롤 정보를 추출하기 위해 언어를 설정한다.
            bool bCurLang = Config.Instance.configData.languages == cultureName;
            // Remembered so the finally block can switch back to the user's language after
            // printing in another one.
            string alocal = Config.Instance.configData.languages;
            try {
                // For a different language, the culture is switched and the data is reloaded into
                // the report preview grid so captions and department names come out in that
                // language. Column visibility is copied from the on-screen grid.
                if (!bCurLang) {
                    Common.SetCountry(cultureName);
                    getData(ReportManager.Instance.Preview.gridControl);
                    // CultureName 기준의 GridControl을 추출하여 reporting시 필드가 visible 설정 상태가 같도록 설정한다.
                    CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(gridControl, alocal));
                } else {
                    // Same language: the on-screen grid itself becomes the report grid, so no
                    // second query is run.
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }
                DateTime dtpStDate = (DateTime)ucDate11.getResult()[0];
                DateTime dtpEndDate = (DateTime)ucDate11.getResult()[1];

                // Only the first view is touched because of the break; the column at index 2 of
                // the on-screen grid is hidden before the report data is set, and nothing here
                // shows it again.
                foreach (GridView gridview1 in this.gridControl.Views) {
                    gridview1.Columns[2].Visible = false;
                    break;
                }
                // The single extra report value is the localized unit label followed by the VND
                // currency code.
                ReportManager.Instance._rptStruct._oETCData = new object[1];
                ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", LanguageManager.Instance.getLanguage("lblUNIT"));
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(dtpStDate)),
                                                     Common.StringToShortDateString(Common.DateTimeToString(dtpEndDate)), ReportCode.GeneralReportExcel_frmGeneralReport);
            } catch (Exception e) {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            } finally {
                // Runs even when printing throws, so a failed print never leaves the application
                // in the print language.
                if (!bCurLang) {
                    Common.SetCountry(alocal);
                }
            }
        }
        #endregion

        #region 多國化語言

        /// <summary>
        /// Every grid, nav bar and form handler is wired here in one place; init calls it once, so
        /// each handler is attached only once.
        /// </summary>
        private void registEvent() {
            this.Shown += frmGeneralReportOfProfit_Shown;
            this.Activated += frmGeneralReportOfProfit_Activated;
            this.Deactivate += frmGeneralReportOfProfit_Deactivate;
            this.LocationChanged += frmGeneralReportOfProfit_LocationChanged;
            this.FormClosed += frmGeneralReportOfProfit_FormClosed;
            // The designer sets KeyPreview, so this handler sees keys before the focused child
            // control does.
            this.KeyDown += new KeyEventHandler(frmGeneralReportOfProfit_KeyDown);

            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);

            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);

            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Sets only the form title, button text and child control languages; grid captions come
        /// from setLanguageforGridControl.
        /// </summary>
        private void setLanguageforControls() {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_22");
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");

            ucDate11.changeLanguage();
            ucGridNavBar1.changeLanguage(grdView);
        }

        /// <summary>
        /// Turns off auto width so columns keep their own widths, forces the horizontal scroll bar
        /// and footers, then sets each column's caption by field name.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid) {
            if (grid == null || null == grid.DefaultView) return;
            GridView gridView = (GridView)grid.DefaultView;

            // AutoWidth Property - 잘못된 Property로 만들어짐 - COLUMN이 동적이므로 AutoWidth만 설정함
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = ScrollVisibility.Always; // forcly visible horz scroll bar

            //row footer를 설정한다.
            gridView.OptionsView.ShowFooter = true;

            // 멀티 랭귀지 COMBO COLUMN을 설정한다.
            foreach (GridColumn column in gridView.Columns) {
                // Order is significant: a field containing DESCRIPTION2 also contains DESCRIPTION,
                // and CSD_ACCTITLE_NM also contains ACCTITLE_NM, so the longer names must be
                // tested first.
                if (column.FieldName.IndexOf("DESCRIPTION2") > -1)
                    column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                else if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                    column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION");
                else if (column.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    column.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");
                else if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    column.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM");
                else if (column.FieldName.IndexOf("ETC_TURNOVER") > -1)
                    column.Caption = LanguageManager.Instance.getLanguage("ETC_TURNOVER");
                else if (column.FieldName.IndexOf(string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    column.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else
                    column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);

                // Any field starting with DEP_NAME_ ends with the DepartmentNM caption, replacing
                // the DEPARTMENT_NAME caption set by the chain above for the current-language
                // field.
                if (column.FieldName.IndexOf("DEP_NAME_") == 0) { // 센터명칭필드수정→망정의 Db가 아닐수있기떄문에 데이터셋이 무조건 한글 기준으로만 출력되도록 수정함.
                    column.Caption = LanguageManager.Instance.getLanguage("DepartmentNM");
                }

                // visible 항목을 대상으로 최종/최대 글자 수에 맞게 폭을 조정한다.
                if (column.Visible) {
                    // Only visible columns are resized to fit their text, so hidden language
                    // variants keep their widths.
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }

        /// <summary>
        /// Does nothing while the form is hidden; otherwise the data is reloaded first, which also
        /// refreshes the grid captions, and then control texts follow.
        /// </summary>
        public void changeLanguage() {
            if (Visible) {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// setGridData always binds a DataView, so the cast recovers its table; the result is null
        /// before the first successful load.
        /// </summary>
        private DataTable getDataTable() {
            DataTable table = null;
            if (null != gridControl.DataSource) {
                table = ((DataView)gridControl.DataSource).Table;
            }
            return table;
        }
        #endregion

        #region 기타함수

        /// <summary>
        /// MyFormPainter 생성
        /// </summary>
        protected override FormPainter CreateFormBorderPainter() {
            // Border painting uses the project's MyFormPainter instead of the default skin
            // painter.
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// First load happens here instead of in the constructor, so the wait form and any message
        /// boxes appear over a visible form.
        /// </summary>
        private void frmGeneralReportOfProfit_Shown(object sender, EventArgs e) {
            getData(gridControl);
            setLanguageforControls();
            ucGridNavBar1.getVisibleInfo();
        }

        private void frmGeneralReportOfProfit_Activated(object sender, EventArgs e) {
            // Skipped while the form is still initialising, so activation during startup causes no
            // reload.
            if (IsInitializing == false) { // 안어플화면에서 텔러창호출문제 해결
                // A reload happens only if the log has gained entries since Deactivate stored its
                // maximum; for example, 120 stored and 125 now triggers getData, while 120 again
                // does not.
                int iMax = getLogDataInputMax();
                if (iMax > iInputDataMax) {
                    getData(gridControl);
                }
                // Nav bar visibility state is refreshed on every activation, even when no data
                // reload was needed.
                ucGridNavBar1.getVisibleInfo();
            }
        }
        
        private void frmGeneralReportOfProfit_Deactivate(object sender, EventArgs e) {
            // A database query runs on every deactivation to snapshot the current log maximum.
            iInputDataMax = getLogDataInputMax();
        }

        void frmGeneralReportOfProfit_LocationChanged(object sender, EventArgs e) {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmGeneralReportOfProfit_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        private void frmGeneralReportOfProfit_KeyDown(object sender, KeyEventArgs e) {
            Keys value = e.KeyData;
            switch (value) {
                // Enter opens the detail form when the grid has focus. Otherwise it reloads only
                // if the nav bar's active control is not focused, so Enter inside the nav bar is
                // left to that control. Unlike the Search button, this path skips the period and
                // closing-day checks.
                case Keys.Return: //ENTER키
                    bool found3 = false;
                    if (null != ucGridNavBar1.ActiveControl) {
                        found3 = ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (this.gridControl.Focused) {
                        grdView_DoubleClick(grdView, null);
                    } else if (found3 == false) {
                        getData(gridControl);
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                    break;
                case Keys.Escape: //ESC키
                    break;
                case Keys.Down: //아래로키
                    break;
                case Keys.Delete: //DEL키
                    break;
                case Keys.F3: //F3키
                    ucGridNavBar1.changeNavPaneState();
                    break;
                //Ctrl+Q 전체닫기
                case (Keys.Q | Keys.Control):
                    // Ctrl+Q closes only this form.
                    this.Close();
                    break;
                //Ctrl+F 찾기
                case (Keys.F | Keys.Control):
                    grdView.ShowFindPanel();
                    break;
                //Ctrl+P 출력
                case (Keys.P | Keys.Control):
                    // Ctrl+P opens the nav bar group named navBarGroup3 instead of printing
                    // directly.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                //Ctrl+I gridControl 컬럼메시지 창
                case (Keys.I | Keys.Control):
                    break;
                //Ctrl+H 상세
                case (Keys.H | Keys.Control):
                    // Ctrl+H uses the same drill-down path as a double click and needs a focused
                    // data row.
                    grdView_DoubleClick(grdView, null);
                    break;
                //Ctrl+G 줄수 증가
                case (Keys.G | Keys.Control):
                    break;
            }
        }

        /// <summary>
        /// button event area start 
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e) {
            DateTime dtpStDate = (DateTime)ucDate11.getResult()[0];
            DateTime dtpEndDate = (DateTime)ucDate11.getResult()[1];

            // Two parallel branches handle the two accounting periods, keyed by a start date read
            // from the database. When the selected range lies on the other side of that date from
            // the current mode, the user is sent to switch the decision type and no data is
            // loaded.
            if (Common.isHave200 && Common.isHaveOldDB) {
                string dtC200 = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dateC200 = Common.StringToDateTime(dtC200);
                // In the is200 mode, a start or end date before the C200 start date is rejected;
                // the opposite mode rejects either date on or after it.
                if (Common.is200 && (dtpStDate.Date < dateC200.Date || dtpEndDate.Date < dateC200.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                } else if (Common.is200 == false && (dtpStDate.Date >= dateC200.Date || dtpEndDate.Date >= dateC200.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                } else {
                    // The notice appears when the closing day is neither 30 nor 31 and the range
                    // ends on the last day of the start month. For example, closing day 25 with a
                    // range from the first to the 31st of a 31-day month shows it, and the search
                    // still goes on. Only the month numbers are compared, not the years.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31") {
                        if (dtpStDate.Month == dtpEndDate.Month &&
                            dtpEndDate.Day == System.DateTime.DaysInMonth(dtpEndDate.Year, dtpEndDate.Month)) {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                    }
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                    return;
                }
            } else if (Common.isHave133 && Common.isHaveOldDB) {
                // Same checks as the C200 branch, against the C133 start date and the is133 mode.
                string dtC133 = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dateC133 = Common.StringToDateTime(dtC133);
                if (Common.is133 && (dtpStDate.Date < dateC133.Date || dtpEndDate.Date < dateC133.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                } else if (Common.is133 == false && (dtpStDate.Date >= dateC133.Date || dtpEndDate.Date >= dateC133.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                } else {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31") {
                        if (dtpStDate.Month == dtpEndDate.Month &&
                            dtpEndDate.Day == System.DateTime.DaysInMonth(dtpEndDate.Year, dtpEndDate.Month)) {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                    }
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                    return;
                }
            } else {
                // Without the old database for either period, only the closing-day notice is
                // checked before loading.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31") {
                    if (dtpStDate.Month == dtpEndDate.Month &&
                        dtpEndDate.Day == System.DateTime.DaysInMonth(dtpEndDate.Year, dtpEndDate.Month)) {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                    }
                }
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
        }

        /// <summary>
        /// 查询函数 
        /// </summary>
        private void getData(GridControl grid) {
            // The wait form and the single shared connection are opened before the try block; the
            // finally block closes both in reverse order.
            Common.ShowWaitForm(this);
            DataSet ds = null;
            Common.UseOneConnection();      // 주계정 확인 후 보조계정 쿼리를 위해 연결을 하나만 유지한다.
            bool bHasClosed = false;
            // Throws unless VarCARRYFORWARD_YMD is exactly eight digits in yyyyMMdd form; this
            // parse sits outside the try block.
            DateTime dtpCarry = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime dtpStDate = (DateTime)ucDate11.getResult()[0];
            DateTime dtpEndDate = (DateTime)ucDate11.getResult()[1];
            // When the month-closing check flag is set, the grid is emptied and a message shown
            // instead of querying; the finally block still applies captions.
            if (Common._bCheckClosing) {
                gridControl.DataSource = null;
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                bHasClosed = true;
            } else {
                bHasClosed = false;
            }

            try {
                if (bHasClosed == false) {
                    // The stored procedure receives the start and end dates as strings; only the
                    // first returned table is shown.
                    ds = Net_Procedur.Instance.execute(Net_Define.Net_GetGeneralReportOfProfit, Net_DB.Net_DB_Company, new object[] { Common.DateTimeToString(dtpStDate), Common.DateTimeToString(dtpEndDate) });

                    if (null != ds && ds.Tables.Count > 0) {
                        DataView dataView = ds.Tables[0].DefaultView;
                        setGridData(grid, dataView, true);
                    }
                }
            } catch (Exception ec) {
                Ne_MessageBox.Instance.show(ec.Message, "error", MessageBoxExButton.OK);
            } finally {
                // Runs on success, failure and the closing case alike, so column captions and
                // widths are always reapplied after a load attempt.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 그리드에 데이터 벙기
        /// </summary>
        /// <param name="grid">그리드컨트롤</param>
        /// <param name="dv">그리드소스</param>
        /// <param name="bDataProcess">소스을 가공할필요가 있는지</param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true) {
            // A null view or a grid without a default view leaves the current binding unchanged.
            if (null == dv)
                return;
            if (grid == null || null == grid.DefaultView)
                return;

            GridView gridView = (GridView)grid.DefaultView;

            // Focus and active column filters are saved before rebinding because PopulateColumns
            // replaces the column objects.
            int iFocusedRowHandle = gridView.FocusedRowHandle;
            ViewColumnFilterInfo[] filterInfos = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++) {       // Temporarily store filtering info, to restore upon reload
                ViewColumnFilterInfo info = gridView.ActiveFilter[i];
                filterInfos[i] = info;
            }

            // Rows are cleaned and profit recomputed in the bound table itself before binding, so
            // the grid never shows raw rows.
            if (bDataProcess)       // grid와 db연결된 곳은 data를 이미 조작한 상황이다.
                setDataProcess(dv); //그리드소스 가공 및 전체 데이터 화폐단위 변경처리

            grid.DataSource = dv;
            // Rebuilds columns from the new schema, dropping any columns the earlier binding
            // created.
            gridView.PopulateColumns();             // grid와  datasourece가 연결되기 전 또는 column항목이 바뀔때만 실행해주면 된다.
            // Reapplies the find panel text so a search typed before the reload still narrows the
            // new rows.
            gridView.ApplyFindFilter(gridView.FindFilterText);
            // A header height of 40 or more lets headers wrap to two lines.
            gridView.ColumnPanelRowHeight = 40;     // 40이상이면 header는 두줄로 출력된다.
            // Attributes come before summaries; both methods set numeric display formats, so
            // summaries rely on the columns already existing.
            setGridControlAttribute(grid);          // grid 속성을 설정한다.
            setGridColumnSummaryItem(grid);         // Summary 항목이다.

            // The old focus is restored only if that handle still exists: focused handle 5 with 3
            // new rows keeps the default focus.
            if (iFocusedRowHandle >= 0 && gridView.RowCount > iFocusedRowHandle)
                gridView.FocusedRowHandle = iFocusedRowHandle;

            // Filters on fields missing from the new columns are dropped silently.
            for (int i = 0; i < filterInfos.Length; i++) {                // Restore previous filtering
                ViewColumnFilterInfo info = filterInfos[i];
                // Filters are restored through the auto-filter row after the new columns exist, each
                // on the new column of its field; the saved column objects have just been replaced.
                GridColumn col = gridView.Columns[info.Column.FieldName];
                // Writing into the auto-filter row rebuilds each filter the way a user typing
                // there would.
                if (col != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// 그리드소스 가공 및 전체 데이터 화폐단위 변경처리
        /// </summary>
        /// <param name="dv">DataView</param>
        private void setDataProcess(DataView dv) {
            // An empty table is left as is.
            if (dv.Table.Rows.Count < 1)
                return;

            // Counts zero cells from index 4 onward, starting the counter at 4, so the first four
            // columns never count. A row of 10 columns whose cells 4 to 9 all read "0" or "0.0"
            // reaches 4+6=10 and is deleted. Deleted rows are left out of a DataView's default
            // row-state filter, so they disappear from the grid.
            int iZero;
            foreach (DataRow row in dv.Table.Rows) {
                iZero = 4;
                for (int i = 4; i < row.ItemArray.Length; ++i) {
                    if (row.ItemArray[i].ToString() == "0" || row.ItemArray[i].ToString() == "0.0") {
                        iZero += 1;
                    }
                }
                if (iZero == row.ItemArray.Length) {
                    row.Delete();
                } else {
                    row.BeginEdit();
                    // Profit is TURNOVER_1 − TURNOVER_2 + ETC_TURNOVER − COST − DIVISION_1 −
                    // DIVISION_2 − DIVISION_3, stored as text. For example, 1000 − 100 + 50 − 400
                    // − 100 − 50 − 20 = 380. A null cell turns into an empty string, which
                    // double.Parse rejects; the exception reaches getData's catch.
                    row["CAL_PROFIT_LOSS"] = (double.Parse(row["TURNOVER_1"].ToString()) - double.Parse(row["TURNOVER_2"].ToString()) + double.Parse(row["ETC_TURNOVER"].ToString()) - double.Parse(row["COST"].ToString())
                                            - double.Parse(row["DIVISION_1"].ToString()) - double.Parse(row["DIVISION_2"].ToString()) - double.Parse(row["DIVISION_3"].ToString())).ToString();
                    // Each existing language column gets the same name chosen by getLanguage, so
                    // the column the grid shows for the current language always holds a filled
                    // name when any language has one.
                    if (row.Table.Columns.Contains("DEP_NAME_KOR")) {
                        row["DEP_NAME_KOR"] = getLanguage(row, "DEP_NAME_");
                    }
                    if (row.Table.Columns.Contains("DEP_NAME_ENG")) {
                        row["DEP_NAME_ENG"] = getLanguage(row, "DEP_NAME_");
                    }
                    if (row.Table.Columns.Contains("DEP_NAME_VIET")) {
                        row["DEP_NAME_VIET"] = getLanguage(row, "DEP_NAME_");
                    }
                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// Picks a name from the KOR, ENG and VIET columns that start with the given prefix,
        /// preferring the configured language. Later assignments win, so the checks run from lowest
        /// to highest priority. For KOR the order is kor, then eng, then viet. For ENG it is eng,
        /// then kor, then viet. For VIET it is viet, then eng, then kor. Any other configured
        /// language returns an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str) {
            string rstr = string.Empty;
            string kor = row.Table.Columns.Contains(str +"KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            string lang = Config.Instance.configData.languages;
            switch (lang) {
                case "KOR":
                    if (viet != string.Empty)
                        rstr = viet;
                    if (eng != string.Empty)
                        rstr = eng;
                    if (kor != string.Empty)
                        rstr = kor;
                    break;
                case "ENG":
                    if (viet != string.Empty)
                        rstr = viet;
                    if (kor != string.Empty)
                        rstr = kor;
                    if (eng != string.Empty)
                        rstr = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty)
                        rstr = kor;
                    if (eng != string.Empty)
                        rstr = eng;
                    if (viet != string.Empty)
                        rstr = viet;
                    break;
            }
            return rstr;
        }

        /// <summary>
        /// grid control 속성를 설정
        /// </summary>
        private void setGridControlAttribute(GridControl grid) {
            if (grid == null || null == grid.DefaultView)
                return;

            GridView gridView = (GridView)grid.DefaultView;

            // The department code column stays bound for drill-down but is hidden.
            gridView.Columns["DepartmentCD"].Visible = false;

            string[] strLanguage = new string[] { "_KOR", "_ENG", "_VIET", "_JAPAN", "_CHINA" };

            string strCurLanguage = "_" + Config.Instance.configData.languages;

            // I static column width setting
            int[] iGridColumnWidthInfo = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.GENERAL_REPORT_OF_PROFIT, gridView.Name);

            // Saved widths are applied by each column's absolute index, and only where the saved
            // array is long enough; the array comes from grdView_ColumnWidthChanged.
            foreach (GridColumn column in gridView.Columns) {
                // static column width setting
                if (iGridColumnWidthInfo != null && iGridColumnWidthInfo.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0) {
                    column.Width = iGridColumnWidthInfo[column.AbsoluteIndex];
                }

                column.OptionsColumn.AllowEdit = false;
                string strDisplayFormat = string.Empty;
                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Voucher date, code, type and number fields keep their raw display with no
                // numeric format.
                if (column.FieldName.IndexOf("CHIT_YMD") > -1 || column.FieldName.IndexOf("CHIT_CD") > -1 ||
                    column.FieldName.IndexOf("CHIT_TYPE") > -1 || column.FieldName.IndexOf("CHIT_NO") > -1) {     // 전표일자나 과목코드, 전표종류, 전표번호는 그대로 표시한다.  
                } else if (column.FieldName.Equals("CAL_PROFIT_LOSS") || column.ColumnType.Equals(typeof(int)) || column.ColumnType.Equals(typeof(long)) || column.ColumnType.Equals(typeof(double)) || column.ColumnType.Equals(typeof(decimal))) {
                    // Numeric columns and CAL_PROFIT_LOSS show thousands separators: FC_ fields
                    // use NUMBER_DIGIT decimals, and the others are rounded to whole numbers. For
                    // example, 1234567.8 with N0 becomes 1,234,568 under an English culture.
                    if (column.FieldName.IndexOf("FC_") > -1) {
                        strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    }
                    else {
                        strDisplayFormat = "N0";
                    }
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strDisplayFormat;
                }
                
                // Only the department name column for the configured language stays visible; the
                // other language variants are hidden.
                if (column.FieldName.IndexOf("DEP_NAME_") == 0) {// 언어에 따른 부서명칭
                    if (column.FieldName != "DEP_NAME_" + Config.Instance.configData.languages) {
                        column.Visible = false;
                    }
                }
                // Bolding depends on the focused row having a profit value, so it is skipped when
                // no row is focused.
                if (column.FieldName == "CAL_PROFIT_LOSS" && gridView.GetRowCellValue(gridView.FocusedRowHandle, column.FieldName) != null) {
                    Font font = new Font(gridView.Columns["CAL_PROFIT_LOSS"].AppearanceCell.Font.Name, gridView.Columns["CAL_PROFIT_LOSS"].AppearanceCell.Font.SizeInPoints, FontStyle.Bold);
                    gridView.Columns["CAL_PROFIT_LOSS"].AppearanceCell.Font = font;
                }

                // Description columns match anywhere in the text from the auto-filter row, not
                // only at the start.
                if (column.FieldName.Contains("DESCRIPTION")) column.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains; // 부분검색
            }
        }

        /// <summary>
        /// 그룹 컬럼
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p) {
            // Groups the columns named in p in the given order and skips names that do not exist.
            // The index only advances for columns that are found, so ("A","X","B") with X missing
            // gives A index 0 and B index 1.
            if (grid == null || null == grid.DefaultView)
                return;
            GridView gridView = (GridView)grid.DefaultView;

            int groupIndex = 0;
            // 입력받은 columns 순서대로 group을 묶는다.
            foreach (string name in p) {
                if (gridView.Columns[name] != null) {
                    gridView.Columns[name].GroupIndex = groupIndex++;
                }
            }

            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways; // footer를 설정한다.

            // group을 펼친다.
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// 선택한 부서의 상세 화면을 연다.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e) {
            // Requires a focused column and a data row; group rows have negative handles and are
            // ignored.
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0) {
                string alocal = grdView.GetRowCellValue(grdView.FocusedRowHandle, "DepartmentCD").ToString();
                if (null != alocal) {
                    // The detail form gets the focused department's code and the same date range,
                    // and opens modeless and owned by this form.
                    Form form = new frmDetailReportOfProfit(alocal, (DateTime)ucDate11.getResult()[0], (DateTime)ucDate11.getResult()[1]);
                    form.WindowState = FormWindowState.Normal;
                    form.ShowInTaskbar = true;
                    form.Show(this);
                }
            }
        }
        /// <summary>
        /// ColumnFilterChanged Event
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// gridView_ColumnWidthChanged
        /// I static column width setting
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e) {
            // Every column width is stored in collection order after any single resize.
            // setGridControlAttribute reads the widths back by absolute index the next time data
            // loads.
            int[] gridColumnWidthInfo = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; ++i) {
                GridColumn aColumn = grdView.Columns[i];
                gridColumnWidthInfo[i] = aColumn.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.GENERAL_REPORT_OF_PROFIT, grdView.Name, gridColumnWidthInfo);
        }

        /// <summary>
        /// ShowGroupFooter Event, Prepare grouping row
        /// 항목이 하나면 Footer 표시하지 않는다.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e) {
            // The footer is hidden when its parent is not a group row, or when the parent group
            // holds only one child. For example, a group with one row shows no footer, while a
            // group with three rows shows one at the matching footer level.
            GridView view = sender as GridView;
            int parentHandle = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentHandle)) return;
            int childCount = view.GetChildRowCount(parentHandle);
            bool showFooter = childCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = showFooter;
        }

        /// <summary>
        /// gridView_RowStyle 설정시 cf 해제됨
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e) {
            // 다른 row를 선택했을 때 변경된 color가 유지되도록 한다.
            if (grdView.IsRowSelected(e.RowHandle) == true) {
                // High priority keeps the selected-row colours ahead of any other row styling
                // while focus moves to another row.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e) {
            // Hit-testing gives a negative handle outside data rows, which selectRows ignores.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e) {
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle) {
                currentRowHandle = rowHandle;
                // Replaces the selection with the range from the press point to the hovered row.
                // While no drag has started, startRowHandle is -1, so plain mouse movement selects
                // nothing.
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e) {
            // Both handles return to -1 so later mouse moves without a press cannot change the
            // selection.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, System.EventArgs e) {
            if (grdView.IsFindPanelVisible) {
                // Reaches the find panel's MRU search editor through the third item of its layout
                // control.
                FindControl item2 = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layoutControl = item2.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit searchEdit = ((layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
                // Removing the handler before adding it keeps repeated Layout events from
                // attaching it more than once.
                searchEdit.PreviewKeyDown -= mru_PreviewKeyDown;
                searchEdit.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }


        /// <summary>
        /// Tab in the find box is turned into a Down key sent to the editor through BeginInvoke, so
        /// it runs after the current key message finishes.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Tab) {
                KeyEventArgs keyEventAgs = new KeyEventArgs(Keys.Down);
                keyEventAgs.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => {
                    (sender as MRUEdit).SendKey(keyEventAgs);
                }));
            }
        }

        #endregion

        #region show columen summary item - footer 부분
        /// <summary>
        /// Footer sums are rebuilt from scratch after every rebind, because PopulateColumns leaves
        /// the new columns without summary items.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid) {
            if (grid == null || null == grid.DefaultView)
                return;
            GridView gridView = (GridView)grid.DefaultView;
            string strDisplayFormat = string.Empty;
            // footer summary
            foreach (GridColumn column in gridView.Columns) {
                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (column.FieldName.IndexOf("CHIT_YMD") > -1 || column.FieldName.IndexOf("CHIT_CD") > -1 ||
                    column.FieldName.IndexOf("CHIT_TYPE") > -1 || column.FieldName.IndexOf("CHIT_NO") > -1) {     // 전표일자나 과목코드, 전표종류, 전표번호는 그대로 표시한다.  
                } else if (column.FieldName.IndexOf("DEP_NAME_") > -1) { // 센터명 열에는 합계 문구를 표시한다
                    // The department name column's footer shows the localized total label; its
                    // format string holds no placeholder, so only the label appears.
                    column.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT"));
                    column.Summary.Add(item);
                } else if (column.FieldName.Equals("CAL_PROFIT_LOSS")) {
                    if (column.FieldName.IndexOf("FC_") > -1) {
                        strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    }
                    else {
                        strDisplayFormat = "N0";
                    }
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strDisplayFormat;
                    column.Summary.Clear();
                    // The profit sum uses the application-wide VarNumberFormatSharp format, not
                    // the N0 format shown in its cells.
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:"+ Common.VarNumberFormatSharp +"}");
                    column.Summary.Add(item);
                }
                else if (column.ColumnType.Equals(typeof(int)) || column.ColumnType.Equals(typeof(long)) || column.ColumnType.Equals(typeof(double)) || column.ColumnType.Equals(typeof(decimal))) {
                    if (column.FieldName.IndexOf("FC_") > -1) {
                        strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    }
                    else {
                        strDisplayFormat = "N0";
                    }
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strDisplayFormat;
                    column.Summary.Clear();
                    // The other numeric columns sum with the same format as their cells, for
                    // example N0.
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + strDisplayFormat + "}");
                    column.Summary.Add(item);
                }
            }
        }
        #endregion

        #region 공통함수
        /// <summary>
        /// Does nothing unless both handles are valid. Otherwise it clears and selects the whole
        /// range inside one Begin/EndSelection block, so the grid redraws once.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow) {
            if (startRow > -1 && endRow > -1) {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }
        /// <summary>
        /// Returns the handle of the row under the point, negative for group rows and empty areas.
        /// </summary>
        private int getRowAt(GridView view, int x, int y) {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        /// <summary>
        /// DataView Log에서 입력된 최고 글번호 구하기
        /// </summary>
        /// <returns>최고글번호</returns>
        private int getLogDataInputMax() {
            int iMax = 0;
            // A plain SQL query on the company database returning the largest input log code; it
            // stays 0 when no row comes back.
            string strSql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = Net_Procedur.Instance.execute(strSql, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                iMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return iMax;
        }
        #endregion
    }
}
