/*
 * Shows a left grid of account codes and a right grid of the codes picked from it, each with its
 * debit-minus-credit amount for the chosen period and its share of the total, in VND and in
 * foreign currency. A search, the first show, or a rise in the input-log count calls getData,
 * which fetches the period's cost rows into detailTable while binding the left grid and then
 * rebuilds rightGridDataSource from those rows, so amounts and ratios follow the period. Picks
 * from the left grid copy cost rows into rightGridDataSource, recompute numbering and ratios, and
 * rebind the right grid to a copy of that table. Save replaces the stored list in ListTable with
 * the right grid's NO and ACC_CD pairs, while Delete removes rows from the list and the store at
 * once. Virtual members let an override change the menu code, print code, list query, cost source
 * and store table.
 */
using ValvaVio;
using Utils;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// 생산원가-제품원가
/// </summary>

namespace AccountManager
{
    public partial class frmProductCost_Acc : DevExpress.XtraEditors.XtraForm
    {
        #region 1. Variable & Property

        /// <summary>
        /// When true, columns keep fixed widths instead of auto-fitting, Escape closes the form,
        /// and the left grid takes focus once the form is shown; it starts false.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Raised in Shown so that the next getData also loads the stored list from ListTable;
        /// getData clears it only after that load, so if the date checks abort the first load, the
        /// next successful load still brings in the stored list.
        /// </summary>
        private bool isFirstTime = false;
        /// <summary>
        /// Cost rows of the searched period, one per account code with its titles and Deb, Cdt,
        /// FC_Deb and FC_Cdt; every right-list row is copied from here. Null until setDataProcess
        /// first fills it.
        /// </summary>
        private DataTable detailTable = null;
        /// <summary>
        /// Currency display read at the last left-grid load; it decides which amount columns the
        /// right grid shows and the unit line of the print. Holds VND from init until ucFCType1 is
        /// first read.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        /// <summary>
        /// The master list of picked codes; the right grid is bound to a copy made by
        /// getDataRightGrid, so every change goes here first and is then rebound.
        /// </summary>
        private DataTable rightGridDataSource = null;
        /// <summary>
        /// Row count of log_data_input taken when the form last lost focus; Activated reloads only
        /// when the current count is larger.
        /// </summary>
        private int iInputDataMax = 0;

        #endregion

        #region 2. Members

        public frmProductCost_Acc()
        {
            // Must run before init, which sets options on the grids and user controls created
            // here.
            InitializeComponent();
            init();
        }

        private void init()
        {
            //폰트를 변경
            Common.SetFont(this);
            // Handlers are hooked before any data exists; the first load happens in the Shown
            // handler, not here.
            registEvent();
            initControl();
            ucFCType1.init();
            ucDate11.init();
            // Default only until setDataProcess copies the value chosen in ucFCType1.
            this.displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            // Passes the virtual MenuCode, so an override applies to the nav bar too; two of its
            // groups are then hidden for this screen.
            ucGridNavBar1.init(MenuCode);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// The parts a list of production costs by another kind of code (frmProductCost_Mng) sets: its
        /// menu, its print, the codes the left grid lists, their costs of a period (ACC_CD, the titles,
        /// Deb, Cdt, FC_Deb, FC_Cdt) and the table its list is saved in (NO, ACC_CD).
        /// </summary>
        protected virtual AccessMenuCode MenuCode { get { return AccessMenuCode.PRODUCT_COST_ACC; } }
        /// <summary>
        /// Report code passed to ReportManager.SetReportData when the right list is printed.
        /// </summary>
        protected virtual ReportCode PrintCode { get { return ReportCode.ProductCostAccountExcel_frmProductCostAccount; } }
        /// <summary>
        /// Store table of the picked list; saveData, deleteRowsFromDataSource and
        /// selectFirstTimeData all build their SQL from this name.
        /// </summary>
        protected virtual string ListTable { get { return "productcost_acc"; } }

        /// <summary>
        /// Left-grid query: accounts in acclist_info whose code does not start with "00", that
        /// carry the current global decision value and whose ISDEL is null or not '1'.
        /// </summary>
        protected virtual string getListQuery()
        {
            // The decision value is quote-escaped before it is inlined into the statement.
            return "select ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET"
                                    + " FROM acclist_info"
                                    + " WHERE ACC_CD not like '00%' AND decision = '" + escapeSql(Convert.ToString(BaseSingleton<GlobalData>.Instance.data.decision)) + "'"
                                    + " AND (ISDEL is null or ISDEL != '1')";
        }

        /// <summary>
        /// Its first table becomes detailTable through setDataProcess, so whatever an override
        /// returns is what addRowsToDataSource reads amounts and titles from.
        /// </summary>
        protected virtual DataSet getCostData(string fcType, DateTime startDate, DateTime endDate)
        {
            // Both dates go in as strings from Common.DateTimeToString; the last two arguments are
            // fixed.
            return frmTrial.getDataSimple2(fcType, Common.DateTimeToString(startDate), Common.DateTimeToString(endDate), "A001", string.Empty);
        }


        /// <summary>
        /// Sets both grids read-only with row-based multi-select, so several rows can be added or
        /// deleted at once, plus a find panel without a close button and an auto-filter row.
        /// selectRow runs this again whenever the focused left row handle is out of range.
        /// </summary>
        private void initControl()
        {
            this.grdView.OptionsMenu.EnableColumnMenu = false;   //Column 메뉴 표시 유무
            // The left find panel is shown, and its close button hidden, only when it is not
            // already visible; the right one is shown each time.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false; //찾기 pannel의 닫기 버튼 표시 유무
            }
            this.grdView.OptionsView.ShowAutoFilterRow = true; // column의 Filter 표시 유무
            this.grdView.OptionsSelection.MultiSelect = true; //선택한 셀 Copy
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.grdView.OptionsBehavior.Editable = false;

            this.gridView1.OptionsMenu.EnableColumnMenu = false;   //Column 메뉴 표시 유무
            this.gridView1.ShowFindPanel();
            this.gridView1.OptionsFind.ShowCloseButton = false; //찾기 pannel의 닫기 버튼 표시 유무
            this.gridView1.OptionsSelection.MultiSelect = true; //선택한 셀 Copy
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true; // column의 Filter 표시 유무
            // The right list is created only once, so later calls from selectRow keep the picked
            // rows; the right grid is left unbound until getDataRightGrid binds a copy.
            if (null == this.rightGridDataSource)
            {
                this.rightGridDataSource = initRightGridDataSource();
                this.gridControl1.DataSource = null;
            }

            // The left footer is switched off here, but setLanguageforGridControl sets ShowFooter
            // to true on any grid it is given, including this one after each load.
            this.grdView.OptionsView.ShowFooter = false;
        }

