/*
 * Shows a per-product sales ledger. For the chosen date range, product and currency display mode,
 * getData runs the getInventory_Sale procedure, fills localized customer and description text,
 * adds a GROUPTEXT column and passes the view to setGridData. setGridData derives VAT and margin
 * values row by row, removes rows that do not fit the currency mode, and rebinds the grid grouped
 * by product with sum footers. Data is loaded from Shown, the search button, Enter, a chit edited
 * by double-click, a language change, printing, and from Activated when log_data_input has grown
 * since the last Deactivate. displayCurrencyInGrid records the currency mode of the loaded rows,
 * so the printed unit label follows the data rather than the selector. Printing in another
 * language switches the country, rebuilds the report preview grid through getData, and restores
 * the country in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System.Collections;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using System.Linq;

using Utils;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using System.Reflection;

namespace AccountManager
{
    public partial class frmSaleDiaryDetail : DevExpress.XtraEditors.XtraForm
    {

        public DataSet dsAllData;
        public ArrayList alProductCD = new ArrayList();
        /// <summary>
        /// Set to true only by the preset-product init. It enables Escape-to-close, focuses the
        /// grid on Shown, and makes setGridData best-fit the columns instead of using auto width.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// The input-log maximum captured on Deactivate. Activated reloads when the current maximum
        /// is larger. Because it starts at 0, any positive maximum makes the first activation
        /// reload.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse at MouseDown, used as the anchor for drag selection. It is -1
        /// when no drag is active, and MouseUp resets it to -1.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle reached while dragging. MouseMove compares against it so that the
        /// selection is rebuilt only when the cursor enters a different row.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Product name passed to the preset-product constructor. grdView_ProductDrawGroupRow uses
        /// it for the group caption when the looked-up PRODUCT_NM is empty.
        /// </summary>
        private string strProductNMFromCI = string.Empty;
        /// <summary>
        /// Product lookup table with an extra first row whose CD is "-1". init and
        /// setLanguageforControls rebuild it because the query text and ordering depend on the
        /// configured language.
        /// </summary>
        private DataTable tbPRODUCT = null;
        private bool isPrinting = false;
        /// <summary>
        /// Set to true while changeLanguage reloads, so that getData does not show the no-product
        /// message box during that reload.
        /// </summary>
        private bool isProcessLangChange = false;
        /// <summary>
        /// Passed to ucGridNavBar1.setInsertRowOfGridView in the finally block of every getData
        /// call.
        /// </summary>
        private List<DataRow> listNewInsertRow = new List<DataRow>();

        /// <summary>
        /// setDataProcess overwrites this from ucFCType1, so it describes the rows currently bound
        /// even after the selector changes. The print path reads it to build the unit label.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency(); // 그리드에 표시중인 데이터의 통화 구분을 정의한다.

        

        private bool printKind = false;

        /// <summary>
        /// InitializeComponent must run first, because init touches the designer controls. This
        /// path uses the date control's default range and adds the select-all row to the product
        /// lookup.
        /// </summary>
        public frmSaleDiaryDetail()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens the form already set to one product and date range. The name is stored after init,
        /// which is safe because the first data load happens later in Shown and the name is read
        /// only when a group row is drawn.
        /// </summary>
        public frmSaleDiaryDetail(string strAccCD, string strProductCD, string strProductNM, DateTime begin, DateTime end)
        {
            InitializeComponent();
            init(strAccCD, strProductCD, begin, end);
            strProductNMFromCI = strProductNM;
        }

        /// <summary>
        /// The order is: fonts, event wiring, grid options, then the child controls. The grid
        /// currency is set to VND before any load, so printing has a unit to show even before
        /// setDataProcess runs.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            this.ucFCType1.init();
            this.displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            this.ucDate11.init();

            ucGridNavBar1.init(AccessMenuCode.SALE_DIARY_DETAIL);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            // If getProductCD returns null, the select-all row is skipped and the lookup is
            // initialised with null.
            this.tbPRODUCT = this.getProductCD();
            if (null != this.tbPRODUCT)
            {
                // The select-all entry is inserted at index 0 so that it appears first in the
                // list. Its code "-1" sets it apart from the product codes that follow.
                DataRow newDr = tbPRODUCT.NewRow();
                newDr["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
                newDr["CD"] = "-1";
                tbPRODUCT.Rows.InsertAt(newDr, 0);
            }
            this.ucCheckedComboboxAcc.init(this.tbPRODUCT, code.PRODUCT_CD, "PRODUCT_CD");
        }

        /// <summary>
        /// Differs from the parameterless init in four ways: the date range is preset, the lookup
        /// gets the raw product table with no select-all row, the given product is preselected, and
        /// the window size is fixed. displayCurrencyInGrid.DCWayCode is not set here.
        /// </summary>
        private void init(string strAccCD, string strProductCD, DateTime begin, DateTime end)
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            this.ucFCType1.init();

            this.ucDate11.init(begin, end);

            // setSelectValue must follow init, because the lookup needs its data source before a
            // value can be selected.
            this.ucCheckedComboboxAcc.init(this.getProductCD(), code.PRODUCT_CD, "PRODUCT_CD");
            this.ucCheckedComboboxAcc.setSelectValue(strProductCD);

            ucGridNavBar1.init(AccessMenuCode.SALE_DIARY_DETAIL);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            // Switches the form into windowed behaviour; see isWindowsMode.
            isWindowsMode = true;
            this.Size = new System.Drawing.Size(1024, 500);
        }

        /// <summary>
        /// Shows the find panel with no close button. The auto-filter row is shown, but the filter
        /// panel is hidden. Rows are read-only and can be multi-selected as whole rows. setGridData
        /// restores earlier filters by writing into this auto-filter row.
        /// </summary>
        private void initControl()
        {
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // setGridData writes saved filter values into this row after every rebind, so hiding
            // it would change how filters are restored.
            grdView.OptionsView.ShowAutoFilterRow = true; // 자동 필터되는 입력 부분을 숨기거나 보여준다.
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            // Whole-row multi-selection is what selectRows extends while the mouse is dragged.
            grdView.OptionsSelection.MultiSelect = true; // 다중 선택 가능하게 설정
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false; // 선택된 셀에 포커스



        }

        /// <summary>
        /// Stores the flag received from the page-selection event in printKind.
        /// </summary>
        void frmPageShow_eSelectType(bool bType)
        {
            this.printKind = bType;
        }

        
        /// <summary>
        /// cultureName is the language requested for the report. The method checks that there is
        /// data, prepares the report's preview grid, fills the two header lines and the period, and
        /// hands them to the report manager. Any exception is shown in a message box, and the
        /// finally block restores the configured language.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            this.isPrinting = false;
            // A null table means nothing is bound yet, so printing stops without a message. An
            // empty table shows the no-data notice instead.
            DataTable tbGridData = this.getDataTable();
            if (null == tbGridData) return;
            else if (tbGridData.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(
                    BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true),
                    "info", MessageBoxExButton.Ok);
                return;
            }
            // The report can reuse the on-screen grid only when the requested culture equals the
            // configured language. Otherwise the data is queried again in the requested language.
            bool bIsRightLanguageSystem = BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string language = BaseSingleton<Config>.Instance.configData.languages;
            

            try
            {
                // 회사 언어와 출력 언어가 다른 경우 번역해서 출력한다.
                if (!bIsRightLanguageSystem)
                {
                    // Switches the country before getData, because getData's name-filling branch
                    // and the captions depend on Common.getCountry.
                    Common.SetCountry(cultureName); // 리포트툴에 출력될 언어 설정 
                    if ((null != Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl) && (null != Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DefaultView))
                    {
                        // The preview grid goes through the full query, processing and captioning
                        // path, so its rows and captions come out in the switched language.
                        getData(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                        // 그리드의 visible 항목이 false인 것은 출력물에서 제외한다.
                        List<GridColumn> colInVisible = CommonFunc.DetectingColumnsIsVisible(gridControl, language);
                        // For this company code, the list keeps only hidden columns. Then the
                        // description columns for the requested culture are added if they are
                        // hidden on screen, so that report visibility follows the screen.
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2122")
                        {
                            colInVisible.RemoveAll(x => x.Visible);
                            GridView view = (GridView)gridControl.DefaultView;
                            GridColumn col_desc = view.Columns["DESCRIPTION_" + cultureName];
                            GridColumn col_desc2 = view.Columns["DESCRIPTION2_" + cultureName];
                            if (!col_desc.Visible) colInVisible.Add(col_desc);
                            if (!col_desc2.Visible) colInVisible.Add(col_desc2);
                        }
                        // Applies the collected hidden-column list to the report preview grid.
                        CommonFunc.SetVisibleColumnsForReport(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl, colInVisible);

                        // For other companies, the description column names that match the
                        // preview's language are looked up in its table and passed with CHIT_CD to
                        // resetSummaryInsertRowPosition.
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2122")
                        {
                            DataTable table = ((DataView)Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DataSource).Table;

                            string col_name_desc = CommonFunc.getColNameLanguage(table, "DESCRIPTION_");
                            string col_name_desc2 = CommonFunc.getColNameLanguage(table, "DESCRIPTION2_");

                            CommonFunc.resetSummaryInsertRowPosition(((GridView)Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl.DefaultView), col_name_desc, col_name_desc2, "CHIT_CD");
                        }



                        // Reorders the preview grid's column visible indexes through the nav bar
                        // helper after visibility has been set.
                        ucGridNavBar1.resetGridColumnVisibleIndex(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                    }

                }
                else
                {
                    // When the languages match, the report uses the on-screen grid itself, so no
                    // second query is run.
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }


                // Index 0 of the date control's result holds the start date and index 1 the end
                // date. Both are cast to DateTime.
                DateTime dFrom = (DateTime)ucDate11.getResult()[0];
                DateTime dTo = (DateTime)ucDate11.getResult()[1];

                // The product selection is compared against "ALL" below to choose the form of the
                // header line.
                String sSelPC = (String)this.ucCheckedComboboxAcc.getResult();

                // The loaded-data currency is used, not ucFCType1's current value, so the unit
                // label matches the rows being printed.
                stDisplayCurrency dcResult = displayCurrencyInGrid;

                // true : 가로 출력, false : 세로 출력
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = true;
                // Slot 0 holds the product line and slot 1 holds the unit line of the report
                // header.
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[2];
                // VND mode prints "<unit label> : VND". Otherwise the currency code is used. For
                // example, with FC_TYPE set to, say, USD, VND_FC mode prints "<unit label> :
                // VND/USD" and FC mode prints "<unit label> : USD".
                if (dcResult.DCWayCode == DisplayCurrencyWay.VND)
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] =
                    string.Format("{0} : VND",
                        BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true)
                        );
                else
                {
                    // Only VND_FC puts the "VND/" prefix before the foreign currency code.
                    string strFCandKind = dcResult.DCWayCode == DisplayCurrencyWay.VND_FC ?
                        "VND/" + dcResult.FC_TYPE : dcResult.FC_TYPE;
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] =
                    string.Format("{0} : {1}",
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true),
                    strFCandKind
                    );
                }




                // A specific product prints as "label : code(name)" followed by a newline, with
                // the name from Common.GetProductNM. "ALL" prints the translated ALL text instead.
                if (sSelPC != "ALL")
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}({2})\n",
                        BaseSingleton<LanguageManager>.Instance.getLanguage("ACCDETAIL", true),
                        sSelPC,
                        Common.GetProductNM(sSelPC)
                        );
                else
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] =
                    string.Format("{0} : {1}",
                    BaseSingleton<LanguageManager>.Instance.getLanguage("ACCDETAIL", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true)
                    );

                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] +=
                    string.Empty;

                // Both dates go through DateTimeToString and then StringToShortDateString before
                // they reach the report, which is filed under the SalesLedger report code.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(dFrom)),
                    Common.StringToShortDateString(Common.DateTimeToString(dTo)),
                    ValvaVio.ReportCode.SalesLedger
                    );

            }
            catch (System.Exception excpt)
            {
                isPrinting = false;
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(excpt.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                // 리포트툴에 출력될 언어 원래 대로 설정 
                isPrinting = false;
                // The country is restored only when it was switched. It runs in finally, so a
                // failed report still leaves the configured language in place.
                if (!bIsRightLanguageSystem)
                {
                    Common.SetCountry(language); // 모든 출력이 끝나고도 원래의 회사 언어로 처리
                }
            }
        }



        /// <summary>
        /// Each constructor calls exactly one init, so these handlers are attached once. Calling
        /// registEvent a second time would attach them twice.
        /// </summary>
        private void registEvent()
        {
            // Shown performs the first data load, after the form is visible and its controls have
            // their final layout.
            this.Shown += new System.EventHandler(this.frmSaleDiaryDetail_Shown);
            this.Activated += new System.EventHandler(this.frmSaleDiaryDetail_Activated);
            this.Deactivate += new System.EventHandler(this.frmSaleDiaryDetail_Deactivate);
            this.LocationChanged += new System.EventHandler(frmSaleDiaryDetail_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmSaleDiaryDetail_FormClosed);
            this.KeyDown += new KeyEventHandler(this.frmSaleDiaryDetail_KeyDown);
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);

            // Double-clicking a data row opens its chit for editing. The same handler is called
            // from Enter and Ctrl+H.
            this.grdView.DoubleClick += new System.EventHandler(grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new System.EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);

            // Custom event of MyGridView. grdView_ShowGroupFooter decides per group whether its
            // footer row is drawn.
            this.grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            this.grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            // The nav bar raises this with the chosen output culture when the user prints.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

        }


        /// <summary>
        /// 폼에 있는 controll의 언어 변경 처리
        /// </summary>
        private void setLanguageforControls()
        {
            // Sets the form caption and button text. Then it forwards the language change to the
            // currency and date controls, to the nav bar (with the current FC type for its
            // captions), and finally to the product lookup through a rebuilt table.
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_85", true);
            this.simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            this.ucFCType1.changeLanguage();
            this.ucDate11.changeLanguage();

            // Reads the selector's current value rather than displayCurrencyInGrid, so the nav
            // bar's captions follow what the user has selected.
            stDisplayCurrency fcTypeResult = ucFCType1.getResult();

            ucGridNavBar1.changeLanguage(grdView, fcTypeResult.FC_TYPE);


            // Rebuilt the same way as in init, because getProductCD's NM text and ordering change
            // with the configured language.
            this.tbPRODUCT = this.getProductCD();
            if (null != this.tbPRODUCT)
            {
                DataRow newDr = tbPRODUCT.NewRow();
                newDr["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
                newDr["CD"] = "-1";
                tbPRODUCT.Rows.InsertAt(newDr, 0);
            }
            this.ucCheckedComboboxAcc.changeLanguage(this.tbPRODUCT, code.PRODUCT_CD, "PRODUCT_CD");
        }

        /// <summary>
        /// 입력 그리드의 대한 언어 변경 처리
        /// </summary>
        /// <param name="grid">그리드 컨트롤 객체</param>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Called from getData's finally block, so it also runs after a failed or empty load.
            // That is why it checks for a missing grid or view.
            if (null == grid) return;
            if (null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            // Auto width is turned off so that the per-column widths from SetWithForGird apply,
            // and the horizontal scrollbar is kept visible for wide layouts.
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways; //초기 설정값으로 그룹바 하단에 그룹 요약이 보이도록 설정
            view.HorzScrollVisibility = ScrollVisibility.Always; // 그리드 하단에 그리드 컬럼들을 좌우로 움직일 수 있는 scroll bar가 표시되도록 설정한다.
            view.OptionsView.ShowFooter = true;

            string head_desc = "";
            string head_desc_en = "";
            string head_desc_kr = "";

            string head_desc2_vi = "";
            string head_desc2_en = "";
            string head_desc2_kr = "";

            // By default all six description headers share the DESCRIPTION or DESCRIPTION2 text.
            // For one company code, each header is suffixed with its language label, for example
            // "<desc> (<lblENG text>)".
            string common_desc = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION",true);
            head_desc_kr = common_desc;
            head_desc_en = common_desc;
            head_desc = common_desc;

            string common_desc2 = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
            head_desc2_kr = common_desc2;
            head_desc2_en = common_desc2;
            head_desc2_vi = common_desc2;

            // The suffix lets the Vietnamese, English and Korean description columns be told apart
            // when they are shown side by side.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2122")
            {
                head_desc = head_desc + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true) + ")";
                head_desc_en = head_desc_en + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true) + ")";
                head_desc_kr = head_desc_kr + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true) + ")";

                head_desc2_vi = head_desc2_vi + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true) + ")";
                head_desc2_en = head_desc2_en + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true) + ")";
                head_desc2_kr = head_desc2_kr + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true) + ")";
            }

            // Captions are matched by substring, and the first match wins. For example,
            // CUSTOMER_NM_EN gets the CUSTOMER_NM caption, and PRODUCT_NM_KOR gets the PRODUCT_NM
            // caption. Fields with no match, such as GROUPTEXT or AMOUNT_FC, use their field name
            // as the language key.
            foreach (GridColumn col in view.Columns)
            {
                if (col.FieldName.IndexOf("INVENTORY_YMD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("INVENTORY_YMD", true);
                else if (col.FieldName.IndexOf("CHIT_NO") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO", true);
                else if (col.FieldName.IndexOf("VAT_NO") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true);
                else if (col.FieldName.IndexOf("CUSTOMER_CD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true);
                else if (col.FieldName.IndexOf("CUSTOMER_NM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
                else if (col.FieldName.IndexOf("PRODUCT_CD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD", true);
                else if (col.FieldName.IndexOf("PRODUCT_NM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM", true);
                else if (col.FieldName.IndexOf("QUANTITY") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
                else if (col.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE_CC", true);
                else if (col.FieldName.IndexOf("AMOUNT_CC") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_CC", true);
                else if (col.FieldName.IndexOf("VAT_GTGT") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT", true);
                else if (col.FieldName.IndexOf("DESCRIPTION2_VIET") > -1)
                    col.Caption = head_desc2_vi;
                else if (col.FieldName.IndexOf("DESCRIPTION2_ENG") > -1)
                    col.Caption = head_desc2_en;
                else if (col.FieldName.IndexOf("DESCRIPTION2_KOR") > -1)
                    col.Caption = head_desc2_kr;
                else if (col.FieldName.IndexOf("DESCRIPTION_VIET") > -1)
                    col.Caption = head_desc;
                else if (col.FieldName.IndexOf("DESCRIPTION_ENG") > -1)
                    col.Caption = head_desc_en;
                else if (col.FieldName.IndexOf("DESCRIPTION_KOR") > -1)
                    col.Caption = head_desc_kr;
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                // Only visible columns are resized from the grid font, so hidden columns keep
                // their current widths.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }

                
            }
        }

        /// <summary>
        /// Called when the application language changes. The reload runs before the captions are
        /// reset, so the name-filling in getData and getLanguage use the new language. Skipping
        /// this while the form is hidden avoids reloading a grid nobody sees.
        /// </summary>
        public void changeLanguage()
        {
            // 언어 변경 시 창이 열려있지 않은 경우 load화면에서 이미 조회된 데이터를 그리는 행위를 방지해 성능을 향상시킨다.
            if (this.Visible)
            {
                // Suppresses the empty-product message box for the duration of this reload.
                isProcessLangChange = true;

                getData(gridControl);
                setLanguageforControls();
            
                isProcessLangChange = false;
            }
        }

        /// <summary>
        /// Returns the table behind the bound DataView, or null when nothing is bound. Both
        /// setGridData and getData's empty-clone branch bind a DataView, which the cast relies on.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable tbReturn = null;
            if (null != this.gridControl.DataSource)
            {
                tbReturn = ((System.Data.DataView)this.gridControl.DataSource).Table;
            }
            return tbReturn;
        }


        /// <summary>
        /// Replaces the form's border painter with MyFormPainter, using the form's look-and-feel
        /// settings.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// First load after the form appears, followed by the captions. Windowed mode puts the
        /// focus on the grid. Otherwise the nav bar refreshes its visibility information.
        /// </summary>
        private void frmSaleDiaryDetail_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();
            // Enter in KeyDown opens the focused chit only when the grid has focus, so focusing
            // the grid here makes Enter act on a row straight away in windowed mode.
            if (isWindowsMode) this.gridControl.Focus();
            else ucGridNavBar1.getVisibleInfo();
        }

        /// <summary>
        /// Skipped while initializing. Afterwards, the current input-log maximum is compared with
        /// the value saved at Deactivate. For example, with 120 saved and 125 now, entries were
        /// added elsewhere, so the grid reloads.
        /// </summary>
        private void frmSaleDiaryDetail_Activated(object sender, EventArgs e)
        {
            if (this.IsInitializing) return;

            // Each activation runs this query, even when no reload follows.
            int cnt = getLogDataInputMax();

            if (cnt > this.iInputDataMax)
            {
                getData(gridControl);
            }
            ucGridNavBar1.getVisibleInfo();
        }

        /// <summary>
        /// Records the log maximum when focus leaves, so that Activated can detect entries added in
        /// the meantime.
        /// </summary>
        private void frmSaleDiaryDetail_Deactivate(object sender, EventArgs e)
        {
            this.iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Closes any open tooltip, which would otherwise stay at its old screen position when the
        /// form moves.
        /// </summary>
        private void frmSaleDiaryDetail_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        public void frmSaleDiaryDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }


        /// <summary>
        /// The form receives keys before its controls because KeyPreview is set. Several keys
        /// (Down, Delete, Ctrl+I, Ctrl+G) are handled with no action.
        /// </summary>
        private void frmSaleDiaryDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Enter opens the focused chit when the grid has focus. It reloads only when
                // neither the grid nor the nav bar's active control has focus, so Enter typed
                // inside the nav bar does not start a search. This reload calls getData directly,
                // without the period checks in simpleButton_Search_Click.
                case Keys.Enter:
                    bool bIsActived = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        bIsActived = ucGridNavBar1.ActiveControl.Focused;
                    }
                    // Passing null event arguments is fine here, because grdView_DoubleClick reads
                    // only the grid's focus state.
                    if(this.gridControl.Focused) {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!bIsActived)
                    {
                        getData(gridControl);
                        SetColumnVisible();
                    }
                    break;
                // Escape closes the form only in windowed mode, while Ctrl+Q closes it in every
                // mode.
                case Keys.Escape:
                    if (isWindowsMode)
                    {
                        this.Close();
                    }
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                // F3 toggles the nav pane, Ctrl+F shows the find panel, Ctrl+P opens navBarGroup3,
                // and Ctrl+H acts like a double-click.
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
                    this.grdView_DoubleClick(this.grdView, null);
                    break;
                case Keys.Control | Keys.G:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 조회 버튼을 클릭했을 때 발생되는 이벤트 처리
        /// </summary>
        /// <param name="sender">이벤트가 발생한 객체</param>
        /// <param name="e">이벤트와 관련된 정보</param>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Before loading, the range is checked against the database split. When a split start
            // date exists, a range on the wrong side of it calls SearchChangeDecisionType instead
            // of loading. Otherwise the closing-day notice may be shown, and the data loads.
            DateTime date_start = (DateTime)ucDate11.getResult()[0];
            DateTime date_end = (DateTime)ucDate11.getResult()[1];


            // Given a start date D for the company: in is200 mode, a start or end date before D
            // diverts. In the other mode, a start or end date on or after D diverts.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // 회사기준년도의 전공은 200, 200이후는 300에서 처리
                String sStartC200Date = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime dateStartC200 = Common.StringToDateTime(sStartC200Date);

                // The .Date comparisons ignore the time of day, so a boundary day counts as on or
                // after D.
                if (Common.is200 && (date_start.Date < dateStartC200.Date || date_end.Date < dateStartC200.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is200 && (date_start.Date >= dateStartC200.Date || date_end.Date >= dateStartC200.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    // 클로징 일자에 해당되는 월이 선택되는 상황
                    if (Common.sClosingDay != "30"
                        && Common.sClosingDay != "31"
                        && date_start.Month == date_end.Month
                        && date_end.Day == DateTime.DaysInMonth(date_end.Year, date_end.Month)
                        )
                    {
                        // Shown when the closing day is not "30" or "31", the start and end share
                        // the same month number, and the end date is the last day of its month.
                        // For example, closing day "25" and a range ending on the 30th of a 30-day
                        // month. The load still follows.
                        BaseSingleton<Ne_MessageBox>.Instance.show(
                            BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.Ok
                            );
                    }
                    // SetColumnVisible runs after getData because PopulateColumns in setGridData
                    // rebuilds the columns on every load.
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // 회사기준년도의 전공은 133, 133이후는 300에서 처리
                String sStartC133Date = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                // Same split check as above, using the start date from the second older database.
                DateTime dateStartC133 = Common.StringToDateTime(sStartC133Date);

                if (Common.is133 && (date_start.Date < dateStartC133.Date || date_end.Date < dateStartC133.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is133 && (date_start.Date >= dateStartC133.Date || date_end.Date >= dateStartC133.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    // 클로징 일자에 해당되는 월이 선택되는 상황
                    if (Common.sClosingDay != "30"
                        && Common.sClosingDay != "31"
                        && date_start.Month == date_end.Month
                        && date_end.Day == DateTime.DaysInMonth(date_end.Year, date_end.Month)
                        )
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(
                            BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.Ok
                            );
                    }
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else
            {
                // 클로징 일자에 해당되는 월이 선택되는 상황
                if (Common.sClosingDay != "30"
                    && Common.sClosingDay != "31"
                    && date_start.Month == date_end.Month
                    && date_end.Day == DateTime.DaysInMonth(date_end.Year, date_end.Month)
                    )
                {
                    // No split is configured, so only the closing-day notice is checked before
                    // loading.
                    BaseSingleton<Ne_MessageBox>.Instance.show(
                        BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.Ok
                        );
                }
                // Load followed by a visibility reset, in the same order as the other branches.
                getData(gridControl);
                SetColumnVisible();
            }
        }

        /// <summary>
        /// 조회 데이터를 조회하여 화면에 표시할 그리드 객체에 데이터를 바인딩한다.
        /// </summary>
        /// <param name="grid">데이터를 바인딩할 그리드 객체</param>
        private void getData(GridControl grid)
        {
            // The wait form and the shared connection are opened here and closed in finally. That
            // block runs even on the empty-product early return, because the return sits inside
            // the try.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool isErr = false;
            // The date range is read before the product check so that the query parameters are in
            // place once validation passes.
            DateTime date_start = (DateTime)ucDate11.getResult()[0];
            DateTime date_end = (DateTime)ucDate11.getResult()[1];

            // An empty product selection clears the grid and skips the query. The message text is
            // not translated and is suppressed during a language change.
            string sProductCD = (string)this.ucCheckedComboboxAcc.getResult();
            if (string.IsNullOrEmpty(sProductCD))
            {
                if (!isProcessLangChange)
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show("No product has chosen , please chose specific Product", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.Ok);
                }
                isErr = true;

                //데이터 그리드에 빈값 넣어주기
                if (gridControl.DataSource != null)
                {
                    // Binding an empty clone keeps the column set while removing all rows, so the
                    // grid layout stays intact.
                    DataTable dt = (gridControl.DataSource as DataView).Table.Clone();
                    gridControl.DataSource = dt.DefaultView;
                }
            }
            try
            {
                // Returning inside the try, rather than before it, means the finally block still
                // re-captions the grid, updates the nav bar, and releases the connection and wait
                // form.
                if (isErr) return;
                // Procedure arguments in order: start date, end date, product code, and the
                // selected FC type, with the dates converted by Common.DateTimeToString.
                string sQuery = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery
                    ("getInventory_Sale",
                        new object[] { Common.DateTimeToString(date_start), Common.DateTimeToString(date_end), sProductCD, this.ucFCType1.getResult().FC_TYPE }
                        );
                // A null DataSet or one with no tables leaves the grid unchanged, although the
                // finally steps still run.
                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQuery, Net_DB.Net_DB_Company);
                if (null != ds && ds.Tables.Count > 0)
                {
                    // Only results 1 and 0 of this value change the data: 1 fills English columns
                    // and 0 fills Korean columns. Any other value leaves the procedure's text as
                    // returned.
                    int country = Common.getCountry() - 1;

                    // DB 상에 영문데이터 없으면 베트남데이터로 출력한다.
                    if (country == 1)
                    {
                        // CUSTOMER_NM is replaced with CUSTOMER_NM_EN wherever the English name is
                        // non-empty. Null counts as empty, so those rows keep their original name.
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_EN"))
                        {
                            // The rows are collected into a list before SetField is called, so
                            // rows are not modified while the query is still being enumerated.
                            List<DataRow> rowList = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "")
                                .ToList();
                            rowList.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                        }
                        // Empty DESCRIPTION_ENG and DESCRIPTION2_ENG values are filled from the
                        // Vietnamese columns, so the English description is never blank when
                        // Vietnamese text exists.
                        if (ds.Tables[0].Columns.Contains("DESCRIPTION_ENG"))
                        {
                            List<DataRow> rowList = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("DESCRIPTION_ENG") == null ? "" : u.Field<string>("DESCRIPTION_ENG")) == "")
                                .ToList();
                            rowList.ForEach(x => x.SetField("DESCRIPTION_ENG", x.Field<string>("DESCRIPTION_VIET")));
                        }
                        if (ds.Tables[0].Columns.Contains("DESCRIPTION2_ENG"))
                        {
                            List<DataRow> rowList = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("DESCRIPTION2_ENG") == null ? "" : u.Field<string>("DESCRIPTION2_ENG")) == "")
                                .ToList();
                            rowList.ForEach(x => x.SetField("DESCRIPTION2_ENG", x.Field<string>("DESCRIPTION2_VIET")));
                        }
                    }
                    else if (country == 0)
                    {
                        // Korean name order: CUSTOMER_NM_KOR when non-empty, otherwise
                        // CUSTOMER_NM_EN when non-empty, otherwise the procedure's CUSTOMER_NM.
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_KOR"))
                        {
                            List<DataRow> rowList = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != "")
                                .ToList();
                            rowList.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));

                            // The second pass re-reads CUSTOMER_NM_KOR, so only rows the first
                            // pass did not handle fall back to the English name.
                            List<DataRow> rowList2 = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) == "")
                                .Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "")
                                .ToList();
                            rowList2.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                        }
                        if (ds.Tables[0].Columns.Contains("DESCRIPTION_KOR"))
                        {
                            // Two passes fill empty Korean descriptions: first from English, then
                            // from Vietnamese. For example, KOR "", ENG "", VIET "abc": pass one
                            // copies the empty English text, pass two finds KOR still empty and
                            // sets it to "abc".
                            List<DataRow> rowList = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("DESCRIPTION_KOR") == null ? "" : u.Field<string>("DESCRIPTION_KOR")) == "")
                                .ToList();
                            rowList.ForEach(x => x.SetField("DESCRIPTION_KOR", x.Field<string>("DESCRIPTION_ENG")));

                            // Re-evaluated after pass one, so rows filled from English are not
                            // overwritten with Vietnamese.
                            List<DataRow> rowList2 = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("DESCRIPTION_KOR") == null ? "" : u.Field<string>("DESCRIPTION_KOR")) == "")
                                .ToList();
                            rowList2.ForEach(x => x.SetField("DESCRIPTION_KOR", x.Field<string>("DESCRIPTION_VIET")));
                        }
                        if (ds.Tables[0].Columns.Contains("DESCRIPTION2_KOR"))
                        {
                            List<DataRow> rowList = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("DESCRIPTION2_KOR") == null ? "" : u.Field<string>("DESCRIPTION2_KOR")) == "")
                                .ToList();
                            rowList.ForEach(x => x.SetField("DESCRIPTION2_KOR", x.Field<string>("DESCRIPTION2_ENG")));

                            List<DataRow> rowList2 = ds.Tables[0].AsEnumerable()
                                .Where(u => (u.Field<string>("DESCRIPTION2_KOR") == null ? "" : u.Field<string>("DESCRIPTION2_KOR")) == "")
                                .ToList();
                            rowList2.ForEach(x => x.SetField("DESCRIPTION2_KOR", x.Field<string>("DESCRIPTION2_VIET")));
                        }
                    }

                    // GROUPTEXT must be added before setGridData, because setGridControlAttribute
                    // hides that column and groups by it.
                    DataTable temp_table = ds.Tables[0];
                    addCustomGroupTextColumn(temp_table);
                    // Sorting by product code keeps each product's rows together. setGridData sets
                    // the same sort again after processing.
                    temp_table.DefaultView.Sort = "PRODUCT_CD";
                    System.Data.DataView dv = temp_table.DefaultView;

                    // The final argument enables setDataProcess, which derives the extra columns
                    // and applies the currency filtering.
                    setGridData(grid, dv, true);
                }


            }
            catch (Exception exc)
            {
                // A failure anywhere in query or processing is shown in a message box, and the
                // finally block still runs.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(exc.Message, "error", MessageBoxExButton.Ok);
            }
            finally
            {
                // 계정 그리드에 관련된 언어 처리
                setLanguageforGridControl(grid);
                
                // The nav bar receives the same list on every load.
                ucGridNavBar1.setInsertRowOfGridView(AccessMenuCode.SALE_DIARY_DETAIL, listNewInsertRow);

                // Releases the shared connection opened at the start, then closes the wait form.
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Adds a GROUPTEXT column of the form "code-name" for grouping, with the name from
        /// getLanguage over the PRODUCT_NM_ columns. For example, "P01" with the name "Widget"
        /// gives "P01-Widget". Rows with an empty code get empty text and fall into one shared
        /// group.
        /// </summary>
        private void addCustomGroupTextColumn(DataTable temp)
        {
            if (temp == null) return;
            // Adding a column that already exists throws. Each getData builds a new DataSet, so a
            // given table passes through here once.
            DataColumn col = new DataColumn("GROUPTEXT", Type.GetType("System.String"));
            col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD", true);
            // Assigning combined text longer than 200 characters throws an ArgumentException,
            // which getData's catch reports.
            col.MaxLength = 200;
            temp.Columns.Add(col);

            for(int i=0; i<temp.Rows.Count; i++)
            {
                DataRow row = temp.Rows[i];
                string groupText = string.Empty;

                // ToString turns DBNull into an empty string, which the IsNullOrEmpty test below
                // treats as no code.
                string code = row["PRODUCT_CD"].ToString();
                string display = getLanguage(row, "PRODUCT_NM_").ToString();
                if (!string.IsNullOrEmpty(code))
                {
                    groupText = code + "-" + display;
                }

                row["GROUPTEXT"] = groupText;
            }
        }

        /// <summary>
        /// 계정조회 렌더링 그리드에 인풋 데이터 테이블로 데이터 바인딩시키는 함수
        /// </summary>
        /// <param name="grid">계정 그리드 </param>
        /// <param name="dv">data를 담은 인풋 dataView</param>
        private void setGridData(GridControl grid, System.Data.DataView dv, bool bDataProcess = true)
        {
            // Saves the focused row and the active filters, processes the rows, sorts, binds,
            // recreates the columns, and then reapplies attributes, summaries, focus and filters.
            // The order matters because PopulateColumns discards column settings, so everything
            // column-related must come after it.
            if (null == dv)
            {
                return;
            }
            if (null == grid) return;
            if (null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            // Remembered so that the same row position can be refocused after the rebind.
            int nFocusedRowHandle = view.FocusedRowHandle;

            // The filters are copied into an array before binding so that their values can be
            // written back into the auto-filter row once PopulateColumns has rebuilt the columns.
            ViewColumnFilterInfo[] vcfiBeforeSetDS = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo cfi = view.ActiveFilter[i];
                vcfiBeforeSetDS[i] = cfi;
            }

            // 데이터 그리드가 바인딩 되기전에 그리드에 표시할 데이터를 처리한다.
            if (bDataProcess) setDataProcess(dv);

            

            // Set again after processing so that the bound view is ordered by product code
            // regardless of the sort it carried in.
            dv.Sort = "PRODUCT_CD ASC"; // 항상 정렬을 한다.
            grid.DataSource = dv;
            // Recreates the columns from the table schema, including derived columns such as
            // GROUPTEXT, DIFF_CC and VAT_NO.
            view.PopulateColumns();
            // In windowed mode, auto width is off and best-fit sizes each column to its content.
            // Otherwise the columns stretch to fill the view.
            view.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if (isWindowsMode) view.BestFitColumns();

            // Reapplies any text left in the find panel to the new rows.
            view.ApplyFindFilter(view.FindFilterText);

            // Column attributes and summaries need the new columns, so they run after
            // PopulateColumns.
            setGridControlAttribute(grid);

            setGridColumnSummaryItem(grid);

            // The focus is restored only when the old handle still exists. For example, with row
            // 15 focused and a reload of 10 rows, the focus is left where the binding placed it.
            if (nFocusedRowHandle >= 0 && view.RowCount > nFocusedRowHandle) view.FocusedRowHandle = nFocusedRowHandle;

            // Each saved filter value is written into the auto-filter row, which filters the view
            // again by that column.
            for (int i = 0; i < vcfiBeforeSetDS.Length; i++)
            {
                ViewColumnFilterInfo cfi = vcfiBeforeSetDS[i];

                view.SetRowCellValue(
                    DevExpress.XtraGrid.GridControl.AutoFilterRowHandle,
                    cfi.Column, cfi.Filter.Value);
            }

        }

        /// <summary>
        /// Captures the currency mode of the data being loaded. Then, for each row, it sets product
        /// names, looks up the VAT chit, computes margins, and deletes rows that do not fit the
        /// mode. The deletions are committed at the end.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            // Recorded here so that printing reports the unit of the loaded rows rather than a
            // later selector change.
            displayCurrencyInGrid = ucFCType1.getResult();
            DisplayCurrencyWay eDisplayCurrencyWay = ucFCType1.getResult().DCWayCode;
            string fcTypeToRemove = ucFCType1.getResult().FC_TYPE;

            foreach (DataRowView drView in dv)
            {
                drView.BeginEdit();
                
                // The chained assignment evaluates getLanguage before PRODUCT_NM_VIET is
                // overwritten. The following calls then see the rewritten VIET column. For
                // example, under KOR with KOR "k", ENG "e" and VIET "v", all four name columns end
                // up as "k". With KOR empty, all four end up as "e".
                drView["PRODUCT_NM"] = drView["PRODUCT_NM_VIET"] = getLanguage(drView.Row, "PRODUCT_NM_");
                drView["PRODUCT_NM_ENG"] = getLanguage(drView.Row, "PRODUCT_NM_");            
                drView["PRODUCT_NM_KOR"] = getLanguage(drView.Row, "PRODUCT_NM_");

                // Backslashes are doubled and single quotes doubled before the code is inlined
                // into the query text. One query runs per row, so the load time grows with the
                // number of rows.
                string sChitCD = Convert.ToString(drView["CHIT_CD"]).Replace("\\", "\\\\").Replace("'", "''");
                string sQuery = "SELECT VAT_CHIT_NO, VAT_TAXABLE_AMOUNT FROM CHITDETAILINFO WHERE CHIT_CD ='" + sChitCD 
                    + "' AND LENGTH(VAT_CHIT_NO) != 0 AND IFNULL(ISDEL,0) <> 1";
                // Only chit detail rows with a non-empty VAT chit number that are not marked
                // deleted are returned.
                DataTable tb = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery, Net_DB.Net_DB_Company);
                // The first matching row supplies VAT_NO and VAT_GTGT. When none matches, both
                // keep the values returned by the procedure.
                if (tb.Rows.Count > 0)
                {
                    drView["VAT_NO"] = tb.Rows[0]["VAT_CHIT_NO"];
                    drView["VAT_GTGT"] = tb.Rows[0]["VAT_TAXABLE_AMOUNT"];

                }

                // Margin = amount minus cost of goods, computed for both currencies on the text
                // form of the values. For example, AMOUNT_CC 1,000,000 and COGS_CC 750,000 give
                // DIFF_CC 250,000.
                drView["DIFF_CC"] = StringEx.ToDouble(drView["AMOUNT_CC"].ToString()) - StringEx.ToDouble(drView["COGS_CC"].ToString());
                drView["DIFF_FC"] = StringEx.ToDouble(drView["AMOUNT_FC"].ToString()) - StringEx.ToDouble(drView["COGS_FC"].ToString());

                // 현재 표시되고 있는 금액의 표시가 원화구분이면, 추가적으로 처리할 사항은 없다.
                if (eDisplayCurrencyWay == DisplayCurrencyWay.VND)
                {
                }
                // 현재 표시되고 있는 금액의 표시가 외화구분이면 외화금액이 없거나, 
                // 선택된 외화와 일치하지 않는 데이터는 삭제한다.
                else if (eDisplayCurrencyWay == DisplayCurrencyWay.FC)
                {
                    // In FC mode, a row is removed when its foreign amount formats as "0" or its
                    // FC_TYPE is not the selected currency. Only rows in the chosen currency with
                    // a foreign amount remain.
                    if (
                        string.Format("{0}", drView["AMOUNT_FC"]) == "0" // 외화 금액이 0이거나
                        ||
                        string.Format("{0}", drView["FC_TYPE"]) != fcTypeToRemove // 선택된 외화와 일치하지 않는 data이면 삭제한다.
                        )
                        drView.Delete();
                }
                // 원화와 함께 선택된 외화도 표시하는 경우, 다른 외화의 데이터는 삭제한다.
                else if (eDisplayCurrencyWay == DisplayCurrencyWay.VND_FC)
                {
                    // In VND_FC mode, rows with an empty FC_TYPE (local-only rows) are kept, and
                    // rows in any other foreign currency are removed. For example, with USD
                    // selected, a row in another currency is dropped while an untyped row stays.
                    if (
                        string.Format("{0}", drView["FC_TYPE"]) != ""
                        &&
                        string.Format("{0}", drView["FC_TYPE"]) != fcTypeToRemove // 선택된 외화와 일치하지 않는 data이면 삭제한다.
                        )
                        drView.Delete();
                }                
                // Ends the edit started at the top of the loop body for this row.
                drView.EndEdit();
            }
            // Commits the edits and removes the deleted rows from the table, so getDataTable and
            // printing see only the filtered rows.
            dv.Table.AcceptChanges();
        }

        /// <summary>
        /// 인풋 그리드의 입력행의 Insert Row를 생성한다.
        /// </summary>
        /// <param name="iType">입력행 구분(즉, 1 - 그룹바)</param>
        /// <returns> Insert Row.</returns>
        private DataRow getInsertRow(int iType, DataTable _dt, string sDate, string productCD = "", string productNM = "")
        {
            // Builds a detached row on the table's schema. The caller must add it to a table.
            // PRODUCT_CD gets the given code, or an empty string.
            DataRow newRow = _dt.NewRow();
            int iCol = 0;

            // Values are assigned by column position, so iCol must advance for every column,
            // including those set to DBNull.
            foreach (DataColumn col in _dt.Columns)
            {
                if (col.ColumnName.Equals("PRODUCT_CD"))
                    newRow[iCol] = productCD;
                else if (
                    col.ColumnName.Equals("GROUPTEXT") 
                    && productCD != string.Empty
                    )
                {
                    // With no name given, GROUPTEXT takes PRODUCT_NM from the first existing row
                    // with this code. If there is no such row, the cell is left at its default.
                    if (productNM == "")
                    {
                        DataRow[] rows = _dt.Select("PRODUCT_CD = '" + productCD + "'");
                        if (null != rows && rows.Length > 0)
                        {
                            string name = rows[0]["PRODUCT_NM"].ToString();
                            newRow[iCol] = name;
                        }
                    }
                    else
                    {
                        DataRow[] rows = _dt.Select("PRODUCT_CD = '" + productCD + "'");
                        newRow[iCol] = productNM;
                    }
                }
                else
                    newRow[iCol] = DBNull.Value;

                iCol++;
            }
            
            // All other columns are DBNull.
            return newRow;
        }

        /// <summary>
        /// 인풋 그리드의 입력행의 Opening Balance Row를 생성한다.
        /// </summary>
        /// <param name="_dt">Insert Row의 테이블 스키마.</param>
        /// <param name="productCD">생성할 계정 코드.</param>
        /// <param name="productNM">생성할 계정 명.</param>
        /// <returns> Insert Opening Balance Row.</returns>
        private DataRow getOpeningRow_Product(DataTable _dt, string productCD = "", string productNM = "", string _ProductUserCD = "")
        {
            // Like getInsertRow, but PRODUCT_NM is also set. An empty productCD leaves PRODUCT_CD
            // as DBNull rather than an empty string.
            DataRow newRow = _dt.NewRow();
            int iCol = 0;

            foreach (DataColumn col in _dt.Columns)
            {
                // Code and name are written only when they are non-empty, so an empty argument
                // leaves the column as DBNull.
                if (col.ColumnName.Equals("PRODUCT_CD") && productCD != string.Empty)
                    newRow[iCol] = productCD;
                else if (col.ColumnName.Equals("PRODUCT_NM") && productNM != string.Empty)
                    newRow[iCol] = productNM;
                else if (col.ColumnName.Equals("GROUPTEXT") && productCD != string.Empty)
                {
                    // The GROUPTEXT rule is the same as in getInsertRow: an explicit name, or else
                    // the PRODUCT_NM of the first row with the same code.
                    if (productNM == "")
                    {
                        DataRow[] rows = _dt.Select("PRODUCT_CD = '" + productCD + "'");
                        if (null != rows && rows.Length > 0)
                        {
                            string name = rows[0]["PRODUCT_NM"].ToString();
                            newRow[iCol] = name;
                        }
                    }
                    else
                    {
                        DataRow[] rows = _dt.Select("PRODUCT_CD = '" + productCD + "'");
                        newRow[iCol] = productNM;
                    }
                }
                else
                    newRow[iCol] = DBNull.Value;

                iCol++;
            }

            return newRow;
        }

        /// <summary>
        /// Picks localized text from the str+"KOR", str+"ENG" and str+"VIET" columns. Missing
        /// columns count as empty. Later assignments override earlier ones, so the last non-empty
        /// candidate wins. An unrecognised configured language returns an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string name = string.Empty;

            // ToString turns DBNull into an empty string, so null cells fall through to the next
            // language just like empty ones.
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string vie = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            // The configured language, not the culture passed to printing, chooses the order of
            // preference.
            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                // Preference under KOR: Korean, then English, then Vietnamese.
                case "KOR":
                    if (vie != string.Empty) name = vie;                // 베트남어 기본값 설정
                    if (eng != string.Empty) name = eng;
                    if (kor != string.Empty) name = kor;
                    break;
                // Preference under ENG: English, then Korean, then Vietnamese.
                case "ENG":
                    if (vie != string.Empty) name = vie;                // 베트남어 기본값 설정
                    if (kor != string.Empty) name = kor;
                    if (eng != string.Empty) name = eng;
                    break;
                // For prefixes other than DESCRIPTION_, the preference is Vietnamese, then
                // English, then Korean.
                case "VIET":
                    if (str != "DESCRIPTION_")
                    {
                        if (kor != string.Empty) name = kor;                // 한국어 기본값 설정
                        if (eng != string.Empty) name = eng;
                        if (vie != string.Empty) name = vie;
                    }
                    else
                    {
                        // For DESCRIPTION_, the Vietnamese text is kept and a differing English
                        // text is appended after " || ". For example, "A" and "B" give "A || B",
                        // and "A" and "A" give "A".
                        if (vie != string.Empty) name = vie;
                        if (eng != string.Empty && vie != eng) name = name + " || " + eng;
                    }
                    break;
                default:
                    break;
            }
            return name;
        }

        /// <summary>
        /// 계정조회 그리드의 컨트롤이 가지고 있는 속성을 정의한다.
        /// </summary>
        /// <param name="grid">속성을 정의할 그리드 컨트롤</param>
        private void setGridControlAttribute(GridControl grid)
        {
            // Runs after PopulateColumns on each load, so every column property here is reapplied
            // to new column objects.
            if (null == grid) return;
            if (null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            // Adjusts row height through Common.SetAutoHeightGridView with 0 as its last argument.
            Common.SetAutoHeightGridView(grid, view, 0);

            // The selector's current mode decides which currency columns are shown. setDataProcess
            // filtered the rows with this same value moments earlier.
            stDisplayCurrency dcResult = ucFCType1.getResult();

            // 표시하지 않을 컬럼 숨기기
            view.Columns["CHIT_TYPE"].Visible = false;
            // The string indexer is used directly, so each named column must exist in the loaded
            // table. GROUPTEXT is guaranteed by addCustomGroupTextColumn.
            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["GROUPTEXT"].Visible = false;
            view.Columns["CUSTOMER_NM_EN"].Visible = false;
            view.Columns["CUSTOMER_NM_KOR"].Visible = false;
            view.Columns["FC_TYPE"].Visible = false;
            view.Columns["PRODUCT_NM_VIET"].Visible = false;
            view.Columns["PRODUCT_NM_ENG"].Visible = false;
            view.Columns["PRODUCT_NM_KOR"].Visible = false;
            

            // Grouping by the combined code-name text gives one group per product.
            setGroupColumn(grid, "GROUPTEXT");

            GridColumn col = view.Columns.ColumnByFieldName("PRODUCT_CD");
            if (null != col)
            {                
            }

            // The saved widths are matched by column position (AbsoluteIndex), as stored by
            // grdView_ColumnWidthChanged. If the procedure returns columns in a different order,
            // the saved widths land on other columns.
            int[] widths = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.SALE_DIARY_DETAIL, view.Name);
            foreach (GridColumn column in view.Columns)
            {
                // Widths are applied only when an entry exists for that position, so a shorter
                // saved array leaves the remaining columns at their current width.
                if (widths != null && widths.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    column.Width = widths[column.AbsoluteIndex];
                }
                // Every column is made read-only, mergeable and header-centred before the
                // per-field rules below.
                column.OptionsColumn.AllowEdit = false;

                String sDisplayFormat = string.Empty;
                column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // 언어에 대한 번역처리가 필요할 때

                if (BaseSingleton<Config>.Instance.configData.companyCD != "2122")
                {
                    // Outside the special company code, only the description columns that match
                    // the configured language stay visible. For example, with "VIET" configured,
                    // DESCRIPTION_VIET is shown and DESCRIPTION_ENG and DESCRIPTION_KOR are
                    // hidden.
                    if (column.FieldName.IndexOf("DESCRIPTION_") > -1)
                    {
                        if (column.FieldName == "DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages)
                        {
                            GridColumn columnForSetVisible = view.Columns.ColumnByFieldName(column.FieldName);
                            if (null != columnForSetVisible)
                            {
                                column.Visible = true;
                                // continue skips the formatting and currency rules below for this
                                // column. Description columns need none of them.
                                continue;
                            }
                            else
                            {
                                column.Visible = false;
                            }
                        }
                        else
                        {
                            column.Visible = false;
                        }
                    }
                    else if (column.FieldName.IndexOf("DESCRIPTION2_") > -1)
                    {
                        // The same rule as above, for the second description set.
                        if (column.FieldName == "DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages)
                        {
                            GridColumn columnForSetVisible = view.Columns.ColumnByFieldName(column.FieldName);
                            if (null != columnForSetVisible)
                            {
                                column.Visible = true;
                                continue;
                            }
                            else
                            {
                                column.Visible = false;
                            }
                        }
                        else
                        {
                            column.Visible = false;
                        }
                    }
                }



                // 일자에 대한 표시 포맷처리
                if (column.FieldName.IndexOf("INVENTORY_YMD") > -1)
                {
                    // Shows inventory dates as day/month/year.
                    sDisplayFormat = "dd/MM/yyyy";
                    column.DisplayFormat.FormatType = FormatType.DateTime;
                    column.DisplayFormat.FormatString = sDisplayFormat;
                }

                // 수량
                if (column.FieldName.IndexOf("QUANTITY") > -1)
                {
                    // The number of quantity decimals comes from Common.NUMBER_DIGIT_QTY. For
                    // example, 2 gives "N2".
                    sDisplayFormat = "N" + Common.NUMBER_DIGIT_QTY;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = sDisplayFormat;
                }

                // 단가
                if (column.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                {
                    // Local-currency unit prices, amounts, costs, margins and VAT are shown
                    // without decimals.
                    sDisplayFormat = "N0";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = sDisplayFormat;
                }

                // 원화
                if (
                    column.FieldName.IndexOf("AMOUNT_CC") > -1
                    || column.FieldName.IndexOf("COGS_CC") > -1
                    || column.FieldName.IndexOf("DIFF_CC") > -1
                    )
                {
                    sDisplayFormat = "N0";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = sDisplayFormat;
                }

                // vat
                if (column.FieldName.IndexOf("VAT_GTGT") > -1)
                {
                    sDisplayFormat = "N0";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = sDisplayFormat;
                }


                // 외화
                if (column.FieldName.IndexOf("_FC") > -1)
                {
                    // Foreign-currency columns (any field containing "_FC") are hidden in VND mode
                    // and use Common.NUMBER_DIGIT decimals. The local-currency block that follows
                    // hides the CC columns in FC mode, so VND_FC is the mode that shows both.
                    column.Visible = !(dcResult.DCWayCode == DisplayCurrencyWay.VND);
                    sDisplayFormat = "N" + Common.NUMBER_DIGIT;

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = sDisplayFormat;
                }


                // 원화 금액 중 숨김처리 해주어야 하는 컬럼 처리
                if (
                    column.FieldName.IndexOf("UNIT_PRICE_CC") > -1
                    || column.FieldName.IndexOf("AMOUNT_CC") > -1
                    || column.FieldName.IndexOf("COGS_CC") > -1
                    || column.FieldName.IndexOf("DIFF_CC") > -1
                    )
                    column.Visible = !(dcResult.DCWayCode == DisplayCurrencyWay.FC);


            }

        }

        /// <summary>
        /// 인풋 그리드의 Grouping의 대한 처리 정의한다.
        /// </summary>
        /// <param name="grid">그리드 컨트롤 객체.</param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            // Assigns group indexes 0, 1, … in argument order. A name not found in the view is
            // skipped and uses no index. All groups are then expanded.
            if (null == grid) return;
            if (null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            int i = 0;
            foreach (string s in p)
            {
                if (null != view.Columns[s])
                {
                    // A new GroupIndex is set on every call. PopulateColumns in setGridData has
                    // just recreated the columns, so earlier grouping does not carry over.
                    view.Columns[s].GroupIndex = i++;
                }
            }
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways; //초기 설정값으로 그룹바 하단에 그룹 요약이 보이도록 설정
            // Expanded after each load so the rows appear under their product headers without the
            // user opening each group.
            view.ExpandAllGroups(); // 그룹핑을 확장해서 보여준다.
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Works only on a data row (non-negative handle) with a focused column. Group rows
            // have negative handles and are ignored.
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
                // Casting with "as" gives null for a DBNull chit code, which the check below then
                // rejects.
                string strChitCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string strChitType = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();
                if ((strChitCD != null && strChitCD != string.Empty)
                    &&
                    (strChitType != null && strChitType != string.Empty)
                    )
                {
                    // CHIT_TYPE is converted to Int16 and cast to the chit-type enum. The current
                    // date range is passed along with the chit code.
                    FormCHIT_INPUT frmInput = new FormCHIT_INPUT(
                        (AM_Enums.전표종류)Convert.ToInt16(strChitType),
                        strChitCD,
                        (DateTime)ucDate11.getResult()[0],
                        (DateTime)ucDate11.getResult()[1]
                        );
                    // The grid is reloaded only when the editor returns OK, so cancelling leaves
                    // the current rows and filters untouched.
                    if (frmInput.ShowDialog() == DialogResult.OK)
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

        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Stores every column's width by position under the menu code and view name.
            // setGridControlAttribute reads them back by the same position on the next load.
            int[] widths = new int[this.grdView.Columns.Count];

            for (int i = 0; i < this.grdView.Columns.Count; i++)
            {
                GridColumn column = this.grdView.Columns[i];
                widths[i] = column.Width;
            }

            // Every single width change triggers this write.
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.SALE_DIARY_DETAIL, this.grdView.Name, widths);
        }

        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            // A footer is shown only when the parent row is a group row with children and the
            // row's level equals the footer level being asked about. When the parent is not a
            // group row, e.Visible is left as it was.
            GridView view = sender as GridView;
            int parentHandle = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentHandle)) return;
            int childCount = view.GetChildRowCount(parentHandle);
            // Comparing the levels keeps a footer from being drawn at every nesting depth.
            bool visible = (childCount > 0) && (view.GetRowLevel(e.RowHandle) == e.FooterLevel);
            e.Visible = visible;
        }

        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Selected rows take the selected-row paint appearance with high priority, which gives
            // it precedence over other appearance settings for that row.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                // PaintAppearance is the appearance the view actually paints with, so the colours
                // match the view's own selected-row look.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // A press outside any data row gives a negative handle, so the following drag selects
            // nothing.
            startRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);

        }


        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // The row handle is recalculated on each mouse move, but the work below runs only when
            // the row changes.
            int iRow = this.getRowAt(sender as GridView, e.X, e.Y);
            // Returning early avoids rebuilding the selection on every pixel of movement within
            // the same row.
            if (this.currentRowHandle == iRow)
                return;
            this.currentRowHandle = iRow;

            // Selects from the anchor row to the row under the cursor. After MouseUp, or when
            // moving without a press, the anchor is -1, so selectRows ignores the move.
            this.selectRows(sender as GridView, this.startRowHandle, this.currentRowHandle); // selecting

        }



        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the drag state so that later mouse moves do not extend a selection.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }
        /// <summary>
        /// 찾기 패널의 입력 컨트롤에 키 처리 이벤트를 연결한다.
        /// </summary>
        public void grdView_Layout(object sender, System.EventArgs e)
        {
            // Reaches into the find panel's layout: the FindControl child of the grid, its first
            // child LayoutControl, and that layout's third item, which is cast to MRUEdit. Changes
            // to the panel's internal layout would break these casts.
            if (grdView.IsFindPanelVisible)
            {
                // FirstOrDefault returns null when no FindControl child exists. This code is
                // reached only while the find panel is visible.
                FindControl control = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl currentLayout = control.Controls[0] as LayoutControl;
                MRUEdit mru = (currentLayout.Items[2] as LayoutControlItem).Control as MRUEdit;
                // Removing the handler before adding it keeps a single subscription, even though
                // Layout fires many times.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                
            }

        }


        public void grdView_ProductDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Custom-draws group rows for the PRODUCT_CD column as "caption: code-name". The name
            // comes from the first table row with that code, or strProductNMFromCI when that name
            // is empty. For example, "Code: P01-Widget".
            GridGroupRowInfo groupRowInfo = e.Info as GridGroupRowInfo;
            string fieldName = groupRowInfo.Column.FieldName;
            // Group rows for any other column keep their default text.
            if ("PRODUCT_CD" == fieldName)
            {
                string caption = groupRowInfo.Column.Caption;
                // A negative handle means the first child is not a data row, so no code can be
                // read and the text is left unchanged.
                int childHandle = grdView.GetChildRowHandle(e.RowHandle, 0);
                if (childHandle < 0) return;

                string value = grdView.GetRowCellValue(childHandle, "PRODUCT_CD").ToString();
                string value2 = "";

                // The name is looked up in the bound table, so it reflects the product names set
                // by setDataProcess.
                DataTable tb = getDataTable();
                if (null != tb && tb.Rows.Count > 0)
                {
                    DataRow[] rows = tb.Select("PRODUCT_CD ='" + value + "'");
                    if (null != rows && rows.Length > 0)
                    {
                        DataRow row = rows[0];
                        value2 = row["PRODUCT_NM"].ToString();

                        // This fallback covers the case where the form was opened with a product
                        // name but the table's name is empty.
                        if (string.IsNullOrEmpty(value2))
                        {
                            value2 = strProductNMFromCI;
                        }
                    }
                }


                // An empty code leaves the default group text.
                if (String.Empty != value) groupRowInfo.GroupText = caption + ": " + value + "-" + value2;
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is answered by sending a Down key to the same editor.
            // BeginInvoke defers the send until the current key message has been handled. All
            // other keys pass through unchanged.
            if (e.KeyCode != Keys.Tab) return;

            (sender as MRUEdit).BeginInvoke(
                    new MethodInvoker(
                        () => (sender as MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true })
                    )
                );
        }



        /// <summary>
        /// 그리드 항목 중 수량, 금액 컬럼에 합계 요약을 설정한다.
        /// </summary>
        /// <param name="grid">현재 자료가 바인딩되어 있는 그리드 컨트롤 객체</param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            // Adds a Sum total in the footer and a Sum group summary for every quantity, amount,
            // VAT, cost and margin column, each with the same number format as its cells. Unit
            // price is not summed.
            if (null == grid) return;
            if (null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            string sDisplayFormat = string.Empty;

            // With nothing bound there are no rows to total, so the existing summaries are left as
            // they are.
            DataTable tb = getDataTable();
            if (null == tb)
            {
                return;
            }
            // Group summaries are cleared so that one set of group totals exists per load.
            view.GroupSummary.Clear();
            foreach (GridColumn col in view.Columns)
            {
                // Matching is by substring, so every matching column also hits one of the format
                // branches below, and sDisplayFormat is set for each summed column.
                if (col.FieldName.IndexOf("QUANTITY") > -1
                    || col.FieldName.IndexOf("AMOUNT_CC") > -1
                    || col.FieldName.IndexOf("VAT_GTGT") > -1
                    || col.FieldName.IndexOf("AMOUNT_FC") > -1
                    || col.FieldName.IndexOf("COGS_CC") > -1
                    || col.FieldName.IndexOf("DIFF_CC") > -1
                    || col.FieldName.IndexOf("COGS_FC") > -1
                    || col.FieldName.IndexOf("DIFF_FC") > -1
                    )
                {
                    // For example, with NUMBER_DIGIT_QTY equal to 2 the summary format is
                    // "{0:N2}". Local-currency and VAT totals use "{0:N0}", and foreign-currency
                    // totals use Common.NUMBER_DIGIT decimals.
                    if (col.FieldName.IndexOf("QUANTITY") > -1)
                    {
                        sDisplayFormat = "N" + Common.NUMBER_DIGIT_QTY;
                    }
                    else if (col.FieldName.IndexOf("AMOUNT_CC") > -1 || col.FieldName.IndexOf("COGS_CC") > -1 || col.FieldName.IndexOf("DIFF_CC") > -1)
                        sDisplayFormat = "N0";
                    else if (col.FieldName.IndexOf("VAT_GTGT") > -1)
                        sDisplayFormat = "N0";
                    else if (col.FieldName.IndexOf("AMOUNT_FC") > -1 || col.FieldName.IndexOf("COGS_FC") > -1 || col.FieldName.IndexOf("DIFF_FC") > -1)
                        sDisplayFormat = "N" + Common.NUMBER_DIGIT;


                    GridColumnSummaryItem gcsi;
                    // The column summary is cleared before adding, as GroupSummary, a view-level
                    // list, is above, so a rebind does not append another set of group totals.
                    col.Summary.Clear();
                    // This total goes in the view footer, which the designer enables with
                    // ShowFooter.
                    gcsi = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + sDisplayFormat + "}");
                    col.Summary.Add(gcsi);

                    // The group total is bound to the column so that it appears under that column
                    // in each group footer.
                    GridGroupSummaryItem gsi = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + sDisplayFormat + "}");
                    view.GroupSummary.Add(gsi);
                }


            }




        }

        /// <summary>
        /// 지정한 행 인덱스 범위 내 행의 selecting 을 수행한다.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="startRow"></param>
        /// <param name="endRow"></param>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be non-negative, so group rows, the auto-filter row and empty
            // space never start or end a selection.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection bracket the clear and re-select, so the view
                // finishes the whole selection change before repainting.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// 마우스 커서의 마지막 위치에서의 행 인덱스를 가져온다.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int getRowAt(GridView view, int x, int y)
        {
            // Hit-tests the point in view coordinates. The result is negative for group rows and
            // for points that are not over a row.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// 마지막 입력 된 로그의 번호를 가져온다.
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            // Returns the largest INPUT_LOG_CD in log_data_input. Activated compares it with the
            // value stored at Deactivate to detect new input.
            int iReturn = 0;
            // This query runs on every Activated and Deactivate event.
            string sQuery = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQuery, Net_DB.Net_DB_Company);
            // If the query returns no table or no row, the result stays 0.
            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iReturn = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return iReturn;
        }

        private void SetColumnVisible()
        {
            // In VND mode with data bound, the core ledger columns are forced visible and the nav
            // bar records the visibility. In other modes nothing changes. The direct indexers
            // require each named column to exist.
            GridView View = (GridView)this.gridControl.DefaultView;
            // Called after user-triggered loads (search, Enter, chit edit), but not from Shown or
            // Activated.
            if (ucFCType1.getResult().DCWayCode == DisplayCurrencyWay.VND)
            {
                if (null != this.gridControl.DataSource)
                {
                    View.Columns["INVENTORY_YMD"].Visible = true;
                    View.Columns["CHIT_NO"].Visible = true;
                    View.Columns["VAT_NO"].Visible = true;
                    View.Columns["CUSTOMER_CD"].Visible = true;
                    View.Columns["CUSTOMER_NM"].Visible = true;
                    View.Columns["PRODUCT_CD"].Visible = true;
                    View.Columns["PRODUCT_NM"].Visible = true;
                    View.Columns["QUANTITY"].Visible = true;
                    View.Columns["UNIT_PRICE_CC"].Visible = true;
                    View.Columns["AMOUNT_CC"].Visible = true;
                    View.Columns["VAT_GTGT"].Visible = true;
                    // Lets the nav bar capture the visibility that was just set as the current
                    // state.
                    this.ucGridNavBar1.setCurrentVisibleValue();
                }
            }
        }

        private void grdView_EndGrouping(object sender, EventArgs e)
        {
            
        }

        private void grdView_EndSorting(object sender, EventArgs e)
        {
            
        }

        private DataTable getProductCD()
        {
            // Returns a CD/NM table of products not marked deleted, or null when the query gives
            // no table. NM is "code || name". For example, code "P01" with an empty primary name
            // and "Widget" as the fallback gives "P01 || Widget".
            DataTable tb = null;
            string sQuery = "";
            // Under VIET, PRODUCT_NM is preferred, with PRODUCT_NM_ENG as the fallback when it is
            // empty. Other languages reverse this, and the ordering follows the same preference.
            if (BaseSingleton<Config>.Instance.configData.languages == "VIET")
                sQuery = "SELECT PRODUCT_CD AS CD, concat(PRODUCT_CD ,' || ',CASE WHEN (PRODUCT_NM = '') THEN PRODUCT_NM_ENG ELSE PRODUCT_NM END) AS NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1') ORDER BY  concat(PRODUCT_NM,PRODUCT_NM_ENG)";
            else
                sQuery = "SELECT PRODUCT_CD AS CD, concat(PRODUCT_CD ,' || ',CASE WHEN (PRODUCT_NM_ENG = '') THEN PRODUCT_NM ELSE PRODUCT_NM_ENG END) AS NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1') ORDER BY  concat(PRODUCT_NM_ENG,PRODUCT_NM)";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sQuery, Net_DB.Net_DB_Company);

            // A null result reaches the callers, and the parameterless init checks for it before
            // inserting the select-all row.
            if (null != ds && ds.Tables.Count > 0) tb = ds.Tables[0];

            return tb;
        }
    }
}
