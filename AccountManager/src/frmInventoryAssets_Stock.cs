/*
 * Shows an inventory stock report for a chosen period: opening stock, receipts, issues and closing
 * stock per item, grouped by warehouse type, warehouse and item kind in a banded grid with
 * subtotals. A query starts in getData, which calls a stored procedure in mode '1' for the opening
 * rows, filters them by currency mode and passes the view to setGridData. setGridData calls
 * setDataProcess, which fetches modes '2' to '5', merges them into the opening table with one of
 * three calculators chosen by INVENTORY_TYPE and company code, drops all-zero rows and applies the
 * picker filters. setGridData then rebinds and rebuilds bands, grouping, widths and summaries, and
 * restores focus and auto-filter values. The fields strProcedureName, startYear, endYear and
 * displayCurrencyInGrid are set during getData and read afterwards by setDataProcess, the layout
 * code, print preview and the history form, so getData must run before any of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;

using Excel = Microsoft.Office.Interop.Excel;
using _Excel = Microsoft.Office.Interop.Excel;

using Utils;
using ValvaVio;

namespace AccountManager
{
    /// <summary>
    /// 자재재고현황
    /// </summary>
    public class frmInventoryAssets_Stock : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This holds the log count taken on Deactivate, and Activated compares against it.
        /// </summary>
        private int iInputDataCount = 0;

        /// <summary>
        /// Anchor row of a mouse-drag selection, set from the hit test on MouseDown. The value -1
        /// means no drag is active, and selectRows ignores any range whose start is negative.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Row the drag pointer was last over. MouseMove compares the new hit against it, and
        /// MouseUp puts it back to -1 together with the anchor.
        /// </summary>
        private int currentRowHandle = -1;

        /// <summary>
        /// Procedure name chosen in getData for mode '1' and reused by setDataProcess for modes '2'
        /// to '5'. All five calls of one query therefore go to the same procedure. Until getData
        /// has run once, the field is empty.
        /// </summary>
        private string strProcedureName = string.Empty;

        // 미리보기용 데이타
        private DateTime startYear = System.DateTime.Now;
        /// <summary>
        /// startYear and endYear begin at the current time and are overwritten with the from and to
        /// dates by getData and setDataProcess. Despite the names, they hold whole dates. Preview
        /// headings and the history form read them as the last queried period.
        /// </summary>
        private DateTime endYear = System.DateTime.Now;
        
        /// <summary>
        /// The currency mode from the last query is shared by filtering, column visibility and the
        /// history form.
        /// </summary>
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        /// <summary>
        /// Designer setup runs before init, because init configures controls that
        /// InitializeComponent creates.
        /// </summary>
        public frmInventoryAssets_Stock()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Prepares the form once, with no report query: font, currency picker, event wiring, grid
        /// options, and the lists behind the year, warehouse, item and account pickers. The first
        /// data load waits for the Shown event.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            // The currency picker is prepared here, before any query, because getData reads its
            // result into displayCurrencyInGrid on every run.
            ucFCType1.init();

            // Handlers are attached before the pickers are filled. Shown, which runs the first
            // query, is among them, so loading depends on this call.
            this.registEvent();
            this.initControl();

            // The year list starts from the first four characters of the carry-forward date.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            // The warehouse and item pickers are filled from database calls here.
            // setLanguageforControls fills them again with fresh calls on every language change,
            // so each change costs these round trips again.
            ucType51.init(frmInventoryAssets_Stock.GetStore(), code.Show_All, new string[] { "STORE_NM" }, AccessMenuCode.INVENTORY_ASSETS_STOCK);
            ucType52.init(GetProduct(), code.Show_All, new string[] { "PRODUCT_NM" }, AccessMenuCode.INVENTORY_ASSETS_STOCK);
            // The account combo lists only these codes. setLanguageforControls reloads the same
            // list, so both places must stay in sync.
            ucType12.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "002,151,152,153,154,265,155,156,157,158", ""), code.Show_All, new string[] { "ACC_CD" });

            // The nav bar is tied to this form's menu code. The same code keys the saved column
            // widths and the warehouse picker.
            this.ucGridNavBar1.init(AccessMenuCode.INVENTORY_ASSETS_STOCK);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            
        }

        /// <summary>
        /// 그리드 초기화
        /// </summary>
        private void initControl()
        {
            // 자동필터행
            if (!this.grdView.IsFindPanelVisible)
            {
                // The find panel is opened once at start and its close button is hidden, so it
                // stays available.
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row gives per-column filters. setGridData copies their values before
            // each rebind and writes them back afterwards, so typed filters survive a new query.
            this.grdView.OptionsView.ShowAutoFilterRow	= true;

            // 행 다중선택
            this.grdView.OptionsSelection.MultiSelect = true;
            // Whole rows are selected, and several at once. The drag handlers use SelectRange on
            // row handles, and grdView_RowStyle paints every selected row.
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            // 편집불가
            this.grdView.OptionsBehavior.Editable = false;

            // 셀 선택 효과 사용안함
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// 신탁MENU 네비게이션 바 타닙이 프린터인경우
        /// </summary>
        public void ucGridNavBar1_NavBarPrint( string cultureName )
        {
            // getDataTable returns the whole table behind the main grid. The check below therefore
            // counts all rows, including those hidden by the find panel or the auto-filter row.
            DataTable dt	= this.getDataTable();

            // A grid that has never been bound has no table, and preview quietly does nothing.
            if (null == dt) return;

            // 출력할 데이타가 없다.
            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // When the requested culture differs, the language is switched, the hidden grid is
            // refilled in that language and previewed, and the finally block switches back.
            bool isSameCulture = (Config.Instance.configData.languages == cultureName);
            string curCultureName = Config.Instance.configData.languages;
            try
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    // The hidden grid is filled by the full getData path, so it runs all five
                    // procedure calls again in the preview language.
                    this.getData(this.myGridControl1);
                    // The report engine prints whichever grid is assigned here. That is the hidden
                    // grid refilled in the other language, or otherwise the visible grid with its
                    // current filters, grouping and layout.
                    ReportManager.Instance.Preview.gridControl = this.myGridControl1;
                }
                else 
                {
                    ReportManager.Instance.Preview.gridControl = this.gridControl;
                }

                //미리보기용 데이타

                string cd_store = this.ucType51.getResult();
                string cd_acc = this.ucType12.getResult();

                // 리포트 데이타
                ReportManager.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(this.startYear)),
                    Common.StringToShortDateString(Common.DateTimeToString(this.endYear)),
                    ReportCode.InventoryAssetsStockExcel_frmInventoryAssetsStockIn);

            }
            catch (Exception eEventArgs)
            {
                // Errors from the culture switch or the report setup are shown here. getData
                // catches and shows its own errors, so a failed refill does not reach this block.
                BaseSingleton<Ne_MessageBox>.Instance.show(eEventArgs.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(curCultureName);
                    // After switching back, the main grid is only re-laid out from its current
                    // view. No procedure call runs, and the visible rows stay the same.
                    this.setGridData(this.gridControl, (DataView)this.gridControl.DataSource, false);
                    // Captions are applied again in the restored language, because setGridData has
                    // just rebuilt the columns with PopulateColumns and lost the earlier captions.
                    this.setLanguageforGridControl(this.gridControl);
                }
            }  
           
        }

        /// <summary>
        /// event Handler 을 등록한다.
        /// </summary>
        private void registEvent()
        {
            // The Shown handler runs the first query, so data loads only after the form has
            // appeared, behind the wait form.
            this.Shown += new System.EventHandler(this.frmInventoryAssets_Stock_Shown);

            this.Activated += new System.EventHandler(this.frmInventoryAssets_Stock_Activated);
            this.Deactivate += new System.EventHandler(this.frmInventoryAssets_Stock_Deactivate);

            // Moving or closing the form closes any tooltip left open by the shared tooltip
            // singleton.
            this.LocationChanged += new System.EventHandler(this.frmInventoryAssets_Stock_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(this.frmInventoryAssets_Stock_FormClosed);

            // The designer sets KeyPreview, so these shortcuts reach the form before the focused
            // child control handles the key.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInventoryAssets_Stock_KeyDown);

            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // Double click opens the item history. Enter inside the grid and Ctrl+H call the same
            // handler with null arguments, which it ignores.
            this.grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);

            this.grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
            // Each width change saves all widths for this user. setGridControlAttribute restores
            // them on the next bind.
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);

            this.grdView.RowStyle += new RowStyleEventHandler(this.grdView_RowStyle);

            // MouseDown, MouseMove and MouseUp together make drag selection: anchor, extend,
            // release.
            this.grdView.MouseDown += new MouseEventHandler(this.grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(this.grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(this.grdView_MouseUp);

            // Layout fires often. Its handler attaches the find box's Tab handling each time the
            // find panel is visible.
            this.grdView.Layout += new EventHandler(this.grdView_Layout);
            // The hidden preview grid uses the same group-caption, summary and footer handlers, so
            // printed subtotals read like the main grid.
            this.bandedGridView1.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(this.grdView_CustomDrawGroupRow);
            this.bandedGridView1.CustomSummaryCalculate += new CustomSummaryEventHandler(this.grdView_CustomSummaryCalculate);
            this.bandedGridView1.CustomDrawRowFooterCell += new FooterCellCustomDrawEventHandler(grdView_CustomDrawRowFooterCell);
            this.grdView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(this.grdView_CustomDrawGroupRow);
            this.grdView.CustomSummaryCalculate += new CustomSummaryEventHandler(this.grdView_CustomSummaryCalculate);
            this.grdView.CustomDrawRowFooterCell += new FooterCellCustomDrawEventHandler(grdView_CustomDrawRowFooterCell);
            // Only the main grid blanks small opening and stock amounts and applies the
            // selected-row style. The hidden preview grid prints its values as they are.
            this.grdView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.grdView_CustomColumnDisplayText);
            
            // The nav bar raises print with the culture to print in. ucGridNavBar1_NavBarPrint
            // chooses the grid based on that culture.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);

            // The check box's Checked state is read by setDataProcess on the next query. Ticking
            // it alone does not reload the grid.
            this.checkEdit_ChangeStore.Click += new EventHandler(checkEdit_ChangeStore_Click);
        }

        #region << [set Language, Datatable] >>

        /// <summary>
        /// 언어를 설정한다.
        /// </summary>
        private void setLanguageforControls()
        {
            // Title
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_" + ((int)AccessMenuCode.INVENTORY_ASSETS_STOCK).ToString());

            //
            this.simpleButton_Search.Text	                = LanguageManager.Instance.getLanguage("btnSer");
            this.checkEdit_ChangeStore.Text = LanguageManager.Instance.getLanguage("checkEdit_ChangeStore");

            ucType12.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "002,151,152,153,154,265,155,156,157,158", ""), code.Show_All, new string[] { "ACC_CD" });

            this.ucDate31.changeLanguage();
            // Each picker reloads its data through a new procedure call, so a language change runs
            // these database calls again.
            this.ucType51.changeLanguage(frmInventoryAssets_Stock.GetStore(), code.Show_All, AccessMenuCode.INVENTORY_ASSETS_STOCK);
            this.ucType52.changeLanguage(GetProduct(), code.Show_All, AccessMenuCode.INVENTORY_ASSETS_STOCK);

            // Only the main view is handed to the nav bar. The hidden preview grid is relabelled
            // separately by setLanguageforGridControl.
            this.ucGridNavBar1.changeLanguage(this.grdView, "");
        }

        private void setLanguageforGridControl(GridControl grid)
        {
            // Works for either grid. The cast assumes a banded view, which both designer grids
            // use. A grid with no view is left untouched.
            if (null == grid || null == grid.DefaultView) return;

            BandedGridView bgv = (BandedGridView)grid.DefaultView;
            // Group footers, the footer row and the horizontal scroll bar are forced on every
            // time, because this runs after each rebind, including preview refills.
            bgv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            bgv.HorzScrollVisibility = ScrollVisibility.Always;
            bgv.OptionsView.ShowFooter = true;
            
            // Headers for quantity, amount and foreign amount repeat in each band. The bands set
            // in setGridControlAttribute give them their opening, receipt, issue or stock meaning.
            foreach (GridColumn col in bgv.Columns)
            {
                // FieldName is matched by substring, so the _FC and longer names must be tested
                // before the shorter ones they contain. OPEN_AMOUNT would otherwise also catch
                // OPEN_AMOUNT_FC.
                if (col.FieldName.IndexOf("DIVISION_CD") > -1) col.Caption = LanguageManager.Instance.getLanguage("FA_ACC_CD");
                else if (col.FieldName.IndexOf("PRODUCT_CD") > -1) col.Caption = LanguageManager.Instance.getLanguage("PRODUCT_CD");
                else if (col.FieldName.IndexOf("DEP_NAME_" + Config.Instance.configData.languages) > -1) col.Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
                else if (col.FieldName.IndexOf("PRODUCT_NM_ENG") > -1) col.Caption = LanguageManager.Instance.getLanguage("PRODUCT_NM") + "(" + LanguageManager.Instance.getLanguage("lblENG") + ")";
                else if (col.FieldName.IndexOf("UNIT_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("UnitNM");
                else if (col.FieldName.IndexOf("OPEN_QUANTITY") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("OPEN_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC");
                else if (col.FieldName.IndexOf("OPEN_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
                else if (col.FieldName.IndexOf("INPUT_QUANTITY") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("INPUT_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC");
                else if (col.FieldName.IndexOf("INPUT_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
                else if (col.FieldName.IndexOf("OUTPUT_QUANTITY") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("OUTPUT_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC");
                else if (col.FieldName.IndexOf("OUTPUT_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
                else if (col.FieldName.IndexOf("STOCK_QUANTITY") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("STOCK_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC");
                else if (col.FieldName.IndexOf("STOCK_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
                else if (col.FieldName.IndexOf("PRODUCTKIND_CD") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblproductkind_cd");
                else if (col.FieldName.IndexOf("PRODUCTKIND_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblProductKind");
                else if (col.FieldName.IndexOf("STORE_KIND_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("StoreKindNM");
                else if (col.FieldName.IndexOf("STORE_KIND_CD") > -1) col.Caption = LanguageManager.Instance.getLanguage("StoreKindCD");
                else if (col.FieldName.IndexOf("AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("");
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
            }
        }

        /// <summary>
        /// Fallback: each language prefers its own column and then the others. KOR falls back to
        /// ENG, then VIET; ENG to KOR, then VIET; VIET to ENG, then KOR. Any other language returns
        /// empty.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string ret = string.Empty;

            // A DBNull value becomes empty text through ToString, so it counts as missing, the
            // same as an absent column.
            string KOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string ENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string VIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            // Each case assigns in rising order of preference, so the last non-empty value wins.
            // For example, in ENG with PRODUCT_NM_ENG empty, PRODUCT_NM_KOR "Bolt" and
            // PRODUCT_NM_VIET "Bu", ret becomes "Bu", then "Bolt", and the ENG test leaves it as
            // "Bolt".
            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if(VIET != string.Empty) ret = VIET;
                    if(ENG != string.Empty) ret = ENG;
                    if(KOR != string.Empty) ret = KOR;
                    break;
                case "ENG":
                    if (VIET != string.Empty) ret = VIET;
                    if (KOR != string.Empty) ret = KOR;
                    if (ENG != string.Empty) ret = ENG;
                    break;
                case "VIET":
                    if (KOR != string.Empty) ret = KOR;
                    if (ENG != string.Empty) ret = ENG;
                    if (VIET != string.Empty) ret = VIET;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 언어를 변경한다.
        /// </summary>
        public void changeLanguage()
        {
            // Nothing is reloaded while the form is hidden. The new language applies on the next
            // query.
            if (this.Visible)
            {
                // The main grid is queried again through all five procedure modes before the
                // controls are relabelled. The hidden preview grid is not reloaded here.
                this.getData(this.gridControl);
                this.setLanguageforControls();
            }
        }

        private DataTable getDataTable()
        {
            // Null means the main grid has never been bound, which ucGridNavBar1_NavBarPrint
            // treats as nothing to print.
            DataTable ret = null;
            if (null != this.gridControl.DataSource)
            {
                // setGridData always binds a DataView, so the cast holds. The result is the table
                // behind it, which may be a copied table after filtering in setDataProcess.
                ret = ((DataView)this.gridControl.DataSource).Table;
            }

            return ret;
        }

        #endregion

        #region << [Override] >>

        /// <summary>
        /// 폼 테두리 페인터를 생성한다.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #endregion

        #region << [Form Events] >>

        private void frmInventoryAssets_Stock_Shown(object sender, EventArgs e)
        {
            // Both grids load once when the form is first shown. The second one stays hidden and
            // is used only for preview in another language.
            this.getData(this.gridControl);

            this.getData(this.myGridControl1);
            this.myGridControl1.Visible = false;

            // Labels and pickers are set after both grids have loaded. This also refills the
            // warehouse and item pickers with fresh procedure calls.
            this.setLanguageforControls();
        }

        private void frmInventoryAssets_Stock_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                // The form reloads when it is activated again only if the log count grew while it
                // was inactive.
                int count = this.getLogDataInputCount();
                // For example, a count of 40 stored at Deactivate and 42 now reloads the grid,
                // while 40 again does not. Before the first Deactivate the baseline is 0, so any
                // positive count reloads.
                if (count > this.iInputDataCount)
                {
                    this.getData(this.gridControl);
                }

                // The nav bar refreshes its visible state on every activation, whether or not data
                // was reloaded.
                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmInventoryAssets_Stock_Deactivate(object sender, EventArgs e)
        {
            // This snapshot is the baseline that the next Activated compares against.
            this.iInputDataCount = this.getLogDataInputCount();
        }

        private void frmInventoryAssets_Stock_LocationChanged(object sender, System.EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmInventoryAssets_Stock_FormClosed(Object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmInventoryAssets_Stock_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Enter in the grid opens item history. Elsewhere, unless a nav-bar control has
                // focus, it calls getData directly, without the period checks of the search
                // button.
                case Keys.Return:
                    {
                        // focused records whether the nav bar's active child holds input focus. If
                        // it does, Enter is left to the nav bar and no query runs.
                        bool focused = false;

                        if (null != this.ucGridNavBar1.ActiveControl)
                        {
                            focused = this.ucGridNavBar1.ActiveControl.Focused;
                        }

                        if (this.gridControl.Focused)
                        {
                            // Passing null arguments is allowed, because the double-click handler
                            // reads only the focused row and column.
                            this.grdView_DoubleClick(this.grdView, null);
                        }
                        else if (!focused)
                        {
                            this.getData(this.gridControl);
                        }
                    }
                    break;
                // Escape, Ctrl+I, Ctrl+G, Delete and Down match cases that do nothing. e.Handled
                // is never set, so these keys still reach the focused control.
                case Keys.Escape:
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                case Keys.F | Keys.Control:
                    // Ctrl+F shows the find panel again. initControl opened it at start and hid
                    // its close button.
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.I | Keys.Control:
                    break;
                case Keys.H | Keys.Control:
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.G | Keys.Control:
                    break;
                case Keys.Delete:
                    break;
                case Keys.Down:
                    break;
                case Keys.F3:
                    // F3 toggles the nav bar pane through the nav bar's own state handling.
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }        

        public void simpleButton_Search_Click(object sender, System.EventArgs e)
        {
            // Elements 1 and 2 of the date control's result are read as the from and to dates.
            DateTime fromDate = (DateTime)this.ucDate31.getResult()[1];
            DateTime toDate = (DateTime)this.ucDate31.getResult()[2];

            // 200 data
            if ((Common.isHave200 && Common.isHaveOldDB))
            {
                // The start date for the 200 data is read per company on each click and parsed
                // before the period is compared with it.
                string startDate200Text = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);

                DateTime startDate200 = Common.StringToDateTime(startDate200Text);

                // When only one source has data before the start date, a period on the other side
                // of that date goes to SearchChangeDecisionType instead of querying. The source is
                // chosen by the flags, and 200 is checked before 133.
                if (Common.is200 && (fromDate.Date < startDate200.Date || toDate.Date < startDate200.Date))
                {
                    // For example, with is200 true and a from date one day before startDate200,
                    // this branch runs and no query is made. With is200 false, a to date on or
                    // after startDate200 leads here too. In both cases the grid keeps its old
                    // rows.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is200 && (fromDate.Date >= startDate200.Date || toDate.Date >= startDate200.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    this.getData(this.gridControl);
                }
            }
            else if ((Common.isHave133 && Common.isHaveOldDB)) // 133 data
            {
                // The 133 check runs only when the 200 branch did not apply. It mirrors that
                // branch, using is133 and the 133 start date.
                string startDate133Text = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);

                DateTime startDate133 = Common.StringToDateTime(startDate133Text);

                if (Common.is133 && (fromDate.Date < startDate133.Date || toDate.Date < startDate133.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is133 && (fromDate.Date >= startDate133.Date || toDate.Date >= startDate133.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    this.getData(this.gridControl);
                }
            }
            else
            {
                // With neither old-database pair of flags set, the chosen period is queried
                // without any start-date check.
                this.getData(this.gridControl);
            }        
        }

        private void checkEdit_ChangeStore_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region << [Make Data Grid View & Filter/Sort ] >>

        /// <summary>
        /// 조회 버튼클릭
        /// </summary>
        private void getData( GridControl grid )
        {
            // The wait form is opened before try, so finally always closes it, even when a
            // procedure call or the binding throws.
            Common.ShowWaitForm(this);
            try
            {
                // The period is kept in fields because preview headings and the history form reuse
                // it after the query.
                this.startYear = (DateTime)this.ucDate31.getResult()[1];
                this.endYear = (DateTime)this.ucDate31.getResult()[2];

                string sDateFrom = Common.DateTimeToString(this.startYear);
                string sDateTo = Common.DateTimeToString(this.endYear);

                string cd_product = string.Empty;
                string cd_acc = string.Empty;
                string cd_store = string.Empty;

                // Here the three picker results are only normalised from "ALL" to empty text.
                // setDataProcess reads the same pickers again and builds the actual account, item
                // and warehouse filter.
                cd_acc = this.ucType12.getResult();
                // "ALL" from a combo is turned into an empty string, which means no filter for
                // that field.
                if (cd_acc == "ALL")
                {
                    cd_acc = "";
                }
                
                cd_store = this.ucType51.getResult();
                if (cd_store == "ALL")
                {
                    cd_store = "";
                }
                cd_product = this.ucType52.getResult();
                if (cd_product == "ALL")
                {
                    cd_product = "";
                }

                // 0902  inventory type 1(기업회계) and 0(기존경리부기) //  00(채권/채무), 01(재고)  = 0(기존),  0110(재고) = 1(기업회계) 둘다
                if (Common.INVENTORY_TYPE == 0)
                {
                    // With INVENTORY_TYPE 0, companies "1830" and "1450" use the account-keyed
                    // procedure. Every other company uses the item-keyed one.
                    if (Config.Instance.configData.companyCD == "1830" || Config.Instance.configData.companyCD == "1450")
                        strProcedureName = "getInventoryStockNotByStore_Account";
                    else
                        strProcedureName = "getInventoryStockNotByStore";
                }
                else
                {
                    // With INVENTORY_TYPE other than 0, getInventoryStock is used.
                    // SetBaseInventoryCalculate later matches its rows on DIVISION_CD, PRODUCT_CD
                    // and STORE_CD.
                    strProcedureName = "getInventoryStock";
                }

                 // 기초재고
                string sbQuery = "call " + strProcedureName + "('1',  '" + sDateFrom + "', '" + sDateTo + "', '" + Config.Instance.configData.languages + "');";

                // Mode '1' returns the opening rows. The from and to dates and the language code
                // go into the call text as quoted strings, and the result comes from the company
                // database.
                DataSet dsOpenInfo = Net_Procedur.Instance.execute(sbQuery, Net_DB.Net_DB_Company);
                // The currency setting is captured here and read again by setDataProcess and
                // setGridControlAttribute. A print-preview relayout that skips this method keeps
                // the previous setting.
                displayCurrencyInGrid = this.ucFCType1.getResult();
                /////////////////////////////////////   기초재고 FC_TYPE 설정 

                DisplayCurrencyWay dcWayCode = displayCurrencyInGrid.DCWayCode;
                // For example, in FC mode with USD chosen, opening rows with FC_TYPE USD stay,
                // while rows with EUR or no currency are removed before binding. In VND mode every
                // opening row is kept.
                if (!DisplayCurrencyWay.VND.Equals(dcWayCode))
                {
                    string fcType = displayCurrencyInGrid.FC_TYPE;

                    // Rows are removed while walking the table, so the loop runs backwards.
                    // Walking forward would skip the row that slides into a removed slot.
                    for (int i = dsOpenInfo.Tables[0].Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow row = dsOpenInfo.Tables[0].Rows[i];
                        // string.Concat turns DBNull into an empty string, so a null FC_TYPE
                        // counts as blank. Blank rows are dropped in every currency mode except
                        // InputOutputAmount.
                        if ("".Equals(string.Concat(row["FC_TYPE"]))) dsOpenInfo.Tables[0].Rows.Remove(row);
                        else if (DisplayCurrencyWay.FC.Equals(dcWayCode))
                        {
                            // In ExcludeOtherCountryAmount and ExceptNationalCurrency, opening
                            // rows are kept only when FC_TYPE equals the currency chosen in
                            // ucFCType1.
                            if (!string.Concat(row["FC_TYPE"]).Equals(fcType)) dsOpenInfo.Tables[0].Rows.Remove(row);
                        }
                        else if (DisplayCurrencyWay.VND_FC.Equals(dcWayCode))
                            if (!string.Concat(row["FC_TYPE"]).Equals(fcType)) dsOpenInfo.Tables[0].Rows.Remove(row);
                    }
                }
                ///////////////////////////////////

                if (dsOpenInfo != null && dsOpenInfo.Tables.Count > 0)
                {
                    // Only the first returned table is used. Its default view goes to setGridData,
                    // which passes it to setDataProcess for the remaining four calls.
                    DataView dv = dsOpenInfo.Tables[0].DefaultView;
                    this.setGridData(grid, dv);
                }                
            }
            catch (Exception ex)
            {
                // Failures from any of the five procedure calls, the calculators or the binding
                // land here, because setGridData and setDataProcess run inside this try.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set even after a failure, so whatever is bound still shows
                // translated headers.
                this.setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or grid returns before anything changes, so the grid keeps its previous
            // data and layout.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            BandedGridView bgv = (BandedGridView)grid.DefaultView;

            // 리스트뷰에서 포커스위치를 가져옵니다
            int curRowHandle = bgv.FocusedRowHandle;

            // 자동필터 행 IFilter Column 필드명과 값
            ViewColumnFilterInfo[] filterResult = new ViewColumnFilterInfo[bgv.ActiveFilter.Count];
            // Filter infos are copied before rebinding because PopulateColumns replaces the
            // columns they refer to. Only field names and values are used to restore them.
            for (int i = 0; i < bgv.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = bgv.ActiveFilter[i];
                filterResult[i] = info;
            }

            if (bDataProcess)
            {
                // setDataProcess mutates dv.Table in place and may return a different view.
                // Passing bDataProcess false only rebinds the current view, and no procedure calls
                // are made.
                dv = this.setDataProcess(dv);
            }

            // The grid is bound before PopulateColumns, so the columns are built from the new
            // view's schema, including columns that setDataProcess added.
            grid.DataSource = dv;

            // PopulateColumns rebuilds every column. Bands, visibility, formats and summaries are
            // lost, so setGridControlAttribute and setGridColumnSummaryItem must run after it, and
            // captions are reapplied in getData's finally block.
            bgv.PopulateColumns();
            // BestFitColumns sizes columns to their content. setGridControlAttribute then replaces
            // those widths with saved ones where a saved width exists.
            bgv.BestFitColumns();

            // Automatic width is off, so fitted and saved widths are kept instead of being
            // squeezed into the grid's width, and the horizontal scroll bar can appear.
            bgv.OptionsView.ColumnAutoWidth = false;
            // Text typed into the find panel before the rebind is applied again to the new rows.
            bgv.ApplyFindFilter(bgv.FindFilterText);

            this.setGridControlAttribute(grid);
            this.setGridColumnSummaryItem(grid);

            // 리스트 뷰에서 포커스 위치를 변경합니다
            if (curRowHandle >= 0 && bgv.RowCount > curRowHandle)
                bgv.FocusedRowHandle = curRowHandle;

            // 자동필터 행 값 복원
            for (int i = 0; i < filterResult.Length; i++)
            {
                ViewColumnFilterInfo info = filterResult[i];
                GridColumn col = bgv.Columns[info.Column.FieldName];
                // Each saved value is written back into the auto-filter row of the column with the
                // same field name. A field that no longer exists after the rebind is skipped.
                if (col != null) bgv.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Finishes the report data: it runs modes '2' to '5' of the procedure chosen in getData,
        /// filters them by state and currency, merges them into the opening table, drops empty rows
        /// and applies the picker filters. It returns the view setGridData binds, which may be a
        /// new view over a copied table.
        /// </summary>
        private DataView setDataProcess(DataView dv)
        {
            DataView dataView;
            DataSet dsInputInfo;
            DataSet dsOutputInfo;
            DataSet dsNoVatInputInfo;
            DataSet dsNoVatOutputInfo;
            

            // The calculators below edit this DataSet and return it. ds.Tables[0] and dv.Table are
            // therefore the same table, so the zero-row removal further down affects the data the
            // calculators filled.
            DataSet dataSetTemp = dv.Table.DataSet;

            // The period and the three picker values are read again here rather than passed in, so
            // they reflect the controls at this moment.
            this.startYear = (DateTime)this.ucDate31.getResult()[1];
            this.endYear = (DateTime)this.ucDate31.getResult()[2];

            string sDateFrom = Common.DateTimeToString(this.startYear);
            string sDateTo = Common.DateTimeToString(this.endYear);

            string cd_product = "";
            string cd_store = string.Empty;
            string cd_acc = string.Empty;
            string filterString = string.Empty;

            cd_acc = this.ucType12.getResult();
            if (cd_acc == "ALL")
            {
                cd_acc = "";
            }
            cd_store = this.ucType51.getResult();
            if (cd_store == "ALL")
            {
                cd_store = "";
            }
            cd_product = this.ucType52.getResult();
            if (cd_product == "ALL")
            {
                cd_product = "";
            }

            // 입고정보
            string sbQuery = "call " + strProcedureName + "('2','" + sDateFrom + "', '" + sDateTo + "', '" + Config.Instance.configData.languages + "');";
            // Mode '2' rows are added onto the opening figures by every calculator, not shown as
            // receipts.
            dsInputInfo = Net_Procedur.Instance.execute(sbQuery, Net_DB.Net_DB_Company);

            //출고정보
            sbQuery = "call " + strProcedureName + "('3', '" + sDateFrom + "', '" + sDateTo + "', '" + Config.Instance.configData.languages + "');";
            // Mode '3' rows are subtracted from the opening figures by every calculator. An
            // unmatched issue creates a row with negative opening values.
            dsOutputInfo = Net_Procedur.Instance.execute(sbQuery, Net_DB.Net_DB_Company);

            //무입고정보
            sbQuery = "call " + strProcedureName + "('4', '" + sDateFrom + "', '" + sDateTo + "', '" + Config.Instance.configData.languages + "');";
            // Mode '4' rows become the period's receipt columns (INPUT_*). The warehouse
            // calculator adds them up, and the other two overwrite.
            dsNoVatInputInfo = Net_Procedur.Instance.execute(sbQuery, Net_DB.Net_DB_Company);

            //무출고정보
            sbQuery = "call " + strProcedureName + "('5','" + sDateFrom + "', '" + sDateTo + "', '" + Config.Instance.configData.languages + "');";
            // Mode '5' rows become the period's issue columns (OUTPUT_*), following the same
            // overwrite or add rule as mode '4'.
            dsNoVatOutputInfo = Net_Procedur.Instance.execute(sbQuery, Net_DB.Net_DB_Company);

            // Only when INVENTORY_TYPE is not 0 and the check box is ticked, sets '4' and '5' keep
            // just the rows whose STATE text is exactly "2".
            if (Common.INVENTORY_TYPE != 0 && this.checkEdit_ChangeStore.Checked)
            {
                // For example, rows with STATE 1, 2 and 2 leave the two rows with STATE 2. A
                // DBNull STATE becomes empty text and is removed.
                for (int i = dsNoVatInputInfo.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dsNoVatInputInfo.Tables[0].Rows[i];
                    if (!row["STATE"].ToString().Equals("2")) dsNoVatInputInfo.Tables[0].Rows.Remove(row);
                }

                for (int i = dsNoVatOutputInfo.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dsNoVatOutputInfo.Tables[0].Rows[i];
                    if (!row["STATE"].ToString().Equals("2")) dsNoVatOutputInfo.Tables[0].Rows.Remove(row);
                }
            }
            ///////////////////////////////////
            DisplayCurrencyWay dcWayCode = displayCurrencyInGrid.DCWayCode;
            if (!DisplayCurrencyWay.VND.Equals(dcWayCode))
            {
                string fcType = displayCurrencyInGrid.FC_TYPE;

                // All four sets follow the same currency rules. Receipt sets test INPUT_AMOUNT_FC
                // for the zero check, and issue sets test OUTPUT_AMOUNT_FC.
                for (int i = dsInputInfo.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dsInputInfo.Tables[0].Rows[i];
                    if ("".Equals(string.Concat(row["FC_TYPE"]))) dsInputInfo.Tables[0].Rows.Remove(row);
                    else if (DisplayCurrencyWay.FC.Equals(dcWayCode))
                    {
                        // Both the receipt and issue filters compare text. In
                        // ExcludeOtherCountryAmount a row is dropped when its foreign amount
                        // prints as exactly "0" or when its currency differs. A value that prints
                        // as "0.00" is kept.
                        if ("0".Equals(string.Concat(row["INPUT_AMOUNT_FC"])) || !string.Concat(row["FC_TYPE"]).Equals(fcType)) dsInputInfo.Tables[0].Rows.Remove(row);
                    }
                    else if (DisplayCurrencyWay.VND_FC.Equals(dcWayCode))
                        if (!string.Concat(row["FC_TYPE"]).Equals(fcType)) dsInputInfo.Tables[0].Rows.Remove(row);
                }
                for (int i = dsNoVatInputInfo.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dsNoVatInputInfo.Tables[0].Rows[i];
                    if ("".Equals(string.Concat(row["FC_TYPE"]))) dsNoVatInputInfo.Tables[0].Rows.Remove(row);
                    else if (DisplayCurrencyWay.FC.Equals(dcWayCode))
                    {
                        if ("0".Equals(string.Concat(row["INPUT_AMOUNT_FC"])) || !string.Concat(row["FC_TYPE"]).Equals(fcType)) dsNoVatInputInfo.Tables[0].Rows.Remove(row);
                    }
                    else if (DisplayCurrencyWay.VND_FC.Equals(dcWayCode))
                        if (!string.Concat(row["FC_TYPE"]).Equals(fcType)) dsNoVatInputInfo.Tables[0].Rows.Remove(row);
                }
                for (int i = dsOutputInfo.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dsOutputInfo.Tables[0].Rows[i];
                    if ("".Equals(string.Concat(row["FC_TYPE"]))) dsOutputInfo.Tables[0].Rows.Remove(row);
                    else if (DisplayCurrencyWay.FC.Equals(dcWayCode))
                    {
                        if ("0".Equals(string.Concat(row["OUTPUT_AMOUNT_FC"])) || !string.Concat(row["FC_TYPE"]).Equals(fcType)) dsOutputInfo.Tables[0].Rows.Remove(row);
                    }
                    else if (DisplayCurrencyWay.VND_FC.Equals(dcWayCode)) 
                        if (!string.Concat(row["FC_TYPE"]).Equals(fcType)) dsOutputInfo.Tables[0].Rows.Remove(row);
                }
                for (int i = dsNoVatOutputInfo.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dsNoVatOutputInfo.Tables[0].Rows[i];
                    if ("".Equals(string.Concat(row["FC_TYPE"]))) dsNoVatOutputInfo.Tables[0].Rows.Remove(row);
                    else if (DisplayCurrencyWay.FC.Equals(dcWayCode)) 
                    {
                        if ("0".Equals(string.Concat(row["OUTPUT_AMOUNT_FC"])) || !string.Concat(row["FC_TYPE"]).Equals(fcType)) dsNoVatOutputInfo.Tables[0].Rows.Remove(row);
                    }
                    else if (DisplayCurrencyWay.VND_FC.Equals(dcWayCode))
                        if (!string.Concat(row["FC_TYPE"]).Equals(fcType)) dsNoVatOutputInfo.Tables[0].Rows.Remove(row);
                }
            }
            ///////////////////////////////////
            if (cd_acc != string.Empty)
            { 
                // 0908 inventory_type 제품결산에서는 실행하지 않음.
                if (Common.INVENTORY_TYPE == 0 &&
                    (Config.Instance.configData.companyCD == "1830" || Config.Instance.configData.companyCD == "1450"))
                    filterString = string.Format("ACC_CD LIKE '{0}%'", cd_acc);
                else
                    filterString = string.Format("DIVISION_CD LIKE '{0}%'", cd_acc);
            }

            // The item test is an exact match, while the account test above is a prefix match. For
            // example, account 15 matches 151 and 152, but item P1 matches only P1.
            if (cd_product != string.Empty)
            {
                if (filterString == string.Empty)
                {
                    filterString = string.Format("PRODUCT_CD = '{0}'", cd_product);
                }
                else
                {
                    filterString = string.Format("{0} AND PRODUCT_CD = '{1}'", filterString, cd_product);
                }
            }

            // The warehouse test is exact as well and is joined with AND, so all chosen pickers
            // must match together.
            if (cd_store != string.Empty)
            {
                if (filterString == string.Empty)
                {
                    filterString = string.Format("STORE_CD = '{0}'", cd_store);
                }
                else
                {
                    filterString = string.Format("{0} AND STORE_CD = '{1}'", filterString, cd_store);
                }
            }

            // 현재고 계산
            DataSet ds = null;
            // The calculator must run before the zero-row removal. It adds rows and computes
            // STOCK_QUANTITY and STOCK_AMOUNT, and the removal test reads those values.
            if (Common.INVENTORY_TYPE == 0)
            {
                if(Config.Instance.configData.companyCD == "1830" || Config.Instance.configData.companyCD == "1450")
                    ds = this.SetBaseInventoryCalculateNotByStore_Account(dataSetTemp, dsInputInfo, dsOutputInfo, dsNoVatInputInfo, dsNoVatOutputInfo);
                else 
                    ds = this.SetBaseInventoryCalculateNotByStore(dataSetTemp, dsInputInfo, dsOutputInfo, dsNoVatInputInfo, dsNoVatOutputInfo);
            }
            else
            {
                // INVENTORY_TYPE other than 0 uses the warehouse-keyed calculator. It is the only
                // one that carries foreign amounts into STOCK_AMOUNT_FC.
                ds = this.SetBaseInventoryCalculate(dataSetTemp, dsInputInfo, dsOutputInfo, dsNoVatInputInfo, dsNoVatOutputInfo);
            }

            //재고수량, 기초재고, 입고, 출고 합이 모두 0인것은 제거한다
            List<DataRow> removeTarget = new List<DataRow>();
            // Every figure column must hold a number. A DBNull becomes empty text, Double.Parse
            // then throws, and getData's catch shows the error with no rebind.
            foreach (DataRow row in dv.Table.Rows)
            {
                // A row survives only when at least one opening, receipt, issue or stock figure is
                // non-zero. It must also avoid both exclusions below.
                if (((null != row["OPEN_QUANTITY"] && Double.Parse(row["OPEN_QUANTITY"].ToString()) != 0) || 
                   (null != row["OPEN_AMOUNT"] && Double.Parse(row["OPEN_AMOUNT"].ToString()) != 0) || 
                   (null != row["INPUT_QUANTITY"] && Double.Parse(row["INPUT_QUANTITY"].ToString()) != 0) || 
                   (null != row["INPUT_AMOUNT"] && Double.Parse(row["INPUT_AMOUNT"].ToString()) != 0) || 
                   (null != row["OUTPUT_QUANTITY"] && Double.Parse(row["OUTPUT_QUANTITY"].ToString()) != 0) ||
                   (null != row["OUTPUT_AMOUNT"] && Double.Parse(row["OUTPUT_AMOUNT"].ToString()) != 0) || 
                   (null != row["STOCK_QUANTITY"] && Double.Parse(row["STOCK_QUANTITY"].ToString()) != 0) || 
                   (null != row["STOCK_AMOUNT"] && Double.Parse(row["STOCK_AMOUNT"].ToString()) != 0)) &&
                   !( Common.INVENTORY_TYPE != 0 && checkEdit_ChangeStore.Checked && 
                    null != row["INPUT_QUANTITY"] && Double.Parse(row["INPUT_QUANTITY"].ToString()) == 0 && 
                    null != row["OUTPUT_QUANTITY"] && Double.Parse(row["OUTPUT_QUANTITY"].ToString()) == 0) &&
                   !( Config.Instance.configData.companyCD == "1919" &&
                    null != row["OPEN_QUANTITY"] && Double.Parse(row["OPEN_QUANTITY"].ToString()) == 0 &&
                    null != row["INPUT_AMOUNT"] && Double.Parse(row["INPUT_AMOUNT"].ToString()) == 0 &&
                    null != row["OUTPUT_QUANTITY"] && Double.Parse(row["OUTPUT_QUANTITY"].ToString()) == 0 &&
                    null != row["STOCK_QUANTITY"] && Double.Parse(row["STOCK_QUANTITY"].ToString()) == 0))
                { }
                else
                {
                    // Rows are gathered here and removed after the loop, because removing rows
                    // inside foreach would change the collection being walked. For example, with
                    // the box ticked and INVENTORY_TYPE not 0, a row with opening 10 but no
                    // receipts or issues ends up here.
                    row.BeginEdit();
                    // For company 1919, a row with zero opening quantity, receipt amount, issue
                    // quantity and stock quantity is removed even when its opening amount is not
                    // zero.
                    removeTarget.Add(row);
                    row.EndEdit();
                }
            }

            removeTarget.ForEach(x => dv.Table.Rows.Remove(x));
            // AcceptChanges commits the removals. Deleted rows then leave the table instead of
            // staying as Deleted rows in the grid.
            dv.Table.AcceptChanges();

            DataRow[] dsFilted = null;
            // ds is the calculator's result and holds the same table as dv, so this block decides
            // the return on every calculator path.
            if (null != ds && ds.Tables.Count > 0) 
            {
                if (filterString != string.Empty)
                {
                    // Account, item and warehouse filters are combined with AND. For example,
                    // account 151 and item P1 give "DIVISION_CD LIKE '151%' AND PRODUCT_CD =
                    // 'P1'".
                    DataRow[] rowsFiltered = ds.Tables[0].Select(filterString);
                    // When rows match, the code falls through to the last block. That block clears
                    // the source table and returns a view over a copy of the matches.
                    if (rowsFiltered.Length != 0)
                    {
                        DataTable dt = ds.Tables[0].Select(filterString).CopyToDataTable();
                        if (null != dt && dt.Rows.Count > 0)
                        {
                            dsFilted = dt.Select(filterString);
                        }
                    }
                    else // 데이터없음 -> 로우 자동필터링된 상태로 쿼리한 데이터가 없는 경우
                    {
                        // When the filter matches nothing, the shared table is cleared and the now
                        // empty view is returned. The grid then shows no rows.
                        dv.Table.Clear();
                        return dv;
                    }
                }
                else
                {
                    // With no filter, the calculated table is returned as is. After the removal
                    // above, it holds the same rows as dv.
                    return ds.Tables[0].DefaultView;
                }
            }

            // 자동필터행 조건이 있으면 필터링된 데이타로 변경함.
            if (filterString != "")
            {
                // dsFilted rows belong to the detached copy made from the Select result, not to
                // dv.Table, so clearing the source does not touch them.
                if (dsFilted.Length != 0)
                {
                    // The source table is cleared and the filtered rows are copied into a new
                    // table. From here on, the grid binds to that copy, not to the procedure's
                    // table.
                    dv.Table.Clear();
                    DataTable dt = dsFilted.CopyToDataTable();
                    return dt.DefaultView;
                }
                else
                {
                    dv.Table.Clear();
                    return dv;
                }
            }
            else return dv;
        }

        /// <summary>
        /// Lays out the view after each bind: five bands, hidden helper columns, three grouping
        /// levels, saved widths, and number formats and visibility by field name. The hiding lines
        /// look up columns by name and expect each one to exist in the procedure result.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView bView = (BandedGridView)grid.DefaultView;

            // Bands are rebuilt on every bind because PopulateColumns and the caption pass reset
            // the column layout.
            bView.Bands.Clear();

            //컬럼을 여러줄로 표시 할 수 있다.    

			GridBand gbProd = bView.Bands.Add();
			// Band captions come from translation keys, so they follow the language active at bind
			// time, including during an other-language preview.
			gbProd.Caption = LanguageManager.Instance.getLanguage("ProductInfo");
            // Band headers keep their current size but take the application font family.
            gbProd.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gbProd.AppearanceHeader.Font.Size);
            gbProd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            
			GridBand gbNav = bView.Bands.Add();
            gbNav.Caption = LanguageManager.Instance.getLanguage("lblopen_stock");
            gbNav.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gbNav.AppearanceHeader.Font.Size);
            gbNav.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            GridBand gbItemIn = bView.Bands.Add();
			gbItemIn.Caption = LanguageManager.Instance.getLanguage("lblin_stock");
            gbItemIn.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gbItemIn.AppearanceHeader.Font.Size);
            gbItemIn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;


            GridBand gbItemOut = bView.Bands.Add();
			gbItemOut.Caption = LanguageManager.Instance.getLanguage("lblout_stock");
            gbItemOut.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gbItemOut.AppearanceHeader.Font.Size);
            gbItemOut.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;


            GridBand gbItemStock = bView.Bands.Add();
			gbItemStock.Caption = LanguageManager.Instance.getLanguage("lblstock");
            gbItemStock.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gbItemStock.AppearanceHeader.Font.Size);
            gbItemStock.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;


			// Columns are placed band by band in the order added: item details, then opening,
			// receipt, issue and stock, each with quantity, amount and foreign amount.
			gbProd.Columns.Add(bView.Columns["PRODUCT_CD"]);
			gbProd.Columns.Add(bView.Columns["PRODUCT_NM"]);	
			gbProd.Columns.Add(bView.Columns["PRODUCT_NM_ENG"]);	
			gbProd.Columns.Add(bView.Columns["UNIT_NM"]);
			
            gbNav.Columns.Add(bView.Columns["OPEN_QUANTITY"]);
			gbNav.Columns.Add(bView.Columns["OPEN_AMOUNT"]);
            gbNav.Columns.Add(bView.Columns["OPEN_AMOUNT_FC"]);
			
			gbItemIn.Columns.Add(bView.Columns["INPUT_QUANTITY"]);
			gbItemIn.Columns.Add(bView.Columns["INPUT_AMOUNT"]);
            gbItemIn.Columns.Add(bView.Columns["INPUT_AMOUNT_FC"]);

			gbItemOut.Columns.Add(bView.Columns["OUTPUT_QUANTITY"]);
			gbItemOut.Columns.Add(bView.Columns["OUTPUT_AMOUNT"]);
            gbItemOut.Columns.Add(bView.Columns["OUTPUT_AMOUNT_FC"]);

			gbItemStock.Columns.Add(bView.Columns["STOCK_QUANTITY"]);
			gbItemStock.Columns.Add(bView.Columns["STOCK_AMOUNT"]);
            gbItemStock.Columns.Add(bView.Columns["STOCK_AMOUNT_FC"]);

            // Only the account variant shows ACC_CD in the item band. The other variants hide
            // DIVISION_CD.
            if (Common.INVENTORY_TYPE == 0 &&
                    (Config.Instance.configData.companyCD == "1830" || Config.Instance.configData.companyCD == "1450"))
                gbProd.Columns.Add(bView.Columns["ACC_CD"]);
            else
				bView.Columns["DIVISION_CD"].Visible		        = false;
            //품목
            bView.Columns["DEPARTMENT_CD"].Visible		             = false;
            bView.Columns["STORE_CD"].Visible				         = false;
            bView.Columns["STORE_NM"].Visible		                 = false;
            bView.Columns["STORE_KIND_CD"].Visible = false;
            bView.Columns["STORE_KIND_NM"].Visible = false;
            bView.Columns["PRODUCTKIND_CD"].Visible = false;
            bView.Columns["PRODUCTKIND_NM"].Visible = false;
            bView.Columns["PRODUCT_NM_VIET"].Visible          = false;
            bView.Columns["PRODUCT_NM_KOR"].Visible          = false;
            bView.Columns["OUTPUT_QUANTITY_CHANGE"].Visible  = false;
            bView.Columns["OUTPUT_AMOUNT_CHANGE"].Visible    = false;
          
            // setGroupColumn skips PRODUCTKIND_CD, so only the other three names in this list are
            // grouped.
            this.setGroupColumn(grid,
                new string[] { 
                    "STORE_KIND_CD", "STORE_CD", "PRODUCTKIND_NM", "PRODUCTKIND_CD" 
                });

            DisplayCurrencyWay dcWayCode = displayCurrencyInGrid.DCWayCode;
            // Saved widths are looked up by menu code and view name, so the main view and the
            // hidden preview view keep separate width lists.
            int[] columnWidthInfos = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.INVENTORY_ASSETS_STOCK, bView.Name);
            foreach (GridColumn col in bView.Columns)
            {
                // Saved widths are indexed by column position. A change in the procedure's column
                // order would apply widths to the wrong columns.
                if (null != columnWidthInfos && columnWidthInfos.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = columnWidthInfos[col.AbsoluteIndex];
                }

                col.OptionsColumn.AllowEdit = false;
                string fmt = string.Empty;

                col.OptionsColumn.AllowMerge = DefaultBoolean.True;
                col.AppearanceHeader.Font = new Font(Common.currentFont, col.AppearanceHeader.Font.Size, col.AppearanceHeader.Font.Style);
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // "FC" is tested first because foreign-amount columns also contain "AMOUNT". FC
                // columns hide in InputOutputAmount mode, and the other amount columns hide in
                // ExcludeOtherCountryAmount mode.
                if (col.FieldName.IndexOf("FC") > -1)
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    // Foreign amounts use NUMBER_DIGIT decimals. For example, with 2, the value
                    // 1234.5 shows as 1,234.50 in an English culture.
                    col.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    col.Visible = !DisplayCurrencyWay.VND.Equals(dcWayCode);
                }
                else if (col.FieldName.IndexOf("AMOUNT") > -1)
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    // Local-currency amounts show no decimals, so 1234.56 shows as 1,235, while
                    // the underlying value and the sums are unchanged.
                    col.DisplayFormat.FormatString = "N0";
                    col.Visible = !DisplayCurrencyWay.FC.Equals(dcWayCode);
                }
                else if (col.FieldName.IndexOf("QUANTITY") > -1)
                {
                    col.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT_QTY;
                }
                else if (col.FieldName.IndexOf("DIVISION_NM_") == 0)
                {
                    // DIVISION_NM_*, DEP_NAME_* and ACCTITLE_NM_* are matched by prefix and hidden
                    // in every language. Name columns such as PRODUCT_NM stay visible.
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("ACCTITLE_NM_") == 0)
                {
                    col.Visible = false;
                }
            }

            bView.OptionsView.ShowFooter = true;
           
        }

        private void grdView_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only the item-name footer is left-aligned, because it carries the total caption text
            // rather than a number.
            if (e.Column.FieldName == "PRODUCT_NM")
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        void grdView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Opening and stock amounts below 1 show as blank, and so do negative ones. Only the
            // displayed text changes; footers and subtotals still sum the underlying values.
            if (e.Column.FieldName == "STOCK_AMOUNT" || e.Column.FieldName == "STOCK_AMOUNT_FC" || e.Column.FieldName == "OPEN_AMOUNT" || e.Column.FieldName == "OPEN_AMOUNT_FC")
                if (Convert.ToDouble(e.Value) < 1) e.DisplayText = "";
                
        }

        /// <summary>
        /// Sums for the numeric columns come from the Sum items built in setGridColumnSummaryItem.
        /// This handler only supplies the text of the Custom item in the PRODUCT_NM group footer.
        /// </summary>
        private void grdView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Captions are written only at the Finalize stage, once per group footer.
            if (e.IsGroupSummary)
            {
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    // The custom summary and group-row drawing read level 0 as warehouse type,
                    // level 1 as warehouse and level 2 as item kind. This matches the grouping
                    // built in setGroupColumn.
                    if (e.GroupLevel == 2 && e.GroupRowHandle < 0)
                    {
                        // At level 2, the group's own children are data rows, so the last child
                        // gives the item kind's code and name. All children share them.
                        List<int> childRowHandles = this.GetChildRowsHandles(sender as GridView, e.GroupRowHandle);
                        if (childRowHandles.Count > 0)
                        {
                            int lastRowHandle = childRowHandles.Last();
                            string groupName = ((GridView)sender).GetRowCellValue(lastRowHandle, "PRODUCTKIND_NM").ToString();
                            string groupCode = ((GridView)sender).GetRowCellValue(lastRowHandle, "PRODUCTKIND_CD").ToString();
                            string groupCaption = string.Format("{0} : {1} {2}", LanguageManager.Instance.getLanguage("lblproductkind_cd"), groupCode, groupName);
                            // TotalValue becomes the group footer text under PRODUCT_NM, for
                            // example "Total ( Item kind : 01 Raw )".
                            e.TotalValue = string.Format("{0} ( {1} )", LanguageManager.Instance.getLanguage("lblTOTAL"), groupCaption);
                        }
                    }
                    else if (e.GroupLevel == 1 && e.GroupRowHandle < 0)
                    {
                        // Group row handles are negative and numbered in display order. handle - 1
                        // is the first level-2 group under this warehouse, which is needed because
                        // GetChildRowsHandles returns only data rows.
                        List<int> childRowHandles = this.GetChildRowsHandles(sender as GridView, e.GroupRowHandle - 1);
                        // For example, a warehouse group at handle -2 reads its caption from the
                        // item-kind group at -3. If that handle is not a group row, the list is
                        // empty and the footer gets no caption.
                        if (childRowHandles.Count > 0)
                        {
                            int lastRowHandle = childRowHandles.Last();
                            // Warehouse code and name are read from the first item-kind group's
                            // data rows, which all belong to this warehouse.
                            string groupName = ((GridView)sender).GetRowCellValue(lastRowHandle, "STORE_NM").ToString();
                            string groupCode = ((GridView)sender).GetRowCellValue(lastRowHandle, "STORE_CD").ToString();
                            string groupCaption = string.Format("{0} : {1} {2}", LanguageManager.Instance.getLanguage("STORE_CD"), groupCode, groupName);
                            e.TotalValue = string.Format("{0} ( {1} )", LanguageManager.Instance.getLanguage("lblTOTAL"), groupCaption);
                        }
                    }
                    else if (e.GroupLevel == 0 && e.GroupRowHandle < 0)
                    {
                        // handle - 2 steps past the first warehouse group to its first item-kind
                        // group. That is where data rows start, and they give the warehouse type's
                        // code and name.
                        List<int> childRowHandles = this.GetChildRowsHandles(sender as GridView, e.GroupRowHandle - 2);
                        if (childRowHandles.Count > 0)
                        {
                            // For example, a warehouse-type group at handle -1 reads from the
                            // item-kind group at -3, two levels below it.
                            int lastRowHandle = childRowHandles.Last();
                            string groupName = ((GridView)sender).GetRowCellValue(lastRowHandle, "STORE_KIND_NM").ToString();
                            string groupCode = ((GridView)sender).GetRowCellValue(lastRowHandle, "STORE_KIND_CD").ToString();
                            string groupCaption = string.Format("{0} : {1} {2}", LanguageManager.Instance.getLanguage("StoreKindCD"), groupCode, groupName);
                            e.TotalValue = string.Format("{0} ( {1} )", LanguageManager.Instance.getLanguage("lblTOTAL"), groupCaption);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns only the direct data-row children of one group, in display order. Nested group
        /// rows are skipped, so callers step down to the lowest group level first.
        /// </summary>
        public List<int> GetChildRowsHandles(GridView view, int groupRowHandle)
        {
            List<int> childList = new List<int>();
            // A handle that is not a group row gives an empty list, so callers skip the caption.
            if (!view.IsGroupRow(groupRowHandle))
                return childList;

            int childCount = view.GetChildRowCount(groupRowHandle);
            for (int i = 0; i < childCount; i++)
            {
                int rh = view.GetChildRowHandle(groupRowHandle, i);
                if (view.IsDataRow(rh))
                {
                    if (!childList.Contains(rh))
                        childList.Add(rh);
                }
            }
            return childList;
        }

        #endregion

        #region << [하므 클릭 <-> 이력조회 폼 연동 ] >>

        /// <summary>
        /// 그리드셀 더블클릭(이력조회)
        /// </summary>
        private void grdView_DoubleClick(object sender, System.EventArgs e)
        {
            // Only data rows have a handle of 0 or more, so a double click on a group, footer or
            // filter row opens nothing.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                // A DBNull product code becomes empty text, and then no history form opens.
                string prodCd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_CD").ToString();
                if (prodCd != "")
                {
                    // The history form gets the current item, the last queried period and the
                    // currency setting.
                    Form frm = new frmInventoryAssets_Product(prodCd, this.startYear, this.endYear, this.displayCurrencyInGrid);
                    // Every double click opens a new history window owned by this form, so several
                    // can be open at once.
                    frm.WindowState		= FormWindowState.Normal;
                    frm.ShowInTaskbar	= true;
                    frm.Show(this);
                }
            }
        }

        #endregion
        
        #region << [그리드칼럼 Resize Event Handler] >>

        public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 그리드 컬럼폭 변경시 사용자 설정정보를 DB 에저장한다.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are saved by position in Columns, which is the same order the restore reads
            // with AbsoluteIndex.
            int[] columnWidthInfos = new int[this.grdView.Columns.Count];
            // For example, three columns with widths 80, 120 and 60 are saved as [80, 120, 60]
            // under the menu code and the name grdView.
            for (int i = 0; i < this.grdView.Columns.Count; i++)
            {
                GridColumn column = this.grdView.Columns[i];
                columnWidthInfos[i] = column.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.INVENTORY_ASSETS_STOCK, this.grdView.Name, columnWidthInfos);
        }

        #endregion

        #region << [ Cell Event Handler] >>

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (this.grdView.IsRowSelected(e.RowHandle))
            {
                // Selected rows take the selected-row look with high priority, so other row
                // styling cannot override it during multi-select.
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        #endregion

        #region << Mouse Events >>

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Drag selection: the row under the mouse-down point anchors a range that MouseMove
            // extends.
            this.startRowHandle = this.getRowAt(sender as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // A hit outside any row gives a negative handle. It still counts as a new row and is
            // passed on, and selectRows then leaves the selection alone.
            int crh = this.getRowAt(sender as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView, e.X, e.Y);
            // The selection is redrawn only when the pointer moves onto a different row.
            if (this.currentRowHandle != crh)
            {
                this.currentRowHandle = crh;
                this.selectRows(sender as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView, this.startRowHandle, this.currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting to -1 stops selectRows from acting until the next mouse down.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }
        
        #endregion

        #region << [필터패널 이벤트 처리] >>

        public void grdView_Layout(object sender, System.EventArgs e)
        {
            // Runs on every layout pass, but acts only while the find panel is visible.
            if (this.grdView.IsFindPanelVisible)
            {
                // The find box is reached through the grid's child controls: the FindControl, then
                // its first child as a layout control, then layout item 2.
                var findControl = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                var findLayoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                // This takes the find panel's text box as layout item 2 of the find control.
                var mruEdit = (((findLayoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit));
                // Removing before adding keeps exactly one subscription, however often Layout
                // fires.
                mruEdit.PreviewKeyDown -= new System.Windows.Forms.PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mruEdit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void grdView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Rewrites group row text as "caption : code name" for the three grouping columns. Any
            // other grouped column keeps its default text.
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            string colFieldName = info.Column.FieldName;
            string strInfoCaption = string.Empty;
            if ("PRODUCTKIND_NM" == colFieldName)
            {
                strInfoCaption = info.Column.Caption;
                // Child 0 of an item-kind group is a data row, so its code and name can replace
                // the group caption.
                int childRowHandle = ((GridView)sender).GetChildRowHandle(e.RowHandle, 0);
                // Only a data-row child, with a handle of 0 or more, supplies values. Otherwise
                // the default caption stays.
                if (childRowHandle >= 0)
                {
                    string productKindCd = ((GridView)sender).GetRowCellValue(childRowHandle, "PRODUCTKIND_CD").ToString();
                    string productKindNm = ((GridView)sender).GetRowCellValue(childRowHandle, "PRODUCTKIND_NM").ToString();
                    // The caption is rewritten only when the code is not empty. An empty code
                    // leaves the default group text.
                    if (string.Empty != productKindCd)
                    {
                        info.GroupText = string.Format("{0} : {1} {2}", strInfoCaption, productKindCd, productKindNm);
                    }
                }
            }
            if ("STORE_CD" == colFieldName)
            {
                strInfoCaption = info.Column.Caption;
                // For a warehouse group, e.RowHandle - 1 is its first item-kind group. Child 0 of
                // that group is a data row holding the warehouse code and name.
                int childRowHandle = ((GridView)sender).GetChildRowHandle(e.RowHandle -1, 0);
                if (childRowHandle >= 0)
                {
                    string storeCd = ((GridView)sender).GetRowCellValue(childRowHandle, "STORE_CD").ToString();
                    string storeNm = ((GridView)sender).GetRowCellValue(childRowHandle, "STORE_NM").ToString();
                    if (string.Empty != storeCd)
                    {
                        // For example, warehouse W1 named Main under the caption Warehouse shows
                        // "Warehouse : W1 Main".
                        info.GroupText = string.Format("{0} : {1} {2}", strInfoCaption, storeCd, storeNm);
                    }
                }
            }
            if ("STORE_KIND_CD" == colFieldName)
            {
                strInfoCaption = info.Column.Caption;
                // For a warehouse-type group, e.RowHandle - 2 reaches the first item-kind group
                // two levels down. Its first data row supplies the type code and name.
                int childRowHandle = ((GridView)sender).GetChildRowHandle(e.RowHandle - 2, 0);
                if (childRowHandle >= 0)
                {
                    string storekindCd = ((GridView)sender).GetRowCellValue(childRowHandle, "STORE_KIND_CD").ToString();
                    string storekindNm = ((GridView)sender).GetRowCellValue(childRowHandle, "STORE_KIND_NM").ToString();
                    if (string.Empty != storekindCd)
                    {
                        info.GroupText = string.Format("{0} : {1} {2}", strInfoCaption, storekindCd, storekindNm);
                    }
                }
            }
        }

        /// <summary>
        /// Tab in the find box also sends a Down key to the same editor. BeginInvoke delays it
        /// until the current key message has been processed.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.KeyCode == Keys.Tab)
            {                
                KeyEventArgs downKey = new KeyEventArgs(Keys.Down);
                downKey.Handled = true;

                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(()=> {
                    ((sender as DevExpress.XtraEditors.MRUEdit)).SendKey(downKey);

                }));
            }
        }

        #endregion

        #region << [그룹화/합계] >>

        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView bv = (BandedGridView)grid.DefaultView;

            int index = 0;
            int thisIndex = 0;
            foreach (var item in p)
            {
                // PRODUCTKIND_CD is skipped and never grouped. Setting GroupIndex inserts at that
                // position, so 2, 1 and 2 in turn give STORE_KIND_CD, STORE_CD and PRODUCTKIND_NM
                // as levels 0, 1 and 2.
                if (null != bv.Columns[item])
                {
                    if (item == "PRODUCTKIND_CD")
                    {
                        index = thisIndex;
                        continue;
                    }
                    if (item == "PRODUCTKIND_CD")
                    {
                        bv.Columns[item].GroupIndex = 0; 
                    }
                    else
                    {
                        if (item == "STORE_CD") 
                        {
                            bv.Columns[item].GroupIndex = 1;
                        }
                        else
                            bv.Columns[item].GroupIndex = 2;
                    }
                }
            }
            // Every group is expanded after grouping, so subtotals and detail rows show at once.
            bv.ExpandAllGroups();
        }

        /// <summary>
        /// Builds footer and group sums for visible columns only, so columns hidden by the currency
        /// mode get no sums. It must run after setGridControlAttribute has set visibility, as
        /// setGridData does.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView bv = (BandedGridView)grid.DefaultView;
            // Group summaries are cleared first, because items would otherwise pile up across
            // rebinds. Column footers are cleared one column at a time below.
            bv.GroupSummary.Clear();

            string fmt = string.Empty;
            foreach (GridColumn col in bv.Columns)
            {
                if (col.Visible)
                {
                    // Numeric columns get a Sum group summary whose format depends on the kind of
                    // field: quantity digits, foreign-currency digits, or the common whole-number
                    // format.
                    if (col.ColumnType.Equals(typeof(Int32)) || col.ColumnType.Equals(typeof(Int64))
                        || col.ColumnType.Equals(typeof(Double)) || col.ColumnType.Equals(typeof(Decimal)))
                    {
                        GridGroupSummaryItem item2;
                        if (col.FieldName.Contains("QUANTITY"))
                        {
                            item2 = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                                col.FieldName, col, "{0:N" + Common.NUMBER_DIGIT_QTY + "}");
                        }
                        else if(col.FieldName.IndexOf("_FC") > -1)
                        {
                            fmt = "N" + Common.NUMBER_DIGIT.ToString();
                            item2 = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                                col.FieldName, col, "{0:" + fmt + "}");
                        }
                        else
                            item2 = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                                col.FieldName, col, "{0:" + Common.VarNumberFormat0 + "}");

                        bv.GroupSummary.Add(item2);
                    }

                    // Amount footers use N0, or NUMBER_DIGIT decimals for _FC fields. For example,
                    // NUMBER_DIGIT 2 shows a total of 1000 as 1,000.00.
                    if (col.FieldName.Contains("AMOUNT"))
                    {
                        if (col.FieldName.IndexOf("_FC") > -1) fmt = "N" + Common.NUMBER_DIGIT.ToString();
                        else fmt = "N0";
                        col.Summary.Clear();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, 
                            col.FieldName, "{0:" + fmt + "}");
                        col.Summary.Add(item1);

                        GridGroupSummaryItem item2 = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                            col.FieldName, col, "{0:" + fmt + "}");
                        bv.GroupSummary.Add(item2);
                    }
                    else if (col.FieldName.Contains("QUANTITY"))
                    {
                        // The quantity format is the whole pattern, such as {0:N2} when
                        // NUMBER_DIGIT_QTY is 2. It is used for both the footer and the group sum.
                        fmt = "{0:N" + Common.NUMBER_DIGIT_QTY + "}";

                        col.Summary.Clear();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(
                            DevExpress.Data.SummaryItemType.Sum, col.FieldName, fmt);
                        col.Summary.Add(item1);

                        GridGroupSummaryItem item2 = new GridGroupSummaryItem(
                            DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, fmt);
                        bv.GroupSummary.Add(item2);
                    }
                    else if (col.FieldName.Equals("PRODUCT_NM"))
                    {
                        col.Summary.Clear();
                        col.Summary.BeginUpdate();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem();
                        item1.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                        item1.FieldName = col.FieldName;
                        // The item-name footer is a Custom summary that shows only its display
                        // format, the translated total label. Group footers get their text from
                        // grdView_CustomSummaryCalculate.
                        item1.DisplayFormat = LanguageManager.Instance.getLanguage("lblTOTAL");
                        col.Summary.Add(item1);
                        
                        GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                        item2.FieldName = col.FieldName;
                        item2.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                        // Attaching the group item to PRODUCT_NM puts its custom text in that
                        // column's group footer, where grdView_CustomSummaryCalculate fills it.
                        item2.ShowInGroupColumnFooter = col;
                        bv.GroupSummary.Add(item2);
                        col.Summary.EndUpdate();
                    }
                }
            }
        }

        #endregion

        #region << [Selected Rows Cell 선택 Routine] >>

        /// <summary>
        /// Selected Rows Cell 선택
        /// </summary>
        private void selectRows(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view, int startRow, int endRow)
        {
            // Nothing is selected when either end is off the rows, for example during a drag that
            // started on a header.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection batch the clear and the new range into one
                // selection update.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view, int x, int y)
        {
            // A point outside any row gives a negative or invalid handle, which selectRows
            // ignores.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        #endregion

        #region << Combobox Data >>

        private DataTable GetProduct()
        {
            // The item combo lists items for the current language and decision value.
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, "4", 
                Config.Instance.configData.languages, GlobalData.Instance.data.decision, "");
            // Only the first table is used. With no result, the item picker receives null.
            if (null != ds && ds.Tables.Count > 0) return ds.Tables[0];
            else return null;
        }

        private static DataTable GetStore(string where = "")
        {
            // The warehouse combo is loaded with mode "9" and an optional where text, which is
            // empty here.
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, "9", where);
            if (null != ds && ds.Tables.Count > 0) return ds.Tables[0];
            else return null;
        }

        #endregion

        #region ETC

        /// <summary>
        /// 기초재고 저장
        /// </summary>
        private DataSet SetBaseInventoryCalculateNotByStore_Account(DataSet baseInfo, DataSet InputInfo, DataSet OutputInfo, DataSet NInputInfo, DataSet NOutputInfo)
        {
            // Used for INVENTORY_TYPE 0 with companies 1830 and 1450. It edits baseInfo's first
            // table in place and returns the same DataSet.
            DataTable dtInput = InputInfo.Tables[0];
            DataTable dtOutput = OutputInfo.Tables[0];
            DataTable dtNInput = NInputInfo.Tables[0];
            DataTable dtNOutput = NOutputInfo.Tables[0];
            double OPEN_QUANTITY = 0, OPEN_AMOUNT = 0;
            double INPUT_QUANTITY = 0, INPUT_AMOUNT = 0;
            double OUTPUT_QUANTITY = 0, OUTPUT_AMOUNT = 0;
            double tempValue = 0;

             

            // Rows are keyed on ACC_CD and PRODUCT_CD only. STORE_CD plays no part in matching, so
            // one account and item pair collects every warehouse's movements.
            string filterString = "ACC_CD = '{0}' AND PRODUCT_CD = '{1}'";
                string tempStr = "";

            // Each pass is skipped when its set is empty, so an empty period leaves the opening
            // rows as they are until the final stock pass.
            if (InputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtInput.Rows)
                {
                    // Select only decides whether a matching row exists. The update then walks the
                    // whole table again to find the first match.
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["ACC_CD"].ToString(), dr["PRODUCT_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        // The first base row matching both ACC_CD and PRODUCT_CD is updated, and
                        // the loop stops there. Any other duplicates keep their values.
                        foreach (DataRow row in baseInfo.Tables[0].Rows)
                        {
                            if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString()
                                && row["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                            {
                                row.BeginEdit();
                                // Results of calls '2' and '3' are folded into the opening
                                // columns, and calls '4' and '5' become the period's receipt and
                                // issue columns. For example, opening 10, '2' 5, '3' 3, '4' 4 and
                                // '5' 6 give opening 12 and stock 12 + 4 - 6 = 10.
                                OPEN_QUANTITY = StringEx.ToDouble((row["OPEN_QUANTITY"]).ToString());
                                OPEN_AMOUNT = StringEx.ToDouble((row["OPEN_AMOUNT"]).ToString());

                                INPUT_QUANTITY = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                                INPUT_AMOUNT = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());


                                tempValue = OPEN_QUANTITY + INPUT_QUANTITY;
                                row["OPEN_QUANTITY"] = tempValue;
                                tempValue = 0;
                                tempValue = OPEN_AMOUNT + INPUT_AMOUNT;
                                // Amounts are rounded to 3 decimals whenever they are added. The
                                // final pass rounds the opening amount again.
                                row["OPEN_AMOUNT"] = Math.Round(tempValue, 3);

                                row.EndEdit();

                                break;
                            }
                        }
                    }
                    else
                    {
                        // An account and item pair missing from the opening data gets a new row.
                        // addInfoForRow zeroes its figures, and then only the opening columns are
                        // set from the receipt.
                        DataRow newRow = baseInfo.Tables[0].NewRow();

                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        // A new row from mode '2' takes the receipt as its opening, including the
                        // foreign amount.
                        newRow["OPEN_QUANTITY"] = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                        newRow["OPEN_AMOUNT"] = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());
                        newRow["OPEN_AMOUNT_FC"] = StringEx.ToDouble(dr["INPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }                    
                }
            }
            
            if (OutputInfo.Tables[0].Rows.Count != 0)
            {    
                foreach (DataRow dr in dtOutput.Rows)
                {
                    // Unlike the receipt pass, this pass walks the Select result directly, and
                    // only its first row is examined.
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["ACC_CD"].ToString(), dr["PRODUCT_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        foreach (DataRow row1 in result)
                        {
                            if (row1["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString()
                                && row1["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                            {
                                OPEN_QUANTITY = StringEx.ToDouble((row1["OPEN_QUANTITY"]).ToString());
                                OPEN_AMOUNT = StringEx.ToDouble((row1["OPEN_AMOUNT"]).ToString());

                                OUTPUT_QUANTITY = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                                OUTPUT_AMOUNT = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());

                                // For example, opening 12 less an issue of 5 leaves opening 7. The
                                // amount is not rounded here, but the final pass rounds it.
                                tempValue = OPEN_QUANTITY - OUTPUT_QUANTITY;
                                row1["OPEN_QUANTITY"] = tempValue;

                                tempValue = 0;
                                tempValue = OPEN_AMOUNT - OUTPUT_AMOUNT;
                                row1["OPEN_AMOUNT"] = tempValue;

                                break;
                            }
                            else
                            {
                                // When the first result row does not match on both keys, its
                                // opening amounts are zeroed. The break below ends the loop after
                                // the first row either way.
                                row1["OPEN_AMOUNT"] = 0;
                                row1["OPEN_AMOUNT_FC"] = 0;
                            }

                            break;
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        // An issue with no opening row starts a row with negative opening quantity
                        // and amounts. For example, issuing 3 gives opening -3.
                        newRow["OPEN_QUANTITY"] = -StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                        newRow["OPEN_AMOUNT"] = -StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());
                        newRow["OPEN_AMOUNT_FC"] = -StringEx.ToDouble(dr["OUTPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            if (NInputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtNInput.Rows)
                {
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["ACC_CD"].ToString(), dr["PRODUCT_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        foreach (DataRow row in result)
                        {
                            if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString()
                                && row["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                            {
                                INPUT_QUANTITY = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                                INPUT_AMOUNT = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());

                                // In this variant the receipt and issue columns are overwritten,
                                // not added to. When one key appears several times in set '4' or
                                // '5', the last one wins.
                                row["INPUT_QUANTITY"] = INPUT_QUANTITY;
                                row["INPUT_AMOUNT"] = INPUT_AMOUNT;

                                break;
                            }
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        // A receipt with no opening row gets a new row whose only non-zero figures
                        // are the receipt columns, so its stock equals the receipt.
                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        newRow["INPUT_QUANTITY"] = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                        newRow["INPUT_AMOUNT"] = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());
                        newRow["INPUT_AMOUNT_FC"] = StringEx.ToDouble(dr["INPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            if (NOutputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtNOutput.Rows)
                {
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["ACC_CD"].ToString(), dr["PRODUCT_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        foreach (DataRow row in result)
                        {
                            if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString()
                                && row["ACC_CD"].ToString() == dr["ACC_CD"].ToString())
                            {
                                OUTPUT_QUANTITY = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                                OUTPUT_AMOUNT = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());

                                row["OUTPUT_QUANTITY"] = OUTPUT_QUANTITY;
                                row["OUTPUT_AMOUNT"] = OUTPUT_AMOUNT;

                                break;
                            }
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        newRow["OUTPUT_QUANTITY"] = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                        newRow["OUTPUT_AMOUNT"] = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString()); 
                        newRow["OUTPUT_AMOUNT_FC"] = StringEx.ToDouble(dr["OUTPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            // The final pass computes stock from whatever the four passes left, so it must come
            // after all of them. STOCK_AMOUNT_FC is not computed in this variant. For example, an
            // opening amount of 100.0004 rounds to 100, and receipts of 50 with issues of 30 give
            // STOCK_AMOUNT 120.
            foreach (DataRow row in baseInfo.Tables[0].Rows)
            {
                row.BeginEdit();

                OPEN_QUANTITY = StringEx.ToDouble(row["OPEN_QUANTITY"].ToString());
                OPEN_AMOUNT = Math.Round(StringEx.ToDouble(row["OPEN_AMOUNT"].ToString()), 3);
                row["OPEN_AMOUNT"] = OPEN_AMOUNT;

                INPUT_QUANTITY = StringEx.ToDouble(row["INPUT_QUANTITY"].ToString());
                INPUT_AMOUNT = StringEx.ToDouble(row["INPUT_AMOUNT"].ToString());


                OUTPUT_QUANTITY = StringEx.ToDouble(row["OUTPUT_QUANTITY"].ToString());
                OUTPUT_AMOUNT = StringEx.ToDouble(row["OUTPUT_AMOUNT"].ToString());


                tempValue = OPEN_QUANTITY + INPUT_QUANTITY;
                tempValue -= OUTPUT_QUANTITY;
                tempStr = Convert.ToString(tempValue);
                row["STOCK_QUANTITY"] = StringEx.ToDouble(tempStr);
                tempValue = 0;
                tempValue = OPEN_AMOUNT + INPUT_AMOUNT;
                tempValue -= OUTPUT_AMOUNT;
                tempStr = Convert.ToString(tempValue);
                row["STOCK_AMOUNT"] = StringEx.ToDouble(tempStr);
                row.EndEdit();
            }

            // The same DataSet object is returned, so the caller's dv.Table already holds the
            // merged rows.
            return baseInfo;
        }

        /// <summary>
        /// Used for INVENTORY_TYPE 0 outside companies 1830 and 1450. Only quantities and local
        /// amounts change, and every _FC column keeps the value the procedure returned.
        /// </summary>
        private DataSet SetBaseInventoryCalculateNotByStore(DataSet baseInfo, DataSet InputInfo, 
            DataSet OutputInfo, DataSet NInputInfo, DataSet NOutputInfo)
        {
            DataTable dtInput = InputInfo.Tables[0];
            DataTable dtOutput = OutputInfo.Tables[0];
            DataTable dtNInput = NInputInfo.Tables[0];
            DataTable dtNOutput = NOutputInfo.Tables[0];
            double OPEN_QUANTITY = 0, OPEN_AMOUNT = 0;
            double INPUT_QUANTITY = 0, INPUT_AMOUNT = 0;
            double OUTPUT_QUANTITY = 0, OUTPUT_AMOUNT = 0;
            double tempValue = 0;

            if (InputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtInput.Rows)
                {
                    // Rows match on PRODUCT_CD alone, so the first base row with that item takes
                    // the whole change. Items missing from the opening data get no row in this
                    // variant.
                    foreach (DataRow row in baseInfo.Tables[0].Rows)
                    {
                        if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString())
                        {
                            row.BeginEdit();
                            OPEN_QUANTITY = StringEx.ToDouble((row["OPEN_QUANTITY"]).ToString());
                            OPEN_AMOUNT = StringEx.ToDouble((row["OPEN_AMOUNT"]).ToString());

                            INPUT_QUANTITY = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                            INPUT_AMOUNT = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());


                            tempValue = OPEN_QUANTITY + INPUT_QUANTITY;
                            row["OPEN_QUANTITY"] = tempValue;
                            tempValue = 0;
                            tempValue = OPEN_AMOUNT + INPUT_AMOUNT;
                            row["OPEN_AMOUNT"] = Math.Round(tempValue, 3);

                            row.EndEdit();

                            break;
                        }
                    }
                }
            }

            if (OutputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtOutput.Rows)
                {
                    foreach (DataRow row1 in baseInfo.Tables[0].Rows)
                    {
                        if (row1["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString())
                        {
                            OPEN_QUANTITY = StringEx.ToDouble((row1["OPEN_QUANTITY"]).ToString());
                            OPEN_AMOUNT = StringEx.ToDouble((row1["OPEN_AMOUNT"]).ToString());

                            OUTPUT_QUANTITY = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                            OUTPUT_AMOUNT = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());

                            tempValue = OPEN_QUANTITY - OUTPUT_QUANTITY;
                            row1["OPEN_QUANTITY"] = tempValue;

                            tempValue = 0;
                            tempValue = OPEN_AMOUNT - OUTPUT_AMOUNT;
                            row1["OPEN_AMOUNT"] = tempValue;

                            break;
                        }
                    }
                }
            }

            if (NInputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtNInput.Rows)
                {
                    foreach (DataRow row in baseInfo.Tables[0].Rows)
                    {
                        // As in the account variant, set '4' and '5' values replace the row's
                        // receipt and issue figures rather than add to them.
                        if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString())
                        {
                            INPUT_QUANTITY = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                            INPUT_AMOUNT = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());

                            row["INPUT_QUANTITY"] = INPUT_QUANTITY;
                            row["INPUT_AMOUNT"] = INPUT_AMOUNT;

                            break;
                        }
                    }
                }
            }

            if (NOutputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtNOutput.Rows)
                {
                    foreach (DataRow row in baseInfo.Tables[0].Rows)
                    {
                        if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString())
                        {
                            OUTPUT_QUANTITY = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                            OUTPUT_AMOUNT = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());

                            row["OUTPUT_QUANTITY"] = OUTPUT_QUANTITY;
                            row["OUTPUT_AMOUNT"] = OUTPUT_AMOUNT;

                            break;
                        }
                    }
                }
            }

            // Same final pass as the account variant: stock is opening plus receipts minus issues,
            // with the opening amount rounded to three decimals first.
            foreach (DataRow row in baseInfo.Tables[0].Rows)
            {
                row.BeginEdit();

                OPEN_QUANTITY = StringEx.ToDouble(row["OPEN_QUANTITY"].ToString());
                OPEN_AMOUNT = Math.Round(StringEx.ToDouble(row["OPEN_AMOUNT"].ToString()), 3);
                row["OPEN_AMOUNT"] = OPEN_AMOUNT;

                INPUT_QUANTITY = StringEx.ToDouble(row["INPUT_QUANTITY"].ToString());
                INPUT_AMOUNT = StringEx.ToDouble(row["INPUT_AMOUNT"].ToString());


                OUTPUT_QUANTITY = StringEx.ToDouble(row["OUTPUT_QUANTITY"].ToString());
                OUTPUT_AMOUNT = StringEx.ToDouble(row["OUTPUT_AMOUNT"].ToString());


                tempValue = OPEN_QUANTITY + INPUT_QUANTITY;
                tempValue -= OUTPUT_QUANTITY;
                string tempStr = Convert.ToString(tempValue);
                row["STOCK_QUANTITY"] = StringEx.ToDouble(tempStr);
                tempValue = 0;
                tempValue = OPEN_AMOUNT + INPUT_AMOUNT;
                tempValue -= OUTPUT_AMOUNT;
                tempStr = Convert.ToString(tempValue);
                row["STOCK_AMOUNT"] = StringEx.ToDouble(tempStr);

                row.EndEdit();
            }

            return baseInfo;
        }

        /// <summary>
        /// 기초재고 저장
        /// </summary>
        private DataSet SetBaseInventoryCalculate(DataSet baseInfo, DataSet InputInfo, DataSet OutputInfo, DataSet NInputInfo, DataSet NOutputInfo)
        {
            // Used whenever INVENTORY_TYPE is not 0. It carries foreign amounts through every
            // pass, and it adds receipt and issue lines up instead of overwriting them.
            DataTable dtInput = InputInfo.Tables[0];
            DataTable dtOutput = OutputInfo.Tables[0];
            DataTable dtNInput = NInputInfo.Tables[0];
            DataTable dtNOutput = NOutputInfo.Tables[0];
            double OPEN_QUANTITY = 0, OPEN_AMOUNT = 0, OPEN_AMOUNT_FC = 0;
            double INPUT_QUANTITY = 0, INPUT_AMOUNT = 0, INPUT_AMOUNT_FC = 0;
            double OUTPUT_QUANTITY = 0, OUTPUT_AMOUNT = 0, OUTPUT_AMOUNT_FC = 0;
            double tempValue = 0;

            // Here rows are keyed by account, item and warehouse, so the same item in two
            // warehouses stays on two rows.
            string filterString = "DIVISION_CD = '{0}' AND PRODUCT_CD = '{1}' AND STORE_CD = '{2}'";

            if (InputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtInput.Rows)
                {
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["DIVISION_CD"].ToString(), dr["PRODUCT_CD"].ToString(), dr["STORE_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        // Only the first row that matches all three keys is updated, then the loop
                        // stops.
                        foreach (DataRow row in result)
                        {
                            // The foreign opening amount is updated next to the local one, and
                            // each sum is rounded to three decimals.
                            row.BeginEdit();
                            OPEN_QUANTITY = StringEx.ToDouble((row["OPEN_QUANTITY"]).ToString());
                            OPEN_AMOUNT = StringEx.ToDouble((row["OPEN_AMOUNT"]).ToString());
                            OPEN_AMOUNT_FC = StringEx.ToDouble((row["OPEN_AMOUNT_FC"]).ToString());

                            INPUT_QUANTITY = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                            INPUT_AMOUNT = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());
                            INPUT_AMOUNT_FC = StringEx.ToDouble(dr["INPUT_AMOUNT_FC"].ToString());

                            tempValue = OPEN_QUANTITY + INPUT_QUANTITY;
                            row["OPEN_QUANTITY"] = tempValue;
                            tempValue = 0;
                            tempValue = OPEN_AMOUNT + INPUT_AMOUNT;
                            row["OPEN_AMOUNT"] = Math.Round(tempValue, 3);
                            tempValue = OPEN_AMOUNT_FC + INPUT_AMOUNT_FC;
                            row["OPEN_AMOUNT_FC"] = Math.Round(tempValue, 3);

                            row.EndEdit();

                            break;
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();

                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        newRow["OPEN_QUANTITY"] = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                        newRow["OPEN_AMOUNT"] = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());
                        newRow["OPEN_AMOUNT_FC"] = StringEx.ToDouble(dr["INPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            if (OutputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr in dtOutput.Rows)
                {
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["DIVISION_CD"].ToString(), dr["PRODUCT_CD"].ToString(), dr["STORE_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        foreach (DataRow row1 in result)
                        {
                            if (row1["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString())
                            {
                                OPEN_QUANTITY = StringEx.ToDouble((row1["OPEN_QUANTITY"]).ToString());
                                OPEN_AMOUNT = StringEx.ToDouble((row1["OPEN_AMOUNT"]).ToString());
                                OPEN_AMOUNT_FC = StringEx.ToDouble((row1["OPEN_AMOUNT_FC"]).ToString());

                                OUTPUT_QUANTITY = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                                OUTPUT_AMOUNT = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());
                                OUTPUT_AMOUNT_FC = StringEx.ToDouble(dr["OUTPUT_AMOUNT_FC"].ToString());

                                // For example, opening 10 with foreign opening 5.5, less an issue
                                // of 3 with foreign 1.5, gives 7 and 4.
                                tempValue = OPEN_QUANTITY - OUTPUT_QUANTITY;
                                row1["OPEN_QUANTITY"] = tempValue;

                                tempValue = 0;
                                tempValue = OPEN_AMOUNT - OUTPUT_AMOUNT;
                                row1["OPEN_AMOUNT"] = tempValue;

                                tempValue = OPEN_AMOUNT_FC - OUTPUT_AMOUNT_FC;
                                row1["OPEN_AMOUNT_FC"] = tempValue;

                                break;
                            }
                            else
                            {
                                row1["OPEN_AMOUNT"] = 0;
                                row1["OPEN_AMOUNT_FC"] = 0;
                            }

                            break;
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        newRow["OPEN_QUANTITY"] = -StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                        newRow["OPEN_AMOUNT"] = -StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());
                        newRow["OPEN_AMOUNT_FC"] = -StringEx.ToDouble(dr["OUTPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            if (NInputInfo.Tables[0].Rows.Count != 0)
            {
                // These totals are reset before the loop. Matching rows add each set '4' line onto
                // their existing receipt figures, so several lines for one key accumulate.
                INPUT_QUANTITY = INPUT_AMOUNT = INPUT_AMOUNT_FC = 0;

                foreach (DataRow dr in dtNInput.Rows)
                {
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["DIVISION_CD"].ToString(), dr["PRODUCT_CD"].ToString(), dr["STORE_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        foreach (DataRow row in result)
                        {
                            if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString())
                            {
                                INPUT_QUANTITY = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                                INPUT_AMOUNT = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());
                                INPUT_AMOUNT_FC = StringEx.ToDouble(dr["INPUT_AMOUNT_FC"].ToString());

                                // For example, two receipt lines of 4 and 6 for the same
                                // warehouse, item and account give INPUT_QUANTITY 10.
                                row["INPUT_QUANTITY"] = StringEx.ToDouble(row["INPUT_QUANTITY"].ToString()) + INPUT_QUANTITY;
                                row["INPUT_AMOUNT"] = StringEx.ToDouble(row["INPUT_AMOUNT"].ToString()) + INPUT_AMOUNT;
                                row["INPUT_AMOUNT_FC"] = StringEx.ToDouble(row["INPUT_AMOUNT_FC"].ToString()) + INPUT_AMOUNT_FC;

                                break;
                            }
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        // A receipt for a key with no row creates one. Later lines for the same
                        // key then find it and add to it.
                        newRow["INPUT_QUANTITY"] = StringEx.ToDouble(dr["INPUT_QUANTITY"].ToString());
                        newRow["INPUT_AMOUNT"] = StringEx.ToDouble(dr["INPUT_AMOUNT"].ToString());
                        newRow["INPUT_AMOUNT_FC"] = StringEx.ToDouble(dr["INPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            if (NOutputInfo.Tables[0].Rows.Count != 0)
            {
                // Issues accumulate in the same way as receipts. Two lines of 2 and 3 give
                // OUTPUT_QUANTITY 5.
                OUTPUT_QUANTITY = OUTPUT_AMOUNT = OUTPUT_AMOUNT_FC = 0;
                foreach (DataRow dr in dtNOutput.Rows)
                {
                    DataRow[] result = baseInfo.Tables[0].Select(string.Format(filterString, dr["DIVISION_CD"].ToString(), dr["PRODUCT_CD"].ToString(), dr["STORE_CD"].ToString()));

                    if (result != null && result.Length > 0)
                    {
                        foreach (DataRow row in result)
                        {
                            if (row["PRODUCT_CD"].ToString() == dr["PRODUCT_CD"].ToString())
                            {
                                OUTPUT_QUANTITY = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                                OUTPUT_AMOUNT = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());
                                OUTPUT_AMOUNT_FC = StringEx.ToDouble(dr["OUTPUT_AMOUNT_FC"].ToString());

                                row["OUTPUT_QUANTITY"] = StringEx.ToDouble(row["OUTPUT_QUANTITY"].ToString()) + OUTPUT_QUANTITY;
                                row["OUTPUT_AMOUNT"] = StringEx.ToDouble(row["OUTPUT_AMOUNT"].ToString()) + OUTPUT_AMOUNT;
                                row["OUTPUT_AMOUNT_FC"] = StringEx.ToDouble(row["OUTPUT_AMOUNT_FC"].ToString()) + OUTPUT_AMOUNT_FC;

                                break;
                            }
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        this.addInfoForRow(newRow, dr);

                        newRow.BeginEdit();

                        newRow["OUTPUT_QUANTITY"] = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                        newRow["OUTPUT_AMOUNT"] = StringEx.ToDouble(dr["OUTPUT_AMOUNT"].ToString());
                        newRow["OUTPUT_AMOUNT_FC"] = StringEx.ToDouble(dr["OUTPUT_AMOUNT_FC"].ToString());

                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            foreach (DataRow row in baseInfo.Tables[0].Rows)
            {
                row.BeginEdit();

                OPEN_QUANTITY = StringEx.ToDouble(row["OPEN_QUANTITY"].ToString());
                OPEN_AMOUNT = Math.Round(StringEx.ToDouble(row["OPEN_AMOUNT"].ToString()), 3);
                row["OPEN_AMOUNT"] = OPEN_AMOUNT;
                // In this variant the foreign-currency amount is also rounded and carried through,
                // so STOCK_AMOUNT_FC = open FC + receipt FC - issue FC.
                OPEN_AMOUNT_FC = Math.Round(StringEx.ToDouble(row["OPEN_AMOUNT_FC"].ToString()), 3);
                row["OPEN_AMOUNT_FC"] = OPEN_AMOUNT_FC;

                INPUT_QUANTITY = StringEx.ToDouble(row["INPUT_QUANTITY"].ToString());
                INPUT_AMOUNT = StringEx.ToDouble(row["INPUT_AMOUNT"].ToString());
                INPUT_AMOUNT_FC = StringEx.ToDouble(row["INPUT_AMOUNT_FC"].ToString());

                OUTPUT_QUANTITY = StringEx.ToDouble(row["OUTPUT_QUANTITY"].ToString());
                OUTPUT_AMOUNT = StringEx.ToDouble(row["OUTPUT_AMOUNT"].ToString());
                OUTPUT_AMOUNT_FC = StringEx.ToDouble(row["OUTPUT_AMOUNT_FC"].ToString());


                // For example, foreign opening 20, foreign receipts 5 and foreign issues 8 give
                // STOCK_AMOUNT_FC 17.
                tempValue = OPEN_QUANTITY + INPUT_QUANTITY;
                tempValue -= OUTPUT_QUANTITY;
                string tempStr = Convert.ToString(tempValue);
                row["STOCK_QUANTITY"] = StringEx.ToDouble(tempStr);

                tempValue = OPEN_AMOUNT + INPUT_AMOUNT;
                tempValue -= OUTPUT_AMOUNT;
                tempStr = Convert.ToString(tempValue);
                row["STOCK_AMOUNT"] = StringEx.ToDouble(tempStr);

                tempValue = OPEN_AMOUNT_FC + INPUT_AMOUNT_FC;
                tempValue -= OUTPUT_AMOUNT_FC;
                tempStr = Convert.ToString(tempValue);
                row["STOCK_AMOUNT_FC"] = StringEx.ToDouble(tempStr);

                row.EndEdit();
            }

            // AcceptChanges marks the edits and added rows as unchanged. The later removal and
            // AcceptChanges then work on committed rows.
            baseInfo.Tables[0].AcceptChanges();
            return baseInfo;
        }

        /// <summary>
        /// 기초재고의 정보를 추가
        /// </summary>
        /// <param name="baseRow"></param>
        /// <param name="infoRow"></param>
        private void addInfoForRow(DataRow baseRow, DataRow infoRow)
        {
            // Copies a movement row's descriptive columns onto a new base row and zeroes its
            // figures. The caller adds the row to the table. Every infoRow column read here must
            // exist in that set's result, or the indexer throws.
            baseRow.BeginEdit();

            // The key column written here must be the same one the matching calculator filters on.
            // Otherwise the row would never be matched again.
            if (Common.INVENTORY_TYPE == 0 &&
                    (Config.Instance.configData.companyCD == "1830" || Config.Instance.configData.companyCD == "1450"))
                baseRow["ACC_CD"] = infoRow["ACC_CD"].ToString();
            else
                baseRow["DIVISION_CD"] = infoRow["DIVISION_CD"].ToString();

            // The row's DIVISION_NM_* names are stored under the ACCTITLE_NM_* columns.
            // setGridControlAttribute hides all of these columns.
            baseRow["ACCTITLE_NM_KOR"] = infoRow["DIVISION_NM_KOR"].ToString();
            baseRow["ACCTITLE_NM_ENG"] = infoRow["DIVISION_NM_ENG"].ToString();
            baseRow["ACCTITLE_NM_VIET"] = infoRow["DIVISION_NM_VIET"].ToString();
            baseRow["ACCTITLE_NM_JAPAN"] = infoRow["DIVISION_NM_JAPAN"].ToString();
            baseRow["ACCTITLE_NM_CHINA"] = infoRow["DIVISION_NM_CHINA"].ToString();
            baseRow["DEP_NAME_KOR"] = infoRow["DEP_NAME_KOR"].ToString();
            baseRow["DEP_NAME_ENG"] = infoRow["DEP_NAME_ENG"].ToString();
            baseRow["DEP_NAME_VIET"] = infoRow["DEP_NAME_VIET"].ToString();
            baseRow["DEP_NAME_JAPAN"] = infoRow["DEP_NAME_JAPAN"].ToString();
            baseRow["DEP_NAME_CHINA"] = infoRow["DEP_NAME_CHINA"].ToString();

            // Item kind and warehouse fields are copied so that the new row falls into the right
            // groups and its group captions can be read from it.
            baseRow["PRODUCTKIND_CD"] = infoRow["PRODUCTKIND_CD"].ToString();
            baseRow["PRODUCTKIND_NM"] = infoRow["PRODUCTKIND_NM"].ToString();
            
            baseRow["PRODUCT_CD"] = infoRow["PRODUCT_CD"].ToString();
            baseRow["PRODUCT_NM"] = infoRow["PRODUCT_NM"].ToString();

            baseRow["PRODUCT_NM_VIET"] = infoRow["PRODUCT_NM_VIET"].ToString();
            baseRow["PRODUCT_NM_ENG"] = infoRow["PRODUCT_NM_ENG"].ToString();
            baseRow["PRODUCT_NM_KOR"] = infoRow["PRODUCT_NM_KOR"].ToString();
            baseRow["UNIT_NM"] = infoRow["UNIT_NM"].ToString();

            baseRow["STORE_CD"] = infoRow["STORE_CD"].ToString();
            baseRow["STORE_NM"] = infoRow["STORE_NM"].ToString();

            // Every figure starts at zero, so the caller only sets the one group it knows. STOCK_*
            // is filled by the final pass.
            baseRow["OPEN_QUANTITY"] = 0;
            baseRow["OPEN_AMOUNT"] = 0;
            baseRow["OPEN_AMOUNT_FC"] = 0;
            baseRow["INPUT_QUANTITY"] = 0;
            baseRow["INPUT_AMOUNT"] = 0;
            baseRow["INPUT_AMOUNT_FC"] = 0;
            baseRow["OUTPUT_QUANTITY"] = 0;
            baseRow["OUTPUT_AMOUNT"] = 0;
            baseRow["OUTPUT_AMOUNT_FC"] = 0;
            baseRow["STOCK_QUANTITY"] = 0;
            baseRow["STOCK_AMOUNT"] = 0;
            baseRow["STOCK_AMOUNT_FC"] = 0;
            
            // STORE_KIND_CD decides the new row's top group level, so it must be copied for the
            // row to appear under the right warehouse type.
            baseRow["DEPARTMENT_CD"] = infoRow["DEPARTMENT_CD"].ToString();
            baseRow["STORE_KIND_CD"] = infoRow["STORE_KIND_CD"].ToString();
            baseRow["STORE_KIND_NM"] = infoRow["STORE_KIND_NM"].ToString();

            baseRow.BeginEdit();
        }

        /// <summary>
        /// inventory 에 대한 로그건수 조회
        /// </summary>
        private int getLogDataInputCount()
        {
            int count = 0;

            // The count covers every input-log row whose BODY contains setFixedassets_Info. Any
            // growth in it between Deactivate and Activated triggers a reload.
            string sbQuery = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setFixedassets_Info%'";

            // Runs as plain SQL text on the company database on every activation and deactivation.
            // A missing result or empty table gives 0.
            DataSet ds = Net_Procedur.Instance.execute(sbQuery, Net_DB.Net_DB_Company);

            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                count = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }

            return count;
        }

        #endregion

        #region << [Generated Code] >>

        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here. Child controls are disposed by the
            // base Form through its control tree.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        /// <summary>
        /// Main visible grid. Its view grdView carries all the interactive handlers: selection,
        /// double click, widths, display text and find panel.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private ucType5 ucType51;
        private ucDate3 ucDate31;
        private ucType5 ucType52;
        private ucType1 ucType12;
        /// <summary>
        /// Hidden twin of gridControl. It is filled on Shown and again before each preview in
        /// another language.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl myGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        /// <summary>
        /// Currency mode picker. Its result is copied into displayCurrencyInGrid once per query.
        /// </summary>
        private ucFCType ucFCType1;
        /// <summary>
        /// Read through Checked by setDataProcess only when INVENTORY_TYPE is not 0. It then keeps
        /// only STATE "2" lines in modes '4' and '5' and drops rows with no receipt or issue
        /// quantity.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeStore;
        
        /// <summary>
        /// Designer layout: the filter panel sits in the fixed left split panel, and both grids and
        /// the nav bar sit in the right one. Both banded views start with one band, which
        /// setGridControlAttribute replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryAssets_Stock));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucFCType1 = new ucFCType();
            this.ucType12 = new ucType1();
            this.ucType52 = new ucType5();
            this.ucDate31 = new ucDate3();
            this.ucType51 = new ucType5();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.myGridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.checkEdit_ChangeStore = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeStore.Properties)).BeginInit();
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
            this.splitCt.Panel2.Controls.Add(this.myGridControl1);
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.checkEdit_ChangeStore);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.ucType12);
            this.panelControl1.Controls.Add(this.ucType52);
            this.panelControl1.Controls.Add(this.ucDate31);
            this.panelControl1.Controls.Add(this.ucType51);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // ucType12
            // 
            this.ucType12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType12.Appearance.Font")));
            this.ucType12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType12, "ucType12");
            this.ucType12.Name = "ucType12";
            // 
            // ucType52
            // 
            this.ucType52.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType52.Appearance.Font")));
            this.ucType52.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType52, "ucType52");
            this.ucType52.Name = "ucType52";
            // 
            // ucDate31
            // 
            this.ucDate31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate31.Appearance.Font")));
            this.ucDate31.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate31, "ucDate31");
            this.ucDate31.Name = "ucDate31";
            // 
            // ucType51
            // 
            this.ucType51.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType51.Appearance.Font")));
            this.ucType51.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType51, "ucType51");
            this.ucType51.Name = "ucType51";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton_Search.Appearance.Font")));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // myGridControl1
            // 
            this.myGridControl1.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("myGridControl1.EmbeddedNavigator.Appearance.Font")));
            this.myGridControl1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.myGridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3);
            resources.ApplyResources(this.myGridControl1, "myGridControl1");
            this.myGridControl1.MainView = this.bandedGridView1;
            this.myGridControl1.Name = "myGridControl1";
            this.myGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.ColumnFilterButton.Font")));
            this.bandedGridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.bandedGridView1.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.ColumnFilterButtonActive.Font")));
            this.bandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.bandedGridView1.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.CustomizationFormHint.Font")));
            this.bandedGridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.bandedGridView1.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.DetailTip.Font")));
            this.bandedGridView1.Appearance.DetailTip.Options.UseFont = true;
            this.bandedGridView1.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.Empty.Font")));
            this.bandedGridView1.Appearance.Empty.Options.UseFont = true;
            this.bandedGridView1.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.EvenRow.Font")));
            this.bandedGridView1.Appearance.EvenRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FilterCloseButton.Font")));
            this.bandedGridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.bandedGridView1.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FilterPanel.Font")));
            this.bandedGridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FixedLine.Font")));
            this.bandedGridView1.Appearance.FixedLine.Options.UseFont = true;
            this.bandedGridView1.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FocusedCell.Font")));
            this.bandedGridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.bandedGridView1.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FocusedRow.Font")));
            this.bandedGridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.FooterPanel.Font")));
            this.bandedGridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupButton.Font")));
            this.bandedGridView1.Appearance.GroupButton.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupFooter.Font")));
            this.bandedGridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupPanel.Font")));
            this.bandedGridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.GroupRow.Font")));
            this.bandedGridView1.Appearance.GroupRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.HeaderPanel.Font")));
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.HideSelectionRow.Font")));
            this.bandedGridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.HorzLine.Font")));
            this.bandedGridView1.Appearance.HorzLine.Options.UseFont = true;
            this.bandedGridView1.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.OddRow.Font")));
            this.bandedGridView1.Appearance.OddRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.Preview.Font")));
            this.bandedGridView1.Appearance.Preview.Options.UseFont = true;
            this.bandedGridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.Row.Font")));
            this.bandedGridView1.Appearance.Row.Options.UseFont = true;
            this.bandedGridView1.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.RowSeparator.Font")));
            this.bandedGridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.bandedGridView1.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.SelectedRow.Font")));
            this.bandedGridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.TopNewRow.Font")));
            this.bandedGridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.VertLine.Font")));
            this.bandedGridView1.Appearance.VertLine.Options.UseFont = true;
            this.bandedGridView1.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.Appearance.ViewCaption.Font")));
            this.bandedGridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.EvenRow.Font")));
            this.bandedGridView1.AppearancePrint.EvenRow.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.FilterPanel.Font")));
            this.bandedGridView1.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.FooterPanel.Font")));
            this.bandedGridView1.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.GroupFooter.Font")));
            this.bandedGridView1.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.GroupRow.Font")));
            this.bandedGridView1.AppearancePrint.GroupRow.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.HeaderPanel.Font")));
            this.bandedGridView1.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.Lines.Font")));
            this.bandedGridView1.AppearancePrint.Lines.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.OddRow.Font")));
            this.bandedGridView1.AppearancePrint.OddRow.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.Preview.Font")));
            this.bandedGridView1.AppearancePrint.Preview.Options.UseFont = true;
            this.bandedGridView1.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("bandedGridView1.AppearancePrint.Row.Font")));
            this.bandedGridView1.AppearancePrint.Row.Options.UseFont = true;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.bandedGridView1.GridControl = this.myGridControl1;
            this.bandedGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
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
            // checkEdit_ChangeStore
            // 
            resources.ApplyResources(this.checkEdit_ChangeStore, "checkEdit_ChangeStore");
            this.checkEdit_ChangeStore.Name = "checkEdit_ChangeStore";
            this.checkEdit_ChangeStore.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEdit1.Properties.Appearance.Font")));
            this.checkEdit_ChangeStore.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeStore.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // frmInventoryAssets_Stock
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmInventoryAssets_Stock.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmInventoryAssets_Stock";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeStore.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
