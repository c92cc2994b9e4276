/*
 * Shows an inventory ledger for the chosen period: each stock movement with its opening balance,
 * running closing balance and average price, grouped by account and product, plus four summary
 * rows per department, product and account. getData loads the movement rows (procedure mode 1) and
 * the product names, and adds a group-text column. setGridData then has setDataProcess fetch modes
 * 2 to 5, work out opening balances and fill the balance columns, before it binds, bands and
 * groups the grid. Printing in another language reloads into a hidden second grid and restores the
 * language afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    public partial class frmInventoryAssets_ACC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region form internal variable

        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;        

        private ucGridNavBar ucGridNavBar1;

        private ucType1 ucType12;
        /// <summary>
        /// Second grid, hidden once the form is shown. The print handler loads it in the requested
        /// language, so the visible grid keeps its own data and captions.
        /// </summary>
        HideableGroupRowFooters.MyGridControl myGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private AccountManager.ucDate3 ucDate31;
        private ucFCType ucFCType1;
        private System.Windows.Forms.CheckBox ckQUANTITY;

        #endregion 

        /// <summary>
        /// Count of matching input-log rows taken when the form last lost focus. Activated reloads
        /// only when the count has grown since then.
        /// </summary>
        int iInputDataCount = 0;
        /// <summary>
        /// Row handles of a mouse-drag selection. -1 means no drag is in progress, and MouseUp sets
        /// both back to -1.
        /// </summary>
        int startRowHandle = -1;
        int currentRowHandle = -1;

        /// <summary>
        /// Product code and name list, reloaded on every getData call. Group text and custom
        /// group-row drawing take product names from it, so it must be loaded before any group text
        /// is built.
        /// </summary>
        private System.Data.DataTable productTable = null;
        /// <summary>
        /// Name of the extra string column that holds each row's product group caption; the grid
        /// groups on it below ACC_CD.
        /// </summary>
        private readonly string colGroupText = "GROUPTEXT"; 

        #region windows
        public frmInventoryAssets_ACC() {
            
            // The designer layout must exist before init runs, because init touches ucFCType1,
            // ucDate31, ucType12, grdView and ucGridNavBar1.
            InitializeComponent();

            init();            
        }

        void init()
        {
            ucFCType1.init();
            AccountManager.Common.SetFont(this);
            
            // Handlers are attached before any data exists; the first load happens in the Shown
            // handler, not here.
            registEvent();
            initControl();

            // The first four characters of VarCARRYFORWARD_YMD are passed as the year; a shorter
            // string makes Substring throw.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);

            // Builds a filter that accepts any account code starting with one of nine prefixes
            // from Account_C200_Manager, in the form (ACC_CD like 'p1%' OR ... OR ACC_CD like
            // 'p9%'). setLanguageforControls builds the same string again.
            string filter = string.Format("(ACC_CD like '{0}%' OR ACC_CD like '{1}%' OR ACC_CD like '{2}%' OR ACC_CD like '{3}%' OR ACC_CD like '{4}%' OR ACC_CD like '{5}%' OR ACC_CD like '{6}%' OR ACC_CD like '{7}%' OR ACC_CD like '{8}%')",
                Account_C200_Manager._s002, Account_C200_Manager._s151, Account_C200_Manager._s152, Account_C200_Manager._s153, Account_C200_Manager._s154,
                Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s157, Account_C200_Manager._s158);

            // Mode "8" of the account list with that filter. Its first table fills the account
            // selector, whose result later becomes acc_group in getData and setDataProcess.
            System.Data.DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "8", Utils.BaseSingleton<Config>.Instance.configData.languages, filter);

            if (ds != null && ds.Tables.Count > 0)
                ucType12.init(ds.Tables[0], code.ACC_CD, "FA_ACC_CD");

            // MenuCode ties the nav bar to this screen; it is also the key under which column
            // widths are saved.
            ucGridNavBar1.init(MenuCode);

            // 필터창 닫기
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }


        /// <summary>
        /// grid 데이터 콘트롤 수집 메서드
        /// </summary>
        void initControl()
        {
            // 필터창 표시
            if (!grdView.IsFindPanelVisible)
            {
                // The find panel is shown without a close button, so the search box stays
                // available; grdView_Layout hooks its editor whenever the grid lays out.
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // Auto Show 콤보박스 표시
            grdView.OptionsView.ShowAutoFilterRow = true;
            // 다중선택옵션
            grdView.OptionsSelection.MultiSelect = true;
            // Selection works on whole rows, which the drag handlers rely on when they call
            // SelectRange.
            grdView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            // 그리드 편집모드 해제
            grdView.OptionsBehavior.Editable = false;
            // 포커셀 하이라이트 제거
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// 인쇄 이벤트
        /// </summary>
        /// <param name="cultureName">언어</param>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // The table bound to the visible grid decides whether there is anything to print; null
            // means no search has bound data yet.
            System.Data.DataTable dtbl = getDataTable();

            if (null == dtbl) return;

            if(dtbl.Rows.Count == 0)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }
            
            // The requested culture is compared before anything changes. sPreLanguage keeps the
            // current language so the finally block can restore it.
            bool isSameCulture = Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string sPreLanguage = Utils.BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                if( !isSameCulture )
                {
                    // Switching the language before getData makes the reload produce names,
                    // captions and date formats in the print language. The result goes into
                    // myGridControl1, so the visible grid is untouched.
                    Common.SetCountry(cultureName);

                    getData(myGridControl1);

                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = myGridControl1;
                }
                else
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // objs[1] and objs[2] are the period start and end; they appear in the report as
                // short date strings.
                object[] objs = ucDate31.getResult();

                DateTime dtStartDate = (DateTime)objs[1];
                DateTime dtEndDate = (DateTime)objs[2];

                // ExcelReportCode selects the report, and the grid assigned to Preview above
                // supplies its data.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(dtStartDate)), Common.StringToShortDateString(Common.DateTimeToString(dtEndDate)), ExcelReportCode);
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Runs even when printing fails, so the application never stays switched to the
                // print language.
                if (!isSameCulture)
                {
                    Common.SetCountry(sPreLanguage);                    
                }
            }
        }

        void registEvent()
        {
            Shown += new EventHandler(frmInventoryAssets_ACC_Shown);
            Activated += new EventHandler(frmInventoryAssets_ACC_Activated);
            Deactivate += new EventHandler(frmInventoryAssets_ACC_Deactivate);
            LocationChanged += new EventHandler(frmInventoryAssets_ACC_LocationChanged);
            FormClosed += new FormClosedEventHandler(frmInventoryAssets_ACC_FormClosed);
            KeyDown += new KeyEventHandler(frmInventoryAssets_ACC_KeyDown);
            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);

            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);

            grdView.MouseDown += new System.Windows.Forms.MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new System.Windows.Forms.MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new System.Windows.Forms.MouseEventHandler(grdView_MouseUp);
            // Layout fires whenever the grid lays itself out, including when the find panel
            // appears; the handler then re-hooks the Tab handling.
            grdView.Layout += new EventHandler(grdView_Layout);

            // The nav bar's print command arrives here with the culture name chosen for the
            // report.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// gridView GroupRow TextColor 변경
        /// </summary>
        void grdView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // PRODUCT_CD group rows get the text "caption: code name", with the name looked up in
            // productTable. ACC_CD group rows get "caption : code name" from the ACC_CD and ACC_NM
            // of a data row. If no data row is found or the code is empty, the default group text
            // stays.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            string fieldName = info.Column.FieldName;

            if ("PRODUCT_CD" == fieldName)
            {
                string colCaption = info.Column.Caption;
                // Handle of the first data row in this group. A negative handle means there is no
                // data row, and the group text is left alone.
                int dataRowHandle = grdView.GetChildRowHandle(e.RowHandle, 0);

                if (dataRowHandle >= 0)
                {
                    string product_cd = grdView.GetRowCellValue(dataRowHandle, "PRODUCT_CD").ToString();

                    #region 제품명 데이터 참조
                    string prodTitle = "";
                    if (productTable != null)
                    {
                        System.Data.DataRow[] product = productTable.Select("PRODUCT_CD = '" + product_cd + "' ");
                        if (product != null && product.Length > 0)
                        {
                            // When productTable holds the code more than once, the last matching
                            // row supplies the name.
                            System.Data.DataRow row = product[product.Length - 1];
                            prodTitle = row["PRODUCT_NM"].ToString();
                        }
                    }
                    #endregion

                    if (string.Empty != product_cd)
                    {
                        info.GroupText = colCaption + ": " + product_cd + " " + prodTitle;
                    }
                }
            }
            if ("ACC_CD" == fieldName)
            {
                string colCaption = info.Column.Caption;

                int dataRowHandle = grdView.GetChildRowHandle(e.RowHandle-1, 0);
                if (dataRowHandle >= 0)
                {
                    string acc_cd = grdView.GetRowCellValue(dataRowHandle, "ACC_CD").ToString();
                    string acc_nm = grdView.GetRowCellValue(dataRowHandle, "ACC_NM").ToString();

                    if (string.Empty != acc_cd)
                    {
                        info.GroupText = string.Format("{0} : {1} {2}", colCaption, acc_cd, acc_nm);
                    }
                }
            }

        }

        /// <summary>
        /// KeyDown 이벤트
        /// </summary>
        void frmInventoryAssets_ACC_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifiers, so Keys.Q | Keys.Control matches Ctrl+Q only, not Q
            // alone. KeyPreview is set in the designer, so these keys reach the form before the
            // focused control sees them.
            switch (e.KeyData)
            {
                case Keys.Return:
                    bool IsFocus = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        IsFocus = ucGridNavBar1.ActiveControl.Focused;
                    }
                    // Enter on the grid acts like a double-click. Elsewhere it runs a search,
                    // unless a control inside the nav bar has focus, so Enter typed in the nav bar
                    // does not reload.
                    if (gridControl.Focused)
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!IsFocus)
                    {
                        // Calls getData directly, without the database start-date check that the
                        // Search button performs first.
                        getData(gridControl);
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Q | Keys.Control:
                    Close();
                    break;
                case Keys.F | Keys.Control:
                    grdView.ShowFindPanel();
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
                case Keys.F3:
                    // F3 toggles the nav bar pane between its states.
                    ucGridNavBar1.changeNavPaneState();
                    break;
                default:
                    break;
            }
        }

        void frmInventoryAssets_ACC_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes any open tooltip so it does not outlive the form or stay at the form's old
            // position; LocationChanged does the same.
            Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();            
        }

        void frmInventoryAssets_ACC_LocationChanged(object sender, EventArgs e)
        {
            Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();            
        }

        void frmInventoryAssets_ACC_Deactivate(object sender, EventArgs e)
        {
            // Snapshot taken on leaving the form; Activated compares it with a fresh count.
            iInputDataCount = getLogDataInputCount();
        }

        void frmInventoryAssets_ACC_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int logDataInputCount = getLogDataInputCount();
                // A larger count means new input-log entries were written while the form was
                // inactive, so the grid reloads; otherwise the current data stays.
                if (logDataInputCount > iInputDataCount)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }

        void frmInventoryAssets_ACC_Shown(object sender, EventArgs e)
        {
            // The first load waits until the form is on screen. Captions are set after the data,
            // and the print grid is hidden last.
            getData(gridControl);

            setLanguageforControls();

            myGridControl1.Visible = false;
        }

        void setLanguageforControls()
        {
            // MenuNameKey is the language key for the window title.
            Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(MenuNameKey, true);
            simpleButton_Search.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            ckQUANTITY.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);

            ucDate31.changeLanguage();

            // Rebuilds the account list in the current language with the same nine-prefix filter
            // as init, so the account selector's texts follow a language change.
            string filter = string.Format("(ACC_CD like '{0}%' OR ACC_CD like '{1}%' OR ACC_CD like '{2}%' OR ACC_CD like '{3}%' OR ACC_CD like '{4}%' OR ACC_CD like '{5}%' OR ACC_CD like '{6}%' OR ACC_CD like '{7}%' OR ACC_CD like '{8}%')",
                Account_C200_Manager._s002, Account_C200_Manager._s151, Account_C200_Manager._s152, Account_C200_Manager._s153, Account_C200_Manager._s154,
                Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s157, Account_C200_Manager._s158);

            System.Data.DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "8", Utils.BaseSingleton<Config>.Instance.configData.languages, filter);

            if (ds != null && ds.Tables.Count > 0)
                ucType12.changeLanguage(ds.Tables[0], code.ACC_CD);

            // Lets the nav bar refresh its own texts against the visible grid view.
            ucGridNavBar1.changeLanguage(grdView, "");
        }

        void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // Captions must be reapplied after every load, because PopulateColumns in setGridData
            // recreates the columns with their field names as captions.
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;

            // Columns keep their own widths and the horizontal scroll bar is always shown, so the
            // wide banded layout can scroll instead of squeezing.
            gridView.OptionsView.ColumnAutoWidth = false;
            // This runs in getData's finally block, after setGroupColumn has set Hidden, so group
            // footers end up VisibleAlways after each load.
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            // 수평스크롤
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;                        
            
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                #region 국가별 컬럼명

                // Captions are matched by substring, so a longer name must be tested before any
                // shorter name it contains. For example, BASE_AMOUNT_FC contains BASE_AMOUNT and
                // would get the SUPPLY_NUM caption if the two tests were swapped; the INPUT,
                // OUTPUT, STOCK and AVE pairs and DESCRIPTION2 before DESCRIPTION follow the same
                // rule. Any column not listed uses its field name as the language key.
                if (column.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPLACEZONE", true);
                else if (column.FieldName.IndexOf("ACC_NM") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACCTITLE_NM", true);
                else if (column.FieldName.IndexOf("COR_ACC_CD") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACC_CD", true);
                else if (column.FieldName.IndexOf("UNIT_NM") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("UnitNM", true);
                else if (column.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblunitprice", true);

                else if (column.FieldName.IndexOf("BASE_QTY") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (column.FieldName.IndexOf("BASE_AMOUNT_FC") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_FC", true);
                else if (column.FieldName.IndexOf("BASE_AMOUNT") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);

                else if (column.FieldName.IndexOf("INPUT_QUANTITY") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (column.FieldName.IndexOf("INPUT_AMOUNT_FC") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_FC", true);
                else if (column.FieldName.IndexOf("INPUT_AMOUNT") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);

                else if (column.FieldName.IndexOf("OUTPUT_QUANTITY") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (column.FieldName.IndexOf("OUTPUT_AMOUNT_FC") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_FC", true);
                else if (column.FieldName.IndexOf("OUTPUT_AMOUNT") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);

                else if (column.FieldName.IndexOf("STOCK_QUANTITY") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (column.FieldName.IndexOf("STOCK_AMOUNT_FC") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_FC", true);
                else if (column.FieldName.IndexOf("STOCK_AMOUNT") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);

                else if (column.FieldName.IndexOf("AVE_AMOUNT_FC") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE", true) + " (FC)";
                else if (column.FieldName.IndexOf("AVE_AMOUNT") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE", true);

                else if (column.FieldName.IndexOf("DESCRIPTION2") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
                else if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                else
                    column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);

                #endregion

                // Only visible columns are resized to fit the grid font.
                if (column.Visible)
                {
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }

        /// <summary>
        /// 언어 변경에 따른 처리
        /// </summary>
        public void changeLanguage()
        {
            // A hidden form is left unchanged; only a visible one reloads its data and captions in
            // the new language.
            if (Visible)
            {
                getData(gridControl);

                setLanguageforControls();
            }
        }

        System.Data.DataTable getDataTable()
        {
            System.Data.DataTable dtbl = null;

            // setGridData always binds a DataView, so the cast reaches the table behind it; null
            // means nothing has been bound yet.
            if (null != gridControl.DataSource)
            {
                dtbl = ((System.Data.DataView)gridControl.DataSource).Table;
            }

            return dtbl;
        }
        #endregion

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Draws the form border with the application's own painter instead of the skin
            // default.
            return new Utils.MyFormPainter(this, LookAndFeel);
        }

        #region Event Function

        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            object[] objs = ucDate31.getResult();

            DateTime dtStartDate = (DateTime)objs[1];
            DateTime dtEndDate = (DateTime)objs[2];

            // When both a C200 database and an old database exist, the range is checked against
            // the company's C200 start date first. In C200 mode, a start or end date before that
            // date hands the request to SearchChangeDecisionType instead of loading. Outside C200
            // mode, a date on or after it does the same. Only a range lying wholly on the current
            // side is loaded here.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string c200date = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startC200Date = Common.StringToDateTime(c200date);

                if (Common.is200 && (dtStartDate.Date < startC200Date.Date || dtEndDate.Date < startC200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is200 && (dtStartDate.Date >= startC200Date.Date || dtEndDate.Date >= startC200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    getData(gridControl);
                    // Records the nav bar's current visibility settings once the new data is
                    // shown.
                    ucGridNavBar1.setCurrentVisibleValue(); 
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same check for the 133 database, using its own start date.
                string c200date = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startC200Date = Common.StringToDateTime(c200date);

                if (Common.is133 && (dtStartDate.Date < startC200Date.Date || dtEndDate.Date < startC200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is133 && (dtStartDate.Date >= startC200Date.Date || dtEndDate.Date >= startC200Date.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                // Without either dual-database setup, every range is loaded directly.
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
        }

        #region gridControl Data 조회, 처리 및 설정
        /// <summary>
        /// gridControl 데이터 조회
        /// </summary>
        void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form is closed in finally, so it disappears even when a query throws.
            Common.ShowWaitForm(this);

            try
            {
                object[] objs = ucDate31.getResult();

                DateTime dtStartDate = (DateTime)objs[1];
                DateTime dtEndDate = (DateTime)objs[2];

                string srtartDate = Common.DateTimeToString(dtStartDate);
                string endDate = Common.DateTimeToString(dtEndDate);

                string acc_group = string.Empty;
                // getProductCD and getDepartmentCD supply the product and department filters; the
                // store filter is always empty here.
                string product_cd = getProductCD();
                string store_cd = string.Empty;
                string insc_depart_cd = getDepartmentCD();

                acc_group = (string)ucType12.getResult();
                // "ALL" in the account selector means no account filter, sent to the procedure as
                // an empty string.
                if (acc_group == "ALL") acc_group = "";
                
                // Mode '1' returns the movement rows of the period. setDataProcess calls the same
                // procedure with the same arguments in modes '2' to '5' to get the data behind the
                // opening balances.
                string sqlCommandText = @"CALL getInventory_Ledger_Test('1', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" +
                                        acc_group + "', '" +
                                        srtartDate + "', '" +
                                        endDate + "', '" +
                                        product_cd + "','" +
                                        store_cd + "', '" +
                                        insc_depart_cd + "');";

                System.Data.DataTable inputOutputInfo = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sqlCommandText, Net_DB.Net_DB_Company);

                string getProductsql = "";
                // With VIET, the list prefers PRODUCT_NM and falls back to PRODUCT_NM_ENG when it
                // is empty. Any other language prefers PRODUCT_NM_ENG and falls back to
                // PRODUCT_NM. Rows with ISDEL = '1' are left out.
                if (Utils.BaseSingleton<Config>.Instance.configData.languages == "VIET") getProductsql = "SELECT PRODUCT_CD, CASE WHEN (PRODUCT_NM = '') THEN PRODUCT_NM_ENG ELSE PRODUCT_NM END AS PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1')";
                else getProductsql = "SELECT PRODUCT_CD, CASE WHEN (PRODUCT_NM_ENG = '') THEN PRODUCT_NM ELSE PRODUCT_NM_ENG END AS PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1')";
                // Loaded before addCustomGroupTextColumn and setDataProcess, because both build
                // group text from it.
                productTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(getProductsql, Net_DB.Net_DB_Company);

                #region 고객명 국가별 처리.
                // getCountry() minus one. For 0 and 1, CUSTOMER_NM is replaced by CUSTOMER_NM_EN
                // wherever that is non-empty. For 0, a non-empty CUSTOMER_NM_KOR then replaces it
                // as well, so KOR wins over EN. Any other value keeps CUSTOMER_NM as returned.
                int iLanguage = Common.getCountry() - 1;
                if (iLanguage == 1 || iLanguage == 0) // 해외
                {
                    if (inputOutputInfo.Columns.Contains("CUSTOMER_NM_EN"))
                    {
                        // Null and empty are treated alike: a row whose CUSTOMER_NM_EN is null or
                        // empty keeps its CUSTOMER_NM.
                        List<System.Data.DataRow> listHOAENRow = (from u in inputOutputInfo.AsEnumerable()
                                                                  where (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != ""
                                                                  select u).ToList();

                        listHOAENRow.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                    }

                    if (iLanguage == 0)
                    {
                        if (inputOutputInfo.Columns.Contains("CUSTOMER_NM_KOR"))
                        {
                            List<System.Data.DataRow> listHOAKRRow = (from u in inputOutputInfo.AsEnumerable()
                                                                      where (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != ""
                                                                      select u).ToList();

                            listHOAKRRow.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                        }
                    }
                }
                #endregion

                // The group-text column must exist before setGridData, because setDataProcess
                // writes group text into the extra and summary rows it creates.
                addCustomGroupTextColumn(inputOutputInfo);
                // If the movement table is null, a null reference occurs before anything is bound,
                // and the catch reports it; the grid keeps its previous data.
                setGridData(grid, inputOutputInfo.DefaultView);
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are reapplied in finally, so they are set even when the load fails
                // partway.
                setLanguageforGridControl(grid);

                Common.CloseWaitForm();
            }
        }


        #region GROUPTEXT 컬럼 추가.
        /// <summary>
        /// GROUPTEXT 컬럼 추가
        /// </summary>
        void addCustomGroupTextColumn(System.Data.DataTable temp)
        {
            if (temp == null) return;

            // MaxLength 200 makes the DataTable reject a longer group text with an exception.
            System.Data.DataColumn dataColumn = new System.Data.DataColumn(colGroupText, typeof(string));
            dataColumn.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD", true);
            dataColumn.MaxLength = 200;
            temp.Columns.Add(dataColumn);

            // Every movement row gets its group text here; rows that setDataProcess creates later
            // get theirs when they are made.
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                System.Data.DataRow row = temp.Rows[i];
                string productCode = row["PRODUCT_CD"].ToString();
                CommonFunc.createGroupTextProductCode(row, productTable, productCode, colGroupText); 
            }
        }
        #endregion
        
        void setGridData(DevExpress.XtraGrid.GridControl grid, System.Data.DataView dv, bool bDataProcess = true )
        {
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;
            // The focused row and the auto-filter values are saved before rebinding, because
            // PopulateColumns replaces the columns and would otherwise drop them.
            int findRow = gridView.FocusedRowHandle;

            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] info = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];

            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo inn = gridView.ActiveFilter[i];

                info[i] = inn;
            }

            // 가공로직 수행 여부
            if (bDataProcess) setDataProcess(dv);

            // When bDataProcess is true, the rows are processed before binding, so the grid first
            // sees the finished table with balances and summary rows.
            grid.DataSource = dv;

            // PopulateColumns creates a column for every table field, including GROUPTEXT and the
            // language variants; setGridControlAttribute then decides which are shown.
            gridView.PopulateColumns();

            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = false;

            // Reapplies the find-box text to the new rows.
            gridView.ApplyFindFilter(gridView.FindFilterText);

            setGridControlAttribute(grid);

            setGridColumnSummaryItem(grid);

            // Focus goes back to the same handle only if the new data still reaches that far; the
            // row at that handle may be a different one now.
            if (findRow >= 0 && gridView.RowCount > findRow)
                gridView.FocusedRowHandle = findRow;

            // Saved filters are matched by field name because the columns are new objects. Writing
            // each value into the auto-filter row recreates the filter, and a field missing from
            // the new table is skipped.
            for (int i = 0; i < info.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo inn = info[i];
                DevExpress.XtraGrid.Columns.GridColumn col = gridView.Columns[inn.Column.FieldName];
                if (col != null) gridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, inn.Filter.Value);
            }
        }


        #region 조회 결과 데이터 가공
        void setDataProcess(System.Data.DataView dv)
        {
            // Order of the steps: fetch modes 2 to 5; filter those tables and dv by currency;
            // derive each product's opening balance; fill the BASE and STOCK columns of every
            // movement row; add rows for products that have an opening balance but no movement;
            // resolve names by language and compute averages; append summary rows; reformat
            // CHIT_YMD. Each step reads what the previous one wrote.
            object[] objs = ucDate31.getResult();

            DateTime dtStartDate = (DateTime)objs[1];
            DateTime dtEndDate = (DateTime)objs[2];

            string srtartDate = Common.DateTimeToString(dtStartDate);
            string endDate = Common.DateTimeToString(dtEndDate);

            int iDay = dtEndDate.Day;
            int daysInMonth = DateTime.DaysInMonth(dtEndDate.Year, dtEndDate.Month);

            // Used only in the branch without opening balances: marks whether the current product
            // and account pair has had its first row yet.
            bool isFirst = false;

            System.Collections.ArrayList alProductCD = new System.Collections.ArrayList();

            string acc_group = string.Empty;
            string product_cd = getProductCD();
            string store_cd = string.Empty;
            string insc_depart_cd = getDepartmentCD();

            acc_group = (string)ucType12.getResult();
            if (acc_group == "ALL") acc_group = "";

            // Same arguments as getData's mode 1 call. Mode 2 feeds dtBaseIn, 3 dtBaseOut, 4
            // dtChitIn and 5 dtChitOut, which become the four inflow and outflow groups of the
            // opening balance.
            string sql1 = @"CALL getInventory_Ledger_Test('2', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" +
                                            acc_group + "', '" +
                                            srtartDate + "', '" +
                                            endDate + "', '" +
                                            product_cd + "','" +
                                            store_cd + "', '" +
                                            insc_depart_cd + "');";

            string sql2 = @"CALL getInventory_Ledger_Test('3', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" +
                                            acc_group + "', '" +
                                            srtartDate + "', '" +
                                            endDate + "', '" +
                                            product_cd + "','" +
                                            store_cd + "', '" +
                                            insc_depart_cd + "');";

            string sql3 = @"CALL getInventory_Ledger_Test('4', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" +
                                            acc_group + "', '" +
                                            srtartDate + "', '" +
                                            endDate + "', '" +
                                            product_cd + "','" +
                                            store_cd + "', '" +
                                            insc_depart_cd + "');";

            string sql4 = @"CALL getInventory_Ledger_Test('5', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '" +
                                            acc_group + "', '" +
                                            srtartDate + "', '" +
                                            endDate + "', '" +
                                            product_cd + "','" +
                                            store_cd + "', '" +
                                            insc_depart_cd + "');";

            // Each of the four tables is read by PRODUCT_CD, QUANTITY, AMOUNT and AMOUNT_FC, and
            // by FC_TYPE when currency filtering or calculateOpenningInventoryInfo runs; a missing
            // column throws.
            System.Data.DataTable dtBaseIn = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql1, Net_DB.Net_DB_Company);

            System.Data.DataTable dtBaseOut = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql2, Net_DB.Net_DB_Company);

            System.Data.DataTable dtChitIn = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql3, Net_DB.Net_DB_Company);

            System.Data.DataTable dtChitOut = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql4, Net_DB.Net_DB_Company);

            #region 재고내역부속명세서 자국통화/외화에 따른 처리
            // Runs when the display way is not VND and the quantity-only option is off. Rows
            // without FC_TYPE are always dropped from the four tables. In FC mode, rows whose
            // AMOUNT_FC prints as "0" or whose FC_TYPE differs from the chosen one are also
            // dropped. In VND_FC mode, rows with a different FC_TYPE are dropped.
            DisplayCurrencyWay dc = ucFCType1.getResult().DCWayCode;
            if (dc != DisplayCurrencyWay.VND && !ckQUANTITY.Checked)
            {
                string fc_type = ucFCType1.getResult().FC_TYPE;
                // Walking down from the last row means removing a row never shifts a row still to
                // be visited.
                for (int i = dtBaseIn.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow inrow = dtBaseIn.Rows[i];

                    if (inrow["FC_TYPE"] + "" == "")
                        dtBaseIn.Rows.Remove(inrow);
                    else if (dc == DisplayCurrencyWay.FC)
                    {
                        if (inrow["AMOUNT_FC"] + "" == "0" || inrow["FC_TYPE"] + "" != fc_type)
                            dtBaseIn.Rows.Remove(inrow);
                    }
                    else if (dc == DisplayCurrencyWay.VND_FC)
                    {
                        if (inrow["FC_TYPE"] + "" != fc_type)
                            dtBaseIn.Rows.Remove(inrow);
                    }
                }

                // Same currency filter for dtBaseOut.
                for (int i = dtBaseOut.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow inrow = dtBaseOut.Rows[i];

                    if (inrow["FC_TYPE"] + "" == "")
                        dtBaseOut.Rows.Remove(inrow);
                    else if (dc == DisplayCurrencyWay.FC)
                    {
                        if (inrow["AMOUNT_FC"] + "" == "0" || inrow["FC_TYPE"] + "" != fc_type)
                            dtBaseOut.Rows.Remove(inrow);
                    }
                    else if (dc == DisplayCurrencyWay.VND_FC)
                    {
                        if (inrow["FC_TYPE"] + "" != fc_type)
                            dtBaseOut.Rows.Remove(inrow);
                    }
                }

                // Same currency filter for dtChitIn.
                for (int i = dtChitIn.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow inrow = dtChitIn.Rows[i];

                    if (inrow["FC_TYPE"] + "" == "")
                        dtChitIn.Rows.Remove(inrow);
                    else if (dc == DisplayCurrencyWay.FC)
                    {
                        if (inrow["AMOUNT_FC"] + "" == "0" || inrow["FC_TYPE"] + "" != fc_type)
                            dtChitIn.Rows.Remove(inrow);
                    }
                    else if (dc == DisplayCurrencyWay.VND_FC)
                    {
                        if (inrow["FC_TYPE"] + "" != fc_type)
                            dtChitIn.Rows.Remove(inrow);
                    }
                }

                // Same currency filter for dtChitOut.
                for (int i = dtChitOut.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow inrow = dtChitOut.Rows[i];

                    if (inrow["FC_TYPE"] + "" == "")
                        dtChitOut.Rows.Remove(inrow);
                    else if (dc == DisplayCurrencyWay.FC)
                    {
                        if (inrow["AMOUNT_FC"] + "" == "0" || inrow["FC_TYPE"] + "" != fc_type)
                            dtChitOut.Rows.Remove(inrow);
                    }
                    else if (dc == DisplayCurrencyWay.VND_FC)
                    {
                        if (inrow["FC_TYPE"] + "" != fc_type)
                            dtChitOut.Rows.Remove(inrow);
                    }
                }
            }
            #endregion

            #region dv 에도 동일한 로직 적용
            // The movement rows get the same filter, except for one kept case in FC mode below.
            // This loop runs forward, so i is stepped back after each removal to visit the row
            // that slid into slot i.
            if (dc != DisplayCurrencyWay.VND && !ckQUANTITY.Checked)
            {
                string fc_type = ucFCType1.getResult().FC_TYPE;
                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    DataRow inrow = dv.Table.Rows[i];

                    // Outside FC mode, which here means VND_FC, a row with no FC_TYPE is dropped
                    // at once.
                    if (inrow["FC_TYPE"] + "" == "" && dc != DisplayCurrencyWay.FC)
                    {
                        dv.Table.Rows.Remove(inrow);
                        i--;
                    }
                    else if (dc == DisplayCurrencyWay.FC)
                    {
                        if (inrow["FC_TYPE"] + "" == "")
                        {
                            // 일련번호별 관리 : ICHIT 106662여도 생성한 UCHIT: 106663에는 FC_TYPE이 없으므로 해당되는 OCHIT: 106664에 FC_TYPE=CNY가 있으므로 UCHIT도 FC_TYPE=CNY로 보여주기 위한 로직.
                            if (inrow["CHIT_CD"] + "" == "" && dv.Table.Select("CHIT_CD IS NOT NULL AND CHIT_CD <> '' AND PRODUCT_CD = '" + inrow["PRODUCT_CD"] + "'").Length > 0)
                            {
                                // continue skips both the removal and the i-- step, so the row
                                // stays and the loop moves to the next index.
                                continue;
                            }

                            dv.Table.Rows.Remove(inrow);
                            i--;
                        }
                        else if (inrow["FC_TYPE"] + "" != fc_type)
                        {
                            dv.Table.Rows.Remove(inrow);
                            i--;
                        }
                    }
                    else if (dc == DisplayCurrencyWay.VND_FC)
                    {
                        if (inrow["FC_TYPE"] + "" != fc_type)
                        {
                            dv.Table.Rows.Remove(inrow);
                            i--;
                        }
                    }
                }
            }
            #endregion

            // The product filter is reused through string.Format; appending "AND ACC_CD = '{1}'"
            // narrows it to one product and one account.
            string filter = "PRODUCT_CD = '{0}'";

            double dQty = 0;
            double dAmount = 0;
            double dAmountFC = 0;

            System.Data.DataTable dtParent = null;
            // For companyCD "2203", opening balances come from calculateOpenningInventoryInfoVND,
            // which sums every row per product code and ignores FC_TYPE. All other companies use
            // calculateOpenningInventoryInfo, which keys by FC_TYPE and product code.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2203") 
                dtParent = calculateOpenningInventoryInfoVND(dtBaseIn, dtBaseOut, dtChitIn, dtChitOut);
            else dtParent = calculateOpenningInventoryInfo(dtBaseIn, dtBaseOut, dtChitIn, dtChitOut);

            // Distinct non-empty account codes of the movement rows, in first-seen order; every
            // balance pass loops over them.
            System.Collections.ArrayList als = new System.Collections.ArrayList();
            foreach (System.Data.DataRow dataRow in dv.Table.Rows)
            {
                string acc_cd = dataRow["ACC_CD"].ToString();
                if (acc_cd != "")
                {
                    if (!als.Contains(acc_cd))
                    {
                        als.Add(acc_cd);
                    }
                }
            }

            if (dtParent != null)
            {
                foreach (System.Data.DataRow row in dtParent.Rows)
                {
                    #region 기초정보가 있는 경우
                    // For each product with an opening balance and each account that has rows of
                    // it, the running balance restarts from the product's full opening balance.
                    foreach (object acc in als)
                    {
                        string acc_cd = (string)acc;
                        string p_pdtcd = row["PRODUCT_CD"].ToString();

                        DataRow[] founds = dv.Table.Select(string.Format(filter + "AND ACC_CD = '{1}'", p_pdtcd, acc_cd));
                        if (founds.Length != 0)
                        {
                            // A product can have several opening rows, one per FC_TYPE, and
                            // Compute sums their values; opening rows with quantities 4 and 6 give
                            // an opening quantity of 10.
                            DataRow[] baseInfo = dtParent.Select(string.Format(filter, p_pdtcd));

                            dQty = Convert.ToDouble(System.Data.DataTableExtensions.CopyToDataTable(baseInfo).Compute("SUM(QUANTITY)", ""));
                            dAmount = Convert.ToDouble(System.Data.DataTableExtensions.CopyToDataTable(baseInfo).Compute("SUM(AMOUNT)", ""));
                            dAmountFC = Convert.ToDouble(System.Data.DataTableExtensions.CopyToDataTable(baseInfo).Compute("SUM(AMOUNT_FC)", ""));

                            // Each row shows the balance before it in BASE_* and the balance after
                            // it in STOCK_*. Example: opening stock is 10 units worth 1000. A
                            // receipt of 5 for 500 gives BASE 10/1000 and STOCK 15/1500, and a
                            // following issue of 3 for 300 gives BASE 15/1500 and STOCK 12/1200.
                            // Rows are taken in the order Select returns them.
                            foreach (DataRow calcrow in founds)
                            {
                                calcrow.BeginEdit();
                                // The local amount is rounded to one decimal both before it is
                                // written as BASE and after the row is applied; the foreign amount
                                // is never rounded.
                                dAmount = System.Math.Round(dAmount, 1);
                                calcrow["BASE_QTY"] = dQty;
                                calcrow["BASE_AMOUNT"] = dAmount;
                                calcrow["BASE_AMOUNT_FC"] = dAmountFC;

                                dQty = dQty + Convert.ToDouble(calcrow["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(calcrow["OUTPUT_QUANTITY"].ToString());
                                dAmount = dAmount + Convert.ToDouble(calcrow["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(calcrow["OUTPUT_AMOUNT"].ToString());
                                dAmountFC = dAmountFC + Convert.ToDouble(calcrow["INPUT_AMOUNT_FC"].ToString()) - Convert.ToDouble(calcrow["OUTPUT_AMOUNT_FC"].ToString());

                                dAmount = System.Math.Round(dAmount, 1);

                                calcrow["STOCK_QUANTITY"] = dQty;
                                calcrow["STOCK_AMOUNT"] = dAmount;
                                calcrow["STOCK_AMOUNT_FC"] = dAmountFC;

                                calcrow.EndEdit();
                            }
                        }
                    }
                    #endregion

                }

                // Collects product codes that appear in movement rows but have no opening row at
                // all; their balances start from zero.
                System.Collections.ArrayList alNo = new System.Collections.ArrayList();
                foreach (System.Data.DataRow row in dv.Table.Rows)
                {
                    #region 기초정보가 없는 경우
                    string p_pdtcd = row["PRODUCT_CD"].ToString();

                    if (p_pdtcd != "")
                    {
                        DataRow[] founds = dtParent.Select(string.Format(filter, p_pdtcd));
                        if (founds.Length == 0)
                        {
                            /// 추가된 제품코드 리스트 확보
                            if (!alNo.Contains(p_pdtcd))
                            {
                                alNo.Add(p_pdtcd);
                            }
                        }
                    }
                    #endregion
                }

                dQty = 0;
                dAmount = 0;
                dAmountFC = 0;

                // Same running balance as above, but starting from zero, with the local amount
                // rounded to two decimals, and reset to zero after each product and account pair.
                foreach (string p_pdtCd in alNo)
                {
                    foreach (object acc in als)
                    {
                        string acc_cd = (string)acc;

                        DataRow[] founds = dv.Table.Select(string.Format(filter + "AND ACC_CD = '{1}'", p_pdtCd, acc_cd));
                        if (founds.Length != 0)
                        {
                            foreach (DataRow basicrow in founds)
                            {
                                basicrow.BeginEdit();
                                dAmount = Math.Round(dAmount, 2);
                                basicrow["BASE_QTY"] = dQty;
                                basicrow["BASE_AMOUNT"] = dAmount;
                                basicrow["BASE_AMOUNT_FC"] = dAmountFC;

                                dQty = dQty + Convert.ToDouble(basicrow["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(basicrow["OUTPUT_QUANTITY"].ToString());
                                dAmount = dAmount + Convert.ToDouble(basicrow["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(basicrow["OUTPUT_AMOUNT"].ToString());
                                dAmountFC = dAmountFC + Convert.ToDouble(basicrow["INPUT_AMOUNT_FC"].ToString()) - Convert.ToDouble(basicrow["OUTPUT_AMOUNT_FC"].ToString());

                                basicrow["STOCK_QUANTITY"] = dQty;
                                basicrow["STOCK_AMOUNT"] = dAmount;
                                basicrow["STOCK_AMOUNT_FC"] = dAmountFC;

                                basicrow.EndEdit();
                            }
                            dQty = 0;
                            dAmount = 0;
                            dAmountFC = 0;
                        }
                    }
                }

                #region 기초정보 없고, 기존 변동정보에 없는 제품데이터의 경우 리스트에 추가

                // Products that have an opening balance but no movement in the period get one
                // extra row, so their stock still shows.
                int i_count = 0;
                alNo.Clear();
                foreach (System.Data.DataRow row in dtParent.Rows)
                {
                    string p_pdtcd = row["PRODUCT_CD"].ToString();
                    DataRow[] founds = dv.Table.Select(string.Format(filter, p_pdtcd));

                    if (founds.Length == 0)
                    {
                        // BASE and STOCK both get the opening values, since nothing moved. AMOUNT
                        // is rounded to whole units with Math.Round's default to-even rule, so 2.5
                        // becomes 2.
                        DataRow calcrow = dv.Table.NewRow();
                        calcrow.BeginEdit();

                        calcrow["BASE_QTY"] = row["QUANTITY"];
                        calcrow["BASE_AMOUNT"] = Math.Round(StringEx.ToDouble(row["AMOUNT"].ToString()), 0);
                        calcrow["BASE_AMOUNT_FC"] = row["AMOUNT_FC"];

                        calcrow["STOCK_QUANTITY"] = row["QUANTITY"];
                        calcrow["STOCK_AMOUNT"] = Math.Round(StringEx.ToDouble(row["AMOUNT"].ToString()), 0);
                        calcrow["STOCK_AMOUNT_FC"] = row["AMOUNT_FC"];

                        // ACC_NM holds the TSProduct_Transfer text and ACC_CD is left unset, so
                        // these rows group apart from the account groups.
                        calcrow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSProduct_Transfer", true); /// 최초 정보가 없으므로 제품계정 옮김을 표시
                        calcrow["PRODUCT_CD"] = row["PRODUCT_CD"];
                        calcrow["PRODUCT_NM"] = row["PRODUCT_NM"];
                        calcrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"];
                        calcrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"];
                        calcrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"];

                        calcrow.EndEdit();

                        // A product can occur in dtParent once per FC_TYPE. Only its first
                        // occurrence adds a row, so the extra row carries that row's values.
                        if (!alNo.Contains(row["PRODUCT_CD"].ToString()))
                        {
                            alNo.Add(row["PRODUCT_CD"].ToString());
                            CommonFunc.createGroupTextProductCode(calcrow, productTable, p_pdtcd, colGroupText); 
                            dv.Table.Rows.Add(calcrow);
                        }
                        i_count++;
                    }
                }

                #endregion
            }
            else
            {
                // BaseInfo 값이 없는 경우에도 현재월에 해당하는 분개 내역이 있을때는 출력이 되지 않는 현상 풀기..
                #region BaseInfo가 null인 경우에 대한 로직 추가.
                foreach (System.Data.DataRow row in dv.Table.Rows)
                {
                    // With no opening data at all, every product code in the movement rows,
                    // including an empty one, starts from zero for each account.
                    string p_pdtcd = row["PRODUCT_CD"].ToString();
                    if (!alProductCD.Contains(p_pdtcd))
                    {
                        alProductCD.Add(p_pdtcd);
                    }
                }

                foreach (string p_pdtCd in alProductCD)
                {
                    foreach (object acc in als)
                    {
                        string acc_cd = (string)acc;

                        DataRow[] founds = dv.Table.Select(string.Format(filter + "AND ACC_CD = '{1}'", p_pdtCd, acc_cd));
                        if (founds != null)
                        {
                            foreach (DataRow basicrow in founds)
                            {
                                basicrow.BeginEdit();

                                // The first row of each product and account pair writes zero
                                // balances explicitly. Later rows carry the running values, which
                                // are reset to zero after each pair at the end of the account
                                // loop.
                                if (!isFirst)
                                {
                                    basicrow["BASE_QTY"] = 0;
                                    basicrow["BASE_AMOUNT"] = 0;
                                    basicrow["BASE_AMOUNT_FC"] = 0;
                                    isFirst = true;
                                }
                                else
                                {
                                    basicrow["BASE_QTY"] = dQty;
                                    dAmount = Math.Round(dAmount, 2);
                                    basicrow["BASE_AMOUNT"] = dAmount;
                                    basicrow["BASE_AMOUNT_FC"] = dAmountFC;
                                }

                                dQty = dQty + Convert.ToDouble(basicrow["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(basicrow["OUTPUT_QUANTITY"].ToString());
                                dAmount = dAmount + Convert.ToDouble(basicrow["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(basicrow["OUTPUT_AMOUNT"].ToString());
                                dAmountFC = dAmountFC + Convert.ToDouble(basicrow["INPUT_AMOUNT_FC"].ToString()) - Convert.ToDouble(basicrow["OUTPUT_AMOUNT_FC"].ToString());

                                basicrow["STOCK_QUANTITY"] = dQty;
                                basicrow["STOCK_AMOUNT"] = dAmount;
                                basicrow["STOCK_AMOUNT_FC"] = dAmountFC;

                                basicrow.EndEdit();
                            }
                        }
                        isFirst = false;
                        dQty = 0;
                        dAmount = 0;
                        dAmountFC = 0;
                    }
                } 
                #endregion
            }

            foreach (System.Data.DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();
                // After these three lines, all four product name columns hold the same name that
                // getLanguage resolves for the current language. Each call resolves again from
                // columns that already hold that name, so the result does not change between
                // calls. Department and description columns are handled the same way when the
                // table has them.
                row["PRODUCT_NM"] = row["PRODUCT_NM_VIET"] = getLanguage(row, "PRODUCT_NM_");
                row["PRODUCT_NM_ENG"] = getLanguage(row, "PRODUCT_NM_");
                row["PRODUCT_NM_KOR"] = getLanguage(row, "PRODUCT_NM_");
                if (row.Table.Columns.Contains("DEP_NAME_KOR"))
                {
                    // Because the DEP_NAME_* columns end up identical, the department pass below
                    // can collect names from DEP_NAME_<language> and then select on DEP_NAME_ENG.
                    row["DEP_NAME_KOR"] = getLanguage(row, "DEP_NAME_");
                }
                if (row.Table.Columns.Contains("DEP_NAME_ENG"))
                {
                    row["DEP_NAME_ENG"] = getLanguage(row, "DEP_NAME_");
                }
                if (row.Table.Columns.Contains("DEP_NAME_VIET"))
                {
                    row["DEP_NAME_VIET"] = getLanguage(row, "DEP_NAME_");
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
                try
                {
                    // The average price is stock amount divided by stock quantity, e.g. 1200 / 12
                    // = 100. A zero quantity gives 0 instead of a division. A conversion error is
                    // swallowed here and leaves that row's averages as they were.
                    if (StringEx.ToDouble(row["STOCK_QUANTITY"].ToString()) == 0)
                    {
                        row["AVE_AMOUNT"] = 0;
                        row["AVE_AMOUNT_FC"] = 0;
                    }
                    else
                    {
                        row["AVE_AMOUNT"] = StringEx.ToDouble(row["STOCK_AMOUNT"].ToString()) / StringEx.ToDouble(row["STOCK_QUANTITY"].ToString());
                        row["AVE_AMOUNT_FC"] = StringEx.ToDouble(row["STOCK_AMOUNT_FC"].ToString()) / StringEx.ToDouble(row["STOCK_QUANTITY"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                }

                row.EndEdit();
            }

            System.Collections.ArrayList alDEPINFO = new System.Collections.ArrayList();
            System.Collections.ArrayList alInfo = new System.Collections.ArrayList();
            foreach (System.Data.DataRow row in dv.Table.Rows)
            {
                // Collects distinct department names in the current language; rows without a
                // department name are left out of the summaries.
                if (row["DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages].ToString() != "")
                {
                    if (!alDEPINFO.Contains(row["DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages].ToString()))
                    {
                        alDEPINFO.Add(row["DEP_NAME_ENG"].ToString());
                    }
                }
            }

            filter = "DEP_NAME_ENG = '{0}'";

            // Builds a "department,product" key for every product that occurs in each department.
            foreach (string info in alDEPINFO)
            {
                DataRow[] foundrows = dv.Table.Select(string.Format(filter, info));

                if (foundrows.Length != 0)
                {
                    foreach (DataRow foundrow in foundrows)
                    {
                        if (!alInfo.Contains(string.Format("{0},{1}", info, foundrow["PRODUCT_CD"].ToString())))
                        {
                            alInfo.Add(string.Format("{0},{1}", info, foundrow["PRODUCT_CD"].ToString()));
                        }
                    }
                }
            }

            filter = "DEP_NAME_ENG = '{0}' AND PRODUCT_CD = '{1}' ";

            double dInputQty = 0;
            double dInputAmount = 0;
            double dInputAmount_fc = 0;
            double dOutputQty = 0;
            double dOutputAmount = 0;
            double dOutputAmount_fc = 0;
            double dStockQty = 0;
            double dStockAmount = 0;
            double dStockAmount_fc = 0;
            double dAVRAmount = 0;
            double dAVRAmount_FC = 0;

            foreach (string sInfo in alInfo)
            {
                foreach (object acc in als)
                {
                    string acc_cd = (string)acc;
                    // 제품별 소계 / 합계

                    string[] strname = sInfo.Split(',');
                    // Splitting on the comma gives back the department and the product; the select
                    // then narrows the rows to one account.
                    DataRow[] foundrows = dv.Table.Select(string.Format(filter + "AND ACC_CD = '{2}'", strname[0], strname[1], acc_cd));

                    string acc_cdS = "";
                    string acc_nmS = "";

                    DataRow drNewRow = dv.Table.NewRow();
                    if (foundrows.Length != 0)
                    {
                        // The summary rows take their account code and name from the first
                        // matching row.
                        acc_cdS = foundrows[0]["ACC_CD"].ToString();
                        acc_nmS = foundrows[0]["ACC_NM"].ToString();

                        // Input and output totals add up all matching rows. The row averages are
                        // summed too, and CreateSummaryNewRow divides them by the row count.
                        foreach (DataRow calcrow in foundrows)
                        {
                            dInputQty += StringEx.ToDouble(calcrow["INPUT_QUANTITY"].ToString());
                            dInputAmount += StringEx.ToDouble(calcrow["INPUT_AMOUNT"].ToString());
                            dInputAmount_fc += StringEx.ToDouble(calcrow["INPUT_AMOUNT_FC"].ToString());
                            dOutputQty += StringEx.ToDouble(calcrow["OUTPUT_QUANTITY"].ToString());
                            dOutputAmount += StringEx.ToDouble(calcrow["OUTPUT_AMOUNT"].ToString());
                            dOutputAmount_fc += StringEx.ToDouble(calcrow["OUTPUT_AMOUNT_FC"].ToString());
                            dAVRAmount += StringEx.ToDouble(calcrow["AVE_AMOUNT"].ToString());
                            dAVRAmount_FC += StringEx.ToDouble(calcrow["AVE_AMOUNT_FC"].ToString());
                        }

                        // The closing stock for the summary is the STOCK_* of the last matching
                        // row, which is the running balance after its last movement.
                        dStockQty = StringEx.ToDouble(foundrows[foundrows.Length - 1]["STOCK_QUANTITY"].ToString());
                        dStockAmount = StringEx.ToDouble(foundrows[foundrows.Length - 1]["STOCK_AMOUNT"].ToString());
                        dStockAmount_fc = StringEx.ToDouble(foundrows[foundrows.Length - 1]["STOCK_AMOUNT_FC"].ToString());                      

                        // Appends four rows per department, product and account: type 1 carries
                        // input and output totals, type 2 the closing stock, and types 3 and 4 the
                        // mean of the row averages. They share PRODUCT_CD, ACC_CD and group text
                        // with the rows they sum, so they fall into the same group. They have no
                        // CHIT_YMD, so the date step skips them.
                        dv.Table.Rows.Add(CreateSummaryNewRow(1, strname[0], strname[1], acc_cdS, acc_nmS, dInputQty, dInputAmount, dInputAmount_fc, dOutputQty, dOutputAmount, dOutputAmount_fc, dStockQty, dStockAmount, dStockAmount_fc,dAVRAmount, dAVRAmount_FC, foundrows.Length, dv.Table.NewRow()));
                        dv.Table.Rows.Add(CreateSummaryNewRow(2, strname[0], strname[1], acc_cdS, acc_nmS, dInputQty, dInputAmount, dInputAmount_fc, dOutputQty, dOutputAmount, dOutputAmount_fc, dStockQty, dStockAmount, dStockAmount_fc,dAVRAmount, dAVRAmount_FC, foundrows.Length, dv.Table.NewRow()));
                        dv.Table.Rows.Add(CreateSummaryNewRow(3, strname[0], strname[1], acc_cdS, acc_nmS, dInputQty, dInputAmount, dInputAmount_fc, dOutputQty, dOutputAmount, dOutputAmount_fc, dStockQty, dStockAmount, dStockAmount_fc,dAVRAmount, dAVRAmount_FC, foundrows.Length, dv.Table.NewRow()));
                        dv.Table.Rows.Add(CreateSummaryNewRow(4, strname[0], strname[1], acc_cdS, acc_nmS, dInputQty, dInputAmount, dInputAmount_fc, dOutputQty, dOutputAmount, dOutputAmount_fc, dStockQty, dStockAmount, dStockAmount_fc,dAVRAmount, dAVRAmount_FC, foundrows.Length, dv.Table.NewRow()));

                        // Totals return to zero so the next department, product and account starts
                        // fresh.
                        dInputQty = 0;
                        dInputAmount = 0;
                        dInputAmount_fc = 0;
                        dOutputQty = 0;
                        dOutputAmount = 0;
                        dOutputAmount_fc = 0;
                        dStockQty = 0;
                        dStockAmount = 0;
                        dStockAmount_fc = 0;
                        dAVRAmount = 0;
                        dAVRAmount_FC = 0;
                    }
                }
            }

            #region chit date 변경
            foreach (System.Data.DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();

                // Only dates that are set are reformatted. KOR gets year-month-day with dashes;
                // ENG and VIET get day/month/year with slashes; any other language keeps the
                // stored text.
                if (row["CHIT_YMD"].ToString() != "")
                {
                    switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        case "KOR":
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("yyyy-MM-dd");
                            break;
                        case "VIET":
                        case "ENG":
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("dd/MM/yyyy");
                            break;
                        default:
                            break;
                    }
                }

                row.EndEdit();
            }
            #endregion
        }

        /// <summary>
        /// Returns the prefix+KOR, prefix+ENG or prefix+VIET value for the current language,
        /// falling back when that value is empty. Each later non-empty assignment wins, so the
        /// order of preference is KOR, ENG, VIET for KOR; ENG, KOR, VIET for ENG; and VIET, ENG,
        /// KOR for VIET. Example: with language ENG, an empty ENG, KOR "A" and VIET "B", the result
        /// is "A". Missing columns count as empty, and any other language gives an empty string.
        /// </summary>
        private string getLanguage(System.Data.DataRow row, string str)
        {
            string v_str = string.Empty;

            string v_kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string v_eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string v_viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (v_viet != string.Empty) v_str = v_viet;
                    if (v_eng != string.Empty) v_str = v_eng;
                    if (v_kor != string.Empty) v_str = v_kor;
                    break;
                case "ENG":
                    if (v_viet != string.Empty) v_str = v_viet;
                    if (v_kor != string.Empty) v_str = v_kor;
                    if (v_eng != string.Empty) v_str = v_eng;
                    break;
                case "VIET":
                    if (v_kor != string.Empty) v_str = v_kor;
                    if (v_eng != string.Empty) v_str = v_eng;
                    if (v_viet != string.Empty) v_str = v_viet;
                    break;
            }
            return v_str;
        }

        private System.Data.DataRow CreateSummaryNewRow(int iType, string sDEPInfo, string sPdtCD, string acc_cd, string acc_nm,double dInputQty, double dInputAmount,
                                                        double dInputAmount_fc, double dOutputQty, double dOutputAmount, double dOutputAmount_fc, double dStockQty, 
                                                        double dStockAmount, double dStockAmount_fc,double dAVRAmount, double dAVRAmount_FC, int iCount, DataRow drNewRow)
        {
            // Every summary row carries the department in all three DEP_NAME columns, plus
            // product, account and group text, so filtering and grouping treat it like the rows it
            // summarises.
            drNewRow["PRODUCT_CD"] = sPdtCD;
            drNewRow["DEP_NAME_KOR"] = sDEPInfo;
            drNewRow["DEP_NAME_VIET"] = sDEPInfo;
            drNewRow["DEP_NAME_ENG"] = sDEPInfo;
            drNewRow["ACC_CD"] = acc_cd;
            drNewRow["ACC_NM"] = acc_nm;
            CommonFunc.createGroupTextProductCode(drNewRow, productTable, sPdtCD, colGroupText); 

           switch( iType )
            {
                case 1:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", true);
                    drNewRow["INPUT_QUANTITY"] = dInputQty;
                    drNewRow["INPUT_AMOUNT"] = dInputAmount;
                    drNewRow["INPUT_AMOUNT_FC"] = dInputAmount_fc;
                    drNewRow["OUTPUT_QUANTITY"] = dOutputQty;
                    drNewRow["OUTPUT_AMOUNT"] = dOutputAmount;
                    drNewRow["OUTPUT_AMOUNT_FC"] = dOutputAmount_fc;                    
                    break;
                case 2:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblstock", true);
                    drNewRow["STOCK_QUANTITY"] = dStockQty;
                    drNewRow["STOCK_AMOUNT"] = dStockAmount;
                    drNewRow["STOCK_AMOUNT_FC"] = dStockAmount_fc;
                    break;
                case 3:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE_PERIOD", true);                    
                    // Types 3 and 4 get the same value: the sum of the row averages divided by the
                    // row count, so averages 100 and 110 over two rows give 105. iCount is at
                    // least 1, because the caller builds these rows only when matching rows were
                    // found.
                    drNewRow["AVE_AMOUNT"] = dAVRAmount / iCount;
                    drNewRow["AVE_AMOUNT_FC"] = dAVRAmount_FC / iCount;
                    break;
                case 4:
                    drNewRow["ACC_NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AVE_UNIT_PRICE_MONTH", true);                    
                    drNewRow["AVE_AMOUNT"] = dAVRAmount / iCount;
                    drNewRow["AVE_AMOUNT_FC"] = dAVRAmount_FC / iCount;
                    break;
            }

            return drNewRow;
        }

        /// <summary>
        /// 기초잔액 계산
        /// </summary>
        /// <param name="dtBaseIn">기본수입</param>
        /// <param name="dtBaseOut">기본지출</param>
        /// <param name="dtChitIn">지출결의 수입</param>
        /// <param name="dtChitOut">지출결의 수출</param>
        /// <returns>계산 결과</returns>
        System.Data.DataTable calculateOpenningInventoryInfo(System.Data.DataTable dtBaseIn, System.Data.DataTable dtBaseOut, System.Data.DataTable dtChitIn, System.Data.DataTable dtChitOut)
        {
            // When all four tables are empty the result is null, which sends setDataProcess down
            // the branch without opening balances.
            if (dtBaseIn.Rows.Count == 0 && dtBaseOut.Rows.Count == 0 && dtChitIn.Rows.Count == 0 && dtChitOut.Rows.Count == 0) return null;

            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Columns.Add("PRODUCT_CD");
            dt.Columns.Add("PRODUCT_NM");
            dt.Columns.Add("PRODUCT_NM_VIET");
            dt.Columns.Add("PRODUCT_NM_ENG");
            dt.Columns.Add("PRODUCT_NM_KOR");
            dt.Columns.Add("QUANTITY");
            dt.Columns.Add("AMOUNT");
            dt.Columns.Add("AMOUNT_FC");
            dt.Columns.Add("FC_TYPE");// 일련번호별 관리 : FC_TYPE 추가
            dt.Columns["PRODUCT_CD"].DataType = System.Type.GetType("System.String");
            dt.Columns["PRODUCT_NM"].DataType = System.Type.GetType("System.String");
            dt.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
            dt.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");
            dt.Columns["AMOUNT_FC"].DataType = System.Type.GetType("System.Double");
            dt.Columns["FC_TYPE"].DataType = System.Type.GetType("System.String");// 일련번호별 관리 : FC_TYPE 추가

            // 일련번호별 관리 : PRODUCT_CD로만 판단하는 Hashtable을 사용하면서 FC_TYPE이 CNY/USD인 같은 제품의 경우 기존 Key값이 겹쳐지는 문제가 발생하여.. 
            //PRODUCT_CD + '#' + FC_TYPE 형태로 Key값을 변경함
            System.Collections.Hashtable ht = new System.Collections.Hashtable();

            // Each key maps to twelve values: quantities at 0 to 3, amounts at 4 to 7 and foreign
            // amounts at 8 to 11. Within each group the order is base in, chit in, base out, chit
            // out.
            foreach (System.Data.DataRow row in dtBaseIn.Rows)
            {
                // Keys have the form FC_TYPE#PRODUCT_CD, such as "USD#P1", so the same product in
                // two currencies gets two keys; with no FC_TYPE the key starts with "#".
                string product_cd = row["FC_TYPE"]+ "#" +row["PRODUCT_CD"];// 일련번호별 관리 : "#" 추가
                double[] pdtinfo = new double[12];
                pdtinfo[0] = StringEx.ToDouble(row["QUANTITY"].ToString());
                pdtinfo[4] = StringEx.ToDouble(row["AMOUNT"].ToString());
                pdtinfo[8] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
          
                // Hashtable.Add throws when the key is already present, so dtBaseIn must hold at
                // most one row per currency and product.
                ht.Add(product_cd, pdtinfo);
            }
            foreach (System.Data.DataRow row in dtChitIn.Rows)
            {
                string product_cd = row["FC_TYPE"] + "#" + row["PRODUCT_CD"];// 일련번호별 관리 : "#" 추가
                // In the other three tables, a later row with the same key replaces the value
                // rather than adding to it, so one row per key is expected there too. A key not
                // seen yet gets a fresh array with only its own slots filled.
                if (ht.ContainsKey(product_cd))
                {
                    double[] pdtinfo = (double[])ht[product_cd];
                    pdtinfo[1] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[5] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[9] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht[product_cd] = pdtinfo;
                }
                else
                {
                    double[] pdtinfo = new double[12];
                    pdtinfo[1] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[5] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[9] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht.Add(product_cd, pdtinfo);
                }
            }
            foreach (System.Data.DataRow row in dtBaseOut.Rows)
            {
                string product_cd = row["FC_TYPE"] + "#" + row["PRODUCT_CD"];// 일련번호별 관리 : "#" 추가
                if (ht.ContainsKey(product_cd))
                {
                    double[] pdtinfo = (double[])ht[product_cd];
                    pdtinfo[2] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[6] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[10] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht[product_cd] = pdtinfo;
                }
                else
                {
                    double[] pdtinfo = new double[12];
                    pdtinfo[2] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[6] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[10] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht.Add(product_cd, pdtinfo);
                }
            }
            foreach (System.Data.DataRow row in dtChitOut.Rows)
            {
                string product_cd = row["FC_TYPE"] + "#" + row["PRODUCT_CD"];// 일련번호별 관리 : "#" 추가
                if (ht.ContainsKey(product_cd))
                {
                    double[] pdtinfo = (double[])ht[product_cd];
                    pdtinfo[3] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[7] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[11] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht[product_cd] = pdtinfo;
                }
                else
                {
                    double[] pdtinfo = new double[12];
                    pdtinfo[3] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[7] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[11] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht.Add(product_cd, pdtinfo);
                }
            }



            // Hashtable enumeration order is not defined, so the rows of the result come out in no
            // particular order.
            foreach (System.Collections.DictionaryEntry de in ht)
            {
                double[] info = (double[])de.Value;
                DataRow newrow = dt.NewRow();

                #region 기초데이터 설정
                string sKey = string.Concat(de.Key);// 일련번호별 관리 : 기존 String 그대로 사용하는 것과 DataRow의 ToString이랑 충돌이 생길것 같아 새로 선언
                string strFC_TYPE = "";// 일련번호별 관리 :  FC_TYPE
                string[] split = sKey.Split('#');// 일련번호별 관리 : FC_TYPE과 PRODUCT_CD Split

                if (split.Length > 1) // 일련번호별 관리 : 0번째 인덱스는 FC_TYPE, 1번째 인덱스는 PRODUCT_CD임
                {
                    strFC_TYPE = split[0];
                    // Strips "FC_TYPE#" from the key. For "USD#P1", IndexOf("#") is 3, so the
                    // start is 4 and the length is 6 - 3 - 1 = 2, giving "P1". For "#P1" the
                    // currency is empty, the start is 1 and the length is 3 - 0 - 1 = 2, again
                    // giving "P1".
                    sKey = sKey.Substring(sKey.IndexOf("#") + 1, sKey.Length - strFC_TYPE.Length - 1);// 일련번호별 관리 : FC_TYPE만큼 잘라내기
                }

                newrow["PRODUCT_CD"] = sKey;// 일련번호별 관리 :  FC_TYPE에서 "#"를 기준으로 Product_CD를 Split한 값만 사용하기 때문에 기존 sPdtCd 로직을 대체함
                // The opening balance is inflows minus outflows. With base in 10, chit in 5, base
                // out 3 and chit out 2, the quantity is 10 + 5 - (3 + 2) = 10. Amount and foreign
                // amount use the same formula on their own slots.
                newrow["QUANTITY"] = info[0] + info[1] - (info[2] + info[3]);
                newrow["AMOUNT"] = info[4] + info[5] - (info[6] + info[7]);
                newrow["AMOUNT_FC"] = info[8] + info[9] - (info[10] + info[11]);
                newrow["FC_TYPE"] = strFC_TYPE;// 일련번호별 관리 : FC_TYPE 세팅
                // Product names come from the first table that contains the code, checked in the
                // order base in, base out, chit in, chit out; if none contains it, the name
                // columns stay empty.
                if (dtBaseIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' " ).Length > 0)
                {
                    DataRow row = dtBaseIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                else if (dtBaseOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ").Length > 0)
                {
                    DataRow row = dtBaseOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                else if (dtChitIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ").Length > 0)
                {
                    DataRow row = dtChitIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                else if (dtChitOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ").Length > 0)
                {
                    DataRow row = dtChitOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                #endregion

                dt.Rows.Add(newrow);
            }
            return dt;
        }
        /// <summary>
        /// VN 전자기기 > 일련번호 , 유효기간 > 기초잔액 계산
        /// </summary>
        /// <param name="dtBaseIn">기본수입</param>
        /// <param name="dtBaseOut">기본지출</param>
        /// <param name="dtChitIn">지출결의 수입</param>
        /// <param name="dtChitOut">지출결의 수출</param>
        /// <returns>계산 결과</returns>
        System.Data.DataTable calculateOpenningInventoryInfoVND(System.Data.DataTable dtBaseIn, System.Data.DataTable dtBaseOut, System.Data.DataTable dtChitIn, System.Data.DataTable dtChitOut)
        {
            // Gives the same result shape as calculateOpenningInventoryInfo, but without FC_TYPE.
            // Keys are plain product codes, and every table adds with +=, so several rows of one
            // product add up; receipts of 4 and 6 give 10.
            if (dtBaseIn.Rows.Count == 0 && dtBaseOut.Rows.Count == 0 && dtChitIn.Rows.Count == 0 && dtChitOut.Rows.Count == 0) return null;

            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Columns.Add("PRODUCT_CD");
            dt.Columns.Add("PRODUCT_NM");
            dt.Columns.Add("PRODUCT_NM_VIET");
            dt.Columns.Add("PRODUCT_NM_ENG");
            dt.Columns.Add("PRODUCT_NM_KOR");
            dt.Columns.Add("QUANTITY");
            dt.Columns.Add("AMOUNT");
            dt.Columns.Add("AMOUNT_FC"); 
            dt.Columns["PRODUCT_CD"].DataType = System.Type.GetType("System.String");
            dt.Columns["PRODUCT_NM"].DataType = System.Type.GetType("System.String");
            dt.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
            dt.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");
            dt.Columns["AMOUNT_FC"].DataType = System.Type.GetType("System.Double");
            System.Collections.Hashtable ht = new System.Collections.Hashtable();

            foreach (System.Data.DataRow row in dtBaseIn.Rows)
            {
                string product_cd = row["PRODUCT_CD"].ToString();
                double[] pdtinfo = new double[12];
                // The array made before this check is replaced by the stored one when the key
                // exists, so the sum lands in the Hashtable entry itself.
                if (ht.ContainsKey(product_cd))
                {
                    pdtinfo = (double[])ht[product_cd];
                    pdtinfo[0] += StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[4] += StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[8] += StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                }
                else
                {
                    pdtinfo[0] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[4] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[8] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    
                    ht.Add(product_cd, pdtinfo);
                }
                
            }
            foreach (System.Data.DataRow row in dtChitIn.Rows)
            {
                string product_cd = row["PRODUCT_CD"].ToString();
                if (ht.ContainsKey(product_cd))
                {
                    double[] pdtinfo = (double[])ht[product_cd];
                    pdtinfo[1] += StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[5] += StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[9] += StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht[product_cd] = pdtinfo;
                }
                else
                {
                    double[] pdtinfo = new double[12];
                    pdtinfo[1] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[5] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[9] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht.Add(product_cd, pdtinfo);
                }
            }
            foreach (System.Data.DataRow row in dtBaseOut.Rows)
            {
                string product_cd = row["PRODUCT_CD"].ToString();
                if (ht.ContainsKey(product_cd))
                {
                    double[] pdtinfo = (double[])ht[product_cd];
                    pdtinfo[2] += StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[6] += StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[10] += StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht[product_cd] = pdtinfo;
                }
                else
                {
                    double[] pdtinfo = new double[12];
                    pdtinfo[2] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[6] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[10] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht.Add(product_cd, pdtinfo);
                }
            }
            foreach (System.Data.DataRow row in dtChitOut.Rows)
            {
                string product_cd = row["PRODUCT_CD"].ToString();
                if (ht.ContainsKey(product_cd))
                {
                    double[] pdtinfo = (double[])ht[product_cd];
                    pdtinfo[3] += StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[7] += StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[11] += StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht[product_cd] = pdtinfo;
                }
                else
                {
                    double[] pdtinfo = new double[12];
                    pdtinfo[3] = StringEx.ToDouble(row["QUANTITY"].ToString());
                    pdtinfo[7] = StringEx.ToDouble(row["AMOUNT"].ToString());
                    pdtinfo[11] = StringEx.ToDouble(row["AMOUNT_FC"].ToString());
                    ht.Add(product_cd, pdtinfo);
                }
            }



            foreach (System.Collections.DictionaryEntry de in ht)
            {
                double[] info = (double[])de.Value;
                DataRow newrow = dt.NewRow();

                #region 기초데이터 설정
                string sKey = string.Concat(de.Key);

                newrow["PRODUCT_CD"] = sKey;
                // Slots 0 and 1 are inflows and slots 2 and 3 outflows for quantity; slots 4 to 7
                // follow the same pattern for the amount and 8 to 11 for the foreign amount.
                newrow["QUANTITY"] = info[0] + info[1] - (info[2] + info[3]);
                newrow["AMOUNT"] = info[4] + info[5] - (info[6] + info[7]);
                newrow["AMOUNT_FC"] = info[8] + info[9] - (info[10] + info[11]);
                if (dtBaseIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ").Length > 0)
                {
                    DataRow row = dtBaseIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                else if (dtBaseOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ").Length > 0)
                {
                    DataRow row = dtBaseOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                else if (dtChitIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ").Length > 0)
                {
                    DataRow row = dtChitIn.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                else if (dtChitOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ").Length > 0)
                {
                    DataRow row = dtChitOut.Select("PRODUCT_CD = '" + newrow["PRODUCT_CD"] + "' ")[0];
                    newrow["PRODUCT_NM"] = row["PRODUCT_NM"] + "";
                    newrow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"] + "";
                    newrow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"] + "";
                    newrow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"] + "";
                }
                #endregion

                dt.Rows.Add(newrow);
            }
            return dt;
        }
        #endregion


        #region gridControl Attribute 설정
        /// <summary>
        /// gridControl Attribute 설정
        /// </summary>
        void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;

            // Bands are rebuilt from scratch on every call, so columns can move between bands or
            // drop out when the currency or quantity option changes.
            gridView.Bands.Clear();

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band1 = gridView.Bands.Add();
            band1.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblChit", true);
            band1.AppearanceHeader.Font = new Font(AccountManager.Common.GetFontFamily(), band1.AppearanceHeader.Font.Size);
            band1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band2 = gridView.Bands.Add();
            band2.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblChitInfo", true);
            band2.AppearanceHeader.Font = new Font(AccountManager.Common.GetFontFamily(), band2.AppearanceHeader.Font.Size);
            band2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band3 = gridView.Bands.Add();
            band3.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_base", true);
            band3.AppearanceHeader.Font = new Font(AccountManager.Common.GetFontFamily(), band3.AppearanceHeader.Font.Size);
            band3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band4 = gridView.Bands.Add();
            band4.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblin_stock", true);
            band4.AppearanceHeader.Font = new Font(AccountManager.Common.GetFontFamily(), band4.AppearanceHeader.Font.Size);
            band4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band5 = gridView.Bands.Add();
            band5.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblout_stock", true);
            band5.AppearanceHeader.Font = new Font(AccountManager.Common.GetFontFamily(), band5.AppearanceHeader.Font.Size);
            band5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band6 = gridView.Bands.Add();
            band6.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblstock", true);
            band6.AppearanceHeader.Font = new Font(AccountManager.Common.GetFontFamily(), band6.AppearanceHeader.Font.Size);
            band6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band7 = gridView.Bands.Add();
            band7.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblChitInfo", true);
            band7.AppearanceHeader.Font = new Font(AccountManager.Common.GetFontFamily(), band7.AppearanceHeader.Font.Size);
            band7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Column placement: band1 holds the chit details, band2 customer, account and unit
            // prices, band3 the opening balance, band4 receipts, band5 issues, band6 closing stock
            // and averages, and band7 the remark.
            band1.Columns.Add(gridView.Columns["CHIT_CD"]);
            band1.Columns.Add(gridView.Columns["CHIT_YMD"]);
            band1.Columns.Add(gridView.Columns["PRODUCT_NM"]);
            band1.Columns.Add(gridView.Columns["UNIT_NM"]);
            band1.Columns.Add(gridView.Columns["DESCRIPTION_ENG"]);
            band1.Columns.Add(gridView.Columns["DESCRIPTION_VIET"]);
            band1.Columns.Add(gridView.Columns["DESCRIPTION_KOR"]);
            band1.Columns.Add(gridView.Columns["DESCRIPTION2"]);
            if (null != gridView.Columns["CUSTOMER_NM"]) band2.Columns.Add(gridView.Columns["CUSTOMER_NM"]);
            band2.Columns.Add(gridView.Columns["ACC_CD"]);
            band2.Columns.Add(gridView.Columns["ACC_NM"]);
            band2.Columns.Add(gridView.Columns["COR_ACC_CD"]);
            // Local-amount columns are left out in FC mode and foreign-amount columns in VND mode;
            // VND_FC shows both. With ckQUANTITY checked, bands 3 to 6 keep only their quantity
            // columns.
            DisplayCurrencyWay dw = ucFCType1.getResult().DCWayCode;
            if (dw != DisplayCurrencyWay.FC)
                band2.Columns.Add(gridView.Columns["UNIT_PRICE_CC"]);
            if (dw != DisplayCurrencyWay.VND)
			band2.Columns.Add(gridView.Columns["UNIT_PRICE_FC"]);
            band3.Columns.Add(gridView.Columns["BASE_QTY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dw != DisplayCurrencyWay.FC)
                    band3.Columns.Add(gridView.Columns["BASE_AMOUNT"]);
                if (dw != DisplayCurrencyWay.VND)
                band3.Columns.Add(gridView.Columns["BASE_AMOUNT_FC"]);
            }
            band4.Columns.Add(gridView.Columns["INPUT_QUANTITY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dw != DisplayCurrencyWay.FC)
                    band4.Columns.Add(gridView.Columns["INPUT_AMOUNT"]);
                if (dw != DisplayCurrencyWay.VND)
                band4.Columns.Add(gridView.Columns["INPUT_AMOUNT_FC"]);
            }
            band5.Columns.Add(gridView.Columns["OUTPUT_QUANTITY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dw != DisplayCurrencyWay.FC)
                    band5.Columns.Add(gridView.Columns["OUTPUT_AMOUNT"]);
                if (dw != DisplayCurrencyWay.VND)
                band5.Columns.Add(gridView.Columns["OUTPUT_AMOUNT_FC"]);
            }
            band6.Columns.Add(gridView.Columns["STOCK_QUANTITY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dw != DisplayCurrencyWay.FC)
                    band6.Columns.Add(gridView.Columns["STOCK_AMOUNT"]);
                if (dw != DisplayCurrencyWay.VND)
                band6.Columns.Add(gridView.Columns["STOCK_AMOUNT_FC"]);
                if (dw != DisplayCurrencyWay.FC)
                    band6.Columns.Add(gridView.Columns["AVE_AMOUNT"]);
                if (dw != DisplayCurrencyWay.VND)
                band6.Columns.Add(gridView.Columns["AVE_AMOUNT_FC"]);
            }
            band7.Columns.Add(gridView.Columns["REMARK"]);
          
            // Code and language-variant columns stay in the data for filtering, grouping and name
            // resolution, but are hidden.
            gridView.Columns["VOUCHER_CD"].Visible = false;
            gridView.Columns["CHIT_TYPE"].Visible = false;

            gridView.Columns["PRODUCT_CD"].Visible = false;
            gridView.Columns["PRODUCT_NM_VIET"].Visible = false;
            gridView.Columns["PRODUCT_NM_ENG"].Visible = false;
            gridView.Columns["PRODUCT_NM_KOR"].Visible = false;

            grdView.Columns["STORE_CD"].Visible = false;// 일련번호별 관리 : STORE_CD 컬럼 Visible False
            grdView.Columns["STORE_NM"].Visible = false;// 일련번호별 관리 : STORE_NM 컬럼 Visible False

            // GROUPTEXT is hidden as a column and serves only as the grouping level below ACC_CD.
            gridView.Columns[colGroupText].Visible = false;

            setGroupColumn(grid, new string[] { "ACC_CD", colGroupText });

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                column.OptionsColumn.AllowEdit = false;
                string displayFormat = string.Empty;

                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                column.AppearanceHeader.Font = new Font(Common.currentFont, column.AppearanceHeader.Font.Size, column.AppearanceHeader.Font.Style);
                
                // The "_FC" test comes first, so foreign amounts such as INPUT_AMOUNT_FC get
                // NUMBER_DIGIT decimals instead of the N0 used for local amounts; UNIT_PRICE_FC
                // also falls under it. Quantities use NUMBER_DIGIT_QTY decimals and UNIT_PRICE_CC
                // uses two.
                if (column.FieldName.IndexOf("_FC") > -1)
                {
                    displayFormat = "N" + Common.NUMBER_DIGIT;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = displayFormat;
                }
                else
                    if (
                        column.FieldName.IndexOf("BASE_AMOUNT") > -1 ||
                        column.FieldName.IndexOf("INPUT_AMOUNT") > -1 ||
                        column.FieldName.IndexOf("OUTPUT_AMOUNT") > -1 ||
                        column.FieldName.IndexOf("STOCK_AMOUNT") > -1 ||
                        column.FieldName.IndexOf("AVE_AMOUNT") > -1                        
                        )
                    {
                        displayFormat = "N0";
                        column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        column.DisplayFormat.FormatString = displayFormat;
                    }

                if (column.FieldName.IndexOf("BASE_QTY") > -1 ||
                    column.FieldName.IndexOf("INPUT_QUANTITY") > -1 ||
                    column.FieldName.IndexOf("OUTPUT_QUANTITY") > -1 ||
                    column.FieldName.IndexOf("STOCK_QUANTITY") > -1
                    )
                {
                    displayFormat = "N" + Common.NUMBER_DIGIT_QTY;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = displayFormat;
                }

                if (column.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                {
                    displayFormat = "N2";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = displayFormat;
                }

                // IndexOf == 0 hides only names that start with DEP_NAME_, while DESCRIPTION_
                // anywhere in a name hides the column. DESCRIPTION2 has no underscore after
                // DESCRIPTION, so it stays visible.
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    column.Visible = false;
                }

                if (column.FieldName.IndexOf("DESCRIPTION_") > -1)
				{
					column.Visible = false;
                }                
            }
            DevExpress.XtraGrid.Columns.GridColumn oCol = null;
            // One description column is shown again: the one for the current language, else
            // DESCRIPTION_ENG, else DESCRIPTION_VIET.
            oCol = gridView.Columns.ColumnByFieldName("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
            if (null != oCol)
            {
                oCol.Visible = true;
            }
            else
            {
                if (null != gridView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    gridView.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != gridView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    gridView.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }
        #endregion

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if ((null == grdView.FocusedColumn) || (grdView.FocusedRowHandle < 0))
            {
                return;
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths of all columns, visible or not, are stored in column order under MenuCode and
            // the view's name.
            int[] width = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];
                width[i] = column.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(MenuCode, grdView.Name, width);
        }


        /// <summary>
        /// 선택된 행의 색상을 변경함.
        /// </summary>
        void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Selected rows get the selected-row look with HighPriority, so other row styles do
            // not override it; initControl switches off the focused-cell highlight.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        void grdView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A drag starts at the row under the pointer. A group row or an empty area gives a
            // negative handle, and the drag then selects nothing.
            startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }

        void grdView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int newRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            if (currentRowHandle != newRowHandle)
            {
                currentRowHandle = newRowHandle;
                // The selection is redrawn only when the pointer moves onto another row, replacing
                // the previous range with the range from start to current.
                selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }

        void grdView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            // Only when Find Panel is Visible.
            if (grdView.IsFindPanelVisible)
            {
                // Finds the editor inside the grid's find panel: the first FindControl, the
                // LayoutControl inside it, and the MRU editor held by that layout's third item.
                // This relies on that exact control structure.
                DevExpress.XtraGrid.Controls.FindControl findControl = ((DevExpress.XtraGrid.GridControl)gridControl).Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl lc1 = (findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl);

                DevExpress.XtraEditors.MRUEdit mru = ((lc1.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);

                // Removing the handler before adding it keeps exactly one attached, even though
                // Layout fires many times.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Tab in the find box becomes a Down key sent to the same editor. BeginInvoke queues
            // it to run after the current key message has been handled.
            if (e.KeyCode == Keys.Tab)
            {
                System.Windows.Forms.KeyEventArgs args = new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down);
                args.Handled = true;

                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke((MethodInvoker)delegate() { (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args); });
            }
        }

        void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;

            // Group levels follow the order of p, and names without a column are skipped.
            // PRODUCT_NM only records its position, and PRODUCT_CD takes that recorded index. With
            // p = {ACC_CD, GROUPTEXT}, rows group by account first and by group text second.
            int product_nmGroupIndex = 0;
            int i=0;
            foreach (string f in p)
            {
                if (null != gridView.Columns[f])
                {
                    if (f == "PRODUCT_NM")
                    {
                        product_nmGroupIndex = i;
			continue;
                    }

                    if (f == "PRODUCT_CD")
                    {
                        gridView.Columns[f].GroupIndex = product_nmGroupIndex;
                    }
                    else
                    {
                        gridView.Columns[f].GroupIndex = i++;
                    }
                }
            }

            // Group footers are hidden and every group is expanded, so all rows are visible after
            // each load.
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;

            gridView.ExpandAllGroups();
        }

        void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
        }
        #endregion
        #endregion

        #region 공용 Function
        void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow) {
            // Both ends must be real data rows; SelectRange then selects every row between them,
            // whichever end is higher.
            if (startRow > -1 && endRow > -1) {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y) {
            // CalcHitInfo maps the client coordinates to the row handle under them.
            return view.CalcHitInfo(new System.Drawing.Point(x, y)).RowHandle;
        }

        System.Data.DataTable GetProduct()
        {
            // Mode "4" of the product query with the current language and the global decision
            // value; returns the first table, or null when there is none.
            System.Data.DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, "4", Utils.BaseSingleton<Config>.Instance.configData.languages, Utils.BaseSingleton<GlobalData>.Instance.data.decision, "");

            if (null != ds && ds.Tables.Count > 0)
                return ds.Tables[0];

            return null;
        }

        int getLogDataInputCount()
        {
            int LogDataInputCount = 0;

            // Counts input-log entries whose BODY contains setFixedassets_Info; Activated cares
            // only about changes in this count.
            string commandText = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setFixedassets_Info%'";

            System.Data.DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);

            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Stays 0 when the query returns no rows.
                LogDataInputCount = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }

            return LogDataInputCount;
        }

        string DateTimeToString(DevExpress.XtraEditors.DateEdit de)
        {
            // Formats the editor's value as yyyyMMdd; an empty editor leaves EditValue null, and
            // the call throws.
            return System.DateTime.Parse(de.EditValue.ToString()).ToString("yyyyMMdd");
        }
        #endregion

        private void rdShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds only the bands and formats from the data already loaded, without a new
            // query.
            setGridControlAttribute(gridControl);
        }

        private void rdQuantity_CheckedChanged(object sender, EventArgs e)
        {
            setGridControlAttribute(gridControl);
        }

        private void ckQUANTITY_CheckedChanged(object sender, EventArgs e)
        {
            // Quantity-only display makes the currency choice irrelevant. The change takes effect
            // on the next search, when setDataProcess and setGridControlAttribute read both
            // controls.
            ucFCType1.Enabled = !ckQUANTITY.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the search controls sit in the splitter's fixed first panel, and both
        /// grids and the nav bar sit in the second. The print grid has its own banded view.
        /// KeyPreview lets the form's KeyDown handler see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryAssets_ACC));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucFCType1 = new ucFCType();
            this.ckQUANTITY = new System.Windows.Forms.CheckBox();
            this.ucDate31 = new ucDate3();
            this.ucType12 = new ucType1();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.myGridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ucGridNavBar1 = new ucGridNavBar();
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
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.ckQUANTITY);
            this.panelControl1.Controls.Add(this.ucDate31);
            this.panelControl1.Controls.Add(this.ucType12);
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
            // ckQUANTITY
            // 
            resources.ApplyResources(this.ckQUANTITY, "ckQUANTITY");
            this.ckQUANTITY.Name = "ckQUANTITY";
            this.ckQUANTITY.UseVisualStyleBackColor = true;
            this.ckQUANTITY.CheckedChanged += new System.EventHandler(this.ckQUANTITY_CheckedChanged);
            // 
            // ucDate31
            // 
            this.ucDate31.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate31.Appearance.Font")));
            this.ucDate31.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate31, "ucDate31");
            this.ucDate31.Name = "ucDate31";
            // 
            // ucType12
            // 
            this.ucType12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType12.Appearance.Font")));
            this.ucType12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType12, "ucType12");
            this.ucType12.Name = "ucType12";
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
            resources.ApplyResources(this.gridBand1, "gridBand1");
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmInventoryAssets_ACC
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmInventoryAssets_ACC.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmInventoryAssets_ACC";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
