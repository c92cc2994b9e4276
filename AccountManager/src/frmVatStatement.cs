/*
 * Shows a VAT statement grid for the period picked in ucDate11, in one of two layouts chosen by
 * Common.sVATMethodType, and lets the user adjust, save, reset and print it. For "1", getData runs
 * a stored procedure that returns a 26-row declaration. setGridData hands it to setDataProcess,
 * which writes the STT, VAT_CON, NO1 and NO2 labels, fetches allocation and purchase totals and
 * derives the summary cells through getVATCalculate. The first active Vat_Statement_Save row for
 * the same period then overlays five editable cells, and the derived rows are computed again. For
 * other values, getData builds a four-row table in memory, fills it per VAT info type from
 * getVATList_info_Direct and writes two total labels. Reloads come from Shown, Search, Enter, cell
 * edits, language changes, and Activated when the input log has grown since Deactivate; the shared
 * grdEdit flag decides whether the [25] row keeps its current value or is recomputed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using HideableGroupRowFooters;
using DevExpress.XtraGrid.Views.Base;
using ValvaVio;
using Utils;

/// <summary>
/// 증빙서류내역서
/// </summary>
namespace AccountManager
{
    public partial class frmVatStatement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus. frmVatStatement_Activated
        /// compares a fresh maximum against it and reloads only when it has grown. Because it
        /// starts at 0, any positive maximum at the first activation counts as growth.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Read by the position-5 branch of setDataProcess: while true, an existing non-empty
        /// VAT_GTGT on that row is kept instead of being recomputed. Search clears it before
        /// loading and sets it again afterwards. The Enter and cell-change handlers set it when the
        /// focused row is modified and clear it after recalculating.
        /// </summary>
        private bool grdEdit = false;

        #region 생성자, 초기화
        /// <summary>
        /// 폼 생성자
        /// </summary>
        public frmVatStatement()
        {
            // The designer controls must exist before init, which subscribes to their events and
            // reaches into ucDate11's child controls.
            InitializeComponent();
            // Without dates, ucDate11 takes its own default period. No data is loaded during
            // construction; the first load happens in the Shown handler, so constructing an
            // instance, as getDataSimple2 does, runs no grid query.
            init();
        }

        /// <summary>
        /// 폼 생성자
        /// </summary>
        public frmVatStatement(System.DateTime startDay, System.DateTime endDay)
        {
            // Same setup as the parameterless constructor, except that the caller's period seeds
            // ucDate11.
            InitializeComponent();
            // The given start and end days become the period that the first getData call in Shown
            // reads.
            init(startDay, endDay);
        }

		/// <summary>
		/// 초기화
		/// </summary>
		private void init()
		{
            // Fonts are applied before events are wired and before the date and navigation
            // controls initialise. Each constructor calls exactly one init overload, so every
            // handler in registEvent is attached once per instance.
            Common.SetFont(this);
            registEvent(); //이벤트등록
            initControl();

            // Every period reader later casts getResult()[0] and [1] to DateTime, so the control
            // must be initialised before any load.
            ucDate11.init();
            // The navigation bar is keyed to the VAT statement menu code, the same code under
            // which column widths are saved and restored; its first two groups are then hidden.
            ucGridNavBar1.init(AccessMenuCode.VAT_STATEMENT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }
        /// <summary>
        /// 초기화
        /// </summary>
        private void init(System.DateTime startDay, System.DateTime endDay)
        {
            Common.SetFont(this);
            registEvent(); //이벤트등록
            initControl();

            // Seeds the period with the constructor's dates instead of the control's default.
            ucDate11.init(startDay, endDay);
            ucGridNavBar1.init(AccessMenuCode.VAT_STATEMENT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        private void initControl()
        {
            // Only method type "2" shows the totals panel. Its value labels are written only by
            // the setDataProcess(DataView, bool) path, which that method type reaches.
            xtraScrollableControl1.Visible = Common.sVATMethodType == "2";
        }
        #endregion 생성자, 초기화

        #region 화면공통메소드
        /// <summary>
        /// 현재리포트를 출력합니다.(미리보기)
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Null means no DataView is bound, for example after getData rejected the period and
            // unbound the grid. Nothing is printed then.
            DataTable table = getDataTable();
            if (null == table) return;
            if (table.Rows.Count == 0)
            {
                // An empty bound table produces a notice instead of an empty report.
                Ne_MessageBox.Instance.show(
                    LanguageManager.Instance.getLanguage("MsgNoPrintData", true),
                    "info", MessageBoxExButton.Ok);
                return;
            }
            // 결산데이터 설정
            bool sameCulturName = Config.Instance.configData.languages == cultureName;
            string language = Config.Instance.configData.languages;
            try
            {
                // getData runs against the preview's grid, so its column captions and VAT_CON row
                // texts are produced while the other culture is active. This also reruns the
                // period checks and database calls. With the same culture, the on-screen grid is
                // handed to the preview unchanged.
                if(!sameCulturName)
                {
                    Common.SetCountry(cultureName);
                    getData(ReportManager.Instance.Preview.gridControl);
                }
				else
				{
                    ReportManager.Instance.Preview.gridControl = gridControl;
				}
                // Period for the report header and the SetReportData range.
                DateTime startYear = (DateTime)ucDate11.getResult()[0];
                DateTime endYear = (DateTime)ucDate11.getResult()[1];
                // Six slots are allocated but only 0, 4 and 5 are filled: the monetary unit
                // caption, the end month as two digits (month 3 gives "03") and the end year as
                // text.
                ReportManager.Instance._rptStruct._oETCData = new object[6];
                ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}",
                    LanguageManager.Instance.getLanguage("lblmonetary", true), LanguageManager.Instance.getLanguage("UNIT_VN", true));
                ReportManager.Instance._rptStruct._oETCData[4] = endYear.Month.ToString("D2");
                ReportManager.Instance._rptStruct._oETCData[5] = endYear.Year.ToString();
                // Both method types pass the period as short date strings, built through
                // DateTimeToString, together with the VAT_DECLARE report code.
                if (Common.sVATMethodType == "1")
                {
                    ReportManager.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(startYear)),
                    Common.StringToShortDateString(Common.DateTimeToString(endYear)),
                    ReportCode.VAT_DECLARE);
                }
                else
                {
                    ReportManager.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(startYear)),
                    Common.StringToShortDateString(Common.DateTimeToString(endYear)),
                    ReportCode.VAT_DECLARE);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user; the finally block still restores the language.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                // 언어 정상복원
                if(!sameCulturName)
                {
                    // Restoring here means an exception during the preview does not leave the
                    // whole application in the print culture.
                    Common.SetCountry(language);
                }
            }
        }
        #endregion 화면공통메소드

        #region 이벤트
        /// <summary>
        /// 이벤트등록부분입니다.
        /// </summary>
        private void registEvent()
        {
            // 폼 이벤트
            this.Shown += new EventHandler(frmVatStatement_Shown);
            // Activated and Deactivate work as a pair around iInputDataMax: Deactivate records the
            // log maximum, and Activated reloads if it has grown since.
            this.Activated += new EventHandler(frmVatStatement_Activated);
            this.Deactivate += new EventHandler(frmVatStatement_Deactivate);
            // Moving or closing the form closes any open Ne_ToolTip.
            this.LocationChanged += new EventHandler(frmVatStatement_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmVatStatement_FormClosed);
            // KeyPreview is set in the designer, so this handler sees keys before the focused
            // child control does.
            this.KeyDown += new KeyEventHandler(frmVatStatement_KeyDown);

            // 폼 컨트롤 이벤트
            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            // Save and reset both end by running the Search handler again, so the grid reflects
            // the stored state.
            this.simpleButton_Save.Click += new EventHandler(simpleButton_Save_Click);
            this.simpleButton_Delete.Click += new EventHandler(simpleButton_Delete_Click);

            // 그리드뷰
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            // Width changes are persisted and read back by setGridControlAttribute on the next
            // load.
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            // Focus changes on either axis re-evaluate whether the focused column may be edited;
            // see setAllEdit.
            this.grdView.FocusedColumnChanged += new FocusedColumnChangedEventHandler(grdView_FocusedColumnChanged);
            this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            // Edits trigger recalculation of the dependent summary rows or a full rebind.
            this.grdView.CellValueChanged += new CellValueChangedEventHandler(grdView_CellValueChanged);
            this.grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            // The navigation bar's print command passes a culture name to
            // ucGridNavBar1_NavBarPrint.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            // Enter in the first two children of ucDate11's first child control runs a search.
            // These indexes depend on ucDate1's control layout; if that layout has fewer children,
            // the indexer throws here during construction.
            ucDate11.Controls[0].Controls[0].KeyDown += new KeyEventHandler(ucDate11_KeyDown);
            ucDate11.Controls[0].Controls[1].KeyDown += new KeyEventHandler(ucDate11_KeyDown);
        }
        #endregion 이벤트

        #region 이벤트

        /// <summary>
        /// KeyDown
        /// </summary>
        private void ucDate11_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same value. The search handler ignores sender and
            // args, so null is passed for both.
            if (e.KeyCode == Keys.Return)
                this.simpleButton_Search_Click(null, null);
        }

        /// <summary>
        /// 초기화 Btn 클릭
        /// </summary>
        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with Yes.
            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_RESET"), 
                "Info", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                // Vat_Statement_Save 데이터 DEL
                string key = (this.simpleButton_Delete.Tag + "").Replace("'", "''");
                // Soft delete: ISDEL becomes 1 on the saved row whose code setDataProcess stored
                // in the Delete button's Tag. Single quotes in the key are doubled before it is
                // placed in the statement.
                string qry = "UPDATE Vat_Statement_Save SET ISDEL = 1 WHERE Vat_Statement_Save_CD = '" + key + "'; ";
                Net_Procedur.Instance.execute(qry);

                // Reloading drops the overlay, so the cells return to computed values and
                // setDataProcess disables the Delete button again.
                this.simpleButton_Search_Click(null, null);
                // The completion notice appears only after the reload.
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("btn_Finish"), "Info", MessageBoxExButton.Ok);
            }
        }

        /// <summary>
        /// 저장 Btn 클릭
        /// </summary>
        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            // 연도, 월 데이터조회
            DateTime startYear = (DateTime)ucDate11.getResult()[0];
            // Both months are later written as yyyyMM text, six digits each.
            DateTime endYear = (DateTime)ucDate11.getResult()[1];
            // Each code starts at "0". For each NO2 marker, the first matching row's VAT_GTGT is
            // formatted as text. A DBNull cell formats to "" and is reset to "0", and a missing
            // marker row keeps "0". A cell holding 1500.5 yields "1500.5".
            string code22 = "0";
            string code25 = "0";
            string code37 = "0";
            string code38 = "0";
            string code42 = "0";

            DataTable dataTable = getDataTable();
            if (null == dataTable) return;
            // Select is evaluated twice per marker: once to test for a match and once to read the
            // first one.
            if (dataTable.Select("NO2 = '[22]'").Length > 0) code22 = string.Format("{0}", dataTable.Select("NO2 = '[22]'")[0]["VAT_GTGT"]);
            if (code22 == "") code22 = "0";
            if (dataTable.Select("NO2 = '[25]'").Length > 0) code25 = string.Format("{0}", dataTable.Select("NO2 = '[25]'")[0]["VAT_GTGT"]);
            if (code25 == "") code25 = "0";
            if (dataTable.Select("NO2 = '[37]'").Length > 0) code37 = string.Format("{0}", dataTable.Select("NO2 = '[37]'")[0]["VAT_GTGT"]);
            if (code37 == "") code37 = "0";
            if (dataTable.Select("NO2 = '[38]'").Length > 0) code38 = string.Format("{0}", dataTable.Select("NO2 = '[38]'")[0]["VAT_GTGT"]);
            if (code38 == "") code38 = "0";
            if (dataTable.Select("NO2 = '[42]'").Length > 0) code42 = string.Format("{0}", dataTable.Select("NO2 = '[42]'")[0]["VAT_GTGT"]);
            if (code42 == "") code42 = "0";

            // Vat_Statement_Save 데이터 DEL
            string qry = "UPDATE Vat_Statement_Save SET ISDEL = 1 WHERE IFNULL(ISDEL, 0) <> 1 AND FromYYMM = '" + startYear.ToString("yyyyMM") + "' AND ToYYMM = '" + endYear.ToString("yyyyMM") + "' ; ";
            // Vat_Statement_Save 데이터 INSERT
            qry = qry + string.Format("INSERT INTO Vat_Statement_Save(FromYYMM, ToYYMM, Code22, Code25, Code37, Code38, Code42) VALUES('{0}', '{1}', {2}, {3}, {4}, {5}, {6})",
                startYear.ToString("yyyyMM"), endYear.ToString("yyyyMM"),
                toSqlNumber(code22), toSqlNumber(code25), toSqlNumber(code37), toSqlNumber(code38), toSqlNumber(code42));
            // The batch first soft-deletes every active save for exactly this FromYYMM/ToYYMM pair
            // and then inserts the new one, so after this path runs the fresh row is the only
            // active save it left for the period. Amounts go through toSqlNumber.
            Net_Procedur.Instance.execute(qry);

            // The reload lets setDataProcess find the new row, re-apply it, enable Delete and put
            // the row's key in the Tag.
            this.simpleButton_Search_Click(null, null);
			
            // Shown after the reload has finished.
            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("btn_Finish"), "Info", MessageBoxExButton.Ok);
        }

        /// <summary>
        /// 금액 문자열을 SQL 숫자 리터럴로 변환
        /// </summary>
        private static string toSqlNumber(string value)
        {
            return StringEx.ToDouble(value).ToString("R", CultureInfo.InvariantCulture);
        }
        #endregion 이벤트

        #region 용어변경
        /// <summary>
        /// 화면내 컨트롤을 변경합니다.
        /// </summary>
        private void setLanguageforControls()
        {
            // 폼타이틀 설정
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_26");

            // 화면  buuton text
            this.simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");

            // Captions for the two total labels that method type "2" shows.
            this.lbtotalturnover.Text = LanguageManager.Instance.getLanguage("TIL_TLSIGN_EA01");
            this.lbtotalvatpayable.Text = LanguageManager.Instance.getLanguage("TIL_TLSIGN_EA02");

            // The reset caption belongs to the button wired to simpleButton_Delete_Click.
            this.simpleButton_Save.Text = LanguageManager.Instance.getLanguage("TIT_SAVE");
            this.simpleButton_Delete.Text = LanguageManager.Instance.getLanguage("MSG_RESET1");

            // 기간설정
            ucDate11.changeLanguage();
            // 네비게이션바
            ucGridNavBar1.changeLanguage(this.grdView, "");
        }

        /// <summary>
        /// 화면 내 그리드 컨트롤을 변경합니다.
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // Without a grid or a view there is nothing to caption.
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                // Column captions are language entries looked up by the column's field name, such
                // as VAT_GTGT.
                col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
            }
        }

        public void changeLanguage()
        {
            // Hidden forms skip this. A visible form reloads because setDataProcess writes VAT_CON
            // texts from the language resources, and then it refreshes the control texts.
            if (Visible)
            {
                getData(this.gridControl);
                setLanguageforControls();
            }
        }
		#endregion 용어변경

        private DataTable getDataTable()
        {
            DataTable table = null;

            // DataSource is cast to DataView; within this form, setGridData binds only DataView
            // instances. The view's underlying table is returned, so rows hidden by the find panel
            // or filters are still included.
            if (null != this.gridControl.DataSource)
            {
                table = ((DataView)this.gridControl.DataSource).Table;
            }

            return table;
        }

        #region 폼 이벤트들
        /// <summary>
        /// 타이틀 칼라 색상 결정
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // The border painter is replaced with MyFormPainter, bound to this form's
            // look-and-feel.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// view이벤트
        /// </summary>
        private void frmVatStatement_Shown(object sender, EventArgs e)
        {
            // 입력로그 체크 후 이상없으면 데이터조회
            getData(gridControl);
            // Data comes first, then texts, so the navigation bar's changeLanguage gets a view
            // whose columns are populated whenever the load succeeded.
            setLanguageforControls();
        }

        private void frmVatStatement_Activated(object sender, EventArgs e)
        {
            // No refresh while the form is still initialising.
            if (!IsInitializing)
            {
                // 입력로그 체크후 입력일 때만 갱신처리
                int input_log_cd = getLogDataInputMax();
                // A log maximum higher than the snapshot triggers a reload: 120 recorded on
                // deactivate and 125 now reloads, while 120 again does not.
                if (input_log_cd > iInputDataMax)
                {
                    getData(this.gridControl);
                }

                // 환경변수 refresh
                ucGridNavBar1.getVisibleInfo();
            }
        }
        /// <summary>
        /// Snapshot taken every time focus leaves the form.
        /// </summary>
        private void frmVatStatement_Deactivate(object sender, EventArgs e)
        {
            // 색인처리
            iInputDataMax = getLogDataInputMax();
        }
        private void frmVatStatement_LocationChanged(object sender, EventArgs e)
        {
            // Tooltips are positioned relative to the form, so they are closed when it moves.
            Ne_ToolTip.Instance.closeCurToolTip();
        }
        public void frmVatStatement_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }
        private void frmVatStatement_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData carries modifiers, so Enter matches only with no modifier held, and Ctrl+F
            // only as that exact combination.
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // A focused row already in the Modified state counts as an edit, so position 5
                    // keeps its value when setDataProcess runs.
                    bool isNavFocused = false;
                    if (this.grdView.GetFocusedRow() is DataRowView && ((DataRowView)this.grdView.GetFocusedRow()).Row.RowState == DataRowState.Modified) grdEdit = true;
                    // Enter typed into the navigation bar is left to the bar.
                    if (null != this.ucGridNavBar1.ActiveControl)
                    {
                        isNavFocused = this.ucGridNavBar1.ActiveControl.Focused;
                    }
                    // With the grid itself focused, Enter does nothing here; edits reach the
                    // recalculation through grdView_CellValueChanged instead.
                    if (this.gridControl.Focused)
                    {
                    }
                    else if (!isNavFocused)
                    {
                        // Column 4 is NO2 in both table layouts. Rows marked [25], [37], [38] or
                        // [42] are recalculated in place for the current period. Any other row, or
                        // no focused row, triggers a full getData reload.
                        DataRow row = this.grdView.GetFocusedDataRow();
                        if (null != row && (row[4] + "" == "[25]" || row[4] + "" == "[37]" || row[4] + "" == "[38]" || row[4] + "" == "[42]"))
                        {
                            DataView dv = this.grdView.DataSource as DataView;
                            DateTime startYear = (DateTime)ucDate11.getResult()[0];
                            DateTime endYear = (DateTime)ucDate11.getResult()[1];
                            setDataProcess(dv, startYear, endYear);
                            // Cleared after the recalculation, so the next load recomputes
                            // position 5 again.
                            grdEdit = false;
                        }
                        else
                            getData(this.gridControl);
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                case (Keys.F | Keys.Control):
                    // setGridData reapplies the find panel's text after every rebind, so a search
                    // stays active across reloads.
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.F3:
                    // F3 toggles the navigation pane; Ctrl+Q closes the form.
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
                case (Keys.Q | Keys.Control):
                    Close();
                    break;
                case (Keys.P | Keys.Control):
                    // 화면 인쇄
                    break;
                case (Keys.I | Keys.Control):
                    // 화면 초기화
                    break;
            }
        }
        #endregion

        #region 메소드
        /// <summary>
        /// simpleButton_Search_Click
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Cleared so this load recomputes position 5 ([25]) instead of keeping the old grid
            // value; it is set again at the end.
            grdEdit = false;
            // Period read here for the checks below; getData reads it again itself.
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            // c200 사용자, 이전데이터가 있고
            if (Common.isHave200
                && Common.isHaveOldDB)
            {
                // 바뀌는 기준을 가져온다.
                string START_C200_DATE = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                // 뷰타입이 200 형태이고, 기준보다 작으면 혼합이다.
                DateTime startTime = Common.StringToDateTime(START_C200_DATE);
                // START_C200_DATE is the switch date between two data layouts. A period is mixed
                // when the view type is 200 and either end falls before that date, or when it is
                // not 200 and either end falls on or after it. Mixed periods go to
                // SearchChangeDecisionType and nothing is loaded. With the switch on day D, a
                // 200-type view and a start of D minus one day is mixed.
                if (Common.is200
                        && (startDate.Date < startTime.Date || endDate.Date < startTime.Date))
                {
                    // 전환여부 체크처리
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                // 뷰타입이 99 형태이고, 기준보다 같거나 크면 혼합이다.
                else if (!Common.is200
                    && (startDate.Date >= startTime.Date || endDate.Date >= startTime.Date))
                {
                    // 전환여부 체크처리
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // 마감일과 결산이 다르면 메시지.
                    if (Common.sClosingDay != "30"
                        && Common.sClosingDay != "31"
                        && startDate.Month == endDate.Month)
                    {
                        // The notice appears only when the closing day setting is neither "30" nor
                        // "31", both ends have the same month number, and the end date is the last
                        // day of its month. With a closing day of "25" and a range ending on the
                        // 30th of a 30-day month, it is shown. The data still loads afterwards.
                        if (endDate.Day == DateTime.DaysInMonth(endDate.Year, endDate.Month))
                        {             
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                        }
                    }

                    // 조회할때 그리드 초기화
                    getData(gridControl);
                    // After loading, the navigation bar re-applies its stored visibility values.
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                // 마감일과 결산이 다르면 메시지.
                if (Common.sClosingDay != "30"
                    && Common.sClosingDay != "31"
                    && startDate.Month == endDate.Month)
                {
                    // Same closing-day notice as in the branch above, for users who do not have
                    // both data layouts.
                    if (endDate.Day == DateTime.DaysInMonth(endDate.Year, endDate.Month))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                    }
                }

                // 조회할때 그리드 초기화
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
            // Later Enter presses and cell edits treat position 5 as user-owned until a
            // recalculation clears this again.
            grdEdit = true;
        }

        /// <summary>
        /// 화면 조회시 호출합니다.
        /// </summary>
        /// <param name="grid"></param>
        public void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // 대기창 표시
            Common.ShowWaitForm(this);
            // isErr collects the outcome of three checks; the query runs only when all of them
            // pass.
            bool isErr = false;
            //이월일자보다 선택한  값이 작으면 리턴시킨다.
            DateTime cardDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime startYear = (DateTime)ucDate11.getResult()[0];
            DateTime endYear = (DateTime)ucDate11.getResult()[1];
            // Months are compared as yyyyMM integers, and the carry-forward month must be at or
            // before the start month. A start one month before the carry-forward month fails and
            // shows MSG_SEARCH_FAIL with the carry-forward date.
            if (StringEx.ToInt32(Common.DateTimeToString(cardDate).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(startYear).Substring(0, 6)))
            {
                // The period must stay inside one calendar year. Otherwise the on-screen grid is
                // unbound and CheckSearchMonth is shown.
                if (startYear.Year == endYear.Year)
                {
                    // A set closing flag also unbinds the on-screen grid and shows
                    // ClosingMonthStatus.
                    if (Common._bCheckClosing)
                    {
                        this.gridControl.DataSource = null;
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"));
                        isErr = true;
                    }
                    else
                    {
                        isErr = false;
                    }
                }
                else
                {
                    this.gridControl.DataSource = null;
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("CheckSearchMonth"), LanguageManager.Instance.getLanguage("AccountManager"));
                    isErr = true;
                }

            } 
            else
            {
                // The carry-forward date is parsed again and shown in the current culture's short
                // date form.
                DateTime dt = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string msg = string.Format(LanguageManager.Instance.getLanguage("MSG_SEARCH_FAIL"), dt.ToShortDateString());
                Ne_MessageBox.Instance.show(msg, LanguageManager.Instance.getLanguage("AccountManager"));
                isErr = true;
            }

            // The early return sits inside the try, so finally still runs: captions are refreshed
            // and the wait form is closed even when validation failed.
            try
            {
                if (isErr)
                {
                    return;
                }
                // Method type "1" asks the database for the prepared declaration rows.
                if (Common.sVATMethodType == "1")
                {
                    // The month before the start month is the third argument; a start in January
                    // gives December of the previous year.
                    DateTime befYear = startYear.AddMonths(-1);
                    DataSet gridInfo = new DataSet();
                    // One specific company code calls getVAT_info_new directly. All others use the
                    // Net_GetVAT_info definition with the same three yyyyMM strings.
                    if (Config.Instance.configData.companyCD == "1408")
                    {
                        string strSql = string.Format("call getVAT_info_new('{0}','{1}','{2}');",
                                                       Common.DateTimeToString(startYear).Substring(0, 6),
                                                       Common.DateTimeToString(endYear).Substring(0, 6),
                                                       Common.DateTimeToString(befYear).Substring(0, 6));
                        gridInfo = Net_Procedur.Instance.execute(strSql);
                    }
                    else
                    {
                        gridInfo = Net_Procedur.Instance.execute(Net_Define.Net_GetVAT_info, Net_DB.Net_DB_Company, new object[] { Common.DateTimeToString(startYear).Substring(0, 6), Common.DateTimeToString(endYear).Substring(0, 6), Common.DateTimeToString(befYear).Substring(0, 6) });
                    }
                    
                    // Only the first returned table is used; setGridData runs setDataProcess on it
                    // before binding.
                    if (gridInfo != null && gridInfo.Tables.Count > 0)
                    {
                        // 조회데이터를 가져온다.
                        DataView dv = gridInfo.Tables[0].DefaultView;
                        // projGrid에 그리드 Row를 세팅함.
                        setGridData(grid, dv);
                    }
                }
                else
                {
                    // Other method types start from the four fixed rows of createDataTable, which
                    // setGridData then fills from the database through setDataProcess.
                    DataTable dv = createDataTable();
                    if (null != dv && null != dv.DefaultView)
                    {
                        // projGrid에 그리드 Row를 세팅함.
                        setGridData(grid, dv.DefaultView);
                    }
                }
            }
            catch (Exception ex)
            {
                // Query or processing errors are shown, and the grid keeps whatever was bound
                // before.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                // Captions are refreshed on every exit path, including the early return above.
                setLanguageforGridControl(grid);
                // 대기창 제거
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 화면 조회시 호출합니다.
        /// </summary>
        public static DataSet getDataSimple2(DateTime startYear, DateTime endYear, int iNum = 0)
        {
            // Validation follows getData but touches no grid, and a period before the
            // carry-forward month fails without a message. Null comes back on any failure, so
            // callers must check for it.
            Common.ShowWaitForm(null);
            DataSet gridInfo = null;
            bool isErr = false;

            //이월일자보다 선택한  값이 작으면 리턴시킨다.
            DateTime cardDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            if (StringEx.ToInt32(Common.DateTimeToString(cardDate).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(startYear).Substring(0, 6)))
            {
                if (startYear.Year == endYear.Year)
                {
                    if (Common._bCheckClosing)
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"));
                        isErr = true;
                    }
                    else
                    {
                        isErr = false;
                    }
                }
                else
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("CheckSearchMonth"), LanguageManager.Instance.getLanguage("AccountManager"));
                    isErr = true;
                }

            } 
            else
            {
                isErr = true;
            }

            try
            {
                if (isErr)
                {
                    return gridInfo;
                }

                DateTime befYear = startYear.AddMonths(-1);
                // Always uses Net_GetVAT_info, without getData's company-specific branch.
                gridInfo = Net_Procedur.Instance.execute(Net_Define.Net_GetVAT_info, Net_DB.Net_DB_Company, new object[] { Common.DateTimeToString(startYear).Substring(0, 6), Common.DateTimeToString(endYear).Substring(0, 6), Common.DateTimeToString(befYear).Substring(0, 6) });

                if(gridInfo != null && gridInfo.Tables.Count > 0)
                {
                    // 조회데이터를 가져온다.
                    DataView dv = gridInfo.Tables[0].DefaultView;

                    // A hidden instance is built only to run setDataProcess on the fetched view
                    // with iNum, so just position iNum is computed, written into gridInfo's own
                    // table and returned. With iNum 1, that position's branch calls this method
                    // again for the month before, so the lookup repeats one month further back
                    // until the checks above stop it.
                    frmVatStatement frm = new frmVatStatement();
                    frm.setDataProcess(dv, startYear, endYear, iNum);
                    frm = null;          
                }

            }
            catch (Exception e)
            {
                // Errors are shown, and whatever gridInfo holds at that point is returned.
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                // 대기창 제거
                Common.CloseWaitForm();
            }

            // The processed DataSet, or null.
            return gridInfo;
        }

        /// <summary>
        /// 조회 결과 데이터 세팅.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Without a view or a target grid, nothing is bound.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // 포커스 행 인덱스 저장
            int iRowHandle = gridView.FocusedRowHandle;

            //필터 활성이 되어 있다면 GridControl Refresh 전에 필터정보를 갱신시킴
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] filters = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            // Active column filters are copied before rebinding and written back into the
            // auto-filter row at the end, so user filters carry over to the new data.
            int i = 0;
            while (i < gridView.ActiveFilter.Count)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo _filterinfo = gridView.ActiveFilter[i];
                filters[i] = _filterinfo;
                i++;
            }

            // 조회데이터가 원본이 조회이다.
            if (bDataProcess) setDataProcess(dv);

            // projGrid에 그리드 Row를 세팅함.
            grid.DataSource = dv;

            // PopulateColumns rebuilds the columns from the new source, which is why widths,
            // formats and summaries are applied again below.
            gridView.PopulateColumns();
            // The find panel's current text is applied to the new rows.
            gridView.ApplyFindFilter(gridView.FindFilterText);

            gridView.OptionsView.ColumnAutoWidth = false;
            // With auto width turned off just above, BestFitColumns sizes each column to its
            // content. setGridControlAttribute may then override widths with saved user widths
            // and, in method type "1", with fixed widths.
            if (!gridView.OptionsView.ColumnAutoWidth) gridView.BestFitColumns();

            // 줄바꿈 개선 3행요청
            gridView.OptionsView.RowAutoHeight = true;
            // Attributes first, then summaries; both need the freshly populated columns. After
            // that, the previously focused row handle is restored only if it still lies within the
            // new row count.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // 모든 사용자가 갱신되 데이터가 있는 경우 처리함.
            if (iRowHandle >= 0 && gridView.RowCount > iRowHandle) gridView.FocusedRowHandle = iRowHandle;

            // 필터행 갱신
            i = 0;
            // Each saved filter value is written into the filter row for its column; two active
            // filters before the reload mean two writes here.
            while (i < filters.Length)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo _filterinfo = filters[i];

                gridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.FilterRowHandle, _filterinfo.Column, _filterinfo.Filter.Value);
                i++;
            }
        }
        #endregion 메소드

        #region 제품별 메소드
        /// <summary>
        /// 조회된 결과 데이터 가공
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            // Delete stays disabled unless a saved row for the period is found below.
            this.simpleButton_Delete.Enabled = false;
            if (Common.sVATMethodType == "1")
            {
                // 연도, 월 데이터조회
                DateTime startYear = (DateTime)ucDate11.getResult()[0];
                // Period used both for the calculation and for the saved-row lookup.
                DateTime endYear = (DateTime)ucDate11.getResult()[1];
                
                //기존 프로그램 데이터 변경
                setDataProcess(dv, startYear, endYear);

                // 기간별 저장된 데이터가 있으면 가져오기
                if (!this.simpleButton_Save.Visible) return;
                // Reached only while the Save button is visible. The query looks for saves that
                // are not soft-deleted and whose FromYYMM and ToYYMM equal this period exactly.
                string qry = "SELECT Vat_Statement_Save_CD, Code22, Code25, Code37, Code38, Code42 FROM Vat_Statement_Save WHERE FromYYMM = '" + startYear.ToString("yyyyMM") + "' and ToYYMM = '" + endYear.ToString("yyyyMM") + "' and ifnull(isdel, 0) <> 1 ";
                DataTable table = Net_Procedur.Instance.executeTable(qry);
                // Only the first returned row is applied.
                if (table.Rows.Count > 0)
                {
                    // The [22] cell is overwritten from Code22 only for one specific company code;
                    // for all others it keeps the database value.
                    if (Config.Instance.configData.companyCD == "2104")
                    {
                        DataRow[] rowList22 = dv.Table.Select("NO2 = '[22]'");
                        if (rowList22.Length > 0) rowList22[0]["VAT_GTGT"] = table.Rows[0]["Code22"];
                    }
                    // Each marker's first row takes the saved amount in VAT_GTGT; a marker without
                    // a row is skipped.
                    DataRow[] rowList25 = dv.Table.Select("NO2 = '[25]'");
                    if (rowList25.Length > 0) rowList25[0]["VAT_GTGT"] = table.Rows[0]["Code25"];
                    DataRow[] rowList37 = dv.Table.Select("NO2 = '[37]'");
                    if (rowList37.Length > 0) rowList37[0]["VAT_GTGT"] = table.Rows[0]["Code37"];
                    DataRow[] rowList38 = dv.Table.Select("NO2 = '[38]'");
                    if (rowList38.Length > 0) rowList38[0]["VAT_GTGT"] = table.Rows[0]["Code38"];
                    DataRow[] rowList42 = dv.Table.Select("NO2 = '[42]'");
                    if (rowList42.Length > 0) rowList42[0]["VAT_GTGT"] = table.Rows[0]["Code42"];

                    // grdEdit is set so the second pass keeps the overlaid [25] value at position
                    // 5 instead of recomputing it, while the rows that depend on the overlaid
                    // cells are derived again. With position 13 at 1000 and a saved [25] of 300,
                    // position 14 becomes 700.
                    grdEdit = true;
                    setDataProcess(dv, startYear, endYear);

                    this.simpleButton_Delete.Enabled = true;
                    // The saved row's key goes into the Tag, where simpleButton_Delete_Click reads
                    // it.
                    this.simpleButton_Delete.Tag = table.Rows[0]["Vat_Statement_Save_CD"];
                }
                table = null;
            }
            else
            {
                // Other method types use the direct-method fill instead.
                setDataProcess(dv, true);
            }
        }
        /// <summary>
        /// 조회된 결과 데이터 가공
        /// </summary>
        public void setDataProcess(DataView dv, DateTime startYear, DateTime endYear, int iNum = 0)
        {
            // 번호
            int i = 0;
            // Holds results that need a sign test before they are stored.
            double rtn = 0;

            // One STT label per position of the 26-row declaration.
            string[] arrSTT = new string[] 
            {
                "A", "B", "C", "I", "1", "2", "II", "1", "2", "a", "b", "c", "d", "3",
                "III", "IV", "1", "2", "V", "VI", "1", "2", "3", "4", "4.1", "4.2"
            };

            // NO1/NO2 markers for the same 26 positions. The loop indexes both arrays by row
            // position, so the table must have at most 26 rows in declaration order; a 27th row
            // would index past them.
            string[,] arrVatCon = new string[26, 2]
            { 
                { "[21]","" },{ "","[22]" },{ "","" },{ "","" },{ "[23]","[24]" },{ "","[25]" },{ "","" },
                { "[26]","" },{ "[27]","[28]" },{ "[29]","" },{ "[30]","[31]" },{ "[32]","[33]" },{ "[32a]","" },
                { "[34]","[35]" },{ "","[36]" },{ "","" },{ "","[37]" },{ "","[38]" },{ "","[39]" },{ "","" },
                { "","[40a]" },{ "","[40b]" },{ "","[40]" },{ "","[41]" },{ "","[42]" },{ "","[43]" }
            };

            // The loop walks dv.Table.Rows rather than the view, so view sorting or filtering does
            // not change which position a row gets. Each derived position reads only lower
            // positions, except position 8, which reads positions 9 to 11, and those are never
            // computed here. A single pass in order is therefore enough.
            foreach (System.Data.DataRow row in dv.Table.Rows)
            {
                row["STT"] = arrSTT[i];
                // VAT_CON keys: positions 0 to 11 use VAT_1_1 to VAT_1_12, and position 12 uses
                // VAT_1_12_b. From 13 on, the key carries the position itself, so 13 reads
                // VAT_1_13 and 25 reads VAT_1_25.
                if (i < 12) row["VAT_CON"] = LanguageManager.Instance.getLanguage("VAT_1_" + (i + 1)).Trim(); 
                else if (i == 12) row["VAT_CON"] = LanguageManager.Instance.getLanguage("VAT_1_12_b").Trim(); 
                else row["VAT_CON"] = LanguageManager.Instance.getLanguage("VAT_1_" + i).Trim(); 
                // For example, position 4 gets [23] in NO1 and [24] in NO2.
                row["NO1"] = arrVatCon[i, 0];
                row["NO2"] = arrVatCon[i, 1];

                // Labels are always written. With iNum 0, every computed position runs; with a
                // non-zero iNum, only that position is computed.
                if (i != iNum && iNum != 0)
                {

                }
                else
                {
                    //[1] 세액計(52) : Round(기말재고금액(423) * 세율(10/110),0)+(당기구입금액(424) * 세율(10/110))
                    // [3] 
                    if (i == 1)
                    {
                        // Position 1 ([22]) looks at the previous period, from one month before
                        // the start date to the day before it, so a start on the 1st covers the
                        // whole previous month.
                        double year01 = 0;
                        DateTime befYearStart = startYear.AddMonths(-1);
                        DateTime befYearEnd = startYear.AddDays(-1);

                        // Called with iNum 1, which repeats this branch for that earlier month.
                        DataSet gridInfo = getDataSimple2(befYearStart, befYearEnd, i);

                        if (gridInfo != null && gridInfo.Tables.Count > 0 && gridInfo.Tables[0].Rows.Count > 0)
                        {
                            // From the closing-balance openings, the DEBIT amounts of accounts
                            // whose code starts with Account_C200_Manager._s133 are added up.
                            DataTable dtOpening = Common.getOpeningBalance(OpeningInputType.CLOSING_BALANCE);

                            if (null != dtOpening && 0 != dtOpening.Rows.Count)
                            {
                                // 155 / 156 제품 / 상품 합
                                DataRow[] rows = dtOpening.Select(string.Format("ACC_CD like '{0}%'", Account_C200_Manager._s133));
                                if (null != rows)
                                {
                                    foreach (var row2 in rows)
                                    {
                                        year01 = year01 + StringEx.ToDouble(row2["DEBIT"].ToString());
                                    }
                                }
                            }

                            // The previous month's VAT_GTGT at position 25 ([43]) is added to the
                            // sum, so the previous table must have at least 26 rows.
                            year01 = year01 + StringEx.ToDouble(gridInfo.Tables[0].Rows[25].ItemArray[5].ToString());
                        }

                        if(row["STT"].ToString() != "B")
                            row["VAT_GTGT"] = year01;
                    }
                        // [4] 
                    else if (i == 4)
                    {
                        // Position 4 ([23]/[24]): year01 collects VAT and year06 collects the
                        // VAT-excluded amount of purchase lines.
                        double year01 = 0;
                        double year06 = 0;
                        // 방법1 일때는 금액

                        DataSet gridInfo = frmVatAllocationTable.getDataSimple2(startYear, endYear);
                        // The allocation table's fifth-row AMOUNT gives a first value for year01.
                        // Whenever the BUY query returns any row, year01 is reset to 0 and
                        // replaced by the line sum.
                        if (gridInfo != null && gridInfo.Tables.Count > 0 && gridInfo.Tables[0].Rows.Count > 0)
                        {
                            year01 = StringEx.ToDouble(gridInfo.Tables[0].Rows[4]["AMOUNT"].ToString());

                            gridInfo = Net_Procedur.Instance.execute(Net_Define.Net_GetVatAllocationTable
                                               , Net_DB.Net_DB_Company
                                               , new object[] { string.Empty, "BUY" //ACC_CD,ACCV
                               , Common.DateTimeToString(startYear), Common.DateTimeToString(endYear)});

                            if (gridInfo.Tables.Count > 0)
                            {
                                if (gridInfo.Tables[0].Rows.Count > 0)
                                    year01 = 0;

                                foreach (DataRow row2 in gridInfo.Tables[0].Rows)
                                {
                                    // From 2015 on under method type "1", lines with INFO_TYPE
                                    // empty, "0" or "2" count; otherwise lines with empty, "0" or
                                    // "3" count. For 2015 on, lines of type 0 (VAT 10, amount
                                    // 100), 2 (VAT 5, amount 50) and 3 (VAT 7, amount 70) give
                                    // VAT_GTGT 15 and VAT_HHDV 150.
                                    if (startYear.Year >= 2015 && Common.sVATMethodType == "1")
                                    {
                                        if ("" == row2["INFO_TYPE"] + "" || "0" == row2["INFO_TYPE"] + "" || "2" == row2["INFO_TYPE"] + "")
                                        {
                                            year01 = year01 + StringEx.ToDouble(row2["VAT_NUM"].ToString());
                                            year06 = year06 + StringEx.ToDouble(row2["AMOUNT_VAT_EXCLUDED"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        if ("" == row2["INFO_TYPE"] + "" || "0" == row2["INFO_TYPE"] + "" || "3" == row2["INFO_TYPE"] + "")
                                        {
                                            year01 = year01 + StringEx.ToDouble(row2["VAT_NUM"].ToString());
                                            year06 = year06 + StringEx.ToDouble(row2["AMOUNT_VAT_EXCLUDED"].ToString());
                                        }
                                    }
                                }
                            }
                        }

                        if (row["STT"].ToString() != "B")
                        {
                            row["VAT_HHDV"] = year06;
                            row["VAT_GTGT"] = year01;
                        }
                    }
                        // [5] 
                    else if (i == 5)
                    {
                        // Position 5 ([25]) is recomputed only when grdEdit is false or the cell
                        // is empty, so a typed or saved value survives while grdEdit is true.
                        double year01 = 0;
                        // 수정처리
                        if (!grdEdit || string.Format("{0}", row["VAT_GTGT"])=="")
                        {
                            // The allocation table's fifth-row AMOUNT is used when it is non-zero.
                            // Only a zero result falls back to summing VAT_NUM over the BUY lines,
                            // using the same INFO_TYPE rule as position 4.
                            DataSet gridInfo = frmVatAllocationTable.getDataSimple2(startYear, endYear);
                            if (gridInfo != null && gridInfo.Tables.Count > 0 && gridInfo.Tables[0].Rows.Count > 0)
                                year01 = StringEx.ToDouble(gridInfo.Tables[0].Rows[4]["AMOUNT"].ToString());
                            if (year01 == 0)
                            {
                                gridInfo = Net_Procedur.Instance.execute(Net_Define.Net_GetVatAllocationTable
                                                   , Net_DB.Net_DB_Company
                                                   , new object[] { string.Empty, "BUY" //ACC_CD,ACCV
                                   , Common.DateTimeToString(startYear), Common.DateTimeToString(endYear)});
                                if (gridInfo.Tables.Count > 0)
                                {
                                    foreach (DataRow row2 in gridInfo.Tables[0].Rows)
                                    {
                                        if (startYear.Year >= 2015 && Common.sVATMethodType == "1")
                                        {
                                            if ("" == row2["INFO_TYPE"] + "" || "0" == row2["INFO_TYPE"] + "" || row2["INFO_TYPE"] + "" == "2")
                                            {
                                                year01 = year01 + StringEx.ToDouble(row2["VAT_NUM"].ToString());
                                            }
                                        }
                                        else
                                        {
                                            if ("" == row2["INFO_TYPE"] + "" || "0" == row2["INFO_TYPE"] + "" || "3" == row2["INFO_TYPE"] + "")
                                            {
                                                year01 = year01 + StringEx.ToDouble(row2["VAT_NUM"].ToString());
                                            }
                                        }
                                    }
                                }
                            }

                            if (row["STT"].ToString() != "B")
                            {
                                row["VAT_GTGT"] = year01;
                            }
                        }
                    }
                        // [8] 
                    else if (i == 8)
                    {
                        // Position 8: VAT_HHDV sums column 3 of positions 9, 10 and 11, and
                        // VAT_GTGT sums column 5 of positions 10 and 11. Column 3 values of 100,
                        // 200 and 300 give 600.
                        row["VAT_HHDV"] = getVATCalculate(i, dv.Table.Rows[9].ItemArray[3], dv.Table.Rows[10].ItemArray[3], dv.Table.Rows[11].ItemArray[3]);
                        row["VAT_GTGT"] = getVATCalculate(i, dv.Table.Rows[10].ItemArray[5], dv.Table.Rows[11].ItemArray[5]);
                    }
                        // [13] 
                    else if (i == 13)
                    {
                        // Position 13: VAT_HHDV adds column 3 of positions 7 and 8, and VAT_GTGT
                        // copies position 8's VAT_GTGT, which was computed earlier in this pass.
                        row["VAT_HHDV"] = getVATCalculate(i, 
                                                          dv.Table.Rows[7].ItemArray[3], 
                                                          dv.Table.Rows[8].ItemArray[3]);
                        row["VAT_GTGT"] = dv.Table.Rows[8].ItemArray[5];
                    }
                        // [14] 
                    else if (i == 14)
                    {
                        // Position 14 is position 13's VAT_GTGT minus position 5's.
                        rtn = getVATCalculate(i, 
                                              dv.Table.Rows[13].ItemArray[5], 
                                              dv.Table.Rows[5].ItemArray[5]);
                        row["VAT_GTGT"] = rtn;
                    }
                        // [20] 
                    else if (i == 20)
                    {
                        // Positions 20 and 23 share one balance: p14 − p1 + p16 − p17 − p18. For
                        // 700 − 100 + 50 − 20 − 30 = 600, position 20 gets 600 and position 23
                        // gets 0; a balance of −40 would give 0 and 40.
                        rtn = getVATCalculate(i, 
                            dv.Table.Rows[14].ItemArray[5],
                            dv.Table.Rows[1].ItemArray[5],
                            dv.Table.Rows[16].ItemArray[5],
                            dv.Table.Rows[17].ItemArray[5],
                            dv.Table.Rows[18].ItemArray[5]);
                        if (rtn > 0)
                            row["VAT_GTGT"] = rtn;
                        else
                            row["VAT_GTGT"] = 0;
                    }
                        // [22] 
                    else if (i == 22)
                    {
                        // Position 22 is position 20 minus position 21.
                        row["VAT_GTGT"] = getVATCalculate(i, dv.Table.Rows[20].ItemArray[5], dv.Table.Rows[21].ItemArray[5]);
                    }
                        // [23] 
                    else if (i == 23)
                    {
                        // The same balance as for position 20; only a negative result is stored,
                        // as its absolute value.
                        rtn = getVATCalculate(i, 
                            dv.Table.Rows[14].ItemArray[5],
                            dv.Table.Rows[1].ItemArray[5],
                            dv.Table.Rows[16].ItemArray[5],
                            dv.Table.Rows[17].ItemArray[5],
                            dv.Table.Rows[18].ItemArray[5]);
                        if (rtn < 0)
                            row["VAT_GTGT"] = Math.Abs(rtn);
                        else
                            row["VAT_GTGT"] = 0;
                    }
                        // [25] 
                    else if (i == 25)
                    {
                        // Position 25 is the absolute difference of positions 23 and 24, so 0 and
                        // 150 give 150.
                        row["VAT_GTGT"] = Math.Abs(getVATCalculate(i, 
                                                                   dv.Table.Rows[23].ItemArray[5], 
                                                                   dv.Table.Rows[24].ItemArray[5]));
                    }

                    row.EndEdit(); // 명시적으로 호출해줌..
                }
                // The position advances for skipped rows too, so labels and markers stay aligned
                // with row order.
                i++;
            }
        }

        /// <summary>
        /// 세금 계산
        /// </summary>
        /// <returns></returns>
        private double getVATCalculate(int no, params object[] param)
        {
            // The result stays 0 for any code not handled below.
            double rtn = 0;

            // Holds up to five operands; passing more would index past this array.
            double[] arrParams = new double[5];
            int i = 0;

            foreach (var arg in param)
            {
                // Empty text, which is what a DBNull cell gives, counts as 0. Other values go
                // through double.Parse with the current culture.
                if (arg.ToString().Equals(string.Empty))
                    arrParams[i] = 0d;
                else
                    arrParams[i] = double.Parse(arg.ToString());

                i++;
            }

            if (no == 5)
            {
                DateTime curDate = (DateTime)ucDate11.getResult()[0];
                double year01 = arrParams[0];
                double year05 = getCommVATSupplyMoney(Common.DateTimeToString(curDate));
                if (year05 > 0)
                {
                    double year13 = arrParams[1];
                    double year14 = arrParams[2];

                    double year02 = 0;
                    // 직접 배분방법인 경우
                    year02 = year05 - year05 * Math.Round((year14 / year13), 2, MidpointRounding.AwayFromZero);
                    rtn = year01 - year02;
                }
                else
                {
                    rtn = year01;
                }
            }
            else if (no == 8)
            {
                // [432]+[433]+[434]
                if (param.Count() == 2)
                    rtn = arrParams[0] + arrParams[1];
                else if (param.Count() == 3)
                    rtn = arrParams[0] + arrParams[1] + arrParams[2];                
            }
            else if (no == 13)
            {
                // [429]+[430]
                rtn = arrParams[0] + arrParams[1];
            }
            else if (no == 14 || no == 22 || no == 25)
            {
                // [431]-[438] || [440] - [441] || Abs([443] - [444])
                rtn = arrParams[0] - arrParams[1];
            }
            else if (no == 20 || no == 23)
            {
                // [431]-[437]+[439]-[440]-[441]
                // Abs([431]-[437]+[439]-[440]-[441])
                rtn = arrParams[0] - arrParams[1] + arrParams[2] - arrParams[3] - arrParams[4];
            }

            // The raw result is returned; callers apply any clamping or absolute value themselves.
            return rtn;
        }
        /// <summary>
        /// 기본정보에서 비례배분방법공통매입
        /// </summary>
        /// <param name="startYear"></param>
        /// <returns></returns>
        public double getCommVATSupplyMoney(string startYear)
        {
            // Reads the proportional common-purchase setting stored for the given date string. The
            // first cell of the first row is returned as a number, or 0 when there is no row.
            DataTable dt = Common.GetEtcDatas(EtcDataCode.기본비례배분방법공통매입, startYear);
            if (dt != null && dt.Rows.Count > 0)
            {
                return StringEx.ToDouble(dt.Rows[0].ItemArray[0].ToString());
            }
            return 0;
        }

        /// <summary>
        /// 그리드 속성 적용.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            // Nothing to style without a grid view.
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // The start date is used only for the forward-carry call at the end.
            DateTime startYear = (DateTime)ucDate11.getResult()[0];
            // Saved widths are looked up by menu code and view name and applied by absolute column
            // index; columns beyond the saved array keep their best-fit width.
            int[] iColsWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.VAT_STATEMENT, gridView.Name);
            string cellformat = string.Empty;
            int iWidth;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                if (null != iColsWidth)
                {
                    if (iColsWidth.Length > col.AbsoluteIndex)
                    {
                        if (col.AbsoluteIndex >= 0)
                        {
                            iWidth = iColsWidth[col.AbsoluteIndex];
                            col.Width = iWidth;
                        }
                    }
                }

                // Sorting is disabled on every column. setAllEdit and the Enter and
                // CellValueChanged handlers identify declaration rows by handle or position, which
                // sorting would reorder.
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False; //sort 불가

                //숫자 필드인 경우
                if (col.ColumnType.Equals(typeof(int))
                    || col.ColumnType.Equals(typeof(long))
                    || col.ColumnType.Equals(typeof(double))
                    || col.ColumnType.Equals(typeof(decimal))
                    )
                {
                    // Numeric columns whose field name contains FC_ use Common.NUMBER_DIGIT
                    // decimals, so a value of 2 gives N2. The rest show whole numbers with
                    // grouping.
                    if (col.FieldName.IndexOf("FC_") > -1)
                        cellformat = "N" + Common.NUMBER_DIGIT;
                    else
                        cellformat = "N0";

                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = cellformat;               
                }
            }

            // Method type "1" styling expects the declaration layout of at least six columns: 0, 2
            // and 4 hold labels and markers, 1 the wrapped description, and 3 and 5 the amounts.
            if (Common.sVATMethodType == "1")
            {
                // 구분 정렬 변경
                gridView.Columns[0].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gridView.Columns[2].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gridView.Columns[4].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                // 부가세 관련 셀의 [줄바꿈] 설정
                gridView.Columns[1].AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
                // 계산항목 배경색 변경;
                gridView.Columns[0].AppearanceCell.BackColor = gridView.Columns[2].AppearanceCell.BackColor =
                    gridView.Columns[4].AppearanceCell.BackColor = Color.PaleGoldenrod;
                // On a grid with white text, the highlighted columns switch to black text against
                // the pale background.
                if (grid.ForeColor == Color.White)
                {
                    gridView.Columns[0].AppearanceCell.ForeColor = gridView.Columns[2].AppearanceCell.ForeColor =
                    gridView.Columns[4].AppearanceCell.ForeColor = Color.Black;
                }
                // [Font Bold 설정]
                gridView.Columns[0].AppearanceCell.Font = new Font(gridView.Columns[0].AppearanceCell.Font.Name, gridView.Columns[0].AppearanceCell.Font.SizeInPoints, FontStyle.Bold);
                // Columns 2 and 4 reuse column 0's font family and size, which was made bold just
                // above.
                gridView.Columns[2].AppearanceCell.Font = new Font(gridView.Columns[0].AppearanceCell.Font.Name, gridView.Columns[0].AppearanceCell.Font.SizeInPoints, FontStyle.Bold);
                gridView.Columns[4].AppearanceCell.Font = new Font(gridView.Columns[0].AppearanceCell.Font.Name, gridView.Columns[0].AppearanceCell.Font.SizeInPoints, FontStyle.Bold);
                // 컬럼 폭.
                gridView.Columns[0].Width = 50;
                // These fixed widths replace any saved width for the six columns.
                gridView.Columns[1].Width = 600;
                gridView.Columns[2].Width = 50;
                gridView.Columns[3].Width = 100;
                gridView.Columns[4].Width = 50;
                gridView.Columns[5].Width = 100;

                // 차기이월로 처리함.
                string qry = "call setForwardVat('" + Common.DateTimeToString(startYear).Substring(0, 6) + "', " + Math.Round(StringEx.ToDouble(gridView.GetRowCellValue(24, gridView.Columns[5]).ToString()), 0) + ");";
                // Every time attributes are applied in method type "1", the forward amount is
                // sent: the start month as yyyyMM, and the value at row handle 24, column 5
                // ([42]). That value is rounded with Math.Round's default to-even rule, so 1234.5
                // becomes 1234 and 1235.5 becomes 1236.
                Net_Procedur.Instance.execute(qry);
            }
        }

        /// <summary>
        /// grdView_ColumnFilterChanged
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 컬럼 넒이 변경에 대한 처리
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // All current widths are stored in column order on any width change.
            int[] iColsWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns[i];
                iColsWidth[i] = col.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.VAT_STATEMENT, grdView.Name, iColsWidth);
        }

        /// <summary>
        /// grdView_FocusedColumnChanged
        /// </summary>
        private void grdView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Edit permission is a column property, so it is recomputed for the newly focused
            // column on the current row.
            setAllEdit(e.FocusedColumn, this.grdView.FocusedRowHandle);
        }

        /// <summary>
        /// grdView_FocusedRowChanged
        /// </summary>
        private void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The same check when the row changes under the current column.
            setAllEdit(grdView.FocusedColumn, e.FocusedRowHandle);
        }

        private void grdView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Null values are ignored.
            if (e.Value != null)
            {
                // A modified row sets grdEdit, so position 5 keeps the typed value during the
                // recalculation.
                if (((DataRowView)this.grdView.GetFocusedRow()).Row.RowState == DataRowState.Modified) grdEdit = true;
                DataRow row = this.grdView.GetFocusedDataRow();
                // Marker rows [25], [37], [38] and [42] recalculate in place. Other rows rebind
                // through setGridData, which also reruns the saved-row overlay and the
                // forward-carry call.
                if (row[4] + "" == "[25]" || row[4] + "" == "[37]" || row[4] + "" == "[38]" || row[4] + "" == "[42]")
                {
                    DataView dv = this.grdView.DataSource as DataView;
                    DateTime startYear = (DateTime)ucDate11.getResult()[0];
                    DateTime endYear = (DateTime)ucDate11.getResult()[1];
                    setDataProcess(dv, startYear, endYear);
                    // Cleared after the recalculation, so the next load recomputes position 5.
                    grdEdit = false;
                }
                else
                {
                    DataView dv = (DataView)this.gridControl.DataSource;
                    setGridData(gridControl, dv);
                }
            }
        }

        private void setAllEdit(DevExpress.XtraGrid.Columns.GridColumn _col, int _rowHandle)
        {
            // No focused column, nothing to decide.
            if (null == _col) return;
            bool allow = false;
            // Only columns 3 and 5 are considered, and only column 5 can end up editable.
            if (_col.AbsoluteIndex == 3 || _col.AbsoluteIndex == 5) //수정가능한 컬럼만 인정.
            {
                // From 2015 on under method type "1", the editable rows are handles 1, 5, 16, 17
                // and 24 (markers [22], [25], [37], [38] and [42]); otherwise they are 15, 16, 17,
                // 20 and 23. Focusing handle 16 in column 5 allows editing; in column 3 it does
                // not.
                if (((DateTime)ucDate11.getResult()[0]).Year >= 2015 && Common.sVATMethodType == "1")
                {
                    if (_rowHandle == 1 || _rowHandle == 5 || _rowHandle == 16 || _rowHandle == 17 || _rowHandle == 24)
                    {
                        if (_col.AbsoluteIndex == 5) allow = true;
                    }
                }
                else
                {
                    if (_rowHandle == 15 || _rowHandle == 16 || _rowHandle == 17 || _rowHandle == 20 || _rowHandle == 23)
                    {
                        if (_col.AbsoluteIndex == 5) allow = true;
                    }
                }
            }
            // Every other combination of row and column is locked.
            _col.OptionsColumn.AllowEdit = allow;
        }

        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // A row outside any group has no group-row parent, and its footer keeps the default.
            int parent = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parent)) return;
            int siblings = view.GetChildRowCount(parent);
            // A group footer shows only when its group has more than one child and the footer
            // level matches the row level; a group with one child shows no footer.
            bool showFooter =
                siblings > 1 &&
                view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = showFooter;
        }

        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // Group summaries are cleared on every load, so repeated loads do not stack items.
            gridView.GroupSummary.Clear();
            string cellformat = string.Empty;
            
            if (Common.sVATMethodType == "2")
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
                {
                    // IndexOf == 0 is a prefix test: columns whose field name starts with
                    // NONE_VAT, VAT_SERVICE or VAT_PAYABLE get a Sum footer and a group sum in N0.
                    if (col.FieldName.IndexOf("NONE_VAT") == 0
                        || col.FieldName.IndexOf("VAT_SERVICE") == 0
                        || col.FieldName.IndexOf("VAT_PAYABLE") == 0)
                    {
                        cellformat = "N0";

                        // The old column summary is cleared before the new one is added.
                        col.Summary.Clear();
                        DevExpress.XtraGrid.GridColumnSummaryItem gridColumnSummaryItem2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + cellformat + "}");
                        col.Summary.Add(gridColumnSummaryItem2);
                        DevExpress.XtraGrid.GridGroupSummaryItem ss = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + cellformat + "}");
                        gridView.GroupSummary.Add(ss);
                    }
                }
            }
        }

        /// <summary>
        /// 로그정보 최대색인
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            // Stays 0 when the query returns no dataset or no row.
            int rst = 0;

            //쿼리문 작성
            string qry = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            //조회
            DataSet ds = Net_Procedur.Instance.execute(qry);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The highest INPUT_LOG_CD in log_data_input.
                rst = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return rst;
        }

        /// <summary>
        /// 그리드의 컬럼헤더명을 갱신함.
        /// </summary>
        private void UpdateColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
            }
        }

        /// <summary>
        /// 상단섹터/하단섹터 샘플데이터 DataTable 생성
        /// </summary>
        /// <returns></returns>
        public DataTable createDataTable()
        {
            // The table for method types other than "1". Column positions matter:
            // setDataProcess(DataView, bool) writes by index to 3 (NONE_VAT), 5 (VAT_SERVICE) and
            // 7 (VAT_PAYABLE), and the key handlers read NO2 at index 4.
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("STT");
            table.Columns.Add("SECTOR");
            table.Columns.Add("NO1");
            table.Columns.Add("NONE_VAT");

            table.Columns.Add("NO2");
            table.Columns.Add("VAT_SERVICE");
            table.Columns.Add("NO_VATRATE");
            table.Columns.Add("VAT_PAYABLE");

            // Types are set while the table still has no rows.
            table.Columns["STT"].DataType = System.Type.GetType("System.String");
            table.Columns["SECTOR"].DataType = System.Type.GetType("System.String");
            table.Columns["NO1"].DataType = System.Type.GetType("System.String");
            table.Columns["NONE_VAT"].DataType = System.Type.GetType("System.Double");

            table.Columns["NO2"].DataType = System.Type.GetType("System.String");
            table.Columns["VAT_SERVICE"].DataType = System.Type.GetType("System.Double");
            table.Columns["NO_VATRATE"].DataType = System.Type.GetType("System.String");
            table.Columns["VAT_PAYABLE"].DataType = System.Type.GetType("System.Double");

            //샘플데이터삽입
            System.Data.DataRow row;
            // Exactly four rows, one per rate and all under [21]: 1% with [22], 5% with [24], 3%
            // with [26] and 2% with [28].
            for (int i = 0; i < 4; i++)
            {
                row = table.NewRow();

                switch (i)
                {
                    case 0:
                        row["STT"] = (i + 1).ToString();
                        row["SECTOR"] = LanguageManager.Instance.getLanguage("VAT_DIRECT_ITEM_01");
                        row["NO1"] = "[21]";
                        row["NO2"] = "[22]";
                        row["NO_VATRATE"] = "1%";
                        break;
                    case 1:
                        row["STT"] = (i + 1).ToString();
                        row["SECTOR"] = LanguageManager.Instance.getLanguage("VAT_DIRECT_ITEM_02");
                        row["NO1"] = "[21]";
                        row["NO2"] = "[24]";
                        row["NO_VATRATE"] = "5%";
                        break;
                    case 2:
                        row["STT"] = (i + 1).ToString();
                        row["SECTOR"] = LanguageManager.Instance.getLanguage("VAT_DIRECT_ITEM_03");
                        row["NO1"] = "[21]";
                        row["NO2"] = "[26]";
                        row["NO_VATRATE"] = "3%";
                        break;
                    case 3:
                        row["STT"] = (i + 1).ToString();
                        row["SECTOR"] = LanguageManager.Instance.getLanguage("VAT_DIRECT_ITEM_04");
                        row["NO1"] = "[21]";
                        row["NO2"] = "[28]";
                        row["NO_VATRATE"] = "2%";
                        break;
                }

                // Amounts start at 0, so the totals are defined even when no VAT data is found.
                row["NONE_VAT"] = 0;
                row["VAT_SERVICE"] = 0;
                row["VAT_PAYABLE"] = 0; ;

                table.Rows.Add(row);
            }

            return table;
        }

        public void setDataProcess(DataView dv, bool bMethod)
        {
            // Period for the stored procedure.
            DateTime from = (DateTime)ucDate11.getResult()[0];
            DateTime to = (DateTime)ucDate11.getResult()[1];


            // The default filter is by VAT_RATE. For method type "2" it becomes VAT_INFO_TYPE plus
            // an account restriction: type "1" then reads VAT_INFO_TYPE = '1' AND (DEBIT or CREDIT
            // starting with _s3331, or CREDIT starting with _s511, _s512 or _s711).
            string filter = "VAT_RATE = '{0}'";

            if (Common.sVATMethodType == "2")
            {
                string filterAcount = string.Format(" AND (DEBIT LIKE '{0}%' OR CREDIT LIKE '{1}%' OR CREDIT LIKE '{2}%' OR CREDIT LIKE '{3}%' OR CREDIT LIKE '{4}%')",
                    Account_C200_Manager._s3331, Account_C200_Manager._s3331, Account_C200_Manager._s511, Account_C200_Manager._s512, Account_C200_Manager._s711);

                filter = "VAT_INFO_TYPE = '{0}'";
                filter = filter + filterAcount;
            }

            DataRow[] rows;
            double vatAmount = 0;
            double taxableAmount = 0;

            // Both dates are passed as DateTimeToString text.
            DataSet getds = Net_Procedur.Instance.execute("CALL getVATList_info_Direct('" + Common.DateTimeToString(from) + "', '" + Common.DateTimeToString(to) + "');");

            // With no rows, the fixed rows keep their previous amounts, which start at 0.
            if (getds.Tables[0].Rows.Count != 0)
            {
                // 매입세액 - 일반매입
                rows = getds.Tables[0].Select(string.Format(filter, "0"));
                // Type 0: VAT amounts add up into row 0, column 3 (NONE_VAT).
                foreach (DataRow row in rows)
                {
                    vatAmount += StringEx.ToDouble(row["VAT_AMOUNT"].ToString());
                }
                dv.Table.Rows[0][3] = vatAmount;

                // 수출실적명세서 수출금액 - 수출, 외국인도수탁
                vatAmount = 0;
                taxableAmount = 0;
                // Types 1 to 4 map to rows 0 to 3: summed VAT_AMOUNT goes to column 5
                // (VAT_SERVICE) and VAT_TAXABLE_AMOUNT to column 7 (VAT_PAYABLE). Type 1 goes to
                // row 0.
                rows = getds.Tables[0].Select(string.Format(filter, "1"));
                foreach (DataRow row in rows)
                {
                    vatAmount += StringEx.ToDouble(row["VAT_AMOUNT"].ToString());
                    taxableAmount += StringEx.ToDouble(row["VAT_TAXABLE_AMOUNT"].ToString());
                }
                dv.Table.Rows[0][5] = vatAmount;
                dv.Table.Rows[0][7] = taxableAmount;

                // 해외사업 공급가액(현금) - 선수금
                vatAmount = 0;
                taxableAmount = 0;
                // Type 2 goes to row 1.
                rows = getds.Tables[0].Select(string.Format(filter, "2"));
                foreach (DataRow row in rows)
                {
                    vatAmount += StringEx.ToDouble(row["VAT_AMOUNT"].ToString());
                    taxableAmount += StringEx.ToDouble(row["VAT_TAXABLE_AMOUNT"].ToString());
                }
                dv.Table.Rows[1][5] = vatAmount;
                dv.Table.Rows[1][7] = taxableAmount;

                // 해외사업서비스 비거주자 개지정매출제외목록(용역) - 용역
                vatAmount = 0;
                taxableAmount = 0;
                // Type 3 goes to row 2.
                rows = getds.Tables[0].Select(string.Format(filter, "3"));
                foreach (DataRow row in rows)
                {
                    vatAmount += StringEx.ToDouble(row["VAT_AMOUNT"].ToString());
                    taxableAmount += StringEx.ToDouble(row["VAT_TAXABLE_AMOUNT"].ToString());
                }
                dv.Table.Rows[2][5] = vatAmount;
                dv.Table.Rows[2][7] = taxableAmount;

                // 전자세금계산서 및 매입매출세금계산서 - 기타
                vatAmount = 0;
                taxableAmount = 0;
                // Type 4 goes to row 3.
                rows = getds.Tables[0].Select(string.Format(filter, "4"));
                foreach (DataRow row in rows)
                {
                    vatAmount += StringEx.ToDouble(row["VAT_AMOUNT"].ToString());
                    taxableAmount += StringEx.ToDouble(row["VAT_TAXABLE_AMOUNT"].ToString());
                }
                dv.Table.Rows[3][5] = vatAmount;
                dv.Table.Rows[3][7] = taxableAmount;
            }


            // 봐뀐 값을 가지고 재계산.
            //부가가치세발생액Total=SUM(부가가치세납부세액 * (세율 * 1% / 100) )
            //과세표준과 매출세액Total=부가가치세발생액Total+비과세매출액Total
            double casesalesTotal = 0;
            double addvatgenTotal = 0;
            double vatpayTotal = 0;
            // One pass recomputes VAT_PAYABLE for every row from VAT_SERVICE and the rate text,
            // and accumulates the three totals.
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();

                // The rate text loses its % sign and is divided by 100: VAT_SERVICE 2,000,000 at
                // "5%" gives 100,000.
                row["VAT_PAYABLE"] = StringEx.ToDouble(row["VAT_SERVICE"].ToString()) * (StringEx.ToDouble(row["NO_VATRATE"].ToString().Replace("%","")) * 1.0 / 100.0);
                row.EndEdit();
                // 합계.
                casesalesTotal += StringEx.ToDouble(row["NONE_VAT"].ToString());
                // 부가세납부액.
                vatpayTotal += StringEx.ToDouble(row["VAT_PAYABLE"].ToString());

                // The turnover label shows the NONE_VAT total plus the VAT_SERVICE total, and the
                // payable label shows the VAT_PAYABLE total. Both use group separators, so 1234567
                // shows as 1,234,567 under a comma-grouping culture.
                addvatgenTotal += StringEx.ToDouble(row["VAT_SERVICE"].ToString());
            }

            //부가가치세발생액Total
            lbtotalturnoverN.Text = string.Format("{0:0,0}", (casesalesTotal + addvatgenTotal));
            //과세표준과 매출세액Total
            lbtotalvatpayableN.Text = string.Format("{0:0,0}", vatpayTotal);
        }
        #endregion

    }
}
