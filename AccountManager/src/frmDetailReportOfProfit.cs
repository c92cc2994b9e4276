/*
 * Shows a per-department profit detail report in a DevExpress grid. A stored procedure is run for
 * the chosen department and date range, its rows are filtered and given computed totals, and the
 * grid columns are rebuilt, captioned, formatted and summed for the current language. Every load
 * goes through getData, which hands the rows to setGridData; that in turn runs setDataProcess on
 * the raw rows and then setGridControlAttribute and setGridColumnSummaryItem on the rebuilt
 * columns. Because each load recreates the columns, callers run Chk_AccCode_Only_CheckedChanged
 * afterwards to reapply the account-name visibility. Mouse handlers share two row-handle fields to
 * select a dragged range of rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using ValvaVio;
using static AccountManager.AM_Enums;
using AM_Net_Manager;
using Utils;

namespace AccountManager
{
    public partial class frmDetailReportOfProfit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true only by the constructor that takes a department and date range. When true,
        /// Escape closes the form and Shown focuses the grid instead of refreshing the nav bar.
        /// </summary>
        bool isWindowsMode = false;

        /// <summary>
        /// 데이터가 수정된 것을 확인하기 위해 사용
        /// </summary>
        int iInputDataMax = 0;

        /// <summary>
        /// Row handle where a mouse drag began and the last row handle seen under the cursor; -1
        /// means no drag is in progress, and MouseUp resets both to -1.
        /// </summary>
        int startRowHandle = -1;
        int currentRowHandle = -1;

        #region 생성자

        /// <summary>
        /// Default entry point: the date picker and department selector start from their own
        /// defaults.
        /// </summary>
        public frmDetailReportOfProfit()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens the report preset to one department and period, and switches the form into the
        /// windowed mode that Escape can close.
        /// </summary>
        public frmDetailReportOfProfit(string strDepartmentCD, DateTime begin, DateTime end)
        {
            InitializeComponent();
            init(strDepartmentCD, begin, end);
        }

        /// <summary>
        /// Handlers are registered here exactly once per form instance, before any child control is
        /// initialised, so the events raised by the init calls below already reach this form.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucDate11.init();
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.DETAIL_REPORT_OF_PROFIT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        private void init(string strDepartmentCD, DateTime begin, DateTime end)
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucDate11.init(begin, end);
            // The department selector is seeded with the given code inside the CommonFunc.원가대상정보
            // set, so the first load on Shown queries that department.
            ucDepartment1.init(CommonFunc.원가대상정보, strDepartmentCD);
            ucGridNavBar1.init(AccessMenuCode.DETAIL_REPORT_OF_PROFIT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            // The fixed 1024 by 500 size and the mode flag are applied last, after all controls
            // are initialised.
            isWindowsMode = true;
            this.Size = new System.Drawing.Size(1024, 500);
        }

        /// <summary>
        /// Makes the grid a read-only browser: the find panel is shown permanently without a close
        /// button, the auto-filter row is on, and whole rows are multi-selected instead of single
        /// cells being focused.
        /// </summary>
        private void initControl()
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

        #endregion

        #region ucGridNavBar1_NavBarPrint

        /// <summary>
        /// Prints the current report through ReportManager, optionally in another culture. In that
        /// case the language is switched, the data is re-queried into the preview grid, and the
        /// original language is restored in finally even if the report fails.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            // No print happens before the first load, and an empty result only shows the no-data
            // message.
            if (null == dt) return;
            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true),
                                "info", MessageBoxExButton.OK);
                return;
            }

            // The original language is captured before any switch so that finally can restore it;
            // when the cultures match, no switch or restore takes place.
            bool sameLanguage = Config.Instance.configData.languages == cultureName;
            string originalLanguage = Config.Instance.configData.languages;
            try
            {
                if (!sameLanguage)
                {
                    Common.SetCountry(cultureName);

                    // Reloads into the preview grid while the print culture is active, so that
                    // grid's captions and language-dependent columns follow that culture rather
                    // than the on-screen one.
                    getData(ReportManager.Instance.Preview.gridControl);
                    
                    var list = CommonFunc.DetectingColumnsIsVisible(gridControl, originalLanguage);
                    
                    // For company code "2122", entries whose Visible is true are dropped from the
                    // list, and the print culture's DESCRIPTION_ and DESCRIPTION2_ columns are
                    // added when they are hidden on screen.
                    if (Config.Instance.configData.companyCD == "2122")
                    {
                        list.RemoveAll(x => x.Visible);

                        var _grdView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.DefaultView;
                        var _desc = _grdView.Columns["DESCRIPTION_" + cultureName];
                        var _desc2 = _grdView.Columns["DESCRIPTION2_" + cultureName];

                        if (!_desc.Visible)
                            list.Add(_desc);

                        if (!_desc2.Visible)
                            list.Add(_desc2);
                    }

                    // Applies the column list to the preview grid and renumbers its visible column
                    // order through the nav bar.
                    CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, list);
                    ucGridNavBar1.resetGridColumnVisibleIndex(ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    // With no language change, the preview prints straight from the on-screen
                    // grid, so what is printed is exactly what is shown.
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }

                DateTime begin = (DateTime)ucDate11.getResult()[0];
                DateTime end = (DateTime)ucDate11.getResult()[1];

                // For every company code except "2218", the column at index 2 of the first view is
                // hidden on the on-screen grid; the break stops the loop after that first view.
                if (Config.Instance.configData.companyCD != "2218")
                {
                    foreach (GridView gv in gridControl.Views)
                    {
                        gv.Columns[2].Visible = false;
                        break;
                    }
                }
                // Passes a single extra value to the report, the unit caption followed by "VND",
                // ahead of the begin and end dates formatted as short date strings.
                ReportManager.Instance._rptStruct._oETCData = new object[1];
                ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", LanguageManager.Instance.getLanguage("lblUNIT", true));
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)), Common.StringToShortDateString(Common.DateTimeToString(end)), ReportCode.DetailReportExcel_frmDetailReport);
            }
            catch (Exception exe)
            {
                Ne_MessageBox.Instance.show(exe.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Runs after both success and an exception, so the application never stays in the
                // print culture.
                if (!sameLanguage)
                {
                    Common.SetCountry(originalLanguage);
                }
            }
        }

        #endregion

        #region private DataTable getDataTable()

        //data 가져오는 방법
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                // Relies on setGridData always assigning a DataView as the data source; before the
                // first load the source is null and so is the result.
                dt = ((DataView)gridControl.DataSource).Table;
            }
            return dt;
        }

        #endregion

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Replaces the default border painter with MyFormPainter for this form and its
            // look-and-feel.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region control event

        /// <summary>
        /// Wires the form, button, grid and nav bar handlers. KeyPreview in the designer lets the
        /// form's KeyDown see keys before its child controls do.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmDetailReportOfProfit_Shown);
            this.Activated += new EventHandler(frmDetailReportOfProfit_Activated);
            this.Deactivate += new EventHandler(frmDetailReportOfProfit_Deactivate);
            this.LocationChanged += new EventHandler(frmDetailReportOfProfit_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmDetailReportOfProfit_FormClosed);            
            this.KeyDown += new KeyEventHandler(frmDetailReportOfProfit_KeyDown);

            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);

            //gridvie event
            grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(this.grdView_ShowGroupFooter);

            //navbar event
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            //복수선택변경 이벤트
            grdView.RowStyle += new RowStyleEventHandler(this.grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(this.grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(this.grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(this.grdView_MouseUp);
            grdView.Layout += new System.EventHandler(grdView_Layout);
            Chk_AccCode_Only.CheckedChanged += new System.EventHandler(Chk_AccCode_Only_CheckedChanged);
        }

        /// <summary>
        /// Hides or shows the account-name columns for the current language according to the
        /// checkbox. It is also called with null arguments after every reload, because each load
        /// rebuilds the columns and resets their visibility.
        /// </summary>
        private void Chk_AccCode_Only_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView _grdView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.DefaultView;

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in _grdView.Columns)
            {
                // Matches only at the start of the field name, so with language ENG both
                // ACC_NM_CREDIT_ENG and ACC_NM_DEBIT_ENG toggle while the KOR and VIET variants
                // are untouched.
                if (c.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) == 0 || c.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) == 0)
                {
                    if (Chk_AccCode_Only.Checked)
                    {
                        c.Visible = false;
                    }
                    else
                    {
                        c.Visible = true;
                    }
                }
            }

            // Lets the nav bar re-read the visible column order after visibility changed.
            ucGridNavBar1.checkGridColumnVisibleIndex();
        }

        /// <summary>
        /// control 언어 setting
        /// </summary>
        private void setLanguageforControls()
        {
            // Sets the form title, button and checkbox texts from the language table, then the
            // child controls refresh their own texts; the nav bar's refresh covers grdView.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_21", true);
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer", true);
            Chk_AccCode_Only.Text = LanguageManager.Instance.getLanguage("Nav_Chk_AccCode_Only", true);

            ucDate11.changeLanguage();
            ucDepartment1.changeLanguage();
            ucGridNavBar1.changeLanguage(grdView, "");
        }
        /// <summary>
        /// gridvie language setting
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Rebuilds every column caption for the current language and sizes the visible
            // columns. getData calls it in finally, so captions are set even when the load failed
            // or stopped at the closing check.
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView _grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            _grdView.OptionsView.ColumnAutoWidth = false;
            _grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            _grdView.HorzScrollVisibility = ScrollVisibility.Always;
            _grdView.OptionsView.ShowFooter = true;
            string descformatVIET = "", descformatENG = "", descformatKOR = "";
            string desc2formatVIET = "", desc2formatENG = "", desc2formatKOR = "";

            string desc1 = LanguageManager.Instance.getLanguage("DESCRIPTION", true);
            descformatKOR = desc1;
            descformatENG = desc1;
            descformatVIET = desc1;

            string desc2 = LanguageManager.Instance.getLanguage("DESCRIPTION2", true); 
            desc2formatKOR = desc2;
            desc2formatENG = desc2;
            desc2formatVIET = desc2;

            // For company code "2122" the three description columns of each kind share one
            // caption, so a language label is appended to tell them apart, e.g. the DESCRIPTION
            // text followed by the lblENG text in parentheses.
            if (Config.Instance.configData.companyCD == "2122")
            {
                descformatVIET = descformatVIET + " (" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                descformatENG = descformatENG + " (" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                descformatKOR = descformatKOR + " (" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";

                desc2formatVIET = desc2formatVIET + " (" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                desc2formatENG = desc2formatENG + " (" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                desc2formatKOR = desc2formatKOR + " (" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";
            }

            // The checks match substrings, so their order matters: CSD_ACCTITLE_NM is tested
            // before ACCTITLE_NM because the second name is contained in the first, and any field
            // not matched falls through to a lookup of its own field name in the language table.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in _grdView.Columns)
            {
                if (c.FieldName.IndexOf("DESCRIPTION2_VIET") > -1)
                    c.Caption = desc2formatVIET;
                else if (c.FieldName.IndexOf("DESCRIPTION2_ENG") > -1)
                    c.Caption = desc2formatENG;
                else if (c.FieldName.IndexOf("DESCRIPTION2_KOR") > -1)
                    c.Caption = desc2formatKOR;

                else if(c.FieldName.IndexOf("DESCRIPTION_VIET") > -1)
                    c.Caption = descformatVIET;
                else if (c.FieldName.IndexOf("DESCRIPTION_ENG") > -1)
                    c.Caption = descformatENG;
                else if (c.FieldName.IndexOf("DESCRIPTION_KOR") > -1)
                    c.Caption = descformatKOR;

                else if (c.FieldName.IndexOf("ACC_NM_CREDIT") > -1)
                    c.Caption = LanguageManager.Instance.getLanguage("ACC_NM_CREDIT", true);
                else if (c.FieldName.IndexOf("ACC_NM_DEBIT") > -1)
                    c.Caption = LanguageManager.Instance.getLanguage("ACC_NM_DEBIT", true);

                else if (c.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    c.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM", true);

                else if (c.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    c.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM", true);
                else if (c.FieldName.IndexOf(String.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    c.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (c.FieldName == "CAL_PROFIT_LOSS_TMP")
                {
                    // This helper column always gets a blank caption and is hidden, independent of
                    // what setGridControlAttribute does to it.
                    c.Caption = " ";
                    c.Visible = false;
                }
                else 
                    c.Caption = LanguageManager.Instance.getLanguage(c.FieldName, true);

                // Every column whose name starts with DEP_NAME_ ends with the DepartmentNM
                // caption, whatever the chain above assigned.
                if (c.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                }

                // Only visible columns are re-measured against the grid font, so columns hidden by
                // the language or company rules keep their width.
                if (c.Visible)
                {
                    Common.SetWithForGird(grid.Font, c);
                }
            }
        }

        /// <summary>
        /// Called from outside when the application language changes; a hidden form is skipped and
        /// picks up the language on its next reload.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        #endregion

        #region control event handling

        private void frmDetailReportOfProfit_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();
            if (isWindowsMode)
                gridControl.Focus();
            else
                ucGridNavBar1.getVisibleInfo();

            // Applies the account-name checkbox to the columns that the first load just created.
            Chk_AccCode_Only_CheckedChanged(null, null);
        }

        private void frmDetailReportOfProfit_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                // Compares the newest input-log code with the value stored on the last Deactivate
                // and reloads only if something was logged in between. Because that stored value
                // starts at 0, an activation before any Deactivate reloads whenever the log
                // already holds a positive code.
                int iLogMax = getLogDataInputMax();
                if (iLogMax > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
                Chk_AccCode_Only_CheckedChanged(null, null);
            }
        }

        private void frmDetailReportOfProfit_Deactivate(object sender, EventArgs e)
        {
            // Remembers the newest input-log code while the user works elsewhere, so that
            // Activated can detect new entries.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmDetailReportOfProfit_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmDetailReportOfProfit_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        private void frmDetailReportOfProfit_KeyDown(object sender, KeyEventArgs e)
        {
            // e.KeyData includes modifiers, so Control plus Q matches only that exact combination
            // and not Control plus Shift plus Q.
            switch (e.KeyData)
            {
                case Keys.Return:
                    {
                        bool bFocus = false;
                        if (null != ucGridNavBar1.ActiveControl)
                        {
                            bFocus = ucGridNavBar1.ActiveControl.Focused;
                        }
                        // Enter on the grid opens the focused row's voucher. Elsewhere it reloads,
                        // unless the nav bar's active control has focus, so typing Enter in the
                        // nav bar does not start a query.
                        if (gridControl.Focused)
                        {
                            grdView_DoubleClick(grdView, null);
                        }
                        else if (!bFocus)
                        {
                            getData(gridControl);
                            ucGridNavBar1.setCurrentVisibleValue();
                            Chk_AccCode_Only_CheckedChanged(null, null);
                        }
                    }
                    break;
                // Escape closes only the windowed form opened with a preset department and period,
                // whereas Control plus Q closes the form in either mode.
                case Keys.Escape:
                    {
                        if (isWindowsMode)
                        {
                            this.Close();
                        }
                    }
                    break;
                case Keys.Down:
                    {
                    }
                    break;
                case Keys.Delete:
                    {
                    }
                    break;
                case (Keys.Control | Keys.Q):
                    {
                        this.Close();
                    }
                    break;
                case (Keys.Control | Keys.F):
                    {
                        grdView.ShowFindPanel();
                    }
                    break;
                case (Keys.Control | Keys.P):
                    {
                        ucGridNavBar1.showGroup("navBarGroup3");
                    }
                    break;
                case (Keys.Control | Keys.I):
                    {
                    }
                    break;
                case (Keys.Control | Keys.H):
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    break;
                case (Keys.Control | Keys.G):
                    {
                    }
                    break;
                case Keys.F3:
                    {
                        ucGridNavBar1.changeNavPaneState();
                    }
                    break;
                default:
                    break;
            }
        }

        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // The date control returns an array holding the begin date at index 0 and the end date
            // at index 1.
            DateTime temp = (DateTime)ucDate11.getResult()[0];
            DateTime temp2 = (DateTime)ucDate11.getResult()[1];

            // When both flags are set, the period is checked against a switch-over base date
            // first. A period on the wrong side of it for the current Common.is200 state hands the
            // search to Common.SearchChangeDecisionType on the MDI parent and loads nothing here.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // The base date comes from DatabaseC200Query for the configured company and is
                // compared by date only, ignoring time.
                string 기준일자 = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime baseDate = Common.StringToDateTime(기준일자);

                // 조회일자 기준일자 이전일자일경우
                if (Common.is200 == true && (temp.Date < baseDate.Date || temp2.Date < baseDate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                // 조회일자 기준일자 이후일자일경우
                else if (Common.is200 == false && (temp.Date >= baseDate.Date || temp2.Date >= baseDate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // 조회기간에 말일자 월이 껴있는 경우, 메세지 표시
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && temp.Month == temp2.Month)
                    {
                        // The notice appears when the closing day is neither "30" nor "31", both
                        // dates fall in the same month, and the end date is that month's last day;
                        // for example, closing day "25" with the period March 1 to March 31 gives
                        // 31 == DaysInMonth = 31, so the message shows before loading.
                        if (temp2.Day == DateTime.DaysInMonth(temp2.Year, temp2.Month))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                        }
                    }
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }

            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same rule as the branch above, but the base date is taken from DatabaseC133Query
                // and compared against Common.is133.
                string c133 = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime baseDate = Common.StringToDateTime(c133);

                // 조회일자 기준일자 이전일자일경우
                if (Common.is133 == true && (temp.Date < baseDate.Date || temp2.Date < baseDate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                // 조회일자 기준일자 이후일자일경우
                else if (Common.is133 == false && (temp.Date >= baseDate.Date || temp2.Date >= baseDate.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // 조회기간에 말일자 월이 껴있는 경우, 메세지 표시
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && temp.Month == temp2.Month)
                    {
                        if (temp2.Day == DateTime.DaysInMonth(temp2.Year, temp2.Month))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                        }
                    }
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }

            else
            {
                // 조회기간에 말일자 월이 껴있는 경우, 메세지 표시
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && temp.Month == temp2.Month)
                {
                    if (temp2.Day == DateTime.DaysInMonth(temp2.Year, temp2.Month))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                }
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }

            // Runs on every path, including those that only delegated the search, so the
            // account-name column visibility always matches the checkbox.
            Chk_AccCode_Only_CheckedChanged(null, null);
        }

        #endregion

        #region private void getData(GridControl grid)

        private void getData(GridControl grid)
        {
            // The wait form and the shared connection are opened before anything can fail, and
            // finally closes both, in the reverse order of opening.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool isClosing = false;
            DateTime carryDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];
            // While Common._bCheckClosing is set, the grid is emptied and a notice shown instead
            // of querying.
            if (Common._bCheckClosing == true)
            {
                gridControl.DataSource = null;
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus", true),
                   LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);

                isClosing = true;
            }
            else
                isClosing = false;

            try
            {
               
                // Returning inside try still runs finally, so captions are reapplied and the wait
                // form and connection are closed on this path too.
                if (isClosing) { return; }

                // The procedure takes the department result and the begin and end dates as strings
                // produced by Common.DateTimeToString.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetDetailReportOfProfit, Net_DB.Net_DB_Company,
                    new object[] { ucDepartment1.getResult(), Common.DateTimeToString(begin), Common.DateTimeToString(end) });

                if (ds != null && ds.Tables.Count > 0)
                {
                    // SetOrdinal moves DESCRIPTION_KOR into DESCRIPTION_ENG's position and shifts
                    // ENG one place right; PopulateColumns later builds grid columns in table
                    // order, so this fixes where the columns appear.
                    if(ds.Tables[0] != null)
                      ds.Tables[0].Columns["DESCRIPTION_KOR"].SetOrdinal(ds.Tables[0].Columns["DESCRIPTION_ENG"].Ordinal); 
                    DataView dv = ds.Tables[0].DefaultView;
                    // The first table's default view is what the grid binds to, so the rows
                    // deleted in setDataProcess drop out of its current-rows filter.
                    setGridData(grid, dv, true);
                 }
            }
            catch (Exception exe)
            {
                Ne_MessageBox.Instance.show(exe.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // 컬럼정보 언어셋팅
                setLanguageforGridControl(grid);
                
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        #endregion

        #region GridControl 공통 setting

        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView _grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // The focused row and the active column filters are captured before the data source
            // changes, because PopulateColumns below replaces the columns that those filters
            // belong to.
            int iFocusedRowHandle = _grdView.FocusedRowHandle;

            var grdViewFilter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[_grdView.ActiveFilter.Count];
            for (int i = 0; i < _grdView.ActiveFilter.Count; i++)
            {
                var info = _grdView.ActiveFilter[i];
                grdViewFilter[i] = info;
            }

            // Row clean-up and the computed columns are applied to the table before binding, so
            // the grid never shows the raw rows.
            if (bDataProcess) setDataProcess(dv);
            grid.DataSource = dv;

            // Rebuilds the columns from the new table, discarding earlier column settings;
            // everything after this line re-establishes them.
            _grdView.PopulateColumns();
            _grdView.ApplyFindFilter(_grdView.FindFilterText);
            _grdView.OptionsView.ColumnAutoWidth = false;
            if (!_grdView.OptionsView.ColumnAutoWidth)
                _grdView.BestFitColumns();
            // setGridControlAttribute runs after BestFitColumns, so any column widths saved by the
            // user override the best-fit sizes.
            _grdView.ColumnPanelRowHeight = 40;
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The old focus is restored only when that handle still exists; for example, if the
            // row count drops from 50 to 10, a saved handle of 30 is ignored.
            if (iFocusedRowHandle >= 0 && _grdView.RowCount > iFocusedRowHandle)
                _grdView.FocusedRowHandle = iFocusedRowHandle;

            // Each saved filter is re-entered into the auto-filter row by field name, and filters
            // on columns that no longer exist are skipped.
            for (int i = 0; i < grdViewFilter.Length; i++)
            {
                var info = grdViewFilter[i];
                GridColumn col = _grdView.Columns[info.Column.FieldName];
                if (col != null) _grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Drops rows with nothing to show and computes each remaining row's cost total and profit,
        /// as well as filling the account-name language columns.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            if (dv.Table.Rows.Count < 1)
                return;

            foreach (DataRow rec in dv.Table.Rows)
            {
                // Columns before index 5 are never tested, so the counter starts at 5 and rises
                // once for each later cell whose text is "0" or "0.0". It equals ItemArray.Length
                // only when every cell from index 5 on is zero; for example, with 12 columns all
                // seven tested cells must be zero to reach 12.
                int count = 5;

                for (int i = 5; i < rec.ItemArray.Length; i++)
                {
                    if (rec.ItemArray[i].ToString() == "0" || rec.ItemArray[i].ToString() == "0.0")
                    {
                        count++;
                    }
                }

                if (count == rec.ItemArray.Length)
                {
                    rec.Delete();
                }
                else if (rec["DepartmentCD"].ToString() == "A001")
                {
                    // Rows with DepartmentCD "A001" are removed even when they carry values; on
                    // rows loaded unchanged from the database, Delete only marks them as deleted.
                    rec.Delete();
                }
                else
                {
                    rec.BeginEdit();

                    // For example, COST_1 to COST_4 of 100, 200, 0 and 50 give COST_SUM "350"; the
                    // result is stored as its string form.
                    rec["COST_SUM"] = (double.Parse(rec["COST_1"].ToString())
                            + double.Parse(rec["COST_2"].ToString())
                            + double.Parse(rec["COST_3"].ToString())
                            + double.Parse(rec["COST_4"].ToString())).ToString();

                    // Profit is turnover one, minus turnover two, plus other turnover, minus cost
                    // and the three divisions; for example 1000 − 100 + 50 − 400 − 100 − 50 − 0 =
                    // 400.
                    rec["CAL_PROFIT_LOSS"] = (double.Parse(rec["TURNOVER_1"].ToString())
                            - double.Parse(rec["TURNOVER_2"].ToString())
                            + double.Parse(rec["ETC_TURNOVER"].ToString())
                            - double.Parse(rec["COST"].ToString())
                            - double.Parse(rec["DIVISION_1"].ToString())
                            - double.Parse(rec["DIVISION_2"].ToString())
                            - double.Parse(rec["DIVISION_3"].ToString())).ToString();
                    
                    // The helper column is blanked on every kept row.
                    rec["CAL_PROFIT_LOSS_TMP"] = System.DBNull.Value;

                    // All present language columns of a name receive the same chosen text. Each
                    // later call reads the columns already rewritten, which still yields that
                    // text, so the debit names end up identical across KOR, ENG and VIET, and so
                    // do the credit names.
                    if (rec.Table.Columns.Contains("ACC_NM_DEBIT_KOR"))
                    {
                        rec["ACC_NM_DEBIT_KOR"] = getLanguage(rec, "ACC_NM_DEBIT_");
                    }
                    if (rec.Table.Columns.Contains("ACC_NM_DEBIT_ENG"))
                    {
                        rec["ACC_NM_DEBIT_ENG"] = getLanguage(rec, "ACC_NM_DEBIT_");
                    }
                    if (rec.Table.Columns.Contains("ACC_NM_DEBIT_VIET"))
                    {
                        rec["ACC_NM_DEBIT_VIET"] = getLanguage(rec, "ACC_NM_DEBIT_");
                    }
                    if (rec.Table.Columns.Contains("ACC_NM_CREDIT_KOR"))
                    {
                        rec["ACC_NM_CREDIT_KOR"] = getLanguage(rec, "ACC_NM_CREDIT_");
                    }
                    if (rec.Table.Columns.Contains("ACC_NM_CREDIT_ENG"))
                    {
                        rec["ACC_NM_CREDIT_ENG"] = getLanguage(rec, "ACC_NM_CREDIT_");
                    }
                    if (rec.Table.Columns.Contains("ACC_NM_CREDIT_VIET"))
                    {
                        rec["ACC_NM_CREDIT_VIET"] = getLanguage(rec, "ACC_NM_CREDIT_");
                    }

                    rec.EndEdit();
                }
            }
        }

        /// <summary>
        /// Picks one name among the KOR, ENG and VIET columns that start with the given prefix.
        /// Absent columns count as empty.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string result = string.Empty;
            string strKor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string strEng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string strViet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            // Within each case the last non-empty assignment wins, so the current language is
            // preferred: with KOR the order is KOR, then ENG, then VIET. For example, KOR empty,
            // ENG "Cash" and VIET "X" gives "Cash".
            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (strViet != string.Empty)
                        result = strViet;
                    if (strEng != string.Empty)
                        result = strEng;
                    if (strKor != string.Empty)
                        result = strKor;
                    break;
                case "ENG":
                    if (strViet != string.Empty)
                        result = strViet;
                    if (strKor != string.Empty)
                        result = strKor;
                    if (strEng != string.Empty)
                        result = strEng;
                    break;
                case "VIET":
                    if (strKor != string.Empty)
                        result = strKor;
                    if (strEng != string.Empty)
                        result = strEng;
                    if (strViet != string.Empty)
                        result = strViet;
                    break;
                // Any other configured language returns an empty string, which blanks every name
                // column on the row.
                default:
                    break;
            }
            return result;
        }

        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView _grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // Internal key columns are hidden here; DepartmentCD can be shown again below for
            // company code "2218".
            _grdView.Columns["CAL_PROFIT_LOSS"].Visible = false;
            _grdView.Columns["CAL_PROFIT_LOSS_TMP"].Visible = false;
            _grdView.Columns["CHIT_CD"].Visible = false;
            _grdView.Columns["CHIT_TYPE"].Visible = false;
            _grdView.Columns["DepartmentCD"].Visible = false;
            _grdView.Columns["CAL_PROFIT_LOSS_TMP"].Visible = false;

            string[] languageArray = new string[] { "_KOR", "_ENG", "_VIET", "_JAPAN", "_CHINA" };
            string v = "_" + Config.Instance.configData.languages;

            // Widths saved by grdView_ColumnWidthChanged are read back by each column's absolute
            // index, and an index outside the saved array keeps the fitted width.
            int[] intColWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.DETAIL_REPORT_OF_PROFIT, _grdView.Name);

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in _grdView.Columns)
            {
                if (intColWidth != null && intColWidth.Length > c.AbsoluteIndex && c.AbsoluteIndex >= 0)
                {
                    c.Width = intColWidth[c.AbsoluteIndex];
                }

                c.OptionsColumn.AllowEdit = false;
                string format = string.Empty;

                c.OptionsColumn.AllowMerge = DefaultBoolean.True;
                c.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // Key and date columns keep their default display format; among the rest,
                // CAL_PROFIT_LOSS and every int, long, double or decimal column get numeric
                // formatting.
                if (c.FieldName.IndexOf("CHIT_NO") > -1 ||
                   c.FieldName.IndexOf("CHIT_YMD") > -1 ||
                   c.FieldName.IndexOf("CHIT_CD") > -1 ||
                   c.FieldName.IndexOf("DepartmentCD") > -1 ||
                   c.FieldName.IndexOf("CHIT_TYPE") > -1)
                {
                }
                else if (c.FieldName.Equals("CAL_PROFIT_LOSS") || c.ColumnType.Equals(typeof(int)) || c.ColumnType.Equals(typeof(long))
                    || c.ColumnType.Equals(typeof(double)) || c.ColumnType.Equals(typeof(decimal)))
                {
                    // Columns with FC_ in their name show Common.NUMBER_DIGIT decimals and the
                    // rest none, so 1234567.5 with N0 displays as 1,234,568 under a culture that
                    // uses commas for grouping.
                    if (c.FieldName.IndexOf("FC_") > -1)
                        format = "N" + Common.NUMBER_DIGIT;
                    else
                        format = "N0";

                    c.DisplayFormat.FormatType = FormatType.Numeric;
                    c.DisplayFormat.FormatString = format;
                }

                if (c.FieldName.IndexOf("DepartmentCD") == 0)
                {
                    if (Config.Instance.configData.companyCD == "2218")
                        c.Visible = true;
                }
                // Department names are kept only for the configured language; for example, with
                // ENG, DEP_NAME_KOR and DEP_NAME_VIET are hidden.
                if (c.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (c.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                    {
                        c.Visible = false;
                    }
                }
                // COST_SUM cells are bolded only when the focused row has a non-null value there,
                // which needs a valid focused row.
                if (c.FieldName == "COST_SUM" && _grdView.GetRowCellValue(_grdView.FocusedRowHandle, c.FieldName) != null)
                {
                    System.Drawing.Font newFont = new System.Drawing.Font(_grdView.Columns["COST_SUM"].AppearanceCell.Font.Name, _grdView.Columns["COST_SUM"].AppearanceCell.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
                    _grdView.Columns["COST_SUM"].AppearanceCell.Font = newFont;
                }
                else if (c.FieldName == "CAL_PROFIT_LOSS" && _grdView.GetRowCellValue(_grdView.FocusedRowHandle, c.FieldName) != null)
                {
                    _grdView.Columns["CAL_PROFIT_LOSS"].OptionsColumn.AllowFocus = false;
                }
                else if (c.FieldName == "CAL_PROFIT_LOSS_TMP" && _grdView.GetRowCellValue(_grdView.FocusedRowHandle, c.FieldName) != null)
                {
                    _grdView.Columns["CAL_PROFIT_LOSS_TMP"].Visible = false;
                }
                
                // For company code "2122", all DESCRIPTION columns stay visible in every language;
                // otherwise any column that ContainsList matches against languageArray is shown
                // only if it carries the current language's suffix.
                if(Config.Instance.configData.companyCD=="2122" && c.FieldName.Contains("DESCRIPTION"))
                    c.Visible = true;
                else 
                    if (c.FieldName.ContainsList(languageArray))
                    {
                        if (c.FieldName.Contains(v))
                            c.Visible = true;
                        else
                            c.Visible = false;
                    }
                // Typing in the auto-filter row of a description column matches text anywhere in
                // it, not only at the start.
                if (c.FieldName.Contains("DESCRIPTION"))
                    c.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
        }

        /// <summary>
        /// 입력된 열들에 대해서 그룹처리함
        /// </summary>
        /// <param name="grid">대상 grid</param>
        /// <param name="p">정의된 열 이름</param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView _grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            int i = 0;
            // Group levels follow parameter order and skip names missing from the grid; for
            // example, ("A", "X", "B") with no column X gives A level 0 and B level 1.
            foreach (string columnName in p)
            {
                if (null != _grdView.Columns[columnName])
                {
                    _grdView.Columns[columnName].GroupIndex = i++;
                }
            }
            _grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            _grdView.ExpandAllGroups();
        }

        #endregion

        #region grdView event handling

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Needs a focused data row; group rows and the filter row have negative handles and
            // are ignored.
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
                // The voucher code is read with as string, so a non-string value becomes null and
                // no dialog opens.
                string CHIT_CD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string CHIT_TYPE = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();
                if (null != CHIT_CD && CHIT_CD != string.Empty &&
                    null != CHIT_TYPE && CHIT_TYPE != string.Empty)
                {
                    // The voucher form is opened with the type converted through Int16 to 전표종류,
                    // the code and the report period, and it runs modally.
                    FormCHIT_INPUT f = new FormCHIT_INPUT(
                        (전표종류)Convert.ToInt16(CHIT_TYPE),
                        CHIT_CD,
                        (DateTime)ucDate11.getResult()[0],
                        (DateTime)ucDate11.getResult()[1]);

                    // Only an OK result reloads the grid, so cancelling a voucher leaves the
                    // current data and filters untouched.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                    }
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths of all columns are saved in collection order after any single width change; a
            // grid with 20 columns stores 20 entries, which setGridControlAttribute reads back on
            // the next load.
            int[] intColWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                intColWidth[i] = col.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.DETAIL_REPORT_OF_PROFIT, grdView.Name, intColWidth);
        }

        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            GridView v = sender as GridView;
            // Footers are decided only for rows whose parent is a group row; otherwise the handler
            // returns without changing e.Visible.
            int parentRow = v.GetParentRowHandle(e.RowHandle);
            if (!v.IsGroupRow(parentRow))
                return;
            // A group with one child row never gets a footer; with three children, the footer
            // shows only at the level that matches the row's own level.
            int numOfChildRows = v.GetChildRowCount(parentRow);
            //이미 만들어진 그룹의 전체표시[하단 FooterView]를 원하지 않아서 변경
            bool visible = numOfChildRows > 1 && v.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }

        #endregion

        #region 복수행 선택

        /// <summary>
        /// 복수행 선택 변경
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // HighPriority lets the selected-row appearance override other row styling, since
            // focused-cell highlighting is turned off in initControl.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the row under the cursor when the button goes down; over headers or empty
            // space this is a negative handle, and no range is selected.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int tempRowHandle = getRowAt(sender as GridView, e.X, e.Y);
            // MouseMove also fires with no button held, but after MouseUp the start handle is -1,
            // so selectRows does nothing until the next MouseDown.
            if (currentRowHandle != tempRowHandle)
            {
                currentRowHandle = tempRowHandle;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing both handles ends the drag, so the next move cannot extend the old range.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        #endregion

        #region grdView compobox foreigneventhandling

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // This depends on the find panel's internal layout: the third layout item is taken
                // to be the MRU search box. Since Layout fires repeatedly, the PreviewKeyDown
                // handler is removed before it is added again.
                FindControl fc = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl panel = fc.Controls[0] as LayoutControl;
                MRUEdit mru = (panel.Items[2] as LayoutControlItem).Control as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            MRUEdit mru = sender as MRUEdit;
            // Tab in the find box is turned into a Down key sent to the same editor.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs shiftTab = new KeyEventArgs(Keys.Down);
                shiftTab.Handled = true;

                // BeginInvoke posts the key so that it is sent after the current key event has
                // finished processing.
                mru.BeginInvoke((MethodInvoker)delegate()
                {
                    mru.SendKey(shiftTab);
                });
            }
        }

        #endregion

        #region 그리드 관련 private 함수들

        /// <summary>
        /// Adds footer sums to every numeric column and to CHIT_NO; key, date and type columns get
        /// none.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView _grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            string format = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in _grdView.Columns)
            {
                if (c.FieldName.IndexOf("CHIT_YMD") > -1 ||
                    c.FieldName.IndexOf("CHIT_CD") > -1 ||
                    c.FieldName.IndexOf("DepartmentCD") > -1 ||
                    c.FieldName.IndexOf("CHIT_TYPE") > -1)
                {
                    continue;
                }
                else if (c.FieldName.IndexOf("CHIT_NO") > -1)
                {
                    // CHIT_NO gets a Sum item whose display format is the SUMDEBCDT text from the
                    // language table.
                    c.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(SummaryItemType.Sum, c.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT", true));
                    c.Summary.Add(item);
                }
                else if (c.FieldName.Equals("CAL_PROFIT_LOSS"))
                {
                    if (c.FieldName.IndexOf("FC_") > -1)
                        format = "N" + Common.NUMBER_DIGIT;
                    else
                        format = "N0";

                    // Each column's summaries are cleared before one is added, so repeated loads
                    // do not stack footers.
                    c.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(SummaryItemType.Sum, "CAL_PROFIT_LOSS", "{0:" + format + "}");
                    c.Summary.Add(item);
                }
                else if (c.ColumnType.Equals(typeof(int)) || c.ColumnType.Equals(typeof(long))
                    || c.ColumnType.Equals(typeof(double)) || c.ColumnType.Equals(typeof(decimal)))
                {
                    if (c.FieldName.IndexOf("FC_") > -1)
                        format = "N" + Common.NUMBER_DIGIT;
                    else
                        format = "N0";

                    // A Sum with format "{0:N0}" shows, for example, a total of 1500000 as
                    // 1,500,000 under a culture that uses commas for grouping.
                    c.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(SummaryItemType.Sum, c.FieldName, "{0:" + format + "}");
                    c.Summary.Add(item);
                }
            }
        }

        #region multi row select

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Selection is replaced, not extended, and only when both handles are non-negative.
            // Begin and EndSelection wrap the change so that the view handles it as one update.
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
            // Converts grid-relative mouse coordinates to the row handle under the point.
            GridHitInfo info = view.CalcHitInfo(new Point(x, y));
            return info.RowHandle;
        }

        #endregion

        #endregion
        private int getLogDataInputMax()
        {
            int result = 0;

            string query = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            // If the query returns no table or no rows, the result stays 0, which Activated treats
            // as no new input.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                result = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return result;
        }
    }
}
