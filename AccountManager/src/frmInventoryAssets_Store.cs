/*
 * Builds a per-store inventory ledger for the chosen date range, store and currency display.
 * getData calls the stored procedure getInventory_Ledger_Store in mode '1' for the rows to show
 * and reloads productTable. setGridData then has setDataProcess call modes '2' to '5', derive an
 * opening balance per product and store, and write running base and stock figures into every row.
 * It then appends total, stock and average rows per department and product, and deletes rows with
 * no quantities. setGridControlAttribute rebuilds the bands and grouping after each bind. The
 * print path may reload the hidden myGridControl1 under another culture and then restore the
 * language.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraEditors;
using HideableGroupRowFooters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using ValvaVio;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils;

namespace AccountManager
{
    public partial class frmInventoryAssets_Store : DevExpress.XtraEditors.XtraForm
    {
		// 입력데이터 Count 저장
		int iInputDataCount = 0;
        /// <summary>
        /// Row handle under the pointer at MouseDown; -1 means no drag is in progress. MouseUp
        /// resets it, and selectRows ignores any negative handle, so moving the mouse without a
        /// button held selects nothing.
        /// </summary>
        private int startRowHandle = -1;  //--mouse ctrl + select
        /// <summary>
        /// Last row handle seen by MouseMove. It lets the handler rebuild the selection only when
        /// the pointer crosses into a different row, not on every mouse event.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Product code to display-name lookup, replaced by every getData before the group text is
        /// built. grdView_CustomDrawGroupRow, addCustomGroupTextColumn and CreateSummaryNewRow all
        /// read it. It stays null until the first getData query succeeds.
        /// </summary>
        private DataTable productTable = null;
        /// <summary>
        /// Name of the extra string column added to each loaded table. setGridControlAttribute
        /// hides it, and setGroupColumn uses it as the second grouping level after STORE_CD.
        /// </summary>
        private readonly string colGroupText = "GROUPTEXT";

        /// <summary>
        /// The constructor only sets up controls and events. Data is first queried in the Shown
        /// handler, so the form can appear before the wait form and the database calls run.
        /// </summary>
        public frmInventoryAssets_Store()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because every step inside it uses the
            // designer-created controls.
            init();
        }
        /// <summary>
        /// form load 처리.
        /// </summary>
        private void init()
        {
            // The currency selector is set up before anything reads its result. setDataProcess and
            // setGridControlAttribute both read DCWayCode and FC_TYPE from it.
            ucFCType1.init();

            // Applies the common font to the whole form before the date, store and nav bar
            // controls are initialized.
            Common.SetFont(this);
            registEvent();
            // Grid options are set before the first bind. setGridData later reapplies the
            // find-panel text and writes filter values into the auto-filter row, and both need
            // these features switched on.
            initControl();

            // The date control starts from the year in the first four characters of
            // Common.VarCARRYFORWARD_YMD. getData, setDataProcess and printing all read indices 1
            // and 2 of its result as the from and to dates.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            // The store selector is filled from GetStore with a show-all option. getData and
            // setDataProcess turn the "ALL" result into an empty string, which the procedure
            // receives as no store filter.
            ucType51.init(GetStore(), code.Show_All, "STORE_NM", AccessMenuCode.INVENTORY_ASSETS_STORE);
            ucGridNavBar1.init(AccessMenuCode.INVENTORY_ASSETS_STORE);
            // Hides navBarGroup2 of the nav bar for this form.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Sets the grid up as a read-only list with a find panel, an auto-filter row and whole-row
        /// multi-selection. The drag-selection handlers and setGridData's filter restore depend on
        /// these settings.
        /// </summary>
        private void initControl()
        {
            // The find panel is opened only when it is not already visible. Once it is visible,
            // grdView_Layout attaches the Tab handling to its search editor.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            //--autofilter
            grdView.OptionsView.ShowAutoFilterRow = true;

            //--mulitiSelect
            grdView.OptionsSelection.MultiSelect = true;
            // Row selection mode lets selectRows select a whole range of rows while the mouse is
            // dragged.
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            //--readonly
            grdView.OptionsBehavior.Editable = false;
            // With the focused-cell highlight off, grdView_RowStyle alone decides how selected
            // rows are painted.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Print entry raised by the nav bar with the requested culture. With data present and the
        /// culture equal to the configured language, it prints the visible gridControl. Otherwise
        /// it switches the culture and reloads the hidden myGridControl1 so captions and names come
        /// out in that language. In both cases it then passes the date range to ReportManager.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            //--check gridcontrol datatable
            DataTable dt = getDataTable();
            // getDataTable returns null until a DataView has been bound to gridControl, so
            // printing before the first successful load does nothing.
            if (null == dt) return;

            //--check data row count
            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), MessageBoxIcon.Information, MessageBoxExButton.OK);
                return;
            }

            // The original language is captured before any switch so that the finally block can
            // restore it.
            bool IsSameLanguage = Config.Instance.configData.languages == cultureName;
            string orgLanguage = Config.Instance.configData.languages;
            try
            {
                // The culture is switched only when it differs from the configured language. This
                // is the case in which the finally block switches it back.
                if (!IsSameLanguage)
                {
                    Common.SetCountry(cultureName);
                    // getData reruns every query and all of setDataProcess against the hidden grid
                    // under the new culture. The visible gridControl keeps its current rows.
                    getData(myGridControl1);
                    ReportManager.Instance.Preview.gridControl = myGridControl1;
                }
                else
                {
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }

                // Index 1 holds the from date and index 2 the to date, the same layout getData
                // uses. A failed cast is caught below and shown as a message.
                object[] result = ucDate31.getResult();
                DateTime dtmFromDate = (DateTime)result[1];
                DateTime dtmToDate = (DateTime)result[2];

                string type = ucType51.getResult();

                //-- 출력 정보 setting
                ReportManager.Instance.SetReportData(
                        Common.StringToShortDateString(Common.DateTimeToString(dtmFromDate)), Common.StringToShortDateString(Common.DateTimeToString(dtmToDate)), ReportCode.InventoryAssetsStoreExcel_frmInventoryAssetsStore);
            }
            catch (Exception ex)
            {
                // Errors go to a message box, and the finally block still puts the original
                // language back.
                Ne_MessageBox.Instance.show(ex.Message, MessageBoxIcon.Error, MessageBoxExButton.OK);
            }
            finally
            {
                // Runs whether or not an exception occurred, so the application never stays in the
                // print culture after a failed report.
                if (!IsSameLanguage)
                {
                    Common.SetCountry(orgLanguage);
                }
            }
            List<double> t = new List<double>();
        }

        #region registEvent
        /// <summary>
        /// event 등록
        /// </summary>
        private void registEvent()
        {
            // Shown performs the first load. Activated and Deactivate together decide whether the
            // grid is reloaded when the user returns from another window.
            Shown += new System.EventHandler(this.frmInventoryAssets_Store_Shown);
            Activated += new System.EventHandler(this.frmInventoryAssets_Store_Activated);
            Deactivate += new System.EventHandler(this.frmInventoryAssets_Store_Deactivate);
            // Moving the form or closing it closes any open tooltip, so a tooltip is not left
            // floating away from its control.
            LocationChanged += new System.EventHandler(this.frmInventoryAssets_Store_LocationChanged);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInventoryAssets_Store_FormClosed);
            // This handler receives the keys before the child controls because the designer sets
            // KeyPreview on the form.
            KeyDown += new KeyEventHandler(this.frmInventoryAssets_Store_KeyDown);

            // The search button is wired here rather than in the designer file.
            simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);

            grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            //getfindlayout
            grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
            // Every column width change is saved for this menu and grid name by
            // grdView_ColumnWidthChanged.
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            // The RowStyle handler paints selected rows with the selected appearance, even though
            // the focused-cell highlight is off.
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            // MouseDown, MouseMove and MouseUp together implement drag selection through
            // startRowHandle and currentRowHandle.
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Layout fires repeatedly. The handler removes its key handler before adding it again,
            // so the find editor keeps a single subscription.
            grdView.Layout += new EventHandler(grdView_Layout);

            // The nav bar raises NavBarPrint with a culture name, which is handled by
            // ucGridNavBar1_NavBarPrint.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }
        /// <summary>
        /// Replaces the group-row caption. A PRODUCT_CD group shows the caption, the code and the
        /// name from productTable. A STORE_CD group shows the caption, the store code and the store
        /// name read from the grid. In every other case, or when no data row can be reached, the
        /// default group text stays.
        /// </summary>
        private void grdView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            string fieldName = info.Column.FieldName;
            if ("PRODUCT_CD" == fieldName)
            {
                string caption = info.Column.Caption;
                // GetChildRowHandle returns the first child of the group. A negative value means
                // that child is itself a group row, so no product code can be read and the default
                // text is kept.
                int row = grdView.GetChildRowHandle(e.RowHandle, 0);
                if (row < 0) return;

                string pdt_cd = grdView.GetRowCellValue(row, "PRODUCT_CD").ToString();
                string pdt_nm = "";
                if (productTable != null)
                {
                    // The product code is quoted into a DataTable filter expression. The first
                    // matching row supplies the name, and with no match the name stays empty.
                    var results = productTable.Select("PRODUCT_CD = '" + pdt_cd + "'");
                    if (results != null && results.Length > 0)
                    {
                        var data = results[0];
                        pdt_nm = data["PRODUCT_NM"].ToString();
                    }
                }
                // An empty product code leaves the default text. For example, with caption
                // "Product", code P01 and name "Bolt", the group text becomes "Product: P01 Bolt".
                if (string.Empty != pdt_cd) info.GroupText = caption + ": " + pdt_cd + " " + pdt_nm;
            }

            if ("STORE_CD" == fieldName)
            {
                string caption = info.Column.Caption;
                // Group row handles are negative, so e.RowHandle - 1 is the next group row's
                // handle. Its first child supplies the store code and name, and a negative result
                // leaves the default text.
                int row = grdView.GetChildRowHandle(e.RowHandle - 1, 0);
                if (row < 0) return;

                string so_cd = grdView.GetRowCellValue(row, "STORE_CD").ToString();
                string so_nm = grdView.GetRowCellValue(row, "STORE_NM").ToString();
                // An empty store code keeps the default text. Otherwise the text becomes "caption
                // : code name".
                if (string.Empty != so_cd) info.GroupText = string.Format("{0} : {1} {2}", caption, so_cd, so_nm);
            }
        }
        /// <summary>
        /// 등록된 event 처리 함수 정의
        /// </summary>
        #region ####### event 처리############

        private void frmInventoryAssets_Store_KeyDown(object sender, KeyEventArgs e)
        {
            // The switch tests KeyData, so modifiers must match exactly. For example, Ctrl+Shift+Q
            // does not close the form, only Ctrl+Q does.
            switch (e.KeyData)
            {
                // Enter in the grid goes to the double-click handler. Enter anywhere else, unless
                // a control inside the nav bar has focus, reloads the grid, so the filter panel
                // can be applied from the keyboard.
                case Keys.Enter:
                    bool isFocusGrid = false;
                    // With no active control inside the nav bar, isFocusGrid stays false and Enter
                    // reloads the data.
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        isFocusGrid = ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (gridControl.Focused)
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!isFocusGrid)
                    {
                        // A reload from the keyboard calls getData directly, so it skips the
                        // date-range checks that the search button performs.
                        getData(gridControl);
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Q | Keys.Control:
                    // Ctrl+Q closes the form, and FormClosed then closes any open tooltip.
                    this.Close();
                    break;
                case Keys.F | Keys.Control:
                    // Ctrl+F reopens the find panel even after it has been hidden.
                    grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    // Ctrl+P shows navBarGroup3 of the nav bar.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.I | Keys.Control:
                    break;
                case Keys.H | Keys.Control:
                    // Ctrl+H runs the same handler as a double click on the grid.
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.G | Keys.Control:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    // F3 toggles the nav pane open or closed.
                    ucGridNavBar1.changeNavPaneState();   //-- serach form open , close
                    break;
            }
        }

        private void frmInventoryAssets_Store_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ne_ToolTip is a shared instance, so the current tooltip is closed explicitly when
            // this form goes away.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        private void frmInventoryAssets_Store_LocationChanged(object sender, EventArgs e)
        {
            // The tooltip is positioned for the old form location, so it is closed whenever the
            // form moves.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        private void frmInventoryAssets_Store_Deactivate(object sender, EventArgs e)
        {
            // Stores the current log count as a baseline when the user leaves the form. Activated
            // compares against it to detect new input made in other windows.
            iInputDataCount = getLogDataInputCount();
        }

        private void frmInventoryAssets_Store_Activated(object sender, EventArgs e)
        {
            // IsInitializing guards against work during form construction. Only a fully built form
            // checks the log count and reloads.
            if (!IsInitializing)
            {
                // The grid reloads only when the count grew since the baseline. For example,
                // leaving at 12 and returning at 14 reloads, while 12 again does not.
                // iInputDataCount starts at 0, so an activation before any deactivation reloads
                // whenever the log has rows.
                int count = getLogDataInputCount();
                if (count > iInputDataCount) getData(gridControl);
                // The nav bar visibility state is refreshed on every activation, whether or not
                // the data was reloaded.
                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// form 이 보여질 때 처리되는 event 핸들러
        /// </summary>
        private void frmInventoryAssets_Store_Shown(object sender, EventArgs e)
        {
            // First load. It runs on Shown rather than in the constructor, so the wait form has a
            // visible owner.
            getData(gridControl);
            // Captions are set after the load, and the store list is reloaded through
            // changeLanguage.
            setLanguageforControls();
            // The second grid is hidden once the form is shown. Only the print path fills it, when
            // a different culture is requested.
            myGridControl1.Visible = false;
        }
        #endregion

        #endregion ###################

        #region common 함수
        /// <summary>
        /// Sets the window title, button and checkbox captions from LanguageManager keys. It
        /// reinitializes the store selector with a fresh GetStore list and lets the nav bar relabel
        /// itself against grdView.
        /// </summary>
        private void setLanguageforControls()
        {
            // The form caption comes from the ACCESS_MENU_NAME_54 language key.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_54", true);

            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer", true);
            ckQUANTITY.Text = LanguageManager.Instance.getLanguage("QUANTITY", true);

            ucDate31.changeLanguage();
            // The store list is queried again so store names follow the current language. The
            // show-all option is kept.
            ucType51.changeLanguage(GetStore(), code.Show_All, AccessMenuCode.INVENTORY_ASSETS_STORE);
            ucGridNavBar1.changeLanguage(grdView);
        }

        /// <summary>
        /// Assigns column captions and widths after each load. It runs from getData's finally
        /// block, so captions are applied even when the query failed. Matching uses IndexOf, so
        /// longer names must be tested before their prefixes. For example, INPUT_AMOUNT_FC is
        /// tested before INPUT_AMOUNT; in the other order it would get the SUPPLY_NUM caption
        /// instead of AMOUNT_FC. DESCRIPTION2 is tested before DESCRIPTION for the same reason.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            // Both grids use a BandedGridView, so the cast holds for either grid passed in.
            var view = (BandedGridView)grid.DefaultView;
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            // Auto width is off and columns are best-fitted, so the horizontal scrollbar is always
            // shown for wide band layouts.
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;
            foreach (GridColumn col in view.Columns)
            {
                // Only the DEP_NAME_ column of the current language gets the place caption. Any
                // other field falls through to the last branch, which uses the field name itself
                // as the language key.
                if (col.FieldName.IndexOf("DEP_NAME_" + Config.Instance.configData.languages) > -1) col.Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE", true);
                else if (col.FieldName.IndexOf("ACC_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("COR_ACC_CD") > -1) col.Caption = LanguageManager.Instance.getLanguage("CSD_ACC_CD", true);
                else if (col.FieldName.IndexOf("UNIT_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("UnitNM", true);
                else if (col.FieldName.IndexOf("UNIT_PRICE_CC") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblunitprice", true);
                else if (col.FieldName.IndexOf("BASE_QTY") > -1) col.Caption = LanguageManager.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("BASE_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                else if (col.FieldName.IndexOf("BASE_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("INPUT_QUANTITY") > -1) col.Caption = LanguageManager.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("INPUT_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                else if (col.FieldName.IndexOf("INPUT_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("OUTPUT_QUANTITY") > -1) col.Caption = LanguageManager.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("OUTPUT_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                else if (col.FieldName.IndexOf("OUTPUT_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("STOCK_QUANTITY") > -1) col.Caption = LanguageManager.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("STOCK_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
                else if (col.FieldName.IndexOf("STOCK_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM", true);
                else if (col.FieldName.IndexOf("AVE_AMOUNT_FC") > -1) col.Caption = LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE", true) + " (FC)";
                else if (col.FieldName.IndexOf("AVE_AMOUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE", true);
                else if (col.FieldName.IndexOf("DESCRIPTION2") > -1) col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1) col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION", true);
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);

                // Only visible columns are resized, through Common.SetWithForGird with the grid
                // font.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// language 변경
        /// </summary>
        public void changeLanguage()
        {
            //-- changelanguage from main
            if (Visible)
            {
                // Called when the main window changes language. A hidden form does no query. Data
                // is reloaded before captions, because setDataProcess picks product names,
                // department names and date formats by language.
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the table behind the bound DataView, or null when nothing is bound.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                // setGridData always binds a DataView, so this cast matches what it stores.
                dt = ((DataView)gridControl.DataSource).Table;
            }

            return dt;
        }

        /// <summary>
        /// form border
        /// </summary>
        protected override FormPainter CreateFormBorderPainter()
        {
            // Supplies the custom border painter for this form's look and feel.
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// search button click 처리
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Index 1 is the from date and index 2 is the to date. Both are compared below, date
            // part only.
            DateTime FDay = (DateTime)ucDate31.getResult()[1];
            DateTime TDay = (DateTime)ucDate31.getResult()[2];
            // When isHave200 and isHaveOldDB are both set, the range must lie on one side of the
            // start date returned by DatabaseC200Query for this company. With is200 set, any date
            // before it refuses the search. Without it, any date on or after it refuses the
            // search. A refusal calls SearchChangeDecisionType on the MDI parent and returns
            // without loading.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // The start date arrives as a string and is parsed with Common.StringToDateTime
                // before comparison.
                string date200FDay = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                var date200FDayObj = Common.StringToDateTime(date200FDay);
                if (Common.is200 && (FDay.Date < date200FDayObj.Date || TDay.Date < date200FDayObj.Date))
                {
                    //--기간만료코드 예외처리
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else if (!Common.is200 && (FDay.Date >= date200FDayObj.Date || TDay.Date >= date200FDayObj.Date))
                {
                    //--기간만료코드 예외처리
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }

                // Loads the grid and then records the nav bar's current visible state, the same
                // order used in the other two branches.
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                string date133FDay = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                var date133FDayyObj = Common.StringToDateTime(date133FDay);
                if (Common.is133 && (FDay.Date < date133FDayyObj.Date || TDay.Date < date133FDayyObj.Date))
                {
                    //--기간만료코드 예외처리
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                else if (!Common.is133 && (FDay.Date >= date133FDayyObj.Date || TDay.Date >= date133FDayyObj.Date))
                {
                    //--기간만료코드 예외처리
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }

                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
            else
            {
                // Without either old-database flag, the search loads directly with no range check.
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
        }
        /// <summary>
        /// 조회 기간과 창고 조건으로 재고 데이터를 읽어 grid에 표시.
        /// </summary>
        /// <param name="grid"></param>
        private void getData(GridControl grid)
        {
            // Shows a wait form for the whole load. The finally block closes it, so it is closed
            // even when a query throws.
            Common.ShowWaitForm(this);

            try
            {
                // The dates are converted with Common.DateTimeToString into the text the procedure
                // receives.
                object[] result = ucDate31.getResult();
                DateTime dtmFromDate = (DateTime)result[1];
                DateTime dtmToDate = (DateTime)result[2];
                string strFYMD = Common.DateTimeToString(dtmFromDate);
                string strTYMD = Common.DateTimeToString(dtmToDate);

                // The department type, department and product code arguments are always empty
                // here. Only language, date range and store change between calls.
                string Dep_type = "";
                string strFDEP = "";
                string strpdt_cd = "";
                string strstore_cd = "";
                strstore_cd = ucType51.getResult();
                // The "ALL" selection becomes an empty string, which is passed as no store filter.
                if (strstore_cd == "ALL") strstore_cd = "";

                // Mode '1' returns the rows that become the grid. Values are spliced into the SQL
                // text. Language and store pass through escapeSqlValue, which doubles single
                // quotes, and the dates come from Common.DateTimeToString.
                string query = "CALL getInventory_Ledger_Store('1', '" + escapeSqlValue(Config.Instance.configData.languages) + "', '" + Dep_type + "', '" + strFYMD + "', '" + strTYMD + "', '" + strpdt_cd + "','" +
                    strFDEP + "', '" + escapeSqlValue(strstore_cd) + "');";

                // The result is the base table that setGridData later filters and edits in place,
                // and then binds.
                DataTable dt = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Company);

                string pdt_query = "";
                // For VIET, the name is PRODUCT_NM, falling back to PRODUCT_NM_ENG when it is
                // empty. Every other language prefers PRODUCT_NM_ENG and falls back to PRODUCT_NM.
                // Rows with ISDEL '1' are excluded, and a NULL ISDEL counts as not deleted.
                if (Config.Instance.configData.languages == "VIET") pdt_query = "SELECT PRODUCT_CD, CASE WHEN (PRODUCT_NM = '') THEN PRODUCT_NM_ENG ELSE PRODUCT_NM END AS PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1')";
                else pdt_query = "SELECT PRODUCT_CD, CASE WHEN (PRODUCT_NM_ENG = '') THEN PRODUCT_NM ELSE PRODUCT_NM_ENG END AS PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1')";
                // productTable is replaced before the group text is built, because
                // addCustomGroupTextColumn and the summary rows read it.
                productTable = Net_Procedur.Instance.executeTable(pdt_query, Net_DB.Net_DB_Company);

                // The group text column has to exist before binding. setGridControlAttribute hides
                // it by name and groups by it.
                addCustomGroupTextColumn(dt);
                setGridData(grid, dt.DefaultView);
            }
            catch (Exception e)
            {
                // A failed load shows the message, and the grid keeps whatever DataSource it had.
                Ne_MessageBox.Instance.show(e.Message, MessageBoxIcon.Error, MessageBoxExButton.OK);
            }
            finally
            {
                // Captions and widths are applied even after an error, followed by closing the
                // wait form.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Adds the string column named by colGroupText to a freshly queried table. Every row is
        /// filled through CommonFunc.createGroupTextProductCode with productTable and the row's
        /// product code. A null table is left alone.
        /// </summary>
        private void addCustomGroupTextColumn(DataTable temp)
        {
            if (temp == null) return;

            DataColumn col = new DataColumn(colGroupText, typeof(string));
            // The column caption uses the PRODUCT_CD language key, so headers and grouping show it
            // as the product code.
            col.Caption = LanguageManager.Instance.getLanguage("PRODUCT_CD", true);
            // The maximum length is 200. Assigning a longer string to this DataColumn throws an
            // ArgumentException.
            col.MaxLength = 200;
            temp.Columns.Add(col);

            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow row = temp.Rows[i];
                string productCd = row["PRODUCT_CD"].ToString();
                // Each row's group text is built from its own PRODUCT_CD, so rows of one product
                // share a group.
                CommonFunc.createGroupTextProductCode(row, productTable, productCd, colGroupText);
            }
        }

        /// <summary>
        /// grid setting
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Rebinds a grid and keeps the user's view. It saves the focused row and the column
            // filters, optionally runs setDataProcess, then binds and regenerates the columns. It
            // reapplies the find text, bands and grouping, and restores focus and the auto-filter
            // values.
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;
            var view = (BandedGridView)grid.DefaultView;

            // The focused handle is read before rebinding, because the new DataSource and
            // PopulateColumns reset focus.
            int iHandle = view.FocusedRowHandle;

            // The filters are copied out first. PopulateColumns replaces the column objects, so
            // each filter is matched again by FieldName further down.
            ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = view.ActiveFilter[i];
                filters[i] = filter;
            }
            // bDataProcess defaults to true. setDataProcess edits dv.Table in place before the
            // view is bound.
            if (bDataProcess) setDataProcess(dv);

            // Binding the DataView means later deletions and additions on the same table show up
            // without another bind.
            grid.DataSource = dv;
            // PopulateColumns rebuilds columns from the table and drops earlier bands and formats.
            // setGridControlAttribute rebuilds them next.
            view.PopulateColumns();
            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;
            //--findpanel 을 위한 code
            view.ApplyFindFilter(view.FindFilterText);
            // Bands and grouping are rebuilt after PopulateColumns because they look up the new
            // columns by name. Focus is restored only when the old handle is still in range; for
            // example, handle 40 with 30 rows keeps the default focus.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);
            //--focus rowhandle set.
            if (iHandle >= 0 && view.RowCount > iHandle) view.FocusedRowHandle = iHandle;
            //--filter information
            for (int i = 0; i < filters.Length; i++)
            {
                ViewColumnFilterInfo filter = filters[i];
                GridColumn col = view.Columns[filter.Column.FieldName];
                // Each saved filter value is written back into the auto-filter row. Columns that
                // no longer exist are skipped.
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
            }
        }

        /// <summary>
        /// Fills the balance columns of every row in dv.Table. It reads modes '2' to '5' into four
        /// tables and filters them and the rows by currency unless the display is VND or
        /// quantity-only. It turns the four tables into an opening balance per product and store
        /// and runs a balance row by row through each pair's rows. It then resolves names, computes
        /// averages, appends summary rows and deletes rows with no quantities.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            object[] result = ucDate31.getResult();
            DateTime dtmFromDate = (DateTime)result[1];
            DateTime dtmToDate = (DateTime)result[2];
            string strFYMD = Common.DateTimeToString(dtmFromDate);
            string strTYMD = Common.DateTimeToString(dtmToDate);


            int endDay = dtmToDate.Day;
            int endMonthDay = DateTime.DaysInMonth(dtmToDate.Year, dtmToDate.Month);
            // isEndMonthDay serves only as a first-row flag in the branch used when there is no
            // opening information. False means the next row written is the first of its product
            // and store pair.
            bool isEndMonthDay = false;

            #region set query
            // Collects the distinct "product#store" keys in first-seen order, for the branch
            // without opening information.
            ArrayList arr = new ArrayList();

            string Dep_type = "";
            string strFDEP = "";
            string strpdt_cd = "";
            string strstore_cd = "";
            strstore_cd = ucType51.getResult();
            // Same store rule as getData: "ALL" becomes an empty string, which also means no store
            // filter on dtStockInfo further down.
            if (strstore_cd == "ALL") strstore_cd = "";

            // Modes '2', '3', '4' and '5' use the same arguments as mode '1'. Their results go to
            // dtBaseIn, dtBaseOut, dtChitIn and dtChitOut, in that order.
            string base_query =
                "CALL getInventory_Ledger_Store('2', '" + escapeSqlValue(Config.Instance.configData.languages) + "', '" + Dep_type + "', '" + strFYMD + "', '" + strTYMD + "', '" + strpdt_cd + "','" +
                strFDEP + "', '" + escapeSqlValue(strstore_cd) + "');";

            string cr_query =
                "CALL getInventory_Ledger_Store('3', '" + escapeSqlValue(Config.Instance.configData.languages) + "', '" + Dep_type + "', '" + strFYMD + "', '" + strTYMD + "', '" + strpdt_cd + "','" +
                strFDEP + "', '" + escapeSqlValue(strstore_cd) + "');";

            string out_query =
                "CALL getInventory_Ledger_Store('4', '" + escapeSqlValue(Config.Instance.configData.languages) + "', '" + Dep_type + "', '" + strFYMD + "', '" + strTYMD + "', '" + strpdt_cd + "','" +
                strFDEP + "', '" + escapeSqlValue(strstore_cd) + "');";

            string chitout_query =
                "CALL getInventory_Ledger_Store('5', '" + escapeSqlValue(Config.Instance.configData.languages) + "', '" + Dep_type + "', '" + strFYMD + "', '" + strTYMD + "', '" + strpdt_cd + "','" +
                strFDEP + "', '" + escapeSqlValue(strstore_cd) + "');";
            #endregion
            // The four queries run one after another on the UI thread while the wait form from
            // getData is showing.
            DataTable dtBaseIn = Net_Procedur.Instance.executeTable(base_query, Net_DB.Net_DB_Company);
            DataTable dtBaseOut = Net_Procedur.Instance.executeTable(cr_query, Net_DB.Net_DB_Company);
            DataTable dtChitIn = Net_Procedur.Instance.executeTable(out_query, Net_DB.Net_DB_Company);
            DataTable dtChitOut = Net_Procedur.Instance.executeTable(chitout_query, Net_DB.Net_DB_Company);

            #region 통화코드 구분 있으면 조건에 맞는 테이블만
            // Currency filtering applies only when the display way is not VND and quantity-only is
            // unchecked. In quantity-only mode every currency's rows stay.
            DisplayCurrencyWay dcw = ucFCType1.getResult().DCWayCode;
            // Loops run backwards, so removing a row never shifts a row not yet visited. Rows with
            // an empty FC_TYPE are dropped in every mode. FC mode also drops rows whose FC_TYPE
            // differs from the selected one or whose AMOUNT_FC text is exactly "0". VND_FC mode
            // drops only the FC_TYPE mismatches.
            if (dcw != DisplayCurrencyWay.VND && !ckQUANTITY.Checked)
            {
                string FC_TYPE = ucFCType1.getResult().FC_TYPE;

                // The zero test compares text, so only a value whose string form is "0" counts as
                // zero.
                for (int i = dtBaseIn.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dtBaseIn.Rows[i];
                    if (row["FC_TYPE"] + "" == "") dtBaseIn.Rows.Remove(row);
                    else if (dcw == DisplayCurrencyWay.FC)
                    {
                        if (row["AMOUNT_FC"] + "" == "0" || row["FC_TYPE"] + "" != FC_TYPE) dtBaseIn.Rows.Remove(row);
                    }
                    else if (dcw == DisplayCurrencyWay.VND_FC)
                        if (row["FC_TYPE"] + "" != FC_TYPE) dtBaseIn.Rows.Remove(row);
                }
                // Same rules applied to the mode '3' table.
                for (int i = dtBaseOut.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dtBaseOut.Rows[i];
                    if (row["FC_TYPE"] + "" == "") dtBaseOut.Rows.Remove(row);
                    else if (dcw == DisplayCurrencyWay.FC)
                    {
                        if (row["AMOUNT_FC"] + "" == "0" || row["FC_TYPE"] + "" != FC_TYPE) dtBaseOut.Rows.Remove(row);
                    }
                    else if (dcw == DisplayCurrencyWay.VND_FC)
                        if (row["FC_TYPE"] + "" != FC_TYPE) dtBaseOut.Rows.Remove(row);
                }
                // Same rules applied to the mode '4' table.
                for (int i = dtChitIn.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dtChitIn.Rows[i];
                    if (row["FC_TYPE"] + "" == "") dtChitIn.Rows.Remove(row);
                    else if (dcw == DisplayCurrencyWay.FC)
                    {
                        if (row["AMOUNT_FC"] + "" == "0" || row["FC_TYPE"] + "" != FC_TYPE) dtChitIn.Rows.Remove(row);
                    }
                    else if (dcw == DisplayCurrencyWay.VND_FC)
                        if (row["FC_TYPE"] + "" != FC_TYPE) dtChitIn.Rows.Remove(row);
                }
                // Same rules applied to the mode '5' table.
                for (int i = dtChitOut.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dtChitOut.Rows[i];
                    if (row["FC_TYPE"] + "" == "") dtChitOut.Rows.Remove(row);
                    else if (dcw == DisplayCurrencyWay.FC)
                    {
                        if (row["AMOUNT_FC"] + "" == "0" || row["FC_TYPE"] + "" != FC_TYPE) dtChitOut.Rows.Remove(row);
                    }
                    else if (dcw == DisplayCurrencyWay.VND_FC)
                        if (row["FC_TYPE"] + "" != FC_TYPE) dtChitOut.Rows.Remove(row);
                }
            }
            #endregion
            // The grid rows are filtered forwards, so each Remove is followed by i--. Otherwise
            // the row that moved into index i would be skipped. For example, with rows [empty FC,
            // B], removing the first makes i go from 0 to -1 and back to 0, so B is still checked.
            if (dcw != DisplayCurrencyWay.VND && !ckQUANTITY.Checked)
            {
                // The same selected FC_TYPE as the earlier loops, so the grid rows and the opening
                // tables are filtered alike.
                string FC_TYPE = ucFCType1.getResult().FC_TYPE;
                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    DataRow row = dv.Table.Rows[i];
                    if (row["FC_TYPE"] + "" == "")
                    {
                        dv.Table.Rows.Remove(row);
                        i--;
                    }
                    else if (dcw == DisplayCurrencyWay.FC)
                    {
                        if (row["FC_TYPE"] + "" == "")
                        {
                            if (row["CHIT_CD"] + "" == "" && dv.Table.Select("CHIT_CD IS NOT NULL AND CHIT_CD <> '' AND PRODUCT_CD = '" + row["PRODUCT_CD"] + "'").Length > 0)
                            {
                                continue;
                            }
                            dv.Table.Rows.Remove(row);
                            i--;
                        }
                        else if (row["FC_TYPE"] + "" != FC_TYPE)
                        {
                            // In FC mode, rows in a foreign currency other than the selected one
                            // are removed.
                            dv.Table.Rows.Remove(row);
                            i--;
                        }
                    }
                    else if (dcw == DisplayCurrencyWay.VND_FC)
                        if (row["FC_TYPE"] + "" != FC_TYPE)
                        {
                            // In VND_FC mode, only rows of the selected currency remain.
                            dv.Table.Rows.Remove(row);
                            i--;
                        }
                }
            }

            #region each and sum
            // Select filter template for one product and store pair. Both codes are quoted into
            // the expression.
            const string EACH_UNDER = "PRODUCT_CD = '{0}' AND STORE_CD = '{1}'";

            double ibase_qty = 0, ibase_amount = 0, ibase_amount_fc = 0;
            DataTable dtStockInfo = null;
            // When companyCD is "2203", the VND variant is used. It keys by product and store only
            // and adds repeated rows together. Otherwise rows are keyed by currency, product and
            // store, and a repeated key in the chit or base-out tables replaces the earlier
            // values.
            if (Config.Instance.configData.companyCD == "2203") dtStockInfo = calculateOpenningInventoryInfoVND(dtBaseIn, dtBaseOut, dtChitIn, dtChitOut);
            else dtStockInfo = calculateOpenningInventoryInfo(dtBaseIn, dtBaseOut, dtChitIn, dtChitOut);

            // A null result means all four tables were empty. The else branch then starts every
            // pair from zero.
            if (dtStockInfo != null)
            {
                string pdt_cd;
                string store_cd;

                if (strstore_cd != "")
                {
                    // With a store chosen, only that store's opening rows are kept. ToTable copies
                    // them into a new table.
                    dtStockInfo.DefaultView.RowFilter = "STORE_CD = '" + strstore_cd + "'";
                    dtStockInfo = dtStockInfo.DefaultView.ToTable();
                }

                // A pair may have several stock rows, one per currency. It is then processed once
                // per row, and each pass writes the same values.
                foreach (DataRow stockdr in dtStockInfo.Rows)
                {
                    pdt_cd = stockdr["PRODUCT_CD"].ToString();
                    store_cd = stockdr["STORE_CD"].ToString();

                    // The grid rows of the pair are returned sorted by STORE_NM. The running
                    // balance walks them in that order.
                    DataRow[] drResults = dv.Table.Select(string.Format(EACH_UNDER, pdt_cd, store_cd), "STORE_NM");
                    if (drResults.Length != 0)
                    {
                        DataRow[] drSResult = dtStockInfo.Select(string.Format(EACH_UNDER, pdt_cd, store_cd));
                        // The opening balance is summed over all of the pair's currency rows, for
                        // quantity, amount and foreign-currency amount.
                        ibase_qty = Convert.ToDouble(drSResult.CopyToDataTable().Compute("SUM(QUANTITY)", ""));
                        ibase_amount = Convert.ToDouble(drSResult.CopyToDataTable().Compute("SUM(AMOUNT)", ""));
                        ibase_amount_fc = Convert.ToDouble(drSResult.CopyToDataTable().Compute("SUM(AMOUNT_FC)", ""));

                        foreach (DataRow row in drResults)
                        {
                            row.BeginEdit();
                            // The amount is rounded to one decimal before it is written as the
                            // base value, and again after each row's change.
                            ibase_amount = Math.Round(ibase_amount, 1);

                            // Each row's base is the balance before it, and its stock is the
                            // balance after it. For example, with opening 10 and 1000, a row with
                            // input 5 and 500 gets base 10 and 1000 and stock 15 and 1500. A
                            // following row with output 3 and 300 gets base 15 and 1500 and stock
                            // 12 and 1200.
                            row["BASE_QTY"] = ibase_qty;
                            row["BASE_AMOUNT"] = ibase_amount;
                            row["BASE_AMOUNT_FC"] = ibase_amount_fc;

                            //-- 입고수량 처리
                            ibase_qty += Convert.ToDouble(row["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(row["OUTPUT_QUANTITY"].ToString());

                            //-- 출고수량 처리
                            ibase_amount += Convert.ToDouble(row["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT"].ToString());
                            // The foreign-currency balance changes the same way, with no rounding.
                            ibase_amount_fc += Convert.ToDouble(row["INPUT_AMOUNT_FC"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT_FC"].ToString());
                            ibase_amount = Math.Round(ibase_amount, 1);

                            row["STOCK_QUANTITY"] = ibase_qty;
                            row["STOCK_AMOUNT"] = ibase_amount;
                            row["STOCK_AMOUNT_FC"] = ibase_amount_fc;

                            // EndEdit commits the row so the values are visible to the next
                            // Select.
                            row.EndEdit();
                        }
                    }
                }

                #region 재고 0 미만 처리
                // Collects the pairs present in the grid that have no opening row. Their balances
                // run from zero.
                ArrayList arlAdd = new ArrayList();
                foreach (DataRow row in dv.Table.Rows)
                {
                    pdt_cd = row["PRODUCT_CD"].ToString();
                    store_cd = row["STORE_CD"].ToString();

                    // Rows with an empty product code are never given a balance here.
                    if (pdt_cd != "")
                    {
                        DataRow[] drsResult = dtStockInfo.Select(string.Format(EACH_UNDER, pdt_cd, store_cd));
                        if (drsResult.Length == 0)
                        {
                            // The key check keeps each pair once, even when it has many rows.
                            if (!arlAdd.Contains(pdt_cd + "#" + store_cd))
                            {
                                arlAdd.Add(pdt_cd + "#" + store_cd);
                            }
                        }
                    }
                }

                // The accumulators are reset, because they still hold the last opening pair's
                // closing balance.
                ibase_qty = 0;
                ibase_amount = 0;
                ibase_amount_fc = 0;
                foreach (string arl in arlAdd)
                {
                    string[] pdtNew = arl.Split('#');
                    DataRow[] drsResult = dv.Table.Select(string.Format(EACH_UNDER, pdtNew[0], pdtNew[1]));
                    if (drsResult.Length != 0)
                    {
                        foreach (DataRow row in drsResult)
                        {
                            row.BeginEdit();
                            // The amount is rounded to two decimals here before being written as
                            // the base value.
                            ibase_amount = Math.Round(ibase_amount, 2);
                            row["BASE_QTY"] = ibase_qty;
                            row["BASE_AMOUNT"] = ibase_amount;
                            row["BASE_AMOUNT_FC"] = ibase_amount_fc;

                            //-- 입고수량 처리
                            ibase_qty += Convert.ToDouble(row["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(row["OUTPUT_QUANTITY"].ToString());

                            //-- 출고수량 처리
                            ibase_amount += Convert.ToDouble(row["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT"].ToString());
                            ibase_amount_fc += Convert.ToDouble(row["INPUT_AMOUNT_FC"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT_FC"].ToString());

                            row["STOCK_QUANTITY"] = ibase_qty;
                            row["STOCK_AMOUNT"] = ibase_amount;
                            row["STOCK_AMOUNT_FC"] = ibase_amount_fc;
                            row.EndEdit();
                        }

                        // Reset after each pair, so the next pair starts from zero.
                        ibase_qty = 0;
                        ibase_amount = 0;
                        ibase_amount_fc = 0;
                    }
                }
                #endregion

                // 분개정보 Stock 재고가 없을 경우 추가 
                int iCnt = 0;
                // The list is reused to track opening pairs that have no grid rows at all.
                arlAdd.Clear();
                foreach (DataRow row in dtStockInfo.Rows)
                {
                    pdt_cd = row["PRODUCT_CD"].ToString();
                    store_cd = row["STORE_CD"].ToString();

                    //-- stockinfo 의 목록을 dataview에 존재하는지 확인
                    DataRow[] drResults = dv.Table.Select(string.Format(EACH_UNDER, pdt_cd, store_cd));
                    // A pair with an opening balance but no row in the period gets one row. Its
                    // base and stock both equal the opening sums, and ACC_NM is the
                    // TSProduct_Transfer text, which keeps the pair visible in the ledger.
                    if (drResults.Length == 0)
                    {
                        // The pair's opening is summed over its currency rows, as the branch above sums it.
                        DataTable dtPair = dtStockInfo.Select(string.Format(EACH_UNDER, pdt_cd, store_cd)).CopyToDataTable();
                        // Compute returns the sums of this pair's currency rows, stored in the new
                        // row as objects.
                        object qty = dtPair.Compute("SUM(QUANTITY)", ""), amount = dtPair.Compute("SUM(AMOUNT)", ""), amount_fc = dtPair.Compute("SUM(AMOUNT_FC)", "");
                        DataRow newRow = dv.Table.NewRow();
                        newRow.BeginEdit();
                        newRow["BASE_QTY"] = qty;
                        // The home-currency amount is rounded to a whole number for this row. The
                        // foreign amount and quantity are stored unrounded.
                        newRow["BASE_AMOUNT"] = Math.Round(StringEx.ToDouble(amount.ToString()), 0);
                        newRow["BASE_AMOUNT_FC"] = amount_fc;
                        newRow["STOCK_QUANTITY"] = qty;
                        newRow["STOCK_AMOUNT"] = Math.Round(StringEx.ToDouble(amount.ToString()), 0);
                        newRow["STOCK_AMOUNT_FC"] = amount_fc;
                        newRow["ACC_NM"] = LanguageManager.Instance.getLanguage("TSProduct_Transfer", true);
                        newRow["PRODUCT_CD"] = row["PRODUCT_CD"];
                        // Names come from the opening row. The calculate methods fill STORE_NM
                        // only from the chit tables, so it can be empty here.
                        newRow["PRODUCT_NM"] = row["PRODUCT_NM"];
                        newRow["PRODUCT_NM_VIET"] = row["PRODUCT_NM_VIET"];
                        newRow["PRODUCT_NM_ENG"] = row["PRODUCT_NM_ENG"];
                        newRow["PRODUCT_NM_KOR"] = row["PRODUCT_NM_KOR"];
                        newRow["STORE_CD"] = row["STORE_CD"];
                        newRow["STORE_NM"] = row["STORE_NM"];

                        newRow.EndEdit();

                        // Each product and store pair gets one row.
                        if (!arlAdd.Contains(pdt_cd + "#" + store_cd))
                        {
                            arlAdd.Add(pdt_cd + "#" + store_cd);
                            // The group text is built before the row is added, so the row joins
                            // its product's group.
                            CommonFunc.createGroupTextProductCode(newRow, productTable, pdt_cd, colGroupText);
                            dv.Table.Rows.Add(newRow);
                        }
                        // Counts every opening row that found no grid rows, including repeated
                        // currency rows of one pair.
                        iCnt++;
                    }
                }
            }
            else
            {
                // With no opening information, every pair's balance starts at zero.
                string pdt_cd;
                string store_cd;
                #region 정보 list
                // Distinct pairs in the order their first row appears in the table.
                foreach (DataRow row in dv.Table.Rows)
                {
                    pdt_cd = row["PRODUCT_CD"].ToString();
                    store_cd = row["STORE_CD"].ToString();
                    if (!arr.Contains(pdt_cd + "#" + store_cd))
                    {
                        arr.Add(pdt_cd + "#" + store_cd);
                    }
                }
                #endregion
                foreach (string arlpst in arr)
                {
                    string[] pdtst = arlpst.Split('#');
                    // Select returns the pair's rows, possibly none. The loop then simply does
                    // nothing.
                    DataRow[] drResults = dv.Table.Select(string.Format(EACH_UNDER, pdtst[0], pdtst[1]));
                    if (drResults != null)
                    {
                        foreach (DataRow row in drResults)
                        {
                            row.BeginEdit();
                            // The first row of each pair gets base zero. Later rows get the
                            // running balance carried from the row above.
                            if (!isEndMonthDay)
                            {
                                row["BASE_QTY"] = 0;
                                row["BASE_AMOUNT"] = 0;
                                row["BASE_AMOUNT_FC"] = 0;
                                isEndMonthDay = true;
                            }
                            else
                            {
                                ibase_amount = Math.Round(ibase_amount, 2);
                                row["BASE_QTY"] = ibase_qty;
                                row["BASE_AMOUNT"] = ibase_amount;
                                row["BASE_AMOUNT_FC"] = ibase_amount_fc;
                            }

                            //-- 입고수량 처리
                            ibase_qty += Convert.ToDouble(row["INPUT_QUANTITY"].ToString()) - Convert.ToDouble(row["OUTPUT_QUANTITY"].ToString());

                            //-- 출고수량 처리
                            ibase_amount += Convert.ToDouble(row["INPUT_AMOUNT"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT"].ToString());
                            ibase_amount_fc += Convert.ToDouble(row["INPUT_AMOUNT_FC"].ToString()) - Convert.ToDouble(row["OUTPUT_AMOUNT_FC"].ToString());

                            row["STOCK_QUANTITY"] = ibase_qty;
                            row["STOCK_AMOUNT"] = ibase_amount;
                            row["STOCK_AMOUNT_FC"] = ibase_amount_fc;
                            row.EndEdit();
                        }
                    }
                    // The flag and accumulators are reset, so the next pair again starts from
                    // zero.
                    isEndMonthDay = false;
                    ibase_qty = 0;
                    ibase_amount = 0;
                    ibase_amount_fc = 0;
                }
            }

            #endregion
            //--이월과 합계
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();
                // All four product-name columns get the name resolved for the current language.
                // Whichever of them is visible shows the same text, and the later calls see the
                // already resolved value.
                row["PRODUCT_NM"] = row["PRODUCT_NM_VIET"] = getLanguage(row, "PRODUCT_NM_");
                row["PRODUCT_NM_ENG"] = getLanguage(row, "PRODUCT_NM_");
                row["PRODUCT_NM_KOR"] = getLanguage(row, "PRODUCT_NM_");
                // Department and description columns are resolved only where the query returned
                // them.
                if (row.Table.Columns.Contains("DEP_NAME_KOR"))
                {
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
                    // Average price is stock amount divided by stock quantity. For example, 1200
                    // over 12 gives 100. A zero quantity gives 0 instead of dividing.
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
                catch (Exception e)
                {
                    // Any exception from the average step is caught and ignored. The row keeps its
                    // previous average values.
                    string error = e.Message;
                }

				// Commits the names and averages for this row.
				row.EndEdit();
            }
            //--입고수량, 입고금액, 출고수량, 출고액의 합계
            #region 합계
            ArrayList arlSum = new ArrayList();
            // arlSum collects the department names, and arlSumInfo collects each department and
            // product pair once. Together they decide which summary rows are appended.
            ArrayList arlSumInfo = new ArrayList();
            foreach (DataRow row in dv.Table.Rows)
            {
                // A department counts when its current-language name is not empty. The loop above
                // gave all three DEP_NAME columns the same text, so the check and the stored ENG
                // value agree.
                if (row["DEP_NAME_" + Config.Instance.configData.languages].ToString() != "")
                {
                    if (!arlSum.Contains(row["DEP_NAME_" + Config.Instance.configData.languages].ToString()))
                    {
                        arlSum.Add( row["DEP_NAME_ENG"].ToString() );
                    }
                }
            }

            // Select filter for one department. The name is quoted into the expression.
            const string SUM_EACH_UNDER = "DEP_NAME_ENG = '{0}'";
            foreach (string sn in arlSum)
            {
                DataRow[] drsumEach = dv.Table.Select(string.Format(SUM_EACH_UNDER, sn));
                if (drsumEach.Length != 0)
                {
                    foreach (DataRow sdr in drsumEach)
                    {
                        if (!arlSumInfo.Contains( string.Format("{0},{1}", sn, sdr["PRODUCT_CD"].ToString() )))
                        {
                            // Each "department,product" key is stored once, and the next loop
                            // splits it on the comma.
                            arlSumInfo.Add(string.Format("{0},{1}", sn, sdr["PRODUCT_CD"].ToString()));
                        }
                    }
                }
            }

            // Select filter for one department and product. The accumulators below are reset after
            // each pair.
            const string SUM_EACH_UNDER_FIX = "DEP_NAME_ENG = '{0}' AND PRODUCT_CD = '{1}'";
            double inq = 0d, ina = 0d, ina_fc = 0d;
            double outq = 0d, outa = 0d, outa_fc = 0d;
            double stockq = 0d, stocka = 0d, stocka_fc = 0d;
            double aveAMT = 0d, aveAMT_fc = 0d;

            foreach (string sumin in arlSumInfo)
            {
                string[] sumpdtList = sumin.Split(',');
                // The store code and name for the summary rows come from the first matching row.
                DataRow[] drslast = dv.Table.Select(string.Format(SUM_EACH_UNDER_FIX, sumpdtList[0], sumpdtList[1]));

                string store_cd = "";
                string store_nm = "";
                DataRow insertRow = dv.Table.NewRow();
                if (drslast.Length != 0)
                {
                    store_cd = drslast[0]["STORE_CD"].ToString();
                    store_nm = drslast[0]["STORE_NM"].ToString();

                    foreach (DataRow row in drslast)
                    {
                        inq += StringEx.ToDouble(row["INPUT_QUANTITY"].ToString());
                        ina += StringEx.ToDouble(row["INPUT_AMOUNT"].ToString());
                        ina_fc += StringEx.ToDouble(row["INPUT_AMOUNT_FC"].ToString());
                        outq += StringEx.ToDouble(row["OUTPUT_QUANTITY"].ToString());
                        outa += StringEx.ToDouble(row["OUTPUT_AMOUNT"].ToString());
                        outa_fc += StringEx.ToDouble(row["OUTPUT_AMOUNT_FC"].ToString());
                        // The per-row averages are summed here. CreateSummaryNewRow divides by the
                        // row count, so averages of 100, 110 and 120 over three rows give 110.
                        aveAMT += StringEx.ToDouble(row["AVE_AMOUNT"].ToString());
                        aveAMT_fc += StringEx.ToDouble(row["AVE_AMOUNT_FC"].ToString());
                    }
                    //--1 : sum 2: stock 3 : average 4 : averageMonth
                    stockq = StringEx.ToDouble(drslast[drslast.Length - 1]["STOCK_QUANTITY"].ToString());
                    stocka = StringEx.ToDouble(drslast[drslast.Length - 1]["STOCK_AMOUNT"].ToString());
                    stocka_fc = StringEx.ToDouble(drslast[drslast.Length - 1]["STOCK_AMOUNT_FC"].ToString());
                    // Appends the total row with summed inputs and outputs.
                    dv.Table.Rows.Add(
                            CreateSummaryNewRow
                       (1, sumpdtList[0], sumpdtList[1], store_cd, store_nm, inq, ina, ina_fc, outq, outa, outa_fc, stockq, stocka, stocka_fc, aveAMT, aveAMT_fc, drslast.Length, dv.Table.NewRow())
                        );
                    // Appends the stock row with the last row's balance.
                    dv.Table.Rows.Add(
                            CreateSummaryNewRow
                       (2, sumpdtList[0], sumpdtList[1], store_cd, store_nm, inq, ina, ina_fc, outq, outa, outa_fc, stockq, stocka, stocka_fc, aveAMT, aveAMT_fc, drslast.Length, dv.Table.NewRow())
                        );
                    // Appends the period average row.
                    dv.Table.Rows.Add(
                            CreateSummaryNewRow
                        (3, sumpdtList[0], sumpdtList[1], store_cd, store_nm, inq, ina, ina_fc, outq, outa, outa_fc, stockq, stocka, stocka_fc, aveAMT, aveAMT_fc, drslast.Length, dv.Table.NewRow())
                     );
                    // Appends the monthly average row. It receives the same arguments, and so the
                    // same average, as the period row.
                    dv.Table.Rows.Add(
                            CreateSummaryNewRow
                        (4, sumpdtList[0], sumpdtList[1], store_cd, store_nm, inq, ina, ina_fc, outq, outa, outa_fc, stockq, stocka, stocka_fc, aveAMT, aveAMT_fc, drslast.Length, dv.Table.NewRow())
                     );

                    // Reset, so the next department and product pair sums only its own rows.
                    inq = 0;
                    ina = 0;
                    ina_fc = 0;
                    outq = 0;
                    outa = 0;
                    outa_fc = 0;
                    stockq = 0;
                    stocka = 0;
                    stocka_fc = 0;
                    aveAMT = 0;
                    aveAMT_fc = 0;
                }
            }
            #endregion
            #region 출력 함수 삭제
            // Walks the view backwards, because Delete takes rows out of the view. Deleted rows
            // have zero base, input and output quantities and are not one of the four summary
            // captions. A stock summary row with no input or output therefore survives. Other rows
            // with a CHIT_YMD are reformatted.
            for (int i = dv.Count - 1; i >= 0; i--)
            {
                var row = dv[i];
                if (StringEx.ToDouble(row["BASE_QTY"].ToString()) == 0
                    && StringEx.ToDouble(row["INPUT_QUANTITY"].ToString()) == 0
                    && StringEx.ToDouble(row["OUTPUT_QUANTITY"].ToString()) == 0
                    && row["ACC_NM"].ToString() != LanguageManager.Instance.getLanguage("TTotal", true)
                    && row["ACC_NM"].ToString() != LanguageManager.Instance.getLanguage("lblstock", true)
                    && row["ACC_NM"].ToString() != LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE_PERIOD", true)
                    && row["ACC_NM"].ToString() != LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE_MONTH", true)) row.Delete();
                else if (row["CHIT_YMD"].ToString() != "")
                {
                    // KOR gets yyyy-MM-dd, ENG and VIET get dd/MM/yyyy, and any other language
                    // keeps the stored text.
                    switch (Config.Instance.configData.languages)
                    {
                        case "KOR":
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("yyyy-MM-dd");
                            break;
                        case "ENG":
                        case "VIET":
                            row["CHIT_YMD"] = Common.StringToDateTime(row["CHIT_YMD"].ToString()).ToString("dd/MM/yyyy");
                            break;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal. For example,
        /// O'Neil becomes O''Neil. A null value is returned as is and adds nothing when
        /// concatenated.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Resolves a multi-language value from the prefix plus KOR, ENG and VIET, reading only
        /// columns that exist. Later assignments override earlier ones. The priority is KOR, ENG,
        /// VIET for KOR; ENG, KOR, VIET for ENG; and VIET, ENG, KOR for VIET. For example, with ENG
        /// empty, KOR "A" and VIET "B", ENG gives "A". Any other language gives an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string retRet = string.Empty;

            string partKOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string partENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string partVIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (partVIET != string.Empty) retRet = partVIET;
                    if (partENG != string.Empty) retRet = partENG;
                    if (partKOR != string.Empty) retRet = partKOR;
                    break;
                case "ENG":
                    if (partVIET != string.Empty) retRet = partVIET;
                    if (partKOR != string.Empty) retRet = partKOR;
                    if (partENG != string.Empty) retRet = partENG;
                    break;
                case "VIET":
                    if (partKOR != string.Empty) retRet = partKOR;
                    if (partENG != string.Empty) retRet = partENG;
                    if (partVIET != string.Empty) retRet = partVIET;
                    break;
            }

            return retRet;
        }

        /// <summary>
        /// Fills a caller-supplied new row as a summary row and returns it without adding it. The
        /// caller adds it. The department name goes into all three DEP_NAME columns, so the
        /// DEP_NAME_ENG filter and the visible column both match it. The iType value picks the
        /// columns: 1 inputs and outputs, 2 stock, 3 and 4 averages. Any other value sets only the
        /// keys.
        /// </summary>
        private DataRow CreateSummaryNewRow(int iType, string sDEPInfo, string sPdtCD,
            string store_cd, string store_nm, double dInputQty, double dInputAmount, double dInputAmount_fc, double dOutputQty, double dOutputAmount, double dOutputAmount_fc,
            double dStockQty, double dStockAmount, double dStockAmount_fc, double dAVRAmount, double dAVRAmount_FC, int iCount, DataRow drNewRow)
        {
            drNewRow["PRODUCT_CD"] = sPdtCD;
            drNewRow["DEP_NAME_KOR"] = sDEPInfo;
            drNewRow["DEP_NAME_VIET"] = sDEPInfo;
            drNewRow["DEP_NAME_ENG"] = sDEPInfo;
            drNewRow["STORE_CD"] = store_cd;
            drNewRow["STORE_NM"] = store_nm;
            // The group text is built from productTable, so summary rows group under their
            // product.
            CommonFunc.createGroupTextProductCode(drNewRow, productTable, sPdtCD, colGroupText);

            switch (iType)
            {
                case 1:		// 합계
                    drNewRow["ACC_NM"] = LanguageManager.Instance.getLanguage("TTotal", true);
                    drNewRow["INPUT_QUANTITY"] = dInputQty;
                    drNewRow["INPUT_AMOUNT"] = dInputAmount;
                    drNewRow["INPUT_AMOUNT_FC"] = dInputAmount_fc;
                    drNewRow["OUTPUT_QUANTITY"] = dOutputQty;
                    drNewRow["OUTPUT_AMOUNT"] = dOutputAmount;
                    drNewRow["OUTPUT_AMOUNT_FC"] = dOutputAmount_fc;
                    break;
                case 2:		// 재고
                    drNewRow["ACC_NM"] = LanguageManager.Instance.getLanguage("lblstock", true);
                    drNewRow["STOCK_QUANTITY"] = dStockQty;
                    drNewRow["STOCK_AMOUNT"] = dStockAmount;
                    drNewRow["STOCK_AMOUNT_FC"] = dStockAmount_fc;
                    break;
                case 3:		// 평균단가 기간
                    drNewRow["ACC_NM"] = LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE_PERIOD", true);
                    // The caller passes the matched row count, which is at least 1, so this
                    // division has a non-zero divisor.
                    drNewRow["AVE_AMOUNT"] = dAVRAmount / iCount;
                    drNewRow["AVE_AMOUNT_FC"] = dAVRAmount_FC / iCount;
                    break;
                case 4:		// 평균기간 월별
                    drNewRow["ACC_NM"] = LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE_MONTH", true);
                    drNewRow["AVE_AMOUNT"] = dAVRAmount / iCount;
                    drNewRow["AVE_AMOUNT_FC"] = dAVRAmount_FC / iCount;
                    break;
            }

            return drNewRow;
        }

        /// <summary>
        /// 재고현황 금액 계산.
        /// </summary>
        /// <param name="dtBaseIn"></param>
        /// <param name="dtBaseOut"></param>
        /// <param name="dtChitIn"></param>
        /// <param name="dtChitOut"></param>
        /// <returns></returns>
        private DataTable calculateOpenningInventoryInfo(DataTable dtBaseIn, DataTable dtBaseOut, DataTable dtChitIn, DataTable dtChitOut)
        {
            // Builds the opening balance per currency, product and store. Returns null when all
            // four tables are empty. Each key maps to 12 slots. Slots 0 to 3 hold the quantity
            // from base-in, chit-in, base-out and chit-out; slots 4 to 7 the amounts; slots 8 to
            // 11 the foreign amounts. The result is in plus chit-in minus out minus chit-out. For
            // example, 10 + 5 - (3 + 2) = 10.
            if (dtBaseIn.Rows.Count == 0 && dtBaseOut.Rows.Count == 0 && dtChitIn.Rows.Count == 0 && dtChitOut.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                DataTable dtStockInfo = new DataTable();
                dtStockInfo.Columns.Add("STORE_CD");
                dtStockInfo.Columns.Add("STORE_NM");
                dtStockInfo.Columns.Add("PRODUCT_CD");
                dtStockInfo.Columns.Add("PRODUCT_NM");
                dtStockInfo.Columns.Add("PRODUCT_NM_VIET");
                dtStockInfo.Columns.Add("PRODUCT_NM_ENG");
                dtStockInfo.Columns.Add("PRODUCT_NM_KOR");
                dtStockInfo.Columns.Add("QUANTITY");
                dtStockInfo.Columns.Add("AMOUNT");
                dtStockInfo.Columns.Add("AMOUNT_FC");
                dtStockInfo.Columns.Add("FC_TYPE");
                // Columns without an explicit type hold strings. The three numeric columns are set
                // to Double so Compute can sum them.
                dtStockInfo.Columns["PRODUCT_CD"].DataType = System.Type.GetType("System.String");
                dtStockInfo.Columns["PRODUCT_NM"].DataType = System.Type.GetType("System.String");
                dtStockInfo.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
                dtStockInfo.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");
                dtStockInfo.Columns["AMOUNT_FC"].DataType = System.Type.GetType("System.Double");
                dtStockInfo.Columns["FC_TYPE"].DataType = System.Type.GetType("System.String");

                Hashtable ht = new Hashtable();

                DataRow dr;
                string key;
                double[] value;
                foreach (DataRow row in dtBaseIn.Rows)
                {
                    dr = row;
                    // The key is "FC_TYPE#PRODUCT_CD#STORE_CD". The same product and store in two
                    // currencies therefore stays as two entries.
                    key = dr["FC_TYPE"] + "#" + dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    value = new double[12];
                    value[0] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                    value[4] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                    value[8] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                    // Hashtable.Add throws ArgumentException when the base-in table has two rows
                    // with the same key. The exception reaches getData's catch block.
                    ht.Add(key, value);
                }
                foreach (DataRow row in dtChitIn.Rows)
                {
                    dr = row;
                    key = dr["FC_TYPE"] + "#" + dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    if (ht.ContainsKey(key))
                    {
                        value = (double[])ht[key];
                        // The slot is assigned, not added to, so a second chit-in row with the
                        // same key replaces the first.
                        value[1] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[5] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[9] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht[key] = value;
                    }
                    else
                    {
                        value = new double[12];
                        value[1] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[5] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[9] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                        ht.Add(key, value);
                    }
                }
                foreach (DataRow row in dtBaseOut.Rows)
                {
                    dr = row;
                    key = dr["FC_TYPE"] + "#" + dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    if (ht.ContainsKey(key))
                    {
                        value = (double[])ht[key];
                        // Assignment again: for a repeated key, only the last base-out row counts.
                        value[2] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[6] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[10] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht[key] = value;
                    }
                    else
                    {
                        value = new double[12];
                        value[2] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[6] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[10] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht.Add(key, value);
                    }
                }
                foreach (DataRow row in dtChitOut.Rows)
                {
                    dr = row;
                    key = dr["FC_TYPE"] + "#" + dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    if (ht.ContainsKey(key))
                    {
                        value = (double[])ht[key];
                        // Same for chit-out: the last row with the key wins.
                        value[3] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[7] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[11] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht[key] = value;
                    }
                    else
                    {
                        value = new double[12];
                        value[3] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[7] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[11] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                        ht.Add(key, value);
                    }
                }

                foreach (DictionaryEntry de in ht)
                {
                    value = (double[])de.Value;
                    DataRow row = dtStockInfo.NewRow();
                    key = de.Key.ToString();
                    string key2 = "";
                    string key3 = "";
                    string[] cd_list = key.Split('#');
                    // Splitting the key gives currency, product and store, in that order.
                    if (cd_list.Length > 2)
                    {
                        key3 = cd_list[0];
                        key2 = cd_list[2];
                        key = cd_list[1];
                    }
                    row["PRODUCT_CD"] = key;
                    row["STORE_CD"] = key2;

                    // Closing quantity is inputs minus outputs, using the slot layout above.
                    row["QUANTITY"] = value[0] + value[1] - (value[2] + value[3]);
                    row["AMOUNT"] = value[4] + value[5] - (value[6] + value[7]);
                    row["AMOUNT_FC"] = value[8] + value[9] - (value[10] + value[11]);
                    row["FC_TYPE"] = key3;

                    // Names come from the first row with the same product in base-in, then
                    // base-out, then chit-in, then chit-out. The match uses product only, so any
                    // store's row can supply them.
                    if (dtBaseIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtBaseIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    else if (dtBaseOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtBaseOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    else if (dtChitIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtChitIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    else if (dtChitOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtChitOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    // The store name is taken only from the chit tables. When neither has the
                    // store, STORE_NM stays unset.
                    if (dtChitIn.Select("STORE_CD = '" + row["STORE_CD"] + "' ").Length > 0) row["STORE_NM"] = dtChitIn.Select("STORE_CD = '" + row["STORE_CD"] + "' ")[0]["STORE_NM"] + "";
                    else if (dtChitOut.Select("STORE_CD = '" + row["STORE_CD"] + "' ").Length > 0) row["STORE_NM"] = dtChitOut.Select("STORE_CD = '" + row["STORE_CD"] + "' ")[0]["STORE_NM"] + "";
                    // One output row per hash entry. Hashtable order is unspecified, so the row
                    // order carries no meaning.
                    dtStockInfo.Rows.Add(row);
                }

                return dtStockInfo;
            }
        }

        /// <summary>
        /// 재고 계산 new
        /// </summary>
        /// <param name="dtBaseIn"></param>
        /// <param name="dtBaseOut"></param>
        /// <param name="dtChitIn"></param>
        /// <param name="dtChitOut"></param>
        /// <returns></returns>
        private DataTable calculateOpenningInventoryInfoVND(DataTable dtBaseIn, DataTable dtBaseOut, DataTable dtChitIn, DataTable dtChitOut)
        {
            // Works like calculateOpenningInventoryInfo but keys on "PRODUCT_CD#STORE_CD" and adds
            // repeated rows with +=. All currencies of a pair collapse into one row, and the
            // result has no FC_TYPE column. Duplicate keys are summed instead of throwing or
            // replacing.
            if (dtBaseIn.Rows.Count == 0 && dtBaseOut.Rows.Count == 0 && dtChitIn.Rows.Count == 0 && dtChitOut.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                DataTable dtStockInfo = new DataTable();
                dtStockInfo.Columns.Add("STORE_CD");
                dtStockInfo.Columns.Add("STORE_NM");
                dtStockInfo.Columns.Add("PRODUCT_CD");
                dtStockInfo.Columns.Add("PRODUCT_NM");
                dtStockInfo.Columns.Add("PRODUCT_NM_VIET");
                dtStockInfo.Columns.Add("PRODUCT_NM_ENG");
                dtStockInfo.Columns.Add("PRODUCT_NM_KOR");
                dtStockInfo.Columns.Add("QUANTITY");
                dtStockInfo.Columns.Add("AMOUNT");
                dtStockInfo.Columns.Add("AMOUNT_FC");
                dtStockInfo.Columns["PRODUCT_CD"].DataType = System.Type.GetType("System.String");
                dtStockInfo.Columns["PRODUCT_NM"].DataType = System.Type.GetType("System.String");
                dtStockInfo.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
                dtStockInfo.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");
                dtStockInfo.Columns["AMOUNT_FC"].DataType = System.Type.GetType("System.Double");

                Hashtable ht = new Hashtable();

                DataRow dr;
                string key;
                double[] value;
                foreach (DataRow row in dtBaseIn.Rows)
                {
                    dr = row;
                    key = dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    // A fresh array is allocated first, then swapped for the stored one when the
                    // key already exists.
                    value = new double[12];
                    if (ht.ContainsKey(key))
                    {
                        value = (double[])ht[key];
                        // A repeated base-in key adds to the slots. For example, quantities 4 and
                        // 6 give 10.
                        value[0] += StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[4] += StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[8] += StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                    }
                    else
                    {
                        value[0] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[4] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[8] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                        ht.Add(key, value);
                    }
                }
                foreach (DataRow row in dtChitIn.Rows)
                {
                    dr = row;
                    key = dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    if (ht.ContainsKey(key))
                    {
                        value = (double[])ht[key];
                        // Chit-in rows for the same pair add up as well.
                        value[1] += StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[5] += StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[9] += StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht[key] = value;
                    }
                    else
                    {
                        value = new double[12];
                        value[1] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[5] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[9] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                        ht.Add(key, value);
                    }
                }
                foreach (DataRow row in dtBaseOut.Rows)
                {
                    dr = row;
                    key = dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    if (ht.ContainsKey(key))
                    {
                        value = (double[])ht[key];
                        value[2] += StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[6] += StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[10] += StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht[key] = value;
                    }
                    else
                    {
                        value = new double[12];
                        value[2] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[6] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[10] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht.Add(key, value);
                    }
                }
                foreach (DataRow row in dtChitOut.Rows)
                {
                    dr = row;
                    key = dr["PRODUCT_CD"] + "#" + dr["STORE_CD"];
                    if (ht.ContainsKey(key))
                    {
                        value = (double[])ht[key];
                        value[3] += StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[7] += StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[11] += StringEx.ToDouble(dr["AMOUNT_FC"].ToString());

                        ht[key] = value;
                    }
                    else
                    {
                        value = new double[12];
                        value[3] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                        value[7] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                        value[11] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                        ht.Add(key, value);
                    }
                }

                foreach (DictionaryEntry de in ht)
                {
                    value = (double[])de.Value;
                    DataRow row = dtStockInfo.NewRow();
                    key = de.Key.ToString();
                    string key2 = "";
                    string[] cd_list = key.Split('#');
                    // A key with exactly two parts yields product and store.
                    if (cd_list.Length == 2)
                    {
                        key2 = cd_list[1];
                        key = cd_list[0];
                    }
                    row["PRODUCT_CD"] = key;
                    row["STORE_CD"] = key2;

                    // Same in-minus-out arithmetic as the other variant, over the summed slots.
                    row["QUANTITY"] = value[0] + value[1] - (value[2] + value[3]);
                    row["AMOUNT"] = value[4] + value[5] - (value[6] + value[7]);
                    row["AMOUNT_FC"] = value[8] + value[9] - (value[10] + value[11]);

                    if (dtBaseIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtBaseIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    else if (dtBaseOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtBaseOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    else if (dtChitIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtChitIn.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    else if (dtChitOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ").Length > 0)
                    {
                        dr = dtChitOut.Select("PRODUCT_CD = '" + row["PRODUCT_CD"] + "' ")[0];
                        row["PRODUCT_NM"] = dr["PRODUCT_NM"] + "";
                        row["PRODUCT_NM_VIET"] = dr["PRODUCT_NM_VIET"] + "";
                        row["PRODUCT_NM_ENG"] = dr["PRODUCT_NM_ENG"] + "";
                        row["PRODUCT_NM_KOR"] = dr["PRODUCT_NM_KOR"] + "";
                    }
                    // As in the other variant, the store name comes only from the chit tables.
                    if (dtChitIn.Select("STORE_CD = '" + row["STORE_CD"] + "' ").Length > 0) row["STORE_NM"] = dtChitIn.Select("STORE_CD = '" + row["STORE_CD"] + "' ")[0]["STORE_NM"] + "";
                    else if (dtChitOut.Select("STORE_CD = '" + row["STORE_CD"] + "' ").Length > 0) row["STORE_NM"] = dtChitOut.Select("STORE_CD = '" + row["STORE_CD"] + "' ")[0]["STORE_NM"] + "";
                    dtStockInfo.Rows.Add(row);
                }

                return dtStockInfo;
            }
        }
        /// <summary>
        /// Clears and rebuilds the bands after each bind. Bands appear in the order they are added,
        /// so band3 with REMARK ends up last. Currency and quantity settings decide which price and
        /// amount columns are placed. FC hides home-currency columns, VND hides foreign ones, and
        /// VND_FC shows both. Quantity-only keeps just the quantity column in the base, in, out and
        /// stock bands.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            var view = (BandedGridView)grid.DefaultView;
            view.Bands.Clear();

            // Each band header uses the common font family at its existing size, centered.
            GridBand band1 = view.Bands.Add();
            band1.Caption = LanguageManager.Instance.getLanguage("lblChit", true);
            band1.AppearanceHeader.Font = new Font(Common.GetFontFamily(), band1.AppearanceHeader.Font.Size);
            band1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand band2 = view.Bands.Add();
            band2.Caption = LanguageManager.Instance.getLanguage("lblChitInfo", true);
            band2.AppearanceHeader.Font = new Font(Common.GetFontFamily(), band2.AppearanceHeader.Font.Size);
            band2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand band5 = view.Bands.Add();
            band5.Caption = LanguageManager.Instance.getLanguage("lbl_base", true);
            band5.AppearanceHeader.Font = new Font(Common.GetFontFamily(), band5.AppearanceHeader.Font.Size);
            band5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand band6 = view.Bands.Add();
            band6.Caption = LanguageManager.Instance.getLanguage("lblin_stock", true);
            band6.AppearanceHeader.Font = new Font(Common.GetFontFamily(), band6.AppearanceHeader.Font.Size);
            band6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand band7 = view.Bands.Add();
            band7.Caption = LanguageManager.Instance.getLanguage("lblout_stock", true);
            band7.AppearanceHeader.Font = new Font(Common.GetFontFamily(), band7.AppearanceHeader.Font.Size);
            band7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand band8 = view.Bands.Add();
            band8.Caption = LanguageManager.Instance.getLanguage("lblstock", true);
            band8.AppearanceHeader.Font = new Font(Common.GetFontFamily(), band8.AppearanceHeader.Font.Size);
            band8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand band3 = view.Bands.Add();
            band3.Caption = LanguageManager.Instance.getLanguage("lblChitInfo", true);
            band3.AppearanceHeader.Font = new Font(Common.GetFontFamily(), band3.AppearanceHeader.Font.Size);
            band3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Chit band: code, date, product name, unit, the three description columns and
            // DESCRIPTION2. The description columns are then filtered by language at the end.
            band1.Columns.Add(view.Columns["CHIT_CD"]);
            band1.Columns.Add(view.Columns["CHIT_YMD"]);
            band1.Columns.Add(view.Columns["PRODUCT_NM"]);
            band1.Columns.Add(view.Columns["UNIT_NM"]);
            band1.Columns.Add(view.Columns["DESCRIPTION_ENG"]);
            band1.Columns.Add(view.Columns["DESCRIPTION_VIET"]);
            band1.Columns.Add(view.Columns["DESCRIPTION_KOR"]);
            band1.Columns.Add(view.Columns["DESCRIPTION2"]);


            // Chit info band: account code, account name and the correspondence account code.
            band2.Columns.Add(view.Columns["ACC_CD"]);
            band2.Columns.Add(view.Columns["ACC_NM"]);
            band2.Columns.Add(view.Columns["COR_ACC_CD"]);

            DisplayCurrencyWay dcw = ucFCType1.getResult().DCWayCode;
            // Unit prices follow the same currency rule as the amount columns.
            if (dcw != DisplayCurrencyWay.FC) band2.Columns.Add(view.Columns["UNIT_PRICE_CC"]);
            if (dcw != DisplayCurrencyWay.VND) band2.Columns.Add(view.Columns["UNIT_PRICE_FC"]);

            // The quantity column is always placed. Amount columns are added only when
            // quantity-only is unchecked.
            band5.Columns.Add(view.Columns["BASE_QTY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dcw != DisplayCurrencyWay.FC) band5.Columns.Add(view.Columns["BASE_AMOUNT"]);
                if (dcw != DisplayCurrencyWay.VND) band5.Columns.Add(view.Columns["BASE_AMOUNT_FC"]);
            }
            band6.Columns.Add(view.Columns["INPUT_QUANTITY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dcw != DisplayCurrencyWay.FC) band6.Columns.Add(view.Columns["INPUT_AMOUNT"]);
                if (dcw != DisplayCurrencyWay.VND) band6.Columns.Add(view.Columns["INPUT_AMOUNT_FC"]);
            }
            band7.Columns.Add(view.Columns["OUTPUT_QUANTITY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dcw != DisplayCurrencyWay.FC) band7.Columns.Add(view.Columns["OUTPUT_AMOUNT"]);
                if (dcw != DisplayCurrencyWay.VND) band7.Columns.Add(view.Columns["OUTPUT_AMOUNT_FC"]);
            }
            // The stock band also carries the average prices, under the same currency rule.
            band8.Columns.Add(view.Columns["STOCK_QUANTITY"]);
            if (!ckQUANTITY.Checked)
            {
                if (dcw != DisplayCurrencyWay.FC) band8.Columns.Add(view.Columns["STOCK_AMOUNT"]);
                if (dcw != DisplayCurrencyWay.VND) band8.Columns.Add(view.Columns["STOCK_AMOUNT_FC"]);
                if (dcw != DisplayCurrencyWay.FC) band8.Columns.Add(view.Columns["AVE_AMOUNT"]);
                if (dcw != DisplayCurrencyWay.VND) band8.Columns.Add(view.Columns["AVE_AMOUNT_FC"]);
            }

            // The second chit info band holds only REMARK.
            band3.Columns.Add(view.Columns["REMARK"]);
            grdView.Columns["PRODUCT_CD"].Visible = false;
            grdView.Columns["PRODUCT_NM_VIET"].Visible = false;
            grdView.Columns["PRODUCT_NM_ENG"].Visible = false;
            grdView.Columns["PRODUCT_NM_KOR"].Visible = false;
            grdView.Columns["STORE_CD"].Visible = false;
            grdView.Columns["STORE_NM"].Visible = false;
            // The group text column is hidden. It only drives the grouping.
            view.Columns[colGroupText].Visible = false;

            // Grouping is store first, then group text, as setGroupColumn assigns indices in the
            // order given.
            setGroupColumn(grid, "STORE_CD", colGroupText);
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                string format = string.Empty;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                // Every column header gets the current font at its original size and style,
                // centered.
                col.AppearanceHeader.Font = new Font(Common.currentFont, col.AppearanceHeader.Font.Size, col.AppearanceHeader.Font.Style);
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Any name containing "_FC" is tested first and gets NUMBER_DIGIT decimals, so
                // BASE_AMOUNT_FC is not given the N0 home-amount format. Other amount columns get
                // N0, quantities get NUMBER_DIGIT_QTY decimals, and UNIT_PRICE_CC gets N2.
                if (col.FieldName.IndexOf("_FC") > -1)
                {
                    format = "N" + Common.NUMBER_DIGIT;
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = format;
                }
                else if (col.FieldName.IndexOf("BASE_AMOUNT") > -1 || col.FieldName.IndexOf("INPUT_AMOUNT") > -1
                    || col.FieldName.IndexOf("OUTPUT_AMOUNT") > -1 || col.FieldName.IndexOf("STOCK_AMOUNT") > -1
                    || col.FieldName.IndexOf("AVE_AMOUNT") > -1)
                {
                    format = "N0";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = format;
                }
                if (col.FieldName.IndexOf("BASE_QTY") > -1 || col.FieldName.IndexOf("INPUT_QUANTITY") > -1
                    || col.FieldName.IndexOf("OUTPUT_QUANTITY") > -1 || col.FieldName.IndexOf("STOCK_QUANTITY") > -1)
                {
                    format = "N" + Common.NUMBER_DIGIT_QTY;
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = format;
                }
                if (col.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                {
                    format = "N2";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = format;
                }
                // DEP_NAME_ columns are hidden only when the name starts with that prefix. Any
                // DESCRIPTION_ column is hidden, and one is shown again below.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    col.Visible = false;
                }
                if (col.FieldName.IndexOf("DESCRIPTION_") > -1)
                {
                    col.Visible = false;
                }
            }
            GridColumn colDescription = null;
            // The current language's description is shown. Otherwise ENG is shown, or VIET when
            // ENG is missing.
            colDescription = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != colDescription)
            {
                colDescription.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("DESCRIPTION_ENG")) view.Columns["DESCRIPTION_ENG"].Visible = true;
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_VIET")) view.Columns["DESCRIPTION_VIET"].Visible = true;
            }
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the width of every grdView column, in column order, under this menu code and grid
        /// name. It runs on each width change.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] width = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                width[i] = col.Width;
            }
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.INVENTORY_ASSETS_STORE, grdView.Name, width);
        }

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected rows take the SelectedRow appearance. HighPriority makes it win over the
            // view's focused-row appearance.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // A press outside any row gives a negative handle, so the following moves select
            // nothing.
            this.startRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
        }
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // The range from the press row to the current row is reselected only when the pointer
            // enters a new row. For example, pressing on row 3 and moving to 7 selects 3 to 7, and
            // moving back to 5 selects 3 to 5.
            int rowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
            if (this.currentRowHandle != rowHandle)
            {
                this.currentRowHandle = rowHandle;
                this.selectRows(sender as GridView, this.startRowHandle, this.currentRowHandle);
            }
        }
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag. Later moves without a button press leave the selection alone.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }

        /// <summary>
        /// find setting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // When the find panel is visible, finds its layout and takes the control of the third
            // layout item as the MRU search editor. The handler is removed before it is added, so
            // repeated Layout events leave one subscription.
            if (grdView.IsFindPanelVisible)
            {
                FindControl c = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl l = c.Controls[0] as LayoutControl;
                var mruRegex = ((l.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control) as MRUEdit;
                mruRegex.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mruRegex.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the search editor is turned into a Down key. The key is sent through
            // BeginInvoke, so it is processed after the current key message.
            if (e.KeyCode == Keys.Tab)
            {

                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }
        /// <summary>
        /// Assigns GroupIndex to the named columns in the order given and skips missing ones.
        /// PRODUCT_NM records the current index without taking a level, and PRODUCT_CD then takes
        /// that recorded index. With STORE_CD and the group text column, STORE_CD gets 0 and the
        /// group text gets 1.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;

            var view = (BandedGridView)grid.DefaultView;
            int prdCdIdx = 0;
            int idx = 0;
            foreach (string col in p)
            {
                if (null != view.Columns[col])
                {
                    if (col == "PRODUCT_NM") prdCdIdx = idx;
                    else if (col == "PRODUCT_CD") view.Columns[col].GroupIndex = prdCdIdx;
                    else view.Columns[col].GroupIndex = idx++;
                }
            }

            // Group footers are hidden here. getData's finally block then calls
            // setLanguageforGridControl, which sets the mode back to VisibleAlways.
            view.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            view.ExpandAllGroups();
        }
        private void setGridColumnSummaryItem(GridControl grid)
        {
        }
        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Any negative handle, whether no press or a group row, skips selection.
            // BeginSelection and EndSelection batch the clear and the range into one change.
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
            // The hit test returns the handle of the row under the point.
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(x, y));
            return hitInfo.RowHandle;
        }

        private static DataTable GetStore(string where = "")
        {
            // Calls Net_GetStore_Info with "9" and the optional where text. Returns the first
            // table, or null when nothing came back.
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, "9", where);
            if (ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            return null;
        }

        #endregion
        private int getLogDataInputCount()
        {
            // Counts log_data_input rows whose BODY contains setFixedassets_Info. The Activated
            // and Deactivate handlers compare two such counts to decide on a reload.
            string query = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setFixedassets_Info%'";
            DataSet ds = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            int count = 0;
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The count stays 0 when the query returns no table or no row.
                    count = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
                }
            }
        	return count;
        }
        /// <summary>
        /// DateEdit 정보를 yyyyMMdd 형태로 전달.
        /// </summary>
        /// <param name="de"></param>
        /// <returns></returns>
        private string DateTimeToString(DevExpress.XtraEditors.DateEdit de)
        {
            // Parses the editor's EditValue text and formats it as yyyyMMdd. A null EditValue
            // throws.
            return DateTime.Parse(de.EditValue.ToString()).ToString("yyyyMMdd");
        }

        private void rdShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds only the bands and columns for the current data, with no new query.
            setGridControlAttribute(gridControl);
        }

        private void rdQuantity_CheckedChanged(object sender, EventArgs e)
        {
            // Same band rebuild with no requery.
            setGridControlAttribute(gridControl);
        }

        private void ckQUANTITY_CheckedChanged(object sender, EventArgs e)
        {
            // Quantity-only disables the currency selector, because setDataProcess and
            // setGridControlAttribute ignore the currency while it is checked. The change takes
            // effect on the next load.
            ucFCType1.Enabled = !ckQUANTITY.Checked;
        }
    }
}
