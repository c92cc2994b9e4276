/*
 * Displays a per-customer ledger in a DevExpress grid. getData reads the filter controls and
 * queries the customer ledger procedure twice: once for the chosen period, and once for all
 * customers from the first day of the carry-forward month to the day before the start date.
 * setDataProcess then inserts opening, subtotal and closing rows and running balances, and
 * setGridData binds and styles the grid. Every constructor runs registEvent, initControl and
 * control setup, and the first load waits for Shown. Printing hands the grid, or a copy rebuilt in
 * another language, to the shared report manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using AccountManager.Forms.Controls;
using ValvaVio;
using static AccountManager.AM_Enums;
using DevExpress.XtraCharts;
using HideableGroupRowFooters;
using System.Windows.Forms.VisualStyles;

namespace AccountManager {


    public partial class frmCustomerDetailLedger : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Second query result of getData, covering all customers up to the day before the start
        /// date. setDataProcess reads Tables[0] of it for opening balances, so getData must fill it
        /// before setGridData runs. Customer names in it are localized the same way as the period
        /// rows, so opening rows show names in the login language. It stays set between queries and
        /// is replaced on every successful getData.
        /// </summary>
        public DataSet dsAllData = null;
        #region field
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private SplitContainer splitCt;
        private PanelControl panelControl1;
        private SimpleButton simpleButton_Search;
        private ucDate1 ucDate11;
        private ucType1 ucType11;
        private ucDepartment ucDepartment1;
        private ucFCType ucFCType1;
        private ucGridNavBar ucGridNavBar1;
        private ucType2 ucType21;
        private ucType1 ucType1CorAccCondition;
        private ucType2 ucType22;
        private ucSearchLookUpEditControl ucSearchLookUpEditControl1;
        private CheckEdit chkTwinceDes;
        /// <summary>
        /// Main grid used by getData, setGridData, SetColumnVisible and the print path. When
        /// printing in the login language, this control object itself is given to the report
        /// preview, with its current filters, grouping and column visibility.
        /// </summary>
        public MyGridControl gridControl;
        public MyGridView grdView;
        /// <summary>
        /// Windows로 실행하는 지
        /// </summary>
        private bool isWindowsMode = false;

        /// <summary>
        /// Highest input log id read when the form last lost focus. Activated reloads only when the
        /// current maximum is larger. It starts at 0, so any logged input makes the first
        /// activation reload. Shown has already loaded once by then.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the pointer when the mouse button went down. -1 means no drag is in
        /// progress. MouseUp resets it so that selectRows ignores later mouse moves.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;
        /// <summary>
        /// Customer name passed by the seven-argument constructor. grdView_CustomDrawGroupRow uses
        /// it as the group label when the matching data row has an empty CUSTOMER_NM.
        /// </summary>
        private string strCustomerNMFromCI = string.Empty;
        /// <summary>
        /// Customer codes that already received an opening row from dsAllData during one
        /// setDataProcess run. A customer with several carry rows therefore gets a single opening
        /// row. Every branch of setDataProcess clears it at the end.
        /// </summary>
        public ArrayList alCustomerCD = new ArrayList();
        /// <summary>
        /// True only while ucGridNavBar1_NavBarPrint runs. setDataProcess then leaves
        /// listNewInsertRow empty for rows built during the print, so the nav bar does not receive
        /// rows from the preview grid.
        /// </summary>
        private bool isPrinting = false;
        /// <summary>
        /// True only while changeLanguage reloads the grid. getData checks it to skip the
        /// empty-customer message during a language refresh.
        /// </summary>
        private bool isProcessLangChange = false;
        /// <summary>
        /// Rows with an empty CHIT_CD, which are the inserted opening, subtotal and closing rows.
        /// setDataProcess collects them, and getData's finally block hands them to the nav bar. It
        /// keeps the previous run's rows when setDataProcess did not run.
        /// </summary>
        private List<DataRow> listNewInsertRow = new List<DataRow>();
        /// <summary>
        /// Mirrors chkTwinceDes. getLanguage reads it only while rows are built, so a change needs
        /// a reload to take effect.
        /// </summary>
        private bool isTwinceDes = false;
        /// <summary>
        /// Currency mode captured by setDataProcess when the grid data was built. The print header
        /// uses it, so a currency change after the last search does not mislabel the printed data.
        /// init sets it to VND before any search.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = default(stDisplayCurrency);
        /// <summary>
        /// Account code captured by setDataProcess along with the currency. It starts as ALL, and
        /// the print header shows "all accounts" until a query has run.
        /// </summary>
        private string displayAccCDInGrid = "ALL";
        private string accCD2076 = "";
        /// <summary>
        /// Page orientation chosen in frmPageKindSelect. The print path copies it to the report's
        /// Orientation, and form 2 with both VND and FC overrides it to landscape.
        /// </summary>
        private bool printKind = false;
        #endregion

        #region Constructor & init()
        /// <summary>
        /// Page-mode constructor. isWindowsMode stays false, so Escape does not close the form,
        /// Shown refreshes the nav bar instead of focusing the grid, and setGridData stretches
        /// columns to the grid width.
        /// </summary>
        public frmCustomerDetailLedger() {
            InitializeComponent();
            init();
        }
        /// <summary>
        /// Window-mode constructor for an account and a date range. The account falls back to ALL
        /// when it cannot be selected.
        /// </summary>
        public frmCustomerDetailLedger(string strAccCD, DateTime begin, DateTime end) {
            InitializeComponent();
            init(strAccCD, begin, end);
        }
        /// <summary>
        /// Window-mode constructor with department, account, customer, dates and currency
        /// preselected. The customer name is stored after init, and loading happens only in Shown,
        /// so the group row painter already has the name when rows are drawn.
        /// </summary>
        public frmCustomerDetailLedger(string strDepartmentCD, string strAccCD, string strCustomerCD, string strCustomerNM, DateTime begin, DateTime end, stDisplayCurrency dc) {
            InitializeComponent();
            init(strDepartmentCD, strAccCD, strCustomerCD, begin, end, dc);
            strCustomerNMFromCI = strCustomerNM;
        }

        /// <summary>
        /// Page-mode setup. registEvent wires the form and grid events, and initControl fills the
        /// account selector before the other filter controls are initialised. Only this overload
        /// gives the counter-account selector the CSD_ACC_CD key and leaves the date control at its
        /// own default range.
        /// </summary>
        private void init() {
            Common.SetFont(this);

            registEvent();

            initControl();

            ucFCType1.init();

            // Starts the captured currency mode at VND, so a print before the first query reports
            // VND.
            displayCurrencyInGrid.DCWayCode = (DisplayCurrencyWay.VND);
            ucDate11.init();
            ucType1CorAccCondition.init(this.getCorAccountCode(), code.Show_All, "CSD_ACC_CD");
            // The customer group table gets a leading "select all" row with CD -1 at position 0.
            // When GetEtcDatas returns null, the lookup is initialised with null and gets no extra
            // row.
            DataTable dtTemp = Common.GetEtcDatas(EtcDataCode.Customer_Group, null, "");
            if (null != dtTemp) {
                DataRow insRow = dtTemp.NewRow();
                insRow["NM"] = LanguageManager.Instance.getLanguage("MsgSelectedAll", true);
                insRow["CD"] = "-1";
                dtTemp.Rows.InsertAt(insRow, 0);
            }
            ucSearchLookUpEditControl1.init(dtTemp, code.CUSTOMER_CD, "CUSTOMER_CD");
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.CUSTOMER_DETAIL_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.init_Ctrl_Chk("SheetAll", "FORM_NO_2_CUS_DETAIL_LEDGER");
            ucType21.init("ALL", "REQUIRED_CUSTOMER");
            ucType22.init("FORM_NO_1_CUSTOMER_DT", "FORM_NO_2_CUSTOMER_DT");
        }
        /// <summary>
        /// 일일상세원장을 Host CTRL에서 Open하는 경우 사용
        /// Host CTRL에서 하단 GridView의 Row를 먼저 클릭한 후 Call해서 호출한다.
        /// </summary>
        private void init(string strDepartmentCD, string strAccCD, string strCustomerCD, DateTime begin, DateTime end, stDisplayCurrency dc) {
            // Setup when the ledger is opened from another screen. The same registEvent and
            // initControl order applies, and then each filter control is preselected from the
            // arguments.
            Common.SetFont(this);

            registEvent();

            initControl();

            // The passed currency is used only when its FC_TYPE is set. Otherwise the currency
            // control starts at its own default.
            if (null != dc.FC_TYPE) ucFCType1.init(dc);
            else ucFCType1.init();
            ucDate11.init(begin, end);
            // setSelectValue may throw for an account that is not in the list. The catch selects
            // ALL, so the form still opens with every account.
            try {
                ucType11.setSelectValue(strAccCD);
            } catch {
                ucType11.setSelectValue("ALL");
            }

            ucType21.init("ALL", "REQUIRED_CUSTOMER");
            ucType22.init("FORM_NO_1_CUSTOMER_DT", "FORM_NO_2_CUSTOMER_DT");
            ucGridNavBar1.init_Ctrl_Chk("SheetAll", "FORM_NO_2_CUS_DETAIL_LEDGER");

            ucType1CorAccCondition.init(this.getCorAccountCode(), code.Show_All, "ACC_CD");
            DataTable type11Dt = Common.GetEtcDatas(EtcDataCode.Customer_Group, null, "");
            if (null != type11Dt) {
                DataRow insRow = type11Dt.NewRow();
                insRow["NM"] = LanguageManager.Instance.getLanguage("MsgSelectedAll", true);
                insRow["CD"] = "-1";
                type11Dt.Rows.InsertAt(insRow, 0);
            }
            DataTable cstmrDt = Common.GetEtcDatas(EtcDataCode.Customer_Group, null, "");
            if (null != cstmrDt) {
                DataRow insRow = cstmrDt.NewRow();
                insRow["NM"] = LanguageManager.Instance.getLanguage("MsgSelectedAll", true);
                insRow["CD"] = "-1";
                cstmrDt.Rows.InsertAt(insRow, 0);
            }
            ucSearchLookUpEditControl1.init(cstmrDt, code.CUSTOMER_CD, "CUSTOMER_CD");
            // The customer is selected after init, so the lookup already holds its data source
            // when the value is set.
            ucSearchLookUpEditControl1.setSelectValue(strCustomerCD);

            ucDepartment1.init();
            // Department preselection also follows init, for the same reason as the customer
            // lookup.
            ucDepartment1.setSelectValue(strDepartmentCD);
            ucGridNavBar1.init(AccessMenuCode.CUSTOMER_DETAIL_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            ucGridNavBar1.init_Ctrl_Chk("SheetAll");

            // Window mode has three effects: Shown focuses the grid, Escape closes the form, and
            // setGridData best-fits the columns instead of auto width. The window starts at 1024
            // by 500.
            isWindowsMode = true;
            this.Size = new Size(1024, 500);
        }

        /// <summary>
        /// Window-mode setup for an account and a date range only. Department and customer stay at
        /// their control defaults.
        /// </summary>
        private void init(string strAccCD, DateTime begin, DateTime end) {
            Common.SetFont(this);

            registEvent();

            initControl();

            ucFCType1.init();
            ucDate11.init(begin, end);
            try {
                ucType11.setSelectValue(strAccCD);
            } catch {
                ucType11.setSelectValue("ALL");
            }

            ucType21.init("ALL", "REQUIRED_CUSTOMER");
            ucType22.init("FORM_NO_1_CUSTOMER_DT", "FORM_NO_2_CUSTOMER_DT");
            ucGridNavBar1.init_Ctrl_Chk("SheetAll", "FORM_NO_2_CUS_DETAIL_LEDGER");
            ucType1CorAccCondition.init(this.getCorAccountCode(), code.Show_All, "ACC_CD");
            DataTable dtTemp = Common.GetEtcDatas(EtcDataCode.Customer_Group, null, "");
            if (null != dtTemp) {
                DataRow insRow = dtTemp.NewRow();
                insRow["NM"] = LanguageManager.Instance.getLanguage("MsgSelectedAll", true);
                insRow["CD"] = "-1";
                dtTemp.Rows.InsertAt(insRow, 0);
            }
            DataTable cstmrDt = Common.GetEtcDatas(EtcDataCode.Customer_Group, null, "");
            if (null != cstmrDt) {
                DataRow insRow = cstmrDt.NewRow();
                insRow["NM"] = LanguageManager.Instance.getLanguage("MsgSelectedAll", true);
                insRow["CD"] = "-1";
                cstmrDt.Rows.InsertAt(insRow, 0);
            }
            ucSearchLookUpEditControl1.init(cstmrDt, code.ACC_CD, "CUSTOMER_CD");
            ucDepartment1.init();
            ucGridNavBar1.init(AccessMenuCode.CUSTOMER_DETAIL_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.init_Ctrl_Chk("SheetAll");

            isWindowsMode = true;
            this.Size = new Size(1024, 500);
        }

        /// <summary>
        /// A failing account selection falls back to "ALL" in the init overloads.
        /// </summary>
        private void initControl() {                        
            // Fills the account selector from getAccnt_cd_temp data, keyed by ACC_CD.
            // setLanguageforControls reloads it with the same call, so the names follow a language
            // change.
            ucType11.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, string.Empty, accCD2076), code.ACC_CD, "ACC_CD");

            //FindPanel이 표시되어 있지 않으면 표시한다.
            if (!this.grdView.IsFindPanelVisible) {
                this.grdView.ShowFindPanel();
                // The find panel is kept open by removing its close button. grdView_Layout relies
                // on the panel being visible to attach the Tab handler to its edit box.
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            //자동 Filter Row Display
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            // Filtering goes through the auto filter row. The filter panel is never shown, and
            // setGridData re-applies the auto filter values after a rebind.
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Row 다중선택 사용
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // The grid is read-only. Opening a chit goes through double click, Enter or Ctrl+H,
            // which show the chit input dialog.
            grdView.OptionsBehavior.Editable = false;

            // 포커스를 표시하지 않게한다.
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;            
        }
        /// <summary>
        /// 대응계정을 조회할 때 Combo Box에 셋팅할 대응계정과목을 저장.
        /// </summary>
        private DataTable getCorAccountCode() {
            // Builds the counter-account choices: accounts 111 and 112 that are not marked
            // deleted, named from the ACCTITLE_NM_ column of the login language. A final OTHER
            // entry follows them, and getData turns OTHER into a filter for counter accounts that
            // start with neither code.
            DataTable returnDt = null;
            string query = String.Format("SELECT ACC_CD AS CD, ACCTITLE_NM_{0} AS NM FROM acclist_info WHERE (ACC_CD = '111' OR ACC_CD = '112') AND (ISDEL IS NULL OR ISDEL <> '1')", Config.Instance.configData.languages);

            returnDt = Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Company);
            DataRow insRow = returnDt.NewRow();
            insRow["CD"] = "OTHER";
            insRow["NM"] = "Other accounts";
            // OTHER is appended after the database rows, so it is always the last choice.
            returnDt.Rows.Add(insRow);

            return returnDt;
        }
        #endregion

        /// <summary>
        /// Handler of frmPageKindSelect's selection event. The flag is stored in printKind and
        /// later copied to the report orientation.
        /// </summary>
        private void frmPageShow_eSelectType(bool bType) {
            this.printKind = bType;
        }

        #region Print

        /// <summary>
        /// 일일상세원장 인쇄 메서드로 원본데이터를 가져온다.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName) {
            // Print entry point from the nav bar. It returns silently when nothing is bound and
            // shows a message when the bound table is empty. Otherwise it prepares the preview
            // grid and the header texts and calls SetReportData.
            DataTable dtTemp = this.getDataTable();
            if (null == dtTemp) return;
            if (dtTemp.Rows.Count == 0) {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
            } else {
                // isPrinting stays true until the finally block, so any getData run while the
                // preview is prepared does not collect inserted rows for the nav bar.
                isPrinting = true;
                // A report in the same language reuses the live grid as it is.
                bool isSameLanguages = Config.Instance.configData.languages == cultureName ? true : false;
                // The login language is saved before any switch, so that finally can restore it
                // after a print in another language.
                string originalLanguage = Config.Instance.configData.languages;

                // Common.languages_print carries the requested report language to shared report
                // code.
                Common.languages_print = cultureName;

                // 모든 시트를 출력했는지 Check
                Common.bSheetAll = this.ucGridNavBar1.getResult_Chk("SheetAll");

                // 계정코드를 시트로 구분하여 출력했는지 Check
                bool isPrintForm132 = this.ucGridNavBar1.getResult_Chk("FORM_NO_2_CUS_DETAIL_LEDGER");


                try {
                    // With the form 2 check set, the ledger report is used and no orientation
                    // dialog appears. Otherwise the user must confirm an orientation. Cancelling
                    // returns from inside try, so finally still resets isPrinting and restores the
                    // language.
                    ReportCode rcRptCode = ReportCode.CustomerDetailExcel_frmCustomerDetailLedger;
                    if (isPrintForm132) rcRptCode = ReportCode.CustomerDetailLedgerExcel_frmCustomerDetailLedger;
                    else {
                        //미리보기 화면 출력시 가로, 세로 선택
                        frmPageKindSelect fKindSelect = new frmPageKindSelect();
                        fKindSelect.eSelectType += new frmPageKindSelect.SelectType(frmPageShow_eSelectType);
                        if (fKindSelect.ShowDialog() != DialogResult.OK) {
                            fKindSelect = null;
                            return;
                        }
                    }

                    if (!isSameLanguages) {
                        // Switches the global language first, so that getData builds the preview
                        // grid with captions and descriptions in the report language.
                        Common.SetCountry(cultureName);

                        if (ReportManager.Instance.Preview.gridControl != null && null != ReportManager.Instance.Preview.gridControl.DefaultView) {
                            // The preview grid is refilled from the database with the current
                            // filters, not copied from the screen grid.
                            getData(ReportManager.Instance.Preview.gridControl);
                            // The visible column set is taken from the screen grid in the login
                            // language, so the report shows the same columns as the screen.
                            List<GridColumn> listGC = CommonFunc.DetectingColumnsIsVisible(this.gridControl, originalLanguage);
                            // For company 2122, the list first loses every entry that is visible.
                            // The report-language DESCRIPTION_ and DESCRIPTION2_ columns are then
                            // added when they are hidden on screen.
                            if (Config.Instance.configData.companyCD == "2122") {
                                listGC.RemoveAll(x => x.Visible);
                                GridView gv = (GridView)this.gridControl.DefaultView;
                                GridColumn gc1 = gv.Columns["DESCRIPTION_" + cultureName];
                                GridColumn gc2 = gv.Columns["DESCRIPTION2_" + cultureName];
                                if (!gc1.Visible) listGC.Add(gc1);
                                if (!gc2.Visible) listGC.Add(gc2);
                            }
                            CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, listGC);

                            // For other companies, the summary rows of the preview grid are
                            // repositioned using the report-language description column names and
                            // CHIT_CD.
                            if (Config.Instance.configData.companyCD != "2122") {
                                DataTable returnDT = ((DataView)ReportManager.Instance.Preview.gridControl.DataSource).Table;
                                string description1 = CommonFunc.getColNameLanguage(returnDT, "DESCRIPTION_");      //3.설명
                                string description2 = CommonFunc.getColNameLanguage(returnDT, "DESCRIPTION2_");     //5.설명2
                                CommonFunc.resetSummaryInsertRowPosition(ReportManager.Instance.Preview.gridControl.DefaultView as GridView, description1, description2, "CHIT_CD");
                            }

                            // The preview grid's column order is reset through the nav bar after
                            // visibility has been set.
                            ucGridNavBar1.resetGridColumnVisibleIndex(ReportManager.Instance.Preview.gridControl);
                        }
                    }
                    else {
                        // Same language: the report uses the live grid object itself, so what the
                        // user filtered or sorted is what gets printed.
                        ReportManager.Instance.Preview.gridControl = gridControl;
                    }

                    // Dates come from the date control as it is now, while the account and
                    // currency come from the values captured by the last query.
                    DateTime begin = (DateTime)ucDate11.getResult()[0];
                    DateTime end = (DateTime)ucDate11.getResult()[1];
                    string cusCode = (string)this.ucSearchLookUpEditControl1.getResult();
                    string accCode = this.displayAccCDInGrid;
                    stDisplayCurrency curreCode = this.displayCurrencyInGrid;

                    ReportManager.Instance._rptStruct.Orientation = this.printKind;
                    // Four header slots: 0 holds the customer and account lines, 1 the currency
                    // text, 2 the counter-account line (used only for form 2), and 3 the report
                    // title.
                    ReportManager.Instance._rptStruct._oETCData = new object[4];
                    if (isPrintForm132) (ReportManager.Instance._rptStruct._oETCData)[3] = LanguageManager.Instance.getLanguage("rptTitle_AccCD", true);
                    else (ReportManager.Instance._rptStruct._oETCData)[3] = LanguageManager.Instance.getLanguage("TSCustomerDetailLedger", true);
                    (ReportManager.Instance._rptStruct._oETCData)[2] = "";
                    if (curreCode.DCWayCode == DisplayCurrencyWay.VND) (ReportManager.Instance._rptStruct._oETCData)[1] = "VND";
                    else {
                        // Currency text: VND mode gives "VND", VND_FC mode gives "VND/" plus the
                        // FC type (for example "VND/USD"), and FC mode gives only the FC type.
                        string str = curreCode.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + curreCode.FC_TYPE : curreCode.FC_TYPE;
                        (ReportManager.Instance._rptStruct._oETCData)[1] = str;
                        // Form 2 with both VND and FC is always printed landscape.
                        if (isPrintForm132 &&
                        curreCode.DCWayCode == DisplayCurrencyWay.VND_FC) ReportManager.Instance._rptStruct.Orientation = true;
                    }
                    // Any value other than ALL prints the code followed by the customer name from
                    // Common.GetCustomerNM. ALL prints the localized word for all. The line ends
                    // with a newline, because the account line is appended to the same slot.
                    if ("ALL" != cusCode) {
                        //거래처
                        (ReportManager.Instance._rptStruct._oETCData)[0] = string.Format("{0} : {1}({2})\n", LanguageManager.Instance.getLanguage("CUSTOMER", true), cusCode, Common.GetCustomerNM(cusCode));
                    }
                    else {
                        //전 거래처
                        (ReportManager.Instance._rptStruct._oETCData)[0] = string.Format("{0} : {1}\n", LanguageManager.Instance.getLanguage("CUSTOMER", true), LanguageManager.Instance.getLanguage("ALL", true));
                    }
                    if ("ALL" != accCode) {
                        //계정
                        string nm = "";
                        // Account name fallback: a KOR login tries KOR, then ENG, then VIET. An
                        // ENG login tries ENG, then VIET. Any other login uses VIET only. A name
                        // that stays empty prints as empty parentheses.
                        if (Config.Instance.configData.languages == "KOR") {
                            nm = Common.GetAccCode(StringEx.ToInt32(accCode), "KOR");
                            if (nm == "") nm = Common.GetAccCode(StringEx.ToInt32(accCode), "ENG");//영문
                            if (nm == "") nm = Common.GetAccCode(StringEx.ToInt32(accCode), "VIET");//베트남어	
                        }
                        else if (Config.Instance.configData.languages == "ENG") {
                            nm = Common.GetAccCode(StringEx.ToInt32(accCode), "ENG");//영문
                            if (nm == "") nm = Common.GetAccCode(StringEx.ToInt32(accCode), "VIET");//베트남어	
                        }
                        else nm = Common.GetAccCode(StringEx.ToInt32(accCode), "VIET");//베트남어	

                        // For form 2, the title changes for accounts whose first three characters
                        // are 131 or 331. Any other account keeps the rptTitle_AccCD title set
                        // above. Slot 2 gets the counter-account line with code and name.
                        if (isPrintForm132) {
                            // This assumes accCode has at least three characters.
                            if (accCode.Substring(0, 3) == "131") (ReportManager.Instance._rptStruct._oETCData)[3] = LanguageManager.Instance.getLanguage("rptTitle_131", true);
                            else if (accCode.Substring(0, 3) == "331") (ReportManager.Instance._rptStruct._oETCData)[3] = LanguageManager.Instance.getLanguage("rptTitle_331", true);
                            (ReportManager.Instance._rptStruct._oETCData)[2] = string.Format("{0} : {1}({2})", LanguageManager.Instance.getLanguage("lblcor_account1", true), accCode, nm);
                        }
                        (ReportManager.Instance._rptStruct._oETCData)[0] += string.Format("{0} : {1}({2})", LanguageManager.Instance.getLanguage("ACC", true), accCode, nm);
                    }
                    else {
                        //전계정
                        (ReportManager.Instance._rptStruct._oETCData)[0] += string.Format("{0} : {1}", LanguageManager.Instance.getLanguage("ACC", true), LanguageManager.Instance.getLanguage("ALL", true));
                    }
                    // Hands both dates as short date strings, together with the report code chosen
                    // above, to the shared report manager.
                    ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)), Common.StringToShortDateString(Common.DateTimeToString(end)), rcRptCode);
                }
                catch (Exception ex) {
                    // Errors are shown and not rethrown. finally still runs, so isPrinting is
                    // cleared and the language is restored.
                    isPrinting = false;
                    Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
                finally {
                    isPrinting = false;
                    if (!isSameLanguages) {
                        // Restores the global language whenever the report language differed,
                        // including when the dialog was cancelled before any switch. In that case
                        // the call sets the same language again.
                        Common.SetCountry(originalLanguage);
                    }
                }
            }
        }

        #endregion

        #region init & getData & set Custom Data
        /// <summary>
        /// Wires the form, search button, grid and nav bar handlers. Each init overload calls it
        /// exactly once. A second call would attach every handler again, and each reload would then
        /// run twice.
        /// </summary>
        private void registEvent() {
            this.Shown += new EventHandler(frmCustomerDetailLedger_Shown);
            this.Activated += new EventHandler(frmCustomerDetailLedger_Activated);
            this.Deactivate += new EventHandler(frmCustomerDetailLedger_Deactivate);
            this.LocationChanged += new EventHandler(frmCustomerDetailLedger_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmCustomerDetailLedger_FormClosed);
            this.KeyDown += new KeyEventHandler(frmCustomerDetailLedger_KeyDown);

            this.simpleButton_Search.Click += new EventHandler(this.simpleButton_Search_Click);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            chkTwinceDes.CheckedChanged += new EventHandler(chkTwinceDes_CheckedChanged);
        }
        /// <summary>
        /// Controls들에 대한 다국어 set
        /// </summary>
        private void setLanguageforControls() {
            // Relabels the form and the filter controls in the current language. The account and
            // counter-account lists are re-read from the database, so their names follow the
            // language.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_38", true);
            this.simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer", true);
            this.chkTwinceDes.Text = LanguageManager.Instance.getLanguage("lng_Twince_Description", true);
            ucFCType1.changeLanguage();
            ucDate11.changeLanguage();
            // Same data call as initControl, so the account list keeps its content and only its
            // language changes.
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, string.Empty, accCD2076), code.ACC_CD);
            ucType1CorAccCondition.changeLanguage(this.getCorAccountCode(), code.Show_All);
            stDisplayCurrency dc = ucFCType1.getResult();
            // The nav bar relabels its column items for the grid, using the FC type currently
            // selected.
            ucGridNavBar1.changeLanguage(grdView, dc.FC_TYPE);

            DataTable dtTemp = Common.GetEtcDatas(EtcDataCode.Customer_Group, null, "");
            if (null != dtTemp) {
                DataRow insRow = dtTemp.NewRow();
                insRow["NM"] = LanguageManager.Instance.getLanguage("MsgSelectedAll", true);
                insRow["CD"] = "-1";
                dtTemp.Rows.InsertAt(insRow, 0);
            }
            ucSearchLookUpEditControl1.changeLanguage();
            ucDepartment1.changeLanguage();
            ucType21.changeLanguage();
            ucType22.changeLanguage();
        }
        /// <summary>
        /// GridView에 대한 다국어 set
        /// </summary>
        private void setLanguageforGridControl(GridControl grid) {
            // Sets captions and view options on any ledger grid, the screen grid or the report
            // preview grid. getData's finally block calls it, so it also runs after a refused or
            // failed query.
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            // Fixed column widths with horizontal scrolling. Group footers are always shown, and
            // grdView_ShowGroupFooter then decides per group.
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = ScrollVisibility.Auto;
            view.OptionsView.ShowFooter = true;

            string vnCaption = "";
            string enCaption = "";
            string koCaption = "";
            string vnCaption2 = "";
            string enCaption2 = "";
            string koCaption2 = "";

            string desCaption = LanguageManager.Instance.getLanguage("DESCRIPTION", true);
            koCaption = desCaption;
            enCaption = desCaption;
            vnCaption = desCaption;

            string desCaption2 = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
            koCaption2 = desCaption2;
            enCaption2 = desCaption2;
            vnCaption2 = desCaption2;

            // Company 2122 shows the three description languages side by side, so each caption
            // gets the language label in parentheses to tell them apart. For other companies, all
            // three language columns share one caption.
            if (Config.Instance.configData.companyCD == "2122") {
                vnCaption += " (" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                enCaption += " (" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                koCaption += " (" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";

                vnCaption2 += " (" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                enCaption2 += " (" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                koCaption2 += " (" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";
            }
            // The order of the tests matters. CSD_ACCTITLE_NM must be checked before ACCTITLE_NM,
            // because the second is a substring of the first. Fields that match no rule use their
            // own field name as the language key. CUST_CD and VAT_TAXABLE_AMOUNT are only hidden
            // and keep their captions.
            foreach (GridColumn col in view.Columns) {
                if (col.FieldName.IndexOf("DESCRIPTION2_VIET") > -1) {
                    col.Caption = vnCaption2;
                } else if (col.FieldName.IndexOf("DESCRIPTION2_ENG") > -1) {
                    col.Caption = enCaption2;
                } else if (col.FieldName.IndexOf("DESCRIPTION2_KOR") > -1) {
                    col.Caption = koCaption2;
                } else if (col.FieldName.IndexOf("DESCRIPTION_VIET") > -1) {
                    col.Caption = vnCaption;
                } else if (col.FieldName.IndexOf("DESCRIPTION_ENG") > -1) {
                    col.Caption = enCaption;
                } else if (col.FieldName.IndexOf("DESCRIPTION_KOR") > -1) {
                    col.Caption = koCaption;
                } else if (col.FieldName.IndexOf("GROUPTEXT") > -1) {
                    col.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_CD", true);
                } else if (col.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) {
                    // Counter-account names get their own caption, separate from the plain account
                    // name.
                    col.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM", true);
                } else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1) {
                    col.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM", true);
                } else if (col.FieldName.IndexOf("ETC") > -1) {
                    col.Caption = LanguageManager.Instance.getLanguage("ETC", true);
                } else if (col.FieldName.IndexOf(string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1) {
                    col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true);
                } else if (col.FieldName.IndexOf(string.Format("MG_DESC_{0}", Config.Instance.configData.languages)) > -1) {
                    col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                } else if (col.FieldName.ToUpper() == "CUST_CD") {
                    // cust_cd holds the raw customer code that getData copies before CUSTOMER_CD
                    // is overwritten. It is matched in upper case and hidden.
                    col.Visible = false;
                } else if (col.FieldName.ToUpper() == "VAT_TAXABLE_AMOUNT") {
                    col.Visible = false;
                } else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);//다국어 처리

                // Any DEP_NAME_ column is recaptioned again with DepartmentNM. This replaces the
                // DEPARTMENT_NAME caption given to the login-language column above.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0) {
                    col.Caption = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                }

                // Only visible columns get a width fitted with the grid font, so hidden columns
                // keep their current width.
                if (col.Visible) {
                    Common.SetWithForGird(grid.Font, col);
                }
            }

        }
        /// <summary>
        /// GridControl에 Data를 채우는 메서드
        /// 다국어 변경 때도 이 메서드를 탄다
        /// </summary>        
        public void changeLanguage() {
            //1.폼이 표시되어 있을 때만 다국어 처리를 시행한다.
            if (this.Visible) {
                // The reload runs under isProcessLangChange, so getData does not show the
                // empty-customer message. Controls are relabeled after the data. A form that is
                // not visible is skipped, and Shown loads and relabels it later.
                this.isProcessLangChange = true;
                getData(gridControl);
                //4.Controls들에 다국어 set
                setLanguageforControls();

                this.isProcessLangChange = false;
            }
        }

        /// <summary>
        /// gridControl 가져오기.
        /// </summary>
        private DataTable getDataTable() {
            // Returns the table behind the grid's DataView, or null before the first bind.
            // setGridData always binds a DataView, and the empty-customer path binds a table's
            // DefaultView, so the cast holds for data set by this form.
            DataTable dtTemp = null;
            if (null != this.gridControl.DataSource) {
                dtTemp = ((DataView)this.gridControl.DataSource).Table;
            }

            return dtTemp;
        }
		#endregion

        // 20151222 GridControl이 많이 사용되는 관계로 VS 2008에서 발생하는 Form Focus Lost버그를 해결하기위함.
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter() {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region Events
        /// <summary>
        /// The first load happens here, after all constructor setup, and the controls are relabeled
        /// after the data.
        /// </summary>
        private void frmCustomerDetailLedger_Shown(object sender, EventArgs e) {
            getData(gridControl);
            setLanguageforControls();
            // In window mode the grid gets focus, so Enter opens the focused chit. In page mode
            // the nav bar refreshes its column visibility state.
            if (isWindowsMode) this.gridControl.Focus();
            else ucGridNavBar1.getVisibleInfo();
        }

        /// <summary>
        /// The grid is reloaded only when new input has been logged since the form lost focus.
        /// </summary>
        private void frmCustomerDetailLedger_Activated(object sender, EventArgs e) {
            // Activations during initialisation are ignored. Example: Deactivate saved 120, and
            // another screen logs input up to 125. On return, 125 is greater than 120 and the grid
            // reloads. With no new input the grid is left as it was.
            if (!IsInitializing) {
                int iDataMax = getLogDataInputMax();
                if (iDataMax > iInputDataMax) {
                    //해당폼 Activate시 gridControl 재조회
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmCustomerDetailLedger_Deactivate(object sender, EventArgs e) {
            // Records the baseline at the moment focus leaves. Activated compares the current
            // maximum against it.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmCustomerDetailLedger_LocationChanged(object sender, EventArgs e) {
            // Moving the form closes the shared tooltip, and closing the form does the same.
            Ne_ToolTip tt = Ne_ToolTip.Instance;
            tt.closeCurToolTip();
        }

        public void frmCustomerDetailLedger_FormClosed(object sender, FormClosedEventArgs e) {
            Ne_ToolTip tt = Ne_ToolTip.Instance;
            tt.closeCurToolTip();
        }

        private void frmCustomerDetailLedger_KeyDown(object sender, KeyEventArgs e) {

            bool gridControlFocused;

            switch (e.KeyData) {
                case Keys.Enter:
                    // Reset for every Enter, so a nav bar without an active control counts as not
                    // focused.
                    gridControlFocused = false;

                    if (null != ucGridNavBar1.ActiveControl) {
                        gridControlFocused = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (this.gridControl.Focused)
                        grdView_DoubleClick(this.grdView, null);
                    else if (!gridControlFocused) {
                        getData(this.gridControl);
                        SetColumnVisible();
                    }
                    break;
                case Keys.Escape:
                    // Escape closes the form only in window mode, while Ctrl+Q closes it in both
                    // modes.
                    if (isWindowsMode) {
                        this.Close();
                    }
                    break;
                case Keys.Up: break;
                case Keys.Down: break;
                case Keys.Delete: break;

                case Keys.F3:
                    // F3 toggles the nav pane, Ctrl+P opens the print group, Ctrl+F reopens the
                    // find panel, and Ctrl+H opens the focused chit like a double click.
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    this.ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.H:
                    grdView_DoubleClick(this.grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;
                default: break;
            }
        }
        public void simpleButton_Search_Click(object sender, EventArgs e) {
            // Reads both dates up front. The split-date checks below compare only the Date parts,
            // so time values have no effect.
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];

            // For databases split by start date, a search whose range falls on the other side of
            // that date sends the user to switch databases instead of searching.
            if (Common.isHave200 && Common.isHaveOldDB) {
                // The split date comes from the 200 database for the current company. The 200
                // branch runs before the 133 branch, and each branch returns after its own search,
                // so at most one of them queries.
                string oldDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime oldc200 = Common.StringToDateTime(oldDate);
                // The newer database (is200) is active, but the begin or end date falls before the
                // split date. The user is sent to switch databases, and no search runs.
                if (Common.is200 && (begin.Date < oldc200.Date || end.Date < oldc200.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                // The older database is active, and either date is on or after the split date.
                // Again the user is sent to switch databases.
                if (!Common.is200 && (begin.Date >= oldc200.Date || end.Date >= oldc200.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }

                // This notice is shown when the closing day is not the 30th or 31st and the range
                // ends on the last day of a single month.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31"
                    && begin.Month == end.Month
                    && end.Day == DateTime.DaysInMonth(end.Year, end.Month)) {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                }
                getData(gridControl);
                SetColumnVisible();
                return;
            }

            // The same range test against the 133 split date. It is reached only when the 200
            // branch did not apply.
            if (Common.isHave133 && Common.isHaveOldDB) {
                string strC133Date = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime DTC133 = Common.StringToDateTime(strC133Date);
                if (Common.is133 && (begin.Date < DTC133.Date || end.Date < DTC133.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                if (!Common.is133 && (begin.Date >= DTC133.Date || end.Date >= DTC133.Date)) {
                    Common.SearchChangeDecisionType(this.MdiParent);
                    return;
                }
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31"
                    && begin.Month == end.Month
                    && end.Day == DateTime.DaysInMonth(end.Year, end.Month)) {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                }
                getData(gridControl);
                SetColumnVisible();
                return;
            }

            // Without a split database, only the closing-day notice applies before the search.
            if (Common.sClosingDay != "30" && Common.sClosingDay != "31"
                && begin.Month == end.Month
                && end.Day == DateTime.DaysInMonth(end.Year, end.Month)) {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
            }
            // SetColumnVisible must follow getData, because setGridData's PopulateColumns
            // recreates the columns with default visibility.
            getData(gridControl);
            SetColumnVisible();
        }
        #endregion

        #region data & method & private  & public

        /// <summary>
        /// Runs the ledger query and fills the grid. The finally block always resets captions and
        /// the nav bar's insert rows, then closes the wait form and the shared connection, even
        /// after an early return.
        /// </summary>
        public void getData(GridControl grid) {
            // The wait form and the shared connection are opened first, and the finally block
            // always closes them. The validation checks before try only set iRetval. The actual
            // return happens inside try, so finally runs on every path.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();
            bool iRetval = false;
            // VarCARRYFORWARD_YMD must be in yyyyMMdd form, because ParseExact throws for any
            // other form.
            DateTime restrictStartDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime beginDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            string sCustomerCDs = (string)this.ucSearchLookUpEditControl1.getResult();
            // Counter-account selection: ALL, an account prefix such as 111, or OTHER.
            string sCapacity = this.ucType1CorAccCondition.getResult();
            // Compares dates by yyyyMM. A start month earlier than the carry-forward month is
            // refused. Otherwise the query is blocked when the closing check flag is set.
            if ((StringEx.ToInt32(Common.DateTimeToString(restrictStartDate).Substring(0, 6))) <= (StringEx.ToInt32(Common.DateTimeToString(beginDate).Substring(0, 6)))) {
                if (Common._bCheckClosing) {
                    // When the closing-check flag is set, the grid is unbound and the
                    // closing-month message is shown. getData then returns inside try.
                    this.gridControl.DataSource = null;
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus", true), LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                    iRetval = true;
                }
                else {
                    iRetval = false;
                }
            }
            else {
                DateTime StartDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string msg = string.Format(LanguageManager.Instance.getLanguage("MSG_SEARCH_FAIL", true), StartDate.ToShortDateString());
                Ne_MessageBox.Instance.show(msg, LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                iRetval = true;
            }

            // An empty customer selection clears the grid but keeps its columns by cloning the
            // table schema. The message is skipped during a language refresh. The grid is left
            // as it is when DataSource is not a DataView.
            if (string.IsNullOrEmpty(sCustomerCDs)) {
                if (!this.isProcessLangChange) {
                    Ne_MessageBox.Instance.show("No customer has chosen , please chose specific customer", LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                }
                iRetval = true;

                if (this.gridControl.DataSource is DataView) {
                    DataTable dt = (this.gridControl.DataSource as DataView).Table.Clone();
                    this.gridControl.DataSource = dt.DefaultView;
                }
            }
            // Every return from here on passes through finally.
            try {
                if (iRetval) {
                    return;        //* 조건 체크에서 Error 발생 
                }
                // 년계정 기간을 벗어났는지 체크
                // 조회 계정이 년계정에 없는지 체크
                if (ucType11.getResult() != "ALL") {
                    // When both the account and ucType21 are not ALL, the account must be among
                    // the acclist_info rows for the current decision with ISABLETYPE 2. Otherwise
                    // the search is refused with a message.
                    if ((string)this.ucType21.getResult() != "ALL") {
                        string query = "SELECT ACC_CD FROM acclist_info WHERE DECISION = '{0}' AND ISABLETYPE = '2'";
                        DataTable dtAccCds = Net_Procedur.Instance.executeTable(string.Format(query, GlobalData.Instance.data.decision), Net_DB.Net_DB_Company);
                        DataRow[] findrow = dtAccCds.Select(string.Format("ACC_CD = '{0}'", ucType11.getResult()));
                        if (findrow.Length == 0) {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_SEARCH_FAIL_2", true), LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                            return;
                        }
                    }
                }
                #region prepare parameters
                // The customer value may be a comma-separated list. setDataProcess splits the same
                // value when it builds its CUSTOMER_CD filter.
                string customerCD = ucSearchLookUpEditControl1.getResult().ToString();

                string displayCurrencyIsVND = "";
                // Only company 2076 sends the display currency mode to the procedure, and all
                // others send an empty string. The period query then passes mode EACH with the
                // chosen customers. The carry query passes ALL for both mode and customer, with a
                // range that ends the day before the start date.
                if (Config.Instance.configData.companyCD == "2076") displayCurrencyIsVND = ucFCType1.getResult().DCWayCode.ToString();
                #endregion

                //1. 원본 데이터를 가져온다.
                DataSet dsGridControl = Net_Procedur.Instance.execute(Net_Define.Net_GetCustomerledger
                        , Net_DB.Net_DB_Company
                        , Common.VarCARRYFORWARD_YMD
                        , "EACH"
                        , Common.DateTimeToString(beginDate)
                        , Common.DateTimeToString(endDate)
                        , customerCD
                        , ucType11.getResult()
                        , GlobalData.Instance.data.decision
                        , ucFCType1.getResult().FC_TYPE
                        , displayCurrencyIsVND
                        , ucDepartment1.getResult()
                    );

                // dsAllData covers the first day of the carry-forward month through the day before
                // the start date, for all customers. setDataProcess derives opening balances from
                // it.
                this.dsAllData = Net_Procedur.Instance.execute(Net_Define.Net_GetCustomerledger
                        , Net_DB.Net_DB_Company
                        , Common.VarCARRYFORWARD_YMD
                        , "ALL"
                        , string.Format("{0}01", Common.VarCARRYFORWARD_YMD.Substring(0, 6))
                        , Common.DateTimeToString(beginDate.AddDays(-1))
                        , "ALL"
                        , ucType11.getResult()
                        , GlobalData.Instance.data.decision
                        , ucFCType1.getResult().FC_TYPE
                        , displayCurrencyIsVND
                        , ucDepartment1.getResult()
                    );

                // All later steps use Tables[0] only. When the procedure returns no table, the
                // grid and listNewInsertRow keep their previous contents.
                if (dsGridControl != null && dsGridControl.Tables.Count > 0) {
                    // cust_cd keeps the raw customer code, because setGridControlAttribute later
                    // overwrites CUSTOMER_CD with the display text.
                    if (!dsGridControl.Tables[0].Columns.Contains("cust_cd"))
                        dsGridControl.Tables[0].Columns.Add("cust_cd");
                    for (int i = 0; i < dsGridControl.Tables[0].Rows.Count; i++) {
                        DataRow row = dsGridControl.Tables[0].Rows[i];
                        // Formatting with {0} turns DBNull into an empty string, so cust_cd is
                        // never DBNull.
                        row["cust_cd"] = string.Format("{0}", row["CUSTOMER_CD"]);

                        double amount = 0;
                        // A DBNull credit becomes empty text, which double.Parse rejects. The
                        // catch below then reports the error and the grid is not rebound.
                        amount = double.Parse(row["CREDIT_AMOUNT"].ToString() ?? "");
                        // For type-5 chits with a positive credit and an own code, the customer
                        // names come from the customer master.
                        if ((row["CUSTOMER_OWN_CD"].ToString() ?? "") != string.Empty && row["CHIT_TYPE"].ToString() == "5" && amount > 0) {
                            DataTable dt_CusInfo = Common.GetCustomer_Info(row["CUSTOMER_CD"].ToString());
                            if (dt_CusInfo.Rows.Count > 0) {
                                row["CUSTOMER_USER_CD"] = dt_CusInfo.Rows[0]["CUSTOMER_USER_CD"].ToString();
                                row["CUSTOMER_NM"] = dt_CusInfo.Rows[0]["CUSTOMER_NM"].ToString();
                                row["CUSTOMER_NM_EN"] = dt_CusInfo.Rows[0]["CUSTOMER_NM_EN"].ToString();   //영문
                                row["CUSTOMER_NM_KOR"] = dt_CusInfo.Rows[0]["CUSTOMER_NM_KOR"].ToString(); //한글
                            }
                        }
                    }

                    // Entry rows default to Sort_Number 2, so they sort between the opening row
                    // (1) and the summary rows, which use large row-count values.
                    if (!dsGridControl.Tables[0].Columns.Contains("Sort_Number")) {
                        DataColumn col = new DataColumn("Sort_Number", typeof(int));
                        col.DefaultValue = 2;
                        dsGridControl.Tables[0].Columns.Add(col);
                    }
                    // After subtracting 1, the value 1 selects English names and 0 selects Korean
                    // names. Only non-empty localized names replace CUSTOMER_NM.
                    int country = Common.getCountry() - 1;
                    if (country == (int)AM_Enums.Language.ENG) {
                        if (dsGridControl.Tables[0].Columns.Contains("CUSTOMER_NM_EN")) {
                            // Rows whose English name is null or empty keep their original
                            // CUSTOMER_NM.
                            var drlist = dsGridControl.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "").ToList();
                            drlist.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                        }
                        // dsAllData gets the same replacement, so opening rows built from it show
                        // names in the same language as the entry rows.
                        if (dsAllData.Tables[0].Columns.Contains("CUSTOMER_NM_EN")) {
                            var drlist = dsAllData.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "").ToList();
                            drlist.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                        }
                    }
                    if (country == (int)AM_Enums.Language.KOR) {
                        if (dsGridControl.Tables[0].Columns.Contains("CUSTOMER_NM_KOR")) {
                            var drlist = dsGridControl.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != "").ToList();
                            drlist.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                        }
                        if (dsAllData.Tables[0].Columns.Contains("CUSTOMER_NM_KOR")) {
                            var drlist = dsAllData.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != "").ToList();
                            drlist.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                        }
                    }
                    //2. 해야되는 업무를 DataSet에서 수행 
                    //	예를 들어 Customer별 소그룹을 보여주려면 SoftCode Table을 Joining하여 MasterEntity의 이름을 DataTable에 채워넣는 일 등.
                    DataTable dt = dsGridControl.Tables[0];
                    // GROUPTEXT is built from CUSTOMER_NM after localization, so this call must
                    // follow the name replacement.
                    addCustomGroupTextColumn(dt);
                    // setGridData replaces this sort with customer_cd and Sort_Number before
                    // binding.
                    dt.DefaultView.Sort = "CUSTOMER_CD";
                    DataView dv = dt.DefaultView;
                    // The counter-account filter matches CSD_ACC_CD by prefix. "OTHER" means
                    // anything that starts with neither 111 nor 112.
                    if (sCapacity != "ALL") {
                        // The filter matches by prefix. Example: sCapacity 111 gives CSD_ACC_CD
                        // LIKE '111%', which matches 1111 and 11121 but not 1211.
                        string filter = string.Format("CSD_ACC_CD LIKE '{0}%'", sCapacity);
                        if (sCapacity == "OTHER") {
                            filter = "CSD_ACC_CD NOT LIKE '111%' AND CSD_ACC_CD NOT LIKE '112%'";
                        }
                        dv.RowFilter = filter;
                    }
                    // RowFilter hides rows only in the view. setDataProcess reads dv.Table
                    // directly, so running balances and inserted rows are computed over every
                    // period row, including rows the counter-account filter hides.
                    setGridData(grid, dv, true);
                }
            }
            catch (Exception ex) {
                // Errors are shown and not rethrown, so callers go on to SetColumnVisible on
                // whatever the grid holds.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally {
                // Runs even after a refused or failed query, so captions are reset on the grid's
                // current columns.
                setLanguageforGridControl(grid);
                // The nav bar receives the inserted-row list. When setDataProcess did not run,
                // this is the list from the previous run.
                this.ucGridNavBar1.setInsertRowOfGridView(AccessMenuCode.CUSTOMER_DETAIL_LEDGER, this.listNewInsertRow);
                Common.EndUseOneConnection();

                // Stores the report type choice through Common on every query, whatever its
                // outcome.
                setUserSetting();
                Common.CloseWaitForm();
            }
        }


        /// <summary>
        /// Adds GROUPTEXT as "userCode-name", or just the name when there is no user code, plus an
        /// empty GROUPNAME. Rows without a customer code get an empty text. This fails if the
        /// columns already exist.
        /// </summary>
        private void addCustomGroupTextColumn(DataTable temp) {
            if (temp == null) return;

            //Custom polymorphic column to support complex group scenario.
            DataColumn colCustom = new DataColumn("GROUPTEXT", typeof(string));
            colCustom.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_CD", true);
            // GROUPTEXT accepts at most 200 characters. A longer user code plus name makes the
            // assignment below throw, and getData's catch shows the error.
            colCustom.MaxLength = 200;
            temp.Columns.Add(colCustom);

            DataColumn colCustomOrderBy = new DataColumn("GROUPNAME", typeof(string));
            // GROUPNAME starts empty. setDataProcess later fills it with the customer code.
            temp.Columns.Add(colCustomOrderBy);

            // Insert code value in polymorphic column 
            // according to their value on each row.
            for (int i = 0; i < temp.Rows.Count; i++) {
                DataRow row = temp.Rows[i];
                string oped = string.Empty;
                // Example: user code U9 and name Alpha give "U9-Alpha". An empty user code gives
                // "Alpha". An empty CUSTOMER_CD gives an empty string whatever the other values
                // are.
                string codeMasterEntityMemberID = row["CUSTOMER_CD"].ToString();
                string employeeCD = row["CUSTOMER_USER_CD"].ToString();
                string employeeNM = row["CUSTOMER_NM"].ToString();
                if (!string.IsNullOrEmpty(codeMasterEntityMemberID)) {
                    if (!string.IsNullOrEmpty(employeeCD))
                        oped = employeeCD + "-" + employeeNM;
                    else
                        oped = employeeNM;
                }
                row["GROUPTEXT"] = oped;
            }
        }

        /// <summary>
        /// This switches the global language temporarily to fetch the label in the column's
        /// language. The original language must be restored right away, because the switch affects
        /// everything else that reads the language.
        /// </summary>
        private void setDescriptionLanguage(DataRow row, string colName, string sLanguageCD) {
            // The target language follows the column name, with VIET, then ENG, then KOR tested in
            // that order. A name containing none of them keeps the current language. The write
            // uses the column name, not the index used by the callers.
            string strOriLanguage = Config.Instance.configData.languages;
            //강제 설정후 Label처리 후 다시 복원
            if (colName.IndexOf("VIET") > -1) Common.SetCountry("VIET");
            else if (colName.IndexOf("ENG") > -1) Common.SetCountry("ENG");
            else if (colName.IndexOf("KOR") > -1) Common.SetCountry("KOR");
            // Produces the same "*** label ***" form that the callers write for other companies.
            row[colName] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage(sLanguageCD, true));
            Common.SetCountry(strOriLanguage);
        }

        /// <summary>
        /// Builds a synthetic summary row. iType 1 labels it as a running subtotal, 2 as a yearly
        /// subtotal, and any other value as the closing balance. Columns not listed are set to
        /// DBNull, so CHIT_CD stays empty, and that is how inserted rows are recognised later.
        /// </summary>
        private DataRow getInsertRow(int iType, DataTable _dt, double _debit, double _credit, double _balance_debit, double _balance_credit, double _fc_debit, double _fc_credit, double _fc_balance_debit, double _fc_balance_credit, string sDate, string customCD = "", string customNM = "") {
            DataRow row = _dt.NewRow();
            int index = 0;
            // index follows each column's position, so row[index] always writes to col. It must be
            // incremented once per column, whichever branch ran.
            foreach (DataColumn col in _dt.Columns) {
                // The DESCRIPTION test also matches DESCRIPTION2 columns, so both description
                // families get the label. CUSTOMER_CD gets customCD even when it is empty. BALANCE
                // and BAL_DEBTOR take the debit balance, and columns starting DEBIT_FC or
                // CREDIT_FC take the FC amounts.
                if (col.ColumnName.IndexOf("DESCRIPTION2") > -1 || col.ColumnName.IndexOf("DESCRIPTION") > -1) {
                    if (iType == 1) {
                        // Company 2122 gets each description column labelled in that column's own
                        // language, using setDescriptionLanguage.
                        if (Config.Instance.configData.companyCD == "2122") setDescriptionLanguage(row, col.ColumnName, "SumofProgressing");
                        else row[index] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("SumofProgressing", true));
                    }
                    else if (iType == 2) {
                        if (Config.Instance.configData.companyCD == "2122") setDescriptionLanguage(row, col.ColumnName, "SumofProgressingYear");
                        else row[index] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("SumofProgressingYear", true));
                    }
                    else {
                        if (Config.Instance.configData.companyCD == "2122") setDescriptionLanguage(row, col.ColumnName, "CLOSE_BALANCE");
                        else row[index] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true));
                    }
                }
                else if (col.ColumnName.Equals("CUSTOMER_CD")) row[index] = customCD;
                else if (col.ColumnName.Equals("DEBIT_AMOUNT")) row[index] = _debit;
                else if (col.ColumnName.Equals("CREDIT_AMOUNT")) row[index] = _credit;
                else if (col.ColumnName.Equals("BALANCE") || col.ColumnName.Equals("BAL_DEBTOR")) row[index] = _balance_debit;
                else if (col.ColumnName.Equals("BAL_CREDIT")) row[index] = _balance_credit;
                else if (col.ColumnName.IndexOf("DEBIT_FC") == 0) row[index] = _fc_debit;
                else if (col.ColumnName.IndexOf("CREDIT_FC") == 0) row[index] = _fc_credit;
                else if (col.ColumnName.Equals("FC_BALANCE") || col.ColumnName.Equals("FC_BAL_DEBTOR")) row[index] = _fc_balance_debit;
                else if (col.ColumnName.Equals("FC_BAL_CREDIT")) row[index] = _fc_balance_credit;
                else if (col.ColumnName.Equals("GROUPTEXT") && customCD != string.Empty) {
                    // Without a passed name, GROUPTEXT copies the name and user code from the
                    // first table row with the same CUSTOMER_CD. When no row matches, the cell
                    // keeps its default.
                    if (customNM == "") {
                        // customCD is placed straight into a Select filter. A code that contains a
                        // quote would break the expression.
                        DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                        if (rows != null && rows.Length > 0) {
                            string customerNM = rows[0]["CUSTOMER_NM"].ToString();
                            string customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                            if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD + "-" + customerNM;
                            else row[index] = customerNM;
                        }
                    }
                    else {
                        // With a passed name, only the user code is looked up. The given name is
                        // used in place of the table's name.
                        string customerUserCD = string.Empty;
                        DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                        if (rows != null && rows.Length > 0) {
                            customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                        }
                        if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD + "-" + customNM;
                        else row[index] = customNM;
                    }
                }
                else row[index] = System.DBNull.Value;
                // Every column outside the listed ones ends as DBNull, including CHIT_CD and
                // Sort_Number. The caller sets Sort_Number afterwards.
                index++;
            }
            return row;
        }

        /// <summary>
        /// 이월잔액을 표시할 때 따라서 차/대변으로 나누어 지는데 행에 대한 구분도 필요함.
        /// </summary>
        private DataRow getOpeningRow_Customer(DataTable _dt, double _debit, double _credit, double _balance_debit, double _balance_credit, double _fc_debit, double _fc_credit, double _fc_balance_debit, double _fc_balance_credit, string strAccCd = "", string customCD = "", string customNM = "", string _customerUserCD = "") {
            // Builds an opening row in one of two layouts. FORM_NO_1 writes each amount to its
            // named column. The other layout swaps them: _balance_debit and _balance_credit go to
            // DEBIT_AMOUNT and CREDIT_AMOUNT, and _debit and _credit go to the balance columns.
            // setDataProcess always passes the opening balance as _balance_* with zero _debit and
            // _credit, so FORM_NO_1 shows it in the balance columns and the other form in the
            // amount columns.
            DataRow row = _dt.NewRow();
            int index = 0;
            // Read once per row. The same layout applies to every column of the row.
            string reportType = (string)this.ucType22.getResult();
            foreach (DataColumn col in _dt.Columns) {
                // The layout test sits inside the column loop, so each column re-checks the same
                // value. Both branches keep index in step with the column position.
                if (reportType.Equals("FORM_NO_1_CUSTOMER_DT")) { // FORM NO1
                    // CSD_ACC_CD is written only when strAccCd is non-empty. All calls in
                    // setDataProcess pass an empty string, so it ends as DBNull.
                    if (col.ColumnName.Equals("CSD_ACC_CD") && strAccCd != string.Empty) row[index] = strAccCd;
                    else if (col.ColumnName.IndexOf("DESCRIPTION2") > -1 || col.ColumnName.IndexOf("DESCRIPTION") > -1) {
                        if (Config.Instance.configData.companyCD == "2122") setDescriptionLanguage(row, col.ColumnName, "lbllastyearmoney_BS");
                        else row[index] = " *** " + LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true) + " *** ";
                    }
                    else if (col.ColumnName.Equals("DEBIT_AMOUNT")) row[index] = _debit;
                    else if (col.ColumnName.Equals("CREDIT_AMOUNT")) row[index] = _credit;
                    else if (col.ColumnName.Equals("BALANCE") || col.ColumnName.Equals("BAL_DEBTOR")) row[index] = _balance_debit;
                    else if (col.ColumnName.Equals("BAL_CREDIT")) row[index] = _balance_credit;
                    else if (col.ColumnName.IndexOf("DEBIT_FC") == 0) row[index] = _fc_debit;
                    else if (col.ColumnName.IndexOf("CREDIT_FC") == 0) row[index] = _fc_credit;
                    else if (col.ColumnName.Equals("FC_BALANCE") || col.ColumnName.Equals("FC_BAL_DEBTOR")) row[index] = _fc_balance_debit;
                    else if (col.ColumnName.Equals("FC_BAL_CREDIT")) row[index] = _fc_balance_credit;
                    else if (col.ColumnName.Equals("CUSTOMER_CD") && customCD != string.Empty) row[index] = customCD;
                    else if (col.ColumnName.Equals("CUSTOMER_USER_CD") && customCD != string.Empty) {
                        // A passed user code wins. Otherwise the user code is copied from the
                        // first table row with the same CUSTOMER_CD, or left at its default when
                        // there is none.
                        if (_customerUserCD == "") {
                            DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                            if (rows != null && rows.Length > 0) {
                                string customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                                if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD;
                            }
                        }
                        else {
                            row[index] = _customerUserCD;
                        }
                    }
                    else if (col.ColumnName.Equals("CUSTOMER_NM") && customNM != string.Empty) row[index] = customNM;
                    else if (col.ColumnName.Equals("GROUPTEXT") && customCD != string.Empty) {
                        if (customNM == "") {
                            DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                            if (rows != null && rows.Length > 0) {
                                string customerNM = rows[0]["CUSTOMER_NM"].ToString();
                                string customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                                if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD + "-" + customerNM;
                                else row[index] = customerNM;
                            }
                        }
                        else {
                            string customerUserCD = string.Empty;
                            DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                            if (rows != null && rows.Length > 0) {
                                customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                            }
                            // A passed _customerUserCD replaces the looked-up one, so rows built
                            // from dsAllData keep their own user code in the group text.
                            if (_customerUserCD != "") customerUserCD = _customerUserCD;
                            if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD + "-" + customNM;
                            else row[index] = customNM;
                        }
                    }
                    else row[index] = System.DBNull.Value;
                    index++;
                }
                else {
                    // Other layout: the same column rules as FORM_NO_1, with the amount and
                    // balance values swapped as described above.
                    if (col.ColumnName.Equals("CSD_ACC_CD") && strAccCd != string.Empty) row[index] = strAccCd;
                    else if (col.ColumnName.IndexOf("DESCRIPTION2") > -1 || col.ColumnName.IndexOf("DESCRIPTION") > -1) {
                        if (Config.Instance.configData.companyCD == "2122") setDescriptionLanguage(row, col.ColumnName, "lbllastyearmoney_BS");
                        else row[index] = " *** " + LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true) + " *** ";
                    }
                    else if (col.ColumnName.Equals("DEBIT_AMOUNT")) row[index] = _balance_debit;
                    else if (col.ColumnName.Equals("CREDIT_AMOUNT")) row[index] = _balance_credit;
                    else if (col.ColumnName.Equals("BALANCE") || col.ColumnName.Equals("BAL_DEBTOR")) row[index] = _debit;
                    else if (col.ColumnName.Equals("BAL_CREDIT")) row[index] = _credit;
                    else if (col.ColumnName.IndexOf("DEBIT_FC") == 0) row[index] = _fc_balance_debit;
                    else if (col.ColumnName.IndexOf("CREDIT_FC") == 0) row[index] = _fc_balance_credit;
                    else if (col.ColumnName.Equals("FC_BALANCE") || col.ColumnName.Equals("FC_BAL_DEBTOR")) row[index] = _fc_debit;
                    else if (col.ColumnName.Equals("FC_BAL_CREDIT")) row[index] = _fc_credit;
                    else if (col.ColumnName.Equals("CUSTOMER_CD") && customCD != string.Empty) row[index] = customCD;
                    else if (col.ColumnName.Equals("CUSTOMER_USER_CD") && customCD != string.Empty) {
                        // In this layout the user code comes only from the table lookup. The
                        // passed _customerUserCD is not read here.
                        DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                        if (rows != null && rows.Length > 0) {
                            string customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                            if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD;
                        }
                    }
                    else if (col.ColumnName.Equals("CUSTOMER_NM") && customNM != string.Empty) row[index] = customNM;
                    else if (col.ColumnName.Equals("GROUPTEXT") && customCD != string.Empty) {
                        if (customNM == "") {
                            DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                            if (rows != null && rows.Length > 0) {
                                string customerNM = rows[0]["CUSTOMER_NM"].ToString();
                                string customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                                if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD + "-" + customerNM;
                                else row[index] = customerNM;
                            }
                        }
                        else {
                            string customerUserCD = string.Empty;
                            DataRow[] rows = _dt.Select("CUSTOMER_CD = '" + customCD + "'");
                            if (rows != null && rows.Length > 0) {
                                customerUserCD = rows[0]["CUSTOMER_USER_CD"].ToString();
                            }
                            if (!string.IsNullOrEmpty(customerUserCD)) row[index] = customerUserCD + "-" + customNM;
                            else row[index] = customNM;
                        }
                    }
                    else row[index] = System.DBNull.Value;
                    index++;
                }
            }
            return row;
        }
        /// <summary>
        /// 다국어 string 잡아내기
        /// </summary>
        /// <param name="row">data탐색할 때 필요한 Column명을 찾기위함</param>
        /// <param name="str">Column Prefix</param>
        private string getLanguage(DataRow row, string str) {
            // Chooses text from the KOR, ENG and VIET columns for a prefix. Missing columns count
            // as empty. Each non-empty value overwrites the one before, so the login language,
            // checked last, wins whenever it has text. Example: with an ENG login, KOR "a", ENG
            // empty and VIET "c" give "a". An unknown login language returns an empty string.
            string returnStr = string.Empty;
            string temp_K = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string temp_E = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string temp_V = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            string configLanguages = Config.Instance.configData.languages;
            string lang = configLanguages;
            switch (lang) {
                case "KOR":
                    if (temp_V != string.Empty) returnStr = temp_V;
                    if (temp_E != string.Empty) returnStr = temp_E;
                    if (temp_K != string.Empty) returnStr = temp_K;
                    break;
                case "ENG":
                    if (temp_V != string.Empty) returnStr = temp_V;
                    if (temp_K != string.Empty) returnStr = temp_K;
                    if (temp_E != string.Empty) returnStr = temp_E;
                    break;
                case "VIET":
                    if (temp_K != string.Empty) returnStr = temp_K;
                    if (temp_E != string.Empty) returnStr = temp_E;
                    if (temp_V != string.Empty) returnStr = temp_V;
                    break;
                default:
                    break;
            }
            // With the twin-description option on, DESCRIPTION_ becomes "VIET || ENG". The ENG
            // part is appended only when it differs from VIET, whatever the login language.
            if (isTwinceDes && str == "DESCRIPTION_") {
                // Example: VIET "x" and ENG "y" give "x || y", and equal texts give "x". An empty
                // VIET keeps the login-language text and appends the ENG part when it is
                // non-empty.
                if (temp_V != string.Empty) returnStr = temp_V;
                if (temp_E != string.Empty && temp_V != temp_E) returnStr = returnStr + " || " + temp_E;
            }

            return returnStr;
        }

        /// <summary>
        /// Grid 컬럼의 표시 여부, 형식, 그룹핑을 설정한다.
        /// </summary>
        /// <param name="grid">편집할 GridControl</param>
        private void setGridControlAttribute(GridControl grid) {
            // Runs after PopulateColumns in setGridData, so every setting here starts from fresh
            // columns. The fixed-name columns are indexed directly and must be among the
            // procedure's fields. The optional ones are checked for null.
            if (null == grid || null == grid.DefaultView) return;
            GridView gvForProcess = (GridView)grid.DefaultView;

            // 컬럼 너비 자동 조절
            Common.SetAutoHeightGridView(grid, gvForProcess, 0);

            stDisplayCurrency displayCurreny = this.ucFCType1.getResult();

            // Keys, dates and raw customer fields are hidden. GROUPTEXT and GROUPNAME are hidden
            // as well, because the customer grouping shows the text.
            gvForProcess.Columns["CHIT_CD"].Visible = false;
            gvForProcess.Columns["LATEST_YMD"].Visible = false;
            gvForProcess.Columns["DepartmentCD"].Visible = false;
            gvForProcess.Columns["TD"].Visible = false;
            gvForProcess.Columns["ACC_CD"].Visible = false;
            gvForProcess.Columns["CUSTOMER_CD"].Visible = false;
            gvForProcess.Columns["CUSTOMER_NM"].Visible = false;
            if (null != gvForProcess.Columns["CUSTOMER_OWN_CD"]) gvForProcess.Columns["CUSTOMER_OWN_CD"].Visible = false;
            if (null != gvForProcess.Columns["CUSTOMER_NM_EN"]) gvForProcess.Columns["CUSTOMER_NM_EN"].Visible = false; //영문
            if (null != gvForProcess.Columns["CUSTOMER_NM_KOR"]) gvForProcess.Columns["CUSTOMER_NM_KOR"].Visible = false; //한글
            gvForProcess.Columns["CHITDETAIL_CD"].Visible = false;
            gvForProcess.Columns["VAT_AMOUNT"].Visible = false;
            gvForProcess.Columns["GROUPTEXT"].Visible = false;
            gvForProcess.Columns["GROUPNAME"].Visible = false;

            // FC_RATE is shown only for company 2076. The FC_ rule in the loop below skips FC_RATE
            // for other companies, so it stays hidden for them.
            if (null != gvForProcess.Columns["FC_RATE"]) gvForProcess.Columns["FC_RATE"].Visible = Config.Instance.configData.companyCD == "2076";


            // Grouping by CUSTOMER_CD makes each customer an expanded group with an always-visible
            // footer.
            setGroupColumn(grid, "CUSTOMER_CD");

            // CHIT_TYPE values are shown as names from CommonFunc.chitType through a lookup
            // editor. VALUE is matched, NAME is displayed, and only the NAME column appears in the
            // dropdown.
            GridColumn column = gvForProcess.Columns.ColumnByFieldName("CHIT_TYPE");
            if (null != column) {
                RepositoryItemLookUpEdit rilookupEdit = new RepositoryItemLookUpEdit();
                rilookupEdit.HideSelection = true;
                rilookupEdit.ShowHeader = false;
                rilookupEdit.ShowPopupShadow = true;
                rilookupEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                rilookupEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Space);
                rilookupEdit.AutoHeight = true;
                rilookupEdit.Appearance.Font = new Font("Verdana", 9f);
                rilookupEdit.Appearance.Options.UseFont = true;
                rilookupEdit.AppearanceDropDown.Font = new Font("Verdana", 9F);
                rilookupEdit.AppearanceDropDown.Options.UseFont = true;
                rilookupEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9F);
                rilookupEdit.AppearanceDropDownHeader.Options.UseFont = true;
                rilookupEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                rilookupEdit.AppearanceFocused.Options.UseFont = true;
                rilookupEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                rilookupEdit.AppearanceReadOnly.Options.UseFont = true;
                rilookupEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                rilookupEdit.NullText = string.Empty;
                rilookupEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                rilookupEdit.ValidateOnEnterKey = true;

                // ForceInitialize and PopulateColumns must run before the loop, because the
                // dropdown columns exist only after them.
                rilookupEdit.DataSource = CommonFunc.chitType;
                rilookupEdit.ForceInitialize();
                rilookupEdit.PopulateColumns();
                rilookupEdit.DisplayMember = "NAME";
                rilookupEdit.ValueMember = "VALUE";
                for (int i = 0; i < rilookupEdit.Columns.Count; i++) {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo col = rilookupEdit.Columns[i];
                    string name = col.FieldName;
                    if ("NAME" != name) {
                        col.Visible = false;
                    }
                }
                column.ColumnEdit = rilookupEdit;
            }

            // Saved widths are indexed by AbsoluteIndex, the same order that
            // grdView_ColumnWidthChanged writes. Columns beyond the saved array, and a missing
            // array, keep their default widths.
            int[] intWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.CUSTOMER_DETAIL_LEDGER, gvForProcess.Name);
            foreach (GridColumn col in gvForProcess.Columns) {
                // Column Width Load.
                if (null != intWidth && intWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0) {
                    int useWidth = intWidth[col.AbsoluteIndex];
                    col.Width = useWidth;
                }
                col.OptionsColumn.AllowEdit = false;
                string strDisplayFormat = string.Empty;

                col.OptionsColumn.AllowMerge = DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                //숫자타입이면 숫자 형식
                if (col.FieldName.IndexOf("RATE") > -1            //이율
                    || col.FieldName.IndexOf("AMOUNT") > -1       //금액
                    || col.FieldName.IndexOf("Deb") > -1          //정리잔액마감> 차변
                    || col.FieldName.IndexOf("Cdt") > -1          //정리잔액마감> 대변
                    || col.FieldName.IndexOf("DEBTOR_TOT") > -1   //입력전표대조표> 차변 총액
                    || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1//입력전표대조표> 차변 대체감
                    || col.FieldName.IndexOf("DEBTOR_CASH") > -1  //입력전표대조표> 차변 현금
                    || col.FieldName.IndexOf("CREDIT_TOT") > -1	  //입력전표대조표> 대변 총액
                    || col.FieldName.IndexOf("CREDIT_NOCASH") > -1//입력전표대조표> 대변 대체감
                    || col.FieldName.IndexOf("CREDIT_CASH") > -1  //입력전표대조표> 대변 현금
                    || col.FieldName.Equals("SUPPLY_NUM")
                    || col.FieldName.Equals("VAT_NUM")
                    || col.FieldName.Equals("VAT_HHDV")
                    || col.FieldName.Equals("VAT_GTGT")
                    || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    ) {
                    // FC_ columns show NUMBER_DIGIT decimals, and all others show none. Example
                    // with NUMBER_DIGIT 2 in an en-US culture: 1234.56 shows as 1,234.56 in an FC
                    // column and as 1,235 elsewhere.
                    if (col.FieldName.IndexOf("FC_") > -1) strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    else strDisplayFormat = "N0";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = strDisplayFormat;
                }
                else if (col.FieldName.IndexOf("BALANCE") > -1        //잔액(BALANCE, FC_BALANCE)
                    || col.FieldName.IndexOf("BAL_") > -1            //잔액(BALANCE, FC_BALANCE) BS금액차변, BS금액대변, 원화BS금액차변, 원화BS금액대변
                    ) {
                    // Balance columns follow the same rule: FC_ columns get decimals and VND
                    // columns get whole numbers.
                    if (col.FieldName.IndexOf("FC_") > -1) strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    else strDisplayFormat = "N0";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = strDisplayFormat;
                }

                // Only the login-language department name column stays visible.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0) { // 부서명(DEP_NAME_KOR, DEP_NAME_ENG)DEP_NAME_VN는 DB에서 만들어진 불필요한 컬럼입니다.
                    if (col.FieldName != "DEP_NAME_" + Config.Instance.configData.languages) {
                        col.Visible = false;//GRID에서는 로그인 디폴트언어에 대해서만 view 처리
                    }
                }

                // Management columns are all hidden here, and the wanted one is shown again after
                // the loop.
                if (col.FieldName.IndexOf("MG_DESC_") == 0) { // 관리항목(MG_DESC_KOR, MG_DESC_ENG) // 2122이경우 MG_DESC_VIET도 존재함.
                    col.Visible = false;
                }

                // Account name columns outside the login language are hidden. This includes
                // CSD_ACCTITLE_NM columns, whose visible choice is re-made after the loop.
                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1) {// 계정명
                    if (col.FieldName.IndexOf(Config.Instance.configData.languages) < 0) {
                        col.Visible = false;
                    }
                }

                // All description columns are hidden here, and the wanted ones are shown again
                // after the loop.
                if (col.FieldName.IndexOf("DESCRIPTION") > -1) {
                    col.Visible = false;        //02.23 설명 view 숨김표시로 전환
                }

                if (col.FieldName.IndexOf("FC_") > -1) {
                    // FC columns hide in VND mode and show in FC or VND_FC mode. For companies
                    // other than 2076, FC_RATE is left out, so the hiding above stands.
                    if (!col.FieldName.Equals("FC_RATE") || Config.Instance.configData.companyCD == "2076")
                        col.Visible = displayCurreny.DCWayCode != DisplayCurrencyWay.VND;
                }

                if (col.FieldName.Equals("AMOUNT") ||
                    col.FieldName.Equals("DEBIT_AMOUNT") || // 차변원화
                    col.FieldName.Equals("CREDIT_AMOUNT") || // 대변원화
                    col.FieldName.Equals("BALANCE") || // 원화잔액
                    col.FieldName.IndexOf("BAL_") == 0 || // 원화잔액
                    col.FieldName.Equals("preDeb") || // 원화전일까지
                    col.FieldName.Equals("preCdt") || // 원화전일까지
                    col.FieldName.Equals("Deb") || // 원화차변
                    col.FieldName.Equals("Cdt") || // 원화대변
                    col.FieldName.Equals("endDeb") || // 원화당일
                    col.FieldName.Equals("endCdt") || // 원화당일
                    //입력전표 대조표 전용
                    col.FieldName.Equals("DEBTOR_TOT") || //입력전표대조표> 차변 총액
                    col.FieldName.Equals("DEBTOR_CASH") || //입력전표대조표> 차변 현금
                    col.FieldName.Equals("DEBTOR_NOCASH") || //입력전표대조표> 차변 대체감
                    col.FieldName.Equals("CREDIT_TOT") || //입력전표대조표> 대변 총액
                    col.FieldName.Equals("CREDIT_CASH") || //입력전표대조표> 대변 현금
                    col.FieldName.Equals("CREDIT_NOCASH") //입력전표대조표> 대변 대체감
                    ) {
                    // VND amount and balance columns hide only in FC mode. VND_FC shows both sets.
                    // SetColumnVisible later sets the eight main amount columns again.
                    col.Visible = displayCurreny.DCWayCode != DisplayCurrencyWay.FC;
                }

                // Date columns use the user's date format from Common.getDateTimeFormat.
                if (col.FieldName.IndexOf("CHIT_YMD") > -1) {
                    string str = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = FormatType.DateTime;
                    col.DisplayFormat.FormatString = str;
                }

                // Auto filter row input on description columns matches any substring, not just the
                // start.
                if (col.FieldName.Contains("DESCRIPTION")) col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;//Auto필터조건 검색기능
            }

            // Counter-account name falls back from the login language to ENG, then to VIET.
            GridColumn column_acctitle_avaliable = gvForProcess.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_" + Config.Instance.configData.languages);
            //대응계정의 항목명 수정
            if (null != column_acctitle_avaliable) {
                column_acctitle_avaliable.Visible = true;
            } else {
                if (null != gvForProcess.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_ENG")) {
                    gvForProcess.Columns["CSD_ACCTITLE_NM_ENG"].Visible = true;
                }
                //2133 강제 영문처리
                else if (null != gvForProcess.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_VIET")) {
                    gvForProcess.Columns["CSD_ACCTITLE_NM_VIET"].Visible = true;
                }
            }

            // Company 2122 shows all six description columns together with the login-language
            // management column. The indexers expect these columns to exist in the data.
            if (Config.Instance.configData.companyCD == "2122") {
                gvForProcess.Columns["DESCRIPTION_VIET"].Visible = true;
                gvForProcess.Columns["DESCRIPTION_ENG"].Visible = true;
                gvForProcess.Columns["DESCRIPTION_KOR"].Visible = true;
                gvForProcess.Columns["DESCRIPTION2_VIET"].Visible = true;
                gvForProcess.Columns["DESCRIPTION2_ENG"].Visible = true;
                gvForProcess.Columns["DESCRIPTION2_KOR"].Visible = true;
                gvForProcess.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages).Visible = true;
            } else {
                // visIdx remembers where the shown DESCRIPTION2 column sits, so the management
                // column can follow it. When no DESCRIPTION2 column is found, visIdx stays 0 and
                // the management column moves to position 1.
                int visIdx = 0;

                column = gvForProcess.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
                if (null != column) {
                    column.Visible = true;
                    visIdx = column.VisibleIndex;
                } else {
                    //2133 강제 영문처리
                    if (null != gvForProcess.Columns.ColumnByFieldName("DESCRIPTION2_ENG")) {
                        gvForProcess.Columns["DESCRIPTION2_ENG"].Visible = true;
                        visIdx = gvForProcess.Columns["DESCRIPTION2_ENG"].VisibleIndex;
                    }
                    else if (null != gvForProcess.Columns.ColumnByFieldName("DESCRIPTION2_VIET")) {
                        gvForProcess.Columns["DESCRIPTION2_VIET"].Visible = true;
                        visIdx = gvForProcess.Columns["DESCRIPTION2_VIET"].VisibleIndex;
                    }
                }
                //관리항목명(MG_DESC_ENG / MG_DESC_KOR)=> 설명2(DESCRIPTION2_ENG/DESCRIPTION2_KOR) 뒤에 나오도록
                column = gvForProcess.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages);
                // This assumes the MG_DESC column exists for the login language. It is placed
                // right after the visible DESCRIPTION2 column.
                column.VisibleIndex = visIdx + 1;
                // Setting VisibleIndex before Visible places the column at the wanted position
                // when it becomes visible.
                column.Visible = true;

                // Description falls back from the login language to ENG, then to VIET, the same as
                // DESCRIPTION2.
                column = gvForProcess.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
                if (null != column) {
                    column.Visible = true;
                } else {
                    //2133 강제 영문처리
                    if (null != gvForProcess.Columns.ColumnByFieldName("DESCRIPTION_ENG")) {
                        gvForProcess.Columns["DESCRIPTION_ENG"].Visible = true;
                    }
                    else if (null != gvForProcess.Columns.ColumnByFieldName("DESCRIPTION_VIET")) {
                        gvForProcess.Columns["DESCRIPTION_VIET"].Visible = true;
                    }
                }
            }

            // 그룹한 데이터의 컬럼값을 변경(CUSTOMER_CD => GROUPTEXT)
            DataTable dt = (grid.DataSource as DataView).Table;
            // CUSTOMER_CD is replaced with the group text so group rows show a readable label.
            // Later filters on CUSTOMER_CD then see that text and no longer the code, and cust_cd
            // keeps the code.
            var drlist = dt.AsEnumerable().ToList();
            // Every row is rewritten, including inserted ones. The view is sorted on customer_cd,
            // which resolves to this column, so the order afterwards follows the group text.
            drlist.ForEach(x => x.SetField<string>("CUSTOMER_CD", x.Field<string>("GROUPTEXT")));
        }

        /// <summary>
        /// Gives each listed field that exists a GroupIndex of 0, 1 and so on, in argument order.
        /// Missing fields are skipped without leaving a gap.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p) {
            if (null == grid || null == grid.DefaultView) return;
            GridView gv = grid.DefaultView as GridView;
            int g = 0;
            foreach (string col in p) {
                if (null != gv.Columns[col]) {
                    gv.Columns[col].GroupIndex = g++;
                }
            }
            // Footers are always shown and all groups are expanded after grouping.
            gv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gv.ExpandAllGroups();
        }

        /// <summary>
        /// 전표입력화면 Dialog OPen
        /// 일일상세원장에서 Double Click, Ctrl + H
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e) {
            // A focused column and a data row are required. Group rows have negative handles and
            // open nothing.
            if (null != this.grdView.FocusedColumn
                && this.grdView.FocusedRowHandle >= 0) {
                // Inserted opening, subtotal and closing rows have no CHIT_CD, so the check below
                // opens no dialog for them.
                string chitCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CHIT_CD") as string;
                string chitType = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CHIT_TYPE").ToString();
                if (null != chitCD && chitCD != string.Empty && null != chitType && chitType != string.Empty) {
                    // CHIT_TYPE is converted through Int16 to the 전표종류 enum. The dialog also
                    // receives the current date range.
                    FormCHIT_INPUT fChitInput = new FormCHIT_INPUT((전표종류)Convert.ToInt16(chitType), chitCD, (DateTime)ucDate11.getResult()[0], (DateTime)ucDate11.getResult()[1]);
                    // Only a dialog closed with OK reloads the grid and reapplies column
                    // visibility.
                    if (fChitInput.ShowDialog() == DialogResult.OK) {
                        this.getData(gridControl);
                        SetColumnVisible();
                    }
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e) {
        }


        /// <summary>
        /// Column Width가 변할 때 User별로 유지시킬 수 있도록 Column Width 정보를 저장하는 Event Handler
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e) {
            // Captures every column width in Columns order, so each array index is the column's
            // AbsoluteIndex. setGridControlAttribute reads the widths back in that order.
            int[] colWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++) {
                GridColumn col = grdView.Columns[i];
                colWidth[i] = col.Width;
            }
            // Widths are stored per menu code and view name, so another screen's grid does not
            // share them.
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.CUSTOMER_DETAIL_LEDGER, grdView.Name, colWidth);
        }

        /// <summary>
        /// Group Footer의 Summary값을 여러가지 출력조건을 만족하는 경우에만 표시하게 할 수 있다. 
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e) {
            // Group footers are shown only for groups with more than one child, and only at the
            // footer's own level.
            GridView view = sender as GridView;
            // A footer whose parent is not a group row keeps its default visibility, because the
            // handler returns before setting e.Visible.
            int parentRowHandle = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentRowHandle))
                return;

            // Example: a parent group with one child row hides its footer, and with three children
            // it shows the footer at the matching level only.
            int childCount = view.GetChildRowCount(parentRowHandle);
            bool show = childCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = show;
        }

        /// <summary>
        /// 선택된 행은 선택 색상으로 표시한다.
        /// </summary>
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            // Applies the selected-row appearance to every selected row. With multiselect and
            // focus appearance turned off, this marks the rows chosen by drag selection.
            if (this.grdView.IsRowSelected(e.RowHandle)) {
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                // HighPriority lets this appearance win over other styling of the row.
                e.HighPriority = true;
            }
        }
        #endregion

        #region grid evnets
        //FindPanel에 Event를 연결한다.
        public void grdView_Layout(object sender, EventArgs e) {
            // FindPanel을 보이고 있으면 서브에디트에 엔터키 이벤트를 연결한다.
            if (grdView.IsFindPanelVisible) {
                // Layout fires repeatedly, so mru_PreviewKeyDown is removed before it is added
                // again.
                FindControl findPanel = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                // The find box is reached as the third item in the find panel's layout. This
                // depends on the DevExpress find panel's internal structure.
                LayoutControl findPanelLayout = findPanel.Controls[0] as LayoutControl;
                MRUEdit findPanelEdit = ((findPanelLayout.Items[2] as LayoutControlItem).Control) as MRUEdit;
                // Removing the handler before adding it keeps exactly one subscription, however
                // many times Layout fires.
                findPanelEdit.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                findPanelEdit.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }
        #endregion

        #region CustomDraw

        /// <summary>
        /// Group text for CUSTOMER_CD groups is "caption: code-name", taken from the group's first
        /// child row. After setGridControlAttribute the CUSTOMER_CD value is the group text, so the
        /// lookup below matches that text.
        /// </summary>
        public void grdView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e) {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            string fieldName = info.Column.FieldName;
            if ("CUSTOMER_CD" == fieldName) {
                string caption = info.Column.Caption;
                // Child 0 is the first row in the group. A negative handle means there is no child
                // row, and the default text stays.
                int lvlch = this.grdView.GetChildRowHandle(e.RowHandle, 0);
                if (lvlch >= 0) {
                    string code = this.grdView.GetRowCellValue(lvlch, "CUSTOMER_CD").ToString();
                    string nm = "";
                    DataTable dt = this.getDataTable();
                    if (null != dt && dt.Rows.Count > 0) {
                        // The value goes into the filter as it is, so a quote in it breaks the
                        // expression.
                        DataRow[] row = dt.Select("CUSTOMER_CD ='" + code + "'");
                        if (null != row && row.Length > 0) {
                            DataRow detail = row[0];
                            nm = detail["CUSTOMER_NM"].ToString();
                            // An empty name falls back to the name given by the seven-argument
                            // constructor. For the other constructors that is an empty string.
                            if (string.IsNullOrEmpty(nm)) {
                                nm = this.strCustomerNMFromCI;
                            }
                        }
                    }

                    // An empty code leaves the default group text.
                    if (string.Empty != code) {
                        info.GroupText = caption + ": " + code + "-" + nm;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// RowHandle가 volatile해서 값이 수시로 변경
        /// RowHandle을 호출할 때 즉시 asign하는 방식으로 바꿈
        /// </summary>
        #region mouse
        private void grdView_MouseDown(object sender, MouseEventArgs e) {
            // Row handles change as the grid re-sorts or regroups, so the handle is read at the
            // moment of each mouse event.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }
        /// <summary>
        /// The selection is redone only when the row under the pointer changes, which limits the
        /// work during a drag. Hit tests outside data rows give negative handles, which selectRows
        /// ignores.
        /// </summary>
        private void grdView_MouseMove(object sender, MouseEventArgs e) {
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle == rowHandle) return;
            currentRowHandle = rowHandle;
            selectRows(sender as GridView, startRowHandle, currentRowHandle);
        }
        private void grdView_MouseUp(object sender, MouseEventArgs e) {
            // Both handles return to -1, so mouse moves after the button is released select
            // nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }
        #endregion

        /// <summary>
        /// 화면 Load시 UserGrid를 표시한다.
        /// </summary>
        private void setUserSetting() {
            // Maps the report type to "1" for FORM_NO_1 and "2" for anything else. The value is
            // stored together with both form keys.
            string reportType = (string)this.ucType22.getResult();
            string intCheck = string.Empty;
            if (reportType.Equals("FORM_NO_1_CUSTOMER_DT")) intCheck = "1";
            else intCheck = "2";
            Common.setUserSettingInfoClosingMonth("FORM_NO_1_CUSTOMER_DT", "FORM_NO_2_CUSTOMER_DT", intCheck);

        }

        /// <summary>
        /// Keeps the focused row and the auto-filter values across a rebind. setDataProcess must
        /// run before binding, because it adds rows and Sort_Number values.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true) {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            GridView gvForProcess = (GridView)grid.DefaultView;
            // The focused handle is saved before the rebind and restored only while it is below
            // RowCount. It therefore keeps the same position, not necessarily the same record.
            int iRowHandle = gvForProcess.FocusedRowHandle;

            // Active auto filter entries are copied before the rebind, because PopulateColumns
            // replaces the column objects.
            ViewColumnFilterInfo[] oldFilter = new ViewColumnFilterInfo[gvForProcess.ActiveFilter.Count];
            for (int i = 0; i < gvForProcess.ActiveFilter.Count; i++) {
                ViewColumnFilterInfo vInfo = gvForProcess.ActiveFilter[i];
                oldFilter[i] = vInfo;
            }
            // setDataProcess edits dv.Table in place before the view is bound. getData always
            // passes true.
            if (bDataProcess) setDataProcess(dv);


            // Sorting on Sort_Number inside each customer places the opening row first and the
            // subtotal and closing rows last.
            dv.Sort = "customer_cd ASC, Sort_Number ASC";
            // DataTable column lookup ignores case, so customer_cd sorts on CUSTOMER_CD.
            grid.DataSource = dv;
            gvForProcess.PopulateColumns();
            // Window mode keeps fixed widths and best-fits them to the content. Page mode
            // stretches the columns to the grid width.
            gvForProcess.OptionsView.ColumnAutoWidth = !this.isWindowsMode;
            if (isWindowsMode) gvForProcess.BestFitColumns();
            // Reapplies the current find panel text to the new rows.
            gvForProcess.ApplyFindFilter(gvForProcess.FindFilterText);


            // Sets formats and visibility and replaces CUSTOMER_CD with the group text.
            // Sort_Number is hidden at the end, because PopulateColumns made it visible.
            setGridControlAttribute(grid);
            if (iRowHandle >= 0 && gvForProcess.RowCount > iRowHandle)
                gvForProcess.FocusedRowHandle = iRowHandle;

            for (int i = 0; i < oldFilter.Length; i++) {
                ViewColumnFilterInfo filter = oldFilter[i];
                // Re-applies the previous auto-filter values through the auto-filter row after
                // PopulateColumns has recreated the columns.
                GridColumn col = gvForProcess.Columns[filter.Column.FieldName];
                // Filters are matched by field name. A field that no longer exists is skipped.
                if (col != null) gvForProcess.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
            }
            ((GridView)grid.DefaultView).Columns["Sort_Number"].Visible = false;
        }

        #region Tools
        /// <summary>
        /// Nothing happens unless both handles are real row handles. The clear and the range select
        /// run between BeginSelection and EndSelection, so the view updates once.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow) {
            if (startRow > -1 && endRow > -1) {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y) {
            // Returns the row handle under the point. Group rows and areas outside rows give
            // negative handles.
            return view.CalcHitInfo(new System.Drawing.Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Turns Tab in the find box into a Down key press sent later, so focus moves into the
        /// results.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Tab) {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate() { (sender as MRUEdit).SendKey(args); }));
            }
        }

        /// <summary>
        /// Returns the highest input log id, or 0 when there is none. Activated compares it with
        /// the value saved on Deactivate to decide whether to reload.
        /// </summary>
        private int getLogDataInputMax() {
            int iRetval = 0;
            string query = "";
            // This query runs on every activation and deactivation of the form.
            query = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet dataRet = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            // Each level is checked before the value is read, so a null result or an empty table
            // returns 0.
            if (null != dataRet && null != dataRet.Tables && dataRet.Tables.Count > 0 && dataRet.Tables[0].Rows.Count > 0) {
                iRetval = StringEx.ToInt32(dataRet.Tables[0].Rows[0]["MAX"].ToString());
            }
            return iRetval;
        }
        #endregion

        /// <summary>
        /// Shows the VND or FC amount columns to match the chosen currency mode, and hides the
        /// description columns that are not in the login language.
        /// </summary>
        private void SetColumnVisible() {
            // Runs after getData and overrides the visibility that setGridControlAttribute set for
            // the eight main amount columns. These columns are indexed directly, so the bound
            // table must contain them. Nothing changes while the grid has no data source.
            GridView view = (GridView)gridControl.DefaultView;
            stDisplayCurrency displayCurrencyCode = ucFCType1.getResult();
            // VND shows only the VND columns, FC shows only the FC columns, and any other mode
            // shows both. The nav bar records the visibility after the change, except in FC mode,
            // where it records it before.
            if (displayCurrencyCode.DCWayCode == DisplayCurrencyWay.VND) {
                if (null != gridControl.DataSource) {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BAL_DEBTOR"].Visible = true;
                    view.Columns["BAL_CREDIT"].Visible = true;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = false;
                    view.Columns["FC_BAL_DEBTOR"].Visible = false;
                    view.Columns["FC_BAL_CREDIT"].Visible = false;
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            } else if (displayCurrencyCode.DCWayCode == DisplayCurrencyWay.FC) {
                if (null != gridControl.DataSource) {
                    this.ucGridNavBar1.setCurrentVisibleValue();

                    view.Columns["DEBIT_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_AMOUNT"].Visible = false;
                    view.Columns["BAL_DEBTOR"].Visible = false;
                    view.Columns["BAL_CREDIT"].Visible = false;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BAL_DEBTOR"].Visible = true;
                    view.Columns["FC_BAL_CREDIT"].Visible = true;
                }
            } else {
                if (null != gridControl.DataSource) {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BAL_DEBTOR"].Visible = true;
                    view.Columns["BAL_CREDIT"].Visible = true;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BAL_DEBTOR"].Visible = true;
                    view.Columns["FC_BAL_CREDIT"].Visible = true;
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }

            // DESCRIPTION2: a VIET login hides ENG, and any other login hides VIET.
            // DESCRIPTION2_KOR is not touched here.
            if (Config.Instance.configData.languages == "VIET") {
                if (null != view.Columns["DESCRIPTION2_ENG"]) {
                    view.Columns["DESCRIPTION2_ENG"].Visible = false;
                }
            }
            else {
                if (null != view.Columns["DESCRIPTION2_VIET"]) {
                    view.Columns["DESCRIPTION2_VIET"].Visible = false;
                }
            }

            // DESCRIPTION: only the login-language column stays visible. A login other than VIET
            // or ENG keeps KOR.
            if (Config.Instance.configData.languages == "VIET") {
                if (null != view.Columns["DESCRIPTION_ENG"]) {
                    view.Columns["DESCRIPTION_ENG"].Visible = false;
                }
                if (null != view.Columns["DESCRIPTION_KOR"]) {
                    view.Columns["DESCRIPTION_KOR"].Visible = false;
                }
            } else if (Config.Instance.configData.languages == "ENG") {
                if (null != view.Columns["DESCRIPTION_VIET"]) {
                    view.Columns["DESCRIPTION_VIET"].Visible = false;
                }
                if (null != view.Columns["DESCRIPTION_KOR"]) {
                    view.Columns["DESCRIPTION_KOR"].Visible = false;
                }
            } else {
                if (null != view.Columns["DESCRIPTION_ENG"]) {
                    view.Columns["DESCRIPTION_ENG"].Visible = false;
                }
                if (null != view.Columns["DESCRIPTION_VIET"]) {
                    view.Columns["DESCRIPTION_VIET"].Visible = false;
                }
            }
        }

        private void grdView_EndGrouping(object sender, EventArgs e) {
        }

        private void grdView_EndSorting(object sender, EventArgs e) {
        }
                

        /// <summary>
        /// Toggling the twin description reloads the data, because getLanguage applies the option
        /// only while rows are built.
        /// </summary>
        private void chkTwinceDes_CheckedChanged(object sender, EventArgs e) {
            this.isTwinceDes = this.chkTwinceDes.Checked;
            // Reloads and reapplies column visibility, so the new option shows at once.
            this.getData(gridControl);
            SetColumnVisible();
        }

        /// <summary>
        /// 거래처별 이월잔액, 잔액, 소계, 차변잔액 행을 만들고 다국어 컬럼과 부가세 정보를 정리한다.
        /// </summary>
        private void setDataProcess(DataView dv) {
            // Builds the ledger in place in dv.Table. With no period rows, only opening rows from
            // dsAllData are added. Otherwise each customer in the balance list gets an opening
            // row, running balances on its entries, a subtotal and a closing row. Language columns
            // and VAT data are then filled, and customers with carried data but no entries get
            // opening rows. GROUPNAME and listNewInsertRow are refreshed last.
            stDisplayCurrency displayCurreny = this.ucFCType1.getResult();
            this.displayCurrencyInGrid = displayCurreny;
            // Captures the currency and account used for this data, so the print header matches
            // the grid even if the filters change later.
            this.displayAccCDInGrid = this.ucType11.getResult();

            //거래처이월잔 
            DateTime beginDate = (DateTime)ucDate11.getResult()[0];
            // The end date is read but not used below, because the period rows already reflect it.
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            string accCD = this.ucType11.getResult();
            string cusCode = (string)ucSearchLookUpEditControl1.getResult();

            // mgoption is a CUSTOMER_CD filter for dsAllData.Select. Below 100 codes it comes from
            // makeAccCDCondition. From 100 codes up it is an IN list made by quoting each code, so
            // "A,B" becomes 'A','B'.
            string mgoption = string.Empty;
            int iDefaultCnt = 100;//in조건으로 비교하는 CD 건수
            string strInCondition = cusCode;
            if (iDefaultCnt > strInCondition.Split(',').Length)
                mgoption = Common.makeAccCDCondition("CUSTOMER_CD", cusCode);
            else
                mgoption = Common.makeQueryINCondition("CUSTOMER_CD", "'" + cusCode.Replace(",", "','") + "'");

            double debit = 0;
            double credit = 0;
            double debit_fc = 0;
            double credit_fc = 0;
            double priDebit = 0;
            double priCredit = 0;
            double priDebitFc = 0;
            double priCreditFc = 0;
            // Insert position for opening rows at the top of the table, shared by every branch.
            // Each opening row goes just after the one before it.
            int index = 0;

            #region hashtable creation
            SortedList slTemp = null;
            // Maps CHITDETAIL_CD to VAT details for the VAT copy step. It is cleared before the
            // second opening pass.
            Hashtable htCustormer = new Hashtable();
            #endregion

            // With no entries in the period, the only rows produced are opening rows built from
            // dsAllData, which covers the span from the first of the carry-forward month up to the
            // day before the start date.
            if (dv.Table.Rows.Count == 0) {
                if (cusCode != "ALL") {
                    // The filter picks the chosen customers' rows from the carry data.
                    DataRow[] drAllData = dsAllData.Tables[0].Select(mgoption);
                    if (drAllData.Length != 0) {
                        foreach (DataRow dataRow in drAllData) {
                            // Deleted rows cannot be read, so they are skipped.
                            if (DataRowState.Deleted == dataRow.RowState) continue;
                            // alCustomerCD stops a customer with several dsAllData rows from
                            // getting more than one opening row. It is cleared at the end so the
                            // next query starts empty.
                            if (!alCustomerCD.Contains(dataRow["CUSTOMER_CD"].ToString())) {
                                DataRow[] customerRows = dv.Table.Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                                if (customerRows.Length == 0) {
                                    DataRow[] dataReturn = dsAllData.Tables[0].Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                                    if (dataReturn.Length != 0) {
                                        alCustomerCD.Add(dataRow["CUSTOMER_CD"].ToString());
                                        foreach (DataRow row in dataReturn) {
                                            // All carry rows of the customer are summed, not just
                                            // the current one. Combined with alCustomerCD, a
                                            // customer with several carry rows ends with one
                                            // total.
                                            priDebit += AM_CommonAPI.AsDouble(row["preDeb"]);
                                            priCredit += AM_CommonAPI.AsDouble(row["preCdt"]);
                                            priDebitFc += AM_CommonAPI.AsDouble(row["FC_preDeb"]);
                                            priCreditFc += AM_CommonAPI.AsDouble(row["FC_preCdt"]);
                                            debit += AM_CommonAPI.AsDouble(row["Deb"]);
                                            credit += AM_CommonAPI.AsDouble(row["Cdt"]);
                                            debit_fc += AM_CommonAPI.AsDouble(row["FC_Deb"]);
                                            credit_fc += AM_CommonAPI.AsDouble(row["FC_Cdt"]);
                                        }

                                        // The carried balance is the sum of the previous balance
                                        // plus the movements in the gap period, netted to one
                                        // side. Example: preDeb 100, preCdt 0, Deb 30, Cdt 50
                                        // gives debit 130 and credit 50, so the opening debit is
                                        // 80 and the opening credit is 0.
                                        debit += priDebit;
                                        credit += priCredit;
                                        debit_fc += priDebitFc;
                                        credit_fc += priCreditFc;

                                        if (debit - credit > 0) {
                                            priDebit = debit - credit;
                                            priCredit = 0;
                                        } else {
                                            priDebit = 0;
                                            priCredit = Math.Abs(debit - credit);
                                        }
                                        if (debit_fc - credit_fc > 0) {
                                            priDebitFc = debit_fc - credit_fc;
                                            priCreditFc = 0;
                                        } else {
                                            priDebitFc = 0;
                                            priCreditFc = Math.Abs(debit_fc - credit_fc);
                                        }

                                        // An opening row is added only when some side is non-zero,
                                        // so customers whose balance nets to zero produce no row
                                        // here.
                                        if (priCredit != 0 || priDebit != 0 || priDebitFc != 0 || priCreditFc != 0) {
                                            // The opening amounts go into the _balance_*
                                            // arguments, and getOpeningRow_Customer places them
                                            // according to the report form. The name and user code
                                            // come from the carry row.
                                            DataRow carryForwardRow = getOpeningRow_Customer(dv.Table, 0, 0, priDebit, priCredit, 0, 0, priDebitFc, priCreditFc, "", dataRow["CUSTOMER_CD"].ToString(), dataRow["CUSTOMER_NM"].ToString(), dataRow["CUSTOMER_USER_CD"].ToString());
                                            // Sort_Number 1 places the opening row before the
                                            // entry rows, whose default is 2.
                                            carryForwardRow["Sort_Number"] = 1;
                                            dv.Table.Rows.InsertAt(carryForwardRow, index++);
                                        }
                                        // The accumulators are shared across customers and must be
                                        // reset here, or one customer's totals would leak into the
                                        // next opening row.
                                        priDebit = 0;
                                        priCredit = 0;
                                        priDebitFc = 0;
                                        priCreditFc = 0;
                                        debit = 0;
                                        credit = 0;
                                        debit_fc = 0;
                                        credit_fc = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // With ALL, every carry row is considered, and the first row of each customer
                    // triggers that customer's total.
                    foreach (DataRow dataRow in dsAllData.Tables[0].Rows) {
                        if (DataRowState.Deleted == dataRow.RowState) continue;
                        if (!alCustomerCD.Contains(dataRow["CUSTOMER_CD"].ToString())) {
                            // A customer that already has rows in the table, whether entries or an
                            // opening row added earlier, is skipped.
                            DataRow[] customerRows = dv.Table.Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                            if (customerRows.Length == 0) {
                                DataRow[] dataReturn = dsAllData.Tables[0].Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                                if (dataReturn.Length != 0) {
                                    alCustomerCD.Add(dataRow["CUSTOMER_CD"].ToString());
                                    foreach (DataRow row in dataReturn) {
                                        priDebit += AM_CommonAPI.AsDouble(row["preDeb"]);
                                        priCredit += AM_CommonAPI.AsDouble(row["preCdt"]);
                                        priDebitFc += AM_CommonAPI.AsDouble(row["FC_preDeb"]);
                                        priCreditFc += AM_CommonAPI.AsDouble(row["FC_preCdt"]);
                                        debit += AM_CommonAPI.AsDouble(row["Deb"]);
                                        credit += AM_CommonAPI.AsDouble(row["Cdt"]);
                                        debit_fc += AM_CommonAPI.AsDouble(row["FC_Deb"]);
                                        credit_fc += AM_CommonAPI.AsDouble(row["FC_Cdt"]);
                                    }

                                    debit += priDebit;
                                    credit += priCredit;
                                    debit_fc += priDebitFc;
                                    credit_fc += priCreditFc;

                                    if (debit - credit > 0) {
                                        priDebit = debit - credit;
                                        priCredit = 0;
                                    } else {
                                        priDebit = 0;
                                        priCredit = Math.Abs(debit - credit);
                                    }
                                    if (debit_fc - credit_fc > 0) {
                                        priDebitFc = debit_fc - credit_fc;
                                        priCreditFc = 0;
                                    } else {
                                        priDebitFc = 0;
                                        priCreditFc = Math.Abs(debit_fc - credit_fc);
                                    }

                                    if (priCredit != 0 || priDebit != 0 || priDebitFc != 0 || priCreditFc != 0) {
                                        DataRow carryForwardRow = getOpeningRow_Customer(dv.Table, 0, 0, priDebit, priCredit, 0, 0, priDebitFc, priCreditFc, "", dataRow["CUSTOMER_CD"].ToString(), dataRow["CUSTOMER_NM"].ToString(), dataRow["CUSTOMER_USER_CD"].ToString());
                                        carryForwardRow["Sort_Number"] = 1;
                                        dv.Table.Rows.InsertAt(carryForwardRow, index++);
                                    }
                                    priDebit = 0;
                                    priCredit = 0;
                                    priDebitFc = 0;
                                    priCreditFc = 0;
                                    debit = 0;
                                    credit = 0;
                                    debit_fc = 0;
                                    credit_fc = 0;
                                }
                            }
                        }
                    }
                }

                // With no period entries, every row here is an inserted opening row with an empty
                // CHIT_CD, so all are collected unless printing.
                listNewInsertRow.Clear();
                foreach (DataRow insRow in dv.Table.Rows) {
                    string dataCustomerCD = insRow["CUSTOMER_CD"].ToString();
                    // GROUPNAME takes the raw code here, before setGridControlAttribute replaces
                    // CUSTOMER_CD with text.
                    insRow["GROUPNAME"] = string.Format("{0}", dataCustomerCD);

                    if (!isPrinting) {
                        // A DBNull CHIT_CD is not null and gives empty text, so inserted rows pass
                        // this test.
                        if (insRow["CHIT_CD"] != null && string.IsNullOrEmpty(insRow["CHIT_CD"].ToString())) {
                            listNewInsertRow.Add(insRow);
                        }
                    }
                }

                alCustomerCD.Clear();
            }
            else {
                // This test can never be true inside the else branch of the Rows.Count == 0 check,
                // so slTemp always comes from GetCustomerSearchInfo.
                if (dv.Table.Rows.Count < 1) {
                    slTemp = new SortedList();
                    if ("ALL" != cusCode) {
                        slTemp.Add(cusCode, cusCode);
                    } else {
                        DataTable dtSelectable = Common.GetEtcDatas(EtcDataCode.Customer_Group, null, "");
                        foreach (DataRow row in dtSelectable.Rows) {
                            string aa = row["CD"].ToString();
                            slTemp.Add(aa, aa);
                        }
                    }
                } else {
                    // slTemp lists the customers found in the period rows. GetCustomerBalanceInfo
                    // turns it into opening balances keyed by customer code.
                    slTemp = Common.GetCustomerSearchInfo(dv.Table);
                }
                string displayCurrencyIsVND = "";
                // The same 2076-only currency mode argument that getData sends to the ledger
                // procedure.
                if (Config.Instance.configData.companyCD == "2076") displayCurrencyIsVND = ucFCType1.getResult().DCWayCode.ToString();
                // The balance lookup uses the start date, the customer selection, the account and
                // the FC type of the current filters.
                SortedList slBalanceTemp = Common.GetCustomerBalanceInfo(Common.DateTimeToString(beginDate), cusCode, accCD, slTemp, ucFCType1.getResult().FC_TYPE, displayCurrencyIsVND);
                bool isCarryForwardBalance = true;
                // An empty balance list falls back to the customer list with zero openings. Each
                // customer still gets an opening row, which may be all zero.
                if (slBalanceTemp.Count == 0) {
                    // The fallback list holds plain codes as values. isCarryForwardBalance becomes
                    // false so those values are never cast to double[].
                    slBalanceTemp = slTemp;
                    isCarryForwardBalance = false;
                }
                double[] adbOldcarfor = new double[4];
                foreach (DictionaryEntry de in slBalanceTemp) {
                    string missonCD = de.Key.ToString();
                    // An empty key would build a CUSTOMER_CD = '' filter, so it is skipped.
                    if (string.Empty == missonCD) continue;
                    // The customer's rows are selected before its opening row is inserted, so the
                    // running balance loop sees only the period entries.
                    DataRow[] dataRow = dv.Table.Select(string.Format("CUSTOMER_CD = '{0}'", missonCD));
                    if (isCarryForwardBalance) {
                        // The layout of the value array is [debit, credit, FC debit, FC credit] of
                        // the opening balance.
                        adbOldcarfor = (double[])de.Value;
                        priDebit = adbOldcarfor[0];
                        priCredit = adbOldcarfor[1];
                        priDebitFc = adbOldcarfor[2];
                        priCreditFc = adbOldcarfor[3];
                    }
                    else {
                        priDebit = 0;
                        priCredit = 0;
                        priDebitFc = 0;
                        priCreditFc = 0;
                    }
                    // This opening row is inserted at the top, and index keeps opening rows in key
                    // order. Final placement comes from the sort on Sort_Number 1.
                    DataRow carryForwardRow = getOpeningRow_Customer(dv.Table, 0, 0, priDebit, priCredit, 0, 0, priDebitFc, priCreditFc, "", missonCD, "");
                    // Sort_Number 1 keeps this row first within its customer after setGridData
                    // sorts.
                    carryForwardRow["Sort_Number"] = 1;
                    dv.Table.Rows.InsertAt(carryForwardRow, index++);

                    double[] arrayTemp = new double[] { 0, 0, 0, 0 };    //DEBIT_AMOUNT, CREDIT_AMOUNT, DEBIT_FC_AMOUNT, CREDIT_FC_AMOUNT
                    // sumOfProcessing adds the raw period amounts for the subtotal, without the
                    // opening balance.
                    List<double> sumOfProcessing = new List<double>(arrayTemp);
                    foreach (DataRow row in dataRow) {
                        // The subtotal takes each amount before the row is edited, so the balance
                        // columns written below do not affect it.
                        sumOfProcessing[0] += AM_CommonAPI.AsDouble(row["DEBIT_AMOUNT"]);
                        sumOfProcessing[1] += AM_CommonAPI.AsDouble(row["CREDIT_AMOUNT"]);
                        sumOfProcessing[2] += AM_CommonAPI.AsDouble(row["DEBIT_FC_AMOUNT"]);
                        sumOfProcessing[3] += AM_CommonAPI.AsDouble(row["CREDIT_FC_AMOUNT"]);
                        // BeginEdit and EndEdit group the four balance writes per row into one
                        // change.
                        row.BeginEdit();
                        debit = AM_CommonAPI.AsDouble(row["DEBIT_AMOUNT"]);
                        credit = AM_CommonAPI.AsDouble(row["CREDIT_AMOUNT"]);
                        debit_fc = AM_CommonAPI.AsDouble(row["DEBIT_FC_AMOUNT"]);
                        credit_fc = AM_CommonAPI.AsDouble(row["CREDIT_FC_AMOUNT"]);

                        // The running balance carries forward row by row and is netted to one side
                        // each time. Example: opening credit 50, then a row with debit 120 gives
                        // debit 120 and credit 50, so BAL_DEBTOR is 70 and the carried credit
                        // becomes 0.
                        debit = priDebit + debit;
                        credit = priCredit + credit;
                        debit_fc = priDebitFc + debit_fc;
                        credit_fc = priCreditFc + credit_fc;

                        if (debit - credit > 0) {
                            row["BAL_DEBTOR"] = debit - credit;
                            row["BAL_CREDIT"] = 0;
                            priDebit = debit - credit;
                            priCredit = 0;
                        } else {
                            row["BAL_DEBTOR"] = 0;
                            row["BAL_CREDIT"] = Math.Abs(debit - credit);
                            priDebit = 0;
                            priCredit = Math.Abs(debit - credit);
                        }
                        if (debit_fc - credit_fc > 0) {
                            // FC balances are rounded to NUMBER_DIGIT decimals on every step, so
                            // rounding does not build up across rows. VND balances are not
                            // rounded.
                            row["FC_BAL_DEBTOR"] = Math.Round(debit_fc - credit_fc, Common.NUMBER_DIGIT);
                            row["FC_BAL_CREDIT"] = 0;
                            priDebitFc = Math.Round(debit_fc - credit_fc, Common.NUMBER_DIGIT);
                            priCreditFc = 0;
                        } else {
                            row["FC_BAL_DEBTOR"] = 0;
                            row["FC_BAL_CREDIT"] = Math.Round(Math.Abs(debit_fc - credit_fc), Common.NUMBER_DIGIT);
                            priDebitFc = 0;
                            priCreditFc = Math.Round(Math.Abs(debit_fc - credit_fc), Common.NUMBER_DIGIT);
                        }
                        row.EndEdit();
                    }

                    //중간행을 정렬시 최종에 배치하기 위해 차변 대변 MAX값 부여
                    DataRow midMyRow = getInsertRow(1, dv.Table, sumOfProcessing[0], sumOfProcessing[1], 0, 0, sumOfProcessing[2], sumOfProcessing[3], 0, 0, Common.DateTimeToString(beginDate), missonCD, "");//소계
                    // Sort_Number equals the row count at insertion, so each later summary row
                    // gets a larger number than the ones before it. Example: with 10 rows present,
                    // the subtotal gets 10 and the closing row 11. Both stay above the entry value
                    // 2 within the customer.
                    midMyRow["Sort_Number"] = dv.Table.Rows.Count;
                    // Summary rows are appended at the end of the table. Their place within the
                    // customer comes from the sort, not from this position.
                    dv.Table.Rows.InsertAt(midMyRow, dv.Table.Rows.Count);
                    string reportType = (string)this.ucType22.getResult();
                    // FORM_NO_1 puts the closing balance in the balance columns. The other layout
                    // puts it in the DEBIT/CREDIT amount columns, which matches the swapped
                    // mapping in getOpeningRow_Customer.
                    if (reportType.Equals("FORM_NO_1_CUSTOMER_DT")) {
                        // FORM_NO_1 closing row: the final running balance in the balance columns,
                        // with zero amounts.
                        DataRow newCamRow = getInsertRow(3, dv.Table, 0, 0, priDebit, priCredit, 0, 0, priDebitFc, priCreditFc, Common.DateTimeToString(beginDate), missonCD, "");//차변잔액(전기이월)
                        newCamRow["Sort_Number"] = dv.Table.Rows.Count;
                        dv.Table.Rows.InsertAt(newCamRow, dv.Table.Rows.Count);//차변잔액
                    }
                    else {
                        DataRow newCamRow = getInsertRow(3, dv.Table, priDebit, priCredit, 0, 0, priDebitFc, priCreditFc, 0, 0, Common.DateTimeToString(beginDate), missonCD, "");//차변잔액(전기이월)
                        newCamRow["Sort_Number"] = dv.Table.Rows.Count;
                        dv.Table.Rows.InsertAt(newCamRow, dv.Table.Rows.Count);//차변잔액
                    }
                }

                // Fills each language column with the best available text, using getLanguage's
                // fallback. It runs after the opening, subtotal and closing rows are added so they
                // get the same treatment.
                foreach (DataRow insRow in dv.Table.Rows) {
                    // Deleted rows cannot be read, so they are skipped.
                    if (DataRowState.Deleted == insRow.RowState) continue;
                    insRow.BeginEdit();
                    // Every department name column receives the same best-available text, so the
                    // visible login-language column is never empty while any language has text.
                    if (insRow.Table.Columns.Contains("DEP_NAME_KOR")) {
                        insRow["DEP_NAME_KOR"] = getLanguage(insRow, "DEP_NAME_");
                    }
                    if (insRow.Table.Columns.Contains("DEP_NAME_ENG")) {
                        insRow["DEP_NAME_ENG"] = getLanguage(insRow, "DEP_NAME_");
                    }
                    if (insRow.Table.Columns.Contains("DEP_NAME_VIET")) {
                        insRow["DEP_NAME_VIET"] = getLanguage(insRow, "DEP_NAME_");
                    }

                    // Company 2122 shows all three description languages side by side, so its
                    // descriptions are left as they are. For other companies only the login
                    // language's DESCRIPTION column is rewritten.
                    if (Config.Instance.configData.companyCD != "2122") {
                        // Only the login-language DESCRIPTION column is rewritten. With the twin
                        // option on, that column gets the "VIET || ENG" text.
                        switch (Config.Instance.configData.languages) {
                            case "KOR":
                                if (insRow.Table.Columns.Contains("DESCRIPTION_KOR")) {
                                    insRow["DESCRIPTION_KOR"] = getLanguage(insRow, "DESCRIPTION_");
                                }
                                break;
                            case "ENG":
                                if (insRow.Table.Columns.Contains("DESCRIPTION_ENG")) {
                                    insRow["DESCRIPTION_ENG"] = getLanguage(insRow, "DESCRIPTION_");
                                }
                                break;
                            case "VIET":
                                if (insRow.Table.Columns.Contains("DESCRIPTION_VIET")) {
                                    insRow["DESCRIPTION_VIET"] = getLanguage(insRow, "DESCRIPTION_");
                                }
                                break;
                        }
                    }

                    // Management descriptions are filled the same way for every company.
                    if (insRow.Table.Columns.Contains("MG_DESC_KOR")) {
                        insRow["MG_DESC_KOR"] = getLanguage(insRow, "MG_DESC_");
                    }
                    if (insRow.Table.Columns.Contains("MG_DESC_ENG")) {
                        insRow["MG_DESC_ENG"] = getLanguage(insRow, "MG_DESC_");
                    }
                    if (insRow.Table.Columns.Contains("MG_DESC_VIET")) {
                        insRow["MG_DESC_VIET"] = getLanguage(insRow, "MG_DESC_");
                    }

                    if (Config.Instance.configData.companyCD != "2122") {
                        if (insRow.Table.Columns.Contains("DESCRIPTION2_KOR")) {
                            insRow["DESCRIPTION2_KOR"] = getLanguage(insRow, "DESCRIPTION2_");
                        }
                        if (insRow.Table.Columns.Contains("DESCRIPTION2_ENG")) {
                            insRow["DESCRIPTION2_ENG"] = getLanguage(insRow, "DESCRIPTION2_");
                        }
                        if (insRow.Table.Columns.Contains("DESCRIPTION2_VIET")) {
                            insRow["DESCRIPTION2_VIET"] = getLanguage(insRow, "DESCRIPTION2_");
                        }
                    }
                    // Counter-account names get the same fallback, so the column shown by
                    // setGridControlAttribute always carries text when any language has it.
                    if (insRow.Table.Columns.Contains("CSD_ACCTITLE_NM_KOR")) {
                        insRow["CSD_ACCTITLE_NM_KOR"] = getLanguage(insRow, "CSD_ACCTITLE_NM_");
                    }
                    if (insRow.Table.Columns.Contains("CSD_ACCTITLE_NM_ENG")) {
                        insRow["CSD_ACCTITLE_NM_ENG"] = getLanguage(insRow, "CSD_ACCTITLE_NM_");
                    }
                    if (insRow.Table.Columns.Contains("CSD_ACCTITLE_NM_VIET")) {
                        insRow["CSD_ACCTITLE_NM_VIET"] = getLanguage(insRow, "CSD_ACCTITLE_NM_");
                    }

                    #region 부가세 전표 처리
                    // VAT_YMD is rewritten as a display string. htCustormer then maps
                    // CHITDETAIL_CD to [VAT_CHIT_NO, VAT_YMD, VAT_AMOUNT, CHIT_CD] for rows that
                    // carry a VAT chit number.
                    if (null != insRow["VAT_YMD"] && !String.IsNullOrEmpty(insRow["VAT_YMD"].ToString()))//일때 날짜 변경
                    {
                        // VAT_YMD must be parseable by StringToDateTime. It is then stored in the
                        // user's date format, and that formatted text is what goes into
                        // htCustormer.
                        insRow["VAT_YMD"] = Common.StringToDateTime(insRow["VAT_YMD"].ToString()).ToString(Common.getDateTimeFormat());
                        // Only the first row for each CHITDETAIL_CD is kept, and only when
                        // VAT_CHIT_NO is non-empty.
                        if (!htCustormer.ContainsKey(insRow["CHITDETAIL_CD"].ToString())) {
                            string[] tempBuf = new string[4];
                            if (insRow["VAT_CHIT_NO"].ToString() != "") {
                                tempBuf[0] = insRow["VAT_CHIT_NO"].ToString();
                                tempBuf[1] = insRow["VAT_YMD"].ToString();
                                tempBuf[2] = insRow["VAT_AMOUNT"].ToString();
                                tempBuf[3] = insRow["CHIT_CD"].ToString();
                                htCustormer.Add(insRow["CHITDETAIL_CD"].ToString(), tempBuf);
                            }
                        }
                    }
                    #endregion
                    insRow.EndEdit();
                }

                #region 부가세전표처리
                // Copies VAT chit number and date onto rows of the same chit whose amount equals
                // the VAT amount. The copy happens only when the last dash-separated part of the
                // row's CHITDETAIL_CD is exactly one less than that of the VAT detail. Example:
                // "...-3" receives data from "...-4".
                if (htCustormer.Count != 0) {
                    // Second pass over all rows, including inserted ones. Inserted rows have an
                    // empty CHIT_CD and match no stored chit.
                    foreach (DataRow insRow in dv.Table.Rows) {
                        //db가 200에서 null로 넣었기 때문에 만들어 부가세 유형상 [.1]이 마지막에 와서 뿌려줌
                        insRow.BeginEdit();
                        // Two kinds of rows receive VAT data: rows without VAT_YMD, and rows with
                        // a date but no VAT number. The debit amount is compared first, and the
                        // credit amount only when the debit is zero.
                        if (insRow["VAT_YMD"].ToString() == "") {
                            foreach (DictionaryEntry de in htCustormer) {
                                string[] value = (string[])de.Value;
                                if (insRow["CHIT_CD"].ToString() == value[3]) {
                                    if (StringEx.ToDouble(insRow["DEBIT_AMOUNT"].ToString()) != 0) {
                                        if (StringEx.ToDouble(insRow["DEBIT_AMOUNT"].ToString()) == StringEx.ToDouble(value[2])) {
                                            string[] chkTrdcd1 = insRow["CHITDETAIL_CD"].ToString().Split('-');
                                            string[] chkTrdcd2 = de.Key.ToString().Split('-');
                                            // The last dash-separated part of each CHITDETAIL_CD
                                            // must be numeric. Otherwise Convert.ToInt32 throws,
                                            // and getData's catch reports the error.
                                            int ver1 = Convert.ToInt32(chkTrdcd1[chkTrdcd1.Length - 1]);
                                            int ver2 = Convert.ToInt32(chkTrdcd2[chkTrdcd2.Length - 1]);
                                            if ((ver1 + 1) == ver2) {
                                                insRow["VAT_CHIT_NO"] = value[0];
                                                insRow["VAT_YMD"] = value[1];
                                            }
                                        }
                                    }
                                    else if (StringEx.ToDouble(insRow["CREDIT_AMOUNT"].ToString()) != 0) {
                                        // The credit-side match follows the same amount and
                                        // sequence rules as the debit side.
                                        if (StringEx.ToDouble(insRow["CREDIT_AMOUNT"].ToString()) == StringEx.ToDouble(value[2])) {
                                            string[] chkTrdcd1 = insRow["CHITDETAIL_CD"].ToString().Split('-');
                                            string[] chkTrdcd2 = de.Key.ToString().Split('-');
                                            int ver1 = Convert.ToInt32(chkTrdcd1[chkTrdcd1.Length - 1]);
                                            int ver2 = Convert.ToInt32(chkTrdcd2[chkTrdcd2.Length - 1]);
                                            if ((ver1 + 1) == ver2) {
                                                insRow["VAT_CHIT_NO"] = value[0];
                                                insRow["VAT_YMD"] = value[1];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (insRow["VAT_CHIT_NO"].ToString() == "") {
                            // Same matching for rows that have a date but no VAT number.
                            foreach (DictionaryEntry de in htCustormer) {
                                string[] value = (string[])de.Value;
                                if (insRow["CHIT_CD"].ToString() == value[3]) {
                                    if (StringEx.ToDouble(insRow["DEBIT_AMOUNT"].ToString()) != 0) {
                                        if (StringEx.ToDouble(insRow["DEBIT_AMOUNT"].ToString()) == StringEx.ToDouble(value[2])) {
                                            string[] chkTrdcd1 = insRow["CHITDETAIL_CD"].ToString().Split('-');
                                            string[] chkTrdcd2 = de.Key.ToString().Split('-');
                                            int ver1 = Convert.ToInt32(chkTrdcd1[chkTrdcd1.Length - 1]);
                                            int ver2 = Convert.ToInt32(chkTrdcd2[chkTrdcd2.Length - 1]);
                                            if ((ver1 + 1) == ver2) {
                                                insRow["VAT_CHIT_NO"] = value[0];
                                                insRow["VAT_YMD"] = value[1];
                                            }
                                        }
                                    }
                                    else if (StringEx.ToDouble(insRow["CREDIT_AMOUNT"].ToString()) != 0) {
                                        if (StringEx.ToDouble(insRow["CREDIT_AMOUNT"].ToString()) == StringEx.ToDouble(value[2])) {
                                            string[] chkTrdcd1 = insRow["CHITDETAIL_CD"].ToString().Split('-');
                                            string[] chkTrdcd2 = de.Key.ToString().Split('-');
                                            int ver1 = Convert.ToInt32(chkTrdcd1[chkTrdcd1.Length - 1]);
                                            int ver2 = Convert.ToInt32(chkTrdcd2[chkTrdcd2.Length - 1]);
                                            if ((ver1 + 1) == ver2) {
                                                insRow["VAT_CHIT_NO"] = value[0];
                                                insRow["VAT_YMD"] = value[1];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        insRow.EndEdit();
                    }
                }
                #endregion

                // The accumulators must be zero before the second pass sums dsAllData, because the
                // running balance loop left the last customer's values in them.
                htCustormer.Clear();
                priDebit = 0;
                priCredit = 0;
                priDebitFc = 0;
                priCreditFc = 0;
                debit = 0;
                credit = 0;
                debit_fc = 0;
                credit_fc = 0;

                // This second pass adds opening rows for customers that have carried-forward data
                // in dsAllData but no entries in the period.
                if (cusCode != "ALL") {
                    // The same carry rows as in the empty-period branch. Customers already present
                    // in the table are skipped below.
                    DataRow[] drAllData = dsAllData.Tables[0].Select(mgoption);
                    if (drAllData.Length != 0) {
                        foreach (DataRow dataRow in drAllData) {
                            if (DataRowState.Deleted == dataRow.RowState) continue;
                            if (!alCustomerCD.Contains(dataRow["CUSTOMER_CD"].ToString())) {
                                // Customers that already have rows, from the period entries or
                                // from the opening rows added above, are skipped. This keeps one
                                // opening row per customer.
                                DataRow[] customerRows = dv.Table.Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                                if (customerRows.Length == 0) {
                                    DataRow[] dataReturn = dsAllData.Tables[0].Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                                    if (dataReturn.Length != 0) {
                                        // The code is recorded before summing, so later carry rows
                                        // of the same customer are skipped.
                                        alCustomerCD.Add(dataRow["CUSTOMER_CD"].ToString());
                                        foreach (DataRow row in dataReturn) {
                                            priDebit += AM_CommonAPI.AsDouble(row["preDeb"]);
                                            priCredit += AM_CommonAPI.AsDouble(row["preCdt"]);
                                            priDebitFc += AM_CommonAPI.AsDouble(row["FC_preDeb"]);
                                            priCreditFc += AM_CommonAPI.AsDouble(row["FC_preCdt"]);
                                            debit += AM_CommonAPI.AsDouble(row["Deb"]);
                                            credit += AM_CommonAPI.AsDouble(row["Cdt"]);
                                            debit_fc += AM_CommonAPI.AsDouble(row["FC_Deb"]);
                                            credit_fc += AM_CommonAPI.AsDouble(row["FC_Cdt"]);
                                        }
                                        debit += priDebit;
                                        credit += priCredit;
                                        debit_fc += priDebitFc;
                                        credit_fc += priCreditFc;

                                        if (debit - credit > 0) {
                                            priDebit = debit - credit;
                                            priCredit = 0;
                                        } else {
                                            priDebit = 0;
                                            priCredit = Math.Abs(debit - credit);
                                        }
                                        if (debit_fc - credit_fc > 0) {
                                            priDebitFc = debit_fc - credit_fc;
                                            priCreditFc = 0;
                                        } else {
                                            priDebitFc = 0;
                                            priCreditFc = Math.Abs(debit_fc - credit_fc);
                                        }

                                        if (priCredit != 0 || priDebit != 0 || priDebitFc != 0 || priCreditFc != 0) {
                                            // Opening rows for customers without entries are
                                            // inserted at index, after the opening rows of
                                            // customers with entries. Their final place comes from
                                            // the sort on customer_cd.
                                            DataRow carryForwardRow = getOpeningRow_Customer(dv.Table, 0, 0, priDebit, priCredit, 0, 0, priDebitFc, priCreditFc, "", dataRow["CUSTOMER_CD"].ToString(), dataRow["CUSTOMER_NM"].ToString(), dataRow["CUSTOMER_USER_CD"].ToString());
                                            carryForwardRow["Sort_Number"] = 1;
                                            dv.Table.Rows.InsertAt(carryForwardRow, index++);
                                        }
                                        priDebit = 0;
                                        priCredit = 0;
                                        priDebitFc = 0;
                                        priCreditFc = 0;
                                        debit = 0;
                                        credit = 0;
                                        debit_fc = 0;
                                        credit_fc = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    foreach (DataRow dataRow in dsAllData.Tables[0].Rows) {
                        if (DataRowState.Deleted == dataRow.RowState) continue;
                        if (!alCustomerCD.Contains(dataRow["CUSTOMER_CD"].ToString())) {
                            DataRow[] customerRows = dv.Table.Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                            if (customerRows.Length == 0) {
                                DataRow[] dataReturn = dsAllData.Tables[0].Select(string.Format("CUSTOMER_CD = '{0}'", dataRow["CUSTOMER_CD"].ToString()));
                                if (dataReturn.Length != 0) {
                                    alCustomerCD.Add(dataRow["CUSTOMER_CD"].ToString());
                                    foreach (DataRow row in dataReturn) {
                                        priDebit += AM_CommonAPI.AsDouble(row["preDeb"]);
                                        priCredit += AM_CommonAPI.AsDouble(row["preCdt"]);
                                        priDebitFc += AM_CommonAPI.AsDouble(row["FC_preDeb"]);
                                        priCreditFc += AM_CommonAPI.AsDouble(row["FC_preCdt"]);
                                        debit += AM_CommonAPI.AsDouble(row["Deb"]);
                                        credit += AM_CommonAPI.AsDouble(row["Cdt"]);
                                        debit_fc += AM_CommonAPI.AsDouble(row["FC_Deb"]);
                                        credit_fc += AM_CommonAPI.AsDouble(row["FC_Cdt"]);
                                    }
                                    debit += priDebit;
                                    credit += priCredit;
                                    debit_fc += priDebitFc;
                                    credit_fc += priCreditFc;

                                    if (debit - credit > 0) {
                                        priDebit = debit - credit;
                                        priCredit = 0;
                                    } else {
                                        priDebit = 0;
                                        priCredit = Math.Abs(debit - credit);
                                    }
                                    if (debit_fc - credit_fc > 0) {
                                        priDebitFc = debit_fc - credit_fc;
                                        priCreditFc = 0;
                                    } else {
                                        priDebitFc = 0;
                                        priCreditFc = Math.Abs(debit_fc - credit_fc);
                                    }

                                    if (priCredit != 0 || priDebit != 0 || priDebitFc != 0 || priCreditFc != 0) {
                                        DataRow carryForwardRow = getOpeningRow_Customer(dv.Table, 0, 0, priDebit, priCredit, 0, 0, priDebitFc, priCreditFc, "", dataRow["CUSTOMER_CD"].ToString(), dataRow["CUSTOMER_NM"].ToString(), dataRow["CUSTOMER_USER_CD"].ToString());
                                        carryForwardRow["Sort_Number"] = 1;
                                        dv.Table.Rows.InsertAt(carryForwardRow, index++);
                                    }
                                    priDebit = 0;
                                    priCredit = 0;
                                    priDebitFc = 0;
                                    priCreditFc = 0;
                                    debit = 0;
                                    credit = 0;
                                    debit_fc = 0;
                                    credit_fc = 0;
                                }
                            }
                        }
                    }
                }

                // Rebuilt on every run, so only the rows of the current data reach the nav bar.
                listNewInsertRow.Clear();
                // Rows are visited in CUSTOMER_CD order. GROUPNAME copies the code, and rows
                // without CHIT_CD (the inserted summary rows) are collected for the nav bar unless
                // printing.
                foreach (DataRow insRow in dv.Table.Select("", "CUSTOMER_CD")) {
                    // GROUPNAME holds the raw code, because setGridControlAttribute has not yet
                    // replaced CUSTOMER_CD.
                    string dataCustomerCD = insRow["CUSTOMER_CD"].ToString();
                    insRow["GROUPNAME"] = string.Format("{0}", dataCustomerCD);

                    if (!isPrinting) {
                        if (insRow["CHIT_CD"] != null && string.IsNullOrEmpty(insRow["CHIT_CD"].ToString())) {
                            listNewInsertRow.Add(insRow);
                        }
                    }
                }
                // Cleared at the end, so the next run starts with no codes.
                alCustomerCD.Clear();
            }
        }

        /// <summary>
        /// Adds a Sum group summary for each amount-like column, placed in the group summary rows.
        /// It returns early when the grid or its data is missing. Each call adds a new set of items
        /// to GroupSummary.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid) {
            if (null == grid || null == grid.DefaultView) return;
            GridView gridForSum = (GridView)grid.DefaultView;
            string displayFormat = string.Empty;
            // The table is needed only to confirm that data is bound before summaries are added.
            DataTable houseDT = this.getDataTable();
            if (null == houseDT) return;

            // Column selection mirrors the numeric formatting rules in setGridControlAttribute,
            // except that balance columns are not summed.
            foreach (GridColumn col in gridForSum.Columns) {
                if (col.FieldName.IndexOf("AMOUNT") > -1
                    || col.FieldName.IndexOf("Deb") > -1   //정리장부마감
                    || col.FieldName.IndexOf("Cdt") > -1   //정리장부마감
                    || col.FieldName.IndexOf("DEBTOR_TOT") > -1    //입력전표대조표> 차변 총액
                    || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 //입력전표대조표> 차변 대체감
                    || col.FieldName.IndexOf("DEBTOR_CASH") > -1    //입력전표대조표> 차변 현금
                    || col.FieldName.IndexOf("CREDIT_TOT") > -1    //입력전표대조표> 대변 총액
                    || col.FieldName.IndexOf("CREDIT_NOCASH") > -1 //입력전표대조표> 대변 대체감
                    || col.FieldName.IndexOf("CREDIT_CASH") > -1    //입력전표대조표> 대변 현금
                    || col.FieldName.Equals("SUPPLY_NUM")
                    || col.FieldName.Equals("VAT_NUM")
                    || col.FieldName.Equals("VAT_HHDV")
                    || col.FieldName.Equals("VAT_GTGT")
                    || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    ) {
                    // FC_ columns are summed with NUMBER_DIGIT decimals and all others with none,
                    // matching their cell formats.
                    if (col.FieldName.IndexOf("FC_") > -1) displayFormat = "N" + Common.NUMBER_DIGIT;
                    else displayFormat = "N0";
                    // The format string wraps the chosen pattern. Example: N0 gives {0:N0}, so a
                    // group sum of 1234.56 shows as 1,235 in an en-US culture.
                    GridGroupSummaryItem gridSumC = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + displayFormat + "}");
                    // 그룹 Summary Row에 뿌려준다.
                    gridForSum.GroupSummary.Add(gridSumC);
                }
            }
        }

    }
}
