/*
 * Builds and shows a two-period statement report (this-period and last-period amounts, with
 * optional foreign-currency columns) in a DevExpress grid, and prints it. The Shown event, the
 * search button and the Enter key all call getData, which validates the period, fetches rows
 * through _function.Get_Trial into the shared "ProfitLoss" table, reshapes them in
 * createDataSource into a string-valued table and binds it through setGridData;
 * setGridControlAttribute then picks visible columns by language and currency mode, and
 * setLanguageforGridControl sets captions. displayCurrencyInGrid remembers the currency mode of
 * the last search for captions and print units, and iInputDataMax lets the form reload on
 * activation when new input has been logged. Printing repeats getData against the report preview
 * grid, switching culture for the duration when another language is requested. Double-clicking a
 * row maps its item code to an account-code string and opens a ledger form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;  using Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using HideableGroupRowFooters;
using DevExpress.XtraGrid.Views.Base;
using AM_Net_Manager;
using ValvaVio;
namespace AccountManager
{
    public partial class frmIncomeStatement : XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus; on activation a larger value
        /// means data was entered meanwhile, so the grid reloads. Starting at 0, the first
        /// activation reloads whenever the log table holds any positive code.
        /// </summary>
        private int iInputDataMax = 0;
        
        /// <summary>
        /// Row handle where a mouse press began; -1 means no drag selection is in progress, and
        /// selectRows does nothing while either handle is -1.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;

        /// <summary>
        /// Currency mode of the data currently loaded, copied from ucFCType1 only after a search,
        /// so print units and nav-bar captions describe what is on screen even if the currency
        /// control was changed since.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        /// <summary>
        /// Holds one table, added in init, that every getData clears and refills; init must run
        /// before getData or Tables[0] would not exist.
        /// </summary>
        private DataSet _dsSet = new DataSet();
        private Function_Statements _function = new Function_Statements();

        /// <summary>
        /// Default entry: the date control starts on the carry-forward year and the currency mode
        /// defaults to VND.
        /// </summary>
        public frmIncomeStatement()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Entry used by other forms that need a preset period and currency mode; both are pushed
        /// into the controls before the first load in Shown.
        /// </summary>
        public frmIncomeStatement(DateTime begin, DateTime end, bool isOtherForm_Call = false,stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();

            init(begin, end, isOtherForm_Call,dc);
        }

        /// <summary>
        /// Order matters: events are registered before getUserSetting, so restoring a saved check
        /// box value that differs from the default raises its EditValueChanged handler, which
        /// writes the same value back to the user settings.
        /// </summary>
        void init()
        {
            Common.SetFont(this);
            registerEvents();

            initControl();

            // The first four characters of the yyyyMMdd carry-forward value are its year, which
            // seeds the fiscal-year list of the date control.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            ucDepartment1.init();
            ucFCType1.init();
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            ucGridNavBar1.init(AccessMenuCode.PROFIT_LOSS);
            // Two navigation groups are hidden; only the remaining groups, such as the print group
            // opened by Ctrl+P, stay reachable.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            _dsSet.Tables.Add("ProfitLoss");
            // Registers the print-date option that the print handler later reads through
            // getResult_Chk.
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });

            getUserSetting();
        }
        void init(DateTime begin, DateTime end, bool isOtherForm_Call,stDisplayCurrency dc)
        {
            Common.SetFont(this);
            registerEvents();

            initControl();

            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            // Overrides the default period with the caller's dates before any data is loaded.
            ucDate31.setEditValueDateTime(begin, end);
            ucDepartment1.init();
            ucFCType1.init(dc);
            // Keeps the remembered mode in line with the control so captions and print units match
            // the caller's choice from the first load.
            displayCurrencyInGrid = dc;
            ucGridNavBar1.init(AccessMenuCode.PROFIT_LOSS);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            _dsSet.Tables.Add("ProfitLoss");
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "langPrintDate" });

            getUserSetting();
        }

        /// <summary>
        /// The exchange-rate box starts hidden; only the currency-way handler can show it, and
        /// setDataProcess converts amounts only while it is visible. Its mask is "N" plus
        /// NUMBER_DIGIT, so a value of 2 gives "N2", a numeric entry with two decimals.
        /// </summary>
        void initControl()
        {
            txt_ExchangeRate.Visible = lbl_ExchangeRate.Visible = false;   
            txt_ExchangeRate.Properties.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
            txt_ExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            initGridView();
        }
        /// <summary>
        /// Restores both check boxes from per-user settings keyed as form name plus "_" plus
        /// control name. Appending "" turns a null or DBNull value into an empty string, so
        /// anything other than the exact text "True" unchecks the box; with no table or no row the
        /// box keeps its designer state.
        /// </summary>
        private void getUserSetting()
        {
            DataSet ds = Common.getUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchDetail.Name, "");
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                    chkSearchDetail.Checked = (ds.Tables[0].Rows[0]["VALUE"] + "" == "True");

            ds = Common.getUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchByMonth.Name, "");
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                    chkSearchByMonth.Checked = (ds.Tables[0].Rows[0]["VALUE"] + "" == "True");
            ds = null;
        }
        #region Init...
        /// <summary>
        /// Replaces the default border painter so this form draws its frame with the application's
        /// own painter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }
        /// <summary>
        /// Shows the find panel without a close button (Ctrl+F can reopen it anyway), adds the
        /// auto-filter row and makes the grid read-only, with no focused-cell highlight so whole
        /// rows stand out.
        /// </summary>
        private void initGridView()
        {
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
        /// Prints the report through the shared ReportManager preview grid. With no rows it only
        /// shows a message. Otherwise it refills the preview grid via getData, possibly under
        /// another culture, copies column visibility from the on-screen grid, sets the unit line
        /// and page orientation, and hands the period to SetReportData. Errors are shown as a
        /// message, and the finally block puts the original culture back.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            if (grdView.RowCount <= 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }
            // Compared before any switch, because once SetCountry runs the configured language no
            // longer tells which culture to restore.
            bool sameLanguage = BaseSingleton<Config>.Instance.configData.languages == cultureName;

            string cur_cultureName = BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                // A different print language switches the whole application culture first, so
                // getData builds item names and captions in that language; column visibility is
                // then matched by detecting columns under the current culture name.
                if (!sameLanguage)
                {
					Common.SetCountry(cultureName);
                    var view = (GridView)BaseSingleton<ReportManager>.Instance.Preview.gridControl.DefaultView;
                    // Bold and shaded subtotal rows are drawn on the preview grid by
                    // grdViewPrint_RowStyle; print styles are turned off so these row styles are
                    // used on paper.
                    view.RowStyle += new RowStyleEventHandler(grdViewPrint_RowStyle);
                    view.ClearSelection();

                    view.OptionsPrint.UsePrintStyles = false;

                    getData(BaseSingleton<ReportManager>.Instance.Preview.gridControl);
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ReportManager>.Instance.Preview.gridControl,
                    CommonFunc.DetectingColumnsIsVisible(gridControl, cur_cultureName));
                }
                else
                {
                    GridView view = (GridView)BaseSingleton<ReportManager>.Instance.Preview.gridControl.DefaultView;
                    view.RowStyle += new RowStyleEventHandler(grdViewPrint_RowStyle);
                    view.ClearSelection();

                    view.OptionsPrint.UsePrintStyles = false;

                    getData(BaseSingleton<ReportManager>.Instance.Preview.gridControl);
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ReportManager>.Instance.Preview.gridControl,
                         CommonFunc.DetectingColumnsIsVisibleWithSameLanguage(gridControl, BaseSingleton<Config>.Instance.configData.languages));
                }
               

                // getResult returns the period start at index 1 and end at index 2; index 0 is not
                // used here.
                object[] val = ucDate31.getResult();
                DateTime fromDate = (DateTime)val[1];
                DateTime toDate = (DateTime)val[2];

                // The report reads its extra header text from this one-element array; when the
                // mode matches none of the three cases below the slot stays null.
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData = new object[1];

                stDisplayCurrency dc = displayCurrencyInGrid;
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                {
                    // For example, in VND mode the line becomes the localized unit label followed
                    // by " : VND"; FC mode shows the currency type instead, and the mixed mode
                    // shows "VND/" plus the currency type.
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                }
                else if (dc.DCWayCode == DisplayCurrencyWay.FC)
                {
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}",
                        BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), dc.FC_TYPE);

                }
                else if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND/{1}",
                        BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), dc.FC_TYPE);
                }
                // The report code reads Common.isPrintDate globally, so it is set on every print
                // to follow the nav-bar option.
                if (ucGridNavBar1.getResult_Chk("langPrintDate")) Common.isPrintDate = true;
                else Common.isPrintDate = false;
                // Set true when the on-screen grid shows more than four columns, for example five
                // visible columns give true and four give false.
                BaseSingleton<ReportManager>.Instance._rptStruct.Orientation = (grdView.VisibleColumns.Count > 4);
                BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(fromDate)),
                    Common.StringToShortDateString(Common.DateTimeToString(toDate)), ReportCode.IncomingStatement);
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Runs even when loading or printing throws, so the application never stays in the
                // print language.
                if (!sameLanguage)
                {
                    Common.SetCountry(cur_cultureName);
                }
            }
        }
        #endregion

        #region Register Event...
        /// <summary>
        /// Must run exactly once per form instance, which the constructors guarantee; the grid
        /// handlers all attach to grdView despite their names.
        /// </summary>
        private void registerEvents()
        {
            this.Shown += new EventHandler(TfrmIncomeStatement_Shown);
            this.Activated += new EventHandler(TfrmIncomeStatement_Activated);
            this.Deactivate += new EventHandler(TfrmIncomeStatement_Deactivate);
            this.LocationChanged += new EventHandler(TfrmIncomeStatement_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(TfrmIncomeStatement_FormClosed);
            this.KeyDown += new KeyEventHandler(TfrmIncomeStatement_KeyDown);
            btnSer.Click += new EventHandler(btnSer_Click);
            grdView.CustomRowFilter += new RowFilterEventHandler(bandedGridView_CustomRowFilter);
            grdView.FocusedColumnChanged += new FocusedColumnChangedEventHandler(bandedGridView_FocusedColumnChanged);
            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(bandedGridView_FocusedRowChanged);
            grdView.DoubleClick += new EventHandler(bandedGridView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(bandedGridView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(bandedGridView_ColumnWidthChanged);
            grdView.RowStyle += new RowStyleEventHandler(bandedGridView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(bandedGridView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(bandedGridView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(bandedGridView_MouseUp);
            grdView.Layout += new EventHandler(bandedGridView_Layout);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            chkSearchDetail.EditValueChanged += new EventHandler(chkSearchDetail_EditValueChanged);
            chkSearchByMonth.EditValueChanged += new EventHandler(chkSearchByMonth_EditValueChanged);
            // The currency-way handler is wired only when the configured company code equals the
            // literal shown; for every other company the exchange-rate box stays hidden and
            // setDataProcess never converts amounts.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1976")
                ucFCType1.CurrencyWay_Change += new ucFCType.FCTypeEventHandler(ucFCType1_CurrencyWay_Change);
        }

        /// <summary>
        /// Saves the monthly-search choice on every change so the next opening of the form restores
        /// it in getUserSetting.
        /// </summary>
        private void chkSearchByMonth_EditValueChanged(object sender, EventArgs e)
        {
            Common.setUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchByMonth.Name, "[D-B] Báo cáo kết quả hoạt đông kinh doanh: Theo từng tháng", chkSearchByMonth.Checked.ToString());
        }

        /// <summary>
        /// Shows the exchange-rate entry only for the foreign-currency mode; in VND or mixed mode
        /// it is hidden and setDataProcess skips conversion.
        /// </summary>
        private void ucFCType1_CurrencyWay_Change(DisplayCurrencyWay DCWayCode)
        {
            txt_ExchangeRate.Visible = lbl_ExchangeRate.Visible = DCWayCode == DisplayCurrencyWay.FC;
        
        }

        /// <summary>
        /// Saves the detail-search choice under the same key scheme that getUserSetting reads.
        /// </summary>
        private void chkSearchDetail_EditValueChanged(object sender, EventArgs e)
        {
            Common.setUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, this.Name + "_" + chkSearchDetail.Name, "[D-B] Báo cáo kết quả hoạt đông kinh doanh: In chi tiet", chkSearchDetail.Checked.ToString());
        }
        #endregion

        #region SetLanguage...
        /// <summary>
        /// Refreshes form and control captions; the nav bar receives the currency type remembered
        /// from the last search rather than the current control value.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_30_C132", true);
            this.btnSer.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            this.chkSearchDetail.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("chkSearchDetail", true);
            this.chkSearchByMonth.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("chkSearchByMonth", true);
            this.lbl_ExchangeRate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblEX_RATE", true);
            ucDate31.changeLanguage();
            ucDepartment1.changeLanguage();
            ucFCType1.changeLanguage();
            stDisplayCurrency dc = displayCurrencyInGrid;
            ucGridNavBar1.changeLanguage(grdView, dc.FC_TYPE);
        }

        /// <summary>
        /// Sets column captions and money-column widths on the given grid, using the chosen period
        /// for the amount headers.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            GridView mainView = (GridView)grid.DefaultView;

            object[] val = ucDate31.getResult();
            DateTime fromDate = (DateTime)val[1];
            DateTime toDate = (DateTime)val[2];


            /* 손익계산서 */
            string thisYearDateStr;
            string year;
            // For example a period from the 1st to the 30th of a month becomes "start ~ end" in
            // the configured date format and heads the this-period columns.
            thisYearDateStr = ((DateTime)val[1]).ToString(Common.getDateTimeFormat()) + " ~ " + ((DateTime)val[2]).ToString(Common.getDateTimeFormat());
            // The last-period header is the day before the period start, so a start on the first
            // of a month shows the last day of the previous month.
            year = ((DateTime)val[1]).AddDays(-1).ToString(Common.getDateTimeFormat());

            // Branch order is required: "THISYEARMONEY_USD" also starts with "THISYEARMONEY", so
            // the _USD tests must come first or the foreign-currency columns would get the plain
            // captions. Name columns for other languages fall through to a lookup by field name.
            foreach (GridColumn gc in mainView.Columns)
            {
                if (gc.FieldName.IndexOf(string.Format("ITEM_NM_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblITEM_NM", true);
                else if(gc.FieldName.IndexOf("ITEM_NM_NO") == 0)
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode", true);
                else if (gc.FieldName.IndexOf("ITEM_NM_DESC") == 0)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbldescription", true);
                    gc.Visible = false;
                }
                else if (gc.FieldName.IndexOf("THISYEARMONEY_USD") == 0)
                {
                    gc.Caption = (string.Format("{0}({1})", BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_THIS_YEAR", true), ucFCType1.getResult().FC_TYPE)
                        + "\r\n" + thisYearDateStr).Trim();
                }
                else if (gc.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                {
                    gc.Caption = (string.Format("{0}({1})", BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_LAST_YEAR", true), ucFCType1.getResult().FC_TYPE)
                        + "\r\n" + year).Trim();
                }
                else if (gc.FieldName.IndexOf("THISYEARMONEY") == 0)
                {
                    gc.Caption = (BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_THIS_YEAR", true)
                        + "\r\n" + thisYearDateStr).Trim();
                }
                else if (gc.FieldName.IndexOf("LASTYEARMONEY") == 0)
                {
                    gc.Caption = (BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_LAST_YEAR", true)
                        + "\r\n" + year).Trim();
                }
                else
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(gc.FieldName, true);
            }

            // Skipped for an unbound grid; when columns exist they come from createDataSource,
            // which always creates all four money columns, so the indexers find them.
            if (mainView.Columns.Count > 0)
            {
                mainView.Columns["THISYEARMONEY"].Width = 188;
                mainView.Columns["LASTYEARMONEY"].Width = 188;

                mainView.Columns["THISYEARMONEY_USD"].Width = 188;
                mainView.Columns["LASTYEARMONEY_USD"].Width = 188;
            }
        
        }

        /// <summary>
        /// Does nothing while the form is hidden; when visible it reloads so item names and
        /// captions follow the new language.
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
        #region GetData...
        /// <summary>
        /// Returns the table behind the bound DataView, or null when nothing is bound; the cast
        /// expects the data source to be a DataView, as setGridData always binds.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (gridControl.DataSource != null)
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }
            return dt;
        }

        /// <summary>
        /// Reshapes the fetched rows into a table whose columns are all strings: five
        /// language-specific item names, code, description, bold flag and four amounts. The source
        /// table must contain every one of these columns, and every amount must parse as a double;
        /// otherwise an exception reaches getData's catch and the grid is left as it was.
        /// </summary>
        private DataTable createDataSource(DataTable temp)
        {
            DataTable dt = new DataTable("Bang");
            // The fixed list of name suffixes; setGridControlAttribute uses the same list to show
            // only the column matching the configured language.
            string[] languages = new string[] { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };

            foreach (string s in languages)
            {
                string fieldName = string.Format("ITEM_NM_{0}", s);
                DataColumn dc = new DataColumn(fieldName, typeof(string));
                dc.MaxLength = 100;
                dt.Columns.Add(dc);
            }

            DataColumn dc2 = new DataColumn("ITEM_NM_NO", typeof(string));
            dc2.MaxLength = 50;
            dt.Columns.Add(dc2);

            DataColumn dc3 = new DataColumn("ITEM_NM_DESC", typeof(string));
            dc3.MaxLength = 50;
            dt.Columns.Add(dc3);

            dt.Columns.Add("ISBOLD");

            dt.Columns.Add("THISYEARMONEY").MaxLength = 70;
            dt.Columns.Add("LASTYEARMONEY").MaxLength = 70;

            dt.Columns.Add("THISYEARMONEY_USD").MaxLength = 70;
            dt.Columns.Add("LASTYEARMONEY_USD").MaxLength = 70;

            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();

                foreach (string s in languages)
                {
                    string fieldName = string.Format("ITEM_NM_{0}", s);
                    dr[fieldName] = temp.Rows[i][fieldName].ToString();
                }

                dr["ITEM_NM_NO"] = temp.Rows[i]["ITEM_NM_NO"].ToString();
                dr["ITEM_NM_DESC"] = temp.Rows[i]["ITEM_NM_DESC"].ToString();
                dr["ISBOLD"] = temp.Rows[i]["ISBOLD"].ToString();

                // The custom "#,###" pattern groups thousands and drops decimals: 1234567.4
                // becomes "1,234,567", -1500 becomes "-1,500", and 0 becomes an empty string, so
                // zero amounts show as blank cells.
                dr["THISYEARMONEY"] = double.Parse(temp.Rows[i]["THISYEARMONEY"].ToString()).ToString("#,###");
                dr["LASTYEARMONEY"] = double.Parse(temp.Rows[i]["LASTYEARMONEY"].ToString()).ToString("#,###");


                // Foreign-currency amounts keep NUMBER_DIGIT decimals: with 2 digits, 1234.5
                // becomes "1,234.50" and 0 becomes "0.00".
                dr["THISYEARMONEY_USD"] = double.Parse(temp.Rows[i]["THISYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);
                dr["LASTYEARMONEY_USD"] = double.Parse(temp.Rows[i]["LASTYEARMONEY_USD"].ToString()).ToString("N" + Common.NUMBER_DIGIT);


                dt.Rows.Add(dr);
            }
            
            return dt;
        }

        /// <summary>
        /// Loads the report into the given grid. It stops with a message when the date control has
        /// no fiscal entries; that return happens before the try block, so captions and the wait
        /// form are untouched. Inside the try, every early return still runs the finally block,
        /// which sets captions and releases the shared connection and wait form.
        /// </summary>
        private void getData(GridControl grid)
        {
            if(ucDate31.GetItemCount()==0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgNo_ACCDATE_CD", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            
            }
            try
            {
                Common.ShowWaitForm(this);
                // All queries of this load share one connection until EndUseOneConnection in the
                // finally block.
                Common.UseOneConnection();

                DateTime varcarryforward = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                DateTime periodStart = (DateTime)(ucDate31.getResult()[1]);
                DateTime periodEnd = (DateTime)(ucDate31.getResult()[2]);

                // When the period lies in a year other than the carry-forward year, the previous
                // year's December must appear as closed: for start year Y the filter looks for
                // close_ymd equal to Y-1 followed by "12".
                if (Common.DateTimeToString(varcarryforward).Substring(0, 4) != periodStart.Year.ToString())
                {
                    string cond = String.Format("close_ymd = '{0}12'", Convert.ToString(periodStart.Year - 1));
                    DataTable dtClosed = Common.getClosedMonth(Convert.ToString(periodStart.Year - 1));
                    DataRow[] drcheck = dtClosed.Select(cond);
                    // The closing check is waived only for the company code literal shown; for
                    // others a missing closing row clears the on-screen grid and stops the load.
                    if (drcheck.Length == 0 && BaseSingleton<Config>.Instance.configData.companyCD!="2026")
                    {
                        gridControl.DataSource = null;
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                        return;
                    }
                }

                object[] val = ucDate31.getResult();

                string start = ((DateTime)val[1]).ToString("yyyy-MM-dd");
                string end = ((DateTime)val[2]).ToString("yyyy-MM-dd");
                string deptCode = ucDepartment1.getResult();
                // True only when the global decision value equals the literal shown; the flag is
                // passed straight to Get_Trial.
                bool decision = BaseSingleton<GlobalData>.Instance.data.decision.Equals("15");

                // 날짜, Decision가 바뀔 수 있으므로 쿼리를 새로 호출하도록...
                _dsSet.Tables[0].Clear();


                // Fiscal year and start month come from characters 0-3 and 4-5 of the yyyyMMdd
                // carry-forward value.
                String fromDate = ((DateTime)val[1]).ToString("yyyyMMdd");
                String currentFiscal = Common.VarCARRYFORWARD_YMD.Substring(0, 4);
                String sStartMM = Common.VarCARRYFORWARD_YMD.Substring(4, 2);
                // A start date inside the current fiscal year but before its first month is moved
                // to day 1 of that month, and the date control is updated to match; for example
                // with start month 04, a start in month 02 becomes day 01 of month 04. The end
                // date is not adjusted.
                if (fromDate.Substring(0, 4) == currentFiscal)
                {
                    int MM = int.Parse(fromDate.Substring(4, 2));
                    if (MM < int.Parse(sStartMM))
                    {
                        start = currentFiscal + "-" + sStartMM + "-01";
                        ucDate31.setEditValueDeStart(start);
                    }
                }

                // The detail and monthly check boxes are passed as query options, so toggling them
                // changes the rows only after the next load.
                DataTable dt = _function.Get_Trial(start, end, statements.손익계산서, decision, deptCode, ucFCType1.getResult().FC_TYPE, chkSearchDetail.Checked,chkSearchByMonth.Checked);
               
                // A null result leaves the cleared table empty, which then binds as an empty grid.
                if (dt != null)
                    _dsSet.Tables[0].Merge(dt);

                if (_dsSet.Tables[0] == null)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgThisNoData", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                    return;
                }

                // Converts to the display table; the cleared-and-refilled shared table itself is
                // never bound.
                DataTable dtdata = createDataSource(_dsSet.Tables[0]);

                if (dtdata != null && dtdata.DefaultView != null)
                {
                    setGridData(grid, dtdata.DefaultView);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // Captions are set even after a failed or stopped load, so headers always reflect
                // the current period and language.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fills an export grid the same way as the screen. After the call the grdView field refers
        /// to the export grid's view, so later handlers that use grdView, such as row styling and
        /// column-width saving, act on that view; the cast requires it to be a MyGridView.
        /// </summary>
        public void getDataToExportExcel(GridControl grid)
        {
            getData(grid);
            grdView = (MyGridView)grid.DefaultView; 

            setGridControlAttribute(grid);
            setLanguageforControls();
            ucGridNavBar1.getVisibleInfo();
        }

        /// <summary>
        /// Rebinds the grid while keeping the user's focus and auto-filter values. With
        /// bDataProcess true, amounts are first converted by setDataProcess. Filters are copied out
        /// before binding because PopulateColumns recreates the columns, and they are written back
        /// into the auto-filter row by field name. Focus returns only when the old handle still
        /// exists, for example focus on row 7 is dropped when the new result has 5 rows.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (grid == null || grid.DefaultView == null) return;

            GridView view = (GridView)grid.DefaultView;

            int iSelcetRow = view.FocusedRowHandle;
            ViewColumnFilterInfo[] filter = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = view.ActiveFilter[i];
                filter[i] = info;
            }

            if(bDataProcess) setDataProcess(dv);

            grid.DataSource = dv;
            view.PopulateColumns();
            view.BestFitColumns();
            // Reapplies any text in the find panel to the newly bound rows.
            view.ApplyFindFilter(view.FindFilterText);

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            if (iSelcetRow >= 0 && view.RowCount > iSelcetRow) view.FocusedRowHandle = iSelcetRow;
            for (int i = 0; i < filter.Length; i++)
            {
                ViewColumnFilterInfo finfo = filter[i];
                GridColumn col = view.Columns[finfo.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, finfo.Filter.Value);
            }
        }
        /// <summary>
        /// Recomputes the foreign-currency columns from the local amounts and the typed exchange
        /// rate, rounded to NUMBER_DIGIT decimals. A rate that reads as 0, including an empty box,
        /// leaves the rows unchanged and avoids a division by zero. If an amount reads as 50000000
        /// and the rate as 25000, the result is 2000, shown as "2,000.00" with two digits.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            double curRate = AM_CommonAPI.AsDouble(txt_ExchangeRate.Text);
            if (curRate == 0) return;

            if (txt_ExchangeRate.Visible)
            {
               
                foreach (DataRow dr in dv.Table.Rows)
                {
                    dr.BeginEdit();

                    dr["THISYEARMONEY_USD"] = Math.Round(AM_CommonAPI.AsDouble(dr["THISYEARMONEY"]) / curRate, Common.NUMBER_DIGIT).ToString("N" + Common.NUMBER_DIGIT);
                    dr["LASTYEARMONEY_USD"] = Math.Round(AM_CommonAPI.AsDouble(dr["LASTYEARMONEY"]) / curRate, Common.NUMBER_DIGIT).ToString("N" + Common.NUMBER_DIGIT);

                    dr.EndEdit();

                }
            }
        }

        /// <summary>
        /// Sets visibility, number formats and alignment on the given grid's view; header height
        /// and the bold-flag column are set on the grdView field, which differs from the given view
        /// only after getDataToExportExcel. Name columns other than the configured language are
        /// hidden, and the money columns shown follow the currency mode: VND shows local amounts,
        /// FC shows foreign ones, the mixed mode shows both, and each change is mirrored in the nav
        /// bar's visible-column list.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            GridView view = (GridView)grid.DefaultView;
            grdView.ColumnPanelRowHeight = 40;
            stDisplayCurrency dc = ucFCType1.getResult();
            // A missing column yields null, which concatenates to an empty string, so the hide
            // runs only when the column exists.
            if ((grdView.Columns["ISBOLD"] + "") != "")
                grdView.Columns["ISBOLD"].Visible = false;

            string[] languages = new string[] { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
            string curLanguage =   BaseSingleton<Config>.Instance.configData.languages;

            foreach (GridColumn column in view.Columns)
            {
                if (column.FieldName == "ITEM_NM_DESC")
                    column.Visible = false;
                else if (StringEx.ContainsList(column.FieldName, languages) && column.FieldName.Contains("ITEM_NM"))
                {
                    if (column.FieldName.Equals("ITEM_NM_" + curLanguage))
                    {
                        column.Visible = true; 
                    }
                    else {
                        column.Visible = false;
                    }
                }
            }

            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (grdView.DataSource != null)
                    grdView.Columns["THISYEARMONEY"].Visible = true;
                view.Columns["LASTYEARMONEY"].Visible = true;
                ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY");


                view.Columns["THISYEARMONEY_USD"].Visible = false;
                view.Columns["LASTYEARMONEY_USD"].Visible = false;
                ucGridNavBar1.removeColumnVisible("THISYEARMONEY_USD");
                ucGridNavBar1.removeColumnVisible("LASTYEARMONEY_USD");
            }
            if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                view.Columns["THISYEARMONEY"].Visible = false;
                view.Columns["LASTYEARMONEY"].Visible = false;
                ucGridNavBar1.removeColumnVisible("THISYEARMONEY");
                ucGridNavBar1.removeColumnVisible("LASTYEARMONEY");

                view.Columns["THISYEARMONEY_USD"].Visible = true;
                view.Columns["LASTYEARMONEY_USD"].Visible = true;
                ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");
            }
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                view.Columns["THISYEARMONEY"].Visible = true;
                view.Columns["LASTYEARMONEY"].Visible = true;
                view.Columns["THISYEARMONEY_USD"].Visible = true;
                view.Columns["LASTYEARMONEY_USD"].Visible = true;
                ucGridNavBar1.addColumnVisible("THISYEARMONEY");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY");
                ucGridNavBar1.addColumnVisible("THISYEARMONEY_USD");
                ucGridNavBar1.addColumnVisible("LASTYEARMONEY_USD");
            }


            int[] gridColumnWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.PROFIT_LOSS, view.Name);

            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = false;

                string sFormatString = string.Empty;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                // Amounts whose field name contains "_USD" get NUMBER_DIGIT decimals; the local
                // amounts get "N0", whole numbers with grouping.
                if (col.FieldName.IndexOf("THISYEARMONEY") == 0 || col.FieldName.IndexOf("LASTYEARMONEY") == 0 ||
                    col.FieldName.IndexOf("THISYEARMONEY_USD") == 0 || col.FieldName.IndexOf("LASTYEARMONEY_USD") == 0)
                {
                    if (col.FieldName.IndexOf("_USD") > -1)
                        sFormatString = "N" + Common.NUMBER_DIGIT;
                    else
                        sFormatString = "N0";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = sFormatString;
                }

                if (col.FieldName.IndexOf("FC_") > -1)
                {
                    sFormatString = "N" + Common.NUMBER_DIGIT;
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = sFormatString;
                }
            }

            // Alignment is skipped when the view is unbound, because the money columns would not
            // exist yet.
            if (view.DataSource != null) 
            {
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                {
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                if (dc.DCWayCode == DisplayCurrencyWay.FC)
                {
                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                }
                if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["THISYEARMONEY"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["LASTYEARMONEY"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["THISYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                    view.Columns["LASTYEARMONEY_USD"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
            }
            // Sorting is turned off on every column so rows keep the order returned by the query,
            // which the statement layout depends on.
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                if (col.Name.ToUpper().IndexOf("ISBOLD") >= 0)
                    col.Visible = false;
            }

        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        #endregion

        #region Events...
        /// <summary>
        /// The first load happens here rather than in the constructor, so the wait form and
        /// messages appear over a visible form.
        /// </summary>
        private void TfrmIncomeStatement_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();
        }
        /// <summary>
        /// Skipped while the form is still initializing; afterwards it reloads only when the input
        /// log grew since the last Deactivate, and refreshes the nav bar's visibility state each
        /// time.
        /// </summary>
        private void TfrmIncomeStatement_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                int iInputDateMaxTemp = getLogDataInputMax();
                if (iInputDateMaxTemp > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }
        /// <summary>
        /// Snapshot taken when focus leaves, compared on the next activation.
        /// </summary>
        private void TfrmIncomeStatement_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Any open tooltip is closed because its position would no longer match the moved form.
        /// </summary>
        private void TfrmIncomeStatement_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void TfrmIncomeStatement_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Enter opens the ledger when the
        /// grid has focus, is ignored while a nav-bar control has focus, and otherwise runs a
        /// search after the same carry-forward check as the search button. Ctrl+F opens find,
        /// Ctrl+H opens the ledger, Ctrl+Q closes, Ctrl+P opens the third nav group and F3 toggles
        /// the nav pane.
        /// </summary>
        private void TfrmIncomeStatement_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            if (key.Equals(Keys.Return))
            {
                bool navgridFocus = false;
                if (ucGridNavBar1.ActiveControl != null)
                {
                    navgridFocus = ucGridNavBar1.ActiveControl.Focused;
                }
                if (gridControl.Focused)
                {
                    bandedGridView_DoubleClick(grdView, null);
                }
                else if (!navgridFocus)
                {
                    DateTime varcarryforward = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                    DateTime periodStart = (DateTime)(ucDate31.getResult()[1]);
                    DateTime periodEnd = (DateTime)(ucDate31.getResult()[2]);

                    // Both dates are reduced to yyyyMM integers, so the comparison is
                    // chronological by month; a period starting in any month before the
                    // carry-forward month is refused with a message naming the carry-forward date.
                    if (StringEx.ToInt32(Common.DateTimeToString(varcarryforward).Substring(0, 6)) > StringEx.ToInt32(Common.DateTimeToString(periodStart).Substring(0, 6)))
                    {
                        DateTime vc_ymd = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

                        string msg = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), vc_ymd.ToShortDateString());
                        BaseSingleton<Ne_MessageBox>.Instance.show(msg, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                        return;
                    }
                    else
                    {
                        getData(gridControl);
                        // Remembers the currency mode only after a successful check, so captions
                        // and printing match the loaded data.
                        displayCurrencyInGrid = ucFCType1.getResult();
                    }
                }
            }
            else if (key.Equals(Keys.Control | Keys.F))
            {
                grdView.ShowFindPanel();
            }
            else if (key.Equals(Keys.Control | Keys.H))
            {
                bandedGridView_DoubleClick(grdView, null);
            }
            else if (key.Equals(Keys.Control | Keys.Q))
            {
                Close();
            }
            else if (key.Equals(Keys.Control | Keys.P))
            {
                ucGridNavBar1.showGroup("navBarGroup3");
            }
            else if (key.Equals(Keys.F3))
            {
                ucGridNavBar1.changeNavPaneState();
            }
        }

        /// <summary>
        /// Runs a search: first the carry-forward month check, then, when an older database exists,
        /// checks whether the period crosses the start date of the active decision type. A mismatch
        /// calls SearchChangeDecisionType instead of loading; otherwise a notice may be shown and
        /// the data loads.
        /// </summary>
        void btnSer_Click(object sender, EventArgs e)
        {
            DateTime fromDate = (DateTime)(ucDate31.getResult()[1]);
            DateTime toDate = (DateTime)(ucDate31.getResult()[2]);

            DateTime varcarryforward = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

            if (StringEx.ToInt32(Common.DateTimeToString(varcarryforward).Substring(0, 6)) > StringEx.ToInt32(Common.DateTimeToString(fromDate).Substring(0, 6)))
            {
                DateTime vc_ymd = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

                string msg = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), vc_ymd.ToShortDateString());
                BaseSingleton<Ne_MessageBox>.Instance.show(msg, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }

            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string start = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);

                DateTime dt200 = Common.StringToDateTime(start);
                // In decision-type mode, a period start or end before the type's start date needs
                // the other type; outside that mode, any date on or after the start date does.
                // Both cases hand over to SearchChangeDecisionType without loading here.
                if ((Common.is200 && (fromDate.Date < dt200.Date || toDate.Date < dt200.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is200 && (fromDate.Date >= dt200.Date || toDate.Date >= dt200.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // The notice appears when the closing day is not 30 or 31 and the period ends
                    // on the last day of the start's month; for example a closing day of "25" with
                    // a period running to the 30th of a 30-day month shows the notice, and the
                    // load continues afterwards.
                    if (Common.sClosingDay != "30" &&
                                   Common.sClosingDay != "31" &&
                                   fromDate.Month == toDate.Month &&
                                   toDate.Day == DateTime.DaysInMonth(toDate.Year, toDate.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                string start = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);

                DateTime dt133 = Common.StringToDateTime(start);
                if ((Common.is133 && (fromDate.Date < dt133.Date || toDate.Date < dt133.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is133 && (fromDate.Date >= dt133.Date || toDate.Date >= dt133.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" &&
                                   Common.sClosingDay != "31" &&
                                   fromDate.Month == toDate.Month &&
                                   toDate.Day == DateTime.DaysInMonth(toDate.Year, toDate.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                if (Common.sClosingDay != "30" &&
                               Common.sClosingDay != "31" &&
                               fromDate.Month == toDate.Month &&
                               toDate.Day == DateTime.DaysInMonth(toDate.Year, toDate.Month))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                }
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
            // Recorded on every path past the carry-forward check, including the decision-type
            // hand-over where no load happened.
            displayCurrencyInGrid = ucFCType1.getResult();
        }

        void bandedGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        void bandedGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hides rows whose item code is one of the three literal codes; setting Handled skips the
        /// grid's normal filter for those rows only. The cast expects a DataView of strings, which
        /// createDataSource provides.
        /// </summary>
        void bandedGridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            DataView view = grdView.DataSource as DataView;
            string item_nm_no = (string)view[e.ListSourceRow]["ITEM_NM_NO"];
            // Specify if the current row is visible.
            if (item_nm_no.Equals("338") || item_nm_no.Equals("339") || item_nm_no.Equals("422")) {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the ledger for the focused row. Nothing happens without a focused column or on a
        /// negative handle such as the auto-filter row, and nothing happens when the item code maps
        /// to an empty account string. The ledger gets the current period and currency mode and
        /// opens non-modally, owned by this form.
        /// </summary>
        void bandedGridView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn == null || grdView.FocusedRowHandle < 0) return;

            DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);
            string code = grdView.GetRowCellValue(grdView.FocusedRowHandle, "ITEM_NM_NO") as String;

            String account_code =  getAccCode(code);
            if (account_code == null || account_code == string.Empty || account_code =="")
            {
                return;
            }
         
            frmAccountDetailLedger frm = new frmAccountDetailLedger(account_code, (DateTime)(ucDate31.getResult()[1]), (DateTime)(ucDate31.getResult()[2]), false, null, true, ucFCType1.getResult(), "");
            frm.WindowState = FormWindowState.Normal;
            frm.ShowInTaskbar = true;

            frm.Show(this);
            
        }

        /// <summary>
        /// Maps a statement item code to the account-code string the ledger form expects, in the
        /// shape "left&amp;right" where either side may be empty or a comma-separated list. For
        /// example "01" gives "&amp;" followed by the _s511 code, an empty left side. Which table
        /// applies depends on the decision value and the is200/is133 flags; when neither condition
        /// holds, or the code is not listed, the result is empty and the double-click does nothing.
        /// </summary>
        private string getAccCode(string item_Code)
        {
            string account_code=string.Empty;
            if(BaseSingleton<GlobalData>.Instance.data.decision != "48" && Common.is200 ){
                switch (item_Code)
                {
                    #region CASE C200  
                    case "01":          //매출액
                        account_code = "&"+Account_C200._s511;
                        break;
                    case "02":          //매출원가
                        account_code =  string.Format("{0}&{1},{2},{3},{4}", Account_C200._s511, Account_C200._s5211,Account_C200._s5212,Account_C200._s5213,Account_C200._s421);
                        // One company code literal gets a different account list for item "02",
                        // with _s911 added to the left side and _s421 dropped.
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "1602")
                            account_code = string.Format("{0},{1}&{2},{3},{4}", Account_C200._s511,Account_C200._s911, Account_C200._s5211, Account_C200._s5212, Account_C200._s5213);

                        break;
                    case "11":          //매출총이익           
                           account_code = Account_C200._s911 + "&" + Account_C200._s632;
                        break;
                    case "21":          //영업이익
                           account_code = Account_C200._s515 + "&" + Account_C200._s911;
                        break;
                    case "22":          //법인세차감전 순이익 
                        account_code = Account_C200._s911 + "&" + Account_C200._s635;
                        break;
                    case "23":          //법인세비용 
                        account_code = Account_C200._s911 + "&" + Account_C200._s635;
                        break;
                    case "25":          //영업손실(당기순손실)
                        account_code = Account_C200._s911 + "&" + Account_C200._s641;
                        break;
                    case "26":          //지배기업 소유주지분 순이익
                        account_code = Account_C200._s911 + "&" + Account_C200._s642;
                        break;
                    case "31":          //비지배기업 소유주지분 순이익
                        account_code = Account_C200._s711 + "&" + Account_C200._s911;
                        break;                       
                    case "32":          //당기순이익   (전체)
                        account_code = Account_C200._s911 + "&" + Account_C200._s811;
                        break;
                    case "51":          //기본주당손익
                        account_code = Account_C200._s911 + "&" + Account_C200._s8212;
                        break;
                    default:
                        account_code = "";
                        break;
                    #endregion
                }
            }
            else if (BaseSingleton<GlobalData>.Instance.data.decision == "48" && Common.is133)
            {
                switch (item_Code)
                {
                    case "01":          // 수익
                        account_code = "&" + Account_C200._s511;
                        break;
                    case "02":          // 비용
                        account_code = Account_C200._s511 + "&" + Account_C200._s111 + "," + Account_C200._s112 + "," + Account_C200._s131;
                        break;
                    case "11":          // 매출원가 : 매출원가
                        account_code = Account_C200._s911 + "&" + Account_C200._s632;
                        break;
                    case "21":          // 당기손익   : 영업이익
                        account_code = Account_C200._s515 + "&" + Account_C200._s911;
                        break;
                    case "22":          // 손익    :법인세차감전 순손익
                        account_code =  Account_C200._s911 + "&" + Account_C200._s635;
                        break;
                    case "23":          // 계속영업손익    : 당기순손익
                        account_code = Account_C200._s911 + "&" + Account_C200._s6351;
                        break;
                    case "24":          // 종료영업손익  당기순손익
                        account_code =  Account_C200._s911 + "&" + Account_C200._s642;
                        break;
                    case "31":          // 지급이자
                        account_code = Account_C200._s711 + "&" + Account_C200._s911;
                        break;
                    case "32":          // 세비용     : 당기순이익   (전체)
                        account_code =  Account_C200._s911 + "&" + Account_C200._s811;
                        break;
                    case "51":          // 기본주당손익    : 주당이익(기본)
                        account_code = Account_C200._s911 + "&" + Account_C200._s821;
                        break;
                    default:
                        account_code = "";
                        break;
                }
            }
            return account_code;
        }

        public void bandedGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves every column width in column order under this menu and view name, so the width
        /// store always holds one entry per current column.
        /// </summary>
        public void bandedGridView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] gridColumnWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                gridColumnWidth[i] = col.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.PROFIT_LOSS, grdView.Name,gridColumnWidth);
        }

        /// <summary>
        /// Selected rows take the selected-row appearance with high priority so the drag selection
        /// stays visible. Rows with handles above zero whose bold flag reads "1" are drawn bold on
        /// a pale background; negative handles belong to special rows like the auto-filter row.
        /// </summary>
        void bandedGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            if (e.RowHandle > 0)
            {

                string item_cd = grdView.GetRowCellDisplayText(e.RowHandle, "ISBOLD");

                if (item_cd.Equals("1"))
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                }
            }
        }

        void bandedGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Store a row handle when the LMB is pressed. 
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }
        /// <summary>
        /// Reselects the range from the press row to the row under the cursor whenever that row
        /// changes; after MouseUp both handles are -1, so plain mouse movement selects nothing.
        /// </summary>
        void bandedGridView_MouseMove(object sender, MouseEventArgs e)
        {
            int tempHandle = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != tempHandle)
            {
                // Store a row handle when the mouse moves over a grid row. 
                currentRowHandle = tempHandle;
                // Select rows. 
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        void bandedGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Reset state variables. 
            startRowHandle = -1;
            currentRowHandle = -1;
        }
        public void bandedGridView_Layout(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns Tab in an MRUEdit into a Down key; BeginInvoke posts the key so it is sent after
        /// the current key event finishes. The cast requires the sender to be an MRUEdit.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs ev = new KeyEventArgs(Keys.Down);
                ev.Handled = true;
                (sender as Control).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as MRUEdit).SendKey(ev);
                }));
            }
        }
        #endregion


        #region GroupPrint...
        /// <summary>
        /// Same bold styling for the print preview grid, but the flag is read from the on-screen
        /// grdView using the print row's handle, so it relies on both views holding the same rows
        /// in the same order.
        /// </summary>
        void grdViewPrint_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle > 0)
            {
                string item_cd = grdView.GetRowCellDisplayText(e.RowHandle, "ISBOLD");

                if (item_cd.Equals("1"))
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                }
            }
        }
        #endregion
        #region GridAttribute...
        /// <summary>
        /// BeginSelection and EndSelection batch the clear and the range selection into one
        /// selection update, so the grid repaints once per mouse move.
        /// </summary>
        private void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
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
        /// Hit-tests the view at the mouse point; points outside data rows give a negative handle.
        /// </summary>
        private int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        #endregion
        #region etc...
        /// <summary>
        /// Reads the highest input-log code from the company database; with no result set or no row
        /// it returns 0, otherwise the value passes through StringEx.ToInt32.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iRet = 0;

            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iRet = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iRet;
        }

        /// <summary>
        /// Runs the same load-and-caption step as the Shown event and returns the table behind the
        /// grid, or null when nothing was bound.
        /// </summary>
        public DataTable GetDataTrailBalanceC_D()
        {
            TfrmIncomeStatement_Shown(null, null);

            return gridControl.DataSource as DataView == null ? null : (gridControl.DataSource as DataView).Table;
        }
        #endregion

    }

}
