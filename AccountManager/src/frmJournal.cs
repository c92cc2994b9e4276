/*
 * Shows journal lines for a chosen date range in an editable DevExpress grid, lets permitted users
 * lock or unlock entries, opens an entry for editing, and builds print previews. Searches from the
 * button, the Enter key or a reactivation all go through getData, which runs the journal procedure
 * with the filter controls' values and rewrites per-language text columns in setDataProcess.
 * setGridData then rebinds the grid, restores its filters and focus, and applies column layout and
 * summaries. The form keeps some state between calls: CDNeedBackColor marks the row to highlight
 * after an edit, iInputDataMax holds the input-log counter so reactivation reloads only after new
 * input, and displayCurrencyInGrid keeps the currency mode of the last load for print headers.
 * Printing either hands the main grid to the report manager or fills a second grid (another
 * language, or the banded layout), and switches the language back in a finally block.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Utils;
using AM_Net_Manager;
using static AccountManager.AM_Enums;

namespace AccountManager
{
    /// <summary>
    /// frmJournal의 요약 설명입니다.
    /// </summary>
    public class frmJournal : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;

        private System.ComponentModel.IContainer components = null;

        #region "인스턴스 변수"
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus. frmJournal_Activated compares a
        /// fresh read with it and reloads only when the new value is larger. Starting at 0, the
        /// first activation reloads whenever the table yields a maximum above 0.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse when a button was pressed. -1 means no drag is in progress,
        /// and selectRows does nothing while either handle is below 0.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Row handle last seen by grdView_MouseMove. A new selection is made only when the pointer
        /// moves onto a different row, not on every mouse move.
        /// </summary>
        int currentRowHandle = -1;
        /// <summary>
        /// CHITDETAIL_CD of the line last opened by double-click. grdView_RowStyle paints the row
        /// with this code RoyalBlue. An empty string means no highlight, and the search paths clear
        /// it before reloading.
        /// </summary>
        string CDNeedBackColor = string.Empty;
        /// <summary>
        /// Currency setting captured by setDataProcess during the last load. The print path reads
        /// this copy rather than the live ucFCType1, so the unit line in the report matches the
        /// data actually in the grid.
        /// </summary>
        AccountManager.stDisplayCurrency displayCurrencyInGrid = new AccountManager.stDisplayCurrency();
        #endregion

        /// <summary>
        /// Default constructor: the designer builds the controls first, then init fills the filter
        /// controls with default dates and currency.
        /// </summary>
        public frmJournal()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
            init();
        }
        /// <summary>
        /// Constructor for opening the journal at a given range and display currency. The range and
        /// currency go to the date and currency controls instead of their defaults.
        /// </summary>
        public frmJournal(DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = default(stDisplayCurrency))
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
            init(begin, end, isOtherForm_Call, dc);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "초기화"
        /// <summary>
        /// The order matters: fonts, then event hooks, then grid options, then the filter controls.
        /// The grid must be configured before getData runs from the Shown event.
        /// </summary>
        void init()
        {
            //폰트적용
            Common.SetFont(this);

            //이벤트 등록
            registEvent();

            //컨트롤 초기화
            initControl();

            this.ucFCType1.init();
            // No data is loaded yet, so the print currency starts as VND until setDataProcess
            // stores the real choice.
            this.displayCurrencyInGrid.DCWayCode = AccountManager.DisplayCurrencyWay.VND;

            this.ucDate11.init();
            // Fills the type selector from the basic-code table's COMMON_INFO/NORMAL_TYPE entries.
            // setLanguageforControls reloads the same list when the language changes.
            this.ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), AccountManager.code.NORMAL_TYPE, "lblType");

            this.ucDepartment1.init();

            // Binds the nav bar to the JOURNAL menu and hides navBarGroup2. It then registers the
            // two checkboxes whose states the print handler reads with getResult_Chk.
            this.ucGridNavBar1.init(AccessMenuCode.JOURNAL);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            this.ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_BANK_BOOK", "FORM_NO_2_SUMMARY" });

            // Built last so the combo's visibility reflects the logged-in user's rights.
            initcbIsLock();
        }
        /// <summary>
        /// Same steps as init(), but the date range and currency come from the caller.
        /// displayCurrencyInGrid is not set here, so it holds its default value until the first
        /// load stores the chosen currency.
        /// </summary>
        void init(System.DateTime begin, System.DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            //폰트적용
            Common.SetFont(this);

            //이벤트 등록
            registEvent();

            //컨트롤 초기화
            initControl();

            this.ucFCType1.init(dc);
            this.ucDate11.init(begin, end);
            this.ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), AccountManager.code.NORMAL_TYPE, "lblType");
            this.ucDepartment1.init();

            this.ucGridNavBar1.init(AccessMenuCode.JOURNAL);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            this.ucGridNavBar1.init_Ctrl_Chk(new object[] { "FORM_NO_2_BANK_BOOK", "FORM_NO_2_SUMMARY" });

            initcbIsLock();
        }
        /// <summary>
        /// Shows the find panel without a close button and turns on the auto-filter row, which
        /// setGridData uses to put back column filters after a reload. The filter panel is never
        /// shown. Whole-row multi-select supports the drag selection in the mouse handlers. The
        /// view is editable so the IS_LOCK checkbox can change; setGridControlAttribute turns
        /// editing off for every other column.
        /// </summary>
        void initControl()
        {
            //FilterPanel을 보이게 하고 닫기 버튼은 숨긴다.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            grdView.OptionsBehavior.Editable = true;//구분Column EDIT 옵션 추가

            grdView.OptionsSelection.EnableAppearanceFocusedCell = false; // 포커스가 사라질 때 CELL 선택색상 사라지게하는 함수
        }

        /// <summary>
        /// Rebuilds the lock/unlock combo. It is visible only for users at level USER_LV[0] or with
        /// user_CanLock "1", the same rule that makes the IS_LOCK column editable. A BindingSource
        /// over the dictionary yields key/value pairs, hence DisplayMember "Value" and ValueMember
        /// "Key". The -1 key marks "nothing chosen", and cbIsLock_DropDownClosed ignores it.
        /// Because this also runs on a language change, each change rebuilds the items and resets
        /// the selection to index 0.
        /// </summary>
        void initcbIsLock()
        {
            cbIsLock.Visible = BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[0] || BaseSingleton<GlobalData>.Instance.data.user_CanLock == "1";
            System.Collections.Generic.Dictionary<int, string> dic = new System.Collections.Generic.Dictionary<int, string>();
            dic.Add(-1, LanguageManager.Instance.getLanguage("DONSEL", true));
            dic.Add(1, LanguageManager.Instance.getLanguage("lblLock", true));
            dic.Add(0, LanguageManager.Instance.getLanguage("lblUnlock", true));

            cbIsLock.DataSource = new System.Windows.Forms.BindingSource(dic, null);
            cbIsLock.DisplayMember = "Value";
            cbIsLock.ValueMember = "Key";
            cbIsLock.SelectedIndex = 0;
        }

        #endregion


        #region "화면출력 기능"
        /// <summary>
        /// 미리보기
        /// </summary>
        /// <param name="cultureName"></param>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            System.Data.DataTable dtTemp = getDataTable();
            if (null == dtTemp) return;
            if (dtTemp.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            // Records the print language and the current UI language for the report manager before
            // any language switch happens below.
            Common.languages_print = cultureName;         // 국가설정
            Common.exportLanguage = Config.Instance.configData.languages;
            // Only when the print language differs from the configured one does the code below
            // switch languages, and only then does finally switch back.
            bool bIsSameCountry = Config.Instance.configData.languages == cultureName ? true : false;		// 설정된 출력하려는 국가와 출력국가가 같다.
            string oldCountry = Config.Instance.configData.languages;

            // The two nav-bar checkboxes choose the layout. With neither checked, the flat main
            // grid is printed. With either checked, the banded myGridControl1 is printed.
            bool bIsBankBook = ucGridNavBar1.getResult_Chk("FORM_NO_2_BANK_BOOK");
            bool bIsSummary = ucGridNavBar1.getResult_Chk("FORM_NO_2_SUMMARY");
            ValvaVio.ReportManager.Instance._rptStruct._isShowSummaryOnPage = bIsSummary;

            try
            {
                //Grid로 바로 보고서 미리보기기능
                if (!bIsBankBook && !bIsSummary)
                {
                    if (!bIsSameCountry)
                    {
                        // array값만 변경
                        Common.SetCountry(cultureName);
                        if (ValvaVio.ReportManager.Instance.Preview.gridControl != null && null != ValvaVio.ReportManager.Instance.Preview.gridControl.DefaultView)
                        {
                            DevExpress.XtraGrid.Views.Grid.GridView grdViewTemp = (DevExpress.XtraGrid.Views.Grid.GridView)ValvaVio.ReportManager.Instance.Preview.gridControl.DefaultView;
                            // getData on the preview grid runs setDataProcess under the switched
                            // language, so the text columns are filled for that language.
                            getData(ValvaVio.ReportManager.Instance.Preview.gridControl);
                            //UI상 체크된 컬럼(visible=true)
                            List<GridColumn> visibleCol = CommonFunc.DetectingColumnsIsVisible(this.gridControl, oldCountry);
                            // For company code "2122" the list is changed: every entry whose
                            // Visible is set is removed, and the main grid's DESCRIPTION_ and
                            // DESCRIPTION2_ columns for the print language are added when they are
                            // hidden.
                            if (Config.Instance.configData.companyCD == "2122")
                            {
                                visibleCol.RemoveAll(x => x.Visible);
                                DevExpress.XtraGrid.Views.Grid.GridView grdViewFinal = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.DefaultView;
                                GridColumn tempDESCRIPTION = grdViewFinal.Columns["DESCRIPTION_" + cultureName];
                                GridColumn tempDESCRIPTION2 = grdViewFinal.Columns["DESCRIPTION2_" + cultureName];
                                if (!tempDESCRIPTION.Visible)
                                    visibleCol.Add(tempDESCRIPTION);
                                if (!tempDESCRIPTION2.Visible)
                                    visibleCol.Add(tempDESCRIPTION2);
                            }
                            CommonFunc.SetVisibleColumnsForReport(ValvaVio.ReportManager.Instance.Preview.gridControl, visibleCol);
                            ucGridNavBar1.resetGridColumnVisibleIndex(ValvaVio.ReportManager.Instance.Preview.gridControl);
                        }
                    }
                    else
                    {
                        // Same language: the report reads the on-screen grid directly, with its
                        // current filters, columns and widths.
                        ValvaVio.ReportManager.Instance.Preview.gridControl = gridControl;
                    }
                    // The flat path sets Orientation true. setGridControlAttribute_Bands sets it
                    // false for the banded layout.
                    ValvaVio.ReportManager.Instance._rptStruct.Orientation = true;
                }
                else
                {
                    // Banded path. The language is switched even when it equals the current one,
                    // because SetCountry with the same value changes nothing. getData fills
                    // myGridControl1, whose banded view goes through
                    // setGridControlAttribute_Bands.
                    Common.SetCountry(cultureName);

                    getData(myGridControl1);
                    ValvaVio.ReportManager.Instance.Preview.gridControl = myGridControl1;
                }

                DateTime begin = (DateTime)ucDate11.getResult()[0];
                DateTime end = (DateTime)ucDate11.getResult()[1];

                // Uses the currency of the last load, not the live control, so the unit matches
                // the printed amounts.
                stDisplayCurrency dc = displayCurrencyInGrid;

                ValvaVio.ReportManager.Instance._rptStruct._oETCData = new object[3];
                // Unit line: VND mode prints the label with "VND". VND_FC with FC_TYPE "USD"
                // prints "VND/USD", and FC mode prints "USD".
                if (dc.DCWayCode == DisplayCurrencyWay.VND)
                    ValvaVio.ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND", LanguageManager.Instance.getLanguage("lblUNIT"));
                else
                {
                    string Unit = dc.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + dc.FC_TYPE : dc.FC_TYPE;
                    ValvaVio.ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", LanguageManager.Instance.getLanguage("lblUNIT"), Unit);
                }
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[1] = LanguageManager.Instance.getLanguage("SUMMARY_PRE_PAGE");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[2] = LanguageManager.Instance.getLanguage("SUMMARY_ON_PAGE");
                ValvaVio.ReportManager.Instance._rptStruct._totalStr = string.Format("{0}", LanguageManager.Instance.getLanguage("lblTOTAL"));

                // An empty DataSet of location fields is passed for each print.
                ValvaVio.ReportManager.Instance._rptStruct.dsLocationFields = new DataSet();

                // Hands the period as short date strings, with the Total_Journal report code, to
                // the report manager, which builds the preview.
                ValvaVio.ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin)),
                                                                Common.StringToShortDateString(Common.DateTimeToString(end)),
                                                                ValvaVio.ReportCode.Total_Journal);
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                // Restores the previous language after a switch, even when loading or report setup
                // threw, so the rest of the form keeps its language.
                if (!bIsSameCountry)
                {
                    Common.SetCountry(oldCountry);
                }
            }
        }
        #endregion

        #region "이벤트"

        #region "폼 & 컨트롤"
        /// <summary>
        /// Hooks every handler once per construction. The designer sets KeyPreview, so
        /// frmJournal_KeyDown also receives keys typed inside child controls.
        /// </summary>
        void registEvent()
        {
            //폼 이벤트 처리
            this.Shown += new EventHandler(frmJournal_Shown);
            this.Activated += new EventHandler(frmJournal_Activated);
            this.Deactivate += new EventHandler(frmJournal_Deactivate);
            this.LocationChanged += new EventHandler(frmJournal_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmJournal_FormClosed);
            this.KeyDown += new KeyEventHandler(frmJournal_KeyDown);

            //버튼 이벤트 처리
            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);

            //그리드 이벤트 처리
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            // ColumnWidthChanged stores widths per user, and setGridControlAttribute reads them
            // back on the next load.
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            // ShowGroupFooter is an event of the HideableGroupRowFooters grid view, which lets
            // single-row groups hide their footer.
            this.grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            this.grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            // CellValueChanging writes IS_LOCK to the database while the checkbox is being edited,
            // not when the row is committed.
            this.grdView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(grdView_CellValueChanging);

            // The nav bar raises NavBarPrint with the chosen culture name, and that starts the
            // whole report path.
            ucGridNavBar1.NavBarPrint += new AccountManager.ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            Chk_AccCode_Only.CheckedChanged += new EventHandler(Chk_AccCode_Only_CheckedChanged);

            // Bulk lock or unlock is applied when the dropdown closes, not on every selection
            // change.
            cbIsLock.DropDownClosed += new EventHandler(cbIsLock_DropDownClosed);
        }

        /// <summary>
        /// Applies the chosen lock state to every row of the bound DataTable. getDataTable returns
        /// the table behind the DataView, so rows hidden by grid filters are included too.
        /// </summary>
        void cbIsLock_DropDownClosed(object sender, EventArgs e)
        {   
            // -1 is the "nothing chosen" entry, so closing the list on it changes nothing.
            if (cbIsLock.SelectedValue.ToString() == "-1")
                return;

            Common.ShowWaitForm(this);
            System.Data.DataTable grdTable = getDataTable();
            if (grdTable != null)
            {
                string query = "";
                string DESC = "";
                // Each row is updated locally so the grid shows the new state without a reload.
                // One UPDATE per chit is added to a single batch, and each skips chits flagged
                // ISDEL '1'.
                foreach (System.Data.DataRow row in grdTable.Rows)
                {
                    row["IS_LOCK"] = cbIsLock.SelectedValue;
                    DESC = row["CHIT_CD"].ToString();

                    query += string.Format("UPDATE chitinfo set IS_LOCK = '{0}' WHERE CHIT_CD  = '{1}' AND (ISDEL IS NULL OR ISDEL != '1'); ", cbIsLock.SelectedValue.ToString().Replace("'", "''"), DESC.Replace("'", "''"));
                }
                // With no rows the batch stays empty and the database is not called.
                if (query != "")
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            }
            Common.CloseWaitForm();
        }

         /// <summary>
         /// Runs while the IS_LOCK checkbox is being changed. The new value ("1" or "0", from the
         /// check editor set up in setGridControlAttribute) is written straight to chitinfo for the
         /// focused row's CHIT_CD.
         /// </summary>
         void grdView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles include the auto-filter row. This guard keeps typing into a filter
            // cell from reaching the database.
            if (grdView.FocusedRowHandle < 0)
                return;

            try
            {
                // The chit is taken from the focused row rather than from e.RowHandle. Clicking a
                // checkbox focuses its row first.
                string COMCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD").ToString();

                string islock = e.Value.ToString();

                string query = string.Format("UPDATE chitinfo set IS_LOCK = '{0}' WHERE CHIT_CD  = '{1}' AND (ISDEL IS NULL OR ISDEL != '1')", islock.Replace("'", "''"), COMCD.Replace("'", "''"));

                if (!string.IsNullOrEmpty(query))
                {
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Hides the current language's debit and credit account-name columns while
        /// Chk_AccCode_Only is checked, and shows them otherwise. Loads call it with null arguments
        /// afterwards, because setGridControlAttribute shows those columns again on each reload.
        /// </summary>
        void Chk_AccCode_Only_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.DefaultView;
            foreach (GridColumn col in view.Columns)
            {
                // IndexOf(...) == 0 is a prefix test, so only columns for the configured language
                // are touched. The other languages' columns stay hidden as setGridControlAttribute
                // left them.
                if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) == 0 ||
                    col.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) == 0)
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
            // Lets the nav bar update its column list after the visibility change.
            ucGridNavBar1.checkGridColumnVisibleIndex();
        }

        #endregion

        #region "언어 변경"
        /// <summary>
        /// Refreshes every language-dependent text outside the grid cells. The nav bar gets the
        /// grid and the current foreign-currency type for its column captions.
        /// </summary>
        void setLanguageforControls(DevExpress.XtraGrid.Views.Grid.GridView _grdView)
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_15");
            this.simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");
            this.Chk_AccCode_Only.Text = LanguageManager.Instance.getLanguage("Nav_Chk_AccCode_Only");

            this.ucFCType1.changeLanguage();
            this.ucDate11.changeLanguage();
            this.ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), AccountManager.code.NORMAL_TYPE);
            this.ucDepartment1.changeLanguage();

            stDisplayCurrency dc = ucFCType1.getResult();
            ucGridNavBar1.changeLanguage(_grdView, dc.FC_TYPE);

            // Rebuilding the combo also translates its three entries, and it resets the selection
            // to index 0.
            initcbIsLock();
        }

        /// <summary>
        /// Sets captions and widths for every column of the given grid, and forces the footer and
        /// horizontal scroll bar on. It runs in getData's finally, so captions are set even after a
        /// failed load.
        /// </summary>
        void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            grdView.OptionsView.ColumnAutoWidth = false;
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            grdView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdView.OptionsView.ShowFooter = true;

            string DESC_KOR = "";
            string DESC_ENG = "";
            string DESC_VIET = "";
            string DESC2_KOR = "";
            string DESC2_ENG = "";
            string DESC2_VIET = "";

            string langsDesc = LanguageManager.Instance.getLanguage("DESCRIPTION");
            DESC_VIET = langsDesc;
            DESC_ENG = langsDesc;
            DESC_KOR = langsDesc;

            string langsDesc2 = LanguageManager.Instance.getLanguage("DESCRIPTION2");
            DESC2_VIET = langsDesc2;
            DESC2_ENG = langsDesc2;
            DESC2_KOR = langsDesc2;

            // For company code "2122" the description columns for each language are all shown, so
            // each caption gets a language label. The variable names are crossed, but the mapping
            // below still pairs each column with its own label: a _VIET column gets the lblVIET
            // suffix and a _KOR column gets lblKOR. For other companies all three share one
            // caption.
            if(Config.Instance.configData.companyCD=="2122")
            {
                DESC_KOR += " ("+LanguageManager.Instance.getLanguage("lblVIET")+ ")";
                DESC_ENG += " (" + LanguageManager.Instance.getLanguage("lblENG") + ")";
                DESC_VIET += " (" + LanguageManager.Instance.getLanguage("lblKOR") + ")";
                DESC2_KOR += " (" + LanguageManager.Instance.getLanguage("lblVIET") + ")";
                DESC2_ENG += " (" + LanguageManager.Instance.getLanguage("lblENG") + ")";
                DESC2_VIET += " (" + LanguageManager.Instance.getLanguage("lblKOR") + ")";
            }
            
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                // Substring checks, so a field such as DESCRIPTION2_ENG matches its own branch.
                // Fields with no branch use their field name as the language key.
                if (col.FieldName.IndexOf("DESCRIPTION2_VIET") > -1) col.Caption = DESC2_KOR;
                else if (col.FieldName.IndexOf("DESCRIPTION2_ENG") > -1) col.Caption = DESC2_ENG;
                else if (col.FieldName.IndexOf("DESCRIPTION2_KOR") > -1) col.Caption = DESC2_VIET;
                else if (col.FieldName.IndexOf("DESCRIPTION_VIET") > -1) col.Caption = DESC_KOR;
                else if (col.FieldName.IndexOf("DESCRIPTION_ENG") > -1) col.Caption = DESC_ENG;
                else if (col.FieldName.IndexOf("DESCRIPTION_KOR") > -1) col.Caption = DESC_VIET;

                else if (col.FieldName.IndexOf("ACC_NM_CREDIT") > -1) col.Caption = LanguageManager.Instance.getLanguage("ACC_NM_CREDIT");
                else if (col.FieldName.IndexOf("ACC_NM_DEBIT") > -1) col.Caption = LanguageManager.Instance.getLanguage("ACC_NM_DEBIT");
                else if (col.FieldName.IndexOf("ETC") > -1) col.Caption = LanguageManager.Instance.getLanguage("ETC");
                else if (col.FieldName.IndexOf(string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1) col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else if (col.FieldName.IndexOf(string.Format("MG_DESC_{0}", Config.Instance.configData.languages)) > -1) col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name");
                else if (col.FieldName.IndexOf("LATEST_YMD1") > -1) col.Caption = LanguageManager.Instance.getLanguage("LATEST_YMD1");
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                // Applied after the chain, so every DEP_NAME_ column ends with the DepartmentNM
                // caption, replacing the DEPARTMENT_NAME caption set above.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0) col.Caption = LanguageManager.Instance.getLanguage("DepartmentNM");
                if (col.FieldName.IndexOf("MG_DESC_") == 0) col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name");
                

                // Only visible columns are sized, using the grid's font.
                if (col.Visible)
                    Common.SetWithForGird(grid.Font, col);
            }
        }

        /// <summary>
        /// Called from outside when the UI language changes. A hidden form is left as it is. A
        /// visible one reloads, so text columns and captions follow the new language.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                // grid
                getData(gridControl);
                setLanguageforControls(grdView);
            }
        }
        #endregion

        #region "이외의 이벤트"
        /// <summary>
        /// Returns the DataTable behind the main grid, or null before the first load or after
        /// getData cleared the grid for a closed month. The cast relies on setGridData always
        /// binding a DataView.
        /// </summary>
        DataTable getDataTable()
        {
            System.Data.DataTable dtTemp = null;
            if (!(null == gridControl.DataSource))
            {
                dtTemp = ((System.Data.DataView)gridControl.DataSource).Table;
            }
            return dtTemp;
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// The banded grid only serves printing, so it is hidden before the first load. The nav bar
        /// then reads the loaded columns' visibility, and the account-name option is applied to
        /// them.
        /// </summary>
        void frmJournal_Shown(object sender, System.EventArgs e)
        {
            myGridControl1.Visible = false;
            getData(gridControl);
            setLanguageforControls(grdView);
            ucGridNavBar1.getVisibleInfo();

            Chk_AccCode_Only_CheckedChanged(null, null);
        }

        /// <summary>
        /// Reloads on reactivation only when the input log grew while the form was inactive. For
        /// example, a snapshot of 120 and a current maximum of 121 reloads; equal values do not.
        /// IsInitializing skips this while the form is still being built.
        /// </summary>
        void frmJournal_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                int nowInputMax = this.getLogDataInputMax();
                if (nowInputMax > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
                Chk_AccCode_Only_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Takes the snapshot that the next Activated compares against. This costs one query each
        /// time focus leaves.
        /// </summary>
        void frmJournal_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = this.getLogDataInputMax();
        }

        /// <summary>
        /// An open tooltip would stay at its old screen spot, so it is closed when the form moves.
        /// </summary>
        void frmJournal_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmJournal_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyData includes modifiers and must match exactly, so Ctrl+Shift+Q does not close the
        /// form.
        /// </summary>
        void frmJournal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                case Keys.Return:
                    //조회 조건창에서 엔터 쳤을 때. 조회기능
                    bool bIsFocusedContainNavBar = false;
                    // Enter pressed inside the nav bar belongs to the nav bar and must not start a
                    // search.
                    if (null != ucGridNavBar1.ActiveControl) bIsFocusedContainNavBar = ucGridNavBar1.ActiveControl.Focused;

                    // Enter on the grid opens the focused entry like a double-click. Elsewhere it
                    // reloads, with the same follow-up steps as the Search button but without its
                    // database-mode and closing-day checks.
                    if (gridControl.Focused) grdView_DoubleClick(grdView, null);
                    else if (!bIsFocusedContainNavBar)
                    {
                        getData(gridControl);
                        SetColumnVisible();
                        Chk_AccCode_Only_CheckedChanged(null, null);
                    }
                    break;
                case Keys.F | Keys.Control:
                    grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:

                    ucGridNavBar1.showGroup("navBarGroup3");        //인쇄
                    break;
                case Keys.H | Keys.Control:
                    grdView_DoubleClick(grdView, null);//전표수정
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }

        /// <summary>
        /// Checks the range before loading. When the company keeps data in two databases split at a
        /// conversion date, a range on the wrong side of that date asks the MDI parent to switch
        /// database mode instead of loading.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];

            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string conv200Date = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime conv200DateTime = Common.StringToDateTime(conv200Date);
                // In the mode where is200 is set, a begin or end before the conversion date means
                // a switch. In the other mode, a begin or end on or after it means a switch. Only
                // a range wholly on the current mode's side loads.
                if (Common.is200 && (begin.Date < conv200DateTime.Date || end.Date < conv200DateTime.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is200 && (begin.Date >= conv200DateTime.Date || end.Date >= conv200DateTime.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // Closing-day notice: when the closing day is not "30" or "31", the range's
                    // begin and end months are equal, and end is the last day of its month, the
                    // user is told before loading. With closing day "25" and an end on June 30,
                    // for example, the notice appears.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && begin.Month == end.Month &&
                        end.Day == System.DateTime.DaysInMonth(end.Year, end.Month))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                    }

                    // The search clears the edit highlight so a fresh result is shown without the
                    // previously opened line marked.
                    CDNeedBackColor = string.Empty;
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same checks as the 200 branch, using the 133 conversion date and the is133 flag.
                string conv133Date = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime conv133DateTime = Common.StringToDateTime(conv133Date);
                if (Common.is133 && (begin.Date < conv133DateTime.Date || end.Date < conv133DateTime.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is133 && (begin.Date >= conv133DateTime.Date || end.Date >= conv133DateTime.Date))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && begin.Month == end.Month &&
                        end.Day == System.DateTime.DaysInMonth(end.Year, end.Month))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                    }

                    CDNeedBackColor = string.Empty;
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else
            {
                // Without a second database only the closing-day notice applies before loading.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && begin.Month == end.Month &&
                    end.Day == System.DateTime.DaysInMonth(end.Year, end.Month))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info");
                }

                CDNeedBackColor = string.Empty;

                getData(gridControl);
                SetColumnVisible();
            }
            // Runs after every branch, including the ones that only asked for a mode switch.
            Chk_AccCode_Only_CheckedChanged(null, null);
        }

        /// <summary>
        /// Loads the journal into the given grid. It is used for the main grid and for print grids,
        /// and the form's filter controls drive the query. Between ShowWaitForm/UseOneConnection
        /// and their closing calls in finally, every step shares one connection and one wait form.
        /// </summary>
        void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool closedcheck = false;
            // The carry-forward date must be in yyyyMMdd form. ParseExact runs before the try
            // block, so a parse failure is not caught by the handler below.
            DateTime MonthOfEnding = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);//기초등록하여 분개장 입력데이터가 하나도 없을 경우 에러가 발생한다.
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];

            // When the closing check is on, the main grid is emptied (whatever grid was passed)
            // and a message is shown. The early return sits inside try, so finally still sets
            // captions, releases the connection and closes the wait form.
            if (Common._bCheckClosing)
            {
                gridControl.DataSource = null;
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus"), LanguageManager.Instance.getLanguage("AccountManager"));
                closedcheck = true;

            }
            else
            {
                closedcheck = false;
            }

            try
            {
                if (closedcheck)
                    return;

                // Arguments, in order: type filter, foreign-currency type, begin and end as
                // strings, the user's decision value, and the department filter.
                System.Data.DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetJournal_info, Net_DB.Net_DB_Company, ucType11.getResult(), ucFCType1.getResult().FC_TYPE, Common.DateTimeToString(begin), Common.DateTimeToString(end), BaseSingleton<GlobalData>.Instance.data.decision, ucDepartment1.getResult());

                if (ds != null && ds.Tables.Count > 0)
                {
                    // SetOrdinal moves DESCRIPTION_KOR to DESCRIPTION_ENG's position, which pushes
                    // ENG one to the right, so the Korean description comes first.
                    if (ds.Tables[0] != null) ds.Tables[0].Columns["DESCRIPTION_KOR"].SetOrdinal(ds.Tables[0].Columns["DESCRIPTION_ENG"].Ordinal); // 적요1 (한글) 위치

                    // Customer name by country index. For 0 or 1, non-empty CUSTOMER_NM_EN
                    // replaces CUSTOMER_NM. For 0, non-empty CUSTOMER_NM_KOR then replaces it
                    // again. A row with EN "A" and KOR "B" therefore shows "B" at index 0 and "A"
                    // at index 1. Other indexes keep the server's name.
                    int co = Common.getCountry() - 1;
                    if (co == 1 || co == 0)
                    {
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_EN"))
                        {
                            List<DataRow> q = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "").ToList();
                            q.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                        }
                        if (co == 0)
                        {
                            if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_KOR"))
                            {
                                List<DataRow> q = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != "").ToList();
                                q.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                            }
                        }
                    }

                    // The table's default view is bound, so setGridData's RowFilter and later grid
                    // filters work on the same rows.
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
                // Shows or hides the account-name columns again after setGridControlAttribute
                // showed the current language's ones.
                Chk_AccCode_Only_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="isNewform"> 전표입력에서 전표관리로 전표데이터가 수정되었을 때 true</param>
        public void getDataToExportExcel(DevExpress.XtraGrid.GridControl grid, bool isNewform, string strLanguage = "", string strPreLanguage = "")
        {
            getData(grid);
            if (!isNewform)
            {
                SetColumnVisible();

                Config.Instance.configData.languages = strPreLanguage;
                DevExpress.XtraGrid.Views.Grid.GridView grdView2 = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
                stDisplayCurrency dc = ucFCType1.getResult();
                ucGridNavBar1.changeLanguage(grdView2, dc.FC_TYPE);

                // Same account-name rule as Chk_AccCode_Only_CheckedChanged, applied to the export
                // grid under the temporary language.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView2.Columns)
                {
                    if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) == 0 ||
                        col.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) == 0)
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

                Config.Instance.configData.languages = strLanguage;
            }
        }
        /// <summary>
        /// Rebinds a grid to a new view without losing the user's place. The focused row and the
        /// active column filters are saved first, because PopulateColumns replaces every column
        /// object.
        /// </summary>
        void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView grdView2 = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            int _FocusedRowHandle = grdView2.FocusedRowHandle;
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] colFilter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdView2.ActiveFilter.Count];
            for (int i = 0; i < grdView2.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vi = grdView2.ActiveFilter[i];
                colFilter[i] = vi;
            }

            // bDataProcess defaults to true, so rows get their localized and VAT-copied values
            // before binding.
            if (bDataProcess) setDataProcess(dv);
            // getRowFilter returns an empty string, so the DataView stays unfiltered and only the
            // grid's own filters narrow the rows.
            dv.RowFilter = getRowFilter(string.Empty);

            grid.DataSource = dv;

            // Columns are rebuilt from the new table, so fields that appear or disappear between
            // loads follow the data. Find text is then applied again to the new columns.
            grdView2.PopulateColumns();
            grdView2.ApplyFindFilter(grdView2.FindFilterText);

            grdView2.OptionsView.ColumnAutoWidth = false;
            if (!grdView2.OptionsView.ColumnAutoWidth) grdView2.BestFitColumns();
            // An exact type test: only a view whose runtime type is BandedGridView gets the band
            // layout. Any other view type goes through the flat setup.
            if (!grid.DefaultView.GetType().Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
            {
                setGridControlAttribute(grid);
            }
            else
            {
                setGridControlAttribute_Bands(grid);
            }

            // Summaries are built after column visibility is set, since only visible columns get
            // footers.
            setGridColumnSummaryItem(grid);

            // Focus returns to the same handle only if that row still exists. Focus at 12 after a
            // reload with 10 rows stays at the grid's default.
            if (_FocusedRowHandle >= 0 && grdView2.RowCount > _FocusedRowHandle)
                grdView2.FocusedRowHandle = _FocusedRowHandle;

            for (int i = 0; i < colFilter.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vi = colFilter[i];
                // Each saved filter is written to the rebuilt column of its field; the saved column
                // object belongs to the columns PopulateColumns discarded.
                GridColumn col = grdView2.Columns[vi.Column.FieldName];
                if (col != null) grdView2.SetRowCellValue(GridControl.AutoFilterRowHandle, col, vi.Filter.Value);
            }


        }
        /// <summary>
        /// Fills display values in each row before binding and records the chosen currency for
        /// printing. A second pass copies VAT invoice numbers and dates onto related lines of the
        /// same chit.
        /// </summary>
        void setDataProcess(System.Data.DataView dv)
        {
            stDisplayCurrency dc = ucFCType1.getResult();
            displayCurrencyInGrid = dc;

            DateTime begin = (DateTime)ucDate11.getResult()[0];
            string department = ucDepartment1.getResult();

            string Type = ucType11.getResult();

            System.Collections.Hashtable vatlist = new System.Collections.Hashtable();
            System.Collections.Hashtable totalvatlist = new System.Collections.Hashtable();


            List<double> P_CURRENT = Common.GetPreviousCurrent(begin, Type, code.BANK);
            foreach (System.Data.DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();

                // CHIT_TYPE must hold an integer string. Unknown values get an empty type name.
                AM_Enums.전표종류 slipType = (AM_Enums.전표종류)Convert.ToInt32(row["CHIT_TYPE"].ToString());
                string chitType = string.Empty;
                switch (slipType)
                {
                    case AM_Enums.전표종류.입금전표:
                        chitType = LanguageManager.Instance.getLanguage("rpt_txttitle_01");
                        break;
                    case AM_Enums.전표종류.출금전표:
                        chitType = LanguageManager.Instance.getLanguage("rpt_txttitle_02");
                        break;
                    case AM_Enums.전표종류.대체전표:
                        chitType = LanguageManager.Instance.getLanguage("rpt_txttitle_03");
                        break;
                    case AM_Enums.전표종류.Service:
                        chitType = LanguageManager.Instance.getLanguage("rpt_txttitle_04");
                        break;
                    case AM_Enums.전표종류.Clearing_debt:
                        chitType = LanguageManager.Instance.getLanguage("rpt_txttitle_05");
                        break;
                    default:
                        chitType = string.Empty;
                        break;
                }
                row["CHIT_TYPE_NM"] = chitType;

                // Each language column is overwritten with getLanguage's pick. Later calls see the
                // columns already rewritten, so all three end up holding the same text. In ENG
                // with KOR "X", ENG "" and VIET "Y", KOR becomes "X", then ENG becomes "X", then
                // VIET becomes "X".
                if (row.Table.Columns.Contains("ACC_NM_DEBIT_KOR"))
                {
                    row["ACC_NM_DEBIT_KOR"] = getLanguage(row, "ACC_NM_DEBIT_");
                }
                if (row.Table.Columns.Contains("ACC_NM_DEBIT_ENG"))
                {
                    row["ACC_NM_DEBIT_ENG"] = getLanguage(row, "ACC_NM_DEBIT_");
                }
                if (row.Table.Columns.Contains("ACC_NM_DEBIT_VIET"))
                {
                    row["ACC_NM_DEBIT_VIET"] = getLanguage(row, "ACC_NM_DEBIT_");
                }
                if (row.Table.Columns.Contains("ACC_NM_CREDIT_KOR"))
                {
                    row["ACC_NM_CREDIT_KOR"] = getLanguage(row, "ACC_NM_CREDIT_");
                }
                if (row.Table.Columns.Contains("ACC_NM_CREDIT_ENG"))
                {
                    row["ACC_NM_CREDIT_ENG"] = getLanguage(row, "ACC_NM_CREDIT_");
                }
                if (row.Table.Columns.Contains("ACC_NM_CREDIT_VIET"))
                {
                    row["ACC_NM_CREDIT_VIET"] = getLanguage(row, "ACC_NM_CREDIT_");
                }

                // Company code "2122" shows all description languages side by side, so its
                // description columns keep their own text. Other companies get one text copied
                // into every language column.
                if (Config.Instance.configData.companyCD != "2122")
                {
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


                // Reformats a non-empty VAT date for display: yyyy-MM-dd for KOR, dd/MM/yyyy for
                // ENG and VIET. Other language values leave it as stored.
                if (row["VAT_YMD"].ToString() != "")
                {
                    switch (Config.Instance.configData.languages)
                    {
                        case "KOR":
                            row["VAT_YMD"] = Common.StringToDateTime(row["VAT_YMD"].ToString()).ToString("yyyy-MM-dd");
                            break;
                        case "ENG":
                        case "VIET":
                            row["VAT_YMD"] = Common.StringToDateTime(row["VAT_YMD"].ToString()).ToString("dd/MM/yyyy");
                            break;
                    }

                    // Lines with a VAT invoice number are recorded, keyed by CHITDETAIL_CD, with
                    // number, formatted date, VAT amount and chit code. The first row per key
                    // wins.
                    if (!vatlist.ContainsKey(row["CHITDETAIL_CD"].ToString()))
                    {
                        string[] vatinfo = new string[4];
                        if (row["VAT_CHIT_NO"].ToString() != "")
                        {
                            vatinfo[0] = row["VAT_CHIT_NO"].ToString();
                            vatinfo[1] = row["VAT_YMD"].ToString();
                            vatinfo[2] = row["VAT_AMOUNT"].ToString();
                            vatinfo[3] = row["CHIT_CD"].ToString();
                            vatlist.Add(row["CHITDETAIL_CD"].ToString(), vatinfo);
                        }
                    }
                }
                row.EndEdit();
            }

            //hàng chung thue
            if (vatlist.Count != 0)
            {
                // Second pass, run only when some line carries VAT data. Lines without VAT data
                // take the invoice number and date of a VAT line on the same chit when their
                // amounts match.
                foreach (DataRow row in dv.Table.Rows)
                {
                    row.BeginEdit();
                    if (row["VAT_YMD"].ToString() == "")
                    {
                        // Adds this line's amount to the amounts of other lines on the same chit
                        // with VAT_AMOUNT "0". Lines whose AMOUNT text equals this one's are
                        // skipped, and that includes the line itself. count is how many lines were
                        // added together.
                        double vatmony = StringEx.ToDouble(row["AMOUNT"].ToString());
                        int count = 1;
                        foreach (System.Data.DataRow toountest in dv.Table.Rows)
                        {
                            if (toountest["CHIT_CD"].ToString() == row["CHIT_CD"].ToString() && toountest["AMOUNT"].ToString() != row["AMOUNT"].ToString() && toountest["VAT_AMOUNT"].ToString() == "0")
                            {
                                vatmony = vatmony + StringEx.ToDouble(toountest["AMOUNT"].ToString());
                                count++;
                            }
                        }
                        foreach (DictionaryEntry item in vatlist)
                        {
                            string[] item2 = (string[])item.Value;
                            if (row["CHIT_CD"].ToString() == item2[3])
                            {
                                // The gap is taken between the last '-' parts of the detail codes.
                                // With this line at 3 and amount 100, another zero-VAT line at 50,
                                // and a VAT entry at 5 for 150: vatmony is 150, count is 2, and
                                // the gap of 2 is within count, so the number and date are copied.
                                if (vatmony == StringEx.ToDouble(item2[2]))
                                {
                                    string[] ckstr = row["CHITDETAIL_CD"].ToString().Split('-');
                                    string[] vatstr = item.Key.ToString().Split('-');
                                    int nowck = Convert.ToInt32(ckstr[ckstr.Length - 1]);
                                    int nowvat = Convert.ToInt32(vatstr[vatstr.Length - 1]);

                                    if ((nowvat - nowck) > count)
                                        continue;

                                    row["VAT_CHIT_NO"] = item2[0];
                                    row["VAT_YMD"] = item2[1];
                                }
                            }
                        }
                    }
                    else if (row["VAT_CHIT_NO"].ToString() == "")
                    {
                        foreach (DictionaryEntry item in vatlist)
                        {
                            string[] item2 = (string[])item.Value;
                            if (row["CHIT_CD"].ToString() == item2[3])
                            {
                                if (StringEx.ToDouble(row["AMOUNT"].ToString()) == StringEx.ToDouble(item2[2]))
                                {
                                    string[] ckstr = row["CHITDETAIL_CD"].ToString().Split('-');
                                    string[] vatstr = item.Key.ToString().Split('-');
                                    int nowck = Convert.ToInt32(ckstr[ckstr.Length - 1]);
                                    int nowvat = Convert.ToInt32(vatstr[vatstr.Length - 1]);

                                    if ((nowck + 1) != nowvat)
                                        continue;

                                    row["VAT_CHIT_NO"] = item2[0];
                                    row["VAT_YMD"] = item2[1];
                                }
                            }
                        }
                    }
                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// Picks the text for the configured language from the str+KOR/ENG/VIET columns of the row,
        /// falling back when the preferred one is blank. KOR falls back to ENG then VIET, ENG to
        /// KOR then VIET, and VIET to ENG then KOR. A missing column counts as blank.
        /// </summary>
        string getLanguage(DataRow row, string str)
        {
            string result = string.Empty;

            string text_KOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string text_ENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string text_VIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    // Text that holds only "||" and whitespace counts as blank. The chosen text is
                    // returned unchanged, including any "||".
                    if (text_KOR.Replace("||", "").Trim() != string.Empty)
                    {
                        result = text_KOR;
                    }
                    else
                    {
                        if (text_ENG.Replace("||", "").Trim() != string.Empty) result = text_ENG;
                        else if (text_VIET.Replace("||", "").Trim() != string.Empty) result = text_VIET;
                    }
                    break;
                case "ENG":
                    if (text_ENG.Replace("||", "").Trim() != string.Empty)
                    {
                        result = text_ENG;
                    }
                    else
                    {
                        if (text_KOR.Replace("||", "").Trim() != string.Empty) result = text_KOR;
                        else if (text_VIET.Replace("||", "").Trim() != string.Empty) result = text_VIET;
                    }
                    break;
                case "VIET":
                    if (text_VIET.Replace("||", "").Trim() != string.Empty)
                    {
                        result = text_VIET;
                    }
                    else
                    {
                        if (text_ENG.Replace("||", "").Trim() != string.Empty) result = text_ENG;
                        else if (text_KOR.Replace("||", "").Trim() != string.Empty) result = text_KOR;
                    }
                    break;
            }
            // An unrecognised configured language returns an empty string.
            return result;
        }

        /// <summary>
        /// Flat-grid layout after each rebind: hides technical columns, sets up the IS_LOCK
        /// checkbox, applies saved widths and number formats, and shows one language's text
        /// columns. The procedure result must contain each field named below, because each indexer
        /// lookup is followed directly by .Visible.
        /// </summary>
        void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView grdView2 = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            Common.SetAutoHeightGridView(grid, grdView2, 0);

            stDisplayCurrency dc = ucFCType1.getResult();
            grdView.OptionsBehavior.Editable = true;//구분 Column EDIT 옵션 추가
            grdView2.Columns["POSTED"].Visible = false;
            grdView2.Columns["LINE_NO"].Visible = false;
            grdView2.Columns["CHIT_CD"].Visible = false;
            grdView2.Columns["CHIT_TYPE"].Visible = false;
            grdView2.Columns["LATEST_YMD"].Visible = false;
            grdView2.Columns["CHITDETAIL_CD"].Visible = false;

            grdView2.Columns["MG_CD"].Visible = false;

            grdView2.Columns["VAT_AMOUNT"].Visible = false;
            grdView2.Columns["CHITDETAIL_CD1"].Visible = false;
            grdView2.Columns["CUSTOMER_NM_EN"].Visible = false;
            grdView2.Columns["CUSTOMER_NM_KOR"].Visible = false;

            // IS_LOCK is shown as a checkbox that stores the strings "1" and "0", matching what
            // the lock handlers write. It can be edited only under the same user rule as the lock
            // combo, and it cannot be resized.
            DevExpress.XtraGrid.Columns.GridColumn col = grdView2.Columns.ColumnByFieldName("IS_LOCK");

            if (null != col)
            {
                
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                riCheck.ValueChecked = "1";
                riCheck.ValueUnchecked = "0";

                col.OptionsColumn.ShowCaption = true;
                if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[0] || BaseSingleton<GlobalData>.Instance.data.user_CanLock == "1")
                {
                    col.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    col.OptionsColumn.AllowEdit = false;
                }
                col.OptionsColumn.AllowSize = false;
                col.ColumnEdit = riCheck;
            }
            // Widths saved by grdView_ColumnWidthChanged, indexed by AbsoluteIndex. A shorter
            // saved array leaves the extra columns at their fitted width.
            int[] ChitInfoGridColumnWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.JOURNAL, grdView2.Name);

            foreach (GridColumn col1 in grdView2.Columns)
            {
                // Columns hidden before this loop, such as the technical ones above, get no
                // formatting or width.
                if (col1.Visible == false) continue;

                if (col1.FieldName == "IS_LOCK")
                {
                    if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[0] || BaseSingleton<GlobalData>.Instance.data.user_CanLock == "1")
                        col1.OptionsColumn.AllowEdit = true;
                    else
                        col1.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    col1.OptionsColumn.AllowEdit = false;
                }
                // Department, management-description and account-name columns are kept only for
                // the configured language. The others are hidden and skipped.
                if (col1.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (col1.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                    {
                        col1.Visible = false;
                        continue;
                    }
                }
                if (col1.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    if (col1.FieldName != "MG_DESC_" + Config.Instance.configData.languages)
                    {
                        col1.Visible = false;
                        continue;
                    }
                }
                if (col1.FieldName.IndexOf("ACC_NM_DEBIT_") == 0)
                {
                    if (col1.FieldName != "ACC_NM_DEBIT_" + Config.Instance.configData.languages)
                    {
                        col1.Visible = false;
                        continue;
                    }
                }
                if (col1.FieldName.IndexOf("ACC_NM_CREDIT_") == 0)
                {
                    if (col1.FieldName != "ACC_NM_CREDIT_" + Config.Instance.configData.languages)
                    {
                        col1.Visible = false;
                        continue;
                    }
                }
                // Account-title and description columns are all hidden here. The block after the
                // loop shows the right ones for the current language and company.
                if (col1.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    col1.Visible = false;
                    continue;
                }
                else if (col1.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col1.Visible = false;
                    continue;
                }
                if (ChitInfoGridColumnWidth != null && ChitInfoGridColumnWidth.Length > col1.AbsoluteIndex && col1.AbsoluteIndex >= 0)
                {
                    col1.Width = ChitInfoGridColumnWidth[col1.AbsoluteIndex];
                }

                string displayformat = string.Empty;
                col1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                col1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Money columns use whole numbers, or NUMBER_DIGIT decimals for FC_ fields. With
                // NUMBER_DIGIT 2, FC_AMOUNT gets "N2" while AMOUNT gets "N0".
                if (col1.FieldName.IndexOf("AMOUNT") > -1 || col1.FieldName.IndexOf("Deb") > -1 || col1.FieldName.IndexOf("Cdt") > -1 || col1.FieldName.IndexOf("DEBTOR_TOT") > -1 || col1.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || col1.FieldName.IndexOf("DEBTOR_CASH") > -1 || col1.FieldName.IndexOf("CREDIT_TOT") > -1 || col1.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col1.FieldName.IndexOf("CREDIT_CASH") > -1 || col1.FieldName.Equals("SUPPLY_NUM") || col1.FieldName.Equals("VAT_NUM") || col1.FieldName.Equals("VAT_HHDV") || col1.FieldName.Equals("VAT_GTGT") || col1.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    if (col1.FieldName.IndexOf("FC_") > -1) displayformat = "N" + Common.NUMBER_DIGIT;
                    else displayformat = "N0";

                    col1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col1.DisplayFormat.FormatString = displayformat;
                }
                else if (col1.FieldName.IndexOf("BALANCE") > -1 || col1.FieldName.IndexOf("BAL_") > -1)
                {
                    if (col1.FieldName.IndexOf("FC_") > -1) displayformat = "N" + Common.NUMBER_DIGIT;
                    else displayformat = "N0";

                    col1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col1.DisplayFormat.FormatString = displayformat;
                }
                if (col1.FieldName.IndexOf("LATEST_YMD1") > -1)
                {
                    grdView2.Columns["LATEST_YMD1"].DisplayFormat.FormatString = "d";
                    grdView2.Columns["LATEST_YMD1"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }


                // 표시통화 -> 원
                if (col1.FieldName.IndexOf("FC_") > -1) col1.Visible = !(dc.DCWayCode == DisplayCurrencyWay.VND);

                // 표시통화 -> FC
                if (col1.FieldName.Equals("AMOUNT") || col1.FieldName.Equals("DEBIT_AMOUNT") || col1.FieldName.Equals("CREDIT_AMOUNT") || col1.FieldName.Equals("BALANCE") || col1.FieldName.IndexOf("BAL_") == 0 || col1.FieldName.Equals("preDeb") || col1.FieldName.Equals("preCdt") || col1.FieldName.Equals("Deb") || col1.FieldName.Equals("Cdt") || col1.FieldName.Equals("endDeb") || col1.FieldName.Equals("endCdt") || col1.FieldName.Equals("DEBTOR_TOT") || col1.FieldName.Equals("DEBTOR_CASH") || col1.FieldName.Equals("DEBTOR_NOCASH") || col1.FieldName.Equals("CREDIT_TOT") || col1.FieldName.Equals("CREDIT_CASH") || col1.FieldName.Equals("CREDIT_NOCASH"))
                {
                    col1.Visible = !(dc.DCWayCode == DisplayCurrencyWay.FC);
                }
                if (col1.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string displayformat2 = Common.getDateTimeFormat();
                    col1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col1.DisplayFormat.FormatString = displayformat2;
                }

                if(col1.FieldName.Contains("DESCRIPTION"))
                    col1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }

            // 계정과목명
            GridColumn tmpCol = grdView2.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
            // The account title for the configured language is shown, falling back to ENG and then
            // VIET when that column is missing.
            if (null != tmpCol)
            {
                tmpCol.Visible = true;
            }
            else
            {
                if (null != grdView2.Columns.ColumnByFieldName("ACCTITLE_NM_ENG")) { grdView2.Columns["ACCTITLE_NM_ENG"].Visible = true; }
                else if (null != grdView2.Columns.ColumnByFieldName("ACCTITLE_NM_VIET")) { grdView2.Columns["ACCTITLE_NM_VIET"].Visible = true; }
            }


            int colIndex = 0;
            // Company code "2122" shows all six description columns plus the management
            // description. Its columns must exist, since these lookups are not null-checked.
            if (Config.Instance.configData.companyCD == "2122")
            {
                grdView2.Columns["DESCRIPTION_VIET"].Visible = true;
                grdView2.Columns["DESCRIPTION_ENG"].Visible = true;
                grdView2.Columns["DESCRIPTION_KOR"].Visible = true;
                grdView2.Columns["DESCRIPTION2_VIET"].Visible = true;
                grdView2.Columns["DESCRIPTION2_ENG"].Visible = true;
                grdView2.Columns["DESCRIPTION2_KOR"].Visible = true;

                grdView2.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages).Visible = true;
            }
            else
            {
                colIndex = 0;
                // DESCRIPTION2 for the language, or its ENG/VIET fallback, is shown, and its
                // position is kept. The management description is placed right after it:
                // DESCRIPTION2_ENG at visible index 4 puts MG_DESC_ENG at 5, and no DESCRIPTION2
                // column puts it at 1.
                tmpCol = grdView2.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
                if (null != tmpCol)
                {
                    tmpCol.Visible = true;
                    colIndex = tmpCol.VisibleIndex;
                }
                else
                {
                    if (null != grdView2.Columns.ColumnByFieldName("DESCRIPTION2_ENG")) { grdView2.Columns["DESCRIPTION2_ENG"].Visible = true; colIndex = grdView2.Columns["DESCRIPTION2_ENG"].VisibleIndex; }
                    else if (null != grdView2.Columns.ColumnByFieldName("DESCRIPTION2_VIET")) { grdView2.Columns["DESCRIPTION2_VIET"].Visible = true; colIndex = grdView2.Columns["DESCRIPTION2_VIET"].VisibleIndex; }
                }

                tmpCol = grdView2.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages);
                tmpCol.VisibleIndex = colIndex + 1;
                tmpCol.Visible = true;

                tmpCol = grdView2.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
                if (null != tmpCol)
                {
                    tmpCol.Visible = true;
                }
                else
                {
                    if (null != grdView2.Columns.ColumnByFieldName("DESCRIPTION_ENG")) { grdView2.Columns["DESCRIPTION_ENG"].Visible = true; }
                    else if (null != grdView2.Columns.ColumnByFieldName("DESCRIPTION_VIET")) { grdView2.Columns["DESCRIPTION_VIET"].Visible = true; }
                }
            }
        }

        /// <summary>
        /// Builds the banded print layout on myGridControl1. Every column is hidden, then bands for
        /// chit number/date, description, debit/credit accounts and amount are created, and only
        /// the columns assigned to them are shown.
        /// </summary>
        void setGridControlAttribute_Bands(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView2 = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;

            foreach (GridColumn col in grdView2.Columns)
            {
                col.Visible = false;
                Common.SetWithForGird(grdView2.AppearancePrint.HeaderPanel.Font, col);
                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string displayformat2 = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = displayformat2;
                }
                // Amount and balance columns get "N2". The FC_ check runs after it, so FC_AMOUNT
                // ends with NUMBER_DIGIT decimals instead.
                if (col.FieldName.IndexOf("AMOUNT") > -1 || col.FieldName.IndexOf("BALANCE") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N2";
                }
                if (col.FieldName.IndexOf("FC_") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                }
                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }
            Common.SetAutoHeightGridView(grid, grdView2, 0);

            stDisplayCurrency dc = ucFCType1.getResult();

            // Bands are rebuilt on every load, so a currency change since the last print changes
            // the amount band.
            grdView2.Bands.Clear();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1 = grdView2.Bands.Add();
            gridBand1.Caption = LanguageManager.Instance.getLanguage("lblChit");
            gridBand1.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2 = grdView2.Bands.Add();
            gridBand2.Caption = LanguageManager.Instance.getLanguage("CHIT_YMD1");
            gridBand2.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2_1 = grdView2.Bands.Add();
            gridBand2_1.Caption = LanguageManager.Instance.getLanguage("txt_No");
            gridBand2_1.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand2_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridBand1.Children.Add(gridBand2_1);
            gridBand1.Children.Add(gridBand2);

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3 = grdView2.Bands.Add();
            gridBand3.Caption = LanguageManager.Instance.getLanguage("lblACC_DESC");
            gridBand3.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The description band spans two header rows.
            gridBand3.RowCount = 2;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5 = grdView2.Bands.Add();
            gridBand5.Caption = LanguageManager.Instance.getLanguage("ACC_CD");
            gridBand5.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6 = grdView2.Bands.Add();
            gridBand6.Caption = LanguageManager.Instance.getLanguage("DEBIT");
            gridBand6.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7 = grdView2.Bands.Add();
            gridBand7.Caption = LanguageManager.Instance.getLanguage("CREDIT");
            gridBand7.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridBand5.Children.Add(gridBand6);
            gridBand5.Children.Add(gridBand7);

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8 = grdView2.Bands.Add();
            gridBand8.Caption = LanguageManager.Instance.getLanguage("AMOUNT");
            gridBand8.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
            gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            grdView2.Columns["CHIT_NO"].OwnerBand = gridBand2_1;
            grdView2.Columns["CHIT_NO"].Visible = true;
            grdView2.Columns["CHIT_NO"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            grdView2.Columns["CHIT_YMD"].OwnerBand = gridBand2;
            grdView2.Columns["CHIT_YMD"].Visible = true;
            grdView2.Columns["CHIT_YMD"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Which description goes in the band depends on what the user sees in the main grid
            // (grdView, not this view). A visible DESCRIPTION column for the language, or an ENG,
            // VIET or KOR fallback, selects DESCRIPTION; otherwise DESCRIPTION2 is used.
            bool desIsVisible = false;
            DevExpress.XtraGrid.Columns.GridColumn mGC = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);

            if (mGC != null && mGC.Visible)
            {
                desIsVisible = true;
            }
            else
            {
                if (grdView.Columns.ColumnByFieldName("DESCRIPTION_ENG") != null && grdView.Columns["DESCRIPTION_ENG"] != null)
                {
                    if (grdView.Columns["DESCRIPTION_ENG"].Visible) desIsVisible = true;
                }
                if (grdView2.Columns.ColumnByFieldName("DESCRIPTION_VIET") != null && grdView.Columns["DESCRIPTION_VIET"] != null && !desIsVisible)
                {
                    if (grdView.Columns["DESCRIPTION_VIET"].Visible) desIsVisible = true;
                }
                if (grdView2.Columns.ColumnByFieldName("DESCRIPTION_KOR") != null && grdView.Columns["DESCRIPTION_KOR"] != null && !desIsVisible)
                {
                    if (grdView.Columns["DESCRIPTION_KOR"].Visible) desIsVisible = true;
                }
            }

            // Company code "2100" always prints DESCRIPTION2.
            if (Config.Instance.configData.companyCD == "2100")
                desIsVisible = false;

            if (desIsVisible)
            {
                grdView2.Columns["DESCRIPTION_" + Config.Instance.configData.languages].OwnerBand = gridBand3;
                grdView2.Columns["DESCRIPTION_" + Config.Instance.configData.languages].Visible = true;
            }
            else
            {
                grdView2.Columns["DESCRIPTION2_" + Config.Instance.configData.languages].OwnerBand = gridBand3;
                grdView2.Columns["DESCRIPTION2_" + Config.Instance.configData.languages].Visible = true;
            }

            grdView2.Columns["DEBIT"].OwnerBand = gridBand6;
            grdView2.Columns["DEBIT"].Visible = true;
            grdView2.Columns["DEBIT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            grdView2.Columns["CREDIT"].OwnerBand = gridBand7;
            grdView2.Columns["CREDIT"].Visible = true;
            grdView2.Columns["CREDIT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // VND mode prints AMOUNT and FC mode prints FC_AMOUNT under a renamed band. The
            // remaining mode splits the amount band into two sub-bands holding both.
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                grdView2.Columns["AMOUNT"].OwnerBand = gridBand8;
                grdView2.Columns["AMOUNT"].Visible = true;
                ValvaVio.ReportManager.Instance._rptStruct.Orientation = false;
            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                gridBand8.Caption = LanguageManager.Instance.getLanguage("FC_AMOUNT");
                grdView2.Columns["FC_AMOUNT"].OwnerBand = gridBand8;
                grdView2.Columns["FC_AMOUNT"].Visible = true;
                ValvaVio.ReportManager.Instance._rptStruct.Orientation = false;
            }
            else
            {
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4 = grdView2.Bands.Add();
                gridBand4.Caption = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM");
                gridBand4.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4_2 = grdView2.Bands.Add();
                gridBand4_2.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM");
                gridBand4_2.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), gridBand1.AppearanceHeader.Font.Size);
                gridBand4_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBand8.Children.Add(gridBand4);
                gridBand8.Children.Add(gridBand4_2);

                grdView2.Columns["AMOUNT"].OwnerBand = gridBand4;
                grdView2.Columns["AMOUNT"].Visible = true;

                grdView2.Columns["FC_AMOUNT"].OwnerBand = gridBand4_2;
                grdView2.Columns["FC_AMOUNT"].Visible = true;
                ValvaVio.ReportManager.Instance._rptStruct.Orientation = false;
            }

            // Band headers carry the captions, so column headers are hidden on screen and in
            // print.
            grdView2.OptionsPrint.PrintHeader = false;
            grdView2.OptionsView.ShowColumnHeaders = false;
        }

        /// <summary>
        /// Groups the grid by the named columns in the order given. Names missing from the grid are
        /// skipped without taking an index: ("A","X","B") with X absent groups A at 0 and B at 1.
        /// </summary>
        void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView grdView2 = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            int i = 0;
            foreach (string colName in p)
            {
                if (grdView2.Columns[colName] != null)
                {
                    grdView2.Columns[colName].GroupIndex = i++;
                }
            }

            grdView2.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            grdView2.ExpandAllGroups();
        }

        /// <summary>
        /// Always returns an empty string, so setGridData clears any DataView row filter.
        /// </summary>
        string getRowFilter(string colName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Opens the focused line's chit in the entry form as a modal dialog, passing its type and
        /// the current date range. The grid is reloaded only when the dialog returns OK. The line
        /// is then highlighted and scrolled into view either way.
        /// </summary>
        void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
                CDNeedBackColor = string.Empty;

                string chitDetailCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHITDETAIL_CD").ToString();
                string chit_cd = (grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string);
                string chit_type = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                // Lines without a chit code or type, such as empty cells, open nothing.
                if (chit_cd != null && chit_cd != string.Empty && chit_type != null && chit_type != string.Empty)
                {
                    //3.전표입력
                    FormCHIT_INPUT form = new FormCHIT_INPUT((AM_Enums.전표종류)(int)Convert.ToInt16(chit_type), chit_cd, (DateTime)ucDate11.getResult()[0], (DateTime)ucDate11.getResult()[1]);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                        SetColumnVisible();
                    }
                    CDNeedBackColor = chitDetailCD;
                    scrollToRowWithChitCD(CDNeedBackColor);
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Saves every column's width in collection order, which is the AbsoluteIndex order that
        /// setGridControlAttribute reads back.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] ColumnWidthInfo = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns[i];
                ColumnWidthInfo[i] = col.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.JOURNAL, grdView.Name, ColumnWidthInfo);
        }

        /// <summary>
        /// Shows a group footer only when the parent group has more than one child and the row sits
        /// at the footer's level. A group holding a single line shows no footer.
        /// </summary>
        void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int parentRH = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentRH)) return;

            int childrenCount = view.GetChildRowCount(parentRH);
            bool isLastGroup = (childrenCount > 1 && (view.GetRowLevel(e.RowHandle) == e.FooterLevel));
            e.Visible = isLastGroup;
        }

        /// <summary>
        /// Selected rows take the selected appearance with high priority, so even/odd styling does
        /// not override it. The highlight below runs afterwards, so its RoyalBlue back colour wins
        /// even on a selected row.
        /// </summary>
        void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                //반드시 이코드를 먼저 수행 해줘야 함.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            if (!string.IsNullOrEmpty(CDNeedBackColor))
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                object obj = view.GetRowCellValue(e.RowHandle, view.Columns["CHITDETAIL_CD"]);
                if (obj != null)
                {
                    string chitDetailCD = obj.ToString();
                    if (chitDetailCD == CDNeedBackColor)
                    {
                        e.Appearance.BackColor = Color.RoyalBlue;
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag selection at the row under the pointer. Outside any data row the handle is
        /// negative, and no drag selection follows.
        /// </summary>
        void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }

        /// <summary>
        /// While dragging, each move onto a new row replaces the selection with the range from the
        /// start row. Without a pressed button startRowHandle is -1, so nothing is selected.
        /// </summary>
        void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int tempRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            if (currentRowHandle != tempRowHandle)
            {
                currentRowHandle = tempRowHandle;
                selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }

        void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Finds the find panel's search editor (the third layout item) and hooks its key handler.
        /// Removing the handler first keeps repeated Layout events from stacking duplicates.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl findControl = (from f in this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>() select f).FirstOrDefault();
                var layout = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                var mru = (layout.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }
        /// <summary>
        /// Tab in the search box is turned into a Down key sent to the editor. BeginInvoke posts
        /// it, so it runs after the current key has been handled.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }

        /// <summary>
        /// Sum footers and group sums are added for amount columns only, in the same number format
        /// as the cells. Description columns get a custom summary whose caption is a fixed label.
        /// Group sums are cleared once, then added, so each reload sets them anew.
        /// </summary>
        void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView grdView2 = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            grdView2.GroupSummary.Clear();
            string displayformat = string.Empty;
            foreach (GridColumn col in grdView2.Columns)
            {
                // Hidden columns are skipped, so a column shown after this runs (for example by
                // SetColumnVisible) has no footer sum until the next load.
                if (!col.Visible) continue;
                if (col.FieldName.IndexOf("AMOUNT") > -1 || col.FieldName.IndexOf("Deb") > -1 || col.FieldName.IndexOf("Cdt") > -1 || col.FieldName.IndexOf("DEBTOR_TOT") > -1 || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || col.FieldName.IndexOf("DEBTOR_CASH") > -1 || col.FieldName.IndexOf("CREDIT_TOT") > -1 || col.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col.FieldName.IndexOf("CREDIT_CASH") > -1 || col.FieldName.Equals("SUPPLY_NUM") || col.FieldName.Equals("VAT_NUM") || col.FieldName.Equals("VAT_HHDV") || col.FieldName.Equals("VAT_GTGT") || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    if (col.FieldName.IndexOf("FC_") > -1) displayformat = "N" + Common.NUMBER_DIGIT;
                    else displayformat = "N0";

                    DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName,
                        col, "{0:" + displayformat + "}");
                    grdView2.GroupSummary.Add(item);

                    col.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem item2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + displayformat + "}");
                    col.Summary.Add(item2);
                }
                else if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                {
                    if (col.FieldName.IndexOf("FC_") > -1) displayformat = "N" + Common.NUMBER_DIGIT;
                    else displayformat = "N0";
                }
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem item2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, col.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT"));
                    col.Summary.Add(item2);
                }
            }
        }

        /// <summary>
        /// Replaces the selection with the inclusive range between the two handles.
        /// Begin/EndSelection batch the change into a single update.
        /// </summary>
        void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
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
        /// Returns the row handle at a point in view coordinates. Areas without a row return a
        /// negative handle.
        /// </summary>
        int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        /// <summary>
        /// Reads the largest input-log code. The result is 0 when the query returns no rows.
        /// </summary>
        int getLogDataInputMax()
        {
            int iMax = 0;

            string db_query = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            System.Data.DataSet ds = Net_Procedur.Instance.execute(db_query, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iMax = (StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString()));
            }

            return iMax;
        }

        /// <summary>
        /// After a search or edit, shows AMOUNT and FC_AMOUNT to match the currency mode: VND shows
        /// AMOUNT, FC shows FC_AMOUNT, and the other mode shows both. The nav bar records the
        /// resulting visibility. Nothing changes while the grid has no data, but columns are fitted
        /// in every case.
        /// </summary>
        void SetColumnVisible()
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdView2 = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.DefaultView;

            stDisplayCurrency dc = ucFCType1.getResult();

            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (gridControl.DataSource != null)
                {
                    grdView2.Columns["AMOUNT"].Visible = true;
                    grdView2.Columns["FC_AMOUNT"].Visible = false;
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (gridControl.DataSource != null)
                {
                    ucGridNavBar1.setCurrentVisibleValue();
                    grdView2.Columns["AMOUNT"].Visible = false;
                    grdView2.Columns["FC_AMOUNT"].Visible = true;
                }
            }
            else
            {
                if (gridControl.DataSource != null)
                {
                    grdView2.Columns["AMOUNT"].Visible = true;
                    grdView2.Columns["FC_AMOUNT"].Visible = true;
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }

            grdView2.BestFitColumns();
        }

        /// <summary>
        /// Nav-bar version of the account-name toggle, driven by the given state instead of
        /// Chk_AccCode_Only.
        /// </summary>
        void ucGridNavBar1_NavBarChk(string chkName, bool bstate)
        {
            if (chkName.Equals("Nav_Chk_AccCode_Only"))
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.DefaultView;
                foreach (GridColumn col in view.Columns)
                {
                    if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) == 0 ||
                        col.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) == 0)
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
        /// Scrolls to the line with the given CHITDETAIL_CD. Each row index is checked and the last
        /// match wins. Without a match, the first selected row is scrolled into view instead.
        /// </summary>
        void scrollToRowWithChitCD(string strCD)
        {
            int row = -1;
            for (int i = 0; i < grdView.RowCount; i++)
            {
                System.Data.DataRowView rowView3 = (System.Data.DataRowView)grdView.GetRow(i);
                string chitDetailCD = rowView3["CHITDETAIL_CD"].ToString();
                if (chitDetailCD == strCD) row = i;
            }
            if (row != -1)
            {
                grdView.MakeRowVisible(row);
            }
            else
            {
                int[] selectedRows = grdView.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    int rHandle = selectedRows[0];
                    grdView.MakeRowVisible(rHandle);
                }
            }
        }

        #endregion
        #endregion



        #region Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJournal));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbIsLock = new System.Windows.Forms.ComboBox();
            this.Chk_AccCode_Only = new DevExpress.XtraEditors.CheckEdit();
            this.ucDate11 = new AccountManager.ucDate1();
            this.ucType11 = new AccountManager.ucType1();
            this.ucDepartment1 = new AccountManager.ucDepartment();
            this.ucFCType1 = new AccountManager.ucFCType();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.myGridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_AccCode_Only.Properties)).BeginInit();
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
            this.panelControl1.Controls.Add(this.cbIsLock);
            this.panelControl1.Controls.Add(this.Chk_AccCode_Only);
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.ucType11);
            this.panelControl1.Controls.Add(this.ucDepartment1);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // cbIsLock
            // 
            this.cbIsLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsLock.FormattingEnabled = true;
            resources.ApplyResources(this.cbIsLock, "cbIsLock");
            this.cbIsLock.Name = "cbIsLock";
            // 
            // Chk_AccCode_Only
            // 
            resources.ApplyResources(this.Chk_AccCode_Only, "Chk_AccCode_Only");
            this.Chk_AccCode_Only.Name = "Chk_AccCode_Only";
            this.Chk_AccCode_Only.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Chk_AccCode_Only.Properties.Appearance.Font")));
            this.Chk_AccCode_Only.Properties.Appearance.Options.UseFont = true;
            this.Chk_AccCode_Only.Properties.Caption = resources.GetString("Chk_AccCode_Only.Properties.Caption");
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
            // myGridControl1
            // 
            this.myGridControl1.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("myGridControl1.EmbeddedNavigator.Appearance.Font")));
            this.myGridControl1.EmbeddedNavigator.Appearance.Options.UseFont = true;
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
            // frmJournal
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmJournal.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmJournal";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chk_AccCode_Only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Splits the fixed filter panel from the grids and nav bar.
        /// </summary>
        private SplitContainer splitCt;
        #region " 컨트롤 이벤트 처리"
        #region 내 비들
        private PanelControl panelControl1;
        private SimpleButton simpleButton_Search;
        private ucDate1 ucDate11;
        private ucType1 ucType11;
        private ucDepartment ucDepartment1;
        private ucFCType ucFCType1;
        #endregion 내 비들



        #region 내꺼
        /// <summary>
        /// Main journal view, using the HideableGroupRowFooters view type that raises
        /// ShowGroupFooter.
        /// </summary>
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.CheckEdit Chk_AccCode_Only;



        #endregion 내꺼
        #endregion
        /// <summary>
        /// Banded view of myGridControl1, which setGridControlAttribute_Bands rebuilds for
        /// printing.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        /// <summary>
        /// Main on-screen grid, public so other code can reach it.
        /// </summary>
        public HideableGroupRowFooters.MyGridControl gridControl;
        /// <summary>
        /// Second grid used only as the banded print source. frmJournal_Shown hides it.
        /// </summary>
        public HideableGroupRowFooters.MyGridControl myGridControl1;
        /// <summary>
        /// Bulk lock/unlock selector. It is visible only to users allowed to lock entries.
        /// </summary>
        private System.Windows.Forms.ComboBox cbIsLock;

    }
}
