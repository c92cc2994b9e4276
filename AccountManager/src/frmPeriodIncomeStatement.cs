/*
 * Builds and shows a period income statement grid for a chosen date range, department and currency
 * display mode, and sends the same data to a shared report preview for printing. Construction
 * wires events and prepares the selector controls, then the Shown event, the search button or
 * Enter calls getData, which checks the range, fetches a table through Function_Statements, copies
 * it and hands it to setGridData to bind, format and restore filters. The form-level _dsSet table,
 * the displayCurrencyInGrid value and the log-code counter are shared across these handlers.
 * Activation compares the newest input-log code against the value saved on deactivation and
 * reloads when new input exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AM_Net_Manager;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Excel = Microsoft.Office.Interop.Excel;


using Utils;


namespace AccountManager
{
    public partial class frmPeriodIncomeStatement : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus; TFrmperiod_PL_Activated reloads
        /// the grid only when the current maximum is larger, so data entered elsewhere while this
        /// form was in the background shows up on return.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse at MouseDown, or -1 when no drag is in progress; MouseUp
        /// resets it.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Last row handle the mouse moved over during a drag, kept so selectRows runs only when
        /// the hovered row actually changes.
        /// </summary>
        int currentRowHandle = -1;

        /// <summary>
        /// Holds a single table (added in init as "BS") that getData empties and refills on each
        /// query; createDataSource binds a copy of it, not the table itself.
        /// </summary>
        DataSet _dsSet = new DataSet();
        Common _cmn = new Common();

        Function_Statements _function = new Function_Statements();

        /// <summary>
        /// Currency display mode of the last completed search, used by the print handler for the
        /// unit label; it changes only after a search by button or Enter, not when the currency
        /// selector itself changes.
        /// </summary>
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        public frmPeriodIncomeStatement()
        {
            InitializeComponent();
            // init must run after InitializeComponent because it configures the designer-created
            // controls.
            init();
        }

        private void init()
        {
            Common.SetFont(this);

            registerEvents();
            initControl();

            // Starts in local-currency mode to match the VND display default set below; getData
            // overwrites this flag from the currency selector on every query.
            _function._bMoneyType = false;

            ucFCType1.init();
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            // The first four characters of the carry-forward date are passed as the year to the
            // date selector.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.PERIOD_INCOME_STATEMENT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            // Creates table 0 that getData reads through _dsSet.Tables[0]; it must exist before
            // the Shown event triggers the first query.
            _dsSet.Tables.Add("BS");
        }

        #region init~
        private void initControl()
        {
            initGridView();
        }

        /// <summary>
        /// Replaces the default border painter of the XtraForm with MyFormPainter for this window's
        /// title bar and frame.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, base.LookAndFeel);
        }

        private void initGridView()
        {
            // The find panel is opened once here without a close button, so users cannot hide it;
            // Ctrl+F in the key handler reopens it.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// 인쇄 클릭 이벤트
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Printing an empty grid is refused with a message before any culture switch happens,
            // so the finally block never needs to restore anything in that case.
            if (grdView.RowCount <= 0)
            {
                Ne_MessageBox.GetInstance().show(LanguageManager.GetInstance().getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // The current language is captured before any switch so the finally block can put it
            // back even when report setup throws.
            bool isSameCulture = (Config.GetInstance().configData.languages == cultureName);
            string languages = Config.GetInstance().configData.languages;

            try
            {
                if (!isSameCulture)
                {
                    // Switches the program to the requested language only for the duration of the
                    // report build; the finally block calls SetCountry with the saved language
                    // afterwards.
                    Common.SetCountry(cultureName);
                    // The preview grid is shared through the ReportManager singleton, so it is
                    // filled by calling this form's own getData against it instead of copying
                    // rows.
                    GridView GridView = (GridView)ValvaVio.ReportManager.GetInstance().Preview.gridControl.DefaultView;
                    // The print grid reads ISBOLD from its own rows.
                    GridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdViewPrint_RowStyle);
                    GridView.ClearSelection();
                    GridView.OptionsPrint.UsePrintStyles = false;
                    this.getData(ValvaVio.ReportManager.GetInstance().Preview.gridControl);
                    // Column visibility for the report comes from this form's grid: the
                    // cross-language detector is used here because captions are now in a different
                    // language from the screen grid.
                    CommonFunc.SetVisibleColumnsForReport(ValvaVio.ReportManager.GetInstance().Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(this.gridControl, languages));
                }
                else
                {
                    GridView GridView = (GridView)ValvaVio.ReportManager.GetInstance().Preview.gridControl.DefaultView;
                    GridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdViewPrint_RowStyle);
                    GridView.ClearSelection();
                    GridView.OptionsPrint.UsePrintStyles = false;
                    this.getData(ValvaVio.ReportManager.GetInstance().Preview.gridControl);
                    CommonFunc.SetVisibleColumnsForReport(ValvaVio.ReportManager.GetInstance().Preview.gridControl, CommonFunc.DetectingColumnsIsVisibleWithSameLanguage(this.gridControl, Config.GetInstance().configData.languages));
                }

                // Index 1 and 2 of the date selector result are the period start and end, the same
                // positions getData reads.
                object[] objs = ucDate31.getResult();
                DateTime fromDate = (DateTime)objs[1];
                DateTime toDate = (DateTime)objs[2];
                stDisplayCurrency result = displayCurrencyInGrid;
                // A one-element array carries the unit label; if the display mode matches none of
                // the three branches below the element stays null.
                ValvaVio.ReportManager.GetInstance()._rptStruct._oETCData = new object[1];

                // Builds the unit caption from the mode of the last search, e.g. FC mode with
                // FC_TYPE "USD" gives "<localized unit label> : USD", and VND_FC gives "<label> :
                // VND/USD".
                if (result.DCWayCode == DisplayCurrencyWay.VND)
                    ValvaVio.ReportManager.GetInstance()._rptStruct._oETCData[0] = String.Format("{0} : VND", LanguageManager.GetInstance().getLanguage("lblUNIT", true));
                else if (result.DCWayCode == DisplayCurrencyWay.FC)
                    ValvaVio.ReportManager.GetInstance()._rptStruct._oETCData[0] = String.Format("{0} : {1}", LanguageManager.GetInstance().getLanguage("lblUNIT", true), result.FC_TYPE);
                else if (result.DCWayCode == DisplayCurrencyWay.VND_FC)
                    ValvaVio.ReportManager.GetInstance()._rptStruct._oETCData[0] = String.Format("{0} : VND/{1}", LanguageManager.GetInstance().getLanguage("lblUNIT", true), result.FC_TYPE);


                // Dates are converted to strings and then to short-date form before being passed
                // as the report header range.
                ValvaVio.ReportManager.GetInstance().SetReportData(Common.StringToShortDateString(Common.DateTimeToString(fromDate)), Common.StringToShortDateString(Common.DateTimeToString(toDate)), ValvaVio.ReportCode.IncomingStatementReport);


            }
            catch (Exception e)
            {
                Ne_MessageBox.GetInstance().show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(languages);
                }
            }
        }
        #endregion~

        #region registEvents~
        private void registerEvents()
        {
            // The handler names use a TFrmperiod_PL prefix; all are attached here once from init,
            // so none should be added again elsewhere.
            this.Shown += new System.EventHandler(TFrmperiod_PL_Shown);
            this.Activated += new System.EventHandler(TFrmperiod_PL_Activated);
            this.Deactivate += new System.EventHandler(TFrmperiod_PL_Deactivate);
            this.LocationChanged += new System.EventHandler(TFrmperiod_PL_LocationChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(TFrmperiod_PL_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(TFrmperiod_PL_KeyDown);

            btnSer.Click += new EventHandler(btnSer_Click);

            // Most of these grid handlers have empty bodies; only RowStyle, ColumnWidthChanged and
            // the three mouse handlers change behaviour.
            grdView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(bandedGridView_CustomRowFilter);
            grdView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(bandedGridView_FocusedColumnChanged);
            grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(bandedGridView_FocusedRowChanged);
            grdView.DoubleClick += new System.EventHandler(bandedGridView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(bandedGridView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(bandedGridView_ColumnWidthChanged);
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(bandedGridView_RowStyle);
            // MouseDown, MouseMove and MouseUp together implement drag-to-select of a row range.
            grdView.MouseDown += new MouseEventHandler(bandedGridView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(bandedGridView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(bandedGridView_MouseUp);
            grdView.Layout += new EventHandler(bandedGridView_Layout);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }
        #endregion~

        #region setLanguage~
        /// <summary>
        /// Refreshes captions of the form, the search button and the child controls in the current
        /// language; called after each load from Shown and changeLanguage.
        /// </summary>
        public void setLanguageforControls()
        {
            //label
            this.Text = LanguageManager.GetInstance().getLanguage("ACCESS_MENU_NAME_25", true);//기간별손익계산서

            //button
            btnSer.Text = LanguageManager.GetInstance().getLanguage("btnSer", true);

            ucDate31.changeLanguage();
            ucDepartment1.changeLanguage();
            ucGridNavBar1.changeLanguage(grdView, "");
        }

        private void setLanguageforGridControl(GridControl grid)
        {
            // A grid without a default view is ignored, which also covers the call from getData's
            // finally block when loading failed early.
            if (grid == null || null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;

            view.OptionsView.ColumnAutoWidth = false;                   //컬럼 폭을 자동으로 조정합니다.
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;     //show footer
            view.HorzScrollVisibility = ScrollVisibility.Always; //가로 스크롤
            view.OptionsView.ShowFooter = true;

            foreach (GridColumn column in view.Columns)
            {
                // Caption choice: a field containing ITEM_NM_ plus the current language gets the
                // item-name label, one starting with ITEM_NM_NO the code label, one starting with
                // ITEM_NM_DESC the description label; any other field uses its own name as the
                // language key.
                if (column.FieldName.IndexOf("ITEM_NM_" + Config.GetInstance().configData.languages) > -1) column.Caption = LanguageManager.GetInstance().getLanguage("lblITEM_NM", true);//과목
                else if (column.FieldName.IndexOf("ITEM_NM_NO") == 0) column.Caption = LanguageManager.GetInstance().getLanguage("lblcode", true);   //code
                else if (column.FieldName.IndexOf("ITEM_NM_DESC") == 0) column.Caption = LanguageManager.GetInstance().getLanguage("lbldescription", true);               //description
                else column.Caption = LanguageManager.GetInstance().getLanguage(column.FieldName, true);

                //다국어에 따라 컬럼 width 조정
                if (column.Visible)
                {
                    // Only visible columns are resized, so hidden other-language name columns keep
                    // their width.
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }
        #endregion~

        /// <summary>
        /// Reloads data before relabelling so the newly fetched columns receive captions in the new
        /// language; nothing happens while the form is hidden.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible) { getData(gridControl); setLanguageforControls(); }
        }

        private DataTable createDataSource(DataTable temp)
        {
            // Returns an independent copy so rebinding the grid is unaffected when
            // _dsSet.Tables[0] is cleared on the next query.
            return temp.Copy();
        }

        private void getData(GridControl grid)
        {
            // Without any accounting period in the date selector there is nothing to query, so the
            // method stops before opening the wait form or a connection.
            if (ucDate31.GetItemCount() == 0)
            {
                Ne_MessageBox.GetInstance().show(LanguageManager.GetInstance().getLanguage("msgNo_ACCDATE_CD", true), LanguageManager.GetInstance().getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }

            DateTime fromDate = (DateTime)ucDate31.getResult()[1];
            DateTime toDate = (DateTime)ucDate31.getResult()[2];

            // The range must stay within one calendar year, except for company code "2007", where
            // it may cross years as long as the end is no more than twelve months after the start;
            // e.g. from 1 March to the last day of February next year passes. Here the warning
            // does not stop the load, unlike btnSer_Click, which returns after it.
            if ((fromDate.Year != toDate.Year && Config.GetInstance().configData.companyCD != "2007") || ((Config.GetInstance().configData.companyCD == "2007") && fromDate.AddMonths(12) < toDate))
            {
                Ne_MessageBox.GetInstance().show(LanguageManager.GetInstance().getLanguage("MSG_CLOSE_SELMON", true), "Info", MessageBoxExButton.OK);
            }
            try
            {
                // The wait form and shared connection opened here are always closed in the finally
                // block, including on exceptions and early returns.
                Common.ShowWaitForm(this);

                Common.UseOneConnection();
                stDisplayCurrency result = ucFCType1.getResult();

                // Any mode other than VND, both FC and VND_FC, turns the foreign-currency flag on
                // for the statement function.
                if (result.DCWayCode == DisplayCurrencyWay.VND)
                {
                    _function._bMoneyType = false;
                }
                else
                {
                    _function._bMoneyType = true;
                }

                object[] obj = ucDate31.getResult();

                // IsStartDate shows its own message and returns false when the start is not
                // strictly before the end, including equal dates, in which case no query runs and
                // the grid keeps its old data.
                if (IsStartDate((DateTime)obj[1], (DateTime)obj[2])) 	//종료일이 시작일보다 작아도 over
                {
                    string from = ((DateTime)obj[1]).ToString("yyyy-MM-dd");
                    string to = ((DateTime)obj[2]).ToString("yyyy-MM-dd");
                    string dept = ucDepartment1.getResult();

                    // The decision value from GlobalData is compared with "15" and passed to
                    // Get_Trial as a flag.
                    bool bC200 = GlobalData.GetInstance().data.decision.Equals("15");
                    // Both rows and columns are cleared so Merge takes the new schema from the
                    // result; otherwise columns from a previous currency mode or language would
                    // remain.
                    if (_dsSet.Tables[0] != null && _dsSet.Tables[0].Columns.Count > 0)
                    {
                        _dsSet.Tables[0].Clear();
                        _dsSet.Tables[0].Columns.Clear();
                    }
                    DataTable dtTemp = _function.Get_Trial(
                                    from,
                                    to,
                                    statements.기간별손익계산서,
                                    bC200,
                                    dept,
                                    result.FC_TYPE,
                                    false,
                                    false
                                    );


                    // A null result leaves the table empty but still bound below, producing an
                    // empty grid rather than an error.
                    if (dtTemp != null)
                        _dsSet.Tables[0].Merge(dtTemp);

                    if (_dsSet.Tables[0] == null)
                    {
                        Ne_MessageBox.GetInstance().show(LanguageManager.GetInstance().getLanguage("msgThisNoData", true), LanguageManager.GetInstance().getLanguage("AccountManager", true), MessageBoxExButton.OK);
                        return;
                    }

                    DataTable dt = createDataSource(_dsSet.Tables[0]);

                    if (dt != null
                        && null != dt.DefaultView
                        )
                    {
                        setGridData(grid, dt.DefaultView);
                    }
                }


            }
            catch (Exception e)
            {
                Ne_MessageBox.GetInstance().show(e.Message, "error", MessageBoxExButton.OK);
                Ne_TraceOutput.GetInstance().NE_TRACE(TRACE_TYPE.NORMAL, e.Message);
            }
            finally
            {
                // Captions are reapplied in finally so they are set even after a failed or skipped
                // query.
                setLanguageforGridControl(grid);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }


        /// <summary>
        /// Rebinds the grid while keeping the user's focused row and auto-filter values, which
        /// PopulateColumns would otherwise reset.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, Boolean bDataProcess = true)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;
            int iFocusedRowHandle = view.FocusedRowHandle;

            //취득한 필터정보를 보관한다.... filter 정보 
            ViewColumnFilterInfo[] iColActiveFilter = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = view.ActiveFilter[i];
                iColActiveFilter[i] = info;
            }
            // setDataProcess has an empty body, so bDataProcess currently has no effect on the
            // data.
            if (bDataProcess) setDataProcess(dv);
            grid.DataSource = dv;

            view.PopulateColumns();
            view.BestFitColumns();
            // Turned off after BestFitColumns so the fitted widths are kept and the horizontal
            // scroll bar works instead of squeezing columns.
            view.OptionsView.ColumnAutoWidth = false;

            // Reapplies the find panel text to the new rows, so a search term typed before a
            // reload keeps filtering.
            view.ApplyFindFilter(view.FindFilterText);  //저장된 FindFilter를 적용하도록 함            
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Focus is restored only if the old handle still exists; e.g. focus on row 40 with
            // only 30 new rows leaves the default focus.
            if (iFocusedRowHandle >= 0 && view.RowCount > iFocusedRowHandle)
                view.FocusedRowHandle = iFocusedRowHandle;

            for (int i = 0; i < iColActiveFilter.Length; i++)
            {
                ViewColumnFilterInfo filterInfo = iColActiveFilter[i];
                // Writes each saved filter value into row handle -999997, the grid's auto filter
                // row, so the filter is rebuilt against the new column with the same field.
                view.SetRowCellValue(-999997, filterInfo.Column, filterInfo.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {
        }


        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;
            // ISBOLD only drives row styling and is never shown; its presence in the result is
            // assumed, since the column indexer is used without a check.
            view.Columns["ISBOLD"].Visible = false;

            /* 다국어 처리 */
            String[] sMULTI_CD = { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
            String languages = Config.GetInstance().configData.languages;
            foreach (GridColumn column in view.Columns)
            {
                // Among name columns tagged with one of the five language codes, only the one for
                // the current language stays visible, e.g. with language "ENG" only ITEM_NM_ENG is
                // shown.
                if ((StringEx.ContainsList(column.FieldName, sMULTI_CD) )&& column.FieldName.Contains("ITEM_NM"))
                {
                    if (column.FieldName.Equals("ITEM_NM_" + languages))
                    {
                        column.Visible = true;
                    }
                    else
                    {
                        column.Visible = false;
                    }
                }
            }

            // Widths saved per menu and view name by bandedGridView_ColumnWidthChanged are
            // reapplied by column position; positions beyond the saved array keep their fitted
            // width.
            int[] iColumnWidth = UserGridColumnWidthInfo.GetInstance().getGridColumnWidthInfo(AccessMenuCode.PERIOD_INCOME_STATEMENT, view.Name);

            foreach (GridColumn column in view.Columns)
            {
                if (iColumnWidth != null && iColumnWidth.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    int iWidth = iColumnWidth[column.AbsoluteIndex];
                    column.Width = iWidth;
                }

                column.OptionsColumn.AllowEdit = false;

                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;

                /* 금액 형식 */
                if (column.FieldName.IndexOf(LanguageManager.GetInstance().getLanguage("lblMONTH", true)) > -1)
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                    if (column.FieldName.IndexOf("FC") > -1)
                    {
                        // Foreign-currency amount columns are shown in FC and VND_FC modes and use
                        // Common.NUMBER_DIGIT decimals.
                        column.Visible = (ucFCType1.getResult().DCWayCode != DisplayCurrencyWay.VND) ? true : false;
                        column.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    }
                    else
                    {
                        // Local-currency amount columns are shown in VND and VND_FC modes with no
                        // decimals, so VND_FC shows both kinds side by side.
                        column.Visible = (ucFCType1.getResult().DCWayCode != DisplayCurrencyWay.FC) ? true : false;
                        column.DisplayFormat.FormatString = "N0";
                    }

                }

            }

            // Sorting is turned off on every column because the statement rows come back in a
            // fixed order that sorting would break.
            foreach (GridColumn column in view.Columns)
            {
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        #region event_Functions~


        private void TFrmperiod_PL_Shown(object sender, EventArgs e)
        {
            // The first query runs on Shown, after the form and its selectors are fully created,
            // and the captions follow once the columns exist.
            getData(gridControl);
            setLanguageforControls();
        }

        private void TFrmperiod_PL_Activated(object sender, EventArgs e)
        {
            // IsInitializing skips the reload check while the form is still being built.
            if (!IsInitializing)
            {
                int iLogMax = getLogDataInputMax();
                if (iLogMax > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1
                    .getVisibleInfo();
            }
        }

        private void TFrmperiod_PL_Deactivate(object sender, EventArgs e)
        {
            // Stores the newest log code at the moment focus leaves, to compare against on the
            // next activation.
            iInputDataMax = getLogDataInputMax();
        }

        private void TFrmperiod_PL_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.GetInstance().closeCurToolTip();
        }

        public void TFrmperiod_PL_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.GetInstance().closeCurToolTip();
        }

        private void TFrmperiod_PL_KeyDown(object sender, KeyEventArgs e)
        {
            Keys nKeyCode = e.KeyData;

            switch (nKeyCode)
            {
                case Keys.Enter:
                    //*** 수정에 쓰이는 키들은 그리드 포커스일 때만 이벤트 발생 시킨다.
                    bool isNavChildFocused = false;

                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        isNavChildFocused = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (gridControl.Focused)
                    {
                        // With the grid focused, Enter goes to the double-click handler, whose
                        // body is empty; elsewhere it acts as the search key unless a control
                        // inside the nav bar has focus.
                        bandedGridView_DoubleClick(grdView, null);
                    }
                    else if (!isNavChildFocused)
                    {
                        getData(gridControl);
                        // The display mode is updated after the query, matching btnSer_Click, so
                        // printing uses the mode of the data on screen.
                        displayCurrencyInGrid = ucFCType1.getResult(); //output data FCTYPE change
                    }
                    break;
                case Keys.Escape:
                    break;

                case Keys.Down:
                    break;

                case Keys.Delete:
                    break;

                // KeyPreview is set in the designer, so these shortcuts reach the form before the
                // focused control handles them.
                case Keys.Control | Keys.Q: //닫기
                    Close();
                    break;

                case Keys.Control | Keys.F: //찾기
                    grdView.ShowFindPanel();
                    break;

                case Keys.Control | Keys.P: //인쇄
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;

                case Keys.Control | Keys.I: //선택등록
                    break;

                case Keys.Control | Keys.H: //수정
                    bandedGridView_DoubleClick(grdView, null);
                    break;

                case Keys.Control | Keys.G: //row 삭제
                    break;

                case Keys.F3: //navBar 접기
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }

        }
        #endregion~

        #region btn_function~
        //조회버튼클릭
        private void btnSer_Click(object sender, EventArgs e)
        {
            DateTime fromDate = (DateTime)ucDate31.getResult()[1];
            DateTime toDate = (DateTime)ucDate31.getResult()[2];

            // Same range rule as getData, but here the search is abandoned instead of only warned
            // about.
            if ((fromDate.Year != toDate.Year && Config.GetInstance().configData.companyCD != "2007") || ((Config.GetInstance().configData.companyCD == "2007") && fromDate.AddMonths(12) < toDate))
            {
                Ne_MessageBox.GetInstance().show(LanguageManager.GetInstance().getLanguage("MSG_CLOSE_SELMON", true), "Info", MessageBoxExButton.OK);
                return;
            }
            else
            {
                // When the company has a second database besides the old one, a range whose dates
                // fall on the other side of that database's start date triggers
                // SearchChangeDecisionType instead of loading; e.g. with is200 true and a start
                // date before the C200 start, no query runs here.
                if (Common.isHave200 && Common.isHaveOldDB)
                {
                    string startDate200 = DatabaseC200Query.getStartC200Date(Config.GetInstance().configData.companyCD);
                    DateTime startDate200Time = Common.StringToDateTime(startDate200);

                    if (Common.is200 && (fromDate.Date < startDate200Time.Date || toDate.Date < startDate200Time.Date))
                    {
                        Common.SearchChangeDecisionType(MdiParent);
                    }
                    else if (!Common.is200 && (fromDate.Date >= startDate200Time.Date || toDate.Date >= startDate200Time.Date))
                    {
                        Common.SearchChangeDecisionType(MdiParent);
                    }
                    else
                    {
                        getData(gridControl);
                    }
                }
                else if (Common.isHave133 && Common.isHaveOldDB)
                {
                    string startDate133 = DatabaseC133Query.getStartC133Date(Config.GetInstance().configData.companyCD);
                    DateTime startDate133Time = Common.StringToDateTime(startDate133);

                    if (Common.is133 && (fromDate.Date < startDate133Time.Date || toDate.Date < startDate133Time.Date))
                    {
                        Common.SearchChangeDecisionType(MdiParent);
                    }
                    else if (!Common.is133 && (fromDate.Date >= startDate133Time.Date || toDate.Date >= startDate133Time.Date))
                    {
                        Common.SearchChangeDecisionType(MdiParent);
                    }
                    else
                    {
                        getData(gridControl);
                    }
                }
                else
                {
                    getData(gridControl);
                }
            }

            // Runs after every branch, including those that only change the decision type without
            // loading.
            displayCurrencyInGrid = ucFCType1.getResult(); //output data FCTYPE change

        }
        #endregion~

        #region GridControlEvents~
        private void bandedGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void bandedGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
        }

        private void bandedGridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
        }

        private void bandedGridView_DoubleClick(object sender, EventArgs e)
        {

        }

        public void bandedGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        //column width
        public void bandedGridView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are saved in Columns collection order, which is the order
            // setGridControlAttribute reads back by AbsoluteIndex.
            int[] iColumnWidth = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];
                iColumnWidth[i] = column.Width;
            }

            UserGridColumnWidthInfo.GetInstance().setGridColumnWidthInfo(AccessMenuCode.PERIOD_INCOME_STATEMENT, grdView.Name, iColumnWidth);
        }

        private void bandedGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Selected rows keep the selection look even where ISBOLD styling is applied after it,
            // because HighPriority lets the row style override cell appearances.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            // Rows whose ISBOLD text is "1" are drawn bold on a pale golden background; the check
            // applies only to handles above zero, so negative group or filter row handles are
            // skipped.
            if (e.RowHandle > 0)
            {
                string cell_value = grdView.GetRowCellDisplayText(e.RowHandle, "ISBOLD");

                if (cell_value.Equals("1"))
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        private void bandedGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles under the pointer come from CalcHitInfo, so clicks outside data rows return
            // a negative handle and disable drag selection until the next press.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void bandedGridView_MouseMove(object sender, MouseEventArgs e)
        {
            int newRowHandle = getRowAt(sender as GridView, e.X, e.Y);

            // Reselecting only when the hovered row changes avoids rebuilding the selection on
            // every mouse pixel.
            if (currentRowHandle != newRowHandle)
            {
                currentRowHandle = newRowHandle;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void bandedGridView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void bandedGridView_Layout(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Counterpart of bandedGridView_RowStyle for the report preview grid; it reads ISBOLD from
        /// the sender, the preview view, not from this form's grid.
        /// </summary>
        private void grdViewPrint_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
            }

            if (e.RowHandle > 0)
            {
                string cell_value = string.Empty;
                cell_value = ((GridView)sender).GetRowCellDisplayText(e.RowHandle, "ISBOLD");

                if (cell_value.Equals("1"))
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        #endregion~

        #region function~

        public bool IsStartDate(DateTime startTime, DateTime endTime)
        {


            if (startTime >= endTime)
            {
                // Rejects ranges where the start is not strictly earlier than the end after
                // telling the user.
                Ne_MessageBox.GetInstance().show(LanguageManager.GetInstance().getLanguage("MsgNoStartDate", true), LanguageManager.GetInstance().getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return false;
            }
            else
                return true;
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // On Tab, a Down key is posted with BeginInvoke so it is sent after the current key
            // processing finishes, opening the MRU list.
            if (e.KeyCode == Keys.Tab)
            {
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate
                {
                    KeyEventArgs args = new KeyEventArgs(Keys.Down);
                    args.Handled = true;
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }

        //Row Selection
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection bracket the change so the view redraws once;
                // SelectRange accepts the start and end in either order.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        //Row index 구하는 것
        private int getRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        private int getLogDataInputMax()
        {
            int iMax = 0;

            // Reads the largest input-log code from the company database as a cheap change marker
            // for the activation reload.
            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = Net_Procedur.GetInstance().execute(sql, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Stays 0 when the query returns nothing, so the first activation compares against
                // 0.
                iMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iMax;
        }
        #endregion~
    }
}