        /// <summary>
        /// Print handler raised by the nav bar with the culture to print in; it prints the right
        /// list. An unbound right grid returns silently and an empty one only shows a message.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable(gridControl1);
            if (dt == null) return;
            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
            }
            else
            {
                // The current language is captured before any switch so the finally block can
                // restore it after printing in another culture.
                bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;
                string curlanguage = BaseSingleton<Config>.Instance.configData.languages;

                try
                {
                    // For another culture both lists are reloaded in that culture into the preview
                    // grid, which replaces detailTable and rightGridDataSource as a side effect;
                    // the snapshots taken just before are copied back afterwards so the form keeps
                    // its own state.
                    if (!isSameCulture)
                    {
                        Common.SetCountry(cultureName);
                        DataTable detailSnapshot = this.detailTable.Copy();
                        DataTable rightGridSnapshot = this.rightGridDataSource.Copy();

                        // Both loads target the same preview grid, the left query first and the
                        // right list last, so the preview ends bound to the right list in the new
                        // language.
                        getData(BaseSingleton<ReportManager>.Instance.Preview.gridControl);
                        getDataRightGrid(BaseSingleton<ReportManager>.Instance.Preview.gridControl);

                        this.detailTable = detailSnapshot.Copy();
                        this.rightGridDataSource = rightGridSnapshot.Copy();
                    }
                    else
                    {
                        // In the form's own culture the live right grid is handed to the report as
                        // it is.
                        BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControl1;
                    }

                    // The printed period is what the date control holds now, which can differ from
                    // the period last searched.
                    DateTime startDate = (DateTime)ucDate11.getResult()[0];
                    DateTime endDate = (DateTime)ucDate11.getResult()[1];

                    // One extra report value is passed: the currency unit line for the header.
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData = new object[1];

                    stDisplayCurrency displayCurrency = this.displayCurrencyInGrid;
                    // With the VND_FC way the line is the localized lblUNIT text, " : VND/", then
                    // FC_TYPE; a way matching none of the three leaves the slot null.
                    if (DisplayCurrencyWay.VND == displayCurrency.DCWayCode)
                    {
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                    }
                    else if (DisplayCurrencyWay.FC == displayCurrency.DCWayCode)
                    {
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}"
                                                                                        , BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true)
                                                                                        , displayCurrency.FC_TYPE);
                    }
                    else if (DisplayCurrencyWay.VND_FC == displayCurrency.DCWayCode)
                    {
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND/{1}"
                                                                                        , BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true)
                                                                                        , displayCurrency.FC_TYPE);
                    }

                    // Both dates are turned into short date strings for the report header.
                    BaseSingleton<ReportManager>.Instance.SetReportData
                        (
                            Common.StringToShortDateString(Common.DateTimeToString(startDate)),
                            Common.StringToShortDateString(Common.DateTimeToString(endDate)),
                            PrintCode
                        );
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
                }
                finally
                {
                    // Restoring in finally puts the form's language back even when loading or
                    // report setup throws; the exception itself is only shown as a message.
                    if (!isSameCulture)
                    {
                        Common.SetCountry(curlanguage);
                    }
                }
            }
        }


        /// <summary>
        /// Called once from init; a second call would add every handler again with +=, so each
        /// action would run twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += frmCarryForward_Shown;
            this.Activated += frmCarryForward_Activated;
            this.Deactivate += frmCarryForward_Deactivate;
            this.LocationChanged += frmCarryForward_LocationChanged;
            this.FormClosed += frmCarryForward_FormClosed;
            this.KeyDown += frmCarryForward_KeyDown;

            // Double-click adds only the focused left row; FocusedRowChanged just rechecks that
            // the focus is in range.
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            this.grdView.Layout += new EventHandler(grdView_Layout);

            this.gridView1.ColumnWidthChanged += new ColumnEventHandler(gridView1_ColumnWidthChanged);
            this.gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
            this.gridView1.Layout += new EventHandler(gridView1_Layout);

            // Insert adds the selected left rows, Save writes the list to the store, and Delete
            // removes selected right rows from the list and the store at once.
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnInsert.Click += new EventHandler(btnInsert_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);

            this.ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;

        }

        /// <summary>
        /// Localizes the form title, buttons, group captions and user controls; it runs after each
        /// reload in Shown, Activated and changeLanguage.
        /// </summary>
        protected virtual void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_55", true);

            this.btnSearch.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            this.btnInsert.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btninsert", true);
            this.btnSave.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE", true);
            this.btnDelete.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete", true);
            this.gc_Main.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSAccountCarry_DE", true);
            this.gc_Sub.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD_DE", true);


            this.ucDate11.changeLanguage();
            this.ucFCType1.changeLanguage();
            // The nav bar is given the left grid's view.
            this.ucGridNavBar1.changeLanguage(grdView);
        }

        /// <summary>
        /// Recaptions every column of the grid after each bind and turns off auto width with the
        /// horizontal scroll bar always shown, so the widths set per column hold.
        /// </summary>
        protected virtual void setLanguageforGridControl(GridControl grid)
        {
            // Unbound or viewless grids are skipped.
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = grid.DefaultView as GridView;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            foreach (GridColumn col in gridView.Columns)
            {
                // Matching is by substring, so order matters: each ACCTITLE_NM_ column gets one
                // shared title caption, FC_RATIO gets "FC " plus the RATIO label, any field
                // containing "NO" gets the STT label, and the rest use their field name as the
                // key, so AMOUNT looks up "AMOUNT".
                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("FC_RATIO") > -1) col.Caption = string.Format("FC {0}", BaseSingleton<LanguageManager>.Instance.getLanguage("RATIO", true));
                else if (col.FieldName.IndexOf("NO") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true);
                else col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                // Only visible columns are passed to SetWithForGird with the grid's font.
                if (col.Visible) Common.SetWithForGird(grid.Font, col);
            }
        }

        /// <summary>
        /// Public entry for a language switch; it does nothing while the form is hidden. Data is
        /// reloaded before relabeling because title values are resolved for the current language
        /// during the load.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(this.gridControl);
                getDataRightGrid(this.gridControl1);
                setLanguageforControls();
                selectRow(grdView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Returns the DataTable behind a grid's DataView, or null when the grid is unbound. For
        /// the right grid this is the copy from getDataRightGrid, not rightGridDataSource itself.
        /// Every binding in this form sets a DataView.
        /// </summary>
        private DataTable getDataTable(GridControl grid)
        {
            DataTable dtOriData = null;
            if (null != grid.DataSource)
            {
                dtOriData = (grid.DataSource as DataView).Table;
            }

            return dtOriData;
        }

        #endregion

        #region 3. Painter
        /// <summary>
        /// The form border is drawn by MyFormPainter with the form's look and feel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }
        #endregion

        #region 4. Event
        /// <summary>
        /// First load of the form; isFirstTime is raised before getData so the stored list is read
        /// before the right grid is bound.
        /// </summary>
        private void frmCarryForward_Shown(object sender, EventArgs e)
        {
            this.isFirstTime = true;
            getData(this.gridControl);
            getDataRightGrid(this.gridControl1);
            setLanguageforControls();

            if (this.isWindowsMode) this.gridControl.Focus();
        }

        /// <summary>
        /// Reloads only when log_data_input has gained rows since the form last lost focus, so
        /// returning to the form without new input costs one count query; nothing runs while
        /// IsInitializing is set.
        /// </summary>
        private void frmCarryForward_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int iInputNewDataMax = getLogDataInputMax();
                if (iInputNewDataMax > this.iInputDataMax)
                {
                    getData(this.gridControl);
                    getDataRightGrid(this.gridControl1);
                    setLanguageforControls();
                }
            }
        }

        /// <summary>
        /// Baseline count for the next Activated comparison.
        /// </summary>
        private void frmCarryForward_Deactivate(object sender, EventArgs e)
        {
            this.iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Moving the form closes any open Ne_ToolTip, as closing the form does.
        /// </summary>
        private void frmCarryForward_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmCarryForward_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();

        }

        /// <summary>
        /// Form-level shortcuts; KeyPreview is on in the designer, so these keys reach the form
        /// before the focused control.
        /// </summary>
        private void frmCarryForward_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    {
                        bool isActivateMenu = false;
                        // Records whether a nav bar control has focus; Return on the left grid
                        // only rechecks the focused row.
                        if (null != ucGridNavBar1.ActiveControl) isActivateMenu = ucGridNavBar1.ActiveControl.Focused;

                        if (this.gridControl.Focused)
                        {
                            selectRow(grdView.FocusedRowHandle);
                        }
                        else if (!isActivateMenu)
                        {
                        }

                    }
                    break;
                case Keys.Escape:
                    // Escape closes only in windows mode; Ctrl+Q closes in any mode.
                    if (this.isWindowsMode) this.Close();
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                // LButton (1) plus Back (8) has the value of Keys.Tab (9), so this case is
                // Ctrl+Tab, which swaps focus between the two grids.
                case Keys.LButton | Keys.Back | Keys.Control:
                    {
                        if (this.gridControl.Focused)
                        {
                            this.gridControl1.Focus();
                        }
                        else if (this.gridControl1.Focused)
                        {
                            this.gridControl.Focus();
                        }
                    }
                    break;
                case Keys.Down:
                    {

                    }
                    break;
                case Keys.F | Keys.Control:
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    this.ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.F3:
                    this.ucGridNavBar1.changeNavPaneState();
                    break;

                case Keys.Insert:
                    if (gridControl.Focused)
                    {
                        selectMultiData();
                    }

                    break;
                case Keys.I | Keys.Control:
                    if (this.gridControl.Focused)
                    {
                        selectMultiData();
                    }
                    break;
                case Keys.D | Keys.Control:
                    if (this.gridControl1.Focused)
                    {
                        deleteRowsFromDataSource();
                    }
                    break;
                case Keys.E | Keys.Control:
                    break;

                case Keys.Delete:
                    if (gridControl1.Focused)
                    {
                        deleteRowsFromDataSource();
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the closing months whose close_ymd contains yearMonth and whose isclose is '1',
        /// each once through the GROUP BY; an empty argument returns null with no query.
        /// </summary>
        public static DataTable getClosedMonth(string yearMonth)
        {
            DataTable dt = null;
            if (string.Empty != yearMonth)
            {
                // Quotes are escaped, but the value sits inside a LIKE pattern, so % or _ in it
                // match as wildcards.
                string sQuery = "select close_ymd from closingmonth_info  where close_ymd like '%" + escapeSql(yearMonth) + "%' and isclose = '1' group by close_ymd";
                dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery);
            }
            return dt;
        }

        /// <summary>
        /// Search entry. When data exists under two decision types, a range on the wrong side of
        /// the switch date calls Common.SearchChangeDecisionType instead of loading; otherwise both
        /// grids reload.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime dtpFrom = (DateTime)ucDate11.getResult()[0];
            DateTime dtpTo = (DateTime)ucDate11.getResult()[1];
            //입력구분에 다른 검색조건: 200-->133
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // In 200 mode, a range whose start or end is before this date goes to
                // SearchChangeDecisionType; outside 200 mode, a range with either date on or after
                // it does.
                string sStart133Date = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime start133Date = Common.StringToDateTime(sStart133Date);
                // Either date alone triggers the switch, so a range that straddles the start date
                // triggers it in both modes.
                if (Common.is200 && (dtpFrom.Date < start133Date.Date || dtpTo.Date < start133Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is200 && (dtpFrom.Date >= start133Date.Date || dtpTo.Date >= start133Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    getData(this.gridControl);
                    getDataRightGrid(this.gridControl1);
                }
            }
            //입력구분에 다른 검색조건: 133-->200
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same rule as the 200 branch, with the date from DatabaseC133Query as the
                // boundary and Common.is133 as the mode.
                string sStart200Date = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime start200Date = Common.StringToDateTime(sStart200Date);
                if (Common.is133 && (dtpFrom.Date < start200Date.Date || dtpTo.Date < start200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is133 && (dtpFrom.Date >= start200Date.Date || dtpTo.Date >= start200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    getData(this.gridControl);
                    getDataRightGrid(this.gridControl1);
                }
            }
            else
            {
                // With neither condition, both grids reload with no decision-type check.
                getData(this.gridControl);
                getDataRightGrid(this.gridControl1);
            }
        }

        /// <summary>
        /// Empty schema of the right list: NO, ACC_CD, one title column per culture suffix, then
        /// four value columns.
        /// </summary>
        private DataTable initRightGridDataSource()
        {
            DataTable dt = new DataTable("Table");

            var column0 = new DataColumn("NO", Type.GetType("System.String")); //번호
            column0.MaxLength = 20;
            dt.Columns.Add(column0);

            var column1 = new DataColumn("ACC_CD", Type.GetType("System.String")); //계정코드
            column1.MaxLength = 50;
            dt.Columns.Add(column1);

            string[] cultureName = { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
            foreach (string s in cultureName)
            {
                string col = string.Format("ACCTITLE_NM_{0}", s);
                DataColumn column = new DataColumn(col, Type.GetType("System.String")); //계정명
                column.MaxLength = 100;
                dt.Columns.Add(column);
            }

            dt.Columns.Add("AMOUNT");
            dt.Columns.Add("RATIO");
            dt.Columns.Add("FC_AMOUNT");
            dt.Columns.Add("FC_RATIO");

            return dt;
        }

        /// <summary>
        /// Returns a copy, so edits made through the right grid never touch rightGridDataSource
        /// directly.
        /// </summary>
        private DataTable createRightGridDataSource(DataTable temp)
        {
            return temp.Copy();
        }

        /// <summary>
        /// Appends copies of cost rows to the right list. Returns false for a null array or when
        /// any code in it is already listed; an empty array adds nothing and returns true.
        /// </summary>
        private bool addRowsToDataSource(DataRow[] drSelectData)
        {
            if (null == drSelectData) return false;

            if (null == this.rightGridDataSource) this.rightGridDataSource = initRightGridDataSource();

            // The duplicate check covers the whole batch before any insert, so a batch with one
            // listed code is rejected whole instead of being half-added.
            foreach (DataRow dr in drSelectData)
            {
                DataRow[] drOrdinCode = rightGridDataSource.Select("ACC_CD='" + dr["ACC_CD"].ToString() + "'");
                if (drOrdinCode != null && drOrdinCode.Length > 0)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
                    return false;
                }
            }

            foreach (DataRow dr in drSelectData)
            {
                DataRow newRow = this.rightGridDataSource.NewRow();

                // NO continues from the current count, e.g. with three rows listed the next gets
                // 4; CanculatedPercent renumbers afterwards.
                newRow["NO"] = rightGridDataSource.Rows.Count + 1;
                newRow["ACC_CD"] = dr["ACC_CD"].ToString();

                // The source row must hold all five ACCTITLE_NM_ columns or the indexer throws;
                // DBNull titles become empty strings.
                string[] cultureName = { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
                foreach (string s in cultureName)
                {
                    string col = string.Format("ACCTITLE_NM_{0}", s);

                    string str = dr[col].ToString();
                    newRow[col] = str;
                }

                // Net amount is debit minus credit, stored as text: Deb 1500 and Cdt 200 give
                // "1300". A value double.Parse cannot read throws, and the exception reaches the
                // caller's catch.
                newRow["AMOUNT"] = (double.Parse(dr["Deb"].ToString()) - double.Parse(dr["Cdt"].ToString())).ToString();
                newRow["FC_AMOUNT"] = (double.Parse(dr["FC_Deb"].ToString()) - double.Parse(dr["FC_Cdt"].ToString())).ToString();

                this.rightGridDataSource.Rows.Add(newRow);
            }

            return true;
        }

        /// <summary>
        /// Sums one value column of the right list, rounding each cell to two decimals first: 1.234
        /// and 5.678 add as 1.23 + 5.68 = 6.91. A null list is created first, so an empty list sums
        /// to 0.
        /// </summary>
        private double SumAmount(string colFieldName)
        {
            double sum = 0;
            if (null == this.rightGridDataSource) this.rightGridDataSource = initRightGridDataSource();
            foreach (DataRow dr in this.rightGridDataSource.Rows)
            {
                sum += Math.Round(dr[colFieldName].ToString().ToDouble(), 2);
            }

            return sum;
        }

        private void selectFirstTimeData()
        {
            // NO order makes the stored order the right-grid order.
            string strsql = @"SELECT NO, ACC_CD FROM " + ListTable + " ORDER BY NO";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(strsql);
            // Codes with no cost row in this period select an empty array and add nothing.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    DataRow dr = dt.Rows[j];
                    string sAcc_Cd = dr["ACC_CD"].ToString();
                    if (!string.IsNullOrEmpty(sAcc_Cd))
                    {
                        if (null != detailTable && null != detailTable.Rows)
                        {
                            string findData = "ACC_CD = '" + sAcc_Cd + "'";

                            DataRow[] selectData = detailTable.Select(findData);
                            // The result is ignored; a code already listed only shows the
                            // duplicate message.
                            addRowsToDataSource(selectData);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Adds every selected left row in one batch through a single IN filter over detailTable,
        /// so only codes that have cost rows in the period are added.
        /// </summary>
        private void selectMultiData()
        {
            DataTable dt = getDataTable(gridControl);
            if (dt == null) return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NO_DATA", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
            }
            else
            {
                // The wait form is closed in finally, also when the add throws.
                Common.ShowWaitForm(this);
                try
                {
                    // Nothing is added unless the left grid has a focused column and a real
                    // focused row.
                    if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
                    {
                        List<string> lsNo = new List<string>();
                        foreach (int row in grdView.GetSelectedRows())
                        {
                            DataRowView selectedData = grdView.GetRow(row) as DataRowView;
                            lsNo.Add(selectedData["ACC_CD"].ToString());
                        }

                        // Example: codes 110, 131 and 152 build ACC_CD IN ('110','131','152').
                        string connectWhereCd = "ACC_CD IN ('";
                        for (int i = 0; i < lsNo.Count; ++i)
                        {
                            string sCode = lsNo[i];
                            if (!string.IsNullOrEmpty(sCode))
                            {
                                if (i == lsNo.Count - 1)
                                {
                                    connectWhereCd += sCode;
                                }
                                else
                                {
                                    connectWhereCd += sCode + "','";
                                }
                            }
                        }
                        connectWhereCd += "')";

                        if (null != detailTable && null != detailTable.Rows)
                        {
                            DataRow[] selectData = detailTable.Select(connectWhereCd);

                            // A rejected batch leaves the list and the grid unchanged; only a
                            // successful add renumbers, recomputes ratios and rebinds.
                            bool bIsSuccess = addRowsToDataSource(selectData);

                            if (bIsSuccess)
                            {
                                // Ratios are recomputed before the rebind because getDataRightGrid
                                // shows a copy made at that moment.
                                CanculatedPercent();
                                getDataRightGrid(this.gridControl1);
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
            }
        }


        /// <summary>
        /// Single-row form of selectMultiData used by double-click: only the focused left row's
        /// code is looked up and added.
        /// </summary>
        private void selectData()
        {
            DataTable dt = getDataTable(gridControl);
            if (dt == null) return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NO_DATA", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
            }
            else
            {
                Common.ShowWaitForm(this);
                try
                {
                    if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
                    {
                        // The code is read from the focused row handle, not from the selection.
                        string sAcc_Cd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "ACC_CD").ToString();
                        if (!string.IsNullOrEmpty(sAcc_Cd))
                        {
                            if (null != detailTable && null != detailTable.Rows)
                            {
                                string findData = "ACC_CD = '" + sAcc_Cd + "'";

                                DataRow[] selectData = detailTable.Select(findData);
                                bool bIsSuccess = addRowsToDataSource(selectData);

                                if (bIsSuccess)
                                {
                                    CanculatedPercent();
                                    getDataRightGrid(this.gridControl1);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Stores the right grid's list: after a Yes, ListTable is emptied and one row is inserted
        /// per listed code with its NO.
        /// </summary>
        private void saveData()
        {
            DataTable dt = getDataTable(this.gridControl1);
            if (dt == null) return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NO_DATA", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
            }
            else
            {
                Common.ShowWaitForm(this);
                try
                {
                    // The question is asked while the wait form is already showing.
                    if (MessageBoxExResult.Yes == BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Question_Save", true), MessageBoxIcon.Question, MessageBoxExButton.YesNo))
                    {
                        // Every stored row is deleted first, so codes removed from the grid also
                        // leave the store here.
                        string strsql = @"DELETE FROM " + ListTable;

                        BaseSingleton<Net_Procedur>.Instance.executeTable(strsql);

                        DataTable temp = getDataTable(this.gridControl1);
                        List<string> deleteList = new List<string>();

                        // Rows are read from the grid's bound copy, in the numbering
                        // CanculatedPercent last set.
                        foreach (DataRow dr in temp.Rows)
                        {
                            string no = dr["NO"].ToString();
                            string acc_cd = dr["ACC_CD"].ToString();

                            // NO must parse as an integer, which holds for the 1..n values
                            // CanculatedPercent writes; NO 2 with code 131 inserts VALUES (2,
                            // '131').
                            string query = "INSERT INTO " + ListTable + " VALUES (" + int.Parse(no) + ", '" + escapeSql(acc_cd) + "')";

                            BaseSingleton<Net_Procedur>.Instance.executeTable(query);
                        }
                    }
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
            }

        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            selectMultiData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            deleteRowsFromDataSource();
        }

        /// <summary>
        /// Removes the selected right rows from the list and from ListTable at once, without
        /// waiting for Save, then renumbers and rebinds.
        /// </summary>
        private void deleteRowsFromDataSource()
        {
            DataTable dt = getDataTable(this.gridControl1);
            if (dt == null) return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NO_DATA", true), MessageBoxIcon.Information, MessageBoxExButton.OK);
            }
            else
            {
                Common.ShowWaitForm(this);
                try
                {
                    //삭제 질문을 한다.
                    if (MessageBoxExResult.Yes == BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgDelQuestionuserid", true), MessageBoxIcon.Question, MessageBoxExButton.YesNo))
                    {
                        List<DataRow> deleteList = new List<DataRow>();
                        List<string> deleteAcc_Cd = new List<string>();
                        // Handles of the selected right rows; each is read through the view so the
                        // code matches the row shown.
                        int[] rowIndex = gridView1.GetSelectedRows();
                        string connectWhereCd = "ACC_CD IN ('";

                        for (int i = 0; i < rowIndex.Length; i++)
                        {
                            int rowHandle = rowIndex[i];
                            DataRowView selectedData = gridView1.GetRow(rowHandle) as DataRowView;

                            string sAcc_Cd = selectedData["ACC_CD"].ToString();
                            deleteAcc_Cd.Add(sAcc_Cd);

                            // Escaped codes build the IN list, e.g. 110 and 131 give ACC_CD IN
                            // ('110','131').
                            if (i == rowIndex.Length - 1)
                            {
                                connectWhereCd += escapeSql(sAcc_Cd);
                            }
                            else
                            {
                                connectWhereCd += escapeSql(sAcc_Cd) + "','";
                            }

                        }
                        connectWhereCd += "')";

                        // Matching rows are gathered first and removed in a second loop, because
                        // removing from a DataRowCollection while enumerating it throws.
                        foreach (DataRow row in this.rightGridDataSource.Rows)
                        {
                            string userid = row["ACC_CD"].ToString();
                            if (deleteAcc_Cd.Contains(userid))
                            {
                                deleteList.Add(row);
                            }
                        }

                        foreach (DataRow toDelete in deleteList)
                        {
                            this.rightGridDataSource.Rows.Remove(toDelete);
                        }
                        // Also removes them from the bound copy so the view reflects the delete
                        // before the rebind below.
                        gridView1.DeleteSelectedRows();

                        // Deletes only the selected codes from the store; other stored rows keep
                        // their old NO until the next Save.
                        string strDelsql = "DELETE FROM " + ListTable + " WHERE " + connectWhereCd;

                        BaseSingleton<Net_Procedur>.Instance.executeTable(strDelsql);

                        // Renumbering closes the gaps: deleting row 2 of 1, 2, 3 leaves 1, 2.
                        CanculatedPercent();
                        getDataRightGrid(this.gridControl1);

                    }
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
            }

        }

        /// <summary>
        /// Renumbers the right list 1..n and sets RATIO and FC_RATIO to each row's share of its
        /// column total in percent, carrying the sign of the row's own amount.
        /// </summary>
        private void CanculatedPercent()
        {
            // Totals use values rounded to two decimals, while FC amounts below are rounded to
            // Common.NUMBER_DIGIT.
            double sum = SumAmount("AMOUNT");
            double fcSum = SumAmount("FC_AMOUNT");

            int no = 0;
            foreach (DataRow dr in this.rightGridDataSource.Rows)
            {
                no++;
                dr["NO"] = no;

                double dAmount = Math.Round(dr["AMOUNT"].ToString().ToDouble(), 2);
                double dFcAmount = Math.Round(dr["FC_AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT);

                // A zero total gives infinity or NaN in double division; the checks below replace
                // that, and any zero amount, with 0.
                double ratio = dAmount / sum * 100;
                double fcRatio = dFcAmount / fcSum * 100;

                if (dAmount == 0 || sum == 0)
                {
                    ratio = 0;
                }

                if (dFcAmount == 0 || fcSum == 0)
                {
                    fcRatio = 0;
                }

                // The ratio's sign is forced to follow the amount, which matters when the total is
                // negative: amounts 100 and -300 give a total of -200, raw ratios -50 and 150, and
                // these checks turn them into 50 and -150.
                if (Math.Round(dr["AMOUNT"].ToString().ToDouble(), 2) < 0)
                {
                    if (ratio > 0) ratio *= -1;
                }

                if (Math.Round(dr["FC_AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT) < 0)
                {
                    if (fcRatio > 0) fcRatio *= -1;
                }

                if (Math.Round(dr["AMOUNT"].ToString().ToDouble(), 2) > 0)
                {
                    if (ratio < 0) ratio *= -1;
                }

                if (Math.Round(dr["FC_AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT) > 0)
                {
                    if (fcRatio < 0) fcRatio *= -1;
                }

                dr["RATIO"] = ratio;
                dr["FC_RATIO"] = fcRatio;
            }
        }

        /// <summary>
        /// Rebuilds the right list for the codes it holds, in the same order, with amounts from the
        /// current detailTable, so a new period or currency updates every row; codes without a cost
        /// row in the period drop out.
        /// </summary>
        private void ReloadRightGridDataSource()
        {
            // The copy is the only record of which codes were listed once the table is replaced
            // below.
            DataTable temp = rightGridDataSource.Copy();

            this.rightGridDataSource = initRightGridDataSource();
            foreach (DataRow dr in temp.Rows)
            {
                string sAcc_Cd = dr["ACC_CD"].ToString();
                if (!string.IsNullOrEmpty(sAcc_Cd))
                {
                    if (null != detailTable && null != detailTable.Rows)
                    {
                        string findData = "ACC_CD = '" + sAcc_Cd + "'";

                        DataRow[] selectData = detailTable.Select(findData);
                        addRowsToDataSource(selectData);
                    }
                }

            }

            // Ratios and numbering are redone for the rebuilt rows; the caller rebinds the grid.
            CanculatedPercent();
        }

        #endregion

        #region 5. gridControl Event
        #region 5.1) grdView Events
        void grdView_DoubleClick(object sender, EventArgs e)
        {
            selectData();
        }

        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] colWidths = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                colWidths[i] = col.Width;
            }
        }

        /// <summary>
        /// Total-summary handler that sets the footer to DataTable.Compute over the whole
        /// underlying table, so filtering the view does not change the total.
        /// </summary>
        public void grdView_CustomSummaryCalculate(Object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView grdView = sender as GridView;

                if (null == grdView.DataSource) return;

                DataView dataView = grdView.DataSource as DataView;
                string FieldName = (e.Item as GridSummaryItem).FieldName;
                // The field name goes into the Compute expression as it is.
                e.TotalValue = dataView.Table.Compute("Sum(" + FieldName + ")", "");
            }
        }

        /// <summary>
        /// Focus moves only recheck that the handle is in range; selection is done by double-click
        /// or the keys.
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }

        public void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {

            }
        }

        /// <summary>
        /// Layout fires often; each time the find panel is visible, the find box editor's handler
        /// is removed and added again so it stays attached once.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // Relies on the find panel's layout holding its MRUEdit at item index 2.
                FindControl find = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layout = find.Controls[0] as LayoutControl;
                MRUEdit mru = (layout.Items[2] as LayoutControlItem).Control as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Tab in the find box is turned into a Down key sent to the same editor.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {


                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                // BeginInvoke posts the key so it is sent after the current key event has been
                // processed.
                args.Handled = true;

                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }
        #endregion

        #region gridView1 Events

        public void gridView1_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] colWidths = new int[gridView1.Columns.Count];
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                GridColumn col = gridView1.Columns[i];
                colWidths[i] = col.Width;
            }
        }
        /// <summary>
        /// Custom total for the right grid: sums every row of the underlying table, each value
        /// rounded to two decimals as SumAmount does.
        /// </summary>
        public void gridView1_CustomSummaryCalculate(Object sender, CustomSummaryEventArgs e)
        {
            GridView grdView = sender as GridView;
            DataRow[] dr;
            double sum = 0;
            DataTable dt = (grdView.DataSource as DataView).Table;

            try
            {
                if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    string FieldName = ((e.Item as GridColumnSummaryItem).FieldName).ToString();

                    string summaryFormat = "Sum(" + FieldName + ")";
                    string condition = "";

                    DataRow[] calculateRow;

                    // The empty condition selects all rows, so filters in the view are not applied
                    // to this total.
                    if (dt.Select(condition).Length > 0)
                    {

                        calculateRow = dt.Select(condition);
                        foreach (DataRow row in calculateRow)
                        {
                            sum += Math.Round(row[FieldName].ToString().ToDouble(), 2);
                        }
                    }
                    e.TotalValue = sum;
                }
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
        }

        public void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {

            }
        }

        public void gridView1_Layout(object sender, EventArgs e)
        {
            if (this.gridView1.IsFindPanelVisible)
            {

            }
        }

        #endregion
        #endregion

        #region 7. Private Method
        /// <summary>
        /// Loads the left grid for the date range, the period's cost rows through setGridData, and
        /// then rebuilds the right list, inside one shared connection and a wait form that the
        /// finally block ends.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool isBreak = false;

            // The carry-forward date is stored as yyyyMMdd.
            DateTime yyyyMMddDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            // Compares the first six characters of each date's string form as integers; a start
            // that compares lower than the carry-forward date shows MSG_SEARCH_FAIL and loads
            // nothing.
            if (Common.DateTimeToString(yyyyMMddDate).Substring(0, 6).ToInt32() <= Common.DateTimeToString(startDate).Substring(0, 6).ToInt32())
            {
                // A permitted period is still refused while _bCheckClosing is set; the left grid
                // is cleared, while the right grid keeps its last binding.
                if (Common._bCheckClosing)
                {
                    this.gridControl.DataSource = null;
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));
                    isBreak = true;
                }
                else
                {
                    isBreak = false;
                }
            }
            else
            {
                DateTime chkDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string msg = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), chkDate.ToShortDateString());
                BaseSingleton<Ne_MessageBox>.Instance.show(msg, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true));

                isBreak = true;
            }


            try
            {
                // The return sits inside try, so the finally still relabels the grid, ends the
                // shared connection and closes the wait form.
                if (isBreak)
                {
                    return;
                }

                string query = getListQuery();

                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
                // If the query returns nothing, setGridData is skipped and detailTable keeps the
                // previous period's rows, which the reload below then uses.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;

                    this.setGridData(grid, dv, true);
                }

                // Runs after setGridData so detailTable already holds the new period when the
                // stored codes look up their rows.
                if (isFirstTime)
                {
                    selectFirstTimeData();
                    this.isFirstTime = false;
                }


                // Runs on every load, so the right list follows the current period and currency;
                // on the first load it rebuilds the rows selectFirstTimeData just added.
                ReloadRightGridDataSource();
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Binds the right grid to a fresh copy of rightGridDataSource; changes to the list are
        /// seen only after this runs.
        /// </summary>
        private void getDataRightGrid(GridControl grid)
        {
            try
            {
                Common.ShowWaitForm(this);
                // A null list makes Copy throw, and the message is shown by the catch.
                DataTable dv = createRightGridDataSource(rightGridDataSource);
                this.setGridData1(grid, dv.DefaultView, true);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }

        }

        /// <summary>
        /// Rebinds the left grid while keeping the user's place: the focused row handle and
        /// filter-row values are saved, data and columns are reset, then both are put back.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = grid.DefaultView as GridView;

            //Topic name backup
            int topRow = gridView.FocusedRowHandle;
            // Filters are copied out before PopulateColumns recreates the columns.
            ViewColumnFilterInfo[] colFilter = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterInfo = gridView.ActiveFilter[i];

                colFilter[i] = filterInfo;
            }

            // setDataProcess loads detailTable as a side effect, so getData depends on this flag
            // being true.
            if (bDataProcess) setDataProcess(dv);

            grid.DataSource = dv;
            gridView.PopulateColumns();
            // The find text typed before the rebind is applied to the new rows.
            gridView.ApplyFindFilter(gridView.FindFilterText);
            // Columns auto-fit unless the form is in windows mode.
            gridView.OptionsView.ColumnAutoWidth = !this.isWindowsMode;

            setGridControlAttribute(grid);
            // The old handle is restored only if it still exists in the new rows; when it is
            // already focused, selectRow is called directly since the handle does not change.
            if (topRow >= 0 && gridView.RowCount > topRow)
            {
                if (gridView.FocusedRowHandle != topRow)
                    gridView.FocusedRowHandle = topRow;
                else
                    selectRow(gridView.FocusedRowHandle);
            }

            // Saved values are written back into the auto-filter row, one per column that was
            // filtered.
            for (int i = 0; i < colFilter.Length; i++)
            {
                ViewColumnFilterInfo filterInfo = colFilter[i];
                gridView.SetRowCellValue(GridControl.FilterRowHandle, filterInfo.Column, filterInfo.Filter.Value);
            }

        }

        /// <summary>
        /// Runs before the left rows are bound: reads the chosen currency, loads the period's cost
        /// rows into detailTable, and writes each row's title from getLanguage into every title
        /// column present.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];

            frmTrial trial = new frmTrial();
            // The value read here also becomes displayCurrencyInGrid, which the right grid's
            // columns and the print header follow.
            stDisplayCurrency displayCurrency = this.ucFCType1.getResult();

            this.displayCurrencyInGrid = displayCurrency;
            DataSet ds = getCostData(displayCurrency.FC_TYPE, startDate, endDate);

            // An empty result keeps the previous detailTable.
            if (ds != null && ds.Tables.Count > 0)
            {
                this.detailTable = ds.Tables[0];
            }

            // All three title columns get the same resolved text, so the column left visible shows
            // a title even where its own language was blank.
            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();
                if (dr.Table.Columns.Contains("ACCTITLE_NM_KOR"))
                {
                    dr["ACCTITLE_NM_KOR"] = getLanguage(dr, "ACCTITLE_NM_");
                }
                if (dr.Table.Columns.Contains("ACCTITLE_NM_ENG"))
                {
                    dr["ACCTITLE_NM_ENG"] = getLanguage(dr, "ACCTITLE_NM_");
                }
                if (dr.Table.Columns.Contains("ACCTITLE_NM_VIET"))
                {
                    dr["ACCTITLE_NM_VIET"] = getLanguage(dr, "ACCTITLE_NM_");
                }
                dr.EndEdit();
            }

        }

        /// <summary>
        /// Left-grid column setup: saved widths, read-only columns with merging allowed, and a
        /// single visible title column.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = grid.DefaultView as GridView;

            // The sort is set on the left grid's table whichever grid is passed, listing codes in
            // ACC_CD order.
            DataTable dt = getDataTable(gridControl);
            if (null != dt)
            {
                dt.DefaultView.Sort = "ACC_CD";
            }

            //define number
            int[] gridColumnWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(MenuCode, gridView.Name);
            // Saved widths are indexed by AbsoluteIndex and used only when the saved array is long
            // enough, so extra columns keep their default width.
            foreach (GridColumn col in gridView.Columns)
            {
                if (null != gridColumnWidth && gridColumnWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = gridColumnWidth[col.AbsoluteIndex];
                }

                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;

                string sColCaption = String.Empty;

                col.OptionsColumn.AllowMerge = DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;

                // Every title column is hidden first; the block below shows one.
                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    col.Visible = false;
                }
            }

            // Shows the title column of the configured language; when it does not exist, for
            // example JAPAN on the left grid whose query has only KOR, ENG and VIET, ENG is shown,
            // else VIET.
            GridColumn gridColumn = gridView.Columns.ColumnByFieldName("ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages);
            if (null != gridColumn)
            {
                gridColumn.Visible = true;
            }
            else
            {
                if (null != gridView.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
                {
                    gridView.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != gridView.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
                {
                    gridView.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
            }
        }

        /// <summary>
        /// Picks one title from the KOR, ENG and VIET columns with fallback: KOR tries KOR, ENG,
        /// VIET; ENG tries ENG, VIET, KOR; VIET tries VIET, ENG, KOR. Later assignments win, so
        /// each case assigns its first choice last. Missing columns count as empty, and any other
        /// language yields an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string data = string.Empty;
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) data = viet;
                    if (eng != string.Empty) data = eng;
                    if (kor != string.Empty) data = kor;
                    break;
                case "ENG":
                    if (kor != string.Empty) data = kor;
                    if (viet != string.Empty) data = viet;
                    if (eng != string.Empty) data = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) data = kor;
                    if (eng != string.Empty) data = eng;
                    if (viet != string.Empty) data = viet;
                    break;
            }

            return data;
        }


        //============================ 오른쪽 그리드============================
        private void setGridData1(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Right-grid counterpart of setGridData that also sets the currency columns, number
            // editors and footer sums after the columns are recreated.
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = grid.DefaultView as GridView;

            //Topic name backup
            int topRow = gridView.FocusedRowHandle;
            ViewColumnFilterInfo[] colFilter = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterInfo = gridView.ActiveFilter[i];

                colFilter[i] = filterInfo;
            }

            // setDataProcess1 adds no processing, so the right rows are bound as they are.
            if (bDataProcess) setDataProcess1(dv);

            grid.DataSource = dv;
            gridView.PopulateColumns();
            gridView.ApplyFindFilter(gridView.FindFilterText);
            gridView.OptionsView.ColumnAutoWidth = !this.isWindowsMode;

            // These must follow PopulateColumns, since the columns they format are recreated on
            // every bind.
            setGridControlAttribute1(grid);
            setGridColumnSummaryItem(grid);


            if (topRow >= 0 && gridView.RowCount > topRow)
            {
                if (gridView.FocusedRowHandle != topRow)
                    gridView.FocusedRowHandle = topRow;
                else
                    selectRow(gridView.FocusedRowHandle);
            }

            for (int i = 0; i < colFilter.Length; i++)
            {
                ViewColumnFilterInfo filterInfo = colFilter[i];
                gridView.SetRowCellValue(GridControl.FilterRowHandle, filterInfo.Column, filterInfo.Filter.Value);
            }

        }

        private void setDataProcess1(DataView dv)
        {

        }

        /// <summary>
        /// Right-grid column setup. Visibility follows displayCurrencyInGrid: VND shows AMOUNT and
        /// RATIO, FC shows FC_AMOUNT and FC_RATIO, and VND_FC shows all four.
        /// </summary>
        private void setGridControlAttribute1(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = grid.DefaultView as GridView;

            stDisplayCurrency displayCurrency = displayCurrencyInGrid;

            // The column indexers expect the schema from initRightGridDataSource and run only once
            // a data source exists.
            if (null != gridView.DataSource)
            {
                gridView.Columns["NO"].Width = 20;
                if (DisplayCurrencyWay.VND == displayCurrency.DCWayCode)
                {
                    gridView.Columns["AMOUNT"].Visible = true;
                    gridView.Columns["RATIO"].Visible = true;
                    gridView.Columns["FC_AMOUNT"].Visible = false;
                    gridView.Columns["FC_RATIO"].Visible = false;

                }

                if (DisplayCurrencyWay.FC == displayCurrency.DCWayCode)
                {
                    gridView.Columns["AMOUNT"].Visible = false;
                    gridView.Columns["RATIO"].Visible = false;
                    gridView.Columns["FC_AMOUNT"].Visible = true;
                    gridView.Columns["FC_RATIO"].Visible = true;

                }

                if (DisplayCurrencyWay.VND_FC == displayCurrency.DCWayCode)
                {
                    gridView.Columns["AMOUNT"].Visible = true;
                    gridView.Columns["RATIO"].Visible = true;
                    gridView.Columns["FC_AMOUNT"].Visible = true;
                    gridView.Columns["FC_RATIO"].Visible = true;

                }
            }

            //define number
            int[] gridColumnWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(MenuCode, gridView.Name);
            // Same saved-width rule as the left grid, looked up by this view's name; these loops
            // touch only widths, editing and title visibility, so the currency choice above stays.
            foreach (GridColumn col in gridView.Columns)
            {
                if (null != gridColumnWidth && gridColumnWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = gridColumnWidth[col.AbsoluteIndex];
                }

                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;

                string sColCaption = String.Empty;

                col.OptionsColumn.AllowMerge = DefaultBoolean.True;

                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    col.Visible = false;
                }
            }



            GridColumn gridColumn = gridView.Columns.ColumnByFieldName("ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages);
            if (null != gridColumn)
            {
                gridColumn.Visible = true;
            }
            else
            {
                if (null != gridView.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
                {
                    gridView.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != gridView.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
                {
                    gridView.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
            }


            #region ColumnEdit

            GridColumn grdCol = null;

            // Number editors: VND amounts with no decimals, FC amounts with Common.NUMBER_DIGIT
            // decimals, and ratios with one.
            grdCol = gridView.Columns.ColumnByFieldName("AMOUNT");
            if (null != grdCol)
            {
                grdCol.ColumnEdit = getRepositoryItemCalcEdit("N0");
                grdCol.DisplayFormat.FormatType = FormatType.Numeric;
            }

            grdCol = gridView.Columns.ColumnByFieldName("FC_AMOUNT");
            if (null != grdCol)
            {
                grdCol.ColumnEdit = getRepositoryItemCalcEdit("N" + Common.NUMBER_DIGIT);
                grdCol.DisplayFormat.FormatType = FormatType.Numeric;
            }

            grdCol = gridView.Columns.ColumnByFieldName("RATIO");
            if (null != grdCol)
            {
                grdCol.ColumnEdit = getRepositoryItemCalcEdit("N1");
                grdCol.DisplayFormat.FormatType = FormatType.Numeric;
            }

            grdCol = gridView.Columns.ColumnByFieldName("FC_RATIO");
            if (null != grdCol)
            {
                grdCol.ColumnEdit = getRepositoryItemCalcEdit("N1");
                grdCol.DisplayFormat.FormatType = FormatType.Numeric;
            }

            #endregion

        }

        /// <summary>
        /// Numeric calculator editor template: one format string feeds display, edit and mask,
        /// UseMaskAsDisplayFormat makes shown values follow the mask, and Space closes the
        /// calculator.
        /// </summary>
        private RepositoryItemCalcEdit getRepositoryItemCalcEdit(string formatString)
        {
            RepositoryItemCalcEdit rit = new RepositoryItemCalcEdit();

            rit.HideSelection = true;
            rit.AutoHeight = true;
            rit.ValidateOnEnterKey = true;
            rit.Appearance.Font = new Font("Verdana", 9);
            rit.Appearance.Options.UseFont = true;
            rit.AppearanceFocused.Font = new Font("Verdana", 9);
            rit.AppearanceFocused.Options.UseFont = true;
            rit.AppearanceReadOnly.Font = new Font("Verdana", 9);
            rit.AppearanceReadOnly.Options.UseFont = true;
            rit.DisplayFormat.FormatString = formatString;
            rit.EditFormat.FormatString = formatString;
            rit.Mask.EditMask = formatString;
            rit.Mask.MaskType = MaskType.Numeric;
            rit.Mask.UseMaskAsDisplayFormat = true;
            rit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);

            return rit;
        }

        /// <summary>
        /// Text-editor counterpart with the same numeric mask settings and no close-up key.
        /// </summary>
        private RepositoryItemTextEdit getRepositoryItemTextEdit(string formatString)
        {
            RepositoryItemTextEdit rit = new RepositoryItemTextEdit();

            rit.HideSelection = true;
            rit.AutoHeight = true;
            rit.ValidateOnEnterKey = true;
            rit.Appearance.Font = new Font("Verdana", 9);
            rit.Appearance.Options.UseFont = true;
            rit.AppearanceFocused.Font = new Font("Verdana", 9);
            rit.AppearanceFocused.Options.UseFont = true;
            rit.AppearanceReadOnly.Font = new Font("Verdana", 9);
            rit.AppearanceReadOnly.Options.UseFont = true;
            rit.DisplayFormat.FormatString = formatString;
            rit.EditFormat.FormatString = formatString;
            rit.Mask.EditMask = formatString;
            rit.Mask.MaskType = MaskType.Numeric;
            rit.Mask.UseMaskAsDisplayFormat = true;

            return rit;
        }

        /// <summary>
        /// Footer and group sums for the right grid. Group summaries are cleared first and each
        /// column's summary is cleared before its item is added, so repeated binds do not stack
        /// items.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = grid.DefaultView as GridView;
            gridView.GroupSummary.Clear();


            string strFormat = string.Empty;
            foreach (GridColumn col in gridView.Columns)
            {
                // Matching is by substring and AMOUNT is tested before RATIO; fields containing
                // "FC_" use Common.NUMBER_DIGIT decimals, so with 2 digits FC_AMOUNT uses
                // "{0:N2}".
                if (col.FieldName.IndexOf("AMOUNT") > -1)
                {

                    if (col.FieldName.IndexOf("FC_") > -1)
                        strFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        strFormat = "N0";

                    col.Summary.Clear();
                    GridColumnSummaryItem summaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + strFormat + "}");
                    col.Summary.Add(summaryItem);

                    GridGroupSummaryItem gridSmryItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + strFormat + "}");
                    gridView.GroupSummary.Add(gridSmryItem);
                }
                else if (col.FieldName.IndexOf("RATIO") > -1)
                {

                    // Ratio totals are shown with no decimals.
                    strFormat = "N0";


                    col.Summary.Clear();
                    GridColumnSummaryItem summaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + strFormat + "}");
                    col.Summary.Add(summaryItem);

                    GridGroupSummaryItem gridSmryItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + strFormat + "}");
                    gridView.GroupSummary.Add(gridSmryItem);

                }
                else if (col.FieldName.IndexOf("ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                {
                    // The title column of the current language shows a localized label in the
                    // footer; its format has no {0}, so no computed value appears there.
                    col.Summary.Clear();
                    GridColumnSummaryItem summaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                    col.Summary.Add(summaryItem);
                }

            }
        }

        /// <summary>
        /// Out-of-range handles, including -1 when the left grid is empty or nothing is focused,
        /// rerun initControl; an in-range row needs no action.
        /// </summary>
        private void selectRow(int index)
        {
            if (0 <= index && index < grdView.RowCount)
            {
            }
            else
            {
                initControl();
            }
        }

        /// <summary>
        /// Counts rows of log_data_input as a change marker for Activated; 0 when the query returns
        /// no table or no rows.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iCount = 0;

            string sql = "select count(INPUT_LOG_CD) as Count from log_data_input";

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql);

            if (null != ds && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    iCount = ds.Tables[0].Rows[0]["Count"].ToString().ToInt32();
                }
            }

            return iCount;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside one SQL string literal: a'b becomes
        /// a''b. Null is returned as null.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
