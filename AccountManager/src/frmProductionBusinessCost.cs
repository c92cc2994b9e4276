/*
 * Shows voucher detail rows for a date range in a grid grouped by root account, with one column
 * per leaf account and four added summary rows per root: opening, debit movement, credit movement
 * and closing. Every refresh goes through getData, which loads account names, calls a stored
 * procedure and passes the first result table to setGridData; setGridData runs setDataProcess to
 * add the columns and summary rows, then filters, rebinds and styles the grid. The fields
 * lsACCRoot, lsACC, displayCurrencyInGrid and bSearch carry state between these steps, so the two
 * account lists must be built before the column and summary-row builders read them. Form events
 * reload the data when other sessions have changed it, and a double-click opens the voucher and
 * highlights it when the dialog closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace AccountManager
{
    /// <summary>
    /// The grid, its view and the filter controls are designer fields. The remaining fields hold
    /// per-load state that each getData rebuilds, apart from the change-detection counter and the
    /// highlight key.
    /// </summary>
    public class frmProductionBusinessCost : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;

        /// <summary>
        /// Highest log_data_input id recorded when the form last lost focus; frmJournal_Activated
        /// compares the current maximum against it. It starts at 0, so an activation before the
        /// first Deactivate reloads whenever the log holds any entry.
        /// </summary>
        private int iInputDataMax = 0;
        private ucDate1 ucDate11;
        private ucType1 ucType11;
        private ucDepartment ucDepartment1;
        private ucFCType ucFCType1;
        /// <summary>
        /// MyGridView raises ShowGroupFooter, which lets grdView_ShowGroupFooter decide footer
        /// visibility group by group.
        /// </summary>
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        public HideableGroupRowFooters.MyGridControl gridControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Account-group selector. Its items are rebuilt from lsACCRoot, its value is the last
        /// argument of the procedure call, and when it reads ALL, setListACC widens the filter to
        /// every root.
        /// </summary>
        private ucType1 ucType12;
        /// <summary>
        /// Row handles used for mouse-drag selection; -1 means no drag is in progress, and
        /// selectRows then does nothing.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;

        /// <summary>
        /// CHIT_CD followed by CSD_ACC_CD of the voucher last opened by double-click;
        /// grdView_RowStyle paints the row whose key matches. Empty means no highlight, and a
        /// search clears it.
        /// </summary>
        private string CDNeedBackColor = string.Empty;

        /// <summary>
        /// Display-currency mode of the last processed load. setDataProcess copies it from
        /// ucFCType1; setListACC, the summary-row checks and printing read it, so it follows the
        /// last load rather than the selector's live value.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        /// <summary>
        /// Root account codes split from the procedure's second table; each becomes one grid group
        /// with its own four summary rows.
        /// </summary>
        System.Collections.Generic.List<string> lsACCRoot = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Leaf account codes that have a nonzero amount, held once each and sorted; each gets a
        /// TK_&lt;code&gt; column and a TK_&lt;code&gt;_FC column.
        /// </summary>
        System.Collections.Generic.List<string> lsACC = new System.Collections.Generic.List<string>();
        /// <summary>
        /// True only from a search-button click until the end of the getData that follows. While
        /// true, the account-group selector is not rebuilt and amount columns are hidden in VND_FC
        /// mode.
        /// </summary>
        bool bSearch = false;
        /// <summary>
        /// Account names for the current decision, reloaded by every getData and used to label the
        /// summary rows.
        /// </summary>
        DataTable accountTable = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts with the date picker's own defaults and VND display; data loads on Shown, not
        /// here.
        /// </summary>
        public frmProductionBusinessCost()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens the form preset to a date range and display currency, for callers that open this
        /// screen from another one; the flag is passed on to init.
        /// </summary>
        public frmProductionBusinessCost(DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();
            init(begin, end, isOtherForm_Call, dc);
        }

        #region ==========================>> Init <<==========================

        /// <summary>
        /// Events are wired and grid options set before the filter controls are initialised, and no
        /// query runs here; the first load happens in frmJournal_Shown once the form is on screen.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucFCType1.init();
            // Only a starting value: setDataProcess overwrites it from ucFCType1 on every
            // processed load.
            this.displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            ucDate11.init();
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.TRIAL_BALANCE);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Same sequence as the parameterless init, but the currency selector and date range are
        /// preset from the arguments. displayCurrencyInGrid keeps its default until the first load
        /// copies the selector's value.
        /// </summary>
        private void init(DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucFCType1.init(dc);
            ucDate11.init(begin, end);
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.TRIAL_BALANCE);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Puts the grid into search mode: the find panel is always open and has no close button,
        /// the auto-filter row is shown, the filter panel is hidden and whole rows can be
        /// multi-selected. The view stays editable, while setGridControlAttribute later turns
        /// editing off for every visible column.
        /// </summary>
        private void initControl()
        {
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;  // 필터행
            grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            grdView.OptionsBehavior.Editable = true;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        #endregion

        #region ==========================>> 출력 <<==========================

        /// <summary>
        /// Prints the rows already bound to the grid without reloading. A load that returned no
        /// rows shows a notice; if nothing was ever bound, the table is null and the method returns
        /// silently.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dtMaster = getDataTable();
            if (dtMaster == null) return;
            if (dtMaster.Rows.Count == 0)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", Utils.MessageBoxExButton.OK);
                return;
            }

            // The print language can differ from the UI language; when it does, the country
            // setting is switched for the report and restored in finally, even after an error.
            Common.languages_print = cultureName;
            Common.exportLanguage = Utils.BaseSingleton<Config>.Instance.configData.languages;
            bool isEqual = Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string sEtc = Utils.BaseSingleton<Config>.Instance.configData.languages;
            try
            {

                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = true;

                if (!isEqual)
                {
                    Common.SetCountry(cultureName);
                }

                #region Report method 호출 후 DevExpress 출력 기능을 호출

                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = this.gridControl;

                DateTime date_begin = (DateTime)this.ucDate11.getResult()[0];
                DateTime date_end = (DateTime)this.ucDate11.getResult()[1];

                stDisplayCurrency dc = displayCurrencyInGrid;
                // Report extra-data slots: 0 is the unit caption, 1 and 2 are the page-summary
                // captions, 3 is the display currency and 4 is the root account list.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[5];
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[3] = dc;
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[4] = lsACCRoot;

                // Example: VND gives "<unit caption> : VND"; VND_FC with FC_TYPE USD gives "<unit
                // caption> : VND/USD"; any other mode shows FC_TYPE alone.
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                else
                {
                    string currencyUnit = dc.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + dc.FC_TYPE : dc.FC_TYPE;
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), currencyUnit);
                }
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUMMARY_PRE_PAGE", true);
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[2] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUMMARY_ON_PAGE", true);
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._totalStr = string.Format("{0}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblTOTAL", true));
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.dsLocationFields = new DataSet();
                // The report gets the begin and end dates as short date strings together with a
                // fixed report code.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(date_begin)), Common.StringToShortDateString(Common.DateTimeToString(date_end)), ValvaVio.ReportCode.DailyAccountReport);
                #endregion
            }
            catch (Exception exc)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                if (!isEqual)
                {
                    Common.SetCountry(sEtc);
                }
            }
        }

        #endregion

        #region ==========================>> registEvent <<==========================

        /// <summary>
        /// Wires every form, grid and nav-bar handler. Each init overload calls it exactly once, so
        /// the handlers are not attached twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new System.EventHandler(this.frmJournal_Shown);
            this.Activated += new System.EventHandler(this.frmJournal_Activated);
            this.Deactivate += new System.EventHandler(this.frmJournal_Deactivate);
            this.LocationChanged += new EventHandler(this.frmJournal_LocationChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmJournal_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmJournal_KeyDown);

            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);

            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += grdView_ShowGroupFooter;
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);

            grdView.Layout += new EventHandler(grdView_Layout);

            grdView.CellValueChanging += grdView_CellValueChanging;
            ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
        }

        /// <summary>
        /// Fires while a cell is being edited, before the value is committed, and writes the
        /// pending value straight to IS_LOCK of the focused row's voucher. Negative focused
        /// handles, such as group rows and the auto-filter row, return early, so typing a filter
        /// never reaches the database.
        /// </summary>
        void grdView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            /*CELL 변경 시*/
            if(grdView.FocusedRowHandle < 0) return;

            try
            {
                string sCHIT_CD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD").ToString();
                string sIS_LOCK = e.Value.ToString();
                // Only vouchers without a deleted flag are updated, and both values pass through
                // escapeSql before they go into the statement.
                string SQL = string.Format("UPDATE chitinfo set IS_LOCK = '{0}' WHERE CHIT_CD  = '{1}' AND (ISDEL IS NULL OR ISDEL != '1')", escapeSql(sIS_LOCK), escapeSql(sCHIT_CD));

                if(!string.IsNullOrEmpty(SQL))
                {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(SQL);
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal;
        /// null becomes an empty string. Example: a'b\c becomes a''b\\c. Backslashes are handled
        /// first, so the quotes added by the second replacement are not touched again.
        /// </summary>
        private string escapeSql(object value)
        {
            return (value + string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion

        #region ==========================>> 화면 언어 처리 <<==========================

        /// <summary>
        /// Relabels the form and filter controls, then lets the nav bar relabel the grid while
        /// AMOUNT and the TK_ columns are hidden, and shows those columns again afterwards. It
        /// depends on lsACCRoot and lsACC from the last load and on a TK_ column existing for every
        /// code in lsACC.
        /// </summary>
        private void setLanguageforControls(GridView _grdView)
        {
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_27_C132", true);

            this.simpleButton_Search.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            ucFCType1.changeLanguage();
            ucDate11.changeLanguage();
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE);
            ucDepartment1.changeLanguage();
            // The group selector's items come from lsACCRoot, so this only lists roots after a
            // load has filled that list.
            ucType12.changeLanguage(Common.GetEtcDatas(EtcDataCode.Accnt_cd_group, string.Join(",",lsACCRoot.ToArray()), ""), code.Show_All);

            this.grdView.Columns["AMOUNT"].Visible = false;
            foreach (string accCode in lsACC)
            {
                this.grdView.Columns["TK_" + accCode].Visible = false;
            }

            ucGridNavBar1.changeLanguage(_grdView, this.displayCurrencyInGrid.FC_TYPE );

            // The columns are shown again only after the nav bar has arranged the others, and
            // making a column visible appends it after the visible ones. The TK_ columns therefore
            // follow the others from the last account code to the first, with AMOUNT at the end.
            for (int i = lsACC.Count - 1; i >= 0; i--)
            {
                string accCode = lsACC[i];
                this.grdView.Columns["TK_" + accCode].Visible = true;
            }
            this.grdView.Columns["AMOUNT"].Visible = true;
        }
        /// <summary>
        /// Runs in getData's finally after every load, so its VisibleAlways footer mode replaces
        /// the Hidden mode set in setGroupColumn, and grdView_ShowGroupFooter then decides per
        /// group. Each caption comes from a pattern in the field name.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            GridView _grdView = (GridView)grid.DefaultView;
            _grdView.OptionsView.ColumnAutoWidth = false;
            _grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            _grdView.HorzScrollVisibility = ScrollVisibility.Always;
            _grdView.OptionsView.ShowFooter = true;

            foreach (GridColumn col in _grdView.Columns)
            {
                // DESCRIPTION2 is tested before DESCRIPTION because every DESCRIPTION2 field name
                // also contains DESCRIPTION; in the other order both would get the DESCRIPTION
                // caption.
                if (col.FieldName.IndexOf("DESCRIPTION2") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("LATEST_YMD1") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("LATEST_YMD1", true);
                else if (col.FieldName.IndexOf("CUSTOMER_NM") > -1)
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
                else if (col.FieldName.StartsWith("FC_"))
                    col.Caption = "FC " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true);
                else if (col.FieldName.StartsWith("GROUPTEXT"))
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
                else if (col.FieldName.StartsWith("TK_"))
                {
                    // Example: TK_6211 is captioned 6211 and TK_6211_FC is captioned 6211 FC; the
                    // caption shows the account code, not a translated name.
                    if (col.FieldName.Contains("_FC"))
                        col.Caption = col.FieldName.Replace("TK_", "").Replace("_FC", "") + " FC";
                    else
                        col.Caption = col.FieldName.Replace("TK_", "");
                }
                else
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                // Only visible columns are resized, so language columns hidden by
                // setGridControlAttribute keep their width.
                if (col.Visible)
                {
                    // 개별 그리드 타이틀의 길이 조정
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// Reloads before relabelling, because column visibility and grouping follow the configured
        /// language and are only set during a load. It does nothing while the form is hidden;
        /// frmJournal_Shown performs the same steps when the form first appears.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible == false)
                return;

            getData(gridControl);
            setLanguageforControls(grdView);
        }

        #endregion

        /// <summary>
        /// Returns the table behind the grid's DataView, which setGridData always binds. This is
        /// the filtered copy made by ToTable, not the procedure's table, and it is null until a
        /// load has bound data.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dtMaster = null;

            if (gridControl.DataSource != null)
                dtMaster = ((System.Data.DataView)gridControl.DataSource).Table;

            return dtMaster;
        }

        /// <summary>
        /// Supplies the application's own border painter for this form.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, LookAndFeel);
        }

        #region ==========================>> have Form Event Method <<==========================

        /// <summary>
        /// Runs the first load once the form is on screen, then relabels the controls and restores
        /// the nav bar's visibility state.
        /// </summary>
        private void frmJournal_Shown(object sender, System.EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls(grdView);
            ucGridNavBar1.getVisibleInfo();
        }

        private void frmJournal_Activated(object sender, System.EventArgs e)
        {
            // Compares the newest log id with the one saved in frmJournal_Deactivate: a larger id
            // reloads the grid, an equal one keeps it as it is. The check is skipped while
            // IsInitializing is true.
            if (!IsInitializing)
            {
                int iInputData = getLogDataInputMax();
                if (iInputData > iInputDataMax)//다른 프로그램에서 입력/수정/삭제가 일어난 경우
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmJournal_Deactivate(object sender, System.EventArgs e)
        {
            // The snapshot is taken when focus leaves, so changes saved while the user works
            // elsewhere are noticed on return.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmJournal_LocationChanged(object sender, EventArgs e)
        {
            // Closes any open tooltip so it is not left behind at the form's old position.
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmJournal_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// control sees them. Enter in the grid opens the focused voucher, Enter elsewhere reloads,
        /// F3 toggles the nav pane, and the Ctrl combinations below open the find panel, a voucher,
        /// a nav group or close the form.
        /// </summary>
        private void frmJournal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keys key = e.KeyData;

            switch (key)
            {
                case Keys.Enter:
                    // Stays false when the nav bar has no active control, so Enter then reloads.
                    bool bNavBar = false;
                    if (ucGridNavBar1.ActiveControl != null)
                    {
                        bNavBar = ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (gridControl.Focused)
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!bNavBar)
                    {
                        getData(gridControl);
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;

                default:
                    // KeyData includes every modifier, so Ctrl+F and the other cases match only
                    // when no Shift or Alt is held.
                    if (e.Control)
                    {
                        switch (key)
                        {
                            case (Keys.Control | Keys.F):
                                grdView.ShowFindPanel();
                                break;
                            case (Keys.Control | Keys.G):
                                break;
                            case (Keys.Control | Keys.H):
                                grdView_DoubleClick(grdView, null);
                                break;
                            case (Keys.Control | Keys.I):
                                break;
                            case (Keys.Control | Keys.Q):
                                Close();
                                break;
                            case (Keys.Control | Keys.P):
                                ucGridNavBar1.showGroup("navBarGroup3");
                                break;
                        }
                    }
                    break;
            }
        }

        
        #endregion

        /// <summary>
        /// User-driven reload. It sets bSearch so the group selector keeps its choice and amount
        /// columns can be hidden, clears the highlight, loads, then stores the nav bar's current
        /// visibility values.
        /// </summary>
        public void simpleButton_Search_Click(object sender, System.EventArgs e)
        {
            bSearch = true;
            DateTime date_begin = (DateTime)this.ucDate11.getResult()[0];
            DateTime date_end = (DateTime)this.ucDate11.getResult()[1];
            // Shows a notice without stopping the search when the closing-day setting is neither
            // 30 nor 31 and the range ends on the last day of a month with the same month number
            // as the start. Example: closing day 25 and a range of 1 to 31 January gives the
            // notice, and so does 15 to 28 February in a non-leap year. Years are not compared.
            if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && date_begin.Month == date_end.Month && date_end.Day == DateTime.DaysInMonth(date_end.Year, date_end.Month))
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
            }
            CDNeedBackColor = string.Empty;
            getData(gridControl);
            ucGridNavBar1.setCurrentVisibleValue();
        }
        /// <summary>
        /// Reads the pipe-separated LIST_ACC_CD from row 0 of the second result table; 621|622
        /// gives two roots. getData calls this only when at least two tables came back. The
        /// assignment replaces the list object, so the Clear above only has an effect when no data
        /// set is passed.
        /// </summary>
        private void setListACCRoot(DataSet dsMain)
        {
            lsACCRoot.Clear();
            if (dsMain != null && dsMain.Tables.Count > 0)
            {
                string strAcc_CD = dsMain.Tables[1].Rows[0]["LIST_ACC_CD"].ToString();
                lsACCRoot = strAcc_CD.Split('|').ToList();
            }
            // The selector is rebuilt only on loads that Search did not start, so a user's group
            // choice survives a search even when the root list changes.
            if (!bSearch)
                ucType12.init(Common.GetEtcDatas(EtcDataCode.Accnt_cd_group, string.Join(",", lsACCRoot.ToArray()), ""), code.Show_All, "ACC_CD");
        }
        /// <summary>
        /// Collects the codes that get their own TK_ columns from three sources: detail rows by
        /// ACC_CD, opening-balance rows by DEBIT and the recent-close table by ACC_CD. The last two
        /// are filtered to the selected group or to every root. A code is added once, at its first
        /// row with a nonzero amount for the current display mode, and the list ends sorted.
        /// </summary>
        private void setListACC(DataTable dtMain, DataTable dtOpening)
        {
            lsACC.Clear();
            double ac = 0; double AMOUNT_USD = 0;
            string strAC = ucType12.getResult().ToString();
            // When the selector reads ALL, every root is used; for example, roots 621 and 622 give
            // 621,622.
            string strGroupCD = strAC == "ALL" ? string.Join(",", lsACCRoot.ToArray()) : strAC;
            if (dtMain != null && dtMain.Rows.Count > 0)
            {
                foreach (DataRow row in dtMain.Rows)
                {
                    ac = Common.AsDouble(row["AMOUNT"]);
                    AMOUNT_USD = Common.AsDouble(row["FC_AMOUNT"]);
                    if (!lsACC.Any(x => x.Equals(row["ACC_CD"].ToString())))
                    {
                        // In VND mode only a nonzero AMOUNT counts; in VND_FC mode a nonzero
                        // AMOUNT or FC amount counts. Any other mode never adds a code.
                        if ((displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND && ac != 0)
                            || (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC && AMOUNT_USD != 0)
                            || (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC && (ac != 0 || AMOUNT_USD != 0)))
                            lsACC.Add(row["ACC_CD"].ToString());
                    }
                }
            }
            if (dtOpening != null && dtOpening.Rows.Count > 0)
            {
                DataRow[] rows = dtOpening.Select(ConvertBase.DEBIT_LIKE(strGroupCD, " OR " ));

                foreach (DataRow row in rows)
                {
                    ac = Common.AsDouble(row["AMOUNT"]);
                    AMOUNT_USD = Common.AsDouble(row["FC_AMOUNT"]);

                    if (!lsACC.Any(x => x.Equals(row["DEBIT"].ToString())))
                    {
                        if ((displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND && ac != 0)
                        || (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC && AMOUNT_USD != 0)
                        || (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC && (ac != 0 || AMOUNT_USD != 0)))
                            lsACC.Add(row["DEBIT"].ToString());
                    }
                }
            }
            // This table carries its amounts in DEBIT and DEBIT_USD, unlike the other two sources.
            if (Common._dtRecentCloseInfo != null && Common._dtRecentCloseInfo.Rows.Count > 0)
            {
                DataRow[] rows = Common._dtRecentCloseInfo.Select(ConvertBase.ACC_CD_LIKE(strGroupCD, " OR "));

                foreach (DataRow row in rows)
                {
                    ac = Common.AsDouble(row["DEBIT"]);
                    AMOUNT_USD = Common.AsDouble(row["DEBIT_USD"]);

                    if (!lsACC.Any(x => x.Equals(row["ACC_CD"].ToString())))
                    {
                        if ((displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND && ac != 0)
                            || (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC && AMOUNT_USD != 0)
                            || (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC && (ac != 0 || AMOUNT_USD != 0)))
                            lsACC.Add(row["ACC_CD"].ToString());
                    }
                }
            }
            // The sorted order is the order the TK_ columns are created and filled in
            // setDataProcess.
            lsACC.Sort();
        }
        /// <summary>
        /// The one load routine behind every refresh path. It pairs UseOneConnection with
        /// EndUseOneConnection and opens a wait form. The finally block resets bSearch, recaptions
        /// the columns, releases the connection and closes the wait form, even when the
        /// closing-state return or an error ends the load early.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();  // 처리속도 향상을 위해 동일 커넥션을 사용한다.(2011.06.02)
            bool isError = false;

            DateTime DCH_YMD = System.DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime date_begin = (DateTime)this.ucDate11.getResult()[0];
            DateTime date_end = (DateTime)this.ucDate11.getResult()[1];

            // While the closing flag is set, the grid is emptied, the user is told, and no query
            // runs; the return inside try still passes through finally.
            if (Common._bCheckClosing == true)
            {
                this.gridControl.DataSource = null;

                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), Utils.MessageBoxExButton.OK);

                isError = true;
            }
            else
            {
                isError = false;
            }

            try
            {
                if (isError == true)
                {
                    return;
                }
                
                /*계정과목 조회*/
                string sGetAccNameQry = string.Format("SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE decision ='{0}' AND (ISDEL IS NULL OR ISDEL != '1')",
                                                                    escapeSql(Utils.BaseSingleton<GlobalData>.Instance.data.decision));
                accountTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sGetAccNameQry);

                // Procedure arguments in order: report type, display-currency mode, begin date,
                // end date, decision, department and account group. Text values pass through
                // escapeSql; dates are formatted by Common.DateTimeToString.
                string SQL = "call getProductionBusinessCost('{0}','{1}','{2}','{3}','{4}','{5}','{6}')";
                SQL = string.Format(SQL, escapeSql(ucType11.getResult()), escapeSql(this.ucFCType1.getResult().DCWayCode.ToString()), Common.DateTimeToString(date_begin), Common.DateTimeToString(date_end), escapeSql(Utils.BaseSingleton<GlobalData>.Instance.data.decision), escapeSql(ucDepartment1.getResult()), escapeSql(ucType12.getResult()));
                DataSet dataSet = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SQL);
                // Detail rows are expected in the first table and the root list in the second;
                // with fewer than two tables the grid keeps its previous data.
                if (dataSet != null && dataSet.Tables.Count > 1)
                {
                    setListACCRoot(dataSet);
                    if (dataSet.Tables[0] != null)
                    {
                        DataView dv = dataSet.Tables[0].DefaultView;
                        setGridData(grid, dv);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user instead of being thrown, so callers such as the key
                // handler carry on after a failed load.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                bSearch = false;
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Loads into the given grid. For an existing form it then relabels that grid's columns
        /// while the configured language is set to strPreLanguage, and sets the language back to
        /// strLanguage afterwards.
        /// </summary>
        public void getDataToExportExcel(GridControl grid, bool isNewform, string strLanguage = "", string strPreLanguage = "")
        {
            getData(grid);

            if (isNewform == false)
            {
                Utils.BaseSingleton<Config>.Instance.configData.languages = strPreLanguage; //언어를 프로젝트 최초설정으로 바꿈
                GridView _grdView = (GridView)grid.DefaultView;
                stDisplayCurrency dc = this.ucFCType1.getResult();
                ucGridNavBar1.changeLanguage(_grdView, dc.FC_TYPE);
                ucGridNavBar1.checkGridColumnVisibleIndex();
                Utils.BaseSingleton<Config>.Instance.configData.languages = strLanguage; //기존언어로 바꿈
            }
        }

        /// <summary>
        /// Rebinds the grid while keeping the user's place: the focused row handle and the
        /// auto-filter values are captured before the data changes and restored after the columns
        /// are rebuilt. Passing false for bDataProcess skips the column and summary-row building.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (dv == null) return;

            if (grid == null || grid.DefaultView == null) return;
            GridView _grdView = (GridView)grid.DefaultView;

            int focusRowHandle = _grdView.FocusedRowHandle;
            // The active filters are copied out because the columns are rebuilt below.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] infos = new ViewColumnFilterInfo[_grdView.ActiveFilter.Count];
            for (int i = 0; i < _grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filterInfo = _grdView.ActiveFilter[i];
                infos[i] = filterInfo;
            }

            if (bDataProcess)
                setDataProcess(dv);

            // A row with SORT_NUMBER 1 stays only if AMOUNT or FC_AMOUNT is nonzero; all other
            // rows, including the added summary rows numbered 0, 2, 3 and 4, always stay. Example:
            // a row numbered 1 with 0 and 0 is dropped.
            dv.RowFilter = "((AMOUNT <> 0 OR FC_AMOUNT <> 0) AND SORT_NUMBER = 1) OR SORT_NUMBER <> 1";
            // ToTable copies the rows that pass the filter into a new table, and the grid is bound
            // to that copy.
            DataTable dt = dv.ToTable();

            grid.DataSource = dt.DefaultView;
            _grdView.PopulateColumns();

            _grdView.ApplyFindFilter(_grdView.FindFilterText);
            _grdView.OptionsView.ColumnAutoWidth = false;
            if (!_grdView.OptionsView.ColumnAutoWidth)
                _grdView.BestFitColumns();
            
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The old handle is restored only if the view still has that many rows; after a reload
            // it can point at a different row.
            if (focusRowHandle >= 0 && _grdView.RowCount > focusRowHandle)
                _grdView.FocusedRowHandle = focusRowHandle;

            // Each saved filter value is written back through the auto-filter row under its field
            // name; fields that no longer exist are skipped.
            for (int i = 0; i < infos.Length; i++)
            {
                ViewColumnFilterInfo info = infos[i];
                GridColumn col = _grdView.Columns[info.Column.FieldName];
                if (col != null) _grdView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Reshapes the procedure's detail table in place. It fixes the display currency, fetches
        /// the opening-balance rows, builds lsACC and its TK_ columns, fills each row's TK_ values
        /// and texts, and appends four summary rows per root. Because it changes dv.Table directly,
        /// it must run once on each freshly queried table.
        /// </summary>
        private void setDataProcess(DataView dv)
        {            
            try
            {
                stDisplayCurrency dc = this.ucFCType1.getResult();
                this.displayCurrencyInGrid = dc;

                DateTime dch_ymd = (DateTime)this.ucDate11.getResult()[0];
                string dept_cd = this.ucDepartment1.getResult();
                string order = this.ucType11.getResult();

                Hashtable closedTable = new Hashtable();
                Hashtable account = new Hashtable();
                double[] dblamount = new double[4];

                //calculate Opening
                string strFRDMTH = dch_ymd.Year.ToString().Substring(0, 4);
                string strTODMTH = dch_ymd.Month.ToString();
                string[] strMonth = new string[2];
                strMonth = Common.GetLastClosingMonthInfo(strFRDMTH, strTODMTH, dch_ymd.Day.ToString());
                DataTable dtRecentUseInfo = Common.ClosingUseMonthFinder(strMonth, code.CLOSE_SET_TYPE_CLOSE, dch_ymd);
                setListACC(dv.Table, dtRecentUseInfo);

                string debit = "";
                string credit = "";

                // Each code's two columns are added, then moved to two places after AMOUNT and
                // FC_AMOUNT. Walking lsACC backwards sets how the codes end up ordered beside
                // those base columns.
                for (int i = lsACC.Count - 1; i >= 0; i--)
                {
                    string accCode = lsACC[i];
                    string sAccCodeAM = "TK_" + accCode;
                    string sAccCodeFC = "TK_" + accCode + "_FC";
                    dv.Table.Columns.Add(sAccCodeAM, typeof(double));
                    dv.Table.Columns.Add(sAccCodeFC, typeof(double));
                    dv.Table.Columns[sAccCodeAM].SetOrdinal(dv.Table.Columns["AMOUNT"].Ordinal + 2);
                    dv.Table.Columns[sAccCodeFC].SetOrdinal(dv.Table.Columns["FC_AMOUNT"].Ordinal + 2);
                }

                foreach (DataRow dr in dv.Table.Rows)
                {
                    dr.BeginEdit();
                    debit = dr["DEBIT"].ToString();
                    credit = dr["CREDIT"].ToString();

                    // Rows without a DEBIT code get no TK_ values, no type name and no text
                    // rewriting.
                    if (debit == "") continue;

                    // Every lsACC code that is a prefix of the debit code receives the row's
                    // amounts. Example: with 6211 and 6212 in lsACC, debit 62121 fills TK_6212 and
                    // TK_6212_FC; if both 621 and 6211 were listed, debit 62111 would fill both.
                    foreach (string s in lsACC)
                    {
                        if (debit.StartsWith(s))
                        {
                            dr["TK_" + s] = dr["AMOUNT"];
                            dr["TK_" + s + "_FC"] = dr["FC_AMOUNT"];
                        }
                    }

                    // CHIT_TYPE must parse as an integer; the resulting voucher type picks a
                    // translated type name, and unknown types get a blank name.
                    AM_Enums.전표종류 eJournal_type = (AM_Enums.전표종류)System.Convert.ToInt32(dr["CHIT_TYPE"].ToString());

                    // 전표 종류 한글명 추가(2012.02.29) 
                    string sChitTypeNm = string.Empty;
                    switch (eJournal_type)
                    {
                        case AM_Enums.전표종류.결의전표:
                            sChitTypeNm = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true); //결의전표
                            break;
                        case AM_Enums.전표종류.입금전표:
                            sChitTypeNm = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true); //입금전표
                            break;
                        case AM_Enums.전표종류.출금전표:
                            sChitTypeNm = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_03", true); //출금전표
                            break;
                        case AM_Enums.전표종류.대체전표:
                            sChitTypeNm = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true); //대체전표
                            break;
                        case AM_Enums.전표종류.환율산정:
                            sChitTypeNm = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true); //환율조정전표
                            break;
                        default:
                            sChitTypeNm = string.Empty;
                            break;
                    }
                    dr["CHIT_TYPE_NM"] = sChitTypeNm;

                    // getLanguage always reads the configured language, whatever the third
                    // argument, so all three language columns end up holding the configured
                    // language's text, or the text of its fallback when that one is blank.
                    if (dr.Table.Columns.Contains("ACCTITLE_NM_KOR"))
                        dr["ACCTITLE_NM_KOR"] = getLanguage(dr, "ACCTITLE_NM_", "KOR");
                    if (dr.Table.Columns.Contains("ACCTITLE_NM_ENG"))
                        dr["ACCTITLE_NM_ENG"] = getLanguage(dr, "ACCTITLE_NM_", "ENG");
                    if (dr.Table.Columns.Contains("ACCTITLE_NM_VIET"))
                        dr["ACCTITLE_NM_VIET"] = getLanguage(dr, "ACCTITLE_NM_", "VIET");
                    
                    if (dr.Table.Columns.Contains("DESCRIPTION2_KOR"))
                        dr["DESCRIPTION2_KOR"] = getLanguage(dr, "DESCRIPTION2_", "KOR");
                    if (dr.Table.Columns.Contains("DESCRIPTION2_ENG"))
                        dr["DESCRIPTION2_ENG"] = getLanguage(dr, "DESCRIPTION2_", "ENG");
                    if (dr.Table.Columns.Contains("DESCRIPTION2_VIET"))
                        dr["DESCRIPTION2_VIET"] = getLanguage(dr, "DESCRIPTION2_", "VIET");

                    if (dr.Table.Columns.Contains("DESCRIPTION_KOR"))
                        dr["DESCRIPTION_KOR"] = getLanguage(dr, "DESCRIPTION_", "KOR");
                    if (dr.Table.Columns.Contains("DESCRIPTION_ENG"))
                        dr["DESCRIPTION_ENG"] = getLanguage(dr, "DESCRIPTION_", "ENG");
                    if (dr.Table.Columns.Contains("DESCRIPTION_VIET"))
                        dr["DESCRIPTION_VIET"] = getLanguage(dr, "DESCRIPTION_", "VIET");

                    // Group texts take the form GROUP_CD-text, for example 621-name.
                    if (dr.Table.Columns.Contains("GROUPTEXT_KOR"))
                        dr["GROUPTEXT_KOR"] = dr["GROUP_CD"] + "-" + getLanguage(dr, "GROUPTEXT_", "KOR");
                    if (dr.Table.Columns.Contains("GROUPTEXT_ENG"))
                        dr["GROUPTEXT_ENG"] = dr["GROUP_CD"] + "-" + getLanguage(dr, "GROUPTEXT_", "ENG");
                    if (dr.Table.Columns.Contains("GROUPTEXT_VIET"))
                        dr["GROUPTEXT_VIET"] = dr["GROUP_CD"] + "-" + getLanguage(dr, "GROUPTEXT_", "VIET");
                    dr.EndEdit();
                }

                // 합계 행을 생성하는 부분
                for (int i = lsACCRoot.Count - 1; i >= 0; i--)
                {
                    string sAccCD = lsACCRoot[i];
                    
                    // NewRow rows join the table only when added below, so the Compute calls in
                    // calMovementAmount never count the current root's own summary rows.
                    DataRow rowOpening = dv.Table.NewRow();
                    calOpeningAmount(rowOpening, dtRecentUseInfo, sAccCD);
                    rowOpening["GROUP_CD"] = sAccCD;
                    createGroupTextAccountCode(rowOpening, accountTable, sAccCD, "GROUPTEXT_");

                    DataRow rowMovement = dv.Table.NewRow();
                    calMovementAmount(rowMovement, dv.Table, sAccCD, "DEBIT");
                    rowMovement["GROUP_CD"] = sAccCD;
                    rowMovement["SORT_NUMBER"] = 2;
                    createGroupTextAccountCode(rowMovement, accountTable, sAccCD, "GROUPTEXT_");
                    rowMovement["DESCRIPTION_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", 2);
                    rowMovement["DESCRIPTION_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", 1);
                    rowMovement["DESCRIPTION_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", 0);
                    rowMovement["DESCRIPTION2_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", 2);
                    rowMovement["DESCRIPTION2_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", 1);
                    rowMovement["DESCRIPTION2_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SumofProgressing", 0);

                    DataRow rowMovementCredit = dv.Table.NewRow();
                    calMovementAmount(rowMovementCredit, dv.Table, sAccCD, "CREDIT");
                    rowMovementCredit["GROUP_CD"] = sAccCD;
                    createGroupTextAccountCode(rowMovementCredit, accountTable, sAccCD, "GROUPTEXT_");
                    rowMovementCredit["SORT_NUMBER"] = 3;
                    rowMovementCredit["DESCRIPTION_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPOSIT", 2) + ": " + sAccCD;
                    rowMovementCredit["DESCRIPTION_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPOSIT", 1) + ": " + sAccCD;
                    rowMovementCredit["DESCRIPTION_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPOSIT", 0) + ": " + sAccCD;
                    rowMovementCredit["DESCRIPTION2_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPOSIT", 2) + ": " + sAccCD;
                    rowMovementCredit["DESCRIPTION2_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPOSIT", 1) + ": " + sAccCD;
                    rowMovementCredit["DESCRIPTION2_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPOSIT", 0) + ": " + sAccCD;

                    DataRow rowClosing = dv.Table.NewRow();
                    // The closing row is derived from the three rows just built, so those must be
                    // filled first.
                    calClosingAmount(rowOpening, rowMovement, rowMovementCredit, rowClosing, sAccCD);
                    rowClosing["GROUP_CD"] = sAccCD;
                    createGroupTextAccountCode(rowClosing, accountTable, sAccCD, "GROUPTEXT_");

                    // The rows are added only when a relevant amount is nonzero: AMOUNT in VND
                    // mode, FC_AMOUNT in VND_FC mode, and either in other modes. A root with no
                    // balance and no movement gets no rows and therefore no group.
                    if (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND)
                    {
                        if ((Common.AsDouble(rowOpening["AMOUNT"]) != 0 || Common.AsDouble(rowMovement["AMOUNT"]) != 0
                        || Common.AsDouble(rowMovement["AMOUNT"]) != 0 || Common.AsDouble(rowMovementCredit["AMOUNT"]) != 0)
                        || (Common.AsDouble(rowClosing["AMOUNT"]) != 0))
                        {
                            dv.Table.Rows.InsertAt(rowOpening, 0);
                            dv.Table.Rows.Add(rowMovement);
                            dv.Table.Rows.Add(rowMovementCredit);
                            dv.Table.Rows.Add(rowClosing);
                        }
                    }
                    else if (displayCurrencyInGrid.DCWayCode == DisplayCurrencyWay.VND_FC)
                    {
                        if ((Common.AsDouble(rowOpening["FC_AMOUNT"]) != 0 || Common.AsDouble(rowMovement["FC_AMOUNT"]) != 0
                        || Common.AsDouble(rowMovement["FC_AMOUNT"]) != 0 || Common.AsDouble(rowMovementCredit["FC_AMOUNT"]) != 0)
                        || (Common.AsDouble(rowClosing["FC_AMOUNT"]) != 0))
                        {
                            dv.Table.Rows.InsertAt(rowOpening, 0);
                            dv.Table.Rows.Add(rowMovement);
                            dv.Table.Rows.Add(rowMovementCredit);
                            dv.Table.Rows.Add(rowClosing);
                        }
                    }
                    else
                    {
                        if ((Common.AsDouble(rowOpening["AMOUNT"]) != 0 || Common.AsDouble(rowMovement["AMOUNT"]) != 0
                                                || Common.AsDouble(rowMovement["AMOUNT"]) != 0 || Common.AsDouble(rowMovementCredit["AMOUNT"]) != 0 || Common.AsDouble(rowClosing["AMOUNT"]) != 0
                                                || Common.AsDouble(rowOpening["FC_AMOUNT"]) != 0 || Common.AsDouble(rowMovement["FC_AMOUNT"]) != 0
                                                || Common.AsDouble(rowMovement["FC_AMOUNT"]) != 0 || Common.AsDouble(rowMovementCredit["FC_AMOUNT"]) != 0)
                            || (Common.AsDouble(rowClosing["FC_AMOUNT"]) != 0))
                        {
                            dv.Table.Rows.InsertAt(rowOpening, 0);
                            dv.Table.Rows.Add(rowMovement);
                            dv.Table.Rows.Add(rowMovementCredit);
                            dv.Table.Rows.Add(rowClosing);
                        }
                    }
                }
                 
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Writes code-name into the three GROUPTEXT_ columns, using the account name chosen by
        /// getLanguage; for example, 621-name. An empty code, a null table or an unknown code
        /// leaves the columns untouched, so such rows have no group text.
        /// </summary>
        private void createGroupTextAccountCode(DataRow row, DataTable accountTable, string accCD, string colGroupText)
        {
            if (accCD == "") return;

            string sAccCD = accCD + "-";
            string sAccName_VI = "";
            string sAccName_EN = "";
            string sAccName_KO = "";
            
            if (accountTable != null)
            {
                DataRow[] _acrow = accountTable.Select("ACC_CD = '" + accCD + "'");
                if (_acrow != null && _acrow.Length != 0 )
                {
                    DataRow acRow = _acrow[0];
                    sAccName_VI = getLanguage(acRow, "ACCTITLE_NM_", "VIET");
                    sAccName_EN = getLanguage(acRow, "ACCTITLE_NM_", "ENG");
                    sAccName_KO = getLanguage(acRow, "ACCTITLE_NM_", "KOR");

                    if (!string.IsNullOrEmpty(accCD))
                    {
                        row[colGroupText + "VIET"] = sAccCD + sAccName_VI;
                        row[colGroupText + "ENG"] = sAccCD + sAccName_EN;
                        row[colGroupText + "KOR"] = sAccCD + sAccName_KO;
                    }
                }
            }
        }
        /// <summary>
        /// Opening balance for each lsACC code under the root: the debit sum from the recent-use
        /// table plus the debit sum from the recent-close table, written to TK_&lt;code&gt; and
        /// TK_&lt;code&gt;_FC. Slots 2 and 3 add these up into the root's AMOUNT and FC_AMOUNT.
        /// Example: 6211 with 500 used and 200 closed and 6212 with 300 used give TK_6211 700,
        /// TK_6212 300 and AMOUNT 1000.
        /// </summary>
        private void calOpeningAmount(DataRow rowOpening, DataTable dtRecentUseInfo, string sAccCD)
        {
            double[] dblamount = new double[4];
            foreach (string s in lsACC)
            {
                // Matching is by prefix, so a root of 62 would also take the codes under 621 and
                // 622.
                if (s.StartsWith(sAccCD))
                {
                    string sFilter = string.Format("DEBIT LIKE '{0}%'", s);
                    dblamount[0] = dblamount[1] = 0;
                    if (dtRecentUseInfo != null && dtRecentUseInfo.Rows.Count > 0)
                    {
                        dblamount[0] = Common.AsDouble(dtRecentUseInfo.Compute("SUM(AMOUNT)", sFilter));
                        // FC sums are rounded to Common.NUMBER_DIGIT decimals before they are
                        // added; AMOUNT sums are not rounded.
                        dblamount[1] = Math.Round(Common.AsDouble(dtRecentUseInfo.Compute("SUM(FC_AMOUNT)", sFilter)), Common.NUMBER_DIGIT);
                        dblamount[2] += dblamount[0];
                        dblamount[3] += dblamount[1];
                    }
                    if (Common._dtRecentCloseInfo != null && Common._dtRecentCloseInfo.Rows.Count > 0)
                    {
                        sFilter = string.Format("ACC_CD LIKE '{0}%'", s);
                        double dCloseAmount = Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(DEBIT)", sFilter));
                        double dCloseFcAmount = Math.Round(Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(DEBIT_USD)", sFilter)), Common.NUMBER_DIGIT);
                        dblamount[0] += dCloseAmount;
                        dblamount[1] += dCloseFcAmount;
                        dblamount[2] += dCloseAmount;
                        dblamount[3] += dCloseFcAmount;
                    }
                    rowOpening["TK_" + s] = dblamount[0];
                    rowOpening["TK_" + s + "_FC"] = dblamount[1];
                }
            }
            rowOpening["AMOUNT"] = dblamount[2];
            rowOpening["FC_AMOUNT"] = dblamount[3];
            // SORT_NUMBER 0 marks the opening row, which the row filter in setGridData keeps
            // whatever its amount.
            rowOpening["SORT_NUMBER"] = 0;
            rowOpening["DESCRIPTION_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", 2);
            rowOpening["DESCRIPTION_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", 1);
            rowOpening["DESCRIPTION_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", 0);
            rowOpening["DESCRIPTION2_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", 2);
            rowOpening["DESCRIPTION2_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", 1);
            rowOpening["DESCRIPTION2_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", 0);
        }
        /// <summary>
        /// Sums TOTAL and TOTAL_NT over rows whose DEBIT, or CREDIT when sDebit names that column,
        /// starts with each code under the root. The CHIT_CD condition leaves out summary rows
        /// already added for other roots, which have no CHIT_CD. Example: two rows debiting 6211
        /// with totals 40 and 60 give TK_6211 100.
        /// </summary>
        private void calMovementAmount(DataRow rowMovement, DataTable dt, string sAccCD, string sDebit = "DEBIT")
        {
            double[] dblamount = new double[4];
            foreach (string s in lsACC)
            {
                string sFilter = string.Format(sDebit + " LIKE '{0}%' AND CHIT_CD <> ''", s);
                if (s.StartsWith(sAccCD))
                {
                    dblamount[0] = Common.AsDouble(dt.Compute("SUM(TOTAL)", sFilter));
                    dblamount[1] = Common.AsDouble(dt.Compute("SUM(TOTAL_NT)", sFilter));
                    rowMovement["TK_" + s] = dblamount[0];
                    rowMovement["TK_" + s + "_FC"] = dblamount[1];
                    dblamount[2] += dblamount[0];
                    dblamount[3] += dblamount[1];
                }
            }
            rowMovement["AMOUNT"] = dblamount[2];
            rowMovement["FC_AMOUNT"] = dblamount[3];
        }

        /// <summary>
        /// Closing equals opening plus debit movement minus credit movement, for each code and for
        /// the totals. Example: opening 1000, debit 300 and credit 250 give 1050. The loop covers
        /// every lsACC code, including codes of other roots whose cells on the three source rows
        /// were never set.
        /// </summary>
        private void calClosingAmount(DataRow rowOpening, DataRow rowMovement, DataRow rowMovementCredit, DataRow rowClosing, string sAccCD)
        {
            double[] dblamount = new double[4];
            foreach (string s in lsACC)
            {
                rowClosing["TK_" + s] = (Common.AsDouble(rowOpening["TK_" + s]) + Common.AsDouble(rowMovement["TK_" + s]) - Common.AsDouble(rowMovementCredit["TK_" + s]) );
                rowClosing["TK_" + s + "_FC"] = (Common.AsDouble(rowOpening["TK_" + s + "_FC"]) + Common.AsDouble(rowMovement["TK_" + s + "_FC"]) - Common.AsDouble(rowMovementCredit["TK_" + s + "_FC"]) );
            }
            rowClosing["AMOUNT"] = (Common.AsDouble(rowOpening["AMOUNT"]) + Common.AsDouble(rowMovement["AMOUNT"]) - Common.AsDouble(rowMovementCredit["AMOUNT"]));
            rowClosing["FC_AMOUNT"] = (Common.AsDouble(rowOpening["FC_AMOUNT"]) + Common.AsDouble(rowMovement["FC_AMOUNT"]) - Common.AsDouble(rowMovementCredit["FC_AMOUNT"]));
            rowClosing["SORT_NUMBER"] = 4;
            rowClosing["DESCRIPTION_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", 2);
            rowClosing["DESCRIPTION_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", 1);
            rowClosing["DESCRIPTION_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", 0);
            rowClosing["DESCRIPTION2_VIET"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", 2);
            rowClosing["DESCRIPTION2_ENG"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", 1);
            rowClosing["DESCRIPTION2_KOR"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", 0);
        }
       
        /// <summary>
        /// Returns the row's text for the column prefix str in the configured language and falls
        /// back when that text is blank: KOR then ENG then VIET, ENG then KOR then VIET, VIET then
        /// ENG then KOR. A non-empty third argument is replaced by the configured language; an
        /// empty one matches no case and returns an empty string. Missing columns, and values made
        /// only of || and spaces, count as blank.
        /// </summary>
        private string getLanguage(DataRow row, string str, string sCurrentLanguage = "")
        {
            if (sCurrentLanguage != "")
                sCurrentLanguage = Utils.BaseSingleton<Config>.Instance.configData.languages;

                string sValue = string.Empty;
                string sAccTitleKorean = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
                string sAccTitleEnglish = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
                string sAccTitleVietnam = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
                switch (sCurrentLanguage)
                {
                    case "KOR": if (sAccTitleKorean.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleKorean; break; }
                        if (sAccTitleEnglish.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleEnglish; break; }
                        if (sAccTitleVietnam.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleVietnam; break; }
                        break;
                    case "ENG": if (sAccTitleEnglish.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleEnglish; break; }
                        if (sAccTitleKorean.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleKorean; break; }
                        if (sAccTitleVietnam.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleVietnam; break; }
                        break;
                    case "VIET": if (sAccTitleVietnam.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleVietnam; break; }
                        if (sAccTitleEnglish.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleEnglish; break; }
                        if (sAccTitleKorean.Replace("||", "").Trim() != string.Empty) { sValue = sAccTitleKorean; break; }
                        break;
                }
            return sValue;
        }

        /// <summary>
        /// Hides technical columns, groups by the current language's GROUPTEXT column, then styles
        /// each visible column by its field-name pattern and restores saved widths. The FC patterns
        /// are tested before AMOUNT and TK_, so FC_AMOUNT and TK_x_FC get the FC number format.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            // This local variable shadows the grdView field; the line that sets Editable still
            // targets the field.
            GridView grdView = (GridView)grid.DefaultView;
            stDisplayCurrency displayCurrency = this.ucFCType1.getResult();

            this.grdView.OptionsBehavior.Editable = true;

            // Every named column must exist in the bound data. The GROUPTEXT columns are hidden
            // because their text appears in the group rows.
            grdView.Columns["CHIT_CD"].Visible = false;
            grdView.Columns["CHIT_TYPE"].Visible = false;
            grdView.Columns["DEBIT"].Visible = false;
            grdView.Columns["CREDIT"].Visible = false;
            grdView.Columns["ACC_CD"].Visible = false;
            grdView.Columns["GROUP_CD"].Visible = false;
            grdView.Columns["GROUPTEXT_VIET"].Visible = false;
            grdView.Columns["GROUPTEXT_ENG"].Visible = false;
            grdView.Columns["GROUPTEXT_KOR"].Visible = false;
            grdView.Columns["SORT_NUMBER"].Visible = false;
            grdView.Columns["TOTAL"].Visible = false;
            grdView.Columns["TOTAL_NT"].Visible = false;

            setGroupColumn(grid, "GROUPTEXT_" + Utils.BaseSingleton<Config>.Instance.configData.languages);

            int[] saGridColumnWidth = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.TRIAL_BALANCE, grdView.Name);

            foreach (GridColumn col in grdView.Columns)
            {
                if (!col.Visible) continue;

                col.OptionsColumn.AllowEdit = false;
                string format = string.Empty;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // For language-specific columns, only the one ending in the configured language
                // stays visible.
                if (col.FieldName.IndexOf("ACCTITLE_NM_") == 0)
                {
                    if (col.FieldName != "ACCTITLE_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                }
                else if (col.FieldName.IndexOf("DESCRIPTION_") > -1)
                {
                    if (col.FieldName != "DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                    else
                        col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }
                else if (col.FieldName.IndexOf("DESCRIPTION2_") > -1)
                {
                    if (col.FieldName != "DESCRIPTION2_" + Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                    else
                        col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }
                else if (col.FieldName.IndexOf("FC_") > -1 || col.FieldName.IndexOf("_FC") > -1)
                {
                    // FC columns show Common.NUMBER_DIGIT decimals and are visible in every mode
                    // except VND.
                    format = "N" + Common.NUMBER_DIGIT;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = format;
                    col.Visible = displayCurrency.DCWayCode != DisplayCurrencyWay.VND;
                }
                else if (col.FieldName.IndexOf("AMOUNT") > -1 || col.FieldName.IndexOf("TK_") > -1)
                {
                    format = "N0";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = format;
                    // Amount columns are hidden in VND_FC mode only during a search-triggered
                    // load; other loads leave their visibility as it is.
                    if (bSearch)
                        col.Visible = displayCurrency.DCWayCode != DisplayCurrencyWay.VND_FC;
                }
                else if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string format2 = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = format2;
                }
                else if (col.FieldName.Contains("CUSTOMER_NM"))
                {
                    if (col.FieldName != "CUSTOMER_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                    else
                        col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }

                // Saved widths are indexed by AbsoluteIndex, the same positions
                // grdView_ColumnWidthChanged saves them under; if the saved array is shorter than
                // the column list, the extra columns keep their current width.
                if (saGridColumnWidth != null && saGridColumnWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = saGridColumnWidth[col.AbsoluteIndex];
                }
            }
        }

        /// <summary>
        /// Groups by each named column that exists, with the first argument outermost. Missing
        /// names are skipped without leaving a gap in GroupIndex, and all groups are expanded
        /// afterwards.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (grid == null || grid.DefaultView == null) return;
            GridView grdView = (GridView)grid.DefaultView;
            int i = 0;
            foreach (string str in p)
            {
                if (grdView.Columns[str] != null)
                {
                    grdView.Columns[str].GroupIndex = i++;
                }
            }
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            grdView.ExpandAllGroups();
        }

        private string getRowFilter(string colName)
        {
            return string.Empty;
        }

        private void grdView_DoubleClick(object sender, EventArgs e)//grdView 전표번호 더블클릭시
        {
            // Opens the focused row's voucher in FormCHIT_INPUT with the current date range; rows
            // without CHIT_CD or CHIT_TYPE, such as the summary rows, do nothing. An OK result
            // reloads the grid, and in every case the voucher's key is stored for highlighting.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                CDNeedBackColor = string.Empty;
                string CD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") + string.Empty;
                string AIC = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CSD_ACC_CD") + string.Empty;
                string GubunNo = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE") + string.Empty;
                if (CD != null && CD != string.Empty && GubunNo != null && GubunNo != string.Empty)
                {
                    FormCHIT_INPUT f = new FormCHIT_INPUT((AM_Enums.전표종류)System.Convert.ToInt16(GubunNo), CD
                        , (DateTime)this.ucDate11.getResult()[0], (DateTime)this.ucDate11.getResult()[1]);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                    }
                    // The key is set after the reload, so the highlight appears on the refreshed
                    // rows.
                    CDNeedBackColor = CD + AIC;
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves every column's width by position under the TRIAL_BALANCE menu code and the view
        /// name; setGridControlAttribute reads them back by AbsoluteIndex on the next load.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] sGridColumnWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                sGridColumnWidth[i] = col.Width;
            }

            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.TRIAL_BALANCE, grdView.Name
                , sGridColumnWidth);
        }

        /// <summary>
        /// Shows a group footer only when the group has more than one child row and only at the
        /// row's own level. Example: a group holding one row shows no footer, while a group with
        /// four rows does.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;
            int groupRowHandle = view.GetParentRowHandle(e.RowHandle);

            if (!view.IsGroupRow(groupRowHandle))
                return;

            int childRowCount = view.GetChildRowCount(groupRowHandle);

            bool visibleFooter = childRowCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;

            e.Visible = visibleFooter;
        }

        /// <summary>
        /// Selected rows get the selected-row appearance at high priority, so it wins over other
        /// styling. The row whose CHIT_CD plus CSD_ACC_CD equals CDNeedBackColor then gets a
        /// RoyalBlue background on top of it.
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            if (!string.IsNullOrEmpty(CDNeedBackColor))
            {
                GridView view = sender as GridView;
                string CD = view.GetRowCellValue(e.RowHandle, view.Columns["CHIT_CD"]) + string.Empty;
                string AIC = view.GetRowCellValue(e.RowHandle, view.Columns["CSD_ACC_CD"]) + string.Empty;
                string CD1 = CD + AIC;
                if (CD1 == CDNeedBackColor)
                {
                    e.Appearance.BackColor = Color.RoyalBlue;
                }
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown records where a drag starts, MouseMove reselects from there to the hovered
            // row whenever that row changes, and MouseUp resets both handles to -1.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Without a MouseDown on a data row, startRowHandle is -1 or a negative group handle,
            // so hovering selects nothing.
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);

            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                FindControl find = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layoutControl = find.Controls[0] as LayoutControl;

                DevExpress.XtraEditors.MRUEdit mru = (layoutControl.Items[2] as LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;

                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            GridView grdView = (GridView)grid.DefaultView;
            grdView.GroupSummary.Clear();
            string format = string.Empty;

            foreach (GridColumn col in grdView.Columns)
            {
                if (!col.Visible) continue;

                if (col.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (col.FieldName.IndexOf("FC_") > -1) format = "N" + Common.NUMBER_DIGIT; else format = "N0";
                    GridGroupSummaryItem item = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + format + "}");
                    grdView.GroupSummary.Add(item);
                    col.Summary.Clear();

                    GridColumnSummaryItem columnSummaryItem = new GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + format + "}");
                    col.Summary.Add(columnSummaryItem);

                }
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col.Summary.Clear();

                    GridColumnSummaryItem columnSummaryItem = new GridColumnSummaryItem(
                        DevExpress.Data.SummaryItemType.Custom, col.FieldName, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                    col.Summary.Add(columnSummaryItem);
                }
            }
        }

        //row 범위내의 rows를 선택하는 method
        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be non-negative, so a drag that starts or ends on a group row or
            // outside the rows selects nothing. BeginSelection and EndSelection apply the clear
            // and the range as one update.
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }
        //위치에 해당하는 row의 index를 반환하는 method
        int getRowAt(GridView view, int x, int y)
        {
            // Hit-tests view coordinates and returns a negative handle for group rows and for
            // points outside any row.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// 다른 단말기에서 마지막 입력/수정/삭제 된 일련번호를 구한다.
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            int iInputMax = 0;
            // The query runs on the Net_DB_Company database. The method returns 0 when no row
            // comes back, so an empty log never triggers a reload.
            string Qry = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet max = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Qry, Net_DB.Net_DB_Company);

            
            if (max != null && max.Tables.Count > 0 && max.Tables[0].Rows.Count > 0)
            {
                iInputMax = StringEx.ToInt32(max.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iInputMax;
        }

        /// <summary>
        /// When the code-only option is checked, hides the current language's ACC_NM_CREDIT_ and
        /// ACC_NM_DEBIT_ columns, and shows them again when it is unchecked. The nav bar then
        /// renumbers the visible columns; other options are ignored.
        /// </summary>
        private void ucGridNavBar1_NavBarChk(string chkName, bool bstate)
        {
            if (chkName.Equals("Nav_Chk_AccCode_Only"))
            {
                GridView grdView = (GridView)this.gridControl.DefaultView;
                foreach (GridColumn col in grdView.Columns)
                {
                    if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Utils.BaseSingleton<Config>.Instance.configData.languages) == 0 || col.FieldName.IndexOf("ACC_NM_DEBIT_" + Utils.BaseSingleton<Config>.Instance.configData.languages) == 0)
                    {
                        if (bstate)
                        {
                            col.Visible = false;
                        }
                        else
                        {
                            col.Visible = true;
                        }
                    }
                }
                ucGridNavBar1.checkGridColumnVisibleIndex();
            }
        }

        /// <summary>
        /// Disposes the designer components held in components, then the base form.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductionBusinessCost));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucDate11 = new AccountManager.ucDate1();
            this.ucType11 = new AccountManager.ucType1();
            this.ucDepartment1 = new AccountManager.ucDepartment();
            this.ucFCType1 = new AccountManager.ucFCType();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            this.ucType12 = new AccountManager.ucType1();
            
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.ucType12);
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.ucType11);
            this.panelControl1.Controls.Add(this.ucDepartment1);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // ucType11
            // 
            this.ucType11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType11.Appearance.Font")));
            this.ucType11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType11, "ucType11");
            this.ucType11.Name = "ucType11";
            // 
            // ucDepartment1
            // 
            this.ucDepartment1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDepartment1.Appearance.Font")));
            this.ucDepartment1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDepartment1, "ucDepartment1");
            this.ucDepartment1.Name = "ucDepartment1";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton_Search.Appearance.Font")));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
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
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // ucType12
            // 
            this.ucType12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType12.Appearance.Font")));
            this.ucType12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType12, "ucType12");
            this.ucType12.Name = "ucType12";
            // 
            // frmProductionBusinessCost
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmProductionBusinessCost.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmProductionBusinessCost";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
