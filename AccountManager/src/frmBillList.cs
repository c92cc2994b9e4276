/*
 * Loads the bills for a date range into a grid grouped by form and serial symbol, fills in
 * per-bill VAT and payment totals summed from a detail table, and hands the grid to a report
 * manager for printing. Loads start from Shown, the search button, activation or a language
 * change, and all of them go through getData. getData calls the stored procedure bill_Select,
 * keeps the result in billDS and passes the first table's default view to setGridData. setGridData
 * saves the auto-filter values, prepares the rows in setDataProcess, binds and sorts the view,
 * then applies column attributes, grouping and summaries, and restores focus and filters. billDS
 * and displayCurrencyInGrid are written by getData and read later by the print path, and mouse
 * handlers share two row handles to select a dragged range.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using AMBelbevexTransfer;
using Utils;

namespace AccountManager
{
    public partial class frmBillList : XtraForm
    {
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private ucGridNavBar ucGridNavBar1;
        private ucDate1 ucDate11;
        private SimpleButton buttonSearch;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        /// <summary>
        /// Highest INPUT_LOG_CD read when the form last lost focus. Activated reloads only when the
        /// current maximum is greater than this value.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the pointer when the mouse button went down, or -1 when no drag is in
        /// progress. With currentRowHandle it marks the range selected while dragging.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle seen by MouseMove. It lets the handler skip reselecting while the
        /// pointer stays on the same row.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Last result of bill_Select, or null before the first load. Table 0 holds one row per
        /// bill and table 1 holds the detail rows, matched on BILL_CD. setDataProcess edits table 0
        /// in place, and printing reads it back.
        /// </summary>
        private DataSet billDS = null;
        /// <summary>
        /// Currency mode the grid was last loaded with, copied from ucFCType1 in getData. The print
        /// path reads this value instead of the selector, so the unit label follows the loaded
        /// data. It starts as VND in init.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        private ucFCType ucFCType1;

        public frmBillList()
        {
            // Must run before init, because init subscribes to events and sets options on the
            // controls created here.
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Sets fonts, subscribes the handlers and sets grid options first, then initialises the
        /// child controls. No data is loaded here; the first load happens in the Shown handler.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucFCType1.init();
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucDate11.init();
            // The nav bar is tied to the BILL_LIST menu code, which is also the key under which
            // column widths are saved and read.
            ucGridNavBar1.init(AccessMenuCode.BILL_LIST);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Opens the find panel without its close button, adds the auto-filter row and makes the
        /// view read-only with multi-row selection. The focused-cell highlight is turned off so
        /// that grdView_RowStyle paints whole selected rows.
        /// </summary>
        private void initControl()
        {
            //---FindPanel=========================================
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            //AutoFilterRow
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Prints the loaded bills in the culture the nav bar asks for. If that culture differs
        /// from the configured language, the application language is switched, the data is reloaded
        /// into the hidden printGridControl so its captions and texts use that language, and the
        /// screen grid's visible columns are copied onto it. If the culture is the same, the
        /// on-screen gridControl is printed as shown.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getBillDataTable();
            // Before the first successful load billDS is null and the method returns silently. An
            // empty result shows the no-data message instead.
            if (null == dt) return;
            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData",true), "info", MessageBoxExButton.OK);
                return;
            }

            // Both values are read before the try block so that the finally block can put the
            // original language back.
            bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string orgCountry = BaseSingleton<Config>.Instance.configData.languages;
            try
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    getData(printGridControl);

                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = printGridControl;
                    // Column visibility comes from the screen grid, checked under the original
                    // language, so the printed copy shows the same columns the user sees.
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(gridControl, orgCountry));
                }
                else
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // Two extra report slots are created, and slot 0 gets the unit label.
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[2];

                // Index 0 of the ucDate11 result is the start of the range and index 1 is the end;
                // both are cast to DateTime.
                DateTime dtFrom = (DateTime)ucDate11.getResult()[0];
                DateTime dtTo = (DateTime)ucDate11.getResult()[1];

                stDisplayCurrency dcObj = displayCurrencyInGrid;
                // With an FC_TYPE of USD, VND mode gives "<unit> : VND", FC mode gives "<unit> :
                // USD" and any other mode gives "<unit> : VND/USD". Here <unit> is the lblUNIT
                // text.
                if (dcObj.DCWayCode == DisplayCurrencyWay.VND)
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                }
                else if (dcObj.DCWayCode == DisplayCurrencyWay.FC)
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), dcObj.FC_TYPE);
                }
                else
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND/{1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), dcObj.FC_TYPE);
                }

                // Each date is turned into a string and then into a short date string before it is
                // passed to the report with the BillListExcel report code.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(dtFrom)), Common.StringToShortDateString(Common.DateTimeToString(dtTo)), ValvaVio.ReportCode.BillListExcel_frmBillList);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                return;
            }
            finally
            {
                // Runs after a success, after an exception and after the early return in catch, so
                // a temporary language switch never outlasts this call.
                if (!isSameCulture)
                {
                    Common.SetCountry(orgCountry);
                }
            }
        }

        /// <summary>
        /// Subscribes every form, grid and nav-bar handler. This runs once from init, and adding it
        /// anywhere else would make each handler fire twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmBillList_Shown);
            this.KeyDown += new KeyEventHandler(frmBillList_KeyDown);
            this.Activated += new EventHandler(frmBillList_Activated);
            this.Deactivate += new EventHandler(frmBillList_Deactivate);
            this.LocationChanged += new EventHandler(frmBillList_LocationChanged);

            this.FormClosed += new FormClosedEventHandler(frmBillList_FormClosed);

            this.buttonSearch.Click += new EventHandler(buttonSearch_Click);
            
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);

            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);

            grdView.MouseDown        += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove        += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp          += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);
            ucGridNavBar1.NavBarPrint                   += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        private void setLanguageforControls()
        {
            // For the BILLER company type the menu caption is cut after the first ']' and the
            // character after it. For "[A] Bill list", IndexOf gives 2 and Substring(4, 9) gives
            // "Bill list". If there is no ']', IndexOf returns -1 and only the first character is
            // dropped.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                string strFormText = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_62", true);
                int iIndex = strFormText.IndexOf(']');
                this.Text = strFormText.Substring(iIndex + 2, strFormText.Length - iIndex - 2);
            }
            else
            {
                this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_62", true);
            }

            this.buttonSearch.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            // Passes grdView to the nav bar's language change, together with an empty string.
            ucGridNavBar1.changeLanguage(grdView, "");
            ucDate11.changeLanguage();
            ucFCType1.changeLanguage();
        }

        /// <summary>
        /// Sets column captions by substring match on the field name, so the order of the tests
        /// matters. VAT_AMOUNT_FC also contains VAT_AMOUNT and AMOUNT, so it is tested before both.
        /// VAT uses Equals, so ISNOTVAT falls through to its own branch. Any field that matches no
        /// test uses its own name as the language key.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                if (col.FieldName.IndexOf("FORM_SYMBOL") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
                else if (col.FieldName.IndexOf("BILL_SYMBOL") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
                else if (col.FieldName.IndexOf("BILL_NO") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true);
                else if (col.FieldName.IndexOf("BILL_YMD") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_YMD", true);
                else if (col.FieldName.IndexOf("TAX_CD") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_TaxCode", true);
                else if (col.FieldName.IndexOf("VAT_COMPANY_ISSUE") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
                else if (col.FieldName.IndexOf("VAT_COMPANY_ADDRESS") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1", true);
                else if (col.FieldName.IndexOf("PAYMENT_CD") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayWay", true);
                else if (col.FieldName.IndexOf("PAYMENT_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayWay", true);
                else if (col.FieldName.IndexOf("VAT_AMOUNT_FC") > -1) col.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT", true));
                else if (col.FieldName.IndexOf("VAT_AMOUNT") > -1) col.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT", true));
                else if (col.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1) col.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (col.FieldName.IndexOf("PAYMENT_AMOUNT") > -1) col.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (col.FieldName.IndexOf("AMOUNT_FC") > -1) col.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true));
                else if (col.FieldName.IndexOf("AMOUNT") > -1) col.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true));
                else if (col.FieldName.Equals("VAT")) col.Caption = string.Format("{0}(%)", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT", true));
                else if (col.FieldName.IndexOf("ISNOTVAT") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNotVAT", true);
                else if (col.FieldName.IndexOf("EX_RATE") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblEX_RATE", true);
                else if (col.FieldName.IndexOf("ISNOTUSE") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none", true);
                else if (col.FieldName.IndexOf("DISPLAY_NOTUSE") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState", true);
                else col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
            }
        }

        public void changeLanguage()
        {
            // A hidden form is left unchanged. The data is reloaded before the other controls are
            // renamed, and getData's finally block renames the grid columns.
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns null when nothing has been loaded or the result has no tables.
        /// </summary>
        public DataTable getBillDataTable()
        {
            DataTable dt = null;
            if (billDS != null && billDS.Tables.Count > 0)
            {
                dt = billDS.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Returns null unless the result has a second table. setDataProcess then skips the
        /// per-bill sums.
        /// </summary>
        public DataTable getBillDetailDataTable()
        {
            DataTable dt = null;
            if (billDS != null && billDS.Tables.Count > 1)
            {
                dt = billDS.Tables[1];
            }
            return dt;
        }

        /// <summary>
        /// Uses the project's own painter for the form border.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        public void frmBillList_Shown(object sender, EventArgs e)
        {
            // The print grid stays hidden. It only serves as the report source when a print is
            // made in another language.
            printGridControl.Visible = false;
            getData(gridControl);
            setLanguageforControls();
        }

        private void frmBillList_Activated(object sender, EventArgs e)
        {
            // The check is skipped while the form is still initialising. After that, each
            // activation costs one max query, and the bill list is reloaded only if new input was
            // logged while the form was inactive.
            if (!IsInitializing)
            {
                int iMax = getLogDataInputMax();
                if (iMax > iInputDataMax)
                {
                    getData(gridControl);
                }
            }
        }

        private void frmBillList_Deactivate(object sender, EventArgs e)
        {
            // Takes the snapshot that the next Activated compares against.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmBillList_LocationChanged(object sender, EventArgs e)
        {
            // The tooltip is closed when the form moves and when it closes.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmBillList_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmBillList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these shortcuts reach the form even when the
            // grid has focus. Ctrl+Q closes the form, Ctrl+F opens the find panel, Ctrl+P opens
            // navBarGroup3, Ctrl+H calls the double-click handler with null arguments and F3
            // toggles the nav pane.
            switch (e.KeyData)
            {
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;

                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;

                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    break;

                case Keys.Control | Keys.H:
                    grdView_DoubleClick(grdView, null);
                    break;

                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;

                case Keys.Control | Keys.G:
                    break;
            }
        }

        public void buttonSearch_Click(object sender, EventArgs e)
        {
            getData(gridControl);
        }

        /// <summary>
        /// Loads the bills into either the screen grid or the print grid. The wait form opens first
        /// and is closed in finally, so it also closes after the early return on a missing table
        /// and after an error.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);

            DateTime dtFrom = (DateTime)ucDate11.getResult()[0];
            DateTime dtTo = (DateTime)ucDate11.getResult()[1];

            stDisplayCurrency dcObj = ucFCType1.getResult();
            // The selector value is stored before the query runs, so the print label follows the
            // latest selection even if this load fails.
            displayCurrencyInGrid = dcObj;
            string condition = string.Empty;
            #region Sale_List

            // Builds the extra filter for bill_Select. VND mode keeps rows whose ISEXPORT_INVOICE
            // is null or not 1, FC mode keeps only rows where it equals 1, and any other mode adds
            // no filter.
            if (dcObj.DCWayCode == DisplayCurrencyWay.VND)
                condition = "AND (ISEXPORT_INVOICE IS NULL OR ISEXPORT_INVOICE <> 1)";
            else if (dcObj.DCWayCode == DisplayCurrencyWay.FC)
                condition = "AND ISEXPORT_INVOICE = 1";
            else
                condition = string.Empty;
            try
            {
                // The range is sent as two eight-digit yyyyMMdd values. The third argument is an
                // empty string and the fourth is the currency filter.
                string maxQstr = "CALL bill_Select('" + dtFrom.ToString("yyyyMMdd") + "', '" + dtTo.ToString("yyyyMMdd") + "', '" + string.Empty + "', '" + condition + "' );";
                // Replaces billDS as a whole, so the detail table read by setDataProcess always
                // comes from the same call.
                billDS = BaseSingleton<Net_Procedur>.Instance.execute(maxQstr, Net_DB.Net_DB_Company);

                DataTable dt = getBillDataTable();
                if (null == dt) return;

                DataView dv = dt.DefaultView;

                setGridData(grid, dv);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                return;
            }
            finally
            {
                // Captions are set even when loading failed, on whatever columns the grid has at
                // that moment.
                setLanguageforGridControl(grid);

                Common.CloseWaitForm();
            }
            #endregion
        }

        /// <summary>
        /// Rebinds a grid while keeping the user's focused row and auto-filter values. When
        /// bDataProcess is false the rows are bound unchanged; the only call here uses the default
        /// of true.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            // The focus is read before the rebind. setGroupColumn later moves focus to handle 0,
            // and the saved handle is applied after that.
            int iFocusedRowHandle = view.FocusedRowHandle;

            // The active filters are copied into an array first, because rebinding and
            // PopulateColumns rebuild the view's columns and filter list.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] vFilterInfos = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo item = view.ActiveFilter[i];
                vFilterInfos[i] = item;
            }
            if (bDataProcess) setDataProcess(dv);

            // Sorts by FORM_SYMBOL and BILL_SYMBOL, the two grouping columns, and then by BILL_NO
            // within each group.
            dv.Sort = "FORM_SYMBOL, BILL_SYMBOL, BILL_NO";

            grid.DataSource = dv;
            view.PopulateColumns();
            view.BestFitColumns();
            // Applies the existing find-panel text again to the new rows.
            view.ApplyFindFilter(view.FindFilterText);
            // Turns off auto width after BestFitColumns, so the fitted and saved widths stay as
            // set and wide content scrolls instead of being squeezed.
            view.OptionsView.ColumnAutoWidth = false;       
            // Attributes come before summaries: hiding, grouping, formats and saved widths are set
            // first, and then the sum items are built on the final columns.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The focus is restored only if it is still in range. With focus on handle 5 and only
            // 3 rows loaded, focus stays on handle 0 from setGroupColumn.
            if (iFocusedRowHandle >= 0 && view.RowCount > iFocusedRowHandle) view.FocusedRowHandle = iFocusedRowHandle;
           
            // Each saved filter value is written back into the auto-filter row cell of its column.
            for (int i = 0; i < vFilterInfos.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo item = vFilterInfos[i];
                DevExpress.XtraGrid.Columns.GridColumn column = item.Column;
                view.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, column, item.Filter.Value);
            }
        }

        /// <summary>
        /// Prepares the rows of the bill table in place, so billDS keeps the processed values that
        /// printing uses too. Blank amounts become 0 and flags equal to "1" become a check mark.
        /// Each bill's VAT and payment amounts are summed from its detail rows, and DISPLAY_NOTUSE
        /// gets its text in the current language.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            DataTable dt;
            string id;
            DataRow[] billRows;
            foreach (DataRow row in dv.Table.Rows)
            {
                // The edits to each row are grouped between BeginEdit and EndEdit.
                row.BeginEdit();

                #region VAT_AMOUNT_ALL
                if (row.Table.Columns.Contains("AMOUNT"))
                {
                    // A DBNull cell turns into an empty string when converted, so IsNullOrEmpty
                    // catches it and the amount becomes 0.
                    if (row["AMOUNT"] == null || string.IsNullOrEmpty(row["AMOUNT"].ToString()))
                    {
                        row["AMOUNT"] = 0;
                    }
                }

                if (row.Table.Columns.Contains("AMOUNT_FC"))
                {
                    if (row["AMOUNT_FC"] == null || string.IsNullOrEmpty(row["AMOUNT_FC"].ToString()))
                    {
                        row["AMOUNT_FC"] = 0;
                    }
                }

                if (row.Table.Columns.Contains("VAT_AMOUNT"))
                {
                    if (row["VAT_AMOUNT"] == null || string.IsNullOrEmpty(row["VAT_AMOUNT"].ToString()))
                    {
                        row["VAT_AMOUNT"] = 0;
                    }
                }

                if (row.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
                    if (row["VAT_AMOUNT_FC"] == null || string.IsNullOrEmpty(row["VAT_AMOUNT_FC"].ToString()))
                    {
                        row["VAT_AMOUNT_FC"] = 0;
                    }
                }

                if (row.Table.Columns.Contains("PAYMENT_AMOUNT"))
                {
                    if (row["PAYMENT_AMOUNT"] == null || string.IsNullOrEmpty(row["PAYMENT_AMOUNT"].ToString()))
                    {
                        row["PAYMENT_AMOUNT"] = 0;
                    }
                }

                if (row.Table.Columns.Contains("PAYMENT_AMOUNT_FC"))
                {
                    if (row["PAYMENT_AMOUNT_FC"] == null || string.IsNullOrEmpty(row["PAYMENT_AMOUNT_FC"].ToString()))
                    {
                        row["PAYMENT_AMOUNT_FC"] = 0;
                    }
                }
                #endregion

                if (row.Table.Columns.Contains("ISNOTVAT"))
                {
                    // ToString() is compared, so a stored 1 is matched whether it is a number or
                    // text. Any other value stays as it is.
                    if (row["ISNOTVAT"] != null && row["ISNOTVAT"].ToString() == "1")
                    {
                        row["ISNOTVAT"] = "✔";
                    }
                }

                if (row.Table.Columns.Contains("IS_DIGIT"))
                {
                    if (row["IS_DIGIT"] != null && row["IS_DIGIT"].ToString() == "1")
                    {
                        row["IS_DIGIT"] = "✔";
                    }
                }

                if (row.Table.Columns.Contains("IS_MERGE_YMD"))
                {
                    if (row["IS_MERGE_YMD"] != null && row["IS_MERGE_YMD"].ToString() == "1")
                    {
                        row["IS_MERGE_YMD"] = "✔";
                    }
                }

                if (row.Table.Columns.Contains("AUTO_SAVE"))
                {
                    if (row["AUTO_SAVE"] != null && row["AUTO_SAVE"].ToString() == "1")
                    {
                        row["AUTO_SAVE"] = "✔";
                    }
                }

                if (row.Table.Columns.Contains("HAS_ENDLINE"))
                {
                    if (row["HAS_ENDLINE"] != null && row["HAS_ENDLINE"].ToString() == "1")
                    {
                        row["HAS_ENDLINE"] = "✔";
                    }
                }

                if (row.Table.Columns.Contains("MORE_SPACE_TAX"))
                {
                    if (row["MORE_SPACE_TAX"] != null && row["MORE_SPACE_TAX"].ToString() == "1")
                    {
                        row["MORE_SPACE_TAX"] = "✔";
                    }
                }

                dt = getBillDetailDataTable();
                // Without a detail table the loop goes straight to the next row, so the per-bill
                // sums and the DISPLAY_NOTUSE text are not set for this row.
                if (null == dt) continue;
                id = row["BILL_CD"].ToString();
                // The BILL_CD value is quoted as a string in the Select filter.
                billRows = dt.Select(string.Format("BILL_CD='{0}'", id));

                // Local-currency sums are made only when the bill table has both AMOUNT and VAT
                // and at least one detail row matches. Otherwise the header values stay, after the
                // blank-to-0 step. For two detail rows with VAT_AMOUNT 100 and 50 and
                // PAYMENT_AMOUNT 1100 and 550, the bill shows 150 and 1650.
                if (row.Table.Columns.Contains("AMOUNT") && row.Table.Columns.Contains("VAT"))
                {
                    if (billRows != null && billRows.Length > 0)
                    {
                        double vat_amount = 0;
                        double payment_amount = 0;
                        foreach (DataRow billRow in billRows)
                        {
                            vat_amount += StringEx.ToDouble(billRow["VAT_AMOUNT"].ToString());
                            payment_amount += StringEx.ToDouble(billRow["PAYMENT_AMOUNT"].ToString());
                        }
                        row["VAT_AMOUNT"] = vat_amount;
                        row["PAYMENT_AMOUNT"] = payment_amount;
                    }
                }

                if (row.Table.Columns.Contains("AMOUNT_FC") && row.Table.Columns.Contains("VAT"))
                {
                    if (billRows != null && billRows.Length > 0)
                    {
                        double vat_amount = 0;
                        double payment_amount = 0;
                        foreach (DataRow billRow in billRows)
                        {
                            vat_amount += StringEx.ToDouble(billRow["VAT_AMOUNT_FC"].ToString());
                            payment_amount += StringEx.ToDouble(billRow["PAYMENT_AMOUNT_FC"].ToString());
                        }
                        // Foreign-currency sums are rounded to Common.NUMBER_DIGIT places. With 2
                        // digits, a sum of 10.005 + 0.1 is stored as about 10.11 (Math.Round uses
                        // banker's rounding by default).
                        row["VAT_AMOUNT_FC"] = Math.Round(vat_amount, Common.NUMBER_DIGIT);
                        row["PAYMENT_AMOUNT_FC"] = Math.Round(payment_amount, Common.NUMBER_DIGIT);
                    }
                }
                // Requires the ISNOTUSE and DISPLAY_NOTUSE columns. "1" gives the not-used text
                // and any other value gives the in-use text.
                if (row["ISNOTUSE"] != null && row["ISNOTUSE"].ToString() == "1")
                    row["DISPLAY_NOTUSE"] = BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none", true);
                else
                    row["DISPLAY_NOTUSE"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true);

                row.EndEdit();
            }
        }

        /// <summary>
        /// Sets which columns are visible, their formats, grouping and saved widths. Each column
        /// hidden by name here must be present in the result, because a missing name makes the
        /// indexer return null.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            // The currency mode is read from the selector again. getData has just copied the same
            // value into displayCurrencyInGrid.
            stDisplayCurrency dcObj = ucFCType1.getResult();
            view.Columns["BILL_CD"].Visible = false;
            view.Columns["BILL_RELEASE_CD"].Visible = false;
            view.Columns["FORMAT_YEAR"].Visible = false;
            view.Columns["CUSTOMER_CD"].Visible = false;
            view.Columns["CUSTOMER_NM"].Visible = false;
            view.Columns["ADDRESS"].Visible = false;
            view.Columns["USERNM"].Visible = false;
            view.Columns["USERID"].Visible = false;
            view.Columns["ISNOTUSE"].Visible = false;
            view.Columns["ISEXPORT_INVOICE"].Visible = false;
            view.Columns["PAYMENT_CD"].Visible = false;

            // NUM_ORDER and DELIVERY_NOTES are shown only when the configured companyCD equals
            // "2026".
            view.Columns["NUM_ORDER"].Visible = view.Columns["DELIVERY_NOTES"].Visible = BaseSingleton<Config>.Instance.configData.companyCD == "2026";

            // Bills are grouped first by FORM_SYMBOL and then by BILL_SYMBOL.
            setGroupColumn(grid, "FORM_SYMBOL", "BILL_SYMBOL");

            #region BILL_YMD Format 설정
            if (view.Columns.Count > 0)
            {
                // Bill dates use the short date pattern "d" with the format type that AM_CommonAPI
                // provides.
                view.Columns["BILL_YMD"].DisplayFormat.FormatString = "d";
                view.Columns["BILL_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
            }
            #endregion

            // Reads the widths saved by grdView_ColumnWidthChanged under the same menu code and
            // view name. Each width belongs to the column with the same AbsoluteIndex.
            int[] colWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_LIST, view.Name);

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
            {
                if (colWidth != null && colWidth.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)   //그리드에 칼럼이 추가되거나 삭제되면 저장된 ColumnWidth의 Array Count가 달라진다. ArgumentOutOfRangeException 방지
                {
                    int width = colWidth[column.AbsoluteIndex];
                    column.Width = width;
                }

                column.OptionsColumn.AllowEdit = false;
                string columnFormatString = string.Empty;
                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                #region AM_ACCT_TAX_BILL_INFO Table
                #region Column.Visible
                // Exchange rates are hidden in VND mode.
                if (column.FieldName.IndexOf("EX_RATE") > -1)
                {
                    column.Visible = !(dcObj.DCWayCode == DisplayCurrencyWay.VND);
                }

                // Columns with _FC are hidden in VND mode and the other amount columns are hidden
                // in FC mode. In any other mode both sets stay visible.
                if (column.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (column.FieldName.IndexOf("_FC") > -1) column.Visible = !(dcObj.DCWayCode == DisplayCurrencyWay.VND);
                    else column.Visible = !(dcObj.DCWayCode == DisplayCurrencyWay.FC);
                }
                #endregion

                #region Column.DisplayFormat
                if (column.FieldName.IndexOf("EX_RATE") > -1)
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "N0";
                }

                if (column.FieldName.IndexOf("AMOUNT") > -1)
                {
                    // Foreign amounts show Common.NUMBER_DIGIT decimals, for example "N2", and
                    // local amounts show none ("N0").
                    if (column.FieldName.IndexOf("_FC") > -1)
                        columnFormatString = "N" + Common.NUMBER_DIGIT;
                    else
                        columnFormatString = "N0";

                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = columnFormatString;
                }
                #endregion

                #region Language Setting
                // Only the PAYMENT_NM_ column for the configured language stays visible. With
                // languages set to "ENG", PAYMENT_NM_ENG is kept and the other PAYMENT_NM_ columns
                // are hidden.
                if (column.FieldName.IndexOf("PAYMENT_NM_") == 0)
                {
                    if (column.FieldName != "PAYMENT_NM_" + BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }
                #endregion

                // The check-mark columns filled in setDataProcess are centred.
                if (column.FieldName.IndexOf("ISNOTVAT") > -1 || column.FieldName.IndexOf("IS_DIGIT") > -1
                    || column.FieldName.IndexOf("IS_MERGE_YMD") > -1 || column.FieldName.IndexOf("AUTO_SAVE") > -1
                    || column.FieldName.IndexOf("HAS_ENDLINE") > -1 || column.FieldName.IndexOf("MORE_SPACE_TAX") > -1)
                {
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                #endregion
            }
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the current width of every grdView column, in collection order, whenever one
        /// column is resized. setGridControlAttribute reads them back on the next load.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] widthInfo = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; ++i)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];
                widthInfo[i] = column.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_LIST, grdView.Name, widthInfo);
        }

        /// <summary>
        /// Shows a group footer only for a row whose parent is a group with more than one child,
        /// and only at the level being drawn. A BILL_SYMBOL group with a single bill gets no
        /// footer, since its sum would just repeat that row.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int parentRow = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentRow))
                return;
            int childRowCount = view.GetChildRowCount(parentRow);
            bool visible = childRowCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }

        /// <summary>
        /// Selected rows get the SelectedRow appearance with high priority, so it overrides the
        /// other row styles. The focused-cell highlight is turned off in initControl.
        /// </summary>
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Records the row where a drag starts. A press outside the data rows gives a negative
        /// handle, and then MouseMove selects nothing.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }

        /// <summary>
        /// Each time the pointer enters a new row, the selection is replaced with the range from
        /// the start row to that row. For example, pressing on row 2 and moving to row 5 selects 2
        /// to 5, and moving back to 3 leaves only 2 to 3.
        /// </summary>
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int currentMove = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            if (currentRowHandle != currentMove)
            {
                currentRowHandle = currentMove;
                selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles are reset so that MouseMove does nothing until the next press.
            startRowHandle    = -1;
            currentRowHandle  = -1;
        }

        /// <summary>
        /// Layout can fire more than once, so the handler is removed before it is added again.
        /// The code assumes the find panel has this exact layout, with
        /// its text box at item 2.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                var findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                var layout = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                var find = (layout.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                find.PreviewKeyDown -= mru_PreviewKeyDown;
                find.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box posts a Down key to the same editor with BeginInvoke, so the key
            // is sent after the current key handling ends.
            if (e.KeyCode == Keys.Tab)
            {
                var args = new KeyEventArgs(Keys.Down) { Handled = true };
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke((MethodInvoker)(() => (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args)));
            }
        }

        /// <summary>
        /// Gives the named columns group indexes in the order they are passed, and skips any name
        /// the view lacks, so the later names move up. If FORM_SYMBOL is missing, BILL_SYMBOL gets
        /// index 0. It then focuses handle 0, changes the designer's always-visible footers to
        /// visible-if-expanded and expands every group.
        /// </summary>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            int index = 0;
            foreach (var column in p)
            {
                if (view.Columns[column] != null)
                {
                    view.Columns[column].GroupIndex = index++;
                }
            }

            view.FocusedRowHandle = 0;
            view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            view.ExpandAllGroups();
        }

        /// <summary>
        /// Each amount column gets a total and a group sum that use its own number format. The
        /// column summaries and view.GroupSummary are cleared first, so a reload does not append
        /// another set of group items.
        /// </summary>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
           if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            view.GroupSummary.Clear();

            string columnFormatString = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
            {
                // Only columns whose field name contains AMOUNT get sums. The foreign and local
                // formats follow the same rule as the display format in setGridControlAttribute.
                if (column.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (column.FieldName.IndexOf("_FC") > -1)
                        columnFormatString = "N" + Common.NUMBER_DIGIT;
                    else
                        columnFormatString = "N0";

                    column.Summary.Clear();
                    // With NUMBER_DIGIT 2, a foreign column's format is "{0:N2}" and a local
                    // column's is "{0:N0}".
                    DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + columnFormatString + "}");
                    column.Summary.Add(item1);

                    DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, column, "{0:" + columnFormatString + "}");
                    view.GroupSummary.Add(item2);
                }
            }
        }

        private void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
        {
            // Both handles must be zero or greater. Group rows and misses have negative handles,
            // so a drag that starts or is currently on one of them leaves the selection unchanged.
            if (startRow > -1 & endRow > -1)
            {
                view.BeginSelection(); // begins selection to avoid over actions 
                view.ClearSelection();          // clear selection 
                view.SelectRange(startRow, endRow);  // this row selection 
                view.EndSelection();  // ends selection  
            }
        }

        private int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {
            // Hit-tests the view at the mouse position. A point outside the data rows gives a
            // negative handle.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Returns the highest INPUT_LOG_CD in log_data_input, or 0 when the query gives no table
        /// or no row. Activated and Deactivate compare these values to notice new input.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iMax = 0;
            string maxQstr = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(maxQstr, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return iMax;
        }

        private string getLanguage(DataRow row, string str)
        {
            string result = string.Empty;
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            string country = Utils.BaseSingleton<Config>.Instance.configData.languages;

            switch (country)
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
    }
}
