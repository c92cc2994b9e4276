/*
 * Shows a bank book: journal lines for a chosen account, bank, department, date range and currency
 * mode, under an opening-balance row. The Shown handler, the Search button, Enter and a saved
 * voucher all reload through getData, which checks the carry-forward month and closing flag, runs
 * Net_GetBankBook and passes the table to setGridData. setGridData keeps focus and auto-filter
 * values, lets setDataProcess compute opening and running balances, binds the data, then styles
 * columns through setGridControlAttribute or its banded variant. SetColumnVisible runs after each
 * reload, and printing refills a report grid or the hidden banded grid in the requested language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.BandedGrid;

using HideableGroupRowFooters;
using Utils;

using AM_Msg = Utils.Ne_MessageBox;

namespace AccountManager
{
    public partial class frmBankBook : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container that InitializeComponent in the designer part fills and that Dispose releases;
        /// it stays null until InitializeComponent has run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region _ 변수

        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus. Activated compares the current
        /// maximum against it and reloads only when it has grown, so rows logged while another form
        /// was active show up on return. It starts at 0, so an activation before any deactivation
        /// reloads whenever the log table holds a positive code.
        /// </summary>
        int iInputDataMax = 0;

        /// <summary>
        /// Row handle under the mouse at MouseDown, the anchor of a drag selection; -1 means no
        /// drag is in progress and makes selectRows do nothing.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle last seen by MouseMove, so the move handler reselects only when the pointer
        /// crosses into a different row; MouseUp resets it to -1.
        /// </summary>
        private int currentRowHandle = -1;

        /// <summary>
        /// Currency mode the grid was last filled with. setDataProcess copies the selector's result
        /// here on every load, and printing reads it for the unit line, so the report header
        /// describes the loaded data even if the selector has changed since.
        /// </summary>
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        #endregion

        #region _ 초기화

        /// <summary>
        /// Builds the designer controls first, then runs init with default dates and currency mode;
        /// init touches those controls, so the order cannot be swapped.
        /// </summary>
        public frmBankBook()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Same as the default constructor, but the date range and currency selector are seeded
        /// from the arguments.
        /// </summary>
        public frmBankBook(DateTime begin, DateTime end, stDisplayCurrency dc)
        {
            InitializeComponent();

            init(begin, end, dc);
        }

        /// <summary>
        /// Sets up every filter control with defaults and restores the saved sort choice. The grid
        /// stays empty here; data is first loaded by the Shown handler.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            ucFCType1.init();

            // The display mode starts at VND whatever the currency selector defaults to;
            // setDataProcess overwrites it with the selector's value on the first load.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucDate11.init();

            // The account selector is filled from the list Common.GetEtcDatas returns for the
            // "112,128" argument, with an all option, keyed on ACC_CD.
            ucType11.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "112,128", ""), code.Show_All, "ACC_CD");

            DataTable dtBank = Common.GetEtcDatas(EtcDataCode.Bank_Group, string.Empty);

            if (null != dtBank)
            {
                // A select-all row with code -1 and a localized caption is put at index 0 so it
                // comes first in the bank lookup. When the lookup data is null it is passed on as
                // null.
                DataRow drBank = dtBank.NewRow();
                drBank["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");
                drBank["CD"] = "-1";

                dtBank.Rows.InsertAt(drBank, 0);
            }

            ucSearchLookUpEditControl1.init(dtBank, code.Show_All, "BANK_CD");

            ucDepartment1.init();

            // The navigation bar is tied to the BANK_BOOK menu, its navBarGroup2 is hidden, and a
            // FORM_NO_2_BANK_BOOK check option is registered; printing reads that check to choose
            // the banded layout.
            ucGridNavBar1.init(AccessMenuCode.BANK_BOOK);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_BANK_BOOK" });


            // 사용자별 초기화 정보 조회
            DataSet dsUserSettingInfo = Common.getUserSettingInfo("", "BANKBOOK_SORTBY_AMOUNT", "BANKBOOK_SORTBY_AMOUNT");

            // The saved value applies only when the settings query returns a row; otherwise the
            // check box keeps its designer default. Only "1" checks it. Because registEvent ran
            // earlier, a change of state here raises CheckedChanged, which writes the same value
            // back.
            if (dsUserSettingInfo != null && dsUserSettingInfo.Tables.Count > 0 && dsUserSettingInfo.Tables[0].Rows.Count > 0)
            {
                string sortby_amount = dsUserSettingInfo.Tables[0].Rows[0]["VALUE"].ToString();

                this.chk_SortType.Checked = sortby_amount == "1";
            }
        }

        /// <summary>
        /// Mirrors init() but seeds the date range and currency selector from the arguments; a null
        /// FC_TYPE in dc falls back to the selector's defaults.
        /// </summary>
        private void init(DateTime begin, DateTime end, stDisplayCurrency dc)
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            if (null != dc.FC_TYPE) ucFCType1.init(dc);
            else ucFCType1.init();

            // Here the display mode is read back from the selector, so it matches whichever mode
            // the selector was seeded with.
            displayCurrencyInGrid.DCWayCode = ucFCType1.getResult().DCWayCode;

            ucDate11.init(begin, end);

            ucType11.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "112,128", ""), code.Show_All, "ACC_CD");

            DataTable dtBank = Common.GetEtcDatas(EtcDataCode.Bank_Group, string.Empty);

            if (null != dtBank)
            {
                DataRow drBank = dtBank.NewRow();
                drBank["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");
                drBank["CD"] = "-1";

                dtBank.Rows.InsertAt(drBank, 0);
            }

            ucSearchLookUpEditControl1.init(dtBank, code.Show_All, "BANK_CD");

            ucDepartment1.init();

            ucGridNavBar1.init(AccessMenuCode.BANK_BOOK);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_BANK_BOOK" });

            // 사용자별 초기화 정보 조회
            DataSet dsUserSettingInfo = Common.getUserSettingInfo("", "BANKBOOK_SORTBY_AMOUNT", "BANKBOOK_SORTBY_AMOUNT");

            if (dsUserSettingInfo != null && dsUserSettingInfo.Tables.Count > 0 && dsUserSettingInfo.Tables[0].Rows.Count > 0)
            {
                string sortby_amount = dsUserSettingInfo.Tables[0].Rows[0]["VALUE"].ToString();

                this.chk_SortType.Checked = sortby_amount == "1";
            }
        }

        /// <summary>
        /// Grid behaviour shared by both init paths: a find panel without a close button, an
        /// auto-filter row with the filter panel hidden, multi-row selection by whole rows, and
        /// read-only cells. The find panel is opened only when not already visible.
        /// </summary>
        private void initControl()
        {
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            grdView.OptionsBehavior.Editable = false;

            // With focused-cell highlighting off, the focused row looks the same as the selected
            // rows that grdView_RowStyle paints.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        #endregion

        /// <summary>
        /// Builds a bank book report for the given culture. When it differs from the current
        /// language, the UI language is switched for the duration and restored in finally, and data
        /// is reloaded so captions and descriptions come out in that language. When the
        /// FORM_NO_2_BANK_BOOK check is on, the banded myGridControl1 is loaded and printed instead
        /// of the main grid.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Nothing is printed when the grid has no bound table; an empty table shows a notice
            // instead.
            DataTable dt = getDataTable();
            if (null == dt) return;

            if (dt.Rows.Count == 0)
            {
                Utils.BaseSingleton<AM_Msg>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info");
                return;
            }

            // isSameCulture decides whether the report can reuse the grid on screen or must be
            // rebuilt in the other language.
            bool isSameCulture = (Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName);

            // Saved before any switch so that finally can restore it.
            string oldLang = Utils.BaseSingleton<Config>.Instance.configData.languages;
            bool gridChecked = ucGridNavBar1.getResult_Chk("FORM_NO_2_BANK_BOOK");

            // Report LandScape : 기본설정 가로 , true:가로 , false : 세로
            Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = true;
            // Landscape is only the default: whenever the banded grid is loaded below,
            // setGridControlAttribute_Bands sets the orientation again by currency mode, portrait
            // for VND or FC and landscape for both, so the last load decides.
            try
            {
                if (!isSameCulture)
                {
                    // SetCountry changes the active language so that getData's captions and
                    // language fallbacks below use cultureName.
                    Common.SetCountry(cultureName);

                    if (!gridChecked)
                    {
                        // The report preview's own grid is loaded in the new language; the column
                        // list that CommonFunc.DetectingColumnsIsVisible gives for the screen grid
                        // and the old language is then applied to it through
                        // SetVisibleColumnsForReport.
                        getData(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                        List<GridColumn> columns = CommonFunc.DetectingColumnsIsVisible(gridControl, oldLang);

                        // For company 2122 the list keeps only its non-visible entries, and the
                        // DESCRIPTION_ and DESCRIPTION2_ columns for the target culture are
                        // appended when they are hidden on screen.
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2122")
                        {
                            columns.RemoveAll(x => x.Visible == true);

                            GridView GridView = (GridView)gridControl.DefaultView;

                            GridColumn GC1 = GridView.Columns[string.Format("DESCRIPTION_{0}", cultureName)];
                            GridColumn GC2 = GridView.Columns[string.Format("DESCRIPTION2_{0}", cultureName)];

                            if (!GC1.Visible) columns.Add(GC1);
                            if (!GC2.Visible) columns.Add(GC2);
                        }

                        CommonFunc.SetVisibleColumnsForReport(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl, columns);

                        ucGridNavBar1.resetGridColumnVisibleIndex(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                    }
                    else
                    {
                        // In banded mode myGridControl1 is loaded in the new language and handed
                        // to the report as it is.
                        getData(myGridControl1);
                        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = myGridControl1;
                    }
                }
                else
                {
                    // Same language and plain mode: the on-screen grid, with its current filters
                    // and column choices, is printed as it stands, without a reload.
                    if (!gridChecked)
                    {
                        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                    }
                    else
                    {
                        // Same language but banded mode still reloads myGridControl1, since that
                        // grid is hidden and only filled here for printing.
                        getData(myGridControl1);
                        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = myGridControl1;
                    }
                }

                // Header values come from the filter controls as they are now, while the unit line
                // uses displayCurrencyInGrid, the mode of the last load.
                DateTime BeginDt = Convert.ToDateTime(ucDate11.getResult()[0]);
                DateTime EndDt = Convert.ToDateTime(ucDate11.getResult()[1]);
                string BankCD = (string)ucSearchLookUpEditControl1.getResult();
                string AccCD = ucType11.getResult();
                stDisplayCurrency dc = this.displayCurrencyInGrid;

                // _oETCData holds two header strings: index 0 gets the bank line followed by the
                // account line, index 1 the currency unit.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[2];

                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] = string.Format("{0} : VND", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT"));
                }
                else
                {
                    // In VND_FC mode the unit reads VND/ plus the foreign code, e.g. VND/USD; in
                    // FC mode it is the foreign code alone.
                    string FC_TYPE = (dc.DCWayCode == DisplayCurrencyWay.VND_FC) ? "VND/" + dc.FC_TYPE : dc.FC_TYPE;

                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] = string.Format("{0} : {1}",
                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT"), FC_TYPE);
                }


                // A bank code other than ALL is printed with its name as code(name); ALL prints
                // the localized word for all. Both end in a newline so the account line starts on
                // its own line.
                if (BankCD != "ALL")
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}({2})\n",
                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_CD"), BankCD, Common.GetBankNM(BankCD));
                }
                else
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}\n",
                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_CD"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ALL"));
                }

                // arr and item refer to the same array, so appending to item[0] extends the bank
                // line with the account code and its name in the current language.
                var arr = Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData;
                var item = arr;

                item[0] += string.Format("{0} : {1}({2})",
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACC"), AccCD, Common.GetAccCode(AccCD.ToInt32(), Utils.BaseSingleton<Config>.Instance.configData.languages));

                // The dates are passed as short date strings, and ReportCode.BankBook selects the
                // report layout.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(BeginDt)),
                    Common.StringToShortDateString(Common.DateTimeToString(EndDt)), ValvaVio.ReportCode.BankBook);

            }
            catch (Exception ex)
            {
                // Errors are shown as a message; the finally block still restores the language.
                Utils.BaseSingleton<AM_Msg>.Instance.show(ex.Message, "error");
            }
            finally
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(oldLang);
                }
            }
        }

        #region Method

        /// <summary>
        /// Wires all form, grid, navigation bar and check box handlers. It is called once from each
        /// init path; a second call would attach every handler twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmBankBook_Shown);
            this.Activated += new EventHandler(frmBankBook_Activated);
            this.Deactivate += new EventHandler(frmBankBook_Deactivate);
            this.LocationChanged += new EventHandler(frmBankBook_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmBankBook_FormClosed);
            this.KeyDown += new KeyEventHandler(frmBankBook_KeyDown);

            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);

            grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(this.grdView_ShowGroupFooter);
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);

            // Layout reattaches the Tab handler to the find box each time the view lays itself
            // out; see grdView_Layout.
            grdView.Layout += new EventHandler(grdView_Layout);


            // Print requests from the navigation bar arrive with a culture name and go to
            // ucGridNavBar1_NavBarPrint.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            chk_SortType.CheckedChanged += new System.EventHandler(this.chk_SortType_CheckedChanged);
        }

        /// <summary>
        /// Stores the sort choice per user as "1" or "0" at once. It does not reload the grid; the
        /// new order shows on the next load, when getData passes the flag to the procedure.
        /// </summary>
        private void chk_SortType_CheckedChanged(object sender, EventArgs e)
        {
            string value = string.Empty;

            if (chk_SortType.Checked)
                value = "1";
            else
                value = "0";

            // 사용자별 초기화 정보 저장
            Common.setUserSettingInfo("", "BANKBOOK_SORTBY_AMOUNT", "BANKBOOK_SORTBY_AMOUNT", value);
        }

        #endregion

        /// <summary>
        /// Re-captions the form, the search button and the filter controls in the current language;
        /// the navigation bar is updated with the grid and the selector's foreign currency code. It
        /// runs after getData in both Shown and changeLanguage.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_13", true);

            simpleButton_Search.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            ucFCType1.changeLanguage();

            ucDate11.changeLanguage();

            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "112,128", ""), code.Show_All);

            ucDepartment1.changeLanguage();

            stDisplayCurrency dc = ucFCType1.getResult();
            ucGridNavBar1.changeLanguage(grdView, dc.FC_TYPE);

            DataTable dtBank = Common.GetEtcDatas(EtcDataCode.Bank_Group, string.Empty);

            if (null != dtBank)
            {
                DataRow drBank = dtBank.NewRow();
                drBank["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");
                drBank["CD"] = "-1";

                dtBank.Rows.InsertAt(drBank, 0);
            }

            ucSearchLookUpEditControl1.changeLanguage();

            this.chk_SortType.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SORT_TYPE_BANKBOOK", true);
        }

        /// <summary>
        /// Sets column captions on a loaded grid in the current language and passes each visible
        /// column to Common.SetWithForGird with the grid's font. getData calls it from finally, so
        /// it also runs after a refused or failed load, on whatever columns the grid then holds.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;
            // With auto width off each column keeps its own width, and the always-visible
            // horizontal scroll bar handles the overflow.
            gridView.OptionsView.ColumnAutoWidth = false; // Auto Width false

            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;

            // footer 보이기
            gridView.OptionsView.ShowFooter = true;

            string KOR_COLUMN_NM = "";
            string ENG_COLUMN_NM = "";
            string VIET_COLUMN_NM = "";

            string KOR_COLUMN_NM2 = "";
            string ENG_COLUMN_NM2 = "";
            string VIET_COLUMN_NM2 = "";

            string strDescription = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION");

            VIET_COLUMN_NM = strDescription;
            ENG_COLUMN_NM = strDescription;
            KOR_COLUMN_NM = strDescription;


            string strDescription2 = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2");

            VIET_COLUMN_NM2 = strDescription2;
            ENG_COLUMN_NM2 = strDescription2;
            KOR_COLUMN_NM2 = strDescription2;

            // For company 2122 each description caption gets a language suffix. The variable names
            // and suffixes are crossed, and so is the mapping below: DESCRIPTION_VIET gets
            // KOR_COLUMN_NM, which carries the VIET suffix, so each column ends up labelled with
            // its own language.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2122")
            {
                KOR_COLUMN_NM = KOR_COLUMN_NM + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET") + ")";  // VIET
                ENG_COLUMN_NM = ENG_COLUMN_NM + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG") + ")";  // ENG 
                VIET_COLUMN_NM = VIET_COLUMN_NM + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR") + ")";  // KOR

                KOR_COLUMN_NM2 = KOR_COLUMN_NM2 + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET") + ")";  // VIET
                ENG_COLUMN_NM2 = ENG_COLUMN_NM2 + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG") + ")";  // ENG 
                VIET_COLUMN_NM2 = VIET_COLUMN_NM2 + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR") + ")"; // KOR
            }

            // The first matching test wins and matching is by substring, so CSD_ACCTITLE_NM must
            // be tested before ACCTITLE_NM, which it contains. Any other field containing ETC gets
            // the ETC caption, and fields that match nothing are captioned by using the field name
            // itself as a language key.
            foreach (GridColumn dc in gridView.Columns)
            {


                if (dc.FieldName.IndexOf("DESCRIPTION2_VIET") > -1) dc.Caption = KOR_COLUMN_NM2;
                else if (dc.FieldName.IndexOf("DESCRIPTION2_ENG") > -1) dc.Caption = ENG_COLUMN_NM2;
                else if (dc.FieldName.IndexOf("DESCRIPTION2_KOR") > -1) dc.Caption = VIET_COLUMN_NM2;

                else if (dc.FieldName.IndexOf("DESCRIPTION_VIET") > -1) dc.Caption = KOR_COLUMN_NM;
                else if (dc.FieldName.IndexOf("DESCRIPTION_ENG") > -1) dc.Caption = ENG_COLUMN_NM;
                else if (dc.FieldName.IndexOf("DESCRIPTION_KOR") > -1) dc.Caption = VIET_COLUMN_NM;
                else if (dc.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACCTITLE_NM");
                else if (dc.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM");
                else if (dc.FieldName.IndexOf("ETC") > -1)
                    dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ETC");
                else if (dc.FieldName.IndexOf(string.Format("DEP_NAME_{0}", Utils.BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME");
                else if (dc.FieldName.IndexOf(string.Format("MG_DESC_{0}", Utils.BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Name");
                else
                    dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(dc.FieldName);

                #region 부서 컬럼 수정
                // This runs after the chain, so every DEP_NAME_ column, including the
                // configured-language one captioned above, ends up with the DepartmentNM caption.
                if (dc.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM");
                }
                #endregion

                if (dc.Visible)
                {
                    Common.SetWithForGird(grid.Font, dc);
                }
            }
        }

        /// <summary>
        /// Entry point for a language switch: reloads the main grid, which also re-captions its
        /// columns, then re-captions the filter controls. A hidden form skips both steps.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(gridControl);

                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the table behind the main grid, or null before the first load or after a refused
        /// one. The cast relies on setGridData binding a DataView, the only source the main grid is
        /// given here.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dtSource = null;

            if (null != gridControl.DataSource)
            {
                dtSource = ((DataView)gridControl.DataSource).Table;
            }

            return dtSource;
        }

        #region _ Form Event

        /// <summary>
        /// Gives the form border the painter from Utils.MyFormPainter instead of the skin default.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// First load: the banded grid is hidden since it only serves printing, the main grid is
        /// filled, then the navigation bar reads its visibility info and captions are set.
        /// SetColumnVisible comes last because the attribute pass inside getData sets visibility by
        /// its own rules first.
        /// </summary>
        private void frmBankBook_Shown(object sender, EventArgs e)
        {
            myGridControl1.Visible = false;
            getData(gridControl);
            ucGridNavBar1.getVisibleInfo();

            setLanguageforControls();
            SetColumnVisible();
        }

        /// <summary>
        /// On each reactivation after initialization, reloads only when log_data_input holds a
        /// higher code than at the last deactivation; the navigation bar info and column visibility
        /// are refreshed either way.
        /// </summary>
        private void frmBankBook_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                int logDataMax = getLogDataInputMax();

                if (logDataMax > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
                SetColumnVisible();
            }
        }

        private void frmBankBook_Deactivate(object sender, System.EventArgs e)
        {
            // Records the high-water mark as the form loses focus, for the comparison in
            // Activated.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmBankBook_LocationChanged(object sender, EventArgs e)
        {
            // Closes the current tooltip of the shared Ne_ToolTip whenever the form moves;
            // FormClosed does the same on close.
            Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmBankBook_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before its controls. Enter on
        /// the grid opens the focused voucher like a double-click; elsewhere it reloads through
        /// getData, without the date checks the Search button makes, unless a navigation bar
        /// control has focus. F3 toggles the pane, Ctrl+Q closes, Ctrl+F opens find, Ctrl+P shows
        /// navBarGroup3, Ctrl+H opens the voucher.
        /// </summary>
        private void frmBankBook_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    {
                        bool isNaviActive = false;

                        // ActiveControl is null until a control inside the navigation bar has been
                        // activated, so the check guards the Focused read.
                        if (null != ucGridNavBar1.ActiveControl)
                        {
                            isNaviActive = ucGridNavBar1.ActiveControl.Focused;
                        }

                        if (gridControl.Focused == true)
                        {
                            grdView_DoubleClick(grdView, null);
                        }
                        else if (isNaviActive == false)
                        {
                            getData(gridControl);

                            SetColumnVisible();
                        }

                        break;
                    }


                case Keys.Escape:
                    {

                        break;
                    }
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    {
                        ucGridNavBar1.changeNavPaneState();
                        break;
                    }

                case Keys.Q | Keys.Control:
                    this.Close();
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
                default:
                    break;
            }
        }

        #endregion

        #region _ ucSearch1 Event

        /// <summary>
        /// Checks the date range against a switch-over date before loading. When Common reports
        /// both the C200 set-up and an old database, or likewise for C133, the start date from the
        /// matching query splits the range; a range on the wrong side for the current mode goes to
        /// Common.SearchChangeDecisionType and skips the load. Otherwise a closing-day notice may
        /// show, then the grid loads.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // check Search Date
            DateTime dtBegin = Convert.ToDateTime(ucDate11.getResult()[0]);
            DateTime dtEnd = Convert.ToDateTime(ucDate11.getResult()[1]);

            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string startC200 = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startC200dt = Common.StringToDateTime(startC200);

                // In C200 mode either end before the start date refuses; outside it either end on
                // or after the start date refuses. E.g. with C200 active, a range beginning the
                // day before the start date is refused, while one starting on it passes.
                if (Common.is200 && (dtBegin.Date < startC200dt.Date || dtEnd.Date < startC200dt.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);

                    return;
                }
                else if (!Common.is200 && (dtBegin.Date >= startC200dt.Date || dtEnd.Date >= startC200dt.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);

                    return;
                }
                else
                {
                    // The notice shows when the closing day is neither 30 nor 31 and the range
                    // starts in the same month as it ends, ending on that month's last day; e.g.
                    // the 1st to the 28th of a 28-day February triggers it. The load still goes
                    // ahead after the notice.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" &&
                        dtBegin.Month == dtEnd.Month && dtEnd.Day == System.DateTime.DaysInMonth(dtEnd.Year, dtEnd.Month))
                    {
                        Utils.BaseSingleton<AM_Msg>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                    }


                    getData(gridControl);

                    SetColumnVisible();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same rules as the C200 branch, using the C133 start date and mode.
                string startC133 = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startC133dt = Common.StringToDateTime(startC133);

                if (Common.is133 && (dtBegin.Date < startC133dt.Date || dtEnd.Date < startC133dt.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);

                    return;
                }
                else if (!Common.is133 && (dtBegin.Date >= startC133dt.Date || dtEnd.Date >= startC133dt.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);

                    return;
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" &&
                        dtBegin.Month == dtEnd.Month && dtEnd.Day == System.DateTime.DaysInMonth(dtEnd.Year, dtEnd.Month))
                    {
                        Utils.BaseSingleton<AM_Msg>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                    }


                    getData(gridControl);

                    SetColumnVisible();
                }
            }
            else
            {
                // Without either split set-up only the closing-day notice applies before loading.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" &&
                        dtBegin.Month == dtEnd.Month && dtEnd.Day == System.DateTime.DaysInMonth(dtEnd.Year, dtEnd.Month))
                {
                    Utils.BaseSingleton<AM_Msg>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                }


                getData(gridControl);

                SetColumnVisible();
            }
        }

        #endregion

        #region _ Grid Data

        /// <summary>
        /// Loads the bank book into the given grid. It refuses, with a message, a range that begins
        /// before the carry-forward month, and one at or after it while Common._bCheckClosing is
        /// set. The decision is made before try, and the early return inside try still reaches
        /// finally, which closes the wait form and the connection opened at the start.
        /// </summary>
        public void getData(GridControl grid)
        {

            // The wait form and single connection opened here are paired with EndUseOneConnection
            // and CloseWaitForm in finally.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool bCheckError = false;

            // Common.VarCARRYFORWARD_YMD must be in yyyyMMdd form, or ParseExact throws.
            DateTime currCarryForwardDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime dtBegin = Convert.ToDateTime(ucDate11.getResult()[0]);
            DateTime dtEnd = Convert.ToDateTime(ucDate11.getResult()[1]);

            string strBankCD = (string)ucSearchLookUpEditControl1.getResult();

            string sortby_amount = string.Empty;

            if (this.chk_SortType.Checked)
                sortby_amount = "1";
            else
                sortby_amount = "0";

            // Months are compared as yyyyMM integers, so only year and month count: with
            // carry-forward on the 15th of a month, a begin date on the 1st of that month still
            // passes because the two yyyyMM values are equal.
            if (Common.DateTimeToString(currCarryForwardDate).Substring(0, 6).ToInt32()
               <= Common.DateTimeToString(dtBegin).Substring(0, 6).ToInt32())
            {
                if (Common._bCheckClosing)
                {
                    // The main grid is cleared whichever grid was passed in.
                    gridControl.DataSource = null;
                    Utils.BaseSingleton<AM_Msg>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus"),
                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                    bCheckError = true;
                }

                else
                    bCheckError = false;
            }
            else
            {
                // The message is formatted with the carry-forward date as a short date string.
                DateTime dt = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string msg = string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL"), dt.ToShortDateString());

                Utils.BaseSingleton<AM_Msg>.Instance.show(msg, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));

                bCheckError = true;
            }

            try
            {
                if (bCheckError)
                {
                    return;
                }

                // The procedure takes its parameters by position: account, bank codes, begin and
                // end from Common.DateTimeToString, foreign currency code, department and the sort
                // flag.
                DataSet dsOne = Utils.BaseSingleton<Net_Procedur>.Instance.execute(

                    Net_Define.Net_GetBankBook,
                        Net_DB.Net_DB_Company,
                        new object[] { ucType11.getResult(), strBankCD, Common.DateTimeToString(dtBegin), Common.DateTimeToString(dtEnd), 
                            ucFCType1.getResult().FC_TYPE, ucDepartment1.getResult(), sortby_amount});

                if (dsOne != null && dsOne.Tables.Count > 0)
                {
                    DataView dvBalance = dsOne.Tables[0].DefaultView;

                    // DESCRIPTION_KOR is moved to DESCRIPTION_ENG's ordinal, which shifts ENG one
                    // place right, so KOR comes before ENG. Both columns must exist; otherwise the
                    // lookup fails and the catch below shows the message.
                    if (dsOne.Tables[0] != null) dsOne.Tables[0].Columns["DESCRIPTION_KOR"].SetOrdinal(dsOne.Tables[0].Columns["DESCRIPTION_ENG"].Ordinal);

                    setGridData(grid, dvBalance, true);
                }              
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<AM_Msg>.Instance.show(ex.Message, "error");
            }
            finally
            {
                // Captions are reapplied even when the load was refused or failed.
                setLanguageforGridControl(grid);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds a grid while keeping what the user had: the focused row handle and the
        /// auto-filter values are captured before the new DataView is bound and reapplied after the
        /// columns are rebuilt. PopulateColumns recreates the columns from the data, so the
        /// attribute, visibility and summary passes must run after it.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            // This local grdView shadows the form field, so everything below acts on the grid
            // passed in, which may be the banded one.
            GridView grdView = (GridView)grid.DefaultView;

            int iFocusedRow = grdView.FocusedRowHandle;

            // Active filters are copied out before the data source and the columns change.
            ViewColumnFilterInfo[] vFilter = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = grdView.ActiveFilter[i];
                vFilter[i] = filter;
            }

            // setDataProcess edits the table in place, writing balances, texts and the opening
            // row, before it is bound.
            if (bDataProcess) setDataProcess(dv);


            grid.DataSource = dv;

            grdView.PopulateColumns();
            // The find text typed earlier is applied again to the new rows.
            grdView.ApplyFindFilter(grdView.FindFilterText);

            // The exact type test sends BandedGridView grids to the band layout; any other view,
            // including a subclass of BandedGridView, gets the plain layout.
            if (!(grid.DefaultView.GetType()).Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
            {
                setGridControlAttribute(grid);
            }
            else // Bands 사용 그리드
            {
                setGridControlAttribute_Bands(grid);
            }

            setGridColumnSummaryItem(grid);

            // The old focus is restored only when that handle still exists, e.g. focus on row 5 is
            // kept only if at least 6 rows load.
            if (iFocusedRow >= 0 && grdView.RowCount > iFocusedRow)
                grdView.FocusedRowHandle = iFocusedRow;

            for (int i = 0; i < vFilter.Length; i++)
            {
                ViewColumnFilterInfo filter = vFilter[i];
                // Each saved value is written back into the auto-filter row, which DevExpress
                // grids address by handle -999997, so the new data is filtered again.
                grdView.SetRowCellValue(-999997, filter.Column, filter.Filter.Value);
            }
        }

        /// <summary>
        /// double-entry (backward 잔액 계산)
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            // Computes the opening balance before the begin date and a running balance for every
            // row, writing BALANCE and FC_BALANCE, and inserts an opening row when the department
            // is A001. For _s112 or _s128 accounts with a bank or department chosen, the opening
            // comes from before_states_bank plus journal lines since the carry-forward month;
            // otherwise from Common._dtRecentCloseInfo plus the rows ClosingUseMonthFinder
            // returns.
            DateTime BeginDt = Convert.ToDateTime(ucDate11.getResult()[0]);
            string sDepartmentCD = ucDepartment1.getResult();
            string sAccCD = ucType11.getResult();
            string sBankCD = (string)ucSearchLookUpEditControl1.getResult();
            string strBankCDCondition = string.Empty;

            // Fewer than 100 comma-separated codes use makeBankCDCondition; 100 or more are quoted
            // and joined into an IN list, e.g. A,B becomes 'A','B'.
            if (100 > sBankCD.Split(',').Length) strBankCDCondition = Common.makeBankCDCondition("BANK_CD", sBankCD);
            else strBankCDCondition = Common.makeQueryINCondition("BANK_CD", "'" + sBankCD.Replace(",", "','") + "'");

            string sYear = BeginDt.Year.ToString().Substring(0, 4);
            string sMonth = BeginDt.Month.ToString();
            string[] strCloseYM = new string[2];
            // The pair from GetLastClosingMonthInfo is handed to ClosingUseMonthFinder in the
            // second source below.
            strCloseYM = Common.GetLastClosingMonthInfo(sYear, sMonth, BeginDt.Day.ToString());

            string rowFilter = string.Empty;
            string filter = string.Empty;
            string sDep = string.Empty;

            // lCloseInfo holds 14 totals in debit/credit pairs: 0-1 base currency, then 2-3 USD,
            // 4-5 KRW, 6-7 EUR, 8-9 HKD, 10-11 JPY and 12-13 SGD, the order in which the
            // before_states columns are read below.
            double[] doCloseData = new double[14];
            List<double> lCloseInfo = new List<double>(doCloseData);

            // Period totals in base and foreign currency, seeded from the closed figures in the
            // second source and grown by each row.
            double glD_tot_Amt = 0;
            double glC_tot_Amt = 0;
            double glD_tot_Fc_Amt = 0;
            double glC_tot_Fc_Amt = 0;

            // balance_Tot_* keeps the opening balance for the opening row, while balance_Run_*
            // starts equal to it and moves with each row.
            double balance_Tot_Amount = 0;
            double balance_Tot_Fc_Amount = 0;

            double balance_Run_Amount = 0;
            double balance_Run_Fc_Amount = 0;

            // Debit and credit sums for the first source, from before_states_bank and the earlier
            // journal lines.
            double beforeC_tot_Amt = 0;
            double beforeD_tot_Amt = 0;
            double beforeC_tot_Fc_Amt = 0;
            double beforeD_tot_Fc_Amt = 0;

            DateTime currCarryForwardDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime BeginDay = Convert.ToDateTime(ucDate11.getResult()[0]);

            stDisplayCurrency dcInfo = ucFCType1.getResult();
            // The mode used for this load is remembered for printing.
            displayCurrencyInGrid = dcInfo;

            // getData returns before loading whenever Common._bCheckClosing is set, so when called
            // through getData this block always runs.
            if (!Common._bCheckClosing)
            {
                #region _ 기초정보

                // Each branch builds the same prefix match on ACC_CD, so a code matches itself and
                // every longer code starting with it, e.g. 11 matches 111 and 1121.
                if (Account_C200_Manager._s128 == sAccCD)
                    rowFilter = string.Format("ACC_CD Like '{0}%'", Account_C200_Manager._s128);
                else if (Account_C200_Manager._s112 == sAccCD)
                    rowFilter = string.Format("ACC_CD Like '{0}%'", Account_C200_Manager._s112);
                else
                    rowFilter = string.Format("ACC_CD like '{0}%'", sAccCD);

                // The first source applies when the account starts with _s112 or _s128 and either
                // a specific bank (anything but ALL) or a department other than A001 is chosen.
                if (((sAccCD.IndexOf(Account_C200_Manager._s112) == 0 || sAccCD.IndexOf(Account_C200_Manager._s128) == 0) && "ALL" != sBankCD)
                    || ((sAccCD.IndexOf(Account_C200_Manager._s112) == 0 || sAccCD.IndexOf(Account_C200_Manager._s128) == 0) && "A001" != sDepartmentCD))
                {
                    // Opening amounts per account and bank from before_states_bank, skipping rows
                    // flagged deleted; the foreign pair is picked below by the selector's FC_TYPE.
                    string query = @"
SELECT ACC_CD, BANK_CD, DEBIT, CREDIT, DEBIT_USD, CREDIT_USD, DEBIT_KRW, CREDIT_KRW, DEBIT_EUR, CREDIT_EUR, DEBIT_HKD, CREDIT_HKD, DEBIT_JPY, CREDIT_JPY, DEBIT_SGD, CREDIT_SGD FROM before_states_bank WHERE (ISDEL IS NULL OR ISDEL != '1')";

                    DataSet ds1 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(
                        query,
                        Net_DB.Net_DB_Company);

                    // Account exactly "112" matches all longer codes by prefix; any other code
                    // must match exactly.
                    if ("112" == sAccCD)
                        filter = string.Format("ACC_CD Like '{0}%'", Account_C200_Manager._s112);
                    else
                        filter = string.Format("ACC_CD = '{0}'", sAccCD);

                    // Rows are narrowed in memory by account and bank condition; when none match,
                    // the sums below add nothing.
                    DataRow[] filteredRow = ds1.Tables[0].Select(string.Format("{0} AND ({1})", filter, strBankCDCondition));

                    // The journal range runs from the first day of the carry-forward month to the
                    // day before the begin date: e.g. carry-forward in March and a begin date on
                    // the 10th of May take the 1st of March through the 9th of May.
                    string dateTimeMonth = string.Format("{0}01", Common.DateTimeToString(currCarryForwardDate).Substring(0, 6));
                    BeginDay = BeginDay.AddDays(-1);
                    string EndDay = string.Format("{0}", Common.DateTimeToString(BeginDay));

                    // queryGL is a format string whose two bounds come from DateTimeToString; SQL
                    // BETWEEN includes both ends.
                    string queryGL = "SELECT ACC_CD, BANK_CD, DEPARTMENT_CD, DEBIT_AMOUNT, CREDIT_AMOUNT, DEBIT_FC_AMOUNT, CREDIT_FC_AMOUNT FROM chitdetailinfo_oneline WHERE CHIT_YMD BETWEEN '{0}' AND '{1}'";

                    // The bank condition is appended once here and reused for the journal rows,
                    // which also carry BANK_CD.
                    filter = string.Format("{0} AND ({1})", filter, strBankCDCondition);

                    // Department branch: the journal rows are filtered by account, bank and
                    // DEPARTMENT_CD.
                    if ("A001" != sDepartmentCD)
                    {
                        // sDep has the form AND DEPARTMENT_CD = 'x', which DataTable.Select also
                        // accepts, so it is appended to the in-memory filter.
                        sDep = string.Format("AND DEPARTMENT_CD = '{0}'", sDepartmentCD);

                        DataSet dsData2 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(queryGL, dateTimeMonth, EndDay), Net_DB.Net_DB_Company);

                        filter = string.Format("{0} {1}", filter, sDep);

                        DataRow[] filteredRow2 = dsData2.Tables[0].Select(filter);


                        // With no journal rows, the opening comes from before_states_bank alone, as in
                        // the branch below.
                        if (filteredRow2.Length != 0 || filteredRow.Length != 0)
                        {
                            // before_states_bank rows add the DEBIT/CREDIT pair and the pair named
                            // by FC_TYPE, e.g. CREDIT_USD for USD, so FC_TYPE must name one of the
                            // queried currency columns.
                            if (filteredRow.Length != 0)
                            {
                                foreach (DataRow row in filteredRow)
                                {
                                    beforeC_tot_Amt += row["CREDIT"].ToString().ToDouble();
                                    beforeD_tot_Amt += row["DEBIT"].ToString().ToDouble();

                                    beforeC_tot_Fc_Amt += row["CREDIT_" + ucFCType1.getResult().FC_TYPE].ToString().ToDouble();
                                    beforeD_tot_Fc_Amt += row["DEBIT_" + ucFCType1.getResult().FC_TYPE].ToString().ToDouble();
                                }
                            }

                            foreach (DataRow row in filteredRow2)
                            {
                                beforeC_tot_Amt += row["CREDIT_AMOUNT"].ToString().ToDouble();
                                beforeD_tot_Amt += row["DEBIT_AMOUNT"].ToString().ToDouble();

                                beforeC_tot_Fc_Amt += row["CREDIT_FC_AMOUNT"].ToString().ToDouble();
                                beforeD_tot_Fc_Amt += row["DEBIT_FC_AMOUNT"].ToString().ToDouble();
                            }
                        }

                        // The opening is debit minus credit, e.g. debits 1,000 and credits 400
                        // open at 600; total and running balances both start there.
                        balance_Tot_Amount = balance_Run_Amount = beforeD_tot_Amt - beforeC_tot_Amt;
                        balance_Tot_Fc_Amount = balance_Run_Fc_Amount = beforeD_tot_Fc_Amt - beforeC_tot_Fc_Amt;
                    }
                    else
                    {
                        // Without a department filter both sub-branches add before_states_bank,
                        // and the first also adds the journal lines it found, so the result equals
                        // the department branch with the department condition dropped.
                        DataSet dsData2 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(queryGL, dateTimeMonth, EndDay), Net_DB.Net_DB_Company);

                        DataRow[] filteredRow2 = dsData2.Tables[0].Select(filter);

                        if (filteredRow2.Length != 0)
                        {
                            if (filteredRow.Length != 0)
                            {
                                foreach (DataRow row in filteredRow)
                                {
                                    beforeC_tot_Amt += row["CREDIT"].ToString().ToDouble();
                                    beforeD_tot_Amt += row["DEBIT"].ToString().ToDouble();

                                    beforeC_tot_Fc_Amt += row["CREDIT_" + ucFCType1.getResult().FC_TYPE].ToString().ToDouble();
                                    beforeD_tot_Fc_Amt += row["DEBIT_" + ucFCType1.getResult().FC_TYPE].ToString().ToDouble();
                                }
                            }

                            foreach (DataRow row in filteredRow2)
                            {
                                beforeC_tot_Amt += row["CREDIT_AMOUNT"].ToString().ToDouble();
                                beforeD_tot_Amt += row["DEBIT_AMOUNT"].ToString().ToDouble();

                                beforeC_tot_Fc_Amt += row["CREDIT_FC_AMOUNT"].ToString().ToDouble();
                                beforeD_tot_Fc_Amt += row["DEBIT_FC_AMOUNT"].ToString().ToDouble();
                            }
                        }
                        else
                        {
                            if (filteredRow.Length != 0)
                            {
                                foreach (DataRow row in filteredRow)
                                {
                                    beforeC_tot_Amt += row["CREDIT"].ToString().ToDouble();
                                    beforeD_tot_Amt += row["DEBIT"].ToString().ToDouble();

                                    beforeC_tot_Fc_Amt += row["CREDIT_" + ucFCType1.getResult().FC_TYPE].ToString().ToDouble();
                                    beforeD_tot_Fc_Amt += row["DEBIT_" + ucFCType1.getResult().FC_TYPE].ToString().ToDouble();
                                }
                            }
                        }

                        balance_Tot_Amount = balance_Run_Amount = beforeD_tot_Amt - beforeC_tot_Amt;
                        balance_Tot_Fc_Amount = balance_Run_Fc_Amount = beforeD_tot_Fc_Amt - beforeC_tot_Fc_Amt;
                    }
                }
                else
                {
                    // Second source: closed balances come from Common._dtRecentCloseInfo, which is
                    // cleared at the end of this method, and the period rows from the table
                    // ClosingUseMonthFinder returns.
                    DataTable dt = Common.ClosingUseMonthFinder(strCloseYM, code.CLOSE_SET_TYPE_CLOSE, BeginDt);

                    DataRow[] filteredRow = Common._dtRecentCloseInfo.Select(rowFilter);

                    #region _ before_states

                    // Closed amounts are summed per pair into lCloseInfo; the foreign amounts are
                    // rounded to 2 places per row before adding, the base amounts are not.
                    foreach (DataRow dr in filteredRow)
                    {
                        lCloseInfo[0] += dr["DEBIT"].ToString().ToDouble();
                        lCloseInfo[1] += dr["CREDIT"].ToString().ToDouble();

                        lCloseInfo[2] += Math.Round(dr["DEBIT_USD"].ToString().ToDouble(), 2);
                        lCloseInfo[3] += Math.Round(dr["CREDIT_USD"].ToString().ToDouble(), 2);

                        lCloseInfo[4] += Math.Round(dr["DEBIT_KRW"].ToString().ToDouble(), 2);
                        lCloseInfo[5] += Math.Round(dr["CREDIT_KRW"].ToString().ToDouble(), 2);

                        lCloseInfo[6] += Math.Round(dr["DEBIT_EUR"].ToString().ToDouble(), 2);
                        lCloseInfo[7] += Math.Round(dr["CREDIT_EUR"].ToString().ToDouble(), 2);

                        lCloseInfo[8] += Math.Round(dr["DEBIT_HKD"].ToString().ToDouble(), 2);
                        lCloseInfo[9] += Math.Round(dr["CREDIT_HKD"].ToString().ToDouble(), 2);

                        lCloseInfo[10] += Math.Round(dr["DEBIT_JPY"].ToString().ToDouble(), 2);
                        lCloseInfo[11] += Math.Round(dr["CREDIT_JPY"].ToString().ToDouble(), 2);

                        lCloseInfo[12] += Math.Round(dr["DEBIT_SGD"].ToString().ToDouble(), 2);
                        lCloseInfo[13] += Math.Round(dr["CREDIT_SGD"].ToString().ToDouble(), 2);
                    }

                    #endregion

                    #region _ DateTime Between

                    // rowFilter is rebuilt for the period rows. When dt has no rows, or no case
                    // below matches, it stays empty and Select returns every row of dt.
                    rowFilter = string.Empty;

                    if (dt.Rows.Count != 0)
                    {
                        // For _s112 and _s128 accounts only the all-bank, A001 case gets a filter,
                        // matching DEBIT or CREDIT by prefix; any other bank or department choice
                        // for these accounts took the first source above.
                        if (sAccCD.IndexOf(Account_C200_Manager._s112) == 0)
                        {
                            if ("A001" == sDepartmentCD && "ALL" == sBankCD)
                            {
                                rowFilter = string.Format("DEBIT Like '{0}%' OR CREDIT Like '{1}%' ", Account_C200_Manager._s112, Account_C200_Manager._s112);
                            }
                        }
                        else if (sAccCD.IndexOf(Account_C200_Manager._s128) == 0)
                        {
                            if ("A001" == sDepartmentCD && "ALL" == sBankCD)
                            {
                                rowFilter = string.Format("DEBIT Like '{0}%' OR CREDIT Like '{1}%' ", Account_C200_Manager._s128, Account_C200_Manager._s128);
                            }
                        }
                        else
                        {
                            // Other accounts match DEBIT or CREDIT exactly, narrowed by MG_CD for
                            // a department and by a BANK_CD prefix when a bank is chosen; the last
                            // case also covers a bank chosen with department A001, which then
                            // filters MG_CD on A001.
                            if ("A001" == sDepartmentCD && "ALL" == sBankCD)
                            {
                                rowFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", sAccCD);
                            }
                            else if ("A001" != sDepartmentCD && "ALL" == sBankCD)
                            {
                                rowFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", sAccCD);
                                rowFilter = string.Format("({0}) AND MG_CD IN('{1}')", rowFilter, sDepartmentCD);
                            }
                            else
                            {
                                rowFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", sAccCD);
                                rowFilter = string.Format("({0}) AND MG_CD IN('{1}') AND BANK_CD Like '{2}%'", rowFilter, sDepartmentCD, sBankCD);
                            }
                        }
                    }

                    filteredRow = dt.Select(rowFilter);

                    // getBasicMoney adds the period rows to the closed totals, matching DEBIT or
                    // CREDIT by prefix of the account code.
                    lCloseInfo = getBasicMoney(filteredRow, lCloseInfo, sAccCD);

                    int ckdp = 0;
                    if (lCloseInfo.Count > 0)
                    {
                        // ckdp is the debit slot of the selected currency's pair in lCloseInfo; a
                        // 0 result falls back to 2, the first foreign pair, since slot 0 holds the
                        // base currency.
                        ckdp = Common.getStartIndexforFC(ucFCType1.getResult());
                        if (ckdp == 0)
                            ckdp = 2;

                        // E.g. lCloseInfo[0] = 5,000 and lCloseInfo[1] = 2,000 give an opening of
                        // 3,000; with ckdp 4 the foreign opening is lCloseInfo[4] minus
                        // lCloseInfo[5].
                        balance_Tot_Amount = balance_Run_Amount = lCloseInfo[0] - lCloseInfo[1];
                        balance_Tot_Fc_Amount = balance_Run_Fc_Amount = lCloseInfo[ckdp] - lCloseInfo[ckdp + 1];
                        glD_tot_Amt = lCloseInfo[0];
                        glC_tot_Amt = lCloseInfo[1];
                        glD_tot_Fc_Amt = lCloseInfo[ckdp];
                        glC_tot_Fc_Amt = lCloseInfo[ckdp + 1];
                    }
                    #endregion
                }
                #endregion

                // Rows are walked in table order, the order the procedure returned, and each
                // balance includes its own row: opening 3,000, then debit 500 shows 3,500, then
                // credit 1,200 shows 2,300.
                foreach (DataRow dr in dv.Table.Rows)
                {
                    // BeginEdit holds the row's change notifications until EndEdit below.
                    dr.BeginEdit();

                    glD_tot_Amt += AM_CommonAPI.AsDouble(dr["DEBIT_AMOUNT"]);
                    glC_tot_Amt += AM_CommonAPI.AsDouble(dr["CREDIT_AMOUNT"]);
                    glD_tot_Fc_Amt += AM_CommonAPI.AsDouble(dr["DEBIT_FC_AMOUNT"]);
                    glC_tot_Fc_Amt += AM_CommonAPI.AsDouble(dr["CREDIT_FC_AMOUNT"]);

                    // The compound assignment moves the running total and stores the new value in
                    // the row in one step.
                    dr["BALANCE"] = balance_Run_Amount += AM_CommonAPI.AsDouble(dr["DEBIT_AMOUNT"]) - AM_CommonAPI.AsDouble(dr["CREDIT_AMOUNT"]);
                    dr["FC_BALANCE"] = balance_Run_Fc_Amount += AM_CommonAPI.AsDouble(dr["DEBIT_FC_AMOUNT"]) - AM_CommonAPI.AsDouble(dr["CREDIT_FC_AMOUNT"]);

                    #region 계정과목

                    // Outside company 2122 every DESCRIPTION_ language column present gets the
                    // same text from getLanguage: the configured language's text when filled, else
                    // a filled fallback, so whichever column is shown carries the description.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2122")
                    {
                        if (dr.Table.Columns.Contains("DESCRIPTION_KOR"))
                        {
                            dr["DESCRIPTION_KOR"] = getLanguage(dr, "DESCRIPTION_");
                        }
                        if (dr.Table.Columns.Contains("DESCRIPTION_ENG"))
                        {
                            dr["DESCRIPTION_ENG"] = getLanguage(dr, "DESCRIPTION_");
                        }
                        if (dr.Table.Columns.Contains("DESCRIPTION_VIET"))
                        {
                            dr["DESCRIPTION_VIET"] = getLanguage(dr, "DESCRIPTION_");
                        }
                    }

                    // MG_DESC_ columns get the same treatment for every company.
                    if (dr.Table.Columns.Contains("MG_DESC_KOR"))
                    {
                        dr["MG_DESC_KOR"] = getLanguage(dr, "MG_DESC_");
                    }
                    if (dr.Table.Columns.Contains("MG_DESC_ENG"))
                    {
                        dr["MG_DESC_ENG"] = getLanguage(dr, "MG_DESC_");
                    }
                    if (dr.Table.Columns.Contains("MG_DESC_VIET"))
                    {
                        dr["MG_DESC_VIET"] = getLanguage(dr, "MG_DESC_");
                    }

                    #endregion

                    dr.EndEdit();
                }

                // The opening row goes in only for department A001, at index 0 of the table, with
                // zero movement and the opening balance in BALANCE and FC_BALANCE.
                if (sDepartmentCD.Equals("A001"))
                {

                    dv.Table.Rows.InsertAt(getOpeningRow(dv.Table, 0, 0, balance_Tot_Amount, 0, 0, balance_Tot_Fc_Amount, ""), 0);
                }
            }

            // Common.getCountry's value minus one is compared with the AM_Enums.Language values.
            int lcCountry = Common.getCountry() - 1;

            // In English or Korean, CUSTOMER_NM is replaced by the language-specific name wherever
            // that name is not empty; other rows keep their original name.
            if (lcCountry == (int)AM_Enums.Language.ENG)
            {

                if (dv.Table.Columns.Contains("CUSTOMER_NM_EN"))
                {
                    List<DataRow> langRows = System.Linq.Enumerable.ToList<DataRow>(dv.Table.AsEnumerable().Where<DataRow>(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != ""));
                    langRows.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                }
            }
            if (lcCountry == (int)AM_Enums.Language.KOR)
            {
                if (dv.Table.Columns.Contains("CUSTOMER_NM_KOR"))
                {
                    List<DataRow> langRows = System.Linq.Enumerable.ToList<DataRow>(dv.Table.AsEnumerable().Where<DataRow>(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != ""));
                    langRows.ForEach(x => x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));

                }
            }
            // The shared closing data and flags are reset after every call, even when the balance
            // work was skipped, so the next load reads them anew.
            Common._dtRecentCloseInfo.Clear();
            Common._bCheckBegin = false;
            Common._bCheckClosing = false;
        }

        /// <summary>
        /// Adds period rows to the closed totals and returns the list it was given, changed in
        /// place. A row adds AMOUNT to slot 0 when DEBIT starts with the account code and to slot 1
        /// when CREDIT does; one row can add to both. FC_AMOUNT, rounded to Common.NUMBER_DIGIT
        /// places, goes to the selected currency's pair only when the row's FC_TYPE contains the
        /// selected code.
        /// </summary>
        public List<double> getBasicMoney(DataRow[] drUseSelectData, List<double> ltCloseInfo, string strAccCD)
        {
            stDisplayCurrency dcInfo = ucFCType1.getResult();

            int ckdp = 0;

            ckdp = Common.getStartIndexforFC(ucFCType1.getResult());

            foreach (DataRow dr in drUseSelectData)
            {
                // Prefix match: account 111 counts a DEBIT of 1111 as well as 111.
                if (dr["DEBIT"].ToString().IndexOf(strAccCD) == 0)
                {
                    ltCloseInfo[0] += dr["AMOUNT"].ToString().ToDouble();
                    if (dr["FC_TYPE"].ToString().Contains(dcInfo.FC_TYPE.ToString()))
                    {
                        ltCloseInfo[ckdp] += Math.Round(dr["FC_AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT);
                    }
                }
                if (dr["CREDIT"].ToString().IndexOf(strAccCD) == 0)
                {
                    ltCloseInfo[1] += dr["AMOUNT"].ToString().ToDouble();
                    if (dr["FC_TYPE"].ToString().Contains(dcInfo.FC_TYPE.ToString()))
                    {
                        ltCloseInfo[ckdp + 1] += Math.Round(dr["FC_AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT);
                    }
                }
            }

            return ltCloseInfo;
        }

        /// <summary>
        /// Writes the localized text for sLanguageCD, wrapped in ***, into a description column in
        /// that column's own language: the active language is switched by the column name, the text
        /// looked up, then the configured language restored. A name containing none of VIET, ENG or
        /// KOR is written in the current language.
        /// </summary>
        private void setDescriptionLanguage(DataRow row, string colName, string sLanguageCD)
        {
            string primary = Utils.BaseSingleton<Config>.Instance.configData.languages;

            if (colName.IndexOf("VIET") > -1) Common.SetCountry("VIET");
            else if (colName.IndexOf("ENG") > -1) Common.SetCountry("ENG");
            else if (colName.IndexOf("KOR") > -1) Common.SetCountry("KOR");
            row[colName] = string.Format("*** {0} ***", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(sLanguageCD));
            Common.SetCountry(primary);
        }

        /// <summary>
        /// Short form for a single balance column: the balance goes in as debit balance and 0 as
        /// credit balance.
        /// </summary>
        private DataRow getOpeningRow(DataTable _dt, double _debit, double _credit, double _balance, double _fc_debit, double _fc_credit, 
            double _fc_balance, string strAccCd = "")
        {
            return getOpeningRow(_dt, _debit, _credit, _balance, 0, _fc_debit, _fc_credit, _fc_balance, 0, strAccCd);
        }

        /// <summary>
        /// Builds a row for the opening line without adding it; the caller inserts it. Description
        /// columns get the localized opening caption, amount and balance columns the given figures,
        /// and every other column DBNull.
        /// </summary>
        private DataRow getOpeningRow(DataTable _dt, double _debit, double _credit, double _balance_debit, 
            double _balance_credit, double _fc_debit, double _fc_credit, double _fc_balance_debit, double _fc_balance_credit, string strAccCd = "")
        {
            DataRow dr = _dt.NewRow();

            // i follows the column position, so dr[i] writes the column being examined.
            int i = 0;
            
            foreach (DataColumn col in _dt.Columns)
            {

                // For company 2122 both description kinds go through setDescriptionLanguage, so
                // each language column holds the caption in its own language. Elsewhere only
                // DESCRIPTION_ columns get the caption in the current language, and DESCRIPTION2_
                // ones fall through to DBNull.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2122" && (col.ColumnName.IndexOf("DESCRIPTION2") > -1 || col.ColumnName.IndexOf("DESCRIPTION") > -1)) setDescriptionLanguage(dr, col.ColumnName, "lbllastyearmoney_BS");
                else if (col.ColumnName.Equals("ACC_CD") && strAccCd != string.Empty) dr[i] = strAccCd;
                else if (col.ColumnName.IndexOf("DESCRIPTION2") < 0 && col.ColumnName.IndexOf("DESCRIPTION") > -1)
                    dr[i] = " *** " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS") + " *** ";
                else if (col.ColumnName.Equals("DEBIT_AMOUNT")) dr[i] = _debit;
                else if (col.ColumnName.Equals("CREDIT_AMOUNT")) dr[i] = _credit;
                else if (col.ColumnName.Equals("BALANCE") || col.ColumnName.Equals("BAL_DEBTOR")) dr[i] = _balance_debit;
                else if (col.ColumnName.Equals("BAL_CREDIT")) dr[i] = _balance_credit;
                else if (col.ColumnName.IndexOf("DEBIT_FC") == 0) dr[i] = _fc_debit;
                else if (col.ColumnName.IndexOf("CREDIT_FC") == 0) dr[i] = _fc_credit;
                else if (col.ColumnName.Equals("FC_BALANCE") || col.ColumnName.Equals("FC_BAL_DEBTOR")) dr[i] = _fc_balance_debit;
                else if (col.ColumnName.Equals("FC_BAL_CREDIT")) dr[i] = _fc_balance_credit;
                else dr[i] = DBNull.Value;

                i++;
            }

            return dr;
        }

        /// <summary>
        /// Picks one text from the KOR, ENG and VIET variants of a column prefix, preferring the
        /// configured language. Later assignments win, so each case runs from lowest to highest
        /// priority. E.g. with ENG configured, ENG empty, KOR and VIET filled: VIET is set, then
        /// replaced by KOR. Missing columns count as empty; another configured language, or all
        /// variants empty, gives an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string result = string.Empty;

            string KOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string ENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string VIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            string primary = Utils.BaseSingleton<Config>.Instance.configData.languages;

            switch (primary)
            {
                case "KOR":
                    if (VIET != string.Empty) result = VIET;
                    if (ENG != string.Empty) result = ENG;
                    if (KOR != string.Empty) result = KOR;
                    break;
                case "ENG":
                    if (VIET != string.Empty) result = VIET;
                    if (KOR != string.Empty) result = KOR;
                    if (ENG != string.Empty) result = ENG;
                    break;
                case "VIET":
                    if (KOR != string.Empty) result = KOR;
                    if (ENG != string.Empty) result = ENG;
                    if (VIET != string.Empty) result = VIET;
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Styles a plain grid after PopulateColumns: hides code columns, restores saved widths,
        /// sets number and date formats, and shows columns by currency mode and language. Lookups
        /// by name such as Columns["NOTE"] need the procedure to return those fields; a missing one
        /// throws, and getData shows the message.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView grdView = (GridView)grid.DefaultView;

            Common.SetAutoHeightGridView(grid, grdView, 0);

            stDisplayCurrency dc = ucFCType1.getResult();

            #region Column Visible


            grdView.Columns["NOTE"].Visible = false;
            grdView.Columns["CHIT_CD"].Visible = false;
            grdView.Columns["CHIT_TYPE"].Visible = false;
            grdView.Columns["LATEST_YMD"].Visible = false;
            grdView.Columns["CUSTOMER_NM_EN"].Visible = false;
            grdView.Columns["CUSTOMER_NM_KOR"].Visible = false;


            #endregion

            // Saved widths are indexed by AbsoluteIndex, the order in which the columns were
            // created, so they line up only while the procedure keeps its column order; columns
            // beyond the saved array keep their default width.
            int[] intGridColWidth = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BANK_BOOK, grdView.Name);
            
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdView.Columns)
            {
                if (intGridColWidth != null && intGridColWidth.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    int intColumnWidth = intGridColWidth[column.AbsoluteIndex];
                    column.Width = intColumnWidth;
                }

                column.OptionsColumn.AllowEdit = false;

                string sDisplayFormatString = string.Empty;

                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Amount-like fields, matched by substring so any name containing AMOUNT, Deb or
                // Cdt counts, get N0, or N plus NUMBER_DIGIT for FC_ fields; e.g. with
                // NUMBER_DIGIT 2, DEBIT_FC_AMOUNT shows 1,234.50.
                if (column.FieldName.IndexOf("AMOUNT") > -1 || column.FieldName.IndexOf("Deb") > -1 || column.FieldName.IndexOf("Cdt") > -1 || 
                    column.FieldName.IndexOf("DEBTOR_TOT") > -1 || column.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || 
                    column.FieldName.IndexOf("DEBTOR_CASH") > -1 || column.FieldName.IndexOf("CREDIT_TOT") > -1 || 
                    column.FieldName.IndexOf("CREDIT_NOCASH") > -1 || column.FieldName.IndexOf("CREDIT_CASH") > -1 ||
                    column.FieldName.Equals("SUPPLY_NUM") || column.FieldName.Equals("VAT_NUM") || column.FieldName.Equals("VAT_HHDV") || column.FieldName.Equals("VAT_GTGT") || column.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                 {
                    if (column.FieldName.IndexOf("FC_") > -1) sDisplayFormatString = "N" + Common.NUMBER_DIGIT; 
                    else sDisplayFormatString = "N0";

                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = sDisplayFormatString;
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1 || column.FieldName.IndexOf("BAL_") > -1)
                {
                    // Balance fields take the same two formats.
                    if (column.FieldName.IndexOf("FC_") > -1) sDisplayFormatString = "N" + Common.NUMBER_DIGIT; 
                    else sDisplayFormatString = "N0";

                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = sDisplayFormatString;
                }

                #region 부서 코드 숨기기

                // Of the DEP_NAME_ columns only the configured language keeps its visibility; the
                // others are hidden.
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (column.FieldName != "DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }

                #endregion

                #region 관리항목 코드 숨기기

                // All MG_DESC_ columns are hidden here; the configured language's one is shown
                // again after the loop.
                if (column.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    column.Visible = false;
                }

                #endregion
                #region 계정과목명 숨기기

                if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    if (column.FieldName.IndexOf(Utils.BaseSingleton<Config>.Instance.configData.languages) < 0)
                    {
                        column.Visible = false;
                    }
                }

                #endregion


                #region GridColume FC_ visible

                // Every description column is hidden in the loop, and the ones to show are chosen
                // after it, per company.
                if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    column.Visible = false;
                }

                // FC_ columns show in every mode but VND, and the base amounts below hide only in
                // FC mode, so VND_FC shows both sets.
                if (column.FieldName.IndexOf("FC_") > -1)
                    column.Visible = (DisplayCurrencyWay.VND != dc.DCWayCode);


                #endregion

                if (column.FieldName.Equals("AMOUNT")
                    || column.FieldName.Equals("DEBIT_AMOUNT")
                    || column.FieldName.Equals("CREDIT_AMOUNT")
                    || column.FieldName.Equals("BALANCE")
                    || column.FieldName.IndexOf("BAL_") == 0
                    || column.FieldName.Equals("preDeb")
                    || column.FieldName.Equals("preCdt")
                    || column.FieldName.Equals("Deb")
                    || column.FieldName.Equals("Cdt")
                    || column.FieldName.Equals("endDeb")
                    || column.FieldName.Equals("endCdt")
                    || column.FieldName.Equals("DEBTOR_TOT")
                    || column.FieldName.Equals("DEBTOR_CASH")
                    || column.FieldName.Equals("DEBTOR_NOCASH")
                    || column.FieldName.Equals("CREDIT_TOT")
                    || column.FieldName.Equals("CREDIT_CASH")
                    || column.FieldName.Equals("CREDIT_NOCASH")
                    )
                {
                    column.Visible = (DisplayCurrencyWay.FC == dc.DCWayCode) ? false : true;
                }

                if (column.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string sDateTimeFormat = Common.getDateTimeFormat();

                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    column.DisplayFormat.FormatString = sDateTimeFormat;
                }

                #region _ 설명 (중복 제거)

                // Auto-filter on description columns matches any part of the text.
                if (column.FieldName.Contains("DESCRIPTION"))
                    column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

                #endregion
            }

            // For company 2122 all six description columns show side by side, told apart by the
            // captions from setLanguageforGridControl.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2122")
            {
                grdView.Columns["DESCRIPTION_VIET"].Visible = true;
                grdView.Columns["DESCRIPTION_ENG"].Visible = true;
                grdView.Columns["DESCRIPTION_KOR"].Visible = true;

                grdView.Columns["DESCRIPTION2_VIET"].Visible = true;
                grdView.Columns["DESCRIPTION2_ENG"].Visible = true;
                grdView.Columns["DESCRIPTION2_KOR"].Visible = true;

                grdView.Columns.ColumnByFieldName("MG_DESC_" + Utils.BaseSingleton<Config>.Instance.configData.languages).Visible = true; // 관리항목명 보이게 하기                
            }
            else
            {
                // Elsewhere one DESCRIPTION2_ column shows: the configured language's, else ENG,
                // else VIET. If none exists the index stays 0 and the MG_DESC_ column goes to
                // position 1.
                int CHIT_DESCRIPTION_COLUMNINDEX = 0;

                GridColumn col = grdView.Columns.ColumnByFieldName("DESCRIPTION2_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
                if (null != col)
                {
                    col.Visible = true;
                    CHIT_DESCRIPTION_COLUMNINDEX = col.VisibleIndex;
                }
                else
                {
                    if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                    {
                        grdView.Columns["DESCRIPTION2_ENG"].Visible = true;
                        CHIT_DESCRIPTION_COLUMNINDEX = grdView.Columns["DESCRIPTION2_ENG"].VisibleIndex;
                    }
                    else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                    {
                        grdView.Columns["DESCRIPTION2_VIET"].Visible = true;
                        CHIT_DESCRIPTION_COLUMNINDEX = grdView.Columns["DESCRIPTION2_VIET"].VisibleIndex;
                    }
                }

                // The configured language's MG_DESC_ column is used without a null check, so it
                // must exist; it is placed right after the shown DESCRIPTION2_ column.
                col = grdView.Columns.ColumnByFieldName("MG_DESC_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
                col.VisibleIndex = CHIT_DESCRIPTION_COLUMNINDEX + 1;
                col.Visible = true; // 관리항목명 보이게 하기 

                // DESCRIPTION_ follows the same fallback order, without moving the column.
                col = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
                if (null != col)
                {
                    col.Visible = true;
                }
                else
                {
                    if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                    {
                        grdView.Columns["DESCRIPTION_ENG"].Visible = true;
                    }
                    else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                    {
                        grdView.Columns["DESCRIPTION_VIET"].Visible = true;
                    }
                }
            }

            // FC_DATETIME is hidden after the loop so the FC_ rule there cannot show it.
            grdView.Columns["FC_DATETIME"].Visible = false;


        }

        /// <summary>
        /// Lays out the banded print grid: all columns start hidden, bands are rebuilt from
        /// scratch, and only the columns placed in them are shown. VND shows debit, credit and
        /// BALANCE; FC the foreign pair and FC_BALANCE; VND_FC nests base and foreign columns under
        /// debit, credit and balance. The report orientation is set here for the print that
        /// follows.
        /// </summary>
        private void setGridControlAttribute_Bands(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            BandedGridView grdView = (BandedGridView)grid.DefaultView;


            // Amounts and balances use N2, or N0 for company 2272; FC_ columns always use
            // NUMBER_DIGIT places, and since that test comes second it wins for names like
            // DEBIT_FC_AMOUNT.
            string sNumeric = "N2";

            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2272")
                sNumeric = "N0";

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                col.Visible = false;
                Common.SetWithForGird(grdView.AppearancePrint.HeaderPanel.Font, col);

                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string sDateTimeFormat = Common.getDateTimeFormat();

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = sDateTimeFormat;
                }

                if (col.FieldName.IndexOf("AMOUNT") > -1 || col.FieldName.IndexOf("BALANCE") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = sNumeric;
                }
                if (col.FieldName.IndexOf("FC_") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                }

                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }

            Common.SetAutoHeightGridView(grid, grdView, 0);

            stDisplayCurrency dc = ucFCType1.getResult();

            // Clearing removes the designer's gridBand2 and any bands from an earlier print, so
            // repeated prints do not stack bands.
            grdView.Bands.Clear();
            // The top band groups number and date; every band's header font is built from
            // Common.GetFontFamily at this band's header size.
            GridBand gridBand = grdView.Bands.Add();
            gridBand.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblChit");

            // font
            gridBand.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

            // Alignment
            gridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand10 = grdView.Bands.Add();
            gridBand10.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD1");
            // font
            gridBand10.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

            // Alignment
            gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand9 = grdView.Bands.Add();
            gridBand9.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No");
            // font
            gridBand9.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

            // Alignment
            gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The number band is added before the date band, which sets their order under the top
            // band.
            gridBand.Children.Add(gridBand9);
            gridBand.Children.Add(gridBand10);


            GridBand gridBand2 = grdView.Bands.Add();
            gridBand2.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACC_DESC");

            // font
            gridBand2.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

            // Alignment
            gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBand2.RowCount = 2;

            GridBand gridBand3 = grdView.Bands.Add();
            gridBand3.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account");

            // font
            gridBand3.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

            // Alignment
            gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBand3.RowCount = 2;

            GridBand gridBand4 = grdView.Bands.Add();
            gridBand4.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MOVEMENT");

            // font
            gridBand4.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

            // Alignment
            gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand5 = grdView.Bands.Add();
            gridBand5.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BALANCE");

            // font
            gridBand5.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

            // Alignment
            gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridBand5.RowCount = 2;

            grdView.Columns["CHIT_NO"].OwnerBand = gridBand9; // 전표번호
            grdView.Columns["CHIT_NO"].Visible = true;
            grdView.Columns["CHIT_NO"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            grdView.Columns["CHIT_YMD"].OwnerBand = gridBand10; // 월일
            grdView.Columns["CHIT_YMD"].Visible = true;
            grdView.Columns["CHIT_YMD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Company 2100 shows DESCRIPTION2_ in the description band and every other company
            // DESCRIPTION_, both in the configured language.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100")
            {
                grdView.Columns["DESCRIPTION2_" + Utils.BaseSingleton<Config>.Instance.configData.languages].OwnerBand = gridBand2; // 계정과목 그룹
                grdView.Columns["DESCRIPTION2_" + Utils.BaseSingleton<Config>.Instance.configData.languages].Visible = true;
            }
            else
            {
                grdView.Columns["DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages].OwnerBand = gridBand2; // 계정과목 그룹
                grdView.Columns["DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages].Visible = true;
            }

            grdView.Columns["CSD_ACC_CD"].OwnerBand = gridBand3; // 상대계정
            grdView.Columns["CSD_ACC_CD"].Visible = true;
            grdView.Columns["CSD_ACC_CD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                GridBand gridBand6 = grdView.Bands.Add();
                gridBand6.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT");

                // font
                gridBand6.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                GridBand gridBand7 = grdView.Bands.Add();
                gridBand7.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT");

                // font
                gridBand7.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBand4.Children.Add(gridBand6);
                gridBand4.Children.Add(gridBand7);


                grdView.Columns["DEBIT_AMOUNT"].OwnerBand = gridBand6; // 차변금액
                grdView.Columns["DEBIT_AMOUNT"].Visible = true;
                grdView.Columns["CREDIT_AMOUNT"].OwnerBand = gridBand7; // 대변금액
                grdView.Columns["CREDIT_AMOUNT"].Visible = true;
                grdView.Columns["BALANCE"].OwnerBand = gridBand5;
                grdView.Columns["BALANCE"].Visible = true;

                // Portrait for this single-currency layout, overriding the landscape default set
                // at the start of printing.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = false;
            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {

                GridBand gridBand8 = grdView.Bands.Add();
                gridBand8.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT_FC_AMOUNT");

                // font
                gridBand8.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                GridBand gridBandFC_Credit = grdView.Bands.Add();
                gridBandFC_Credit.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT_FC_AMOUNT");

                // font
                gridBandFC_Credit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBandFC_Credit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                grdView.Columns["DEBIT_FC_AMOUNT"].OwnerBand = gridBand8; // 차변금액
                grdView.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                grdView.Columns["CREDIT_FC_AMOUNT"].OwnerBand = gridBandFC_Credit; // 대변금액
                grdView.Columns["CREDIT_FC_AMOUNT"].Visible = true;

                gridBand4.Children.Add(gridBand8);
                gridBand4.Children.Add(gridBandFC_Credit);

                grdView.Columns["FC_BALANCE"].OwnerBand = gridBand5;
                grdView.Columns["FC_BALANCE"].Visible = true;
                // In FC mode the balance band is re-captioned FC_BALANCE.
                gridBand5.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FC_BALANCE");

                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = false;
            }
            else
            {
                #region Band/캡션/Add
                GridBand gridBand6 = grdView.Bands.Add();
                gridBand6.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT");

                // font
                gridBand6.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                GridBand gridBand7 = grdView.Bands.Add();
                gridBand7.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT");

                // font
                gridBand7.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBand4.Children.Add(gridBand6);
                gridBand4.Children.Add(gridBand7);

                // Both base-currency sub-bands share one caption, AMOUNT plus VNĐ, and both
                // foreign ones AMOUNT plus the FCAmount text; their parent debit or credit band
                // tells them apart.
                GridBand gridBand8 = grdView.Bands.Add();
                gridBand8.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT") + " VNĐ";

                // font
                gridBand8.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                GridBand gridBandVND_Credit = grdView.Bands.Add();
                gridBandVND_Credit.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT") + " VNĐ";

                // font
                gridBandVND_Credit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBandVND_Credit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                GridBand gridBandFC_Debit = grdView.Bands.Add();
                gridBandFC_Debit.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT") + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FCAmount");

                // font
                gridBandFC_Debit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBandFC_Debit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                GridBand gridBand9_Credit = grdView.Bands.Add();
                gridBand9_Credit.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT") + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FCAmount");

                // font
                gridBand9_Credit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand9_Credit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


                GridBand gridBandVND_Balance = grdView.Bands.Add();
                gridBandVND_Balance.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BALANCE") + " VNĐ";

                // font
                gridBandVND_Balance.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBandVND_Balance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                GridBand gridBand11 = grdView.Bands.Add();
                gridBand11.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BALANCE") + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FCAmount");

                // font
                gridBand11.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand.AppearanceHeader.Font.Size);

                // Alignment
                gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBand6.Children.Add(gridBand8);
                gridBand6.Children.Add(gridBandFC_Debit);

                gridBand7.Children.Add(gridBandVND_Credit);
                gridBand7.Children.Add(gridBand9_Credit);

                gridBand5.Children.Add(gridBandVND_Balance);
                gridBand5.Children.Add(gridBand11);
                #endregion

                #region 컬럼/밴드 대입

                grdView.Columns["DEBIT_AMOUNT"].OwnerBand = gridBand8; // 차변금액
                grdView.Columns["DEBIT_AMOUNT"].Visible = true;

                grdView.Columns["CREDIT_AMOUNT"].OwnerBand = gridBandVND_Credit; // 대변금액
                grdView.Columns["CREDIT_AMOUNT"].Visible = true;


                grdView.Columns["DEBIT_FC_AMOUNT"].OwnerBand = gridBandFC_Debit; // 차변금액
                grdView.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                grdView.Columns["CREDIT_FC_AMOUNT"].OwnerBand = gridBand9_Credit; // 대변금액
                grdView.Columns["CREDIT_FC_AMOUNT"].Visible = true;


                grdView.Columns["BALANCE"].OwnerBand = gridBandVND_Balance;
                grdView.Columns["BALANCE"].Visible = true;

                grdView.Columns["FC_BALANCE"].OwnerBand = gridBand11;
                grdView.Columns["FC_BALANCE"].Visible = true;
                #endregion

                // Landscape for this wider layout with both currencies.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = true;
            }

            #region setting

            // Column headers are hidden and not printed, so the bands alone label the columns.
            grdView.OptionsPrint.PrintHeader = false; // 출력 제목 > 전체선택하기> 제목이라인에 Ctrl c + v

            grdView.OptionsView.ShowColumnHeaders = false; // Show Column Hide (인쇄)

            #endregion
        }

        /// <summary>
        /// Builds a row filter that keeps rows with a non-zero debit or credit in the current
        /// mode's amounts, plus, when colName is given, rows whose colName starts with ***, such as
        /// the captions setDescriptionLanguage writes. E.g. FC mode and DESCRIPTION_ENG give:
        /// DESCRIPTION_ENG LIKE '***%' OR DEBIT_FC_AMOUNT &lt;&gt; 0 or CREDIT_FC_AMOUNT &lt;&gt;
        /// 0.
        /// </summary>
        private string getRowFilter(string colName)
        {
            string sBalanceCol = StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : string.Format("{0} LIKE '***%' OR ", colName);
            string sAMOUNT = " DEBIT_{0}AMOUNT <> 0 or CREDIT_{0}AMOUNT <> 0";

            stDisplayCurrency dc = ucFCType1.getResult();
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                return sBalanceCol + string.Format(sAMOUNT, "");

            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                return sBalanceCol + string.Format(sAMOUNT, "FC_");
            }
            else
            {
                return sBalanceCol + string.Format(sAMOUNT, "") + " or " + string.Format(sAMOUNT, "FC_");
            }
        }

        #endregion

        #region _ Grid Event

        /// <summary>
        /// Opens the focused row's voucher in FormCHIT_INPUT, with CHIT_TYPE as the voucher kind
        /// and the current date range, and reloads when that dialog returns OK. Group and filter
        /// rows have negative handles and are skipped; the opening row holds DBNull in both
        /// columns, so the checks below stop it.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                string strSlipNo = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string strSlipDegree = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (strSlipNo != null && strSlipNo != string.Empty && strSlipDegree != null && strSlipDegree != string.Empty)
                {
                    FormCHIT_INPUT fci_form = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(strSlipDegree), strSlipNo,
                        Convert.ToDateTime(ucDate11.getResult()[0]), Convert.ToDateTime(ucDate11.getResult()[1]));
                    if (fci_form.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);

                        SetColumnVisible();
                    }
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 컬럼 넓이 조절 이벤트
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Saves every column width, indexed by position in Columns, under the BANK_BOOK menu
            // and the grid name; setGridControlAttribute reads them back by AbsoluteIndex on the
            // next load. Any single change stores the whole set.
            int[] intGridColWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn grdColumn = grdView.Columns[i];
                intGridColWidth[i] = grdColumn.Width;
            }
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BANK_BOOK, grdView.Name, intGridColWidth);
        }

        /// <summary>
        /// Shows a group footer only when its group holds more than one row and the footer belongs
        /// to the row's own level, so single-row groups get no repeated total; rows whose parent is
        /// not a group row keep the default.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;

            int rowParentHandle = view.GetParentRowHandle(e.RowHandle);

            if (!view.IsGroupRow(rowParentHandle))
                return;
            int childCount = view.GetChildRowCount(rowParentHandle);

            bool show = childCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = show;
        }

        /// <summary>
        /// Selected rows get the selected-row appearance at high priority, so it overrides other
        /// appearance settings for those rows.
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
        /// With MouseMove and MouseUp this gives drag selection: the anchor is the row under the
        /// press. A press on a header, group row or empty space gives a negative handle, and
        /// selectRows then does nothing until release.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Reselection happens only on entering a new row: pressing on row 2 and moving to row
            // 5 selects rows 2 to 5, and moving back to row 4 leaves 2 to 4.
            int newCurrentRow = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != newCurrentRow)
            {
                currentRowHandle = newCurrentRow;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles return to -1, so moves after release select nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Finds the find panel's text box as the third item of the FindControl's layout and
        /// attaches the Tab handler. Removing before adding keeps one subscription however often
        /// Layout fires, since delegates to the same method compare equal.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                var findForm = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                var mainLayout = findForm.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                MRUEdit findMRUEdit = ((mainLayout.Items[2]) as DevExpress.XtraLayout.LayoutControlItem).Control as MRUEdit;
                findMRUEdit.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                findMRUEdit.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box sends a Down key to the same editor, posted with BeginInvoke so
            // it runs after the current key handling ends.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate { (sender as MRUEdit).SendKey(args); }));
            }
        }

        #region GridColumn Summary Item

        /// <summary>
        /// Adds footer sums: amount-like columns get a Sum in N0, or NUMBER_DIGIT places for FC_
        /// fields, replacing any earlier summary; the opening row adds nothing since its movement
        /// is zero. Balance columns get none, since running balances do not add up; CSD_ACC_CD gets
        /// an item whose format is the SUMDEBCDT text, so its footer shows that label.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView grdView = (GridView)grid.DefaultView;

            string numericFormat = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                if (col.FieldName.IndexOf("AMOUNT") > -1 || col.FieldName.IndexOf("Deb") > -1 || col.FieldName.IndexOf("Cdt") > -1 ||
                    col.FieldName.IndexOf("DEBTOR_TOT") > -1 || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 ||
                    col.FieldName.IndexOf("DEBTOR_CASH") > -1 || col.FieldName.IndexOf("CREDIT_TOT") > -1 ||
                    col.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col.FieldName.IndexOf("CREDIT_CASH") > -1 ||
                    col.FieldName.Equals("SUPPLY_NUM") || col.FieldName.Equals("VAT_NUM") || col.FieldName.Equals("VAT_HHDV") || col.FieldName.Equals("VAT_GTGT") || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    if (col.FieldName.IndexOf("FC_") > -1) numericFormat = "N" + Common.NUMBER_DIGIT; else numericFormat = "N0";
                    col.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + numericFormat + "}");
                    col.Summary.Add(item);
                }
                else if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                {
                    continue;
                }
                #region 차.대변그룹 Summary
                else if (col.FieldName.IndexOf("CSD_ACC_CD") > -1)
                {
                    col.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT"));
                    col.Summary.Add(item);
                }
                #endregion
            }
        }

        /// <summary>
        /// Replaces the selection with the inclusive range between the two handles, inside
        /// Begin/EndSelection so the view updates once.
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
        /// Returns the row handle under a point in view coordinates; headers, group rows and empty
        /// space give negative handles.
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            GridHitInfo hi = view.CalcHitInfo(new Point(x, y));
            return hi.RowHandle;
        }

        #endregion

        /// <summary>
        /// log_data_input 에서 max(log_cd) 조회 
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            // Reads the highest INPUT_LOG_CD from log_data_input; a null result or a result
            // without rows gives 0.
            int iResult = 0;

            string query = @"select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iResult = ds.Tables[0].Rows[0]["MAX"].ToString().ToInt32();
            }

            return iResult;
        }

        /// <summary>
        /// Sets the six amount and balance columns on the main grid to the selector's current mode:
        /// base only for VND, foreign only for FC, all six otherwise. Nothing happens before data
        /// is bound, since the columns exist only after PopulateColumns. In FC mode the navigation
        /// bar records visibility before the switch, in the other modes after it.
        /// </summary>
        private void SetColumnVisible()
        {
            GridView view = (GridView)gridControl.DefaultView;

            stDisplayCurrency dc = ucFCType1.getResult();

            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (null != gridControl.DataSource)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BALANCE"].Visible = true;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = false;
                    view.Columns["FC_BALANCE"].Visible = false;

                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (null != gridControl.DataSource)
                {
                    ucGridNavBar1.setCurrentVisibleValue();

                    view.Columns["DEBIT_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_AMOUNT"].Visible = false;
                    view.Columns["BALANCE"].Visible = false;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BALANCE"].Visible = true;
                }
            }
            else
            {
                if (null != gridControl.DataSource)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BALANCE"].Visible = true;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BALANCE"].Visible = true;

                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
        }

        #endregion

    }
}
