/*
 * Displays an inventory asset journal in a grid, filtered by two type pickers, a date range and a
 * department. getData sends those filter values to a stored procedure and cleans the returned rows
 * in setDataProcess: it resolves one display name per language group and fills VAT voucher fields
 * with one extra query per distinct CHIT_CD. setGridData then binds the rows and re-applies column
 * visibility, number formats, saved widths and footer sums, while keeping the focused row. Reloads
 * happen when the form is first shown, on Search or Enter, after the voucher dialog returns OK,
 * and on Activated when the input log maximum has grown since the last Deactivate. Printing hands
 * a grid to ReportManager, switching the language setting temporarily when another culture is
 * requested.
 */
#region Using Directive

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

using ValvaVio;

using Utils;

using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using HideableGroupRowFooters;

#endregion

namespace AccountManager
{
    public partial class frmInventoryAssetJournal : DevExpress.XtraEditors.XtraForm
    {
        #region Member Variables

        /// <summary>
        /// Holds the highest INPUT_LOG_CD seen when the form last lost focus. On Activated the
        /// current maximum is compared with it, so activating with 125 after deactivating at 120
        /// reloads the grid, while an unchanged 120 does not.
        /// </summary>
        private int iInputDataMax = 0;

        /// <summary>
        /// Row handle under the mouse when the button went down, used as the anchor of a drag
        /// selection; -1 means no drag is in progress.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle the pointer passed over during a drag, kept so the selection is rebuilt
        /// only when the hovered row changes; reset to -1 on mouse up.
        /// </summary>
        private int currentRowHandle = -1;

        #endregion

