/*
 * Shows a ledger of management codes. The search panel supplies the display currency, management
 * code, date range, department and account filter to a stored procedure. getData loads the result
 * and adds a synthetic GROUPTEXT column of "code-name". setDataProcess collapses the per-language
 * text columns to the configured language, and setGridData binds the result to a grid grouped by
 * GROUPTEXT with sum footers. Printing can switch language for a moment, reload into the hidden
 * print grid and hand that grid to the report manager. The form also reloads on activation when
 * the input log's highest id has grown since it was last deactivated, and lets the user select a
 * range of rows by dragging the mouse.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DataSet = System.Data.DataSet;
using System.Linq;
using AccountManager;
using ValvaVio;
using Utils;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using HideableGroupRowFooters;

namespace AccountManager
{
    public partial class frmManagementCodeLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD read at the last Deactivate. Activated compares a fresh maximum
        /// against it to decide whether to reload. It starts at 0, so before any Deactivate any
        /// positive maximum triggers a reload.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse when a drag began. A value of -1 means no drag is in
        /// progress, and selectRows ignores negative handles.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle reached during a drag. It is kept so that MouseMove reselects only when
        /// the pointer enters a different row.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Field name of the synthetic grouping column. addCustomGroupTextColumn creates it,
        /// setGridControlAttribute groups on it, and setLanguageforGridControl matches it to give
        /// it a caption.
        /// </summary>
        private readonly string colGroupText = "GROUPTEXT";

        /// <summary>
        /// Currency display mode captured by setDataProcess at the last load. The print header
        /// reads this field rather than the selector, so the printed unit matches the data that was
        /// loaded, not a later unsaved change.
        /// </summary>
        stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();

        public frmManagementCodeLedger()
        {
            // InitializeComponent must run first, because init wires events to and configures the
            // controls it creates.
            InitializeComponent();
            // Only sets up controls and handlers. The first query waits for the Shown event.
            init();
        }

        private void init()
        {
            // Applies the shared font before the child controls are initialised, so they inherit
            // it.
            Common.SetFont(this);

            // Handlers are attached once here. init runs only from the constructor, so they are
            // never doubled.
            registEvent();
            initControl();

            // The currency selector is initialised before any load, because setDataProcess and
            // setGridControlAttribute read its result.
            ucFCType1.init();
            // Starts in plain VND mode until the first load overwrites this from the selector.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            // The management-code picker is filled from the management group data with a "show
            // all" entry. getData passes its result as the MG_CD argument, and the print header
            // shows it.
            ucType61.init(Common.GetEtcDatas(EtcDataCode.Managemnet_Group, "")
                                        , code.Show_All
                                        , "MG"
                                        , false
                                        , ""
                                        , false
                                        , "");

            // Supplies the from/to pair read as getResult()[0] and getResult()[1] by search, load,
            // print and the voucher dialog.
            ucDate11.init();
            // The account-code picker. Its result is passed to the procedure as the hierarchical
            // account filter.
            ucType11.init(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, "")
                                        , code.Show_All
                                        , "ACC_CD"
                                        );
            // The department picker. Its result becomes the DEPT_CD argument.
            ucDepartment1.init();

            // 그리드 네비게이션 

            ucGridNavBar1.init(AccessMenuCode.MANAGEMENT_CODE_LEDGER);
            // Only the second navigation group is hidden. The group shown by Ctrl+P stays
            // available.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);  // 항목숨김.
        }

        private void initControl()
        {
            // The find panel is opened only if it is not already shown. Its close button is
            // removed so that the panel stays, and grdView_Layout can keep hooking its MRU edit
            // box.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row stays visible. Its values are saved and restored by setGridData
            // across reloads.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Multi-row selection is what the mouse-drag handlers and grdView_RowStyle build on.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            // The ledger is read-only. Changes go through the voucher dialog opened by a
            // double-click.
            grdView.OptionsBehavior.Editable = false;   // 수정금지

            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;   // FocusedCell 색상 사용함 안함.
        }

        /// <summary>
        /// Handles the navigation bar's print request for the chosen culture. With no data source
        /// it returns silently, and with zero rows it only shows a message. When the culture
        /// differs from the current one it switches language, reloads into the hidden print grid
        /// and copies the column visibility from the main grid. Otherwise it prints the main grid
        /// as it is. The finally block restores the language even when an exception occurs.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // The table comes from the main grid even when the print grid will be reloaded, so the
            // empty-data check reflects what the user sees.
            DataTable dt = getDataTable();

            if (null == dt) return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.Confirm);
            }
            else
            {
                // Compared before the switch, because SetCountry is what changes the active
                // language. oldLanguage is kept for the finally block.
                bool isSameLanguage = BaseSingleton<Config>.Instance.configData.languages == cultureName;
                string oldLanguage = BaseSingleton<Config>.Instance.configData.languages;

                try
                {
                    if (!isSameLanguage)
                    {
                        Common.SetCountry(cultureName);

                        // Reloading under the new culture makes setDataProcess and the captions
                        // produce text in the print language, while the main grid stays untouched.
                        getData(printGridControl);

                        BaseSingleton<ReportManager>.Instance.Preview.gridControl = printGridControl;

                        // Takes the column set from the visible main grid as laid out under the
                        // old language, so the printout mirrors the user's column choices.
                        List<GridColumn> columns = CommonFunc.DetectingColumnsIsVisible(gridControl, oldLanguage);

                        // For the one company code tested here, the list is narrowed to the hidden
                        // columns, and the description column for the print culture is added if
                        // the main grid hides it.
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "2122")
                        {
                            columns.RemoveAll(x => x.Visible);

                            GridView gridView = (GridView)gridControl.DefaultView;
                            GridColumn column = gridView.Columns["DESCRIPTION_" + cultureName];

                            if (!column.Visible)
                                columns.Add(column);
                        }

                        // Applies the collected visibility to the print grid that was just
                        // assigned to the report preview.
                        CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ReportManager>.Instance.Preview.gridControl, columns);

                        // Renumbers the visible indexes after the visibility change, so the report
                        // columns keep a contiguous order.
                        ucGridNavBar1.resetGridColumnVisibleIndex(BaseSingleton<ReportManager>.Instance.Preview.gridControl);
                    }
                    else
                    {
                        //프린트 그리드 에 데이터 전송.

                        BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControl;
                    }

                    // Both dates are read again here for the report header. They come from the
                    // picker, not from the data that was loaded.
                    DateTime fdate = (DateTime)ucDate11.getResult()[0];
                    DateTime tdate = (DateTime)ucDate11.getResult()[1];
                    // The selected management code appears in the header next to the name looked
                    // up for it.
                    string key = ucType61.getResult();

                    // Uses the mode captured at the last load, not the current selector state.
                    stDisplayCurrency fc = displayCurrencyInGrid; //표시화폐

                    // Two extra header strings: element 0 is the management-code line and element
                    // 1 is the unit line.
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData = new object[2];
                    BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}({2})", BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Code", true)
                                                                                                                            , key
                                                                                                                            , CommonFunc.isExistMgCodeNGetName(key));

                    //표시화폐
                    if (fc.DCWayCode == DisplayCurrencyWay.VND)
                    {
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[1] = string.Format("{0} : VND", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true));
                    }
                    else
                    {
                        // For example, with FC_TYPE "USD" the VND_FC mode yields "VND/USD", while
                        // the FC mode yields just "USD".
                        string unit = fc.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + fc.FC_TYPE : fc.FC_TYPE;
                        BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[1] = string.Format("{0} : {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), unit);
                    }

                    // The dates are first formatted with DateTimeToString and then converted to
                    // short-date text. The report code selects the layout used for this ledger.
                    BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(fdate)),
                                                         Common.StringToShortDateString(Common.DateTimeToString(tdate)),
                                                        ReportCode.MngCodeExcel_frmManagementCode);
                }
                catch (System.Exception exc)
                {
                    // Any failure in reloading, column mapping or report setup ends here as an
                    // error box. The finally block still restores the language.
                    BaseSingleton<Ne_MessageBox>.Instance.show(exc.Message, "error", MessageBoxExButton.Confirm);
                }
                finally
                {
                    // Only switches back if it switched in the first place, so a same-language
                    // print never calls SetCountry.
                    if (!isSameLanguage)
                    {
                        Common.SetCountry(oldLanguage);
                    }
                }
            }
        }

        /// <summary>
        /// Every handler is attached here exactly once. The find panel's MRU edit box is hooked
        /// later from grdView_Layout, because that box exists only while the panel is shown.
        /// </summary>
        private void registEvent()
        {
            // Shown performs the first load. Activated and Deactivate together implement
            // refresh-on-return through the input-log maximum.
            this.Shown += new System.EventHandler(frmManagementCodeLedger_Shown);
            this.Activated += new System.EventHandler(frmManagementCodeLedger_Activated);
            this.Deactivate += new System.EventHandler(this.frmManagementCodeLedger_Deactivate);
            this.LocationChanged += new System.EventHandler(frmManagementCodeLedger_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmManagementCodeLedger_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmManagementCodeLedger_KeyDown);

            // The search button path adds the database-era and closing-day checks before loading.
            // The Enter key path loads directly.
            simpleButton_Search.Click += new System.EventHandler(simpleButton_Search_Click);
            grdView.DoubleClick += new System.EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new System.EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);

            grdView.Layout += new EventHandler(grdView_Layout);


            // Printing is triggered from the navigation bar with the target culture as its
            // argument.
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Relabels the form, the search button and each filter control in the current language.
        /// The pickers are refilled from their data sources so that their item texts follow the
        /// language too.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_16", true);

            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            ucFCType1.changeLanguage();
            ucType61.changeLanguage(Common.GetEtcDatas(EtcDataCode.Managemnet_Group, ""), code.Show_All);
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.getAccnt_cd_temp, ""), code.Show_All);
            ucDepartment1.changeLanguage();
            ucDate11.changeLanguage();

            // The navigation bar receives the current currency type from the selector together
            // with the main grid.
            stDisplayCurrency curCurreny = ucFCType1.getResult();

            ucGridNavBar1.changeLanguage(grdView, curCurreny.FC_TYPE);
        }

        // 그리드 Language 처리
        private void setLanguageforGridControl(GridControl grid)
        {
            // Assigns the column captions and widths after every bind. It is called from getData's
            // finally block, so it runs even when the load failed or was skipped for a closed
            // month.
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            // All three description captions start with the same localised text and are only told
            // apart for the one company code below.
            string description = "";
            string description_viet = "";
            string description_kor = "";

            string gridDescriptionText = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);

            description_kor = gridDescriptionText ;
            description_viet = gridDescriptionText;
            description = gridDescriptionText;

            // For that company all three language columns are visible at once, so each caption
            // gets a language suffix. The VIET field gets lblVIET, the ENG field lblENG and the
            // KOR field lblKOR.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2122")
            {
                description = description + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true) + ")";
                description_viet = description_viet + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true) + ")";
                description_kor = description_kor + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true) + ")";
            }

            // The tests use substring matches, so their order matters. CSD_ACCTITLE_NM is tested
            // before ACCTITLE_NM, which would otherwise catch it. Any field with no specific rule
            // uses its own field name as the language key.
            foreach (GridColumn column in gridView.Columns)
            {
                // Only the exact DESCRIPTION_VIET/ENG/KOR substrings match here. A field such as
                // DESCRIPTION2_VIET falls through to the generic field-name lookup.
                if (column.FieldName.IndexOf("DESCRIPTION_VIET") > -1)
                    column.Caption = description;
				else if (column.FieldName.IndexOf("DESCRIPTION_ENG") > -1)
                    column.Caption = description_viet;
				else if (column.FieldName.IndexOf("DESCRIPTION_KOR") > -1)
					column.Caption = description_kor;
				else if (column.FieldName.IndexOf(colGroupText) > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("MG_CD", true);
                else if (column.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACCTITLE_NM", true);
                else if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                else if (column.FieldName.IndexOf("ETC") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC", true);
                else if (column.FieldName.IndexOf(string.Format("DEP_NAME_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (column.FieldName.IndexOf(string.Format("MG_DESC_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Name", true);
                else
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);

                // Applies after the chain above, so MG_DESC_ columns for other languages get the
                // management-name caption too, not the field-name fallback.
                if (column.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Name", true);
                }

                // Only visible columns are sized to their content. Hidden ones keep the width that
                // was saved or set earlier.
                if (column.Visible)
                {
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }

        /// <summary>
        /// Skipped while the form is hidden. The Shown handler loads and relabels anyway when the
        /// form first appears.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                // Reloading first lets setDataProcess rebuild the text columns in the new language
                // before the controls are relabelled.
                getData(gridControl);
                setLanguageforControls();
            }
        }
        /// <summary>
        /// Returns null until a load has bound data. setGridData always binds a DataView, which is
        /// why the cast to DataView holds.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (null != gridControl.DataSource)
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }

            return dt;
        }
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies the custom border painter for this form's frame.
            return new MyFormPainter(this, LookAndFeel);
        }
        //폼이 화면에 보이기 직전에 1번만 발생
        //만약 이벤트 핸들러에 메시지박스등이 있으면 폼로드가 끝난 후 호출이 된다.
        private void frmManagementCodeLedger_Shown(object sender, EventArgs e)
        {
            // The print grid never shows. It exists only as a source that the report preview can
            // render in another language.
            printGridControl.Visible = false;
            // Runs once when the form first appears and loads with the default filter values.
            getData(gridControl);   // 쿼리 실행

            this.setLanguageforControls();

            //navigation
            ucGridNavBar1.getVisibleInfo();
        }

        private void frmManagementCodeLedger_Activated(object sender, EventArgs e)
        {
            // Skips the refresh check during the form's initialisation phase.
            if (!IsInitializing)
            {
                int iInputDataNow = this.getLogDataInputMax();

                // Reloads only if new rows were written to the input log while another window was
                // active. For example, a maximum of 120 at deactivation and 123 now causes a
                // reload.
                if (iInputDataNow > this.iInputDataMax)
                {
                    getData(gridControl);
                }

                //navigation
                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmManagementCodeLedger_Deactivate(object sender, System.EventArgs e)
        {
            // Snapshot taken on leaving, so the next activation can detect inputs made elsewhere.
            iInputDataMax = this.getLogDataInputMax();
        }
        // Form Location Change시
        private void frmManagementCodeLedger_LocationChanged(System.Object sender, System.EventArgs e)
        {
            // Any open tooltip is closed when the form moves, so it does not float away from its
            // anchor.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        // Form Close시 ToopTip Close
        public void frmManagementCodeLedger_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        //폼키다운
        private void frmManagementCodeLedger_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused child control.
            switch (e.KeyData)
            {
                case Keys.Return:       // 엔터
                    {
                        // Enter while the navigation bar's search edit has focus must not trigger
                        // a reload, so that focus is checked first.
                        bool isActiveChildControl = false;

                        //MRUEdit에 KeyDown 이벤트에서 Enter 값 주면 앱에 거슬린다.
                        //그래서 MRUEdit 포커스 여부 확인 => 엔터쳤을때 조회 안시키게
                        if (null != ucGridNavBar1.ActiveControl)
                        {
                            isActiveChildControl = ucGridNavBar1.ActiveControl.Focused;
                        }

                        // With the grid focused, Enter behaves like a double-click and opens the
                        // voucher of the focused row. Otherwise it reloads directly, without the
                        // search button's extra checks.
                        if (gridControl.Focused)
                        {
                            grdView_DoubleClick(grdView, null);
                        }
                        else if (isActiveChildControl != true)
                        {
                            getData(gridControl);

                            //navigation
                            ucGridNavBar1.setCurrentVisibleValue();
                        }
                    }
                    break;
                case Keys.Escape:       // ESC키
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    break;
                // Ctrl+Q closes the form. Ctrl+F reopens the find panel, F3 toggles the navigation
                // pane, Ctrl+P shows the print group and Ctrl+H opens the focused voucher.
                case Keys.Control | Keys.Q:    // ctrl + q
                    this.Close();
                    break;
                case Keys.Control | Keys.F:    // ctrl + f
                    grdView.ShowFindPanel();
                    break;
                case Keys.F3:    // F3
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.P:    // ctrl + p
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:    // ctrl + i
                    {
                    }
                    break;
                case Keys.Control | Keys.H:    // ctrl + h
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.Control | Keys.G:    // ctrl + g
                {
                }
                break;
            }
        }

        /// <summary>
        /// Validates the date range before loading. When both version flags are set, it compares
        /// the range with the version start date for this company. A range on the other side of
        /// that date hands over to SearchChangeDecisionType and skips the load here. Otherwise the
        /// closing-day notice may appear, and the load always follows.
        /// </summary>
        public void simpleButton_Search_Click(object sender, System.EventArgs e)
        {
            DateTime fdate = (DateTime)ucDate11.getResult()[0];
            DateTime tdate = (DateTime)ucDate11.getResult()[1];

            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // The version start date is fetched on every click for the configured company.
                string startday200 = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime dt200 = Common.StringToDateTime(startday200);

                //200 버전 이전 년도 설정해서 조회 시, 자동으로 변경하여 조회해준다.
                if (Common.is200 && (fdate.Date < dt200.Date || tdate.Date < dt200.Date))
                {
                    // In the newer mode, a range that reaches before the start date is handed over
                    // instead of being loaded here.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is200 != true && (fdate.Date >= dt200.Date || tdate.Date >= dt200.Date))        //200 버전 이후 년도 설정해서 조회 시, 자동으로 변경하여 조회해준다.
                {
                    // In the older mode, a range touching the start date or later is handed over
                    // the same way.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // The notice appears when the closing day is neither "30" nor "31", both dates
                    // fall in the same month and the end date is that month's last day. For
                    // example, with closing day "25", a range from the 1st to the 30th of a 30-day
                    // month shows the notice. The load still runs afterwards.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && fdate.Month == tdate.Month && tdate.Day == DateTime.DaysInMonth(tdate.Year, tdate.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.Confirm);
                    }

                    getData(gridControl);
                    //navigation
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                // The same notice rule applies when no version split is configured.
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && fdate.Month == tdate.Month && tdate.Day == DateTime.DaysInMonth(tdate.Year, tdate.Month))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.Confirm);
                }

                getData(gridControl);
                //navigation
                ucGridNavBar1.setCurrentVisibleValue();
            }

        }

        /// <summary>
        /// Loads the ledger into the given grid, either the main grid or the hidden print grid. It
        /// shows a wait form and uses one shared connection for the whole load. The finally block
        /// always relabels the columns and releases both, including on the early return for a
        /// closed month.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);

            Common.UseOneConnection();
            bool bClosingMonth = false;

            // The carry-forward date must be in yyyyMMdd form, otherwise ParseExact throws.
            DateTime dtCarryForwordYMD = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime fdate = (DateTime)ucDate11.getResult()[0];
            DateTime tdate = (DateTime)ucDate11.getResult()[1];

            //마감 여부 확인
            if (Common._bCheckClosing)
            {
                // A closed month always clears the main grid, even when the target is the print
                // grid.
                gridControl.DataSource = null;
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.Confirm);
                bClosingMonth = true;
            }
            else
            {
                bClosingMonth = false;
            }

            try
            {
                if (bClosingMonth)
                {
                    // Returning inside try still runs the finally block, so captions, connection
                    // and wait form are handled on this path too.
                    return;
                }

                // Arguments are passed in the procedure's order: currency type, management code,
                // from and to dates as strings, department, account filter and the language used
                // for account names.
                var dsData = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetMgledger,
                                        Net_DB.Net_DB_Company,
                                        ucFCType1.getResult().FC_TYPE,           //통화구분
                                        ucType61.getResult(),   //MG_CD              			//관리코드
                                        Common.DateTimeToString(fdate),          //DATE1                      //from date
                                        Common.DateTimeToString(tdate),          //DATE2                      //to date
                                        ucDepartment1.getResult(),               //DEPT_CD                    //부서코드
                                        ucType11.getResult(),                    //list_chit_acc_cd            //계정과목에 대한 계층별 조회
                                        BaseSingleton<Config>.Instance.configData.languages                               //계정과목명칭 언어
                                        );


                // When no table comes back the grid keeps its previous data source.
                if (dsData != null &&
                    dsData.Tables.Count > 0)
                {
                    // Only the first table of the result is used.
                    System.Data.DataTable temp = dsData.Tables[0];

                    // Moves DESCRIPTION_KOR to the position DESCRIPTION_ENG held, which places KOR
                    // just before ENG. Both columns must exist in the result.
                    if (temp != null)
                        temp.Columns["DESCRIPTION_KOR"].SetOrdinal(temp.Columns["DESCRIPTION_ENG"].Ordinal);

                    // Group하여 그리드에서 보여줌.
                    addCustomGroupTextColumn(temp);

                    // The table's default view is bound, so the grid and getDataTable share the
                    // same underlying table.
                    DataView dv = temp.DefaultView;

                    // The grouping column is added before binding, so PopulateColumns in
                    // setGridData sees it.
                    setGridData(grid, dv);
                }
            }
            catch (System.Exception exc)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(exc.Message, "error", MessageBoxExButton.Confirm);
            }
            finally
            {
                // Captions follow any bind or failed load, and must come after PopulateColumns has
                // rebuilt the columns.
                setLanguageforGridControl(grid);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Adds GROUPTEXT and fills it with "code-name" for each row, used as the group key. For
        /// example, MG_CD "A01" with MG_DESC_ENG "Sales" under language ENG gives "A01-Sales". A
        /// row with an empty code gets an empty string, so all such rows fall into one blank group.
        /// The table must contain MG_DESC_ for the configured language.
        /// </summary>
        private void addCustomGroupTextColumn(DataTable temp)
        {
            if (null == temp) return;

            DataColumn dc = new DataColumn(colGroupText, typeof(System.String));
            dc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("MG_CD", true);
            // Caps the value at 200 characters. A longer code and name together would fail when
            // stored.
            dc.MaxLength = 200;

            temp.Columns.Add(dc);
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow rows = temp.Rows[i];

                string item = string.Empty;

                string mgCode = rows["MG_CD"].ToString();
                string mgName = rows["MG_DESC_" + BaseSingleton<Config>.Instance.configData.languages].ToString();

                if (!string.IsNullOrEmpty(mgCode))
                {
                    item = mgCode + "-" + mgName;
                }

                rows[colGroupText] = item;
            }
        }
        /// <summary>
        /// Rebinds a grid while keeping the user's place. It saves the focused row handle and every
        /// active column filter, binds the new view, rebuilds columns, attributes and summaries,
        /// and then restores the focus and filters.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;

            // Restored below only if the new data still has that many rows. Otherwise the focus
            // stays where binding left it.
            int topRow = gridView.FocusedRowHandle;
            // The filters are copied out before the data source changes, because PopulateColumns
            // recreates the columns they refer to.
            ViewColumnFilterInfo[] vFilterInfo = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];

            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                var colfilter = gridView.ActiveFilter[i];
                vFilterInfo[i] = colfilter;
            }

            // Text columns are collapsed to one language before binding, so the grid shows the
            // final values.
            if (bDataProcess) setDataProcess(dv);
            grid.DataSource = dv;

            // Columns are regenerated from the new source on every load, which is why attributes
            // and summaries must be reapplied after it. The find text is then applied again to the
            // new rows.
            gridView.PopulateColumns();
            gridView.ApplyFindFilter(gridView.FindFilterText);

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            if (topRow >= 0 && gridView.RowCount > topRow)
                gridView.FocusedRowHandle = topRow;

            // Each saved filter value is written back into the fixed row handle for its column, so
            // the filter the user typed survives the reload.
            for (int i = 0; i < vFilterInfo.Length; i++)
            {
                var filter = vFilterInfo[i];
                gridView.SetRowCellValue(-999997, filter.Column, filter.Filter.Value);
            }
        }

        /// <summary>
        /// Captures the currency mode for printing, then rewrites the text columns of every row in
        /// place through getLanguage. Except for the one company code, where all description
        /// languages are shown separately, each DESCRIPTION_ column is filled with the best
        /// available text. MG_DESC_ columns are always rewritten. For the three language codes
        /// handled, all columns of a set end up holding the same text.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            //dv 가공 언어처리.
            displayCurrencyInGrid = ucFCType1.getResult();

            foreach (DataRow row in dv.Table.Rows)
            {
                // For that company the three descriptions stay distinct, because
                // setGridControlAttribute shows them side by side.
                if (BaseSingleton<Config>.Instance.configData.companyCD != "2122")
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
            }
        }

        /// <summary>
        /// Picks one text from the KOR/ENG/VIET variants of a column set. Later assignments win, so
        /// the preferred language is assigned last. For KOR the order is KOR, then ENG, then VIET.
        /// For ENG it is ENG, then KOR, then VIET, and for VIET it is VIET, then ENG, then KOR. For
        /// example, with language ENG, an empty ENG and KOR "k" yield "k". Missing columns count as
        /// empty, and an unlisted language yields an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string item = string.Empty;
            string strKor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string strEng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string strViet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (strViet != string.Empty) item = strViet;
                    if (strEng != string.Empty) item = strEng;
                    if (strKor != string.Empty) item = strKor;
                    break;
                case "ENG":
                    if (strViet != string.Empty) item = strViet;
                    if (strKor != string.Empty) item = strKor;
                    if (strEng != string.Empty) item = strEng;
                    break;
                case "VIET":
                    if (strKor != string.Empty) item = strKor;
                    if (strEng != string.Empty) item = strEng;
                    if (strViet != string.Empty) item = strViet;
                    break;
            }

            return item;
        }

        /// <summary>
        /// Sets up the columns after each bind. It hides the key columns, groups by GROUPTEXT,
        /// restores saved widths and sets numeric formats. It chooses which amount and text columns
        /// to show from the currency mode and the configured language. The currency is read live
        /// from the selector, not from the captured field.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;

            stDisplayCurrency fc = ucFCType1.getResult();//표시 화폐

            gridView.Columns["CHIT_CD"].Visible = false;
            gridView.Columns["CHIT_TYPE"].Visible = false;
            gridView.Columns["MG_CD"].Visible = false;
            // GROUPTEXT is hidden as a column because its value already appears as the group row
            // text.
            gridView.Columns[colGroupText].Visible = false;

            setGroupColumn(grid, new string[] { colGroupText });

            // Widths saved by grdView_ColumnWidthChanged, indexed by column position. An absent
            // array or a shorter one leaves those columns at their default width.
            int[] widths = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.MANAGEMENT_CODE_LEDGER, gridView.Name);

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                #region Width 설정.

                if (widths != null && widths.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    column.Width = widths[column.AbsoluteIndex];
                }

                #endregion

                column.OptionsColumn.AllowEdit = false;

                string numberDigit = string.Empty;//숫자 자리수 처리
                column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // Amount-like fields use the same match list as setGridColumnSummaryItem, so
                // formats and sums line up.
                if (column.FieldName.IndexOf("AMOUNT") > -1 ||
                    column.FieldName.IndexOf("Deb") > -1 ||
                    column.FieldName.IndexOf("Cdt") > -1 ||
                    column.FieldName.IndexOf("DEBTOR_TOT") > -1 ||
                    column.FieldName.IndexOf("DEBTOR_NOCASH") > -1 ||
                    column.FieldName.IndexOf("DEBTOR_CASH") > -1 ||
                    column.FieldName.IndexOf("CREDIT_TOT") > -1 ||
                    column.FieldName.IndexOf("CREDIT_NOCASH") > -1 ||
                    column.FieldName.IndexOf("CREDIT_CASH") > -1 ||
                    column.FieldName.Equals("SUPPLY_NUM") ||
                    column.FieldName.Equals("VAT_NUM") ||
                    column.FieldName.Equals("VAT_HHDV") ||
                    column.FieldName.Equals("VAT_GTGT") ||
                    column.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    )
                {
                    // Foreign-currency fields use the configured decimal count, and local ones use
                    // none. For example, with NUMBER_DIGIT 2 the format is "N2" and 1234.5 shows
                    // as 1,234.50, while N0 shows 1,235.
                    if (column.FieldName.IndexOf("FC_") > -1)
                        numberDigit = "N" + Common.NUMBER_DIGIT;
                    else
                        numberDigit = "N0";

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = numberDigit;
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1 ||
                         column.FieldName.IndexOf("BAL_") > -1
                    )
                {
                    if (column.FieldName.IndexOf("FC_") > -1)
                        numberDigit = "N" + Common.NUMBER_DIGIT;
                    else
                        numberDigit = "N0";

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = numberDigit;
                }

                // Only the management name in the configured language stays visible. The others
                // remain bound for printing and grouping.
                if (column.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    if (column.FieldName != "MG_DESC_" + BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }

                // Account-title columns without the language code in their field name are hidden.
                if (column.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    if (column.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                    {
                        column.Visible = false;
                    }
                }

                // Every description column is hidden here and re-shown selectively after the loop.
                if (column.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    column.Visible = false;
                }

				// FC_ columns are shown in every mode except VND, and the base amount columns in
				// every mode except FC. The VND_FC mode shows both sets.
				if (column.FieldName.IndexOf("FC_") > -1)
					column.Visible = fc.DCWayCode != DisplayCurrencyWay.VND;
				else if (column.FieldName.Equals("AMOUNT") ||
					column.FieldName.Equals("DEBIT_AMOUNT") ||
					column.FieldName.Equals("CREDIT_AMOUNT") ||
					column.FieldName.Equals("BALANCE") ||
					column.FieldName.IndexOf("BAL_") == 0 ||
					column.FieldName.Equals("preDeb") ||
					column.FieldName.Equals("preCdt") ||
					column.FieldName.Equals("Deb") ||
					column.FieldName.Equals("Cdt") ||
					column.FieldName.Equals("endDeb") ||
					column.FieldName.Equals("endCdt") ||
					column.FieldName.Equals("DEBTOR_TOT") ||
					column.FieldName.Equals("DEBTOR_CASH") ||
					column.FieldName.Equals("DEBTOR_NOCASH") ||
					column.FieldName.Equals("CREDIT_TOT") ||
					column.FieldName.Equals("CREDIT_CASH") ||
					column.FieldName.Equals("CREDIT_NOCASH"))
				{
					column.Visible = fc.DCWayCode != DisplayCurrencyWay.FC;
				}

				// Description filters match anywhere in the text instead of only at the start.
				if (column.FieldName.Contains("DESCRIPTION"))
				{
					column.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
				}
			}

            // For the one company code checked here, all three description columns and the
            // current-language management name are shown.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2122")
            {
                gridView.Columns["DESCRIPTION_VIET"].Visible = true;
                gridView.Columns["DESCRIPTION_ENG"].Visible = true;
                gridView.Columns["DESCRIPTION_KOR"].Visible = true;
                gridView.Columns.ColumnByFieldName("MG_DESC_" + BaseSingleton<Config>.Instance.configData.languages).Visible = true;
            }
            else
            {
                // Otherwise the DESCRIPTION2 column is shown with a fallback from the current
                // language to ENG to VIET. The management name is placed right after it. If no
                // DESCRIPTION2 column exists, nLastVisibleIndex stays 0 and the name goes to
                // visible index 1.
                int nLastVisibleIndex = 0;
                GridColumn column;

                column = gridView.Columns.ColumnByFieldName("DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages);

                if (column != null)
                {
                    column.Visible = true;
                    nLastVisibleIndex = column.VisibleIndex;
                }
                else
                {
                    if (gridView.Columns.ColumnByFieldName("DESCRIPTION2_ENG") != null)
                    {
                        gridView.Columns["DESCRIPTION2_ENG"].Visible = true;
                        nLastVisibleIndex = gridView.Columns["DESCRIPTION2_ENG"].VisibleIndex;
                    }
                    else
                    {
                        if (gridView.Columns.ColumnByFieldName("DESCRIPTION2_VIET") != null)
                        {
                            gridView.Columns["DESCRIPTION2_VIET"].Visible = true;
                            nLastVisibleIndex = gridView.Columns["DESCRIPTION2_VIET"].VisibleIndex;
                        }
                    }
                }

                // Requires MG_DESC_ for the configured language to exist. addCustomGroupTextColumn
                // already depends on the same column.
                column = gridView.Columns.ColumnByFieldName("MG_DESC_" + BaseSingleton<Config>.Instance.configData.languages);
                column.VisibleIndex = nLastVisibleIndex + 1;
                column.Visible = true;

                // The main description follows the same fallback, but its position is left as the
                // grid assigns it.
                column = gridView.Columns.ColumnByFieldName("DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages);

                if (column != null)
                {
                    column.Visible = true;
                }
                else
                {
                    if (gridView.Columns.ColumnByFieldName("DESCRIPTION_ENG") != null)
                    {
                        gridView.Columns["DESCRIPTION_ENG"].Visible = true;
                    }
                    else
                    {
                        if (gridView.Columns.ColumnByFieldName("DESCRIPTION_VIET") != null)
                        {
                            gridView.Columns["DESCRIPTION_VIET"].Visible = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Groups the view by the named columns in argument order with increasing GroupIndex. Names
        /// not found in the view are skipped without using up an index. All groups are then
        /// expanded so rows are visible at once.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;

            //그룹화
            int idx = 0;
            foreach (string column in p)
            {
                if (gridView.Columns[column] != null)
                {
                    gridView.Columns[column].GroupIndex = idx++;
                }
            }

            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView.ExpandAllGroups();
        }
        /// <summary>
        /// Builds a DataView row-filter string that keeps rows with a non-zero debit or credit. For
        /// example, in VND mode it yields " DEBIT_AMOUNT &lt;&gt; 0 or CREDIT_AMOUNT &lt;&gt; 0",
        /// and FC mode uses the FC_ columns. Mixed mode ORs both. A non-blank colName adds a LIKE
        /// test in front, joined with OR.
        /// </summary>
        private string getRowFilter(string colName)
        {
            string item = "";
            item = Utils.StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : colName + " LIKE '***%' OR ";

            string fc = " DEBIT_{0}AMOUNT <> 0 or CREDIT_{0}AMOUNT <> 0";
            stDisplayCurrency displayCurreny = ucFCType1.getResult();

            if (displayCurreny.DCWayCode == DisplayCurrencyWay.VND)
            {
                return item + string.Format(fc, "");
            }
            else if (displayCurreny.DCWayCode == DisplayCurrencyWay.FC)
            {
                return item + string.Format(fc, "FC_");
            }
            else
            {
                return item + string.Format(fc, "") + " or " + string.Format(fc, "FC_");
            }
        }

        /// <summary>
        /// Replaces the group row text when the grouping column is MG_CD. It takes the code and
        /// name from the group's first child row and writes "code-name", matching the format of
        /// GROUPTEXT.
        /// </summary>
        public void grdView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Obtain the group row info
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;

            // Get the name of the group column
            string columnName = info.Column.FieldName;

            if ("MG_CD" == columnName)
            {
                int childRowHandle = grdView.GetChildRowHandle(e.RowHandle, 0);
                // A group with no child data row keeps its default text.
                if (childRowHandle < 0) return;

                string mgCode = grdView.GetRowCellValue(childRowHandle, "MG_CD").ToString();
                string mgName = grdView.GetRowCellValue(childRowHandle, "MG_DESC_" + BaseSingleton<Config>.Instance.configData.languages).ToString();

                if (string.Empty != mgCode)
                {
                    info.GroupText = mgCode + "-" + mgName;
                }
            }
        }

        //상세 관리코드
        private void grdView_DoubleClick(object sender, System.EventArgs e)
        {
            // Opens the voucher behind the focused row. Group rows have negative handles and are
            // excluded. Both the voucher code and the voucher type must be non-empty.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                string chit_cd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string chit_type = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (chit_cd != null && chit_cd != string.Empty
                    && chit_type != null && chit_type != string.Empty
                    )
                {
                    // The type string is converted to a short integer and cast to the voucher-kind
                    // enum. The dialog also receives the current date range.
                    FormCHIT_INPUT f = new FormCHIT_INPUT((AM_Enums.전표종류)(Convert.ToInt16(chit_type)),
                                                                       chit_cd,
                                                                       (DateTime)ucDate11.getResult()[0],
                                                                       (DateTime)ucDate11.getResult()[1]);
                    // Reloads only when the dialog reports OK, so a cancel leaves the grid as it
                    // was.
                    if (f.ShowDialog() == DialogResult.OK)
                        getData(gridControl);
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Stores the widths of all columns in collection order, whichever column changed.
        /// setGridControlAttribute reads them back by each column's AbsoluteIndex.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] widths = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];
                widths[i] = column.Width;
            }

            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.MANAGEMENT_CODE_LEDGER, grdView.Name, widths);
        }

        /// <summary>
        /// Shows a group footer only when its group has more than one child row and the footer sits
        /// at the row's own level. A single-row group therefore shows no footer, whose sums would
        /// just repeat that row.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;

            int parentHandle = view.GetParentRowHandle(e.RowHandle);
            // Rows whose parent is not a group row keep the default footer visibility.
            if (!view.IsGroupRow(parentHandle)) return;

            int childRowCount = view.GetChildRowCount(parentHandle);
            bool showFooterSummaryForLastLevel = childRowCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;

            e.Visible = showFooterSummaryForLastLevel;
        }

        /// <summary>
        /// Painting selected rows with the selected-row appearance at high priority keeps a
        /// multi-row selection visible over other row styling.
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where the drag began. A press on a group row or empty space gives a negative
            // handle, which disables drag selection for this press.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            var rh = getRowAt(sender as GridView, e.X, e.Y);

            // Reselects only when the pointer crosses into a different row, which avoids repeating
            // the selection on every pixel of movement.
            if (currentRowHandle != rh)
            {
                currentRowHandle = rh;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles are reset, so later mouse moves without a button press select nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Fires on every layout pass, so the Tab hook is removed before being added to keep
        /// exactly one subscription. It finds the grid's find control and takes the third item of
        /// its layout as the MRU edit box.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                FindControl findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                MRUEdit mru = (layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Tab in the find box is turned into a Down key, posted with BeginInvoke so it runs after
        /// the current key processing finishes.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true });
                }));
            }
        }

        /// <summary>
        /// Builds footer and group sums after each bind. Amount-like columns get both a group sum
        /// and a column sum. BALANCE/BAL_ columns get only a column sum. Any other field containing
        /// CREDIT gets a footer whose format is a localised label, because CREDIT_AMOUNT and
        /// similar fields were already matched by the first branch.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView gridView = (GridView)grid.DefaultView;

            //계산
            gridView.GroupSummary.Clear();
            string numberDigit = string.Empty;//숫자 자리수 처리
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                if (column.FieldName.IndexOf("AMOUNT") > -1 ||
                    column.FieldName.IndexOf("Deb") > -1 ||
                    column.FieldName.IndexOf("Cdt") > -1 ||
                    column.FieldName.IndexOf("DEBTOR_TOT") > -1 ||
                    column.FieldName.IndexOf("DEBTOR_NOCASH") > -1 ||
                    column.FieldName.IndexOf("DEBTOR_CASH") > -1 ||
                    column.FieldName.IndexOf("CREDIT_TOT") > -1 ||
                    column.FieldName.IndexOf("CREDIT_NOCASH") > -1 ||
                    column.FieldName.IndexOf("CREDIT_CASH") > -1 ||
                    column.FieldName.Equals("SUPPLY_NUM") ||
                    column.FieldName.Equals("VAT_NUM") ||
                    column.FieldName.Equals("VAT_HHDV") ||
                    column.FieldName.Equals("VAT_GTGT") ||
                    column.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    )
                {
                    // The same decimal rule as the display format, so the footers read like the
                    // cells above them.
                    if (column.FieldName.IndexOf("FC_") > -1)
                        numberDigit = "N" + Common.NUMBER_DIGIT;
                    else
                        numberDigit = "N0";

                    // Group summaries are added to the view's collection, which is cleared once
                    // before the loop, and the column summaries are cleared first.
                    DevExpress.XtraGrid.GridGroupSummaryItem gs = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, column, "{0:" + numberDigit + "}");
                    gridView.GroupSummary.Add(gs);

                    column.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + numberDigit + "}");//시스템 기본 단위 "000,111,222";
                    column.Summary.Add(item);
                }
                else if (column.FieldName.IndexOf("BALANCE") > -1 || column.FieldName.IndexOf("BAL_") > -1)
                {
                    if (column.FieldName.IndexOf("FC_") > -1)
                        numberDigit = "N" + Common.NUMBER_DIGIT;
                    else
                        numberDigit = "N0";

                    // Balance columns are left out of the group summaries, so group footers show
                    // no balance total.
                    gridView.Columns[column.FieldName].Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + numberDigit + "}");//시스템 기본 단위 "000,111,222";
                    gridView.Columns[column.FieldName].Summary.Add(item);
                }
                else if (column.FieldName.IndexOf("CREDIT") > -1)
                {
                    column.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT", true));
                    column.Summary.Add(item);
                }
            }
        }

        /// <summary>
        /// Selects every row between the two handles, inclusive, in either direction. Negative
        /// handles, from group rows or empty space, leave the selection unchanged. Batching the
        /// updates between BeginSelection and EndSelection repaints only once.
        /// </summary>
        void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow <= -1 || endRow <= -1) return;
            view.BeginSelection();
            view.ClearSelection();
            view.SelectRange(startRow, endRow);
            view.EndSelection();
        }

        /// <summary>
        /// Hit-tests the point in grid client coordinates and returns the row handle under it. This
        /// is negative when the point is not over a data row.
        /// </summary>
        int getRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Reads the highest input-log id from the company database. It returns 0 when the query
        /// yields no dataset or no rows, so a failed read never triggers the activation reload.
        /// </summary>
        private int getLogDataInputMax()
        {
            int MaxNo = 0;
            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MaxNo = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
                }
            }

            return MaxNo;
        }
    }
}
