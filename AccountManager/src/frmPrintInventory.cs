/*
 * Loads stock in and out records for the date range in ucDate11 through the getPrintInventory
 * procedure, rewrites their language-dependent fields, and shows them in a read-only, multi-select
 * grid from which records can be opened or printed. A load starts from Shown, the search button,
 * Enter, changeLanguage or a reactivation with newer log data; each goes through getData, then
 * setGridData, which calls setDataProcess to rewrite rows before binding and then
 * setGridControlAttribute and setGridColumnSummaryItem to shape the columns. Printing starts from
 * the nav bar's NavBarPrint event and runs through SetfrmProdutInput, which builds report tables
 * from each selected row. Form fields carry the log snapshot used for refreshes and the start and
 * current rows of a mouse-drag selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Utils;
using HideableGroupRowFooters;

namespace AccountManager
{
    public partial class frmPrintInventory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost activation. Activated reloads only
        /// when the current maximum is larger: a snapshot of 120 followed by another form writing
        /// log 121 triggers one reload. It starts at 0, so any positive maximum reloads on the
        /// first activation after initialization.
        /// </summary>
        int iInputDataMax = 0;

        /// <summary>
        /// Row handle under the mouse when a button was pressed; -1 means no drag is in progress,
        /// and selectRows does nothing while either handle is negative.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Last row the pointer moved over during a drag, kept so the selection is rebuilt only
        /// when the pointer crosses into a different row.
        /// </summary>
        int currentRowHandle = -1;

        /// <summary>
        /// InitializeComponent must run first because init uses the designer-created controls.
        /// </summary>
        public frmPrintInventory()
        {
            // Creates and lays out the designer controls; the grid's footer and SelectionChanged
            // handler are set up here too.
            InitializeComponent();

            // Runs the font, event, grid-option and child-control setup; data is loaded later, in
            // Shown.
            init();
        }

        /// <summary>
        /// Order matters: fonts first, then event wiring, then grid options, then the child
        /// controls, which are given the menu code and their check options.
        /// </summary>
        private void init()
        {
            // Applies the shared application font to this form's controls.
            Common.SetFont(this);

            // Wires form, grid and nav bar events; SelectionChanged is attached both here and in
            // InitializeComponent.
            registEvent();

            // Turns on the grid options (find panel, filter row, row multi-select) that later
            // handlers depend on.
            initControl();

            // Prepares the date range control whose first and second results become the query's
            // from and to dates.
            ucDate11.init();
            // Registers two check options on the nav bar; SetfrmProdutInput reads them back with
            // getResult_Chk, and grdView_SelectionChanged chooses which one is shown.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_FB_DETAIL", "FORM_FB_QUANTITY" });
            // Binds the nav bar to this screen's menu code, the same code used to store column
            // widths.
            ucGridNavBar1.init(AccessMenuCode.PRINT_INVENTORY);
            // Hides one of the nav bar's groups on this screen.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Sets grid behaviour the rest of the form relies on: setGridData restores filters through
        /// the auto-filter row, and printing and the drag handlers work on multiple selected rows.
        /// </summary>
        private void initControl()
        {
            // Opens the find panel once, without a close button, so the find field that
            // grdView_Layout hooks into stays present.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row is where setGridData writes saved filter values back after each
            // reload.
            grdView.OptionsView.ShowAutoFilterRow = true;

            // Whole-row multi-selection lets SetfrmProdutInput print several records in one
            // report.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            // The grid is view-only; records are opened in frmProdutInput by double-click, Enter
            // or Ctrl+H.
            grdView.OptionsBehavior.Editable = false;

            // With the focused-cell highlight off, selected rows are painted by grdView_RowStyle
            // alone.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Nav bar print handler. Any exception while building the report is caught and dropped
        /// without a message, for example an empty selection, a null cell value or a CHIT_YMD that
        /// does not parse.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Failures inside SetfrmProdutInput end here with nothing printed.
            try
            {
                // The culture name from the nav bar is passed on to the report tables and the
                // printer form.
                SetfrmProdutInput(cultureName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gathers the selected rows into a two-table DataSet, InventoryInfo and InventoryDetail,
        /// and hands it to a second frmProdutInput for printing. For each row it builds a
        /// frmProdutInput in 조회 state only to call _tbInventoryDetail and _tbInventoryInfo. The
        /// adjust type of the printer form comes from the first selected row alone;
        /// grdView_SelectionChanged is where mixed input types disable nav bar button 4.
        /// </summary>
        public void SetfrmProdutInput(string cultureName)
        {
            // Selection order decides the order of rows in the report tables.
            int[] selectedRows = grdView.GetSelectedRows();
            // An empty selection makes this index throw, which the caller swallows.
            int rowHandle = selectedRows[0];
            // OUT chooses 출고 for the printer form; every other value chooses 입고.
            string inputType = grdView.GetRowCellValue(rowHandle, "INPUT_TYPE").ToString();
            // Both tables start as empty placeholders and take the schema of the first table
            // produced by frmProdutInput.
            System.Data.DataTable par = new System.Data.DataTable("InventoryDetail");
            System.Data.DataTable info = new System.Data.DataTable("InventoryInfo");
            // Each selected record adds one info row and all its detail rows.
            foreach (int selectedRowHandle in selectedRows)
            {
                // These ToString calls assume non-null cells; a null value throws and ends the
                // whole print.
                string chitType = grdView.GetRowCellValue(selectedRowHandle, "CHIT_TYPE").ToString();
                string chitNo = grdView.GetRowCellValue(selectedRowHandle, "CHIT_NO").ToString();
                string chitYmd = grdView.GetRowCellValue(selectedRowHandle, "CHIT_YMD").ToString();
                string payer = grdView.GetRowCellValue(selectedRowHandle, "PAYER_INFO").ToString();
                string chitDetailCd = grdView.GetRowCellValue(selectedRowHandle, "CHITDETAIL_CD").ToString();
                string debit = grdView.GetRowCellValue(selectedRowHandle, "DEBIT").ToString();
                string credit = grdView.GetRowCellValue(selectedRowHandle, "CREDIT").ToString();
                string address = grdView.GetRowCellValue(selectedRowHandle, "ADDRESS").ToString();
                string departmentCd = grdView.GetRowCellValue(selectedRowHandle, "DEPARTMENT_CD").ToString();
                // String interpolation turns null or DBNull into an empty string instead of
                // throwing.
                string vatNo = $"{grdView.GetRowCellValue(selectedRowHandle, "VAT_CHIT_NO")}";
                string vatYmd = $"{grdView.GetRowCellValue(selectedRowHandle, "VAT_YMD")}";
                // Empty description passed to the frmProdutInput constructor; the grid text is
                // applied only through ValDescription below.
                string description = "";
                // Reads the description column for the configured language and trims it; a
                // trailing "||" is removed, so "Rice sale ||" becomes "Rice sale".
                string Description = $"{grdView.GetRowCellValue(selectedRowHandle, "DESCRIPTION_" + Config.Instance.configData.languages)}".Trim();
                if (Description.EndsWith("||"))
                    Description = Description.Substring(0, Description.Length - 2).Trim();

                // CHIT_TYPE codes map as 1 to 입금전표, 2 to 출금전표, 3 to 대체전표 and 5 to Clearing_debt;
                // any other code, such as 4, keeps the 입금전표 default.
                AM_Enums.전표종류 chit = AM_Enums.전표종류.입금전표;
                if (chitType == "1")
                {
                    chit = AM_Enums.전표종류.입금전표;
                }
                if (chitType == "2")
                {
                    chit = AM_Enums.전표종류.출금전표;
                }
                if (chitType == "3")
                {
                    chit = AM_Enums.전표종류.대체전표;
                }
                if (chitType == "5")
                {
                    chit = AM_Enums.전표종류.Clearing_debt;
                }

                // Doubles single quotes before the code is placed inside the quoted procedure
                // argument, so O'K is sent as O''K.
                string escapedCd = chitDetailCd.Replace("'", "''");
                string proc = $"call chitDetailDescription_Select ('{escapedCd}')";
                // Fetches the stored description lines for this detail code.
                System.Data.DataSet ds = Net_Procedur.Instance.execute(proc);
                // A new table per row, so the single Add below never meets a duplicate key.
                Hashtable hashData = new Hashtable();
                // A null result or one with no tables leaves the table empty, and frmProdutInput
                // gets no description lines.
                if (ds != null && ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    List<chitDetailDescription_Insert> listInsert = new List<chitDetailDescription_Insert>();
                    // Lines are numbered from 1 in result order; column 3 is taken as the text and
                    // column 2 as the language type.
                    for (int j = 0; j < table.Rows.Count; j++)
                        listInsert.Add(new chitDetailDescription_Insert()
                        {
                            CHITDETAIL_CD = chitDetailCd,
                            DESC_CD = j + 1,
                            DESCRIPTION = table.Rows[j][3].ToString(),
                            LANG_TYPE = table.Rows[j][2].ToString()
                        });

                    hashData.Add(chitDetailCd, listInsert);
                }

                // The form is built only for its table methods and is never shown.
                InventoryData inventoryData = new InventoryData();
                // DateTime.Parse uses the current culture, so CHIT_YMD must be in a form it
                // accepts.
                frmProdutInput frm = new frmProdutInput(AM_Enums.입력상태.조회, chit, inventoryData, chitDetailCd, debit, credit, 0, chitNo, DateTime.Parse(chitYmd)
                        , hashData, departmentCd, payer, address, AM_Enums.전표종류.대체전표, description, "");
                // Detail rows for this record, in frmProdutInput's report schema.
                System.Data.DataTable detail = frm._tbInventoryDetail();

                // Header table for this record; only its first row is imported into the report.
                System.Data.DataTable rpt_Info = frm._tbInventoryInfo(cultureName);
                // ValDescription is filled only when the report schema has that column.
                if (rpt_Info.Columns["ValDescription"] != null)
                {
                    // An empty value is replaced by the grid description; for one configured
                    // company code the grid description always replaces it.
                    if (string.Concat(rpt_Info.Rows[0]["ValDescription"]) == "") rpt_Info.Rows[0]["ValDescription"] = Description;
                    if (Config.Instance.configData.companyCD == "1549") rpt_Info.Rows[0]["ValDescription"] = Description;
                }
                // The first record replaces the placeholder with a copy of rpt_Info's schema;
                // later records only append rows.
                if (info.Rows.Count == 0)
                    info = rpt_Info.Clone();
                info.ImportRow(rpt_Info.Rows[0]);

                // If the first records have no detail rows, the schema copy waits until a record
                // that has some.
                if (par.Rows.Count == 0)
                    par = detail.Clone();
                foreach (DataRow row in detail.Rows)
                {
                    par.ImportRow(row);
                }
            }

            // Both tables go into one DataSet, which is what NavBarPrint receives.
            System.Data.DataSet ds2 = new System.Data.DataSet();
            ds2.Tables.Add(info);
            // Clone keeps rpt_Info's table name, so the name is reset to the one the report
            // expects.
            ds2.Tables[0].TableName = "InventoryInfo";

            // Merge adds a copy of the detail table as the second table, which is then renamed.
            ds2.Merge(par);
            ds2.Tables[1].TableName = "InventoryDetail";

            // Printer form typed by the first selected row's input type.
            frmProdutInput frm2 = new frmProdutInput(inputType == "OUT" ? AM_Enums.AdjustType.출고 : AM_Enums.AdjustType.입고);
            // The flag is true when either nav bar check option is set.
            frm2.NavBarPrint(cultureName, ds2, ucGridNavBar1.getResult_Chk("FORM_FB_DETAIL") || ucGridNavBar1.getResult_Chk("FORM_FB_QUANTITY"));
        }

        #region [이벤트]
        /// <summary>
        /// Central event wiring, run once from init. Because the designer also attaches
        /// grdView_SelectionChanged, that handler runs twice for each selection change; it only
        /// sets nav bar button and check state, so the second run repeats the first.
        /// </summary>
        private void registEvent()
        {
            // The first load happens on Shown, not in the constructor.
            this.Shown += new System.EventHandler(frmPrintInventory_Shown);
            // Activated and Deactivate together drive the log-based refresh.
            this.Activated += new System.EventHandler(frmPrintInventory_Activated);
            this.Deactivate += new System.EventHandler(frmPrintInventory_Deactivate);
            this.LocationChanged += new System.EventHandler(frmPrintInventory_LocationChanged);

            this.FormClosed += frmPrintInventory_FormClosed;
            // The form receives keys before its child controls because KeyPreview is set in the
            // designer.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmPrintInventory_KeyDown);
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // Second subscription of the handler also attached in InitializeComponent.
            grdView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(grdView_SelectionChanged);
            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            grdView.DoubleClick += new System.EventHandler(grdView_DoubleClick);
            // This subscription and the FocusedRowChanged one go to empty handlers.
            grdView.ColumnFilterChanged += new System.EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            // Raised by the HideableGroupRowFooters view to decide each group footer's visibility.
            grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);

            // Together these three handlers implement drag-to-select across rows.
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Layout is used to hook the Tab key in the find panel's field.
            grdView.Layout += new EventHandler(grdView_Layout);

            // Print requests from the nav bar arrive here.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
        }
        #endregion

        #region [언어 및 폰트 변경]
        /// <summary>
        /// Applies localized texts to the form caption, the search button, the date control and the
        /// nav bar, which is also given the grid.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_108");
            this.simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");

            ucDate11.changeLanguage();
            ucGridNavBar1.changeLanguage(grdView, "");
        }

        /// <summary>
        /// Grid view options and column captions; run in getData's finally, so captions are set
        /// even after a failed or skipped load.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Nothing to do without a grid or a default view.
            if (grid == null || null == grid.DefaultView) return;

            GridView _view = grid.DefaultView as GridView;

            // Turns off automatic column widths so columns keep their own widths and a horizontal
            // scroll bar is always shown.
            _view.OptionsView.ColumnAutoWidth = false;
            // 화면 Option 설정
            _view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            _view.HorzScrollVisibility = ScrollVisibility.Always;
            _view.OptionsView.ShowFooter = true;

            // Captions come from the field name, except for the description and prefixed column
            // groups.
            foreach (GridColumn _column in _view.Columns)
            {
                // DESCRIPTION2 is tested first because DESCRIPTION2_KOR also contains
                // "DESCRIPTION"; reversing the order would give both groups the same caption.
                if (_column.FieldName.IndexOf("DESCRIPTION2") > -1) _column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2");       //적요
                else if (_column.FieldName.IndexOf("DESCRIPTION") > -1) _column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION"); //적요
                else _column.Caption = LanguageManager.Instance.getLanguage(_column.FieldName);

                // Department and management-item columns share one caption per group, whatever
                // their language suffix.
                if (_column.FieldName.IndexOf("DEP_NAME_") == 0)  //부서명
                {
                    _column.Caption = LanguageManager.Instance.getLanguage("DepartmentNM"); //부서명    
                }
                if (_column.FieldName.IndexOf("MG_DESC_") == 0)  //관리항목
                {
                    _column.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name"); //관리항목    
                }
                // Only visible columns are resized to the grid font.
                if (_column.Visible)
                {
                    Common.SetWithForGird(grid.Font, _column);
                }
            }
        }

        /// <summary>
        /// Reloads so setDataProcess picks texts for the new language, then updates the captions; a
        /// hidden form does neither.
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

        /// <summary>
        /// 그리드에 연결된 DataTable을 리턴한다.
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable getDataTable()
        {
            // Returns the table behind the grid's DataView, or null before any data is bound; it
            // assumes the source is a DataView, as setGridData assigns.
            System.Data.DataTable table = null;

            if (null != gridControl.DataSource)
            {
                table = (gridControl.DataSource as System.Data.DataView).Table;
            }

            return table;
        }

        /// <summary>
        /// Replaces the form's border painter with MyFormPainter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        #region [ Private Event Methods ]

        // Window 가 처음 showing 되었을 때.
        private void frmPrintInventory_Shown(object sender, System.EventArgs e)
        {
            // Initial load for the current date range, followed by the control captions.
            getData(gridControl);

            setLanguageforControls();
        }

        /// <summary>
        /// Reloads only when new rows have been written to log_data_input since the form was
        /// deactivated; the nav bar's visibility info is refreshed on every activation.
        /// </summary>
        private void frmPrintInventory_Activated(object sender, System.EventArgs e)
        {
            // Activation events raised during initialization are ignored.
            if (!this.IsInitializing)
            {
                // One database query per activation.
                int iDataMax = getLogDataInputMax();

                if (iDataMax > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Takes the snapshot that the next Activated compares against.
        /// </summary>
        private void frmPrintInventory_Deactivate(object sender, System.EventArgs e)
        {
            // Stored in iInputDataMax.
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Closes the open tooltip when the form moves, and again when it closes.
        /// </summary>
        private void frmPrintInventory_LocationChanged(object sender, System.EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmPrintInventory_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }
        #endregion

        #region [ User Event Methods ]


        /// <summary>
        /// Key Event 처리기.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPrintInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifiers, so Ctrl+Q matches only with Control held and no other
            // modifier.
            switch (e.KeyData)
            {
                // Enter opens the focused record when the grid has focus; otherwise it reloads,
                // unless a control inside the nav bar has focus, in which case it does nothing.
                case Keys.Enter:

                    bool isHaveFocus = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        isHaveFocus = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (gridControl.Focused)
                    {
                        // Same path as a mouse double-click; the handler does not use its event
                        // arguments, so null is passed.
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!isHaveFocus)
                    {
                        getData(gridControl);
                    }

                    break;

                case Keys.Escape:
                    break;

                case Keys.Control | Keys.Q:
                    this.Close();
                    break;

                // F3 toggles the nav bar's pane state.
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;

                // Ctrl+F opens the find panel again.
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                // Ctrl+P opens the nav bar group named navBarGroup3.
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    break;
                // Ctrl+H opens the focused record, like Enter on the grid.
                case Keys.Control | Keys.H:
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;
            }
        }

        /// <summary>
        /// 조회 버튼 클릭 이벤트.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void simpleButton_Search_Click(object sender, System.EventArgs e)
        {
            // getResult returns the from date at index 0 and the to date at index 1, both boxed
            // DateTime values.
            DateTime dtDT_FROM = (DateTime)ucDate11.getResult()[0];
            DateTime dtDT_TO = (DateTime)ucDate11.getResult()[1];

            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // Start date for the configured company, converted with Common.StringToDateTime.
                string startOldDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);

                DateTime C200Date = Common.StringToDateTime(startOldDate);

                if (Common.is200 && (dtDT_FROM.Date < C200Date.Date || dtDT_TO.Date < C200Date.Date))
                {
                    // Hands the mode change to the MDI parent and stops without loading.
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else if (!Common.is200 && (dtDT_FROM.Date >= C200Date.Date || dtDT_TO.Date >= C200Date.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }

                // After a load, the nav bar records its current visibility values.
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
            else
            {
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }

        }

        /// <summary>
        /// Runs getPrintInventory for the date range and binds the result. A month-closing state
        /// blocks the load. The wait form opens first and is closed in finally, which also applies
        /// the column captions, so both run after a load, a closing-state return or an error.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            bool bIsClosingMonth = false;

            // Parsed with an exact yyyyMMdd pattern, so any other format in
            // Common.VarCARRYFORWARD_YMD throws here, before the try.
            DateTime dtCarry = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime dtTHISTERM_START = (DateTime)ucDate11.getResult()[0];
            DateTime dtTHISTERM_END = (DateTime)ucDate11.getResult()[1];

            //결산 체크
            if (Common._bCheckClosing)
            {
                gridControl.DataSource = null;

                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                bIsClosingMonth = true;
            }
            else
            {
                bIsClosingMonth = false;
            }

            try
            {
                if (bIsClosingMonth)
                {
                    return;
                }
                // Dates are formatted by Common.DateTimeToString and placed in quotes in the call
                // text.
                string proc = $"call getPrintInventory ('{Common.DateTimeToString(dtTHISTERM_START)}','{Common.DateTimeToString(dtTHISTERM_END)}')";
                System.Data.DataSet ds = Net_Procedur.Instance.execute(proc);

                // A null result or one without tables leaves the previous data in the grid.
                if (ds != null && ds.Tables.Count > 0)
                {
                    // getCountry is offset by one to match EnCountryType.
                    int country = Common.getCountry() - 1;
                    if (country == (int)Common.EnCountryType.VN)
                    {
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_EN"))
                        {
                            // Field<string> returns null for DBNull, so the coalesce counts
                            // missing names as empty; the list is built before any row is changed.
                            var searchResult = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") ?? "") != "").ToList();
                            // CUSTOMER_NM takes the English name where one exists; rows with an
                            // empty English name keep their value.
                            searchResult.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                        }
                    }

                    // The same replacement with the Korean name for KR; other countries keep
                    // CUSTOMER_NM unchanged.
                    if (country == (int)Common.EnCountryType.KR)
                    {
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_KOR"))
                        {
                            var searchResult = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") ?? "") != "").ToList();
                            searchResult.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                        }
                    }

                    // The table's DefaultView is passed on, so setDataProcess edits these same
                    // rows in place.
                    var dv = ds.Tables[0].DefaultView;

                    setGridData(grid, dv);
                }
            }
            catch (Exception e)
            {
                // Shows the exception text; the grid keeps whatever setGridData managed to bind.
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Grid Setting
                setLanguageforGridControl(grid);

                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds the grid while keeping the user's place. The focused handle and the active
        /// column filters are captured before PopulateColumns rebuilds the columns, then put back
        /// by field name through the auto-filter row. With bDataProcess false the rows are bound as
        /// they are, without setDataProcess.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or a missing grid leaves the current binding unchanged.
            if (null == dv) return;
            if (grid == null || null == grid.DefaultView) return;

            GridView _view = grid.DefaultView as GridView;

            //현재 선택한 라인정보를 유지
            int iRow = _view.FocusedRowHandle;

            //저장된 필터값
            ViewColumnFilterInfo[] filterInfoArr = new ViewColumnFilterInfo[_view.ActiveFilter.Count];

            for (int i = 0; i < _view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filterInfo = _view.ActiveFilter[i];
                filterInfoArr[i] = filterInfo;
            }


            // Rows are rewritten before binding, so the grid first shows the localized values.
            if (bDataProcess) setDataProcess(dv);

            // 초기화
            dv.RowFilter = getRowFilter(string.Empty);

            grid.DataSource = dv;

            // Columns are recreated from the new source, dropping earlier column settings.
            _view.PopulateColumns();
            // Reapplies the text already in the find panel to the new data.
            _view.ApplyFindFilter(_view.FindFilterText);

            _view.OptionsView.ColumnAutoWidth = false;

            // Always true after the line above, so columns are always best-fitted;
            // setGridControlAttribute may then replace these widths with saved ones.
            if (!_view.OptionsView.ColumnAutoWidth)
                _view.BestFitColumns();

            setGridControlAttribute(grid);

            // Summaries are rebuilt because PopulateColumns replaced the columns.
            setGridColumnSummaryItem(grid);

            // Focus Effect
            if (iRow >= 0 && _view.RowCount > iRow)
                _view.FocusedRowHandle = iRow;

            //zoom control (필터기능)
            for (int i = 0; i < filterInfoArr.Length; i++)
            {
                // Columns missing from the new result are skipped.
                ViewColumnFilterInfo filterInfo = filterInfoArr[i];
                GridColumn col = _view.Columns[filterInfo.Column.FieldName];
                // Writing into the auto-filter row reapplies the filter value to that column.
                if (col != null) _view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filterInfo.Filter.Value);
            }
        }

        /// <summary>
        /// Rewrites each row in place before binding. It sets CHIT_NO_MANAGER and CHIT_TYPE_NM
        /// labels, fills each language column group with one chosen text, and collects distinct
        /// CHIT_CD values. It then queries CHITDETAILINFO once per code and copies VAT date and
        /// number onto every row with that code. A CHIT_TYPE that is not an integer throws, and
        /// getData reports the error.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            DateTime dt_DT = (DateTime)ucDate11.getResult()[0];

            // {0} is filled with the CHIT_CD after its single quotes are doubled; rows with ISDEL
            // set to '1' are left out.
            string proc = "SELECT CHIT_CD,VAT_AMOUNT,VAT_TAXABLE_AMOUNT,VAT_YMD,VAT_CHIT_NO FROM CHITDETAILINFO WHERE CHIT_CD = '{0}' AND  (ISDEL IS NULL OR ISDEL != '1');";
            List<string> chitCdList = new List<string>();
            // Maps CHIT_CD to a pair of VAT_YMD and VAT_CHIT_NO strings.
            Hashtable vatHt = new Hashtable();
            foreach (var rM in dv.Table.Rows)
            {
                var row = (System.Data.DataRow)rM;
                row.BeginEdit();

                // Numeric CHIT_TYPE cast to the enum; values outside the three labelled types get
                // an empty label.
                var CHIT_TYPE = (AM_Enums.전표종류)Convert.ToInt32(row["CHIT_TYPE"].ToString());
                string Chit_No_Manager = string.Empty;
                switch (CHIT_TYPE)
                {
                    case AM_Enums.전표종류.입금전표:
                        Chit_No_Manager = LanguageManager.Instance.getLanguage("rpt_txttitle_01");
                        break;
                    case AM_Enums.전표종류.출금전표:
                        Chit_No_Manager = LanguageManager.Instance.getLanguage("rpt_txttitle_02");
                        break;
                    case AM_Enums.전표종류.대체전표:
                        Chit_No_Manager = LanguageManager.Instance.getLanguage("rpt_txttitle_03");
                        break;
                    default:
                        Chit_No_Manager = string.Empty;
                        break;
                }
                row["CHIT_NO_MANAGER"] = Chit_No_Manager;
                // IN gets the in-stock label; anything else, including an empty value, gets the
                // out-stock label.
                if (row["INPUT_TYPE"].ToString().Equals("IN"))
                    row["CHIT_TYPE_NM"] = LanguageManager.Instance.getLanguage("lblin_stock");
                else
                    row["CHIT_TYPE_NM"] = LanguageManager.Instance.getLanguage("lblout_stock");

                #region 계정과목명
                // Every present column of a group receives the same text; once one column is
                // overwritten, later getLanguage calls read that text and return it again.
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
                #endregion

                #region 적요관리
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
                #endregion

                #region 적요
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
                #endregion

                #region 관리항목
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
                #endregion
                //검색 된 값에 대해서 전표번호 배열로 저장
                if (row["CHIT_CD"].ToString() != "")
                {
                    if (!chitCdList.Contains(row["CHIT_CD"].ToString()))
                    {
                        chitCdList.Add((row["CHIT_CD"].ToString()));
                    }

                }
                row.EndEdit();
            }

            //좌우 비교 후 VAT_AMOUNT가 있다면 전표ymd와 전표번호를 날려주자
            if (chitCdList.Count != 0)
            {
                foreach (string cd in chitCdList)
                {
                    // One round trip per distinct code; Tables[0] assumes the call returns a
                    // result set.
                    var getVatData = Net_Procedur.Instance.execute(string.Format(proc, cd.Replace("'", "''"))).Tables[0];
                    foreach (DataRow row in getVatData.Rows)
                    {
                        // A VAT amount that is empty or the string "0" is skipped; only the first
                        // qualifying detail row per code is kept.
                        if (row["VAT_AMOUNT"].ToString() != "" && row["VAT_AMOUNT"].ToString() != "0")
                        {
                            //매입이라면 전표번호랑 ymd를 해시테이블에 넣어주자..
                            if (!vatHt.ContainsKey(cd))
                            {
                                string[] data = new string[2];
                                data[0] = row["VAT_YMD"].ToString();
                                data[1] = row["VAT_CHIT_NO"].ToString();
                                vatHt.Add(cd, data);
                            }
                        }
                    }
                }
            }
            // The copy step runs only when some code had a VAT amount.
            if (vatHt.Count != 0)
            {
                //for의 검색을 줄이기 위해 바깥쪽 for루프 돌리고 
                foreach (DictionaryEntry ht in vatHt)
                {
                    string[] reData = ht.Value as String[];
                    //실제 데이터 테이블 매칭시키기
                    foreach (var rM in dv.Table.Rows)
                    {
                        var row = (System.Data.DataRow)rM;
                        row.BeginEdit();
                        // Every row that shares the code receives the same VAT data.
                        if (ht.Key.ToString() == row["CHIT_CD"].ToString())
                        {
                            // KOR writes year-month-day, ENG and VIET write day/month/year; any
                            // other language leaves VAT_YMD as it was, but VAT_CHIT_NO is still
                            // set.
                            switch (Config.Instance.configData.languages)
                            {
                                case "KOR":
                                    row["VAT_YMD"] = Common.StringToDateTime(reData[0].ToString()).ToString("yyyy-MM-dd");
                                    break;
                                case "ENG":
                                case "VIET":
                                    row["VAT_YMD"] = Common.StringToDateTime(reData[0].ToString()).ToString("dd/MM/yyyy");
                                    break;
                            }
                            row["VAT_CHIT_NO"] = reData[1];
                        }
                        row.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text of the columns str + KOR, ENG and VIET in priority order: the later
        /// non-empty assignment wins. KOR prefers KOR, then ENG, then VIET; ENG prefers ENG, then
        /// KOR, then VIET; VIET prefers VIET, then ENG, then KOR. Under ENG with KOR "A", ENG empty
        /// and VIET "B", the result is "A". A missing column counts as empty, and an unknown
        /// language returns an empty string.
        /// </summary>
        private string getLanguage(System.Data.DataRow row, string str)
        {
            string result = string.Empty;
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) result = viet;
                    if (eng != string.Empty) result = eng;
                    if (kor != string.Empty) result = kor;
                    break;
                case "ENG":
                    if (viet != string.Empty) result = viet;
                    if (kor != string.Empty) result = kor;
                    if (eng != string.Empty) result = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) result = kor;
                    if (eng != string.Empty) result = eng;
                    if (viet != string.Empty) result = viet;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Hides technical columns, applies saved widths and number formats, and leaves one column
        /// visible per language group. Each column named in the hide list must be in the procedure
        /// result, because the indexer result is used without a null check.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView _view = grid.DefaultView as GridView;

            // Display 하면 안되는 항목을 설정합니다.
            _view.Columns["POSTED"].Visible = false;
            _view.Columns["LINE_NO"].Visible = false;
            _view.Columns["CHIT_CD"].Visible = false;
            _view.Columns["CHIT_TYPE"].Visible = false;
            _view.Columns["LATEST_YMD"].Visible = false;
            _view.Columns["CHITDETAIL_CD"].Visible = false;
            _view.Columns["MG_CD"].Visible = false;
            _view.Columns["VAT_AMOUNT"].Visible = false;
            _view.Columns["CUSTOMER_NM_EN"].Visible = false;
            _view.Columns["CUSTOMER_NM_KOR"].Visible = false;
            _view.Columns["ADDRESS"].Visible = false;
            _view.Columns["PAYER_INFO"].Visible = false;
            _view.Columns["DEPARTMENT_CD"].Visible = false;
            _view.Columns["BANK_NM"].Visible = false;
            _view.Columns["lblAccountNumber"].Visible = false;
            _view.Columns["CHIT_YM"].Visible = false;
            _view.Columns["INPUT_TYPE"].Visible = false;

            // Widths saved by grdView_ColumnWidthChanged for this menu code and view name, indexed
            // by column position.
            int[] iGridColumnWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.PRINT_INVENTORY, _view.Name);

            foreach (GridColumn _column in _view.Columns)
            {
                // A saved array shorter than the current column list leaves the remaining columns
                // at their best-fit width.
                if (iGridColumnWidth != null && iGridColumnWidth.Length > _column.AbsoluteIndex && _column.AbsoluteIndex >= 0)
                {
                    _column.Width = iGridColumnWidth[_column.AbsoluteIndex];
                }

                _column.OptionsColumn.AllowEdit = false;

                string formatString = string.Empty;
                _column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                _column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Header font takes the family from Common.currentFont and keeps its current size
                // and style.
                _column.AppearanceHeader.Font = new Font(Common.currentFont, _column.AppearanceHeader.Font.Size, _column.AppearanceHeader.Font.Style);

                // Amount-like columns are right-formatted as numbers: FC_ columns use
                // Common.NUMBER_DIGIT decimals (a digit setting of 2 gives N2), the two quantity
                // columns use N2, and the rest use N0.
                if (_column.FieldName.IndexOf("AMOUNT") > -1 || _column.FieldName.IndexOf("Deb") > -1 || _column.FieldName.IndexOf("Cdt") > -1 || _column.FieldName.IndexOf("DEBTOR_TOT") > -1 || _column.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || _column.FieldName.IndexOf("DEBTOR_CASH") > -1 || _column.FieldName.IndexOf("CREDIT_TOT") > -1 || _column.FieldName.IndexOf("CREDIT_NOCASH") > -1 || _column.FieldName.IndexOf("CREDIT_CASH") > -1 || _column.FieldName.Equals("SUPPLY_NUM") || _column.FieldName.Equals("VAT_NUM") || _column.FieldName.Equals("VAT_HHDV") || _column.FieldName.Equals("VAT_GTGT") || _column.FieldName.Equals("AMOUNT_VAT_EXCLUDED") || _column.FieldName.Equals("UNIT_PRICE_CC") || _column.FieldName.Equals("IN_QUANTITY") || _column.FieldName.Equals("OUT_QUANTITY"))
                {
                    if (_column.FieldName.IndexOf("FC_") > -1) formatString = "N" + Common.NUMBER_DIGIT;
                    else if (_column.FieldName.Equals("IN_QUANTITY") || _column.FieldName.Equals("OUT_QUANTITY")) formatString = "N2";
                    else formatString = "N0";

                    _column.DisplayFormat.FormatType = FormatType.Numeric;
                    _column.DisplayFormat.FormatString = formatString;
                }
                else if (_column.FieldName.IndexOf("BALANCE") > -1 || _column.FieldName.IndexOf("BAL_") > -1)
                {
                    if (_column.FieldName.IndexOf("FC_") > -1) formatString = "N" + Common.NUMBER_DIGIT;
                    else formatString = "N0";

                    _column.DisplayFormat.FormatType = FormatType.Numeric;
                    _column.DisplayFormat.FormatString = formatString;
                }

                // Within prefixed groups only the column for the configured language stays
                // visible.
                if (_column.FieldName.IndexOf("DEP_NAME_") == 0)  //부서명
                {
                    if (_column.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                    {
                        _column.Visible = false;
                    }
                }
                if (_column.FieldName.IndexOf("MG_DESC_") == 0)  //관리항목
                {
                    if (_column.FieldName != "MG_DESC_" + Config.Instance.configData.languages)
                    {
                        _column.Visible = false;
                    }
                }
                #region 계정과목명, 적요, 적요관리
                if (_column.FieldName.IndexOf("ACCTITLE_NM_") == 0)
                {
                    if (_column.FieldName != "ACCTITLE_NM_" + Config.Instance.configData.languages)
                    {
                        _column.Visible = false;
                    }
                }
                // Every description column is hidden here; the blocks below show one DESCRIPTION2
                // and one DESCRIPTION column again.
                if (_column.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    _column.Visible = false;
                }
                #endregion
            }

            // 계정과목명
            var it = _view.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
            if (null != it)
            {
                it.Visible = true;
            }
            else
            {
                if (null != _view.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
                {
                    _view.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != _view.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
                {
                    _view.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
            }

            // 적요관리
            it = _view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
            if (null != it)
            {
                it.Visible = true;
            }
            else
            {
                if (null != _view.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                {
                    _view.Columns["DESCRIPTION2_ENG"].Visible = true;
                }
                else if (null != _view.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                {
                    _view.Columns["DESCRIPTION2_VIET"].Visible = true;
                }
            }

            // 적요관리
            it = _view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != it)
            {
                it.Visible = true;
            }
            else
            {
                if (null != _view.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    _view.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != _view.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    _view.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }

        /// <summary>
        /// gridView를 그룹핑 한다.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="p"></param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView _view = grid.DefaultView as GridView;

            int iIndex = 0;

            foreach (string _columnName in p)
            {
                if (_view.Columns[_columnName] != null)
                {
                    _view.Columns[_columnName].GroupIndex = iIndex++;
                }
            }

            _view.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            _view.ExpandAllGroups();
        }

        /// <summary>
        /// Ignores its argument and always returns an empty string.
        /// </summary>
        private string getRowFilter(string colName)
        {
            return string.Empty;
        }

        /// <summary>
        /// gridView row 선택 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                ucGridNavBar1.Enable_simpleButton4(true);

                int[] selectedRows = grdView.GetSelectedRows();
                string pickupCode = grdView.GetRowCellValue(selectedRows[0], "INPUT_TYPE").ToString();
                if (pickupCode == "OUT")
                {
                    ucGridNavBar1.show_Ctrl_Chk(new object[] { "FORM_FB_QUANTITY" });
                }
                else
                {
                    ucGridNavBar1.show_Ctrl_Chk(new object[] { "FORM_FB_DETAIL" });
                }
                
                var native = new List<string>();
                // Only the first row's type is in the list, so the loop stops at the first row
                // with another type: IN, IN, OUT disables the button at the third row.
                if (selectedRows.Length > 1)
                {
                    native.Add(grdView.GetDataRow(selectedRows[0])["INPUT_TYPE"].ToString());
                    foreach (int selectedRowHandle in selectedRows)
                    {
                        var selectedRow = grdView.GetDataRow(selectedRowHandle);
                        if (!native.Contains(selectedRow["INPUT_TYPE"].ToString()))
                        {
                            ucGridNavBar1.Enable_simpleButton4(false);
                            break;
                        }
                            
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// gridView Focused Row 변경 이벤트 핸들러.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gridcontrol 더블클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                int rowHandle = grdView.FocusedRowHandle;

                InventoryData dt = new InventoryData();
                string chitType = grdView.GetRowCellValue(rowHandle, "CHIT_TYPE").ToString();
                string chitNo = grdView.GetRowCellValue(rowHandle, "CHIT_NO").ToString();
                string chitYmd = grdView.GetRowCellValue(rowHandle, "CHIT_YMD").ToString();
                string payer = grdView.GetRowCellValue(rowHandle, "PAYER_INFO").ToString();
                string inputType = grdView.GetRowCellValue(rowHandle, "INPUT_TYPE").ToString();
                string chitDetailCd = grdView.GetRowCellValue(rowHandle, "CHITDETAIL_CD").ToString();
                string debit = grdView.GetRowCellValue(rowHandle, "DEBIT").ToString();
                string credit = grdView.GetRowCellValue(rowHandle, "CREDIT").ToString();
                string address = grdView.GetRowCellValue(rowHandle, "ADDRESS").ToString();
                string departmentCd = grdView.GetRowCellValue(rowHandle, "DEPARTMENT_CD").ToString();
                // Same description cleanup as in printing: trimmed, with a trailing "||" removed.
                string Description = $"{grdView.GetRowCellValue(rowHandle, "DESCRIPTION_" + Config.Instance.configData.languages)}".Trim();
                if (Description.EndsWith("||"))
                    Description = Description.Substring(0, Description.Length - 2).Trim();

                // Same CHIT_TYPE mapping as in printing; unmatched codes stay 입금전표.
                AM_Enums.전표종류 chit = AM_Enums.전표종류.입금전표;
                if (chitType == "1")
                {
                    chit = AM_Enums.전표종류.입금전표;
                }
                if (chitType == "2")
                {
                    chit = AM_Enums.전표종류.출금전표;
                }
                if (chitType == "3")
                {
                    chit = AM_Enums.전표종류.대체전표;
                }
                if (chitType == "5")
                {
                    chit = AM_Enums.전표종류.Clearing_debt;
                }

                // Quote doubling before the code is placed in the call text.
                string escapedCd = chitDetailCd.Replace("'", "''");
                string proc = $"call chitDetailDescription_Select ('{escapedCd}')";
                System.Data.DataSet ds = Net_Procedur.Instance.execute(proc);

                Hashtable hashData = new Hashtable();
                if (ds != null && ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    List<chitDetailDescription_Insert> listInsert = new List<chitDetailDescription_Insert>();
                    for (int j = 0; j < table.Rows.Count; j++)
                        listInsert.Add(new chitDetailDescription_Insert()
                        {
                            CHITDETAIL_CD = chitDetailCd,
                            DESC_CD = j + 1,
                            DESCRIPTION = table.Rows[j][3].ToString(),
                            LANG_TYPE = table.Rows[j][2].ToString()
                        });

                    hashData.Add(chitDetailCd, listInsert);
                }
                // Each double-click opens a new form, even for the same record.
                var frm = new frmProdutInput(AM_Enums.입력상태.조회, chit, dt, chitDetailCd, debit, credit, 0, chitNo,
                    DateTime.Parse(chitYmd), hashData, departmentCd, payer, address, AM_Enums.전표종류.대체전표, Description, "")
                {
                    WindowState = System.Windows.Forms.FormWindowState.Maximized
                };

                frm.Show();
            }
        }

        /// <summary>
        /// gridview column 필터 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// grdvew column 넓이 변경시 사용함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {

            int[] iWidthInfo = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn _column = grdView.Columns[i];

                iWidthInfo[i] = _column.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.PRINT_INVENTORY, grdView.Name, iWidthInfo);
        }

        /// <summary>
        /// Shows a group footer only when its group has more than one child row and the footer
        /// level matches the row's level; a group with a single row shows no subtotal, while one
        /// with 3 rows does. The local grdView is the sender and hides the field of the same name.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            GridView grdView = sender as GridView;

            // Footers for rows whose parent is not a group row keep their default visibility.
            int groupRowHandle = grdView.GetParentRowHandle(e.RowHandle);

            if (!grdView.IsGroupRow(groupRowHandle))
                return;

            int n = grdView.GetChildRowCount(groupRowHandle);
            bool visible = n > 1 && grdView.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Note that in multi-select mode, the focused row and selected rows are different, and cell selection is not available in this mode.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                // HighPriority lets the selected-row appearance win over other row styles.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Handles that are not data rows are negative, so a press on empty space or a group row
        /// starts no drag.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse moves without a pressed button only update currentRowHandle, because
            // startRowHandle is -1.
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                // Reselects from the start row to the current one: a press on row 2 and a move to
                // row 5 selects rows 2 to 5, and moving back to 3 leaves 2 to 3.
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag so later mouse moves select nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Finds the find panel's MRUEdit by its position in the panel's layout (first FindControl,
        /// its first LayoutControl, item 2) and hooks its PreviewKeyDown. Unsubscribing before
        /// subscribing keeps exactly one handler, however often Layout fires.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                var findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                var findPopup = findControl.Controls[0] as LayoutControl;
                var findField = (findPopup.Items[2] as LayoutControlItem).Control as MRUEdit;
                findField.PreviewKeyDown -= mru_PreviewKeyDown;
                findField.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        /// <summary>
        /// On Tab the edit is sent a Down key through BeginInvoke, so it arrives after the current
        /// key processing is done.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true })));
            }
        }

        #endregion

        #region [ Private Methods ]


        /// <summary>
        /// Rebuilds summaries for the new columns. Amount-like columns get a group Sum and a footer
        /// Sum formatted like their cells; balance columns get no summary. The IN_QUANTITY column
        /// gets a footer Sum whose format is the localized SUMDEBCDT text.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {

            if (grid == null || null == grid.DefaultView) return;

            GridView _view = grid.DefaultView as GridView;
            // Group summaries are cleared once for the view, then re-added per column.
            _view.GroupSummary.Clear();

            string formatString = string.Empty;

            foreach (GridColumn _column in _view.Columns)
            {
                // Unlike setGridControlAttribute, the quantity columns are not in this list;
                // OUT_QUANTITY gets no summary.
                if (_column.FieldName.IndexOf("AMOUNT") > -1 || _column.FieldName.IndexOf("Deb") > -1 || _column.FieldName.IndexOf("Cdt") > -1 || _column.FieldName.IndexOf("DEBTOR_TOT") > -1 || _column.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || _column.FieldName.IndexOf("DEBTOR_CASH") > -1 || _column.FieldName.IndexOf("CREDIT_TOT") > -1 || _column.FieldName.IndexOf("CREDIT_NOCASH") > -1 || _column.FieldName.IndexOf("CREDIT_CASH") > -1 || _column.FieldName.Equals("SUPPLY_NUM") || _column.FieldName.Equals("VAT_NUM") || _column.FieldName.Equals("VAT_HHDV") || _column.FieldName.Equals("VAT_GTGT") || _column.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    if (_column.FieldName.IndexOf("FC_") > -1) formatString = "N" + Common.NUMBER_DIGIT;
                    else formatString = "N0";

                    // Group subtotal for each group row, using the same format as the column's
                    // cells.
                    var masterSummary = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, _column.FieldName, _column, "{0:" + formatString + "}");
                    _view.GroupSummary.Add(masterSummary);

                    _column.Summary.Clear();
                    // Footer total, shown because ShowFooter is set in the designer.
                    var column = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, _column.FieldName, "{0:" + formatString + "}");
                    _column.Summary.Add(column);
                }
                else if (_column.FieldName.IndexOf("BALANCE") > -1 || _column.FieldName.IndexOf("BAL_") > -1)
                {
                    // A format is chosen here, but no summary item is added for balance columns.
                    if (_column.FieldName.IndexOf("FC_") > -1) formatString = "N" + Common.NUMBER_DIGIT;
                    else formatString = "N0";
                }
                else if (_column.FieldName.IndexOf("IN_QUANTITY") > -1)
                {
                    _column.Summary.Clear();

                    var column = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, _column.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT"));
                    _column.Summary.Add(column);
                }
            }
        }

        /// <summary>
        /// Rebuilds the selection as one batched change; negative handles leave the selection
        /// untouched.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                // SelectRange takes the two handles in either order, so dragging upward works too.
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Row handle at a client point; points off data rows give a negative handle.
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Returns the highest INPUT_LOG_CD in log_data_input, or 0 when the query returns no table
        /// or no row.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iResult = 0;

            string proc = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            System.Data.DataSet ds = Net_Procedur.Instance.execute(proc);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Converted with StringEx.ToInt32 from the text of the MAX column.
                iResult = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iResult;
        }
        #endregion


    }


}