        /// <summary>
        /// InitializeComponent must run before init, because init configures the child controls and
        /// grid view that it creates.
        /// </summary>
        public frmInventoryAssetJournal()
        {
            InitializeComponent();
            init();
        }
        #region FormEvent
        /// <summary>
        /// Events are wired before the filter controls are filled, but no data is loaded here; the
        /// first query waits for the Shown event, after every picker has a value.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucDate11.init();
            // The first type picker is filled from the COMMON_INFO / NORMAL_TYPE basic codes, and
            // its result becomes the first procedure argument in getData.
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            // The second picker lists account codes built from the fixed code string passed in;
            // its result is the second procedure argument in getData.
            ucType12.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "002,151,152,153,154,265,155,156,157,158", ""), code.ACC_CD, "ACC_CD");            
            ucDepartment1.init();
            // The nav bar is tied to this screen's menu code, the same code under which column
            // widths are stored and read back.
            ucGridNavBar1.init(AccessMenuCode.INVENTORY_ASSET_JOURNAL);

            // This nav bar group is hidden for this screen from the start.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Makes the grid a read-only, multi-row selection view with a permanent find panel and an
        /// auto-filter row; whole rows are selected, and the focused cell is not highlighted on its
        /// own.
        /// </summary>
        private void initControl()
        {
            // 기초 Setting
            if (!this.grdView.IsFindPanelVisible)
            {
                // Opens the find panel only when it is not already visible, and removes its close
                // button so the panel stays open.
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Prints the rows that are currently bound. A null table means no search has bound a
        /// DataView yet, and an empty one shows a message instead of a report. For another culture,
        /// the language setting is switched, the report preview grid is reloaded through getData so
        /// captions and resolved names follow that language, and the finally block always restores
        /// the previous setting.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            if (null == dt) return;

            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.Close);
                return;
            }

            // The previous language is captured before any switch, so finally can restore it even
            // if the report call throws.
            bool isSameCultureName = (Config.Instance.configData.languages == cultureName);
            string prevCountry = Config.Instance.configData.languages;

            try
            {
                if (!isSameCultureName)
                {
                    Common.SetCountry(cultureName);
                    // The preview grid is reloaded only if it exists and has a default view;
                    // getData reads the same filter controls as this form.
                    if (ReportManager.Instance.Preview.gridControl != null && null != ReportManager.Instance.Preview.gridControl.DefaultView)
                    {
                        GridView gv = ReportManager.Instance.Preview.gridControl.DefaultView as GridView;
                        getData(ReportManager.Instance.Preview.gridControl);
                    }
                }
                else
                {
                    // For the current culture no reload is needed, so the preview simply uses this
                    // form's own grid control.
                    ReportManager.Instance.Preview.gridControl = this.gridControl;
                }

                // The report receives the date range from the date control, converted to a string
                // and then to short-date text.
                DateTime dtFrom = (DateTime)ucDate11.getResult()[0];
                DateTime dtTo = (DateTime)ucDate11.getResult()[1];

                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(dtFrom)), Common.StringToShortDateString(Common.DateTimeToString(dtTo)), ReportCode.AssetJournalExcel_frmFixedAssetsRegister);
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Close);
            }
            finally
            {
                if (!isSameCultureName)
                {
                    Common.SetCountry(prevCountry);
                }
            }
        }

        /// <summary>
        /// Subscribes every handler once at construction. The three mouse events together implement
        /// drag selection, Layout keeps the find box key hook attached, and NavBarPrint routes the
        /// nav bar's print request to this form.
        /// </summary>
        private void registEvent()
        {
            this.Shown              += new EventHandler(frmInventoryAssetJournal_Shown);
            this.Activated          += new EventHandler(frmInventoryAssetJournal_Activated);
            this.Deactivate         += new EventHandler(frmInventoryAssetJournal_Deactivate);
            this.LocationChanged    += new EventHandler(frmInventoryAssetJournal_LocationChanged);
            this.FormClosed         += new FormClosedEventHandler(frmInventoryAssetJournal_FormClosed);
            this.KeyDown            += new KeyEventHandler(frmInventoryAssetJournal_KeyDown);


            this.simpleButton_Search.Click  += new EventHandler(simpleButton_Search_Click);

            this.grdView.DoubleClick        += new EventHandler(grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged  += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.ShowGroupFooter     += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            this.grdView.RowStyle            += new RowStyleEventHandler(grdView_RowStyle);

            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            this.grdView.Layout += new EventHandler(grdView_Layout);

            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Reapplies the localized texts for the caption, the button and every filter control; the
        /// second type picker is re-initialized with the same account list instead of only being
        /// relabelled.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_49");
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");
            
            ucDate11.changeLanguage();
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE);
            ucType12.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "002,151,152,153,154,265,155,156,157,158", ""), code.ACC_CD, "ACC_CD");
            ucDepartment1.changeLanguage();
            ucGridNavBar1.changeLanguage(this.grdView, "");
        }

        /// <summary>
        /// Sets column captions by matching substrings of FieldName. Order matters: DESCRIPTION2 is
        /// tested before DESCRIPTION and CSD_ACCTITLE_NM before ACCTITLE_NM, since the longer names
        /// contain the shorter ones. For example, DESCRIPTION2_KOR would otherwise receive the
        /// DESCRIPTION caption. Unmatched columns use their field name as the language key.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView gv = grid.DefaultView as GridView;
            // Auto width is turned off and a horizontal scrollbar allowed, so the per-column
            // widths set below apply and are not squeezed to fit.
            gv.OptionsView.ColumnAutoWidth = false;
            gv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gv.HorzScrollVisibility = ScrollVisibility.Auto; 
            gv.OptionsView.ShowFooter = true; 
            foreach (GridColumn _col in gv.Columns)
            {
                if (_col.FieldName.IndexOf("DESCRIPTION2") > -1) _col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                else if (_col.FieldName.IndexOf("DESCRIPTION") > -1) _col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION");
                else if (_col.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) _col.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");
                else if (_col.FieldName.IndexOf("ACCTITLE_NM") > -1) _col.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM");
                else if (_col.FieldName.IndexOf("ETC") > -1) _col.Caption = LanguageManager.Instance.getLanguage("ETC");
                else if (_col.FieldName.IndexOf(String.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1) _col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else if (_col.FieldName.IndexOf("PRODUCTKIND_NM") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblProductKind");
                else if(_col.FieldName.IndexOf("PRODUCTKIND_CD") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblproductkind_cd");
                else if (_col.FieldName.IndexOf("UNIT_NM") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblUNIT");
                else if (_col.FieldName.IndexOf("UNIT_PRICE_CC") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblunitprice");
                else if (_col.FieldName.IndexOf("IN_QUANTITY") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblINPUT_QUANTITY");
                else if (_col.FieldName.IndexOf("IN_AMOUNT_CC") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblINPUT_AMOUNT");
                else if (_col.FieldName.IndexOf("OUT_QUANTITY") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblOUTPUT_QUANTITY");
                else if (_col.FieldName.IndexOf("OUT_AMOUNT_CC") > -1) _col.Caption = LanguageManager.Instance.getLanguage("lblOUTPUT_AMOUNT");
                else _col.Caption = LanguageManager.Instance.getLanguage(_col.FieldName);

                // The prefix checks run after the if-chain and override it, so even the
                // current-language department column ends with the DepartmentNM caption instead of
                // DEPARTMENT_NAME.
                if (_col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    _col.Caption = LanguageManager.Instance.getLanguage("DepartmentNM");
                }

                if (_col.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    _col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name");
                }

                // Only visible columns are resized from the grid font; hidden helper columns keep
                // their width.
                if (_col.Visible)
                {
                    Common.SetWithForGird(grid.Font, _col);
                }
            }
        }

        /// <summary>
        /// Does nothing while the form is hidden. Data is reloaded before relabelling because
        /// setDataProcess picks the localized names for the new language on load.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(this.gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the table behind the grid, or null before the first bind. The cast holds because
        /// setGridData only ever assigns a DataView as DataSource.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable result = null;

            if (!(null == gridControl.DataSource))
            {
                result = ((DataView)gridControl.DataSource).Table;
            }

            return result;
        }
        #endregion

        #region Override Method

        /// <summary>
        /// Supplies the application's own painter for the form border.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }
        #endregion

        #region FormEventHandler
        /// <summary>
        /// First load after the form is on screen, followed by localized captions for the controls.
        /// </summary>
        private void frmInventoryAssetJournal_Shown(object sender, EventArgs e)
        {
            getData(this.gridControl);
            setLanguageforControls();
        }

        /// <summary>
        /// Skipped while the form is still initializing. Otherwise it reloads only if a newer
        /// input-log row exists than at the last Deactivate, then refreshes the nav bar's
        /// visibility state.
        /// </summary>
        private void frmInventoryAssetJournal_Activated(object sender, System.EventArgs e)
        {
            if (!this.IsInitializing)
            {
                int iCurInputMax = getLogDataInputMax();
                if (iCurInputMax > iInputDataMax)
                {
                    getData(this.gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Snapshot of the log maximum, taken when focus leaves, so edits made in other windows
        /// trigger a reload when the user comes back.
        /// </summary>
        private void frmInventoryAssetJournal_Deactivate(object sender, System.EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Moving the form closes any open tooltip, so it is not left at its old position.
        /// </summary>
        private void frmInventoryAssetJournal_LocationChanged(object sender, System.EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Closes any open tooltip when the form closes.
        /// </summary>
        public void frmInventoryAssetJournal_FormClosed(Object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these shortcuts reach the form before the focused
        /// child control.
        /// </summary>
        private void frmInventoryAssetJournal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    {
                        // Enter reloads only when focus is neither in the grid nor in the nav
                        // bar's active control; in the grid it opens the focused voucher instead,
                        // as a double-click would.
                        bool ucGridControlPanelFocus = false;
                        if (null != ucGridNavBar1.ActiveControl)
                        {
                            ucGridControlPanelFocus = ucGridNavBar1.ActiveControl.Focused;
                        }
                        if (gridControl.Focused)
                        {
                            grdView_DoubleClick(this.grdView, null);
                        }
                        else if (!ucGridControlPanelFocus)
                        {
                            getData(this.gridControl);
                        }
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                // Ctrl+Q closes the form.
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                // Ctrl+F reopens the find panel.
                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;
                // Ctrl+P opens the navBarGroup3 group of the nav bar.
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    break;
                // Ctrl+H opens the focused row's voucher by calling the double-click handler
                // directly; that handler ignores its arguments, so null is fine.
                case Keys.Control | Keys.H:
                    // 전표조회
                    grdView_DoubleClick(this.grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;
                // F3 toggles the nav pane state.
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }
        #endregion

        #region ButtonClickEvent
        /// <summary>
        /// Search runs the query unless the chosen range falls on the wrong side of a stored
        /// conversion date for the current mode. In that case Common.SearchChangeDecisionType is
        /// called with the MDI parent and nothing is loaded.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime dtFrom = (DateTime)ucDate11.getResult()[0];
            DateTime dtTo = (DateTime)ucDate11.getResult()[1];

            //조회 전환일자 체크
            if (Common.isHave200 && Common.isHaveOldDB) //Common.isHave200 = true, Common.isHaveOldDB = true
            {
                // The conversion date is fetched for the configured company on every search, not
                // cached.
                string conversionDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dtconversionDate = Common.StringToDateTime(conversionDate);

                // With Common.is200 set, any endpoint before the conversion day is refused. A
                // range starting one day before that date fails here even if it ends after it.
                // Only the date parts are compared.
                if (Common.is200 && (dtFrom.Date < dtconversionDate.Date || dtTo.Date < dtconversionDate.Date)) //Common.is200 = true
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else if (!Common.is200 && (dtFrom.Date >= dtconversionDate.Date || dtTo.Date >= dtconversionDate.Date)) //Common.is200 = false
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }

                getData(this.gridControl);
                // After a successful load the nav bar records the current visibility values.
                ucGridNavBar1.setCurrentVisibleValue();
            }
            else if (Common.isHave133 && Common.isHaveOldDB) //Common.isHave133 = true, Common.isHaveOldDB = true
            {
                // The same two-sided date check, using the other conversion date when that pair of
                // flags is set instead.
                string conversionDate = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dtconversionDate = Common.StringToDateTime(conversionDate);

                if (Common.is133 && (dtFrom.Date < dtconversionDate.Date || dtTo.Date < dtconversionDate.Date)) //Common.is133 = true
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else if (!Common.is133 && (dtFrom.Date >= dtconversionDate.Date || dtTo.Date >= dtconversionDate.Date)) //Common.is133 = false
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }

                getData(this.gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
            else
            {
                // When neither flag pair is set, the search runs with no date check.
                getData(this.gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }

        }
        #endregion

        #region UserMethod
        /// <summary>
        /// Loads journal rows for the current filters into the given grid, which may be this form's
        /// grid or the report preview grid. The wait form is shown first and closed in finally, so
        /// it closes on success, on error and when closing is in progress.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            bool isIgnore = false;
            DateTime baseYMD = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

            DateTime dtFrom = (DateTime)ucDate11.getResult()[0];
            DateTime dtTo = (DateTime)ucDate11.getResult()[1];

            // While Common._bCheckClosing is set, this form's grid is emptied and a message is
            // shown. The try block then returns at once, but finally still relabels the columns
            // and closes the wait form.
            if (Common._bCheckClosing)
            {
                gridControl.DataSource = null;
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.Close);
                isIgnore = true;
            }
            else
            {
                isIgnore = false;
            }
            try
            {
                if (isIgnore) return;

                // Argument order must match the procedure: normal type, account code, from and to
                // as strings, the global decision value, then the department.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetInventoryAssetJournal_Info, Net_DB.Net_DB_Company, 
                    new object[] {ucType11.getResult(), ucType12.getResult(), Common.DateTimeToString(dtFrom), Common.DateTimeToString(dtTo), GlobalData.Instance.data.decision, ucDepartment1.getResult() });
                if (ds != null && ds.Tables.Count > 0)
                {
                    // When Common.getCountry() returns 2, each row with a non-empty CUSTOMER_NM_EN
                    // copies it into CUSTOMER_NM; a null value counts as empty, so those rows keep
                    // their original name.
                    if (Common.getCountry() == 2)
                    {
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_EN"))
                        {
                            List<DataRow> list = ds.Tables[0].AsEnumerable().Where(u => (u.Field<String>("CUSTOMER_NM_EN") == null ? "" : u.Field<String>("CUSTOMER_NM_EN")) != "").ToList();
                            list.ForEach(x => x.SetField<String>("CUSTOMER_NM", x.Field<String>("CUSTOMER_NM_EN")));
                        }
                    }
                    // When Common.getCountry() returns 1, CUSTOMER_NM_KOR replaces CUSTOMER_NM in
                    // the same way; any other return value leaves CUSTOMER_NM as the query
                    // returned it.
                    if (Common.getCountry() == 1)
                    {
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_KOR"))
                        {
                            List<DataRow> list = ds.Tables[0].AsEnumerable().Where(u => (u.Field<String>("CUSTOMER_NM_KOR") == null ? "" : u.Field<String>("CUSTOMER_NM_KOR")) != "").ToList();
                            list.ForEach(x => x.SetField<String>("CUSTOMER_NM", x.Field<String>("CUSTOMER_NM_KOR")));
                        }
                    }
                    // The table's DefaultView is bound, so getDataTable can later reach the table
                    // through DataView.Table.
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception exp)
            {
                // Any failure in the query, row processing or column setup is shown to the user
                // instead of being rethrown.
                Ne_MessageBox.Instance.show(exp.Message, "error", MessageBoxExButton.Close);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds the grid while keeping the focused row and the filters captured before the
        /// rebind. bDataProcess defaults to true, so every call from this form also runs
        /// setDataProcess on the rows.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;

            GridView gv = grid.DefaultView as GridView;

            // 스크롤 위치유지
            int iScroll = gv.FocusedRowHandle;

            // 필터 정보를 뽑아낸다
            ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
            // Filter entries are copied into an array first, because they are needed again after
            // the columns are rebuilt.
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = gv.ActiveFilter[i];
                filters[i] = filter;
            }

            if (bDataProcess) setDataProcess(dv);
            // getRowFilter always returns an empty string, so any row filter on the view is
            // cleared.
            dv.RowFilter = getRowFilter(string.Empty);
            grid.DataSource = dv;

            // PopulateColumns rebuilds the columns from the new data, which drops earlier column
            // settings. Find text, widths, visibility, formats and summaries are therefore applied
            // again after it.
            gv.PopulateColumns();
            gv.ApplyFindFilter(gv.FindFilterText);
            gv.OptionsView.ColumnAutoWidth = false;
            // Because auto width was just turned off, BestFitColumns always runs here. Saved user
            // widths then override it in setGridControlAttribute.
            if (!gv.OptionsView.ColumnAutoWidth)
                gv.BestFitColumns();

            // Column attributes are set before summaries; both read the same FieldName rules for
            // amount columns.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // 스크롤 위치 유지
            if (iScroll >= 0 && gv.RowCount > iScroll) gv.FocusedRowHandle = iScroll;

            // 필터 정보 재 설정
            for (int i = 0; i < filters.Length; i++)
            {
                ViewColumnFilterInfo filter = filters[i];
                // Each saved filter value is written back through SetRowCellValue with
                // GridControl.InvalidRowHandle for its column.
                gv.SetRowCellValue(GridControl.InvalidRowHandle, filter.Column, filter.Filter.Value);
            }
        }

        //중요
        private void setDataProcess(DataView dv)
        {
            // Only the start date and the first type picker feed the currency lookup below; the
            // department value is read here as well.
            DateTime date = (DateTime)ucDate11.getResult()[0];
            string depcd = ucDepartment1.getResult();
            string ifrs = ucType11.getResult();

            //취소X
            string query = @"SELECT CHIT_CD,VAT_AMOUNT,VAT_TAXABLE_AMOUNT,VAT_YMD,VAT_CHIT_NO FROM CHITDETAILINFO WHERE CHIT_CD = '{0}' AND  (ISDEL IS NULL OR ISDEL != '1');";
            // Distinct non-empty CHIT_CD values, collected in the order the rows first show them;
            // each is queried once.
            List<string> Chit_cdList = new List<string>();
            // Maps a chit code to a two-element array holding VAT_YMD and VAT_CHIT_NO, taken from
            // its first detail row with a VAT amount.
            Hashtable ht = new Hashtable();

            //화폐단의
            List<double> currentpreviouscurrency = Common.GetPreviousCurrent(date, ifrs, code.INVENTORY_LEDGER);

            // For every row this resolves the chit type title and one display text per language
            // group, and collects the row's chit code. BeginEdit and EndEdit bracket the changes
            // to the row.
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();

                // CHIT_TYPE must hold an integer string; anything else makes Convert.ToInt32
                // throw, which ends the load in getData's catch.
                AM_Enums.전표종류 chittype = (AM_Enums.전표종류)Convert.ToInt32(row["CHIT_TYPE"].ToString());
                string title = string.Empty;

                // The three known voucher kinds get a localized report title, and any other value
                // gets an empty CHIT_TYPE_NM.
                switch (chittype)
                {
                    case AM_Enums.전표종류.입금전표:
                        title = LanguageManager.Instance.getLanguage("rpt_txttitle_01");
                        break;
                    case AM_Enums.전표종류.출금전표:
                        title = LanguageManager.Instance.getLanguage("rpt_txttitle_02");
                        break;
                    case AM_Enums.전표종류.대체전표:
                        title = LanguageManager.Instance.getLanguage("rpt_txttitle_03");
                        break;
                    default:
                        title = string.Empty;
                        break;
                }

                // PRODUCT_NM and all three language columns end with the same text. With KOR
                // empty, ENG "b" and VIET "c" under the KOR setting, the first call returns "b".
                // VIET becomes "b", and the next two calls then see "", "b", "b" and also return
                // "b". These columns are written without a Contains check, so the result set must
                // include them.
                row["PRODUCT_NM"] = row["PRODUCT_NM_VIET"] = getLanguage(row, "PRODUCT_NM_");

                row["PRODUCT_NM_ENG"] = getLanguage(row, "PRODUCT_NM_");

                row["PRODUCT_NM_KOR"] = getLanguage(row, "PRODUCT_NM_");

                row["CHIT_TYPE_NM"] = title;

                // The same resolution runs for each optional language group, guarded by Contains.
                // Writing the resolved text into the first column does not change later results,
                // because the text still wins the same priority order.
                if (row.Table.Columns.Contains("ACCTITLE_NM_KOR"))
                {
                    row["ACCTITLE_NM_KOR"] = getLanguage(row, "ACCTITLE_NM_");
                }
                if (row.Table.Columns.Contains("ACCTITLE_NM_ENG"))
                {
                    row["ACCTITLE_NM_ENG"] = getLanguage(row, "ACCTITLE_NM_");
                }
                if (row.Table.Columns.Contains("ACCTITLE_NM_VIET"))
                {
                    row["ACCTITLE_NM_VIET"] = getLanguage(row, "ACCTITLE_NM_");
                }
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
                if (row.Table.Columns.Contains("MG_DESC_KOR"))
                {
                    row["MG_DESC_KOR"] = getLanguage(row, "MG_DESC_");
                }
                if (row.Table.Columns.Contains("MG_DESC_ENG"))
                {
                    row["MG_DESC_ENG"] = getLanguage(row, "MG_DESC_");
                }
                if (row.Table.Columns.Contains("MG_DESC_VIET"))
                {
                    row["MG_DESC_VIET"] = getLanguage(row, "MG_DESC_");
                }

                // Empty chit codes are skipped, and Contains keeps the list free of duplicates.
                if (row["CHIT_CD"].ToString() != "")
                {
                    if (!Chit_cdList.Contains(row["CHIT_CD"].ToString()))
                    {
                        Chit_cdList.Add(row["CHIT_CD"].ToString());
                    }
                }
                row.EndEdit();
            }

            if (Chit_cdList.Count != 0)
            {
                foreach (string a in Chit_cdList)
                {
                    // One query per distinct chit code. Single quotes in the code are doubled
                    // before it is placed in the literal, and rows marked ISDEL = '1' are
                    // excluded.
                    DataTable temp = Net_Procedur.Instance.execute(string.Format(query, a.Replace("'", "''")), Net_DB.Net_DB_Company).Tables[0];

                    foreach (DataRow temprow in temp.Rows)
                    {
                        // A detail row counts only if its VAT_AMOUNT text is neither empty nor
                        // exactly "0". The first such row for a chit is kept, and later ones are
                        // ignored by the ContainsKey check.
                        if (temprow["VAT_AMOUNT"].ToString() != "" && temprow["VAT_AMOUNT"].ToString() != "0")
                        {
                            if (!ht.ContainsKey(a))
                            {
                                string[] temps = new string[2];
                                temps[0] = temprow["VAT_YMD"].ToString();
                                temps[1] = temprow["VAT_CHIT_NO"].ToString();
                                ht.Add(a, temps);
                            }
                        }
                    }
                }
            }

            // Copies the VAT date and voucher number into every row sharing the chit code. Each
            // entry scans the whole table, so the work grows with entries times rows.
            if (ht.Count != 0)
            {
                foreach (DictionaryEntry a in ht)
                {
                    string[] data = (string[])a.Value;
                    foreach (DataRow row in dv.Table.Rows)
                    {
                        row.BeginEdit();
                        if (a.Key.ToString() == row["CHIT_CD"].ToString())
                        {
                            // The KOR setting writes the date as yyyy-MM-dd, and ENG and VIET
                            // write dd/MM/yyyy. Any other setting leaves VAT_YMD unchanged but
                            // still sets VAT_CHIT_NO.
                            switch (Config.Instance.configData.languages)
                            {
                                case "KOR":
                                    row["VAT_YMD"] = Common.StringToDateTime(data[0].ToString()).ToString("yyyy-MM-dd");
                                    break;
                                case "ENG":
                                case "VIET":
                                    row["VAT_YMD"] = Common.StringToDateTime(data[0].ToString()).ToString("dd/MM/yyyy");
                                    break;
                            }
                            
                            row["VAT_CHIT_NO"] = data[1];
                        }
                        row.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Picks one text from the KOR, ENG and VIET columns sharing the prefix str, treating a
        /// missing column as empty. Later assignments win, so the priority is the reverse of code
        /// order. KOR prefers kor, then eng, then viet; ENG prefers eng, kor, viet; VIET prefers
        /// viet, eng, kor. Any other language setting returns an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string language = string.Empty;

            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty)
                        language = viet;
                    if (eng != string.Empty)
                        language = eng;
                    if (kor != string.Empty)
                        language = kor;
                    break;
                case "ENG":
                    if (viet != string.Empty)
                        language = viet;
                    if (kor != string.Empty)
                        language = kor;
                    if (eng != string.Empty)
                        language = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty)
                        language = kor;
                    if (eng != string.Empty)
                        language = eng;
                    if (viet != string.Empty)
                        language = viet;
                    break;
            }

            return language;
        }

        /// <summary>
        /// Hides helper columns, applies saved widths and number formats, and leaves exactly one
        /// language column per group visible where one exists. It runs after PopulateColumns on
        /// every load.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView gv = grid.DefaultView as GridView;

            // The indexer is used without a null check, so every one of these fields must be in
            // the result set; a missing one throws, and getData's catch reports it.
            gv.Columns["POSTED"].Visible = false;
            gv.Columns["LINE_NO"].Visible = false;
            gv.Columns["CHIT_CD"].Visible = false;
            gv.Columns["CHIT_TYPE"].Visible = false;
            gv.Columns["LATEST_YMD"].Visible = false;
            gv.Columns["CHITDETAIL_CD"].Visible = false;
            gv.Columns["MG_CD"].Visible = false;
            gv.Columns["VAT_AMOUNT"].Visible = false;
            gv.Columns["CUSTOMER_NM_EN"].Visible = false;
            gv.Columns["CUSTOMER_NM_KOR"].Visible = false;
            gv.Columns["PRODUCT_NM_VIET"].Visible = false;
            gv.Columns["PRODUCT_NM_ENG"].Visible = false;
            gv.Columns["PRODUCT_NM_KOR"].Visible = false;

            // Saved widths are indexed by column position, matching how grdView_ColumnWidthChanged
            // stores them. A width is applied only if the array reaches that position, so a
            // shorter or missing array leaves the best-fit width.
            int[] iGridColumnWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.INVENTORY_ASSET_JOURNAL, gv.Name);
            foreach (GridColumn column in gv.Columns)
            {
                if (iGridColumnWidth != null && iGridColumnWidth.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    column.Width = iGridColumnWidth[column.AbsoluteIndex];
                }

                column.OptionsColumn.AllowEdit = false;
                string strFormat = string.Empty;
                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Header text is centered and uses the application font, keeping the existing size
                // and style.
                column.AppearanceHeader.Font = new Font(Common.currentFont, column.AppearanceHeader.Font.Size, column.AppearanceHeader.Font.Style);

                // Amount-like columns get numeric formatting. Names containing FC_ use
                // Common.NUMBER_DIGIT decimals, and the two quantity columns use
                // Common.NUMBER_DIGIT_QTY. All others, UNIT_PRICE_CC included, use N0: if
                // NUMBER_DIGIT were 2, FC_IN_AMOUNT_CC would read "N2" while IN_AMOUNT_CC reads
                // "N0".
                if (column.FieldName.IndexOf("AMOUNT") > -1
                    || column.FieldName.IndexOf("Deb") > -1
                    || column.FieldName.IndexOf("Cdt") > -1
                    || column.FieldName.IndexOf("DEBTOR_TOT") > -1
                    || column.FieldName.IndexOf("DEBTOR_NOCASH") > -1
                    || column.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || column.FieldName.IndexOf("CREDIT_TOT") > -1
                    || column.FieldName.IndexOf("CREDIT_NOCASH") > -1
                    || column.FieldName.IndexOf("CREDIT_CASH") > -1
                    || column.FieldName.Equals("SUPPLY_NUM")
                    || column.FieldName.Equals("VAT_NUM")
                    || column.FieldName.Equals("VAT_HHDV")
                    || column.FieldName.Equals("VAT_GTGT")
                    || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    || column.FieldName.Equals("UNIT_PRICE_CC")
                    || column.FieldName.Equals("IN_QUANTITY")
                    || column.FieldName.Equals("OUT_QUANTITY")
                    )
                {
                    if (column.FieldName.IndexOf("FC_") > -1)
                        strFormat = "N" + Common.NUMBER_DIGIT;
                    else if (column.FieldName.Equals("IN_QUANTITY") || column.FieldName.Equals("OUT_QUANTITY"))
                    {
                        strFormat = "N" + Common.NUMBER_DIGIT_QTY;
                    }
                    else
                        strFormat = "N0";
                    
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1
                    || column.FieldName.IndexOf("BAL_") > -1)
                {
                    if (column.FieldName.IndexOf("FC_") > -1)
                        strFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        strFormat = "N0";

                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = strFormat;
                }

                // Of the department name columns, only the one whose suffix equals the configured
                // language stays visible.
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (column.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }

                if (column.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    if (column.FieldName != "MG_DESC_" + Config.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }

                //적요, ACCTITLE NM사용언어설정
                if (column.FieldName.IndexOf("ACCTITLE_NM_") == 0)
                {
                    if (column.FieldName != "ACCTITLE_NM_" + Config.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }

                // Every column containing DESCRIPTION is hidden, DESCRIPTION2_ included, and one
                // per group is re-shown after the loop.
                if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    column.Visible = false;
                }
            }

            // Shows the current-language account title. If that column is absent, ENG is shown,
            // then VIET; for the KOR setting with no ACCTITLE_NM_KOR, ACCTITLE_NM_ENG becomes
            // visible.
            GridColumn gridcolumn = gv.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
            if (null != gridcolumn)
            {
                gridcolumn.Visible = true;
            }
            else
            {
                if (null != gv.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
                {
                    gv.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != gv.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
                {
                    gv.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
            }

            // The same fallback order applies to DESCRIPTION2 columns.
            gridcolumn = gv.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
            if (null != gridcolumn)
            {
                gridcolumn.Visible = true;
            }
            else
            {
                if (null != gv.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                {
                    gv.Columns["DESCRIPTION2_ENG"].Visible = true;
                }
                else if (null != gv.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                {
                    gv.Columns["DESCRIPTION2_VIET"].Visible = true;
                }
            }

            // The same fallback order applies to DESCRIPTION columns.
            gridcolumn = gv.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != gridcolumn)
            {
                gridcolumn.Visible = true;
            }
            else
            {
                if (null != gv.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    gv.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != gv.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    gv.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        /// <summary>
        /// Groups the view by the named columns in the given order, skipping names that are not
        /// present, so group indexes stay contiguous from 0. Group footers are hidden and all
        /// groups expanded.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView gv = grid.DefaultView as GridView;

            int idx = 0;
            foreach (String columnName in p)
            {
                if (gv.Columns[columnName] != null)
                {
                    gv.Columns[columnName].GroupIndex = idx++;
                }
            }
            gv.GroupFooterShowMode = GroupFooterShowMode.Hidden;

            gv.ExpandAllGroups();
        }

        /// <summary>
        /// Returns an empty filter whatever column is passed, so setGridData always clears the
        /// DataView row filter.
        /// </summary>
        private string getRowFilter(string colName)
        {
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Opens the voucher form for the focused data row. Negative handles, as on group rows, are
        /// ignored. A CHIT_CD value that is not a string becomes null through the as cast, so
        /// nothing opens. When the dialog returns OK the grid reloads with the current filters.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {

            if (null != grdView.FocusedColumn && !(grdView.FocusedRowHandle < 0))
            {
                string nChitCd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string nChitType = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (nChitCd != null && nChitCd != string.Empty && nChitType != null && nChitType != string.Empty)
                {
                    // The voucher type is the row's CHIT_TYPE converted to the enum, and the
                    // dialog also receives the current date range.
                    FormCHIT_INPUT frm = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(nChitType), nChitCd, (DateTime)ucDate11.getResult()[0], (DateTime)ucDate11.getResult()[1]);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        getData(this.gridControl);
                    }
                }
            }
        }
        #region grdView Event Method

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves every column width in collection order whenever one column is resized, so
        /// setGridControlAttribute can restore them by position on the next load.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] iColumnWidth = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];
                iColumnWidth[i] = column.Width;

            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.INVENTORY_ASSET_JOURNAL, grdView.Name, iColumnWidth);
        }

        /// <summary>
        /// For a nested group, the footer shows only when its parent group has more than one child
        /// group and the footer level matches the row's own level. A parent with one child
        /// therefore shows no second footer with the same totals. Top-level groups have no parent
        /// group, so they return early and keep the default visibility.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;
            int parent = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parent))
                return;
            int groups = view.GetChildRowCount(parent);
            bool visible = groups > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }

        /// <summary>
        /// Selected rows are painted with the selected-row appearance at high priority, so
        /// drag-selected rows stand out over the alternating row styles.
        /// </summary>
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (this.grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }
        #endregion

        /// <summary>
        /// Records the anchor row. Pressing outside any data row yields a negative handle, which
        /// blocks drag selection until the next press.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        /// <summary>
        /// MouseMove also fires with no button held, but startRowHandle is -1 then, and selectRows
        /// ignores negative handles. The selection is rebuilt only when the hovered row changes.
        /// </summary>
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int parent = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != parent)
            {
                currentRowHandle = parent;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        /// <summary>
        /// Ends the drag, so later pointer moves no longer change the selection.
        /// </summary>
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Layout fires repeatedly, so the PreviewKeyDown handler is removed before it is added to
        /// the find box again. The code expects the find box editor at layout item index 2.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                FindControl findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layoutControl = findControl.Controls[0] as LayoutControl;
                MRUEdit mru = ((layoutControl.Items[2] as LayoutControlItem).Control as MRUEdit);
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Tab in the find box is turned into a Down key. BeginInvoke defers it until the current
        /// key message has been processed.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    KeyEventArgs args = new KeyEventArgs(Keys.Down);
                    args.Handled = true;
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }

        #region 일계, 합계
        /// <summary>
        /// Rebuilds the group and footer sums after columns are repopulated. Amount columns get a
        /// Sum in both places, formatted like their cells. IN_QUANTITY gets only a footer sum,
        /// whose format string comes from the SUMDEBCDT language text. Other columns get no summary
        /// item.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView gv = grid.DefaultView as GridView;
            // Group summaries are cleared once for the whole view; column footers are cleared only
            // for the columns that get a new item.
            gv.GroupSummary.Clear();

            string strFormat = string.Empty;

            foreach (GridColumn column in gv.Columns)
            {
                if (column.FieldName.IndexOf("AMOUNT") > -1
                    || column.FieldName.IndexOf("Deb") > -1
                    || column.FieldName.IndexOf("Cdt") > -1
                    || column.FieldName.IndexOf("DEBTOR_TOT") > -1
                    || column.FieldName.IndexOf("DEBTOR_NOCASH") > -1
                    || column.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || column.FieldName.IndexOf("CREDIT_TOT") > -1
                    || column.FieldName.IndexOf("CREDIT_NOCASH") > -1
                    || column.FieldName.IndexOf("CREDIT_CASH") > -1
                    || column.FieldName.Equals("SUPPLY_NUM")
                    || column.FieldName.Equals("VAT_NUM")
                    || column.FieldName.Equals("VAT_HHDV")
                    || column.FieldName.Equals("VAT_GTGT")
                    || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    )
                {
                    if (column.FieldName.IndexOf("FC_") > -1)
                        strFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        strFormat = "N0";

                    // Amount-type columns get a sum in both the group rows and the grand footer.
                    // The column footer and the group sums are cleared first, so a reload does not
                    // stack a second total.
                    GridGroupSummaryItem item = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, column, "{0:" + strFormat + "}");
                    gv.GroupSummary.Add(item);
                    column.Summary.Clear();

                    GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + strFormat + "}");
                    column.Summary.Add(item2);
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1
                    || column.FieldName.IndexOf("BAL_") > -1)
                {
                    if (column.FieldName.IndexOf("FC_") > -1)
                        strFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        strFormat = "N0";
                }
                //수입수량
                else if (column.FieldName.IndexOf("IN_QUANTITY") > -1)
                {
                    column.Summary.Clear();
                    GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT"));
                    column.Summary.Add(item2);
                }
            }
        }
        #endregion

        #region 행 선택
        /// <summary>
        /// Selects the range from the anchor to the current row only when both are valid data rows.
        /// BeginSelection and EndSelection wrap the clear and the range, so the change is applied
        /// as one update.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Turns client coordinates into the row handle under them; a point outside the rows gives
        /// a negative handle.
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            GridHitInfo info = view.CalcHitInfo(new Point(x, y));
            return info.RowHandle;
        }
        #endregion

        #region 데이터가져오기
        /// <summary>
        /// Returns the highest INPUT_LOG_CD in the company database, or 0 when the query returns no
        /// rows. Activated and Deactivate compare these values to decide whether to reload.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iMax = 0;
            string sSql = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet ds = Net_Procedur.Instance.execute(sSql, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return iMax;
        }
        #endregion
    }
}
