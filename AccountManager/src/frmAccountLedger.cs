/*
 * Shows an account ledger for a date range, a set of three-character account codes, a department
 * and a currency display mode, and prints or exports it. getData calls the getAccLedgerMulti
 * procedure, loads the account list into accountTable and adds the GROUPTEXT column. It then hands
 * the table to setGridData, which runs setDataProcess to insert opening, period-sum, year-to-date
 * and closing-balance rows before binding, filtering and formatting the grid. The on-screen
 * gridControl holds the working data, while printGridControl and the banded myGridControl1 are
 * filled only for printing. The isPrinting and isProcessLangChange flags and iInputDataMax change
 * how reloads behave across events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Linq;
using ValvaVio;

namespace AccountManager
{
    public partial class frmAccountLedger : DevExpress.XtraEditors.XtraForm
    {
        #region Windows 모드로 폼을 띄울 때 관련 변수들
        /// <summary>
        /// Set only by the constructor that receives an account code. When true, Escape closes the
        /// form, and Shown focuses the grid instead of asking the nav bar for its visibility info.
        /// </summary>
        bool isWindowsMode = false;
        /// <summary>
        /// Highest INPUT_LOG_CD in log_data_input at the last deactivation. Activated reloads the
        /// grid only when the current maximum is larger, for example 120 stored and 125 found. It
        /// starts at 0, so the first activation reloads whenever the log table holds any positive
        /// code.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse when a drag selection started. -1 means no drag is in
        /// progress, and MouseUp puts it back to -1.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Last row handle seen during a drag, so MouseMove reselects only when the pointer enters
        /// a different row.
        /// </summary>
        int currentRowHandle = -1;
        /// <summary>
        /// Account list (ACC_CD and the three title columns) that getData loads for the current
        /// decision. addCustomGroupTextColumn, getOpeningRow, getInsertRow and
        /// grdView_CustomDrawGroupRow read it. It stays null until the first query returns a data
        /// set.
        /// </summary>
        DataTable accountTable = null;
        /// <summary>
        /// Name of the synthetic column that addCustomGroupTextColumn adds to every result table.
        /// setGridControlAttribute groups the standard view on it and hides it, and the synthetic
        /// rows fill it from their account code.
        /// </summary>
        readonly String colGroupText = "GROUPTEXT";
        #endregion

        #region - public region -
        /// <summary>
        /// True only while changeLanguage reloads the grid, so getData does not warn about an empty
        /// account selection during a language switch.
        /// </summary>
        bool isProcessLangChange = false;
        /// <summary>
        /// True for the whole print handler. setDataProcess checks it and stops filling
        /// listNewInsertRow, so a reload made for printing hands the nav bar an empty list.
        /// </summary>
        private bool isPrinting = false;
        /// <summary>
        /// Rows with an empty CHIT_CD, which are the opening, sum and balance rows built in
        /// setDataProcess. It is rebuilt on each processing run, and getData passes it to
        /// ucGridNavBar1.setInsertRowOfGridView in its finally block.
        /// </summary>
        List<DataRow> listNewInsertRow = new List<DataRow>();
        /// <summary>
        /// Display currency in effect when the data was last processed. The print handler builds
        /// the unit line of the report header from this copy, not from the current ucFCType1 value.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        #endregion
        #region - init region -

        /// <summary>
        /// Opens the ledger from the menu with all accounts checked and the default range of the
        /// date control.
        /// </summary>
        public frmAccountLedger()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens the ledger for one account code and a given range, in windowed mode.
        /// </summary>
        public frmAccountLedger(string strAccCd, DateTime begin, DateTime end)
        {
            InitializeComponent();
            init(strAccCd, begin, end);
        }
        /// <summary>
        /// Opens the ledger for a given range with all accounts checked, and passes the caller's
        /// display currency to ucFCType1.
        /// </summary>
        public frmAccountLedger(DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            InitializeComponent();
            init(begin, end, isOtherForm_Call, dc);
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void init()
        {
            // Fonts and event wiring come before the controls are filled. registEvent runs once
            // here, so each handler is attached once per form.
            Common.SetFont(this);
            registEvent();
            initControl();
            ucFCType1.init();
            // Only this overload sets the VND display mode on the field. The other two leave it as
            // constructed until setDataProcess copies the ucFCType1 result into it.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucDate11.init();
            // The combo gets the account list from getAccCD, which keeps only three-character
            // codes. All of them are then checked, so the first query covers every account.
            ucCheckedCombobox1.init(getAccCD(), code.ACC_CD, "ACC_CD");
            ucCheckedCombobox1.CheckAllItems();
            ucDepartment1.init();

            // The nav bar is bound to this menu's access code and navBarGroup2 is hidden. The
            // FORM_NO_2_ACC_LEDGER check is registered here, and the print handler reads it to
            // choose the banded format.
            ucGridNavBar1.init(AccessMenuCode.ACCOUNT_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_ACC_LEDGER" });
        }

        /// <summary>
        /// 이건 예금현황에서 넘어오는 초기화
        /// </summary>
        /// <param name="strAccCd"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void init(string strAccCd, DateTime begin, DateTime end)
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucFCType1.init();
            ucDate11.init(begin, end);
            ucCheckedCombobox1.init(getAccCD(), code.ACC_CD, "ACC_CD");
            // Instead of checking every account, it selects the codes that Common.makeAccSubList
            // produces from the passed code.
            ucCheckedCombobox1.setSelectValue(Common.makeAccSubList(strAccCd));

            ucDepartment1.init();

            ucGridNavBar1.init(AccessMenuCode.ACCOUNT_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            // Windowed mode with a fixed 1024 by 500 size. Unlike the other two overloads, this
            // one does not call init_Ctrl_Chk for FORM_NO_2_ACC_LEDGER.
            isWindowsMode = true;
            this.Size = new Size(1024, 500);
        }

        /// <summary>
        /// 이건 자금일보에서 넘어오는 초기화
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void init(DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            // The display currency from the calling form is applied before any data is loaded, so
            // the first query already uses it.
            ucFCType1.init(dc);
            ucDate11.init(begin, end);
            ucCheckedCombobox1.init(getAccCD(), code.ACC_CD, "ACC_CD");
            ucCheckedCombobox1.CheckAllItems();

            ucDepartment1.init();

            ucGridNavBar1.init(AccessMenuCode.ACCOUNT_LEDGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_ACC_LEDGER" });
        }

        /// <summary>
        /// Configures the on-screen view only: find panel without a close button, auto filter row
        /// on, filter panel hidden, whole-row multi-selection, and no editing. setGridData writes
        /// saved filter values back into this auto filter row after each reload.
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

            // 멀티 선택
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Handler for frmPageKindSelect. It stores the page orientation flag the user chose in the
        /// shared report structure before the report is built.
        /// </summary>
        private void frmPageShow_eSelectType(bool bType)
        {
            ReportManager.Instance._rptStruct.Orientation = bType;
        }
        #endregion

        #region - NavBarPrint region -

        /// <summary>
        /// NavBar에서 프린트 버튼 클릭 시 Export 관련 이벤트
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // The second-description flag of the shared report structure is cleared at the start
            // of every print.
            ReportManager.Instance._rptStruct._haveDescription2 = false;
            // Set before any reload below, so setDataProcess leaves listNewInsertRow empty while
            // printing. The finally block clears the flag on every exit path.
            isPrinting = true;
            // The checks use the table behind the on-screen grid. An unbound grid returns
            // silently, and a bound but empty table shows MsgNoPrintData.
            DataTable data = getDataTable();
            if (null == data)
            {
                isPrinting = false;
                return;
            }
            if (data.Rows.Count == 0)
            {
                isPrinting = false;
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", Utils.MessageBoxExButton.OK);
                return;
            }

            // The print and export languages are recorded before any culture switch.
            Common.languages_print = cultureName;
            Common.exportLanguage = Config.Instance.configData.languages;
            // When the requested culture equals the current UI language, the on-screen grid can be
            // printed as it is. Otherwise the data is reloaded under the print culture, and
            // prevLanguage is restored in finally.
            bool isPrint_Language = Config.Instance.configData.languages == cultureName;
            string prevLanguage = Config.Instance.configData.languages;
            // The nav bar's FORM_NO_2_ACC_LEDGER check selects the banded layout in
            // myGridControl1. When it is unchecked, the standard layout is used with a page
            // orientation dialog.
            bool isChkChecked = ucGridNavBar1.getResult_Chk("FORM_NO_2_ACC_LEDGER");
            try
            {
                if (!isChkChecked)
                {
                    // Cancelling the dialog returns from inside try, so finally still clears
                    // isPrinting and restores the culture and fonts.
                    frmPageKindSelect frm = new frmPageKindSelect();
                    frm.eSelectType += new frmPageKindSelect.SelectType(frmPageShow_eSelectType);

                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        frm = null;
                        return;
                    }

                    if (!isPrint_Language)
                    {
                        // The culture is switched first so that getData below produces captions
                        // and localized text in the print language.
                        Common.SetCountry(cultureName);

                        // This branch runs only when the report preview already holds a grid with
                        // a default view. Otherwise no grid is reassigned for the other language.
                        if (null != ReportManager.Instance.Preview.gridControl && null != ReportManager.Instance.Preview.gridControl.DefaultView)
                        {
                            // The hidden printGridView gets the same three-character group
                            // comparison as grdView before it is loaded, and then becomes the
                            // preview grid.
                            printGridView.CustomColumnGroup += new CustomColumnSortEventHandler(grdView_CustomColumnGroup);
                            getData(printGridControl);

                            ReportManager.Instance.Preview.gridControl = printGridControl;

                            // Visible columns are taken from the on-screen grid as configured for
                            // the previous language, so the printout shows the columns the user
                            // sees.
                            List<GridColumn> visibleCols = CommonFunc.DetectingColumnsIsVisible(gridControl, prevLanguage);

                            // For company code 2122, the list keeps only entries that are not
                            // currently visible. It then adds the DESCRIPTION_ and DESCRIPTION2_
                            // columns of the print culture when those are hidden on screen.
                            if (Config.Instance.configData.companyCD == "2122")
                            {
                                visibleCols.RemoveAll(x => x.Visible == true);
                                GridView gView = (GridView)gridControl.DefaultView;
                                GridColumn gCol = gView.Columns["DESCRIPTION_" + cultureName];
                                GridColumn gCol2 = gView.Columns["DESCRIPTION2_" + cultureName];

                                if (!gCol.Visible)
                                    visibleCols.Add(gCol);

                                if (!gCol2.Visible)
                                    visibleCols.Add(gCol2);
                            }

                            // The chosen column set is applied to the preview grid.
                            CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, visibleCols);

                            // For other companies, the summary rows of printGridView are
                            // repositioned using the CHIT_CD column and the language-specific
                            // description column names found in its table.
                            if (Config.Instance.configData.companyCD != "2122")
                            {
                                DataTable dtData = ((DataView)printGridView.DataSource).Table;
                                string DESCRIPTION_ColumnName = CommonFunc.getColNameLanguage(dtData, "DESCRIPTION_");
                                string DESCRIPTION2_ColumnName = CommonFunc.getColNameLanguage(dtData, "DESCRIPTION2_");
                                CommonFunc.resetSummaryInsertRowPosition(printGridView, DESCRIPTION_ColumnName, DESCRIPTION2_ColumnName, "CHIT_CD");
                            }

                            // The nav bar resets the preview grid's visible indexes after its
                            // column set changes.
                            ucGridNavBar1.resetGridColumnVisibleIndex(ReportManager.Instance.Preview.gridControl);
                        }
                    }
                    else
                    {
                        // Same language: the on-screen grid goes to the preview directly, without
                        // a reload.
                        ReportManager.Instance.Preview.gridControl = gridControl;
                    }
                }
                else
                {
                    // The banded format has no page dialog, and orientation is forced to false.
                    ReportManager.Instance._rptStruct.Orientation = false;

                    if (!isPrint_Language)
                    {
                        Common.SetCountry(cultureName);

                        // getData into myGridControl1 goes through setGridControlAttribute_Bands,
                        // because that grid's default view is a BandedGridView.
                        getData(myGridControl1);
                        ReportManager.Instance._rptStruct.Orientation = false;
                        ReportManager.Instance.Preview.gridControl = myGridControl1;

                        // As in the standard branch, the summary rows are repositioned using the
                        // language-specific description columns of the banded table.
                        DataTable dtData = ((DataView)bandedGridView1.DataSource).Table;
                        string DESCRIPTION_ColumnName = CommonFunc.getColNameLanguage(dtData, "DESCRIPTION_");
                        string DESCRIPTION2_ColumnName = CommonFunc.getColNameLanguage(dtData, "DESCRIPTION2_");
                        CommonFunc.resetSummaryInsertRowPosition(bandedGridView1, DESCRIPTION_ColumnName, DESCRIPTION2_ColumnName, "CHIT_CD");
                    }
                    else
                    {
                        // Even in the same language, the banded grid is reloaded, because it does
                        // not follow the on-screen grid.
                        getData(myGridControl1);
                        ReportManager.Instance.Preview.gridControl = myGridControl1;
                    }
                }

                // The header values are read from the filter controls at print time.
                DateTime begin = (DateTime)ucDate11.getResult()[0];
                DateTime end = (DateTime)ucDate11.getResult()[1];
                string search_Txt = (string)ucCheckedCombobox1.getResult();
                stDisplayCurrency dc = displayCurrencyInGrid;

                // Slot 0 gets an account line only when the selection is ALL, and otherwise stays
                // null. Slot 1 always gets the unit line.
                ReportManager.Instance._rptStruct._oETCData = new object[2];
                if (search_Txt == "ALL")
                {
                    ReportManager.Instance._rptStruct._oETCData[0] = String.Format("{0} : {1}", LanguageManager.Instance.getLanguage("ACC", true), LanguageManager.Instance.getLanguage("ALL", true));
                }
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                {
                    ReportManager.Instance._rptStruct._oETCData[1] = String.Format("{0} : VND", LanguageManager.Instance.getLanguage("lblUNIT", true));
                }
                else
                {
                    // Mixed mode prints both units, so VND_FC with FC_TYPE USD gives "VND/USD".
                    // Pure FC mode prints the FC type alone.
                    string sTemp = dc.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + dc.FC_TYPE : dc.FC_TYPE;

                    ReportManager.Instance._rptStruct._oETCData[1] = String.Format("{0} : {1}", LanguageManager.Instance.getLanguage("lblUNIT", true), sTemp);
                }

                // The account list is passed to the report before SetReportData. SetReportData
                // receives the range as short date strings and the Ledger report code.
                DataSet dataSet = Function_Statements.LoadAccList();
                ReportManager.Instance.SetAccListForJounalLedger(dataSet);
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)), Common.StringToShortDateString(Common.DateTimeToString(end)), ReportCode.Ledger);
            }
            catch (Exception ex)
            {
                // A failure in any step above is shown in a message box, and finally still runs.
                isPrinting = false;
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Restoring prevLanguage and reapplying fonts undoes the culture switch made for
                // printing, whether the print finished, failed or was cancelled.
                isPrinting = false;
                if (!isPrint_Language)
                {
                    Common.SetCountry(prevLanguage);
                    Common.SetFont(this);
                }
            }
        }
        #endregion


        #region - event region -
        /// <summary>
        /// Attaches every handler the form uses. Each init overload calls it exactly once, so
        /// handlers are not doubled within one form instance.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmAccountLedger_Shown);
            this.Activated += new EventHandler(frmAccountLedger_Activated);
            this.Deactivate += new EventHandler(frmAccountLedger_Deactivate);
            this.LocationChanged += new EventHandler(frmAccountLedger_LocationChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccountLedger_FormClosed);
            this.KeyDown += new KeyEventHandler(frmAccountLedger_KeyDown);

            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            this.grdView.CustomColumnGroup += new CustomColumnSortEventHandler(grdView_CustomColumnGroup);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
            Chk_AccCode_Only.CheckedChanged += new EventHandler(Chk_AccCode_Only_CheckedChanged);
        }
        /// <summary>
        /// Rows whose ISBOLD display text is exactly "1" get a bold copy of the gridControl font
        /// and a PaleGoldenrod background. Group rows, which have negative handles, are skipped.
        /// </summary>
        private void grdViewPrint_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string sText = view.GetRowCellDisplayText(e.RowHandle, "ISBOLD");

                if (sText.Equals("1"))
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        /// <summary>
        /// Hides the account title columns of the current language when the box is checked, so only
        /// codes remain, and shows them again when it is cleared. Every reload path calls this with
        /// null arguments afterwards, because setGridControlAttribute resets those columns'
        /// visibility.
        /// </summary>
        private void Chk_AccCode_Only_CheckedChanged(object sender, EventArgs e)
        {
            GridView gridView = (GridView)gridControl.DefaultView;

            foreach (GridColumn gridColumn in gridView.Columns)
            {
                // IndexOf(...) == 0 is a prefix test. CSD_ACCTITLE_NM_ needs its own test because
                // it does not start with ACCTITLE_NM_. Title columns in other languages are not
                // touched.
                if (gridColumn.FieldName.IndexOf("ACCTITLE_NM_" + Config.Instance.configData.languages) == 0 ||
                    gridColumn.FieldName.IndexOf("CSD_ACCTITLE_NM_" + Config.Instance.configData.languages) == 0)
                {
                    if (Chk_AccCode_Only.Checked)
                    {
                        gridColumn.Visible = false;
                    }
                    else
                    {
                        gridColumn.Visible = true;
                    }
                }
            }

            // The nav bar rechecks visible indexes after the visibility changes.
            ucGridNavBar1.checkGridColumnVisibleIndex();
        }

        /// <summary>
        /// 언어 변경 시 폼에 있는 컨트롤들의 caption 변경
        /// </summary>
        public void setLanguageforControls(GridView _grdView)
        {
            // Captions come from LanguageManager for the current language, and then each filter
            // control refreshes its own texts.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_17", true);
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer", true);
            Chk_AccCode_Only.Text = LanguageManager.Instance.getLanguage("Nav_Chk_AccCode_Only", true);

            ucFCType1.changeLanguage();
            ucDate11.changeLanguage();
            // The account combo is refilled from getAccCD so its item texts follow the new
            // language.
            ucCheckedCombobox1.changeLanguage(getAccCD(), code.ACC_CD);
            ucDepartment1.changeLanguage();

            // The currency is read after ucFCType1 has changed language, and its FC type is passed
            // to the nav bar together with the view.
            stDisplayCurrency dc = ucFCType1.getResult();

            ucGridNavBar1.changeLanguage(_grdView, dc.FC_TYPE);
        }

        /// <summary>
        /// 언어 변경 시 gridControl의 Description 관련 village명 set(MultiLanguage 아닌 경우)
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Runs from getData's finally for every target grid, even after a failed or skipped
            // query.
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            view.OptionsView.ColumnAutoWidth = false;
            // Because getData's finally runs after setGridData, this puts group footers back to
            // VisibleAlways after setGroupColumn hid them during binding.
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true; //Header 하단에 Footer 표시

            // All three language captions start out equal. Only company code 2122, which shows all
            // three description columns at once, adds a language suffix to each, as in
            // "Description (ENG label)".
            string dVIET = "", dENG = "", dKOR = "";
            string dVIET2 = "", dENG2 = "", dKOR2 = "";

            string DESCRIPTION = LanguageManager.Instance.getLanguage("DESCRIPTION", true);
            dKOR = DESCRIPTION;
            dENG = DESCRIPTION;
            dVIET = DESCRIPTION;

            string DESCRIPTION2 = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
            dVIET2 = DESCRIPTION2;
            dENG2 = DESCRIPTION2;
            dKOR2 = DESCRIPTION2;

            if (Config.Instance.configData.companyCD == "2122")
            {
                dVIET = dVIET + " (" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                dENG = dENG + " (" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                dKOR = dKOR + " (" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";

                dVIET2 = dVIET2 + " (" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                dENG2 = dENG2 + " (" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                dKOR2 = dKOR2 + " (" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";
            }
            // The first matching test wins. CSD_ACCTITLE_NM is tested before ACCTITLE_NM because
            // "CSD_ACCTITLE_NM_KOR" also contains "ACCTITLE_NM". A field with no rule uses its own
            // field name as the language key.
            foreach (GridColumn col in view.Columns)
            {
                if (col.FieldName.IndexOf("DESCRIPTION2_VIET") > -1) col.Caption = dVIET2;
                else if (col.FieldName.IndexOf("DESCRIPTION2_ENG") > -1) col.Caption = dENG2;
                else if (col.FieldName.IndexOf("DESCRIPTION2_KOR") > -1) col.Caption = dKOR2;

                else if (col.FieldName.IndexOf("DESCRIPTION_VIET") > -1) col.Caption = dVIET;
                else if (col.FieldName.IndexOf("DESCRIPTION_ENG") > -1) col.Caption = dENG;
                else if (col.FieldName.IndexOf("DESCRIPTION_KOR") > -1) col.Caption = dKOR;

                else if (col.FieldName.IndexOf(colGroupText) > -1) col.Caption = LanguageManager.Instance.getLanguage("ACC_CD", true);
                else if (col.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("CUSTOMER_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM", true);
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1) col.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("ETC") > -1) col.Caption = LanguageManager.Instance.getLanguage("ETC", true);
                else if (col.FieldName.IndexOf( "DEP_NAME_" + Config.Instance.configData.languages) > -1) col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (col.FieldName.IndexOf("MG_DESC_" + Config.Instance.configData.languages) > -1) col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);
                // Every DEP_NAME_ column, including the current-language one matched above, ends
                // up captioned DepartmentNM.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    col.Caption = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                }

                // Only visible columns are resized, to fit the caption in the grid font.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// NavBar에서 언어 변경 시 발생하는 이벤트
        /// </summary>
        public void changeLanguage()
        {
            // Only a visible form reloads. The flag keeps getData from warning about an empty
            // selection. Afterwards the nav bar's visibility state and the code-only setting are
            // reapplied.
            if (this.Visible)
            {
                isProcessLangChange = true;
                getData(gridControl);
                setLanguageforControls(grdView);

                isProcessLangChange = false;
                ucGridNavBar1.setCurrentVisibleValue();
                Chk_AccCode_Only_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// 그리드의 모든 row를 반환
        /// </summary>
        /// <returns></returns>
        private DataTable getDataTable()
        {
            // Returns the whole table behind the on-screen view, synthetic rows included, whatever
            // the row filter shows. It returns null when the grid has never been bound. The cast
            // relies on setGridData always binding a DataView.
            DataTable temp = null;
            if (null != gridControl.DataSource)
            {
                temp = ((DataView)gridControl.DataSource).Table;
            }
            return temp;
        }
        #endregion

        #region - Skin Form Border Painter region -
        /// <summary>
        /// Form borders are painted by Utils.MyFormPainter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }
        #endregion
        #region - event region -
        /// <summary>
        /// The print grids stay hidden and only gridControl is shown. Data loads before the
        /// captions because setLanguageforControls passes grdView, with its populated columns, to
        /// the nav bar.
        /// </summary>
        private void frmAccountLedger_Shown(object sender, EventArgs e)
        {
            printGridControl.Visible = false;
            getData(gridControl);
            setLanguageforControls(grdView);
            myGridControl1.Visible = false;
            if (isWindowsMode) gridControl.Focus();
            else ucGridNavBar1.getVisibleInfo();

            Chk_AccCode_Only_CheckedChanged(null, null);
        }

        /// <summary>
        /// 폼 활성화 시 로그DB에 쌓인 정보가 변경됐다면 그리드 데이터를 자동으로 변경하는 이벤트
        /// </summary>
        private void frmAccountLedger_Activated(object sender, EventArgs e)
        {
            #region - 로그 DB 확인 후 그리드 행 재조회 여부 판단 -
            // Skipped while IsInitializing is true. A reload happens only when log_data_input has
            // grown since the last deactivation, but the visibility info and the code-only setting
            // are refreshed on every activation.
            if (!this.IsInitializing)
            {
                int maxValue = getLogDataInputMax();
                if (maxValue > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
                Chk_AccCode_Only_CheckedChanged(null, null);
            }
            #endregion
        }

        /// <summary>
        /// 폼이 비활성화 되면
        /// current Input_log_Cd 값(이 폼 안에서 보여진 전표 중에 INPUT_LOG_CD 값 중 가장 큰 값)을 iInputDataMax 변수에 할당하는 이벤트
        /// </summary>
        private void frmAccountLedger_Deactivate(object sender, EventArgs e)
        {
            #region - 행 조회 시 log_data_input DB의 INPUT_LOG_CD(int) 값 중 가장 큰 값을 iInputDataMax에 할당 -
            // One query per deactivation sets the baseline that Activated compares against.
            iInputDataMax = getLogDataInputMax();
            #endregion
        }
        private void frmAccountLedger_LocationChanged(object sender, EventArgs e)
        {
            // 폼 이동 시 쌓인 툴팁을 소멸함.
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }
        /// <summary>
        /// 폼이 닫히면, 쌓인 툴팁을 소멸함.
        /// </summary>
        public void frmAccountLedger_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form before the focused
        /// control. No Handled flag is set, so the control still receives the key.
        /// </summary>
        private void frmAccountLedger_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Ctrl+Q closes the form in every mode, whereas Escape below closes it only in
                // windowed mode.
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;

                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;

                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                // Ctrl+I, Ctrl+G, Down and Delete have no action here.
                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.H:
                    // Ctrl+H opens the focused voucher the same way a double click does.
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;

                // Enter opens the focused voucher when the grid has focus. Otherwise, unless a nav
                // bar control is focused, it reloads through getData directly, which skips the
                // Search button's old-database range checks and closing-day notice.
                case Keys.Return:
                    bool hasActiveControl = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        hasActiveControl = ucGridNavBar1.ActiveControl.Focused;
                    }
                    if (gridControl.Focused)
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!hasActiveControl)
                    {
                        getData(gridControl);
                        ucGridNavBar1.setCurrentVisibleValue();
                        Chk_AccCode_Only_CheckedChanged(null, null);
                    }
                    break;
                case Keys.Escape:
                    if (isWindowsMode)
                    {
                        this.Close();
                    }
                    break;
                case Keys.Down:
                    break;
                // F3 toggles the nav bar pane.
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Delete:
                    break;
            }
        }

        /// <summary>
        /// Checks the range against the old-database switch date before loading, and reloads only
        /// when the whole range stays on the current side.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            #region - 2020 카드년도 넘어가는 시점 체크 -

            // This applies when both the 200 flag and the old-database flag are set. A range that
            // reaches the other side of the switch date calls Common.SearchChangeDecisionType with
            // the MDI parent instead of loading. With switch day S and is200 true, a start date of
            // S minus one day takes that path.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string strStartDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime startC200 = Common.StringToDateTime(strStartDate);
                if (Common.is200 && (startDate.Date < startC200.Date || endDate.Date < startC200.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is200 && (startDate.Date >= startC200.Date || endDate.Date >= startC200.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    #region - 맨 첫날부터 월 마감까지 데이터 선택 시 메세지 띠우고 진행 -

                    // When the closing day is neither 30 nor 31, a range whose start and end share
                    // a month number and whose end is that month's last day shows
                    // MSG_CLOSEDAY_NOTICE, and the search still runs. For example, closing day 25
                    // with an end on the 30th of a 30-day month shows the notice. The month test
                    // ignores the year.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                    {
                        if ((startDate.Month == endDate.Month) &&
                            (endDate.Day == DateTime.DaysInMonth(endDate.Year, endDate.Month)))
                        {
                            Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
                        }
                    }

                    #endregion

                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same switch-date logic as the branch above, using the 133 flags and the C133
                // start date.
                string strStartDate = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime startC133 = Common.StringToDateTime(strStartDate);
                if (Common.is133 && (startDate.Date < startC133.Date || endDate.Date < startC133.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is133 && (startDate.Date >= startC133.Date || endDate.Date >= startC133.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    #region - 맨 첫날부터 월 마감까지 데이터 선택 시 메세지 띠우고 진행 -

                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                    {
                        if ((startDate.Month == endDate.Month) &&
                            (endDate.Day == DateTime.DaysInMonth(endDate.Year, endDate.Month)))
                        {
                            Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
                        }
                    }

                    #endregion

                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                #region - 맨 첫날부터 월 마감까지 데이터 선택 시 메세지 띠우고 진행 -

                // Without an old-database split, only the closing-day notice applies before
                // loading.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                {
                    if ((startDate.Month == endDate.Month) &&
                        (endDate.Day == DateTime.DaysInMonth(endDate.Year, endDate.Month)))
                    {
                        Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
                    }
                }

                #endregion

                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }

            // Reapplied on every path, including the ones that hand off to
            // SearchChangeDecisionType without loading.
            Chk_AccCode_Only_CheckedChanged(null, null);
            #endregion
        }
        #endregion

        #region - floating menu region -
        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 특수 문자 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSqlValue(object value)
        {
            // Null becomes an empty string. Backslashes are doubled first, then single quotes, so
            // it's becomes it''s and a\b becomes a\\b inside the quoted SQL literal.
            if (null == value) return string.Empty;
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 데이터를 바인드하고 관련 함수를 처리
        /// </summary>
        /// <param name="grid"></param>
        public bool getData(GridControl grid)
        {
            // The wait form and the shared connection opened here are released in finally on every
            // path through the try block.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool isReturn = false;

            // The carry-forward date is parsed as yyyyMMdd, and both it and the start date are
            // reduced to yyyyMM integers. A search is allowed only when the carry-forward month is
            // at or before the start month. An earlier start month shows MSG_SEARCH_FAIL with the
            // carry-forward date and stops the query.
            DateTime checkStartDate = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            string search_Txt = (string)ucCheckedCombobox1.getResult();

            // 이월기간 이하 월은 조회해서 안될 조건
            if (StringEx.ToInt32(Common.DateTimeToString(checkStartDate).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(startDate).Substring(0, 6)))
            {
                // Within the allowed months, a pending closing check empties the on-screen
                // gridControl, whichever grid was passed, shows ClosingMonthStatus and stops the
                // query.
                if(Common._bCheckClosing)
                {
                    gridControl.DataSource = null;
                    Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus", true), LanguageManager.Instance.getLanguage("AccountManager", true), Utils.MessageBoxExButton.OK);
                    isReturn = true;
                }
                else
                {
                    isReturn = false;
                }
            }
            else
            {
                DateTime checkStartDate2 = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

                string strTemp = string.Format(LanguageManager.Instance.getLanguage("MSG_SEARCH_FAIL", true), checkStartDate2.ToShortDateString());
                Utils.Ne_MessageBox.Instance.show(strTemp, LanguageManager.Instance.getLanguage("AccountManager", true), Utils.MessageBoxExButton.OK);
                isReturn = true;
            }

            // An empty account selection stops the query, and its message is suppressed during a
            // language switch.
            if (string.IsNullOrEmpty(search_Txt))
            {
                if (!isProcessLangChange)
                {
                    Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgNoSelectAccountCode", true), LanguageManager.Instance.getLanguage("AccountManager", true), Utils.MessageBoxExButton.OK);
                }
                isReturn = true;
                // This clones the schema of the DataView already bound to the target grid. A grid
                // that was never bound is left as it is.
                if (grid.DataSource is DataView)
                {
                    // Binding an empty clone of the current schema clears the rows but keeps the
                    // columns.
                    DataTable temp = ((DataView)grid.DataSource).Table.Clone();
                    grid.DataSource = temp.DefaultView;
                }
            }

            try
            {
                // Returning here still runs finally, so captions, the nav bar list and connection
                // cleanup happen even when nothing was queried.
                if (isReturn) return false;
                // The parameters are, in order, FC type, account selection, start date, end date,
                // decision and department. Each is passed through escapeSqlValue and placed in
                // quotes.
                string sql = string.Format("call getAccLedgerMulti('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')",
                    escapeSqlValue(ucFCType1.getResult().FC_TYPE),
                    escapeSqlValue(ucCheckedCombobox1.getResult()),
                    escapeSqlValue(Common.DateTimeToString(startDate)),
                    escapeSqlValue(Common.DateTimeToString(endDate)),
                    escapeSqlValue(GlobalData.Instance.data.decision),
                    escapeSqlValue(ucDepartment1.getResult())
                    );
                DataSet dataSet = Net_Procedur.Instance.execute(sql);
                // A null result, or one with no tables, leaves the grid as it was and still
                // returns true.
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    // accountTable is refreshed from acclist_info for the same decision, skipping
                    // rows whose ISDEL is '1', before addCustomGroupTextColumn reads it.
                    string accSql = string.Format("SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE decision ='{0}' AND (ISDEL IS NULL OR ISDEL != '1')", escapeSqlValue(GlobalData.Instance.data.decision));
                    accountTable = Net_Procedur.Instance.executeTable(accSql);

                    DataTable temp = dataSet.Tables[0];
                    // The group column must exist before setDataProcess inserts synthetic rows,
                    // because getOpeningRow and getInsertRow fill it.
                    addCustomGroupTextColumn(temp);

                    // Moves DESCRIPTION_KOR to the position of DESCRIPTION_ENG, so KOR comes
                    // before ENG. This also changes which description column setGridData finds
                    // first for the row filter. If either column is missing, this throws and ends
                    // in the catch below.
                    if (temp != null) temp.Columns["DESCRIPTION_KOR"].SetOrdinal(temp.Columns["DESCRIPTION_ENG"].Ordinal);

                    DataView dv = temp.DefaultView;
                    // setGridData runs setDataProcess on this view's table, then binds and formats
                    // the grid.
                    setGridData(grid, dv);
                }

                return true;
            }
            catch (Exception e)
            {
                // The error is shown, and the method falls through to return false after finally.
                Utils.Ne_MessageBox.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set after binding, so they apply to the columns that
                // PopulateColumns created.
                setLanguageforGridControl(grid);

                // The nav bar receives the synthetic rows collected by the last setDataProcess
                // run. If nothing was processed this time, that is still the previous run's list.
                ucGridNavBar1.setInsertRowOfGridView(AccessMenuCode.ACCOUNT_LEDGER, listNewInsertRow);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
                
            }
            return false;
        }

        /// <summary>
        /// Excel Export  시 가상 메뉴를 생성하여 데이터 삽입
        /// </summary>
        /// <param name="grid"></param>
        public bool getDataToExportExcel(GridControl grid, bool isNewform, string strLanguage="", string strPreLanguage = "")
        {
            // Reloads the target grid, and false from getData means nothing is exported.
            if (getData(grid))
            {
                if (!isNewform)
                {
                    stDisplayCurrency dc = ucFCType1.getResult();

                    GridView gView = (GridView)grid.DefaultView;
                    
                    // The nav bar changes captions while languages is temporarily strPreLanguage.
                    // languages is then set to strLanguage and stays that way after the method
                    // returns.
                    Config.Instance.configData.languages = strPreLanguage;
                    ucGridNavBar1.changeLanguage(gView, dc.FC_TYPE);
                    Config.Instance.configData.languages = strLanguage;

                    // Applies the same code-only rule as Chk_AccCode_Only_CheckedChanged to this
                    // grid's title columns for strLanguage.
                    foreach (GridColumn col in gView.Columns)
                    {
                        if (col.FieldName.IndexOf("ACCTITLE_NM_" + Config.Instance.configData.languages) == 0 ||
                            col.FieldName.IndexOf("CSD_ACCTITLE_NM_" + Config.Instance.configData.languages) == 0)
                        {
                            if (Chk_AccCode_Only.Checked)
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

                return true;
            }
            else return false;
        }

        /// <summary>
        /// 그룹을 위한 컬럼을 생성
        /// </summary>
        /// <param name="temp"></param>
        private void addCustomGroupTextColumn(DataTable temp)
        {
            // Adds the GROUPTEXT string column, limited to 200 characters and captioned with the
            // ACC_CD label. Each row's value comes from its ACC_CD through
            // CommonFunc.createGroupTextAccountCode using accountTable, so this must run after
            // accountTable is loaded.
            if (temp == null) return;

            DataColumn col = new DataColumn(colGroupText, typeof(String));
            col.Caption = LanguageManager.Instance.getLanguage("ACC_CD", true);
            col.MaxLength = 200;
            temp.Columns.Add(col);

            for (int i = 0; i < temp.Rows.Count; ++i)
            {
                DataRow row = temp.Rows[i];
                String sAccCd = row["ACC_CD"].ToString();
                CommonFunc.createGroupTextAccountCode(row, accountTable, sAccCd, colGroupText, true);
            }
        }

        /// <summary>
        /// 그리드에 데이터를 바인드하고 그리드의 폰트, 표시 데이터의 형식 등을 지정(includes 'setGridControlAttribute_Bands')
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Binds dv to the grid while keeping the user's focused row and column filters across
            // the reload. A null view or grid returns without binding.
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            //현재 gridView FocuseRowHandle 저장
            int rowhandle = view.FocusedRowHandle;

            //현재 gridView Filter 정보 저장
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] vcInfoArr = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];
            // Active filter entries are copied into an array before the data source changes, so
            // they can be written back once the new columns exist.
            for (int j = 0; j < view.ActiveFilter.Count; j++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vcInfo = view.ActiveFilter[j];
                vcInfoArr[j] = vcInfo;
            }

            // Every call in this file uses the default, so synthetic rows are always inserted
            // before binding.
            if (bDataProcess) setDataProcess(dv);

            // Only the first column whose name contains DESCRIPTION gets a row filter. See
            // getRowFilter for which rows it keeps.
            foreach (DataColumn dc in dv.Table.Columns)
            {
                if (dc.ColumnName.IndexOf("DESCRIPTION") > -1)
                {
                    dv.RowFilter = getRowFilter(dc.ColumnName);
                    break;
                }
            }

            grid.DataSource = dv;
            view.PopulateColumns();
            // The find panel text is reapplied to the new data.
            view.ApplyFindFilter(view.FindFilterText);

            view.OptionsView.ColumnAutoWidth = false;
            view.BestFitColumns();

            // Exact type test: only a BandedGridView default view gets the band layout.
            if (!grid.DefaultView.GetType().Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
            {
                setGridControlAttribute(grid);
            }
            else
            {
                setGridControlAttribute_Bands(grid);
            }

            setGridColumnSummaryItem(grid);

            //FocuseRowHandle 재설정
            if (rowhandle >= 0 && view.RowCount > rowhandle)
                view.FocusedRowHandle = rowhandle;

            //Filter 정보 재설정
            for (int j = 0; j < vcInfoArr.Length; j++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vcInfo = vcInfoArr[j];
                // -999997 is the DevExpress auto filter row handle. Writing each saved value there
                // reapplies the filters the user had typed before the reload.
                view.SetRowCellValue(-999997, vcInfo.Column, vcInfo.Filter.Value); // 한줄고정 그대로두면 The data type of the column does not match the value. 날 수 있으니 체크 필요. 
            }
        }

        /// <summary>
        /// 해당 그리드에 기초잔액, 누계 잔액을 삽입 및 기타( 계정 제목 등) 사용자에 맞는 언어 세팅
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            // Reads the same filter values that getData used, so the inserted rows match the
            // query.
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];
            string dept = ucDepartment1.getResult();
            stDisplayCurrency dc = ucFCType1.getResult();
            // The print header's copy of the display currency is updated on every processing run.
            displayCurrencyInGrid = dc;

            string search_Txt = (string)ucCheckedCombobox1.getResult();

            // ACC_CD condition built from the selection. It filters the recent closing info and
            // the trial balance rows below.
            string _strAccCondition = Common.makeAccCDCondition("ACC_CD", search_Txt);

            #region --InsertData(잔액) -- 그리드 추가 계산
            #region - Get Closing Month Info -

            // GetLastClosingMonthInfo takes the start date's year, month and day and returns two
            // strings. That result goes to ClosingUseMonthFinder twice below.
            string strYear = begin.Year.ToString().Substring(0, 4);
            string strMonth = begin.Month.ToString();
            string[] resultStr = new string[2];
            resultStr = Common.GetLastClosingMonthInfo(strYear, strMonth, begin.Day.ToString());

            #endregion

            // Keys are the distinct three-character ACC_CD prefixes in the result, and each key
            // gets its own opening and summary rows. Hashtable order is not defined, so the
            // insertion order of those rows is not defined either.
            System.Collections.Hashtable checkAccCodeList = new System.Collections.Hashtable();

            string sSelectTContion = string.Empty;
            // Fourteen slots in debit/credit pairs: 0-1 base amount, 2-3 USD, 4-5 KRW, 6-7 EUR,
            // 8-9 HKD, 10-11 JPY and 12-13 SGD. The summary section below reuses slots 0-7 with
            // other meanings.
            double[] trial_Amt_Info = new double[14];

            List<double> dAmount_info = new List<double>(trial_Amt_Info);
            int FC_position = 0;    // FC별로 들어갈 position을 조정해줌
            double tmp_Debit = 0;
            double tmp_Credit = 0;

            // Index of the debit slot for the chosen foreign currency, with the credit slot right
            // after it. A result of 0 falls back to 2, the USD pair.
            FC_position = Common.getStartIndexforFC(dc);
            if (FC_position == 0) FC_position = 2;

            // The opening and summary rows are built only when no closing check is pending.
            if (!Common._bCheckClosing)
            {
                #region - 이월월 중 검색기간 월의 개시 전표가 존재하는 계정 개시 잔액 입력 -

                #region - foreach dataview foreach hashTable -
                // Closing-voucher rows for the closing month derived from resultStr. They add
                // carried-forward amounts per account.
                DataTable closingData = Common.ClosingUseMonthFinder(resultStr, code.CLOSE_SET_TYPE_CLOSE, begin);

                foreach (DataRow row in dv.Table.Rows)
                {
                    if (row["ACC_CD"] != null)
                    {
                        // The first three characters of ACC_CD form the grouping key.
                        string accCd = row["ACC_CD"].ToString().Substring(0, 3);
                        if (!checkAccCodeList.ContainsKey(accCd))
                        {
                            checkAccCodeList.Add(accCd, begin);
                        }
                    }

                    // Outside company code 2122, every language column of DESCRIPTION_ and
                    // DESCRIPTION2_ gets the same text, chosen by getLanguage. With a KOR UI, an
                    // empty KOR value and ENG "Rent", all three columns become "Rent".
                    if (Config.Instance.configData.companyCD != "2122")
                    {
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
                    }

                    // MG_DESC_ columns are unified the same way for every company.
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
                }

                #region - VN 일 경우 -

                // Opening-balance rows are built from closing data only for department A001.
                if ("A001" == dept)
                {
                    // For each prefix, the recent closing rows whose ACC_CD starts with it are
                    // summed. Base debit and credit are added as read, and each foreign pair is
                    // rounded to two places per row.
                    foreach (DictionaryEntry v in checkAccCodeList)
                    {
                        String oChkKey = v.Key.ToString();

                        sSelectTContion = string.Format("ACC_CD like '{0}%'", oChkKey);
                        DataRow[] AccountRows;

                        AccountRows = Common._dtRecentCloseInfo.Select(sSelectTContion);

                        foreach (DataRow row in AccountRows)
                        {
                            dAmount_info[0] += StringEx.ToDouble(row["DEBIT"].ToString());
                            dAmount_info[1] += StringEx.ToDouble(row["CREDIT"].ToString());

                            dAmount_info[2] += Math.Round(StringEx.ToDouble(row["DEBIT_USD"].ToString()), 2);
                            dAmount_info[3] += Math.Round(StringEx.ToDouble(row["CREDIT_USD"].ToString()), 2);

                            dAmount_info[4] += Math.Round(StringEx.ToDouble(row["DEBIT_KRW"].ToString()), 2);
                            dAmount_info[5] += Math.Round(StringEx.ToDouble(row["CREDIT_KRW"].ToString()), 2);

                            dAmount_info[6] += Math.Round(StringEx.ToDouble(row["DEBIT_EUR"].ToString()), 2);
                            dAmount_info[7] += Math.Round(StringEx.ToDouble(row["CREDIT_EUR"].ToString()), 2);

                            dAmount_info[8] += Math.Round(StringEx.ToDouble(row["DEBIT_HKD"].ToString()), 2);
                            dAmount_info[9] += Math.Round(StringEx.ToDouble(row["CREDIT_HKD"].ToString()), 2);

                            dAmount_info[10] += Math.Round(StringEx.ToDouble(row["DEBIT_JPY"].ToString()), 2);
                            dAmount_info[11] += Math.Round(StringEx.ToDouble(row["CREDIT_JPY"].ToString()), 2);

                            dAmount_info[12] += Math.Round(StringEx.ToDouble(row["DEBIT_SGD"].ToString()), 2);
                            dAmount_info[13] += Math.Round(StringEx.ToDouble(row["CREDIT_SGD"].ToString()), 2);
                        }

                        // Closing vouchers whose DEBIT or CREDIT account starts with the prefix
                        // add AMOUNT to that side. FC_AMOUNT counts only when FC_TYPE contains the
                        // chosen currency, rounded to Common.NUMBER_DIGIT. A voucher that matches
                        // on both sides counts on both.
                        sSelectTContion = string.Format("DEBIT LIKE '{0}%' OR CREDIT LIKE '{0}%'", oChkKey);

                        if (closingData.Rows.Count != 0)
                        {
                            DataRow[] results2 = closingData.Select(sSelectTContion);
                            foreach (DataRow row in results2)
                            {
                                #region - 이월월 차변 대변 계산 -

                                if (row["DEBIT"].ToString().Contains(oChkKey))
                                {
                                    dAmount_info[0] += StringEx.ToDouble(row["AMOUNT"].ToString());
                                    {
                                        if (row["FC_TYPE"].ToString().Contains(dc.FC_TYPE))
                                        {
                                            dAmount_info[FC_position] += Math.Round(StringEx.ToDouble(row["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                                        }
                                    }
                                }

                                if (row["CREDIT"].ToString().Contains(oChkKey))
                                {
                                    dAmount_info[1] += StringEx.ToDouble(row["AMOUNT"].ToString());
                                    {
                                        if (row["FC_TYPE"].ToString().Contains(dc.FC_TYPE))
                                        {
                                            dAmount_info[FC_position + 1] += Math.Round(StringEx.ToDouble(row["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                                        }
                                    }
                                }
                                #endregion
                            }
                        }

                        double dAmt_1 = 0.0;
                        double dAmt_2 = 0.0;

                        double dAmt_3 = 0.0;
                        double dAmt_4 = 0.0;

                        // Debit and credit are netted onto one side. 1,500 debit and 400 credit
                        // give 1,100 debit, 300 and 800 give 500 credit, and equal totals give
                        // zero on both sides.
                        if (dAmount_info[0] - dAmount_info[1] > 0)
                        {
                            dAmt_1 = dAmount_info[0] - dAmount_info[1];
                            dAmt_2 = 0;
                        }
                        else
                        {
                            dAmt_1 = 0;
                            dAmt_2 = Math.Abs(dAmount_info[0] - dAmount_info[1]);
                        }

                        // The foreign pair at FC_position is netted the same way.
                        if (dAmount_info[FC_position] - dAmount_info[FC_position + 1] > 0)
                        {
                            dAmt_3 = dAmount_info[FC_position] - dAmount_info[FC_position + 1];
                            dAmt_4 = 0;
                        }
                        else
                        {
                            dAmt_3 = 0;
                            dAmt_4 = Math.Abs(dAmount_info[FC_position] - dAmount_info[FC_position + 1]);
                        }

                        // The opening row is inserted at the top of the table with zero balances
                        // and the bare three-character code as ACC_CD.
                        DataRow dr = getOpeningRow(dv.Table, dAmt_1, dAmt_2, 0, dAmt_3, dAmt_4, 0, oChkKey);
                        dv.Table.Rows.InsertAt(dr, 0);

                        // All fourteen slots are cleared so the next prefix starts from zero.
                        dAmount_info[0] = 0;
                        dAmount_info[1] = 0;

                        dAmount_info[2] = 0;
                        dAmount_info[3] = 0;
                        dAmount_info[4] = 0;
                        dAmount_info[5] = 0;
                        dAmount_info[6] = 0;
                        dAmount_info[7] = 0;
                        dAmount_info[8] = 0;
                        dAmount_info[9] = 0;
                        dAmount_info[10] = 0;
                        dAmount_info[11] = 0;
                        dAmount_info[12] = 0;
                        dAmount_info[13] = 0;
                    }

                    #region - VN 계정이 생성되지 않을 경우 -
                    // Fallback for a query that returned no rows. Opening rows are built per
                    // comma-separated entry of the selection, from the recent closing info
                    // filtered by the account condition.
                    if (0 == checkAccCodeList.Count) // 데이터에 값이 아예 없을때 조회하면 계산을 한다. 
                    {
                        sSelectTContion = string.Concat("", _strAccCondition);
                        DataRow[] AccountRows;
                        AccountRows = Common._dtRecentCloseInfo.Select(sSelectTContion);
                        String[] sParam = search_Txt.Split(',');

                        if (AccountRows.Length > 0)
                        {
                            // CopyToDataTable throws on an empty sequence, which is why the length
                            // check comes first.
                            DataTable Dt = AccountRows.CopyToDataTable();

                            for (int i = 0; i < sParam.Length; i++)
                            {
                                String oChkKey = sParam[i];

                                // Here the slots are cleared at the start of each entry rather
                                // than at the end.
                                dAmount_info[0] = 0;
                                dAmount_info[1] = 0;
                                dAmount_info[2] = 0;
                                dAmount_info[3] = 0;
                                dAmount_info[4] = 0;
                                dAmount_info[5] = 0;
                                dAmount_info[6] = 0;
                                dAmount_info[7] = 0;
                                dAmount_info[8] = 0;
                                dAmount_info[9] = 0;
                                dAmount_info[10] = 0;
                                dAmount_info[11] = 0;
                                dAmount_info[12] = 0;
                                dAmount_info[13] = 0;

                                // Rows whose ACC_CD starts with the entry are summed by the same
                                // rules as the per-prefix loop above.
                                DataRow[] dr = Dt.Select("ACC_CD LIKE '" + oChkKey + "%'"); // 매핑되는 신계정 정보 추출 (종합1행, 전체계정계산에서 신계정 정보는 모두 동일한 데이터. 부분계정 계산은 적용되어서 추출됨.
                                foreach (DataRow row in dr)
                                {
                                    dAmount_info[0] += StringEx.ToDouble(row["DEBIT"].ToString());
                                    dAmount_info[1] += StringEx.ToDouble(row["CREDIT"].ToString());

                                    dAmount_info[2] += Math.Round(StringEx.ToDouble(row["DEBIT_USD"].ToString()), 2);
                                    dAmount_info[3] += Math.Round(StringEx.ToDouble(row["CREDIT_USD"].ToString()), 2);

                                    dAmount_info[4] += Math.Round(StringEx.ToDouble(row["DEBIT_KRW"].ToString()), 2);
                                    dAmount_info[5] += Math.Round(StringEx.ToDouble(row["CREDIT_KRW"].ToString()), 2);

                                    dAmount_info[6] += Math.Round(StringEx.ToDouble(row["DEBIT_EUR"].ToString()), 2);
                                    dAmount_info[7] += Math.Round(StringEx.ToDouble(row["CREDIT_EUR"].ToString()), 2);

                                    dAmount_info[8] += Math.Round(StringEx.ToDouble(row["DEBIT_HKD"].ToString()), 2);
                                    dAmount_info[9] += Math.Round(StringEx.ToDouble(row["CREDIT_HKD"].ToString()), 2);

                                    dAmount_info[10] += Math.Round(StringEx.ToDouble(row["DEBIT_JPY"].ToString()), 2);
                                    dAmount_info[11] += Math.Round(StringEx.ToDouble(row["CREDIT_JPY"].ToString()), 2);

                                    dAmount_info[12] += Math.Round(StringEx.ToDouble(row["DEBIT_SGD"].ToString()), 2);
                                    dAmount_info[13] += Math.Round(StringEx.ToDouble(row["CREDIT_SGD"].ToString()), 2);
                                }

                                sSelectTContion = string.Format("DEBIT LIKE '{0}%' OR CREDIT LIKE '{0}%'", oChkKey);

                                if (closingData.Rows.Count != 0)
                                {
                                    DataRow[] closingRows = closingData.Select(sSelectTContion);
                                    foreach (DataRow row in closingRows)
                                    {
                                        #region - 이월월 차변 대변 계산 -
                                        if (row["DEBIT"].ToString().Contains(oChkKey))
                                        {
                                            dAmount_info[0] += StringEx.ToDouble(row["AMOUNT"].ToString());
                                            {
                                                if (row["FC_TYPE"].ToString().Contains(dc.FC_TYPE))
                                                {
                                                    dAmount_info[FC_position] += Math.Round(StringEx.ToDouble(row["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                                                }
                                            }
                                        }

                                        if (row["CREDIT"].ToString().Contains(oChkKey))
                                        {
                                            dAmount_info[1] += StringEx.ToDouble(row["AMOUNT"].ToString());
                                            {
                                                if (row["FC_TYPE"].ToString().Contains(dc.FC_TYPE))
                                                {
                                                    dAmount_info[FC_position + 1] += Math.Round(StringEx.ToDouble(row["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }

                                double FCAmt_1 = 0.0;
                                double FCAmt_2 = 0.0;
                                double FCAmt_3 = 0.0;
                                double FCAmt_4 = 0.0;

                                if (dAmount_info[0] - dAmount_info[1] > 0)
                                {
                                    FCAmt_1 = dAmount_info[0] - dAmount_info[1];
                                    FCAmt_2 = 0;
                                }
                                else
                                {
                                    FCAmt_1 = 0;
                                    FCAmt_2 = Math.Abs(dAmount_info[0] - dAmount_info[1]);
                                }

                                if (dAmount_info[FC_position] - dAmount_info[FC_position + 1] > 0)
                                {
                                    FCAmt_3 = dAmount_info[FC_position] - dAmount_info[FC_position + 1];
                                    FCAmt_4 = 0;
                                }
                                else
                                {
                                    FCAmt_3 = 0;
                                    FCAmt_4 = Math.Abs(dAmount_info[FC_position] - dAmount_info[FC_position + 1]);
                                }

                                // The row is inserted at the top even when all four amounts are
                                // zero.
                                dv.Table.Rows.InsertAt(getOpeningRow(dv.Table, FCAmt_1, FCAmt_2, 0, FCAmt_3, FCAmt_4, 0, oChkKey), 0);
                            }
                        }
                    }
                    #endregion
                }
                #endregion - VN 일 경우 -

                #endregion

                #endregion

                #region - 계정별 진행 합계 / 누계 / 기말 잔액 행 입력 -
                // Builds the summary rows per prefix. Rows with a non-empty CHIT_CD are period
                // movements and go into slots 0-3. Rows without one go into slots 4-7, including
                // the opening rows inserted above, whose CHIT_CD is null.
                foreach (DictionaryEntry v in checkAccCodeList)
                {
                    String oChkKey = v.Key.ToString();

                    sSelectTContion = string.Format("ACC_CD like '{0}%'", oChkKey);
                    DataRow[] ledgerRows = dv.Table.Select(sSelectTContion);

                    foreach (DataRow row in ledgerRows)
                    {
                        string chitCd = row["CHIT_CD"].ToString();
                        if (string.Empty != chitCd)
                        {
                            dAmount_info[0] += AM_CommonAPI.AsDouble(row["DEBIT_AMOUNT"]);
                            dAmount_info[1] += AM_CommonAPI.AsDouble(row["CREDIT_AMOUNT"]);
                            dAmount_info[2] += AM_CommonAPI.AsDouble(row["DEBIT_FC_AMOUNT"]);
                            dAmount_info[3] += AM_CommonAPI.AsDouble(row["CREDIT_FC_AMOUNT"]);
                        }
                        else
                        {
                            dAmount_info[4] += AM_CommonAPI.AsDouble(row["DEBIT_AMOUNT"]);
                            dAmount_info[5] += AM_CommonAPI.AsDouble(row["CREDIT_AMOUNT"]);
                            dAmount_info[6] += AM_CommonAPI.AsDouble(row["DEBIT_FC_AMOUNT"]);
                            dAmount_info[7] += AM_CommonAPI.AsDouble(row["CREDIT_FC_AMOUNT"]);
                        }
                    }

                    // Period-sum row (type 1), appended at the end. getInsertRow stores its ACC_CD
                    // as the prefix plus "999".
                    dv.Table.Rows.InsertAt(getInsertRow(1, dv.Table, dAmount_info[0], dAmount_info[1], 0, 0, dAmount_info[2], dAmount_info[3], 0, 0, Common.DateTimeToString(begin), oChkKey), dv.Table.Rows.Count);

                    // Slots 4-7 now hold opening plus period amounts, which feed the closing
                    // balance below.
                    dAmount_info[4] += dAmount_info[0];
                    dAmount_info[5] += dAmount_info[1];
                    dAmount_info[6] += dAmount_info[2];
                    dAmount_info[7] += dAmount_info[3];

                    dAmount_info[0] = 0;
                    dAmount_info[1] = 0;
                    dAmount_info[2] = 0;
                    dAmount_info[3] = 0;

                    // Year-to-date totals run from January 1 of the start date's year to the end
                    // date. Type 1 returns credit and type 2 returns debit. Each slot is assigned
                    // rather than added, so when several rows come back the last one counts.
                    DataTable creditYearData = Common.TotalYear_AccumulatedDataInfo(1, string.Format("{0}0101", strYear), Common.DateTimeToString(end), string.Format("{0}%", oChkKey), "");
                    foreach (DataRow yearRow in creditYearData.Rows)
                    {
                        dAmount_info[1] = AM_CommonAPI.AsDouble(yearRow["AMOUNT"]);
                        dAmount_info[3] = AM_CommonAPI.AsDouble(yearRow["FC_AMOUNT"]);
                    }

                    DataTable debitYearData = Common.TotalYear_AccumulatedDataInfo(2, string.Format("{0}0101", strYear), Common.DateTimeToString(end), string.Format("{0}%", oChkKey), "");
                    foreach (DataRow yearRow in debitYearData.Rows)
                    {
                        dAmount_info[0] = AM_CommonAPI.AsDouble(yearRow["AMOUNT"]);
                        dAmount_info[2] = AM_CommonAPI.AsDouble(yearRow["FC_AMOUNT"]);
                    }

                    // Year-to-date row (type 2).
                    dv.Table.Rows.InsertAt(getInsertRow(2, dv.Table, dAmount_info[0], dAmount_info[1], 0, 0, dAmount_info[2], dAmount_info[3], 0, 0, Common.DateTimeToString(begin), oChkKey), dv.Table.Rows.Count);

                    // Closing balance = (opening + period debit) − (opening + period credit).
                    // Opening debit 1,000, period debit 500 and period credit 300 give 1,200 on
                    // the debit side. A negative result goes to credit as its absolute value.
                    double balance = dAmount_info[4] - dAmount_info[5];
                    double fcBalance = dAmount_info[6] - dAmount_info[7];

                    if (balance > 0)
                    {
                        dAmount_info[0] = balance;
                        dAmount_info[1] = 0;
                    }
                    else
                    {
                        dAmount_info[0] = 0;
                        dAmount_info[1] = Math.Abs(balance);
                    }

                    if (fcBalance > 0)
                    {
                        dAmount_info[2] = fcBalance;
                        dAmount_info[3] = 0;
                    }
                    else
                    {
                        dAmount_info[2] = 0;
                        dAmount_info[3] = Math.Abs(fcBalance);
                    }

                    // Closing-balance row (type 3), after which all eight slots are cleared for
                    // the next prefix.
                    dv.Table.Rows.InsertAt(getInsertRow(3, dv.Table, dAmount_info[0], dAmount_info[1], 0, 0, dAmount_info[2], dAmount_info[3], 0, 0, Common.DateTimeToString(begin), oChkKey), dv.Table.Rows.Count);

                    dAmount_info[0] = 0;
                    dAmount_info[1] = 0;
                    dAmount_info[2] = 0;
                    dAmount_info[3] = 0;
                    dAmount_info[4] = 0;
                    dAmount_info[5] = 0;
                    dAmount_info[6] = 0;
                    dAmount_info[7] = 0;
                }
                #endregion
            }
            #endregion

            // After processing, the shared recent closing info is emptied and the begin and
            // closing flags are reset, so the next call starts without them.
            Common._dtRecentCloseInfo.Clear();

            Common._bCheckBegin = false;
            Common._bCheckClosing = false;

            #region - is processLangChanged false -
            // Customer and account title columns are unified through getLanguage for every row,
            // synthetic ones included. Deleted rows are skipped.
            foreach (DataRow row in dv.Table.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                    continue;

                row.BeginEdit();

                if (row.Table.Columns.Contains("CUSTOMER_NM_KOR"))
                {
                    row["CUSTOMER_NM_KOR"] = getLanguage(row, "CUSTOMER_NM_");
                }
                if (row.Table.Columns.Contains("CUSTOMER_NM_ENG"))
                {
                    row["CUSTOMER_NM_ENG"] = getLanguage(row, "CUSTOMER_NM_");
                }
                if (row.Table.Columns.Contains("CUSTOMER_NM_VIET"))
                {
                    row["CUSTOMER_NM_VIET"] = getLanguage(row, "CUSTOMER_NM_");
                }

                if (row.Table.Columns.Contains("CSD_ACCTITLE_NM_KOR"))
                {
                    row["CSD_ACCTITLE_NM_KOR"] = getLanguage(row, "CSD_ACCTITLE_NM_");
                }
                if (row.Table.Columns.Contains("CSD_ACCTITLE_NM_ENG"))
                {
                    row["CSD_ACCTITLE_NM_ENG"] = getLanguage(row, "CSD_ACCTITLE_NM_");
                }
                if (row.Table.Columns.Contains("CSD_ACCTITLE_NM_VIET"))
                {
                    row["CSD_ACCTITLE_NM_VIET"] = getLanguage(row, "CSD_ACCTITLE_NM_");
                }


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

                row.EndEdit();
            }

            // Unless the table holds exactly one row, any account that has trial-balance data but
            // no row of its own gets an opening row.
            if(dv.Table.Rows.Count != 1)
            {
                // Trial balance data for the same currency, range and department.
                DataSet dSet = frmTrial.getDataSimple2(dc.FC_TYPE, Common.DateTimeToString(begin), Common.DateTimeToString(end), dept, "");

                #region - 이월월 중 검색기간 월의 개시 전표가 존재하는 계정 개시 잔액 입력 -

                #region - foreach dataview foreach DataRows -
                DataTable closingData = Common.ClosingUseMonthFinder(resultStr, code.CLOSE_SET_TYPE_CLOSE, begin);

                search_Txt = (string)ucCheckedCombobox1.getResult();
                // Only three-character accounts are considered, narrowed to the selection unless
                // it is ALL.
                sSelectTContion = "ColumnforLength = '3'";

                if (search_Txt != "ALL")
                {
                    sSelectTContion = string.Format("{0} and {1}", sSelectTContion, _strAccCondition);
                }
                    
                DataRow[] tmpRow2 = dSet.Tables[0].Select(sSelectTContion);

                if (tmpRow2.Length != 0)
                {
                    foreach (DataRow row in tmpRow2)
                    {
                        if (DataRowState.Deleted == row.RowState)
                            continue;

                        // An account counts as present only if a row with exactly that ACC_CD
                        // exists. Opening rows from the A001 block carry the bare code, so they
                        // count.
                        DataRow[] AccountRows = dv.Table.Select(string.Format("ACC_CD = '{0}'", row["ACC_CD"].ToString()));

                        if (AccountRows.Length == 0)
                        {
                            #region - VN 계정이 생성되지 않을 경우 -
                            tmp_Debit = 0.0;
                            tmp_Credit = 0.0;

                            double dTmp_Debit2 = 0.0;
                            double dTmp_Credit2 = 0.0;

                            tmp_Debit = !string.IsNullOrEmpty(row["predeb"].ToString()) ? Convert.ToDouble(row["predeb"].ToString()) : 0;
                            tmp_Credit = !string.IsNullOrEmpty(row["preCdt"].ToString()) ? Convert.ToDouble(row["preCdt"].ToString()) : 0;

                            dTmp_Debit2 = !string.IsNullOrEmpty(row["FC_preDeb"].ToString()) ? Convert.ToDouble(row["FC_preDeb"].ToString()) : 0;
                            dTmp_Credit2 = !string.IsNullOrEmpty(row["FC_preCdt"].ToString()) ? Convert.ToDouble(row["FC_preCdt"].ToString()) : 0;

                            // Closing vouchers are added by the same rules as the per-prefix loop,
                            // matching on this account's code.
                            if (closingData.Rows.Count != 0)
                            {
                                string oChkKey = row["ACC_CD"].ToString();
                                sSelectTContion = string.Format("DEBIT LIKE '{0}%' OR CREDIT LIKE '{0}%'", oChkKey);
                                DataRow[] results2 = closingData.Select(sSelectTContion);
                                foreach (DataRow subrow in results2)
                                {
                                    #region - 이월월 차변 대변 계산 -
                                    if (subrow["DEBIT"].ToString().Contains(row["ACC_CD"].ToString()))
                                    {
                                        tmp_Debit += StringEx.ToDouble(subrow["AMOUNT"].ToString());
                                        {
                                            if (subrow["FC_TYPE"].ToString().Contains(dc.FC_TYPE))
                                            {
                                                dTmp_Debit2 += Math.Round(StringEx.ToDouble(subrow["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                                            }
                                        }
                                    }

                                    if (subrow["CREDIT"].ToString().Contains(row["ACC_CD"].ToString()))
                                    {
                                        tmp_Credit += StringEx.ToDouble(subrow["AMOUNT"].ToString());
                                        {
                                            if (subrow["FC_TYPE"].ToString().Contains(dc.FC_TYPE))
                                            {
                                                dTmp_Credit2 += Math.Round(StringEx.ToDouble(subrow["FC_AMOUNT"].ToString()), Common.NUMBER_DIGIT);
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }

                            double Amt_1 = 0.0;
                            double Amt_2 = 0.0;
                            double Amt_3 = 0.0;
                            double Amt_4 = 0.0;

                            // Netting as above, with base amounts into Amt_1/Amt_2 and foreign
                            // amounts into Amt_3/Amt_4.
                            if (tmp_Debit - tmp_Credit > 0)
                            {
                                Amt_1 = tmp_Debit - tmp_Credit;
                                Amt_2 = 0;
                            }
                            else
                            {
                                Amt_1 = 0;
                                Amt_2 = Math.Abs(tmp_Debit - tmp_Credit);
                            }

                            if (dTmp_Debit2 - dTmp_Credit2 > 0)
                            {
                                Amt_3 = dTmp_Debit2 - dTmp_Credit2;
                                Amt_4 = 0;
                            }
                            else
                            {
                                Amt_3 = 0;
                                Amt_4 = Math.Abs(dTmp_Debit2 - dTmp_Credit2);
                            }

                            if (Amt_1 != 0 || Amt_2 != 0 || Amt_3 != 0 || Amt_4 != 0)
                            {
                                // This uses the ten-argument overload. The base and FC debit and
                                // credit are both netted.
                                dv.Table.Rows.InsertAt(getOpeningRow(dv.Table, Amt_1, Amt_2, 0, 0, Amt_3, Amt_4, 0, 0, row["ACC_CD"].ToString()), 0);
                            }

                            #endregion
                        }
                    }
                }
                #endregion

                #endregion
            }

            // Rebuilt on each run. A run during printing breaks before collecting any row, so the
            // list stays empty.
            listNewInsertRow.Clear();

            foreach (DataRow row in dv.Table.Rows)  
            {
                if (DataRowState.Deleted == row.RowState)
                    continue;

                if (isPrinting) break;

                // Rows built here have a null CHIT_CD, whose text is empty, so these rows are
                // collected.
                if (row["CHIT_CD"] != null && string.IsNullOrEmpty(row["CHIT_CD"].ToString()))
                {
                    listNewInsertRow.Add(row);
                }
            }
            #endregion
        }
        #endregion
        
        #region - 언어변경 함수 -
        /// <summary>
        /// 컬럼명의 언어(VIET/ENG/KOR)로 설명 문구를 설정
        /// </summary>
        /// <param name="row"></param>
        private void setDescriptionLanguage(DataRow row, string colName, string sLanguageCD)
        {
            // Writes the label in the language named by the column itself. The culture switches to
            // VIET, ENG or KOR by the first tag found in the name, the text is written as "***
            // label ***", and the previous language is restored. A name with none of the tags uses
            // the current language.
            string prevLanguage = Config.Instance.configData.languages;
            if (colName.IndexOf("VIET") > -1)
                Common.SetCountry("VIET");
            else if (colName.IndexOf("ENG") > -1)
                Common.SetCountry("ENG");
            else if (colName.IndexOf("KOR") > -1)
                Common.SetCountry("KOR");
            row[colName] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage(sLanguageCD, true));
            Common.SetCountry(prevLanguage);
        }
        /// <summary>
        /// 그리드에 삽입되는 Row 설정
        /// </summary>
        /// <param name="_dt"></param>
        /// <param name="_balance"></param>
        /// <returns></returns>
        private DataRow getOpeningRow(DataTable _dt, double _debit, double _credit, double _balance, double _fc_debit, double _fc_credit, double _fc_balance, string strAccCd = "")
        {
            // Seven-amount form: the single balance goes to the debit balance column, and both
            // credit balances are zero.
            return getOpeningRow(_dt, _debit, _credit, _balance, 0, _fc_debit, _fc_credit, _fc_balance, 0, strAccCd);
        }

        private DataRow getOpeningRow(DataTable _dt, double _debit, double _credit, double _balance_debit, double _balance_credit, double _fc_debit, double _fc_credit, double _fc_balance_debit, double _fc_balance_credit, string strAccCd = "")
        {
            // Builds a new, unattached row of _dt by column position, and the caller inserts it.
            DataRow row = _dt.NewRow();
            int i = 0;

            foreach (DataColumn item in _dt.Columns)
            {
                // Rules are tried in order for each column name. Any column containing DESCRIPTION
                // gets the opening-balance label, and names starting with DEBIT_FC or CREDIT_FC
                // take the FC amounts. Every column with no rule, CHIT_CD included, is set to
                // null, which is how later code tells synthetic rows from voucher rows.
                if (item.ColumnName.Equals("ACC_CD") && strAccCd != string.Empty) row[i] = strAccCd;
                else if (item.ColumnName.IndexOf("DESCRIPTION2") > -1 || item.ColumnName.IndexOf("DESCRIPTION") > -1)
                {
                    // Company code 2122 writes each description column in its own language through
                    // setDescriptionLanguage. Other companies write the current language's label
                    // between asterisks with surrounding spaces.
                    if (Config.Instance.configData.companyCD == "2122")
                        setDescriptionLanguage(row, item.ColumnName, "lbllastyearmoney_BS");
                    else
                        row[i] = " *** " + LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true) + " *** ";
                }
                else if (item.ColumnName.Equals("DEBIT_AMOUNT")) row[i] = _debit;
                else if (item.ColumnName.Equals("CREDIT_AMOUNT")) row[i] = _credit;
                else if (item.ColumnName.Equals("BALANCE") || item.ColumnName.Equals("BAL_DEBTOR")) row[i] = _balance_debit;
                else if (item.ColumnName.Equals("BAL_CREDIT")) row[i] = _balance_credit;
                else if (item.ColumnName.IndexOf("DEBIT_FC") == 0) row[i] = _fc_debit;
                else if (item.ColumnName.IndexOf("CREDIT_FC") == 0) row[i] = _fc_credit;
                else if (item.ColumnName.Equals("FC_BALANCE") || item.ColumnName.Equals("FC_BAL_DEBTOR")) row[i] = _fc_balance_debit;
                else if (item.ColumnName.Equals("FC_BAL_CREDIT")) row[i] = _fc_balance_credit;

                else if (item.ColumnName.Equals(colGroupText) && strAccCd != string.Empty)
                {
                    // The group text is filled from the bare account code, the same way
                    // addCustomGroupTextColumn fills voucher rows.
                    CommonFunc.createGroupTextAccountCode(row, accountTable, strAccCd, colGroupText, true);
                }

                // 모든 위의 조건에 만족하지 않으면 NULL
                else row[i] = DBNull.Value;

                ++i;
            }

            return row;
        }

        /// <summary>
        /// 각 Type에 따른 그리드 상에 삽입될 결과의 알맞은 Row 반환
        /// </summary>
        /// <param name="iType"></param>
        /// <param name="_dt"></param>
        /// <param name="_balance"></param>
        /// <returns></returns>
        private DataRow getInsertRow(int iType, DataTable _dt, double _debit, double _credit, double _balance_debit, double _balance_credit, double _fc_debit, double _fc_credit, double _fc_balance_debit, double _fc_balance_credit, string sDate, string strAccCd = "")
        {
            // Works like getOpeningRow, but the label depends on iType: 1 is the period sum, 2 is
            // year-to-date, and any other value is the closing balance. ACC_CD becomes the code
            // plus "999", so "101" gives "101999", while the group text still uses the bare code.
            DataRow row = _dt.NewRow();
            int i = 0;

            foreach (DataColumn item in _dt.Columns)
            {
                if (item.ColumnName.Equals("ACC_CD") && strAccCd != string.Empty) row[i] = strAccCd + "999";
                else if (item.ColumnName.IndexOf("DESCRIPTION2") > -1 || item.ColumnName.IndexOf("DESCRIPTION") > -1)
                {
                    // Label per type, with company code 2122 writing each description column in
                    // its own language.
                    switch (iType)
                    {
                        case 1:
                            if (Config.Instance.configData.companyCD == "2122")
                                setDescriptionLanguage(row, item.ColumnName, "SumofProgressing");
                            else
                                row[i] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("SumofProgressing", true));
                            break;
                        case 2:
                            if (Config.Instance.configData.companyCD == "2122")
                                setDescriptionLanguage(row, item.ColumnName, "SumofProgressingYear");
                            else
                                row[i] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("SumofProgressingYear", true));
                            break;
                        default:
                            if (Config.Instance.configData.companyCD == "2122")
                                setDescriptionLanguage(row, item.ColumnName, "CLOSE_BALANCE");
                            else
                                row[i] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true));
                            break;
                    }
                }
                else if (item.ColumnName.Equals("DEBIT_AMOUNT")) row[i] = _debit;
                else if (item.ColumnName.Equals("CREDIT_AMOUNT")) row[i] = _credit;

                else if (item.ColumnName.Equals("BALANCE") || item.ColumnName.Equals("BAL_DEBTOR")) row[i] = _balance_debit;
                else if (item.ColumnName.Equals("BAL_CREDIT")) row[i] = _balance_credit;
                else if (item.ColumnName.IndexOf("DEBIT_FC") == 0) row[i] = _fc_debit;
                else if (item.ColumnName.IndexOf("CREDIT_FC") == 0) row[i] = _fc_credit;

                else if (item.ColumnName.Equals("FC_BALANCE") || item.ColumnName.Equals("FC_BAL_DEBTOR")) row[i] = _fc_balance_debit;
                else if (item.ColumnName.Equals("FC_BAL_CREDIT")) row[i] = _fc_balance_credit;
                else if (item.ColumnName.Equals(colGroupText) && strAccCd != string.Empty)
                {
                    CommonFunc.createGroupTextAccountCode(row, accountTable, strAccCd, colGroupText, true);
                }

                // 모든 위의 조건에 만족하지 않으면 NULL
                else row[i] = DBNull.Value;

                ++i;
            }

            return row;
        }

        /// <summary>
        /// 각 해당 열에 맞는 언어 반환
        /// </summary>
        /// <param name="row"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private string getLanguage(DataRow row, String str)
        {
            // Picks the text for the current UI language from the KOR, ENG and VIET variants of a
            // column prefix, with a fixed fallback order. KOR tries KOR, ENG, VIET; ENG tries ENG,
            // KOR, VIET; VIET tries VIET, ENG, KOR.
            string ret = string.Empty;

            string col_kr = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string col_en = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string col_vn = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    // A value counts as empty after removing "||" and trimming, but the original
                    // value is returned. With an ENG UI, ENG "||" and KOR "Cash", the result is
                    // "Cash". Missing columns, all-empty values or any other language code give an
                    // empty string.
                    if (col_kr.Replace("||", "").Trim() != string.Empty) ret = col_kr;
                    else if (col_en.Replace("||", "").Trim() != string.Empty) ret = col_en;
                    else if (col_vn.Replace("||", "").Trim() != string.Empty) ret = col_vn;
                    break;
                case "ENG":
                    if (col_en.Replace("||", "").Trim() != string.Empty) ret = col_en;
                    else if (col_kr.Replace("||", "").Trim() != string.Empty) ret = col_kr;
                    else if (col_vn.Replace("||", "").Trim() != string.Empty) ret = col_vn;
                    break;
                case "VIET":
                    if (col_vn.Replace("||", "").Trim() != string.Empty) ret = col_vn;
                    else if (col_en.Replace("||", "").Trim() != string.Empty) ret = col_en;
                    else if (col_kr.Replace("||", "").Trim() != string.Empty) ret = col_kr;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 모드에 따른 그리드 컬럼 관련 속성 및 글꼴 change
        /// </summary>
        /// <param name="grid">target gridControl</param>
        private void setGridControlAttribute(GridControl grid)
        {
            // Column setup for the standard view after each bind, using the current display
            // currency.
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            Common.SetAutoHeightGridView(grid, view, 0);
            stDisplayCurrency dc = ucFCType1.getResult();

            #region --코드성 컬럼 숨김 처리--

            // Code columns are hidden, and these indexers expect the columns to be present in the
            // result.
            view.Columns["PAGE_NO"].Visible = false;
            view.Columns["LINE_NO"].Visible = false;
            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["LATEST_YMD"].Visible = false;
            view.Columns["CHITDETAIL_CD"].Visible = false;
            view.Columns["ACC_CD"].Visible = false;
            view.Columns[colGroupText].Visible = false;

            #endregion

            // ACC_CD uses custom sort mode.
            view.Columns["ACC_CD"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

            #region - CHIT_TYPE 색상 표시 -
            // Groups the view on GROUPTEXT. The CHIT_TYPE column then gets a lookup editor keyed
            // by VALUE that shows only NAME from CommonFunc.chitType.
            setGroupColumn(grid, colGroupText);
            GridColumn chitTypeCol = view.Columns.ColumnByFieldName("CHIT_TYPE");
            if (null != chitTypeCol)
            {
                RepositoryItemLookUpEdit chitTypeRepCombo = new RepositoryItemLookUpEdit();
                chitTypeRepCombo.HideSelection = true;
                chitTypeRepCombo.ShowHeader = false;
                chitTypeRepCombo.ShowPopupShadow = true;
                chitTypeRepCombo.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                chitTypeRepCombo.CloseUpKey = new KeyShortcut(Keys.Space);
                chitTypeRepCombo.AutoHeight = true;
                chitTypeRepCombo.Appearance.Font = new Font("Verdana", 9);
                chitTypeRepCombo.Appearance.Options.UseFont = true;
                chitTypeRepCombo.AppearanceDropDown.Font = new Font("Verdana", 9);
                chitTypeRepCombo.AppearanceDropDown.Options.UseFont = true;
                chitTypeRepCombo.AppearanceDropDownHeader.Font = new Font("Verdana", 9);
                chitTypeRepCombo.AppearanceDropDownHeader.Options.UseFont = true;
                chitTypeRepCombo.AppearanceFocused.Font = new Font("Verdana", 9);
                chitTypeRepCombo.AppearanceFocused.Options.UseFont = true;
                chitTypeRepCombo.AppearanceReadOnly.Font = new Font("Verdana", 9);
                chitTypeRepCombo.AppearanceReadOnly.Options.UseFont = true;

                chitTypeRepCombo.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                chitTypeRepCombo.NullText = string.Empty;
                chitTypeRepCombo.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                chitTypeRepCombo.ValidateOnEnterKey = true;

                chitTypeRepCombo.DataSource = CommonFunc.chitType;
                chitTypeRepCombo.ForceInitialize();
                chitTypeRepCombo.PopulateColumns();
                chitTypeRepCombo.DisplayMember = "NAME";
                chitTypeRepCombo.ValueMember = "VALUE";

                for (int i = 0; i < chitTypeRepCombo.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo col = chitTypeRepCombo.Columns[i];
                    string strField = col.FieldName;
                    if ("NAME" != strField)
                    {
                        col.Visible = false;
                    }
                }

                chitTypeCol.ColumnEdit = chitTypeRepCombo;
            }
            #endregion

            // Saved widths are indexed by column position, as grdView_ColumnWidthChanged stored
            // them. A column whose position is past the end of the saved array keeps its width.
            int[] gridColumnWidthInfos = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.ACCOUNT_LEDGER, view.Name);
            foreach (GridColumn col in view.Columns)
            {
                if (null != gridColumnWidthInfos && gridColumnWidthInfos.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    int _width = gridColumnWidthInfos[col.AbsoluteIndex];
                    col.Width = _width;
                }

                // Every column is made read-only and mergeable, with centered headers.
                col.OptionsColumn.AllowEdit = false;

                string strDigit = string.Empty;
                col.OptionsColumn.AllowMerge = DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                // For amount columns, names containing FC_ are hidden in VND mode and the others
                // in FC mode, while mixed mode shows both. Base amounts use N0, and foreign
                // amounts use N plus Common.NUMBER_DIGIT, for example N2.
                if (col.FieldName.IndexOf("AMOUNT") > -1)
                {
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    col.Visible = col.FieldName.IndexOf("FC_") > -1 ? dc.DCWayCode != DisplayCurrencyWay.VND : dc.DCWayCode != DisplayCurrencyWay.FC;
                    if (col.FieldName.IndexOf("FC_") > -1)
                        strDigit = "N" + Common.NUMBER_DIGIT;
                    else
                        strDigit = "N0";

                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = strDigit;
                }
                else if (col.FieldName.IndexOf("CUSTOMER_NM_") == 0)
                {
                    // Customer and management description columns start hidden, and specific ones
                    // are shown again after the loop.
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    // Department name columns in languages other than the current one are hidden.
                    if (col.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                }
                else if (col.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    // Account title columns, CSD ones included, are hidden unless their name
                    // contains the current language code.
                    if (col.FieldName.IndexOf(Config.Instance.configData.languages) < 0)
                    {
                        col.Visible = false;
                    }
                }
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    // All description columns start hidden and are shown again after the loop.
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("FC_") > -1)
                    col.Visible = dc.DCWayCode != DisplayCurrencyWay.VND;
                else if (col.FieldName.Equals("AMOUNT") || col.FieldName.Equals("DEBIT_AMOUNT") || col.FieldName.Equals("CREDIT_AMOUNT") || col.FieldName.Equals("BALANCE") || col.FieldName.IndexOf("BAL_") == 0
                     || col.FieldName.Equals("preDeb") || col.FieldName.Equals("preCdt") || col.FieldName.Equals("Deb") || col.FieldName.Equals("Cdt") || col.FieldName.Equals("endDeb") || col.FieldName.Equals("endCdt")
                     || col.FieldName.Equals("DEBTOR_TOT") || col.FieldName.Equals("DEBTOR_CASH") || col.FieldName.Equals("DEBTOR_NOCASH") || col.FieldName.Equals("CREDIT_TOT") || col.FieldName.Equals("CREDIT_CASH") || col.FieldName.Equals("CREDIT_NOCASH"))
                    col.Visible = dc.DCWayCode != DisplayCurrencyWay.FC;
                else if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    // Voucher date columns use the application's date format.
                    string dtText = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = FormatType.DateTime;
                    col.DisplayFormat.FormatString = dtText;
                }
                else if (col.FieldName.Contains("DESCRIPTION")) col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }
            
            // After the loop, the CSD title column of the current language is shown, falling back
            // to ENG and then VIET.
            GridColumn GridColumn = view.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_" + Config.Instance.configData.languages);
            if (null != GridColumn) GridColumn.Visible = true;
            else
            {
                if (null != view.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_ENG"))
                {
                    view.Columns["CSD_ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_VIET"))
                {
                    view.Columns["CSD_ACCTITLE_NM_VIET"].Visible = true;
                }
            }

            // Company code 2140 also shows the customer name column, with the same fallback order.
            if (Config.Instance.configData.companyCD == "2140")
            {
                GridColumn GridColumn2 = view.Columns.ColumnByFieldName("CUSTOMER_NM_" + Config.Instance.configData.languages);
                if (null != GridColumn2) GridColumn2.Visible = true;
                else
                {
                    if (null != view.Columns.ColumnByFieldName("CUSTOMER_NM_ENG"))
                    {
                        view.Columns["CUSTOMER_NM_ENG"].Visible = true;
                    }
                    else if (null != view.Columns.ColumnByFieldName("CUSTOMER_NM_VIET"))
                    {
                        view.Columns["CUSTOMER_NM_VIET"].Visible = true;
                    }
                }
            }

            // Company code 2122 shows all six description columns plus the current language's
            // MG_DESC column. Other companies show DESCRIPTION2_, MG_DESC_ and DESCRIPTION_ for
            // the current language, with the description columns falling back to ENG and then
            // VIET.
            if (Config.Instance.configData.companyCD == "2122")
            {
                view.Columns["DESCRIPTION_VIET"].Visible = true;
                view.Columns["DESCRIPTION_ENG"].Visible = true;
                view.Columns["DESCRIPTION_KOR"].Visible = true;

                view.Columns["DESCRIPTION2_VIET"].Visible = true;
                view.Columns["DESCRIPTION2_ENG"].Visible = true;
                view.Columns["DESCRIPTION2_KOR"].Visible = true;

                view.Columns["MG_DESC_" + Config.Instance.configData.languages].Visible = true;
            }
            else
            {
                int descriptionSeq = 0;

                GridColumn GridColumn3 = view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
                if (null != GridColumn3)
                {
                    GridColumn3.Visible = true;
                    descriptionSeq = GridColumn3.VisibleIndex;
                }
                else
                {
                    if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                    {
                        view.Columns["DESCRIPTION2_ENG"].Visible = true;
                        descriptionSeq = view.Columns["DESCRIPTION2_ENG"].VisibleIndex;
                    }
                    else if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                    {
                        view.Columns["DESCRIPTION2_VIET"].Visible = true;
                        descriptionSeq = view.Columns["DESCRIPTION2_VIET"].VisibleIndex;
                    }
                }

                GridColumn3 = view.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages);

                // The current language's MG_DESC column is expected to exist here.
                GridColumn3.Visible = true;

                GridColumn3 = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
                if (null != GridColumn3) GridColumn3.Visible = true;
                else
                {
                    if (null != view.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                    {
                        view.Columns["DESCRIPTION_ENG"].Visible = true;
                    }
                    else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                    {
                        view.Columns["DESCRIPTION_VIET"].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// (DUAL 모드에 따른) 밴딩 그리드의 컬럼 관련 속성 및 글꼴 change
        /// </summary>
        /// <param name="grid">target gridControl</param>
        private void setGridControlAttribute_Bands(GridControl grid)
        {
            // Rebuilds the banded print layout from scratch on each bind. Every column is hidden
            // and sized, the bands are cleared and recreated, and only the columns placed in bands
            // are shown.
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView view = (BandedGridView)grid.DefaultView;

            foreach (GridColumn col in view.Columns)
            {
                col.Visible = false;

                // Widths are based on the print header font.
                Common.SetWithForGird(view.AppearancePrint.HeaderPanel.Font, col);

                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string dtText = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = FormatType.DateTime;
                    col.DisplayFormat.FormatString = dtText;
                }
                // AMOUNT columns get N2, and columns containing FC_ are then set to N plus
                // Common.NUMBER_DIGIT, so FC amount columns end up with the latter.
                if (col.FieldName.IndexOf("AMOUNT") > -1)
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N2";
                }
                if (col.FieldName.IndexOf("FC_") > -1)
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                }
            }

            Common.SetAutoHeightGridView(grid, view, 0);
            stDisplayCurrency dc = ucFCType1.getResult();

            #region - column Band별로 다시 세팅 -
            // The band tree has a voucher band with No and date children, a description band, a
            // corresponding-account band, and a movement band whose children depend on the display
            // currency.
            view.Bands.Clear();

            GridBand gridBand1 = view.Bands.Add();
            gridBand1.Caption = LanguageManager.Instance.getLanguage("lblChit", true);
            gridBand1.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            GridBand gridBand2 = view.Bands.Add();
            gridBand2.Caption = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
            gridBand2.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            GridBand gridBand3 = view.Bands.Add();
            gridBand3.Caption = LanguageManager.Instance.getLanguage("txt_No", true);
            gridBand3.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            // No is added before the date, so it comes first under the voucher band.
            gridBand1.Children.Add(gridBand3);
            gridBand1.Children.Add(gridBand2);

            GridBand gridBand4 = view.Bands.Add();
            gridBand4.Caption = LanguageManager.Instance.getLanguage("lblACC_DESC", true);
            gridBand4.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand4.RowCount = 2;

            GridBand gridBand5 = view.Bands.Add();
            gridBand5.Caption = LanguageManager.Instance.getLanguage("lblcor_account", true);
            gridBand5.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand5.RowCount = 2;

            GridBand gridBand6 = view.Bands.Add();
            gridBand6.Caption = LanguageManager.Instance.getLanguage("MOVEMENT", true);
            gridBand6.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            #endregion

            view.Columns["CHIT_NO"].OwnerBand = gridBand3;
            view.Columns["CHIT_NO"].Visible = true;

            view.Columns["CHIT_YMD"].OwnerBand = gridBand2;
            view.Columns["CHIT_YMD"].Visible = true;

            bool hasDescription = false;

            // The description choice follows the on-screen grdView: if its current-language
            // DESCRIPTION_ column is visible, that column goes into the band. Otherwise the banded
            // view's own description columns are checked.
            GridColumn GridColumn = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != GridColumn && GridColumn.Visible) hasDescription = true;
            else
            {
                BandedGridColumn _DESCRIPTION_ENG = view.Columns["DESCRIPTION_ENG"];
                BandedGridColumn _DESCRIPTION_VIET = view.Columns["DESCRIPTION_VIET"];
                BandedGridColumn _DESCRIPTION_KOR = view.Columns["DESCRIPTION_KOR"];
                if (null != _DESCRIPTION_ENG) if (_DESCRIPTION_ENG.Visible) hasDescription = true;
                if (null != _DESCRIPTION_VIET) if (_DESCRIPTION_VIET.Visible) hasDescription = true;
                if (null != _DESCRIPTION_KOR) if (_DESCRIPTION_KOR.Visible) hasDescription = true;
            }

            // Company code 2100 always uses DESCRIPTION2_.
            if (Config.Instance.configData.companyCD == "2100")
                hasDescription = false;

            if (hasDescription)
            {
                view.Columns["DESCRIPTION_" + Config.Instance.configData.languages].OwnerBand = gridBand4;
                view.Columns["DESCRIPTION_" + Config.Instance.configData.languages].Visible = true;
            }
            else
            {
                view.Columns["DESCRIPTION2_" + Config.Instance.configData.languages].OwnerBand = gridBand4;
                view.Columns["DESCRIPTION2_" + Config.Instance.configData.languages].Visible = true;
            }

            view.Columns["CSD_ACC_CD"].OwnerBand = gridBand5;
            view.Columns["CSD_ACC_CD"].Visible = true;

            // In VND mode, Debit and Credit bands under Movement hold the base amounts. In FC
            // mode, FC debit and credit bands hold the foreign amounts. In mixed mode, Debit and
            // Credit each hold a base band and an FC band.
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                GridBand gridBand7 = view.Bands.Add();
                gridBand7.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);
                gridBand7.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                GridBand gridBand8 = view.Bands.Add();
                gridBand8.Caption = LanguageManager.Instance.getLanguage("CREDIT", true);
                gridBand8.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                gridBand6.Children.Add(gridBand7);
                gridBand6.Children.Add(gridBand8);

                view.Columns["DEBIT_AMOUNT"].OwnerBand = gridBand7;
                view.Columns["DEBIT_AMOUNT"].Visible = true;

                view.Columns["CREDIT_AMOUNT"].OwnerBand = gridBand8;
                view.Columns["CREDIT_AMOUNT"].Visible = true;
            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                GridBand gridBand9 = view.Bands.Add();
                gridBand9.Caption = LanguageManager.Instance.getLanguage("DEBIT_FC_AMOUNT", true);
                gridBand9.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                GridBand gridBand10 = view.Bands.Add();
                gridBand10.Caption = LanguageManager.Instance.getLanguage("CREDIT_FC_AMOUNT", true);
                gridBand10.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                view.Columns["DEBIT_FC_AMOUNT"].OwnerBand = gridBand9;
                view.Columns["DEBIT_FC_AMOUNT"].Visible = true;

                view.Columns["CREDIT_FC_AMOUNT"].OwnerBand = gridBand10;
                view.Columns["CREDIT_FC_AMOUNT"].Visible = true;

                gridBand6.Children.Add(gridBand9);
                gridBand6.Children.Add(gridBand10);
            }
            else
            {
                #region - column Band별로 다시 세팅 -

                GridBand gridBand7 = view.Bands.Add();
                gridBand7.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);
                gridBand7.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                GridBand gridBand8 = view.Bands.Add();
                gridBand8.Caption = LanguageManager.Instance.getLanguage("CREDIT", true);
                gridBand8.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                gridBand6.Children.Add(gridBand7);
                gridBand6.Children.Add(gridBand8);

                GridBand gridBand11 = view.Bands.Add();
                gridBand11.Caption = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
                gridBand11.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                GridBand gridBand12 = view.Bands.Add();
                gridBand12.Caption = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
                gridBand12.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                GridBand gridBand13 = view.Bands.Add();
                gridBand13.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);
                gridBand13.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                GridBand gridBand14 = view.Bands.Add();
                gridBand14.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);
                gridBand14.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                gridBand7.Children.Add(gridBand11);
                gridBand7.Children.Add(gridBand13);

                gridBand8.Children.Add(gridBand12);
                gridBand8.Children.Add(gridBand14);

                view.Columns["DEBIT_AMOUNT"].OwnerBand = gridBand11;
                view.Columns["DEBIT_AMOUNT"].Visible = true;

                view.Columns["CREDIT_AMOUNT"].OwnerBand = gridBand12;
                view.Columns["CREDIT_AMOUNT"].Visible = true;

                view.Columns["DEBIT_FC_AMOUNT"].OwnerBand = gridBand13;
                view.Columns["DEBIT_FC_AMOUNT"].Visible = true;

                view.Columns["CREDIT_FC_AMOUNT"].OwnerBand = gridBand14;
                view.Columns["CREDIT_FC_AMOUNT"].Visible = true;

                #endregion
            }

            //PrintMode로 출력 가능토록.
            view.OptionsPrint.PrintHeader = false;
            // Column headers are hidden and not printed, so the band headers serve as the printed
            // header.
            view.OptionsView.ShowColumnHeaders = false;
        }

        /// <summary>
        /// 그리드의 특정 컬럼을 그룹화
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="cols"></param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            // Assigns group indexes 0, 1, ... in argument order, skipping names the view lacks,
            // then hides group footers and expands all groups. getData's finally later sets the
            // footers back to VisibleAlways through setLanguageforGridControl.
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            int iGrpIdx = 0;
            string colName;
            foreach (string tmp in p)
            {
                colName = tmp;
                if (null != gridView.Columns[colName])
                {
                    gridView.Columns[colName].GroupIndex = iGrpIdx++;
                }
            }
            gridView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// 그리드 조회 시 기초잔액 필터 default
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        private string getRowFilter(string colName)
        {
            // Keeps synthetic rows, whose description starts with "***", plus rows with a nonzero
            // amount for the display mode. In VND mode, with DESCRIPTION_KOR as the first
            // description column, the filter is "DESCRIPTION_KOR LIKE '***%' OR  DEBIT_AMOUNT <> 0
            // or CREDIT_AMOUNT <> 0". FC mode uses the FC amount pair, and mixed mode ORs both. A
            // blank column name drops the description clause.
            string strColFilter = Utils.StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : colName + " LIKE '***%' OR ";
            string strCond = " DEBIT_{0}AMOUNT <> 0 or CREDIT_{0}AMOUNT <> 0";

            stDisplayCurrency dc = ucFCType1.getResult();
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                return strColFilter + string.Format(strCond, "");
            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                return strColFilter + string.Format(strCond, "FC_");
            }
            else
            {
                return strColFilter + string.Format(strCond, "") + " or " + string.Format(strCond, "FC_");
            }
        }
        #endregion - default region -

        #region - grid event region -

        /// <summary>
        /// 특정 그룹별로 정렬
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_CustomColumnGroup(object sender, CustomColumnSortEventArgs e)
        {
            // Groups by the number formed from the first three characters of each value. Values
            // that share those characters land in one group, and groups sort numerically, so 101
            // comes before 112.
            int result = -1;

            int iVal1 = StringEx.ToInt32(e.Value1.ToString().Substring(0, 3));
            int iVal2 = StringEx.ToInt32(e.Value2.ToString().Substring(0, 3));

            if (iVal1 == iVal2) result = 0;
            else result = Comparer.Default.Compare(iVal1, iVal2);
            e.Result = result;
            // Handled tells the grid to use this result instead of its own comparison.
            e.Handled = true;
        }

        /// <summary>
        /// 기초/누계잔액을 제외, 그룹에 따른 GroupText 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // For groups on ACC_CD, the group text becomes the caption, code and localized title
            // from accountTable, for example "Account: 111-Cash". Other groups, and groups with an
            // empty code, keep their default text.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            string FieldName = info.Column.FieldName;
            if ("ACC_CD" == FieldName)
            {
                string Caption = info.Column.Caption;

                // The first child row supplies the account code.
                int iChildRowHandle = grdView.GetChildRowHandle(e.RowHandle, 0);
                if (iChildRowHandle >= 0)
                {
                    string strAccCd = grdView.GetRowCellValue(iChildRowHandle, "ACC_CD").ToString();
                    string strAccTitleNm = "";
                    if (accountTable != null)
                    {
                        DataRow[] rows = accountTable.Select("ACC_CD = '" + strAccCd + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            DataRow row = rows[0];
                            strAccTitleNm = getLanguage(row, "ACCTITLE_NM_");
                        }
                    }
                    if (string.Empty != strAccCd)
                    {
                        info.GroupText = Caption + ": " + strAccCd + "-" + strAccTitleNm;
                    }
                }
            }
        }

        /// <summary>
        /// Grid에 필터를 적용했을 때 Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 그리드의 컬럼의 너비가 변경될 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Stores every width in Columns order under this menu and view name, and
            // setGridControlAttribute reads them back by the same position.
            int intColumnCount = grdView.Columns.Count;
            int[] columnWidthList = new int[intColumnCount];
            for (int i = 0; i < intColumnCount; ++i)
            {
                GridColumn column = grdView.Columns[i];
                columnWidthList[i] = column.Width;
            }
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.ACCOUNT_LEDGER, grdView.Name, columnWidthList);
        }

        /// <summary>
        /// 그리드 row 더블클릭 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Requires a focused column and a data row, since group rows have negative handles.
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
                // The "as string" cast gives null for a null CHIT_CD, so synthetic rows never open
                // a voucher.
                string chitCd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string chitType = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (null != chitCd && chitCd != string.Empty && null != chitType && chitType != string.Empty)
                {
                    // Opens the voucher entry dialog with the code, the current range, and
                    // CHIT_TYPE converted through Int16 to the voucher kind. On OK the grid
                    // reloads and the amount column visibility is reset.
                    FormCHIT_INPUT chit_input = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(chitType), chitCd, (DateTime)ucDate11.getResult()[0], (DateTime)ucDate11.getResult()[1]);
                    if (chit_input.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                        SetColumnVisible();
                    }
                }
            }
        }

        /// <summary>
        /// ShowGroupFooter 설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            // Footers show only under a real group row that has more than one child, at the level
            // being drawn, so a group holding a single row gets no footer.
            GridView view = sender as GridView;
            int parentHandle = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentHandle))
                return;
            // Specify whether the total of a group should be displayed in the footer 
            // if the certain group level is currently being drawn. The FooterLevel 
            // argument specifies the current relative group level.
            int childRowCount = view.GetChildRowCount(parentHandle);
            bool visible = childRowCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }

        /// <summary>
        /// 그리드 RowStyle 표시 설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Selected rows take the selected-row appearance with high priority, so a multi-row
            // selection stays visible even though focused-cell appearance is off.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// 그리드 MouseDown Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag selection starts at the row under the pointer. A point outside data rows
            // gives a negative handle, and selectRows then does nothing.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        /// <summary>
        /// 그리드 MouseMove Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Reselects from the start row to the current one, but only when the pointer enters a
            // different row.
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        /// <summary>
        /// 그리드 MouseUp Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles are cleared, so a later move without a press selects nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Gridview Layout Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // When the find panel is shown, its MRU editor is taken from the third item of the
            // panel's layout. Removing the handler before adding it keeps one subscription however
            // often Layout fires.
            if (grdView.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                LayoutControl layoutControl = findControl.Controls[0] as LayoutControl;
                MRUEdit mru = (layoutControl.Items[2] as LayoutControlItem).Control as MRUEdit;

                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        /// <summary>
        /// MRU 컨트롤에서 tab 입력 시 KeyCode.Down 으로 키이벤트 우회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //BugFix : 인터페이스 단에서 마우스는 작동, MRU컨트롤은 숫자 키 입력일 때 Control 비활성화됨.
            if (e.KeyCode == Keys.Tab)
            {
                // Tab is turned into a Down key, and BeginInvoke sends it after the current key
                // message has been processed.
                KeyEventArgs arg = new KeyEventArgs(Keys.Down);
                arg.Handled = true;

                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate { (sender as MRUEdit).SendKey(arg); }));
            }
        }

        /// <summary>
        /// 그리드 칼럼 summaryItem 지정
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        /// <summary>
        /// 여러 셀 선택
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be data rows. The range is inclusive in either direction, and
            // BeginSelection/EndSelection batch the clear and the select into one update.
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// 셀 선택
        /// </summary>
        /// <param name="view"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int getRowAt(GridView view, int x, int y)
        {
            // Hit-tests a point in grid client coordinates, and anything outside a row gives a
            // negative handle.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        #endregion        

        #region - getAccCD -

        /// <summary>
        /// 계정과목 코드 추출
        /// </summary>
        /// <returns></returns>
        private DataTable getAccCD()
        {
            // Keeps only codes of exactly three characters. Delete only marks rows during the
            // loop, so indexes stay valid, and AcceptChanges then removes them.
            DataTable data = Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, string.Empty, "");

            for (int i = 0; i < data.Rows.Count; ++i)
            {
                DataRow currentRow = data.Rows[i];
                if (currentRow["CD"].ToString().Length != 3) currentRow.Delete();
            }
            data.AcceptChanges();

            return data;
        }
        #endregion

        #region - etc function -

        /// <summary>
        /// log_data_input DB의 INPUT_LOG_CD(int) 값 중 가장 큰 값 반환
        /// </summary>
        /// <returns>가장 큰 값</returns>
        private int getLogDataInputMax()
        {
            // Returns 0 when the query yields no table or no row.
            int returnValue = 0;
            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet data = Net_Procedur.Instance.execute(sql);
            if (data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
            {
                returnValue = StringEx.ToInt32(data.Tables[0].Rows[0]["MAX"].ToString());
            }
            return returnValue;
        }

        /// <summary>
        /// 조회했을때
        /// </summary>
        private void SetColumnVisible()
        {
            // Used after a reload following a voucher edit to set the four amount columns by
            // display mode: base only in VND, FC only in FC, and all four otherwise. Nothing
            // changes when the grid has no data source.
            GridView view = (GridView)gridControl.DefaultView;
            stDisplayCurrency dc = ucFCType1.getResult();
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (null != gridControl.DataSource)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = false;
                }
            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (null != gridControl.DataSource)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_AMOUNT"].Visible = false;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                }
            }
            else
            {
                if (null != gridControl.DataSource)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;

                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                }
            }
        }
        #endregion
    }
}
