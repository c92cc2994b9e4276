/*
 * Shows a fixed-asset detail list with depreciation in a DevExpress grid, and prints it,
 * optionally in another language. A search runs getData, which calls a stored procedure for the
 * asset rows and fills the shared vatInfoTable from two VAT queries. It then binds through
 * setGridData, whose setDataProcess pass computes the amounts, resolves multilingual names, fills
 * VAT fields and drops rows by the chosen list type. After binding, setGridData reapplies hidden
 * columns, grouping, widths and subtotals, and getData's finally block sets the captions. The
 * print handler reloads into a hidden second grid under the chosen culture, then restores the
 * screen grid without recomputing it. Form state carries the input-log baseline between Deactivate
 * and Activated, and the drag-selection anchor between mouse events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HideableGroupRowFooters;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraNavBar;
using ValvaVio;

namespace AccountManager
{
    public partial class frmFixedAssetsSpec : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucDepartment ucDepartment1;
        /// <summary>
        /// Screen grid. Its DataSource is the DataView returned by setDataProcess, which
        /// getDataTable unwraps and the print path rebinds afterwards.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        private ucType1 ucType12;
        private ucDate4 ucDate41;
        private ucType4 ucType41;
        /// <summary>
        /// Second grid that is loaded only when printing in a language other than the configured
        /// one. Its view shares the group-footer handler with the screen grid.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        /// <summary>
        /// Account filter. getData treats its result as "ALL", as a comma-separated list of codes,
        /// or as a single code.
        /// </summary>
        private ucCheckedCombobox ucCheckedComboboxAcc;

        /// <summary>
        /// Input-log count saved at the last Deactivate. It starts at 0, so before the first
        /// Deactivate any activation that finds a positive log count treats it as growth and
        /// reloads.
        /// </summary>
        int iInputDataCount = 0;

        /// <summary>
        /// Start and current row handles of a mouse drag selection. -1 means no drag is in
        /// progress: MouseDown sets the start, MouseMove tracks the current row and MouseUp resets
        /// both.
        /// </summary>
        int startRowHandle = -1;
        int currentRowHandle = -1;

        /// <summary>
        /// VAT dates and numbers keyed by FA_CD. getData rebuilds it on every load before binding,
        /// and setDataProcess reads it to fill rows whose own VAT_YMD is empty, so the two must run
        /// in that order.
        /// </summary>
        DataTable vatInfoTable = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer code creates the controls first, because init configures them and wires
        /// their events. No grid data is loaded in the constructor.
        /// </summary>
        public frmFixedAssetsSpec()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Events are registered before the filter controls are filled. Nothing here queries the
        /// fixed-asset data, and the first grid load happens in the Shown handler.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            // The date control shows the use-date caption.
            ucDate41.init(BaseSingleton<LanguageManager>.Instance.getLanguage("USE_YMD"), false);

            // The account list comes checked, so the first search covers every listed account.
            ucCheckedComboboxAcc.init(getAccCDWithStyle(), code.ACC_CD, "ACC_CD");
            ucCheckedComboboxAcc.CheckAllItems();

            // The state filter is filled from getState. Its value "5" is what getData reads as no
            // state filter, and "1" to "4" are passed on as the state code.
            ucType12.init(getState(), code.NORMAL_TYPE, "lblState");
            // The department filter's result goes to the stored procedure as the third parameter.
            // It does not go into the VAT queries.
            ucDepartment1.init();

            // The menu code given to the nav bar is the same code under which
            // setGridControlAttribute and grdView_ColumnWidthChanged load and save the column
            // widths.
            ucGridNavBar1.init(AccessMenuCode.FIXED_ASSETS_SPEC);
            // Hides the paging group of the nav bar.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);   //페이지 부분 안보이게
            // setDataProcess reads the list type chosen here. "ALL" keeps every row. "ALL_BY_DATE"
            // and "ALL_BY_ACQ_YMD" filter by use date or acquisition date. Any other value, such
            // as "USE_YMD", keeps only rows with non-zero monthly depreciation.
            ucType41.init("ALL", "USE_YMD", "ALL_BY_DATE", "ALL_BY_ACQ_YMD");

            // The extra print-form check box exists only for this company code. The print title
            // depends on it.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2059")  
                ucGridNavBar1.init_Ctrl_Chk("TSFIXEDASSETSSPEC_CHK");
        }   //end of init


        /// <summary>
        /// Grid options that stay across reloads. PopulateColumns in setGridData rebuilds columns
        /// but leaves these view options in place.
        /// </summary>
        private void initControl()
        {
            if (grdView.IsFindPanelVisible == false)
            {                
                // The find panel is opened once and its close button is removed. Its filter text
                // survives reloads because setGridData reapplies FindFilterText.
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row has to exist, because setGridData restores saved column filters
            // by writing into its cells.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Editing is off at view level, and setGridControlAttribute also sets AllowEdit false
            // on every column, so the lookup on STATE only displays.
            grdView.OptionsBehavior.Editable = false;

            // Without a focused-cell highlight, the whole-row selected style from grdView_RowStyle
            // is what marks the current row.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;   //포커스는 비활성화.
            
        }   //end of initControl

         
        /// <summary>
        /// Print handler raised by the nav bar with the target culture name. It stops when no data
        /// is bound or the bound table has no rows. Otherwise it picks the grid to preview, sets
        /// the title and date, and hands off to ReportManager. Errors are shown in a message box,
        /// and the finally block always restores the language when it was switched.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Returns the whole table behind the screen grid's view, so the grid's auto-filter or
            // find text does not change the count checked below.
            DataTable dt = getDataTable();

            if (null == dt)  return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);

                return;
            }

            // When printing in a language other than the configured one, the data is reloaded into
            // the hidden print grid under that culture. The screen grid keeps its language.
            bool b_CountryIsSameLanguage = BaseSingleton<Config>.Instance.configData.languages == cultureName ? true : false;
            // The configured language is captured before SetCountry changes it, because the
            // finally block needs it to switch back.
            string migLanguage = BaseSingleton<Config>.Instance.configData.languages;

            //생성할 보고서의 파라메터를 넘겨줌___________________________________
            try
            {
                //national language
                if (b_CountryIsSameLanguage == false)
                {
                    //언어설정 
                    Common.SetCountry(cultureName);

                    //다른언어로 보여줄때 다국어 적용
                    Common.exportLanguage = cultureName;

                    // getData runs here while the export culture is set, so the print grid
                    // receives that culture's values and captions.
                    getData(printGridControl);

                    // With another language, the report previews the freshly loaded print grid.
                    // The screen grid is left on its current data.
                    BaseSingleton<ReportManager>.Instance.Preview.gridControl = printGridControl;
                    // -- 보고서 출력 프로그램 바로가기 메뉴로 설정 출력옵션 기능 불가능 문제 해결 --
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ReportManager>.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(gridControl, migLanguage));
                }
                else
                {
                    // With the same language, the screen grid is previewed as it stands, with its
                    // filters and column state, and nothing is reloaded.
                    BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // The same date that drove the depreciation cut-off is the date printed on the
                // report.
                DateTime applyDate = (DateTime)ucDate41.getResult();
                string cds = ucType12.getResult();

                // The report receives one extra object, the title string at index 0.
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData = new object[1];
                // Starts empty and is always assigned by one of the two branches below, so index 0
                // never stays null.
                string title = string.Empty;

                // 2013.11.20 전용 양식 관련 처리
                if (BaseSingleton<Config>.Instance.configData.companyCD == "2059" && ucGridNavBar1.getResult_Chk("TSFIXEDASSETSSPEC_CHK"))
                   title = string.Format("{0}", BaseSingleton<LanguageManager>.Instance.getLanguage("TSFIXEDASSETSSPEC_TITLE"));
                else
                   title = string.Format("{0}", BaseSingleton<LanguageManager>.Instance.getLanguage("TSFixedAssetsSpec"));
                
                // The report reads the title from this slot. The array is recreated on each print,
                // so a title from an earlier print does not linger.
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = title;

               // The search date goes to the report as a short date string.
               BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(applyDate)), ReportCode.FixedAssetsSpecExcel_frmFixedAssetsSpec, false);
            }
            catch (Exception e)
            {
                // Only the message is shown. The finally block still runs, so the culture is
                // restored even when loading or report setup fails.
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                //국가별언어 복원 
                if (b_CountryIsSameLanguage == false)
                {
                    // Switches back to the language captured before printing, so later captions
                    // and getLanguage calls use it again.
                    Common.SetCountry(migLanguage);

                    // Rebinds with bDataProcess false: the existing view is kept, and only
                    // columns, attributes, summaries and saved filters are rebuilt. The amounts
                    // are not recomputed, rows are not deleted again and VAT dates are not
                    // reformatted a second time.
                    setGridData(gridControl, (DataView)gridControl.DataSource, false);

                    // Captions are reset under the restored language, because PopulateColumns in
                    // the call above recreated the columns.
                    setLanguageforGridControl(gridControl);
                }
            }

        }   //end of ucGridNavBar1_NavBarPrint 

        //register event
        private void registEvent()
        {
            // form
            this.Shown += new EventHandler(frmFixedAssetsSpec_Shown);
            this.Activated += new EventHandler(frmFixedAssetsSpec_Activated);
            this.Deactivate += new EventHandler(frmFixedAssetsSpec_Deactivate);
            this.LocationChanged += new EventHandler(frmFixedAssetsSpec_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmFixedAssetsSpec_FormClosed);
            // Form-level key handling sees keys typed in child controls because KeyPreview is set
            // to true in InitializeComponent.
            this.KeyDown += new KeyEventHandler(frmFixedAssetsSpec_KeyDown); 

            //control
            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);           

            // The same handler is also called directly with null arguments from the Enter and
            // Ctrl+H key cases.
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);

            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            // Every width change saves the full width array, and setGridControlAttribute reapplies
            // it on the next load.
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            // The handler reads the view from sender, so one handler serves both the screen grid
            // and the print grid.
            printGridView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            // Gives selected rows the selected-row appearance, which matters with multi-select and
            // the focused-cell highlight turned off.
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);

            //다중선택
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            // MouseDown, MouseMove and MouseUp together implement drag selection through
            // startRowHandle and currentRowHandle.
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);

            // Layout fires repeatedly. The handler hooks the find panel's text box whenever that
            // panel is visible.
            grdView.Layout += new EventHandler(grdView_Layout);

            // The nav bar raises this event with the culture chosen for printing.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Refreshes the form's own texts after a language change. The account list is queried
        /// again from the database, so its names follow the configured language. Callers run it
        /// after getData.
        /// </summary>
        private void setLanguageforControls()
        {
            // The form title comes from a language key, not from the designer.
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_30");

            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
            ucDate41.changeLanguage(BaseSingleton<LanguageManager>.Instance.getLanguage("USE_YMD"), false);
            ucType41.changeLanguage();

            // getAccCDWithStyle runs a database query here, so a language change costs one more
            // round trip.
            ucCheckedComboboxAcc.changeLanguage(getAccCDWithStyle(), code.ACC_CD);
            ucType12.changeLanguage(getState(), code.ACC_CD);
            ucDepartment1.changeLanguage();
            ucGridNavBar1.changeLanguage(grdView, "");
        }   // end of setLanguageforControls

        /// <summary>
        /// Works on whichever grid is passed, screen or print. getData calls it in its finally
        /// block, so captions are set even when loading fails.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            // This local grdView hides the field of the same name, so everything below acts on the
            // passed grid, which may be the print grid.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            grdView.OptionsView.ColumnAutoWidth = false;

            // setGroupColumn sets VisibleIfExpanded during binding. Because getData calls this
            // method afterwards, VisibleAlways is the mode that stays after a load.
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;   // 소계
            grdView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdView.OptionsView.ShowFooter = true;

            // Example: FA_NM_EN contains FA_NM and gets the FA_NM caption. A field that matches no
            // test, such as BALANCE, uses its own field name as the language key. Under ENG,
            // DEP_NAME_KOR matches no test and also falls through to its field name.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                // Matching is by substring, and the first match wins. The more specific field
                // names have to come before the shorter names they contain.
                if (col.FieldName.IndexOf("DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPLACEZONE");
                else if (col.FieldName.IndexOf("FADEP_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_DepFixed");
                else if (col.FieldName.IndexOf("FAEX_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_ExpenseFixed");
                else if (col.FieldName.IndexOf("FA_ACC_NM_KOR") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_NM");
                else if (col.FieldName.IndexOf("FA_ACC_NM_ENG") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_NM");
                else if (col.FieldName.IndexOf("FA_ACC_NM_VIET") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_NM");
                else if (col.FieldName.IndexOf("LAST_DAYS") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DAYNUM");
                else if (col.FieldName.IndexOf("FA_ACC_CD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_CD");
                else if (col.FieldName.IndexOf("DEP_MONTH") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPMONTH");
                else if (col.FieldName.IndexOf("FA_ACC_CD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_CD");
                else if (col.FieldName.IndexOf("CUSTOM_ACC_CD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD");
                else if (col.FieldName.IndexOf("CHIT_NO_IN") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHITNUMBER");
                else if (col.FieldName.IndexOf("CHIT_YMD_IN") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD1");
                else if (col.FieldName.IndexOf("STATE") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState");
                else if (col.FieldName.IndexOf("FA_NM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_NM");
                else if (col.FieldName.IndexOf("ACQ_YMD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACQ_YMD");
                else if (col.FieldName.IndexOf("CULTURE_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CountryOfOrigin");
                else if (col.FieldName.IndexOf("USE_YMD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("USE_YMD");
                else if (col.FieldName.IndexOf("QUANTITY") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("ACQ_MONEY") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACQMONEY");
                else if (col.FieldName.IndexOf("DEP_RATE") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("RATIO");
                else if (col.FieldName.IndexOf("DEP_MONEY") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPMONTHMONEY");
                else if (col.FieldName.IndexOf("ACCU_MOENY") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCUMONEY");
                else if (col.FieldName.IndexOf("CHIT_NO_OUT") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHITNUMBER");
                else if (col.FieldName.IndexOf("CHIT_YMD_OUT") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD1");
                else if (col.FieldName.IndexOf("REASON_SELL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ReasonSell");
                else if (col.FieldName.IndexOf("FADEP_ACC_CD") > -1)
                    col.Caption = string.Format("{0} ({1})", BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_DepFixed"), BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode"));
                else if (col.FieldName.IndexOf("FAEX_ACC_CD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_ExpenseFixed_CD");
                else if (col.FieldName.IndexOf("MANAGEMENT_NM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Code");
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                    
                // Only visible columns are resized to fit their new caption.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }   // foreach

        }   // end of setLanguageforGridControl

        /// <summary>
        /// The data is reloaded first, so the grid columns are rebuilt and captioned under the new
        /// language before the filter controls follow. A form that is not visible is left
        /// unchanged.
        /// </summary>
        public void changeLanguage() // 변경 언어 의미 수정
        {
            // -- 추가. 폼이 보일 때만 적용 되도록
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }   //end of changeLanguage

        // 현재 그리드 데이타
        private DataTable getDataTable()
        {
            // Stays null until a load has bound data, and the print handler returns on null.
            DataTable dt = null;

            if (null != gridControl.DataSource)
            {
                // The cast assumes the DataSource is a DataView. setGridData binds the DataView
                // returned by setDataProcess, so that holds after any load.
                dt = ((DataView)gridControl.DataSource).Table;
            }

            return dt;
        }

        /// <summary>
        /// Supplies the application's own border painter for this form's frame.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter() { return new MyFormPainter(this, this.LookAndFeel); }

        private void frmFixedAssetsSpec_Shown(object sender, EventArgs e)
        {
            // The print grid stays hidden. It is used only as the data source for another-language
            // printout.
            printGridControl.Visible = false;

            // First load of the screen grid. Controls get their language texts after the data, in
            // the same order as changeLanguage.
            getData(gridControl);

            setLanguageforControls();
        }

        // Form_Active
        private void frmFixedAssetsSpec_Activated(object sender, EventArgs e)
        {
            // On reactivation the grid reloads only when the count of fixed-asset input log
            // entries has grown since the form was deactivated.
            if (IsInitializing == false)
            {
                // Runs a count query on every activation, whether or not anything changed.
                int iTmpCount = getLogDataInputCount();

                // Only a rise triggers a reload. Example: 10 entries at Deactivate and 12 now
                // reloads the grid. 10 and 10 keeps it.
                if (iTmpCount > iInputDataCount)
                {
                    getData(gridControl);
                }
                // 체크박스 상태 저장
                ucGridNavBar1.getVisibleInfo();
            }
        }   //end of frmFixedAssetsSpec_Activated

        /// <summary>
        /// Deactivate and Activated only work as a pair: the value saved here is the one compared
        /// on the next activation.
        /// </summary>
        private void frmFixedAssetsSpec_Deactivate(object sender, EventArgs e)
        {
            // Saves the log count at the moment focus leaves, as the baseline for the next
            // Activated check.
            iInputDataCount = getLogDataInputCount();
        }   //end of frmFixedAssetsSpec_Deactivate

        /// <summary>
        /// Moving the form closes any open tooltip, so it does not stay behind at the old position.
        /// </summary>
        private void frmFixedAssetsSpec_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }   //end of frmFixedAssetsSpec_LocationChanged

        public void frmFixedAssetsSpec_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared tooltip is closed when the form closes, so it does not outlive the form.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmFixedAssetsSpec_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches the full KeyData, modifiers included, so Ctrl+Enter or Shift+F3 do not hit
            // these cases.
            switch (e.KeyData)
            {
                case Keys.Return: // enter
                    {
                        bool navBarFocused = false;

                        // When nothing inside the nav bar is active, navBarFocused stays false and
                        // Enter may trigger a search.
                        if (null != ucGridNavBar1.ActiveControl)
                        {
                            navBarFocused = ucGridNavBar1.ActiveControl.Focused;
                        }

                        // Enter on the grid acts as the detail shortcut. Elsewhere it searches,
                        // unless the nav bar's control has focus.
                        if (gridControl.Focused)
                        {
                            // The handler is called with null EventArgs. It reads only the grid's
                            // focus state, not its arguments.
                            grdView_DoubleClick(grdView, null);
                        }
                        else if (navBarFocused == false)
                        {
                            // Enter loads directly through getData. It skips the database
                            // switch-over checks and setCurrentVisibleValue that the Search button
                            // runs.
                            getData(gridControl);
                        }
                        return;
                    }

                // These keys are swallowed at the form level.
                case Keys.Escape:
                case Keys.Down:
                case Keys.Delete:
                    return;

                case Keys.F3: // Nav
                    {
                        // F3 shows or hides the nav pane.
                        ucGridNavBar1.changeNavPaneState();
                        return;
                    }

                case Keys.Q | Keys.Control:
                    {
                        // Ctrl+Q closes the form, which also runs the FormClosed tooltip cleanup.
                        this.Close(); return;
                    }

                case Keys.F | Keys.Control:
                    {
                        // Ctrl+F reopens the find panel, which the user cannot close because
                        // initControl removed its close button.
                        grdView.ShowFindPanel();
                        return;
                    }

                case Keys.P | Keys.Control:
                    {
                        // Ctrl+P opens the nav bar group named in the call.
                        ucGridNavBar1.showGroup("navBarGroup3");
                        return;
                    }
                case Keys.I | Keys.Control:
                    {
                        return;
                    }

                //detail
                case Keys.H | Keys.Control:
                    {
                        // Ctrl+H goes through the same focus checks as a double click.
                        grdView_DoubleClick(grdView, null);
                        return;
                    }


                case Keys.G | Keys.Control:
                    {
                        return;
                    }
            }
        }

        // -- 조회조건에 대한 데이터를 조회하여 Grid에 출력한다.
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // The search date decides which database the search belongs to when an older database
            // also exists.
            DateTime tmpApplyDate = (DateTime)ucDate41.getResult();
            // When an older database also exists, a search date on the other side of the
            // switch-over start date hands off to SearchChangeDecisionType and does not load here.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // Each Search click queries the switch-over start date again, for the configured
                // company code.
                string startDate = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startDate1 = Common.StringToDateTime(startDate);
                // Comparing .Date ignores any time of day on either value. A date equal to the
                // start date counts as on-or-after.
                if (Common.is200 && (tmpApplyDate.Date < startDate1.Date))
                {   // 200에서 133 호출에 대한 검증로직
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is200 == false && (tmpApplyDate.Date >= startDate1.Date))
                {   // 133에서 200 호출에 대한 검증로직
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    getData(gridControl);
                    // Only the Search button path updates the nav bar's current visible values
                    // after loading.
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same switch-over logic as the branch above, with the roles of the two databases
                // swapped and a start date taken from the other query.
                string startDate1 = DatabaseC133Query.getStartC133Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime startDate2 = Common.StringToDateTime(startDate1);
                if (Common.is133 && (tmpApplyDate.Date < startDate2.Date))
                {   // 133에서 200 호출에 대한 검증로직
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is133 == false && (tmpApplyDate.Date >= startDate2.Date))
                {   // 200에서 133 호출에 대한 검증로직
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                // Without an older database, every search loads here directly.
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }

        }

        /// <summary>
        /// Loads the screen grid or the print grid. The wait form and shared connection are opened
        /// here and released in the finally block even when a query throws. On an exception the
        /// grid keeps its previous data source, because setGridData is not reached.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);

            Common.UseOneConnection();

            // The date itself is read again by setDataProcess. The cast assumes the date control
            // returns a DateTime.
            DateTime applyDate = (DateTime)ucDate41.getResult();
            
            // The account filter result is expected as a string: "ALL", one code, or codes
            // separated by commas.
            string ACC_CD = (string)ucCheckedComboboxAcc.getResult();

            try
            {
                // The stored procedure takes the account codes, state and department. The VAT
                // lookups below rebuild their own WHERE from the same state and account values.
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetfixedassetsSpec_info_All, Net_DB.Net_DB_Company, new object[] {
                    ACC_CD, ucType12.getResult(), ucDepartment1.getResult()
                });

                // With state "5" and ACC_CD "ALL", where stays empty and the VAT queries cover
                // every non-deleted asset.
                string where = string.Empty;

                var state = ucType12.getResult().ToString();
                // "5" is the ALL entry of the state combo, so no state filter applies.
                if (state != "5")
                {
                    where = " AND FX.STATE = '" + escapeSql(state) + "'";
                }

                // ACC_CD is "ALL" when nothing limits the accounts. A comma-separated list goes
                // through makeAccCDCondition, and a single code becomes an equality test.
                if (ACC_CD != "ALL")
                {
                    // Example: "A,B" goes through makeAccCDCondition, while "A" becomes
                    // FX.FA_ACC_CD = 'A'.
                    if(ACC_CD.Contains(','))
                         where += " AND " + Common.makeAccCDCondition("FX.FA_ACC_CD",ACC_CD);
                    else
                        where += " AND FX.FA_ACC_CD = '" + escapeSql(ACC_CD) + "'";
                }

                // The first source of VAT date and number is the asset row itself. It uses the
                // same state and account filter as the grid query, and keeps only rows with a
                // non-empty VAT_YMD.
                string vatCmd = @"SELECT FA_CD,VAT_YMD,VAT_CHIT_NO from fixedassets_info FX
                            WHERE (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD != '' " + where;
                // Replaces the previous load's VAT table, so VAT data never carries over from an
                // earlier search.
                vatInfoTable = BaseSingleton<Net_Procedur>.Instance.executeTable(vatCmd, Net_DB.Net_DB_Company);

                // The fallback source is the slip detail of the outgoing slip, or of the incoming
                // slip when there is no outgoing slip. Assets without a match still come back
                // here, with null VAT fields, because of the LEFT JOIN.
                string dByChitdetail = $@"SELECT FA_CD,CDI.VAT_YMD,CDI.VAT_CHIT_NO from fixedassets_info FX LEFT JOIN chitdetailinfo AS CDI ON ((FX.CHIT_CD_OUT IS NOT NULL AND FX.CHIT_CD_OUT != '' AND CDI.CHIT_CD = FX.CHIT_CD_OUT) OR ((FX.CHIT_CD_OUT IS NULL OR FX.CHIT_CD_OUT = '') AND FX.CHIT_CD_IN IS NOT NULL AND FX.CHIT_CD_IN != '' AND CDI.CHIT_CD = FX.CHIT_CD_IN)) AND CDI.VAT_YMD != '' AND (CDI.ISDEL IS NULL OR CDI.ISDEL != '1')
                            WHERE (FX.ISDEL IS NULL OR FX.ISDEL != '1') {where}";
                // May return several rows for one asset when its slip has several detail lines
                // with a VAT date.
                DataTable vatByChitDetailTable = BaseSingleton<Net_Procedur>.Instance.executeTable(dByChitdetail, Net_DB.Net_DB_Company);

                // A fallback row is imported only when the asset has no row of its own. VAT data
                // on the asset row therefore always takes precedence. The FA_CD quote is doubled
                // for the DataTable.Select filter syntax.
                foreach(DataRow row in vatByChitDetailTable.Rows)
                {
                    // Once an asset's first fallback row is imported, later fallback rows for the
                    // same FA_CD find that row and are skipped. So at most one row per asset is
                    // added from this source.
                    DataRow[] vatRow = vatInfoTable.Select("FA_CD = '" + row["FA_CD"].ToString().Replace("'", "''") + "'");
                    if (vatRow.Length == 0)
                        vatInfoTable.ImportRow(row);
                }
                    
                // A null or empty result leaves the grid bound to its old data. Captions are still
                // refreshed by the finally block.
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Only the first result table of the procedure is shown.
                    DataTable dt = ds.Tables[0];

                    //B22 : 계정과목/명칭
                    addCustomColumns(dt);

                    // The table's default view is handed on, and setDataProcess edits that table
                    // in place through it.
                    DataView dv = dt.DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception e)
            { 
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set after binding, because PopulateColumns recreated the columns
                // with default captions.
                setLanguageforGridControl(grid);
                // The shared connection and the wait form are closed last, after the final grid
                // call, in reverse order of opening.
                Common.EndUseOneConnection();

                Common.CloseWaitForm();
            }
        }   //end of getData

        // SQL 문자열 리터럴용 이스케이프
        private static string escapeSql(string value)
        {
            // Backslashes are doubled before quotes so that a quote's escape is not itself
            // re-escaped. Example: the input a\'b becomes a\\''b. A null value is returned as
            // null.
            if (value == null) return value;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Custom columns in this Form
        /// </summary>
        /// <param name="temp"></param>
        private void addCustomColumns(DataTable temp)
        {
            // A null table is left as it is, with no column added.
            if (temp == null) return;

            DataColumn colACCCD = new DataColumn("CUSTOM_ACC_CD", typeof(string));
            colACCCD.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD");
            // A combined code and name longer than 200 characters throws on assignment, and
            // getData's catch shows the message.
            colACCCD.MaxLength = 200;

            // Each load gets a fresh table from the procedure, so adding the column does not hit a
            // duplicate name.
            temp.Columns.Add(colACCCD);

            for (int iRow = 0; iRow < temp.Rows.Count; iRow++)
            {
                DataRow row = temp.Rows[iRow];

                // A DBNull code gives an empty string, so that row keeps DBNull in CUSTOM_ACC_CD
                // and groups under an empty value.
                string accCD = row["FA_ACC_CD"].ToString();

                if (!string.IsNullOrEmpty(accCD))
                {
                    // The name uses the same language priority that setDataProcess later writes
                    // into the FA_ACC_NM_ columns, so both agree. Example: code X with resolved
                    // name N gives "X N".
                    string accNM = getLanguage(row, "FA_ACC_NM_");
                    row["CUSTOM_ACC_CD"] = string.Format("{0} {1}", accCD, accNM);
                }
            } // end for
        }   // end addCustomColumns

        /// <summary>
        /// Rebinds a grid and restores what the rebind would lose: focus, column filters,
        /// attributes, grouping and summaries. bDataProcess false skips the calculation pass and
        /// keeps the current DataSource.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, Boolean bDataProcess = true)
        {
            // A null view means there is nothing to bind, so the grid keeps its current data.
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;

            // The local view hides the grdView field, so the passed grid, screen or print, is the
            // one configured.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // The focused row and the auto-filter values are captured before rebinding. Rebinding
            // repopulates the columns, which would drop them.
            int iRow = grdView.FocusedRowHandle;
            ViewColumnFilterInfo[] vcfs = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo vcf = grdView.ActiveFilter[i];
                // Only references to the filter entries are kept. The column's field name is read
                // from them after rebinding.
                vcfs[i] = vcf;
            }

            // With bDataProcess false the view is reused as it is. The print path uses this when
            // restoring the screen grid, so the calculations are not applied a second time.
            if (bDataProcess) grid.DataSource = setDataProcess(dv);

            // Recreates all columns from the data source, which drops captions, visibility, group
            // indexes, edit settings and summaries. The calls below rebuild them.
            grdView.PopulateColumns();

            // Best-fit widths come first, and setGridControlAttribute then overwrites them with
            // saved user widths where those exist.
            grdView.BestFitColumns();
            grdView.OptionsView.ColumnAutoWidth = false;

            // The current find-panel text is re-applied against the new rows.
            grdView.ApplyFindFilter(grdView.FindFilterText);

            // Attributes come before summaries, because the attribute pass sets grouping and the
            // group summaries attach to that grouping.
            setGridControlAttribute(grid);

            setGridColumnSummaryItem(grid);

            // The old focus is restored only when that row index still exists in the new data.
            if (iRow >= 0 && grdView.RowCount > iRow)
                grdView.FocusedRowHandle = iRow;

            for (int i = 0; i < vcfs.Length; i++)
            {
                ViewColumnFilterInfo vcf = vcfs[i];
                // Each saved filter is written back into the auto-filter row cell of its column,
                // which re-applies it.
                DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns[vcf.Column.FieldName];
                // A filter whose column no longer exists after rebinding is dropped without
                // notice.
                if (col != null) grdView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, vcf.Filter.Value);
            }

        }   // end of setGridData

        /// <summary>
        /// Edits the view's table in place and returns the same view. Five passes run in order. The
        /// first adjusts ACQ_MONEY and BALANCE. The second resolves the multilingual names. The
        /// third computes depreciation from the adjusted ACQ_MONEY. The fourth fills VAT data, and
        /// the last deletes rows. Deletion is last because a deleted row's fields cannot be read,
        /// and the filter needs DEPMONTHMONEY from the third pass.
        /// </summary>
        private DataView setDataProcess(DataView dv)
        {
            DateTime applyDateTime = (DateTime)ucDate41.getResult();
            string tmp = BaseSingleton<Config>.Instance.configData.languages;
            // The list type read here drives both the PRIOR_REMAINMONEY zeroing and the final row
            // deletion, so they use the same rule.
            string resultType = (string)ucType41.getResult();

            foreach (DataRow row in dv.Table.Rows)
            {
                // BeginEdit and EndEdit wrap each row, so its changes are committed together.
                row.BeginEdit();

                //기초금액
                if (row["HANG_MONEY"].ToString() != "0")
                {
                    // Example: ACQ_MONEY 1,000 with HANG_MONEY 200 becomes 1,200, and BALANCE
                    // becomes 1,200 - 200 = 1,000.
                    row["ACQ_MONEY"] = StringEx.ToDouble(row["ACQ_MONEY"].ToString()) +
                                       StringEx.ToDouble(row["HANG_MONEY"].ToString());

                    // The test above compares text, so only a value whose text is exactly 0 takes
                    // the else branch. A DBNull HANG_MONEY prints as empty and takes this branch.
                    row["BALANCE"] = StringEx.ToDouble(row["ACQ_MONEY"].ToString()) - StringEx.ToDouble(row["HANG_MONEY"].ToString());
                }
                else
                {
                    // In both branches BALANCE ends up equal to the ACQ_MONEY read from the
                    // database, while ACQ_MONEY itself may now include HANG_MONEY.
                    row["BALANCE"] = StringEx.ToDouble(row["ACQ_MONEY"].ToString());
                }

                row.EndEdit();
            }


            // Common.getCountry() is one-based, while the MigLanguage values are zero-based, hence
            // the minus one.
            int nTmp = Common.getCountry() - 1;

            // Only English and Korean get the FA_NM_EN substitution. Other languages keep FA_NM as
            // loaded.
            if (nTmp == (int)AM_Enums.Language.ENG || nTmp == (int)AM_Enums.Language.KOR)
            {
                // The substitution is skipped when the procedure returns no FA_NM_EN column.
                if (dv.Table.Columns.Contains("FA_NM_EN"))
                {
                    // For English or Korean, a non-empty FA_NM_EN replaces FA_NM. Rows whose
                    // FA_NM_EN is null or empty keep their original name.
                    var v = dv.Table.AsEnumerable().Where(u => (u.Field<string>("FA_NM_EN") == null ? "" : u.Field<string>("FA_NM_EN")) != "").ToList();
                    // Writes straight into the rows, so the grid and any later pass see the
                    // substituted names.
                    v.ForEach(x => x.SetField("FA_NM", x.Field<string>("FA_NM_EN")));
                }
            }

            // Every language column of each name group is overwritten with the same resolved name.
            // Whichever language column the grid shows therefore never comes out blank while any
            // translation exists.
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();

                // 부서명
                if (row.Table.Columns.Contains("DEP_NAME_KOR"))
                {
                    // Overwriting one language column before resolving the next does not change
                    // the result, because the value written is already the winner. Example with
                    // KOR configured: KOR empty and ENG "Sales" makes all three columns "Sales".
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

                // 감가상각비 계정명
                if (row.Table.Columns.Contains("FADEP_NM_KOR"))
                {
                    // Same resolution for the FADEP_NM_ group, whose configured-language column
                    // setGridControlAttribute keeps visible.
                    row["FADEP_NM_KOR"] = getLanguage(row, "FADEP_NM_");
                }

                if (row.Table.Columns.Contains("FADEP_NM_ENG"))
                {
                    row["FADEP_NM_ENG"] = getLanguage(row, "FADEP_NM_");
                }

                if (row.Table.Columns.Contains("FADEP_NM_VIET"))
                {
                    row["FADEP_NM_VIET"] = getLanguage(row, "FADEP_NM_");
                }

                // 감가상각비 계정명
                if (row.Table.Columns.Contains("FAEX_NM_KOR"))
                {
                    // Same resolution for the FAEX_NM_ group, whose configured-language column
                    // provides the expense-account caption column.
                    row["FAEX_NM_KOR"] = getLanguage(row, "FAEX_NM_");
                }

                if (row.Table.Columns.Contains("FAEX_NM_ENG"))
                {
                    row["FAEX_NM_ENG"] = getLanguage(row, "FAEX_NM_");
                }

                if (row.Table.Columns.Contains("FAEX_NM_VIET"))
                {
                    row["FAEX_NM_VIET"] = getLanguage(row, "FAEX_NM_");
                }

                // 계정/항목명
                if (row.Table.Columns.Contains("FA_ACC_NM_KOR"))
                {
                    // The FA_ACC_NM_ group was already resolved the same way by addCustomColumns
                    // for CUSTOM_ACC_CD, so the visible name matches the group row text.
                    row["FA_ACC_NM_KOR"] = getLanguage(row, "FA_ACC_NM_");
                }

                if (row.Table.Columns.Contains("FA_ACC_NM_ENG"))
                {
                    row["FA_ACC_NM_ENG"] = getLanguage(row, "FA_ACC_NM_");
                }

                if (row.Table.Columns.Contains("FA_ACC_NM_VIET"))
                {
                    row["FA_ACC_NM_VIET"] = getLanguage(row, "FA_ACC_NM_");
                }

                // 국적명
                if (row.Table.Columns.Contains("CULTURE_NM_KOR"))
                {
                    // The country-of-origin names are resolved the same way, and only the
                    // configured language's column stays visible.
                    row["CULTURE_NM_KOR"] = getLanguage(row, "CULTURE_NM_");
                }

                if (row.Table.Columns.Contains("CULTURE_NM_ENG"))
                {
                    row["CULTURE_NM_ENG"] = getLanguage(row, "CULTURE_NM_");
                }

                if (row.Table.Columns.Contains("CULTURE_NM_VIET"))
                {
                    row["CULTURE_NM_VIET"] = getLanguage(row, "CULTURE_NM_");
                }

                // DESCRIPTION
                if (row.Table.Columns.Contains("DESCRIPTION_KOR"))
                {
                    // DESCRIPTION columns are resolved even though setGridControlAttribute hides
                    // them all and then re-shows only one per group.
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

                // DESCRIPTION2
                if (row.Table.Columns.Contains("DESCRIPTION2_KOR"))
                {
                    // DESCRIPTION2 is a separate name group with its own prefix, resolved apart
                    // from DESCRIPTION.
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

                // Ends the name pass. The next pass reads the amounts, not the names.
                row.EndEdit();
            }   // end foreach


            ////////////////////////////////////////////////////////////////////////////////

            foreach (DataRow row in dv.Table.Rows)
            {
                // Depreciation pass: for each asset it builds schedules to the search month and to
                // the prior December, then writes DEPMONTHMONEY, ACCUMONEY, REMAINMONEY,
                // PERIOD_ACCUMONEY and PRIOR_REMAINMONEY.
                row.BeginEdit();

                // The depreciation base is the acquisition money less the carried HANG_MONEY.
                // ACQ_MONEY was already raised by HANG_MONEY in the first loop. Example: 1,000 +
                // 200 raised to 1,200, then 1,200 - 200 gives 1,000 again.
                string HANG_MONEY = "";

                // This local HANG_MONEY is the depreciation base as text. It is not the HANG_MONEY
                // column, which the lines below still read separately.
                if (row["HANG_MONEY"].ToString() != "0")
                {
                    HANG_MONEY = Convert.ToString(StringEx.ToDouble(row["ACQ_MONEY"].ToString()) - StringEx.ToDouble(row["HANG_MONEY"].ToString()));
                }
                else
                    HANG_MONEY = row["ACQ_MONEY"].ToString();

                // DEP_MONTH is passed as text to GetDepreciation_Period together with the base.
                string DEP_MONTH = row["DEP_MONTH"].ToString();
                // DateTime.Parse throws on a use date it cannot read, which ends the load through
                // getData's catch.
                DateTime USE_YMD = DateTime.Parse(row["USE_YMD"].ToString());
                double depMonthMoney = 0.0d;
                
                // The schedule runs to the last day of the search month. Its DepMonthlyMoney rows
                // and depDaysMoney rate drive every branch below.
                Common.Depreciation depStru = Common.GetDepreciation_Period(HANG_MONEY, DEP_MONTH, USE_YMD, new DateTime(applyDateTime.Year, applyDateTime.Month, DateTime.DaysInMonth(applyDateTime.Year, applyDateTime.Month)));
                // depMonth is the running accumulation up to the search month, depMoney the part
                // from January of the search year, and TEMP2 the flag that the stop month has been
                // reached.
                double depMonth = 0, depMoney = 0, TEMP2 = 0.0d;

                // Walks the monthly schedule from the use date up to the month-end of the search
                // date. Each schedule row's first column is read as a date and cut to yyyyMM, and
                // its third column is read as that month's amount. The rows are assumed to be in
                // ascending month order, because the else branch stops at the first month past the
                // search month.
                foreach (DataRow row1 in depStru.DepMonthlyMoney.Rows)
                {
                    //중지상태(2)이거나 매각상태(3)이면 중지월까지만 계산
                    if (row["STATE"].ToString() == "3" || row["STATE"].ToString() == "2")
                    {
                        // The stop date is parsed again for each schedule row. The value does not
                        // change within one asset.
                        DateTime STOP_YMD = Common.StringToDateTime(row["STOP_YMD"].ToString());
                        // Example: a schedule date of "2024-03-31" loses its dashes and is cut to
                        // the first six characters, giving 202403 for yyyyMM comparisons.
                        int stRowYmd = Convert.ToInt32(row1[0].ToString().Replace("-", "").Substring(0, 6));
                        // Same search-month yyyyMM for every schedule row. It is compared against
                        // each row's month.
                        int applyYmd = Convert.ToInt32(Common.DateTimeToString
                            (new DateTime(applyDateTime.Year, applyDateTime.Month, DateTime.DaysInMonth(applyDateTime.Year, applyDateTime.Month))).Substring(0, 6));

                        // The stop month is taken from the stop date's month-end, so any day of
                        // that month gives the same yyyyMM.
                        int stopYmd = Convert.ToInt32(Common.DateTimeToString
                            (new DateTime(STOP_YMD.Year, STOP_YMD.Month, DateTime.DaysInMonth(STOP_YMD.Year, STOP_YMD.Month))).Substring(0, 6));

                        // This is the yyyyMM of January in the search year. Months at or after it
                        // make up the current-year (period) accumulation in depMoney.
                        int applyYmd1 = Convert.ToInt32(Common.DateTimeToString(new DateTime(applyDateTime.Year, 1, DateTime.DaysInMonth(applyDateTime.Year, 1))).Substring(0, 6));

                        // In the stop month only the days before the stop day are charged, using
                        // the daily rate. Example: STOP_YMD 20240315 gives 15 - 1 = 14 days, so
                        // the charge is Math.Round(depDaysMoney * 14, 0). A stop on the 1st gives
                        // 0 days and adds nothing.
                        if (stRowYmd == stopYmd && stRowYmd <= applyYmd)
                        {
                            // Characters 6 and 7 of STOP_YMD are read as the day, so the text is
                            // expected in yyyyMMdd form.
                            int STOP_DAYS = Int32.Parse(row["STOP_YMD"].ToString().Substring(6, 2));
                            STOP_DAYS--;
                            // Set even when the stop day is the 1st and nothing is charged, so
                            // later schedule months still add nothing.
                            TEMP2 = 1;
                            if (STOP_DAYS != 0)
                            {


                                if (stRowYmd <= applyYmd)
                                {




                                    // The partial charge is rounded once here, and the same
                                    // rounded amount goes to the running total and the month
                                    // value.
                                    depMonth += Math.Round(depStru.depDaysMoney * STOP_DAYS, 0);
                                    // With the stop month equal to the search month, this partial
                                    // charge becomes the month's depreciation shown.
                                    depMonthMoney = Math.Round(depStru.depDaysMoney * STOP_DAYS, 0);
                                    // TEMP2 records that the stop month has been charged. From
                                    // then on the branch below adds no further full months for
                                    // this asset.
                                    TEMP2 = depMonth;
                                    

                                    // The partial stop-month charge counts toward the current year
                                    // only when the stop month lies in the search year.
                                    if (stRowYmd >= applyYmd1)
                                        depMoney += Math.Round(depStru.depDaysMoney * STOP_DAYS, 0);
                                }
                                else
                                {
                                    depMonthMoney = 0;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // When the asset stopped before the search month, reaching the search
                            // month ends the walk and leaves this month's depreciation at 0.
                            if (stopYmd < applyYmd && stRowYmd == applyYmd)
                            {
                                depMonthMoney = 0;
                                break;
                            }

                            // Full months are added only while the stop month has not yet been
                            // charged (TEMP2 still 0).
                            if (TEMP2 == 0)
                            {
                                if (stRowYmd <= applyYmd)
                                {
                                    // For a non-active asset, full months before its stop month
                                    // are added one rounded amount at a time.
                                    depMonth += Math.Round(Convert.ToDouble(row1[2].ToString()), 0);
                                    if (stRowYmd == applyYmd)
                                    {
                                        // Only the row for the search month itself sets the
                                        // monthly depreciation shown in DEPMONTHMONEY.
                                        depMonthMoney = Convert.ToDouble(row1[2].ToString());
                                    }

                                    // This branch, like the branch for active assets, adds to
                                    // depMoney only for months from January of the search year
                                    // onward.
                                    if (stRowYmd >= applyYmd1)
                                        depMoney += Math.Round(Convert.ToDouble(row1[2].ToString()), 0);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same yyyyMM cut of the schedule date as in the non-active branch.
                        int stRowYmd = Convert.ToInt32(row1[0].ToString().Replace("-", "").Substring(0, 6));
                        int applyYmd = Convert.ToInt32(Common.DateTimeToString
                            (new DateTime(applyDateTime.Year,
                                          applyDateTime.Month,
                                          DateTime.DaysInMonth(applyDateTime.Year, applyDateTime.Month))).Substring(0, 6));

                        // yyyyMM of January in the search year, the lower bound for depMoney.
                        int applyYmd1 = Convert.ToInt32(Common.DateTimeToString
                            (new DateTime(applyDateTime.Year,
                                          1,
                                          DateTime.DaysInMonth(applyDateTime.Year, 1))).Substring(0, 6));

                        // Example: 100 per month, the schedule starting three months before
                        // January and a March search month. depMonth sums six months to 600,
                        // depMoney sums January to March to 300, and depMonthMoney is 100.
                        if (stRowYmd <= applyYmd)
                        {
                            depMonth += Math.Round(Convert.ToDouble(row1[2].ToString()), 0);
                            if (stRowYmd == applyYmd)
                            {
                                // The search-month amount is kept unrounded here and rounded when
                                // written to DEPMONTHMONEY.
                                depMonthMoney = Convert.ToDouble(row1[2].ToString());
                            }

                            if (stRowYmd >= applyYmd1)
                                depMoney += Math.Round(Convert.ToDouble(row1[2].ToString()), 0);
                        }
                        else
                        {
                            // Months past the search month are never summed. The break depends on
                            // the schedule rows being in ascending order.
                            break; // yyyyMM이 해당평가년월보다 클때, 더이상 합산하지 않고 종료.
                        }
                    }
                }   // end foreach


                // The book value left is the base from HANG_MONEY (or ACQ_MONEY) minus the
                // accumulated depreciation up to the search month. Example: a base of 1,000 less
                // 300 accumulated leaves 1,000 - 300 = 700.
                double REMAINMONEY = Convert.ToDouble(HANG_MONEY) - depMonth;

                // The monthly amount is rounded to whole units for display.
                row["DEPMONTHMONEY"] = Math.Round(depMonthMoney, 0);

                row["ACCUMONEY"] = Math.Round(depMonth, 0);

                // The carried-in HANG_MONEY is added onto the computed accumulation. Example: 300
                // computed plus 200 carried gives ACCUMONEY 500.
                row["ACCUMONEY"] = StringEx.ToDouble(row["ACCUMONEY"].ToString()) + StringEx.ToDouble(row["HANG_MONEY"].ToString());

                // Stays empty when STOP_YMD is "00010101". Otherwise it becomes the stop month's
                // last day as yyyyMMdd.
                string DatS = string.Empty;


                if (!row["STOP_YMD"].ToString().Equals("00010101"))
                {
                    DateTime dS = Common.StringToDateTime(row["STOP_YMD"].ToString());
                    int ys, ms;
                    ys = dS.Year;
                    ms = dS.Month;

                    // Example: a stop on day 15 of a 30-day month gives that month's 30th day, so
                    // the checks below compare by month-end.
                    DateTime dityS = new DateTime(ys, ms, DateTime.DaysInMonth(ys, ms));
                    DatS = dityS.ToString("yyyyMMdd");
                }

                if( ( (row["STATE"].ToString() == "2" || row["STATE"].ToString() == "3") && ((DateTime)ucDate41.getResult()).Month == Common.StringToDateTime(DatS).Month &&
                    ((DateTime)ucDate41.getResult()).Year == Common.StringToDateTime(DatS).Year) || row["STOP_YMD"].ToString().Equals("00010101"))
                {
                    row["REMAINMONEY"] = Math.Round(REMAINMONEY, 0);
                }
                else
                {
                    row["REMAINMONEY"] = Math.Round(REMAINMONEY, 0);
                }

                // After its stop month-end has passed, a paused or sold asset shows no monthly
                // depreciation. STOP_YMD "00010101" marks an asset with no stop date and is
                // excluded here.
                if ((row["STATE"].ToString() == "2" || row["STATE"].ToString() == "3") && (DateTime)ucDate41.getResult() > Common.StringToDateTime(DatS) && !row["STOP_YMD"].ToString().Equals("00010101"))
                {
                    row["DEPMONTHMONEY"] = 0;
                }

                ///////////////////////////전년 이월금액///////////

                int priorStopDays = 0;
                // Plays the same stop-month-reached role as TEMP2, for the prior-year schedule.
                double TEMP2222 = 0.0d;

                // Accumulated depreciation up to the prior December. It is subtracted from the
                // same base for the prior-year balance.
                double piorDepMonth = 0;
                // Same schedule, but cut at 31 December of the prior year. The prior-year closing
                // book value is derived from it.
                Common.Depreciation piorDepStru = Common.GetDepreciation_Period(HANG_MONEY, DEP_MONTH, USE_YMD, new DateTime(applyDateTime.Year - 1, 12, DateTime.DaysInMonth(applyDateTime.Year - 1, 12)));

                // Walks the prior-year schedule with the same stop-month rules, but without a
                // month value or a current-year sum.
                foreach (DataRow row1 in piorDepStru.DepMonthlyMoney.Rows)
                {
                    //중지상태(2)이거나 매각상태(3)이면 중지월까지만 계산
                    if (row["STATE"].ToString() == "3" || row["STATE"].ToString() == "2")
                    {
                        DateTime STOP_YMD = Common.StringToDateTime(row["STOP_YMD"].ToString());
                        int stRowYmd = Convert.ToInt32(row1[0].ToString().Replace("-", "").Substring(0, 6));

                        // The cut-off is the prior December, so schedule months in the search year
                        // are not summed.
                        int applyYmd = Convert.ToInt32(Common.DateTimeToString
                            (new DateTime(applyDateTime.Year - 1, 
                                            12, 
                                            DateTime.DaysInMonth(applyDateTime.Year - 1, 12))).Substring(0, 6));

                        // Stop month as yyyyMM, the same derivation as in the current-year loop.
                        int stopYmd = Convert.ToInt32(Common.DateTimeToString
                            (new DateTime(STOP_YMD.Year, STOP_YMD.Month, DateTime.DaysInMonth(STOP_YMD.Year, STOP_YMD.Month))).Substring(0, 6));

                        if (stRowYmd == stopYmd && stRowYmd <= applyYmd)
                        {
                            // Same stop-day rule as the current-year loop. The day of STOP_YMD
                            // minus one gives the days charged in the stop month.
                            priorStopDays = Int32.Parse(row["STOP_YMD"].ToString().Substring(6, 2));
                            priorStopDays--;
                            TEMP2222 = 1;

                            if (priorStopDays != 0)
                            {
                                if (stRowYmd <= applyYmd)
                                {
                                    piorDepMonth += Math.Round(piorDepStru.depDaysMoney * priorStopDays, 0);
                                    // Marks the stop month as charged, which blocks further full
                                    // months in the else branch.
                                    TEMP2222 = piorDepMonth;
                                }
                            }
                        }
                        else
                        {
                            // Full months are added only while the stop month has not been
                            // reached.
                            if (TEMP2222 == 0)
                            {
                                if (stRowYmd <= applyYmd)
                                    piorDepMonth += Math.Round(Convert.ToDouble(row1[2].ToString()), 0);

                                
                            }

                        }
                    }
                    else
                    {
                        // An active asset sums every schedule month up to the prior December and
                        // stops at the first month after it.
                        int stRowYmd = Convert.ToInt32(row1[0].ToString().Replace("-", "").Substring(0, 6));
                        int applyYmd = Convert.ToInt32(Common.DateTimeToString
                            (new DateTime(applyDateTime.Year - 1,
                            12,
                            DateTime.DaysInMonth(applyDateTime.Year - 1, 12))).Substring(0, 6));

                        if (stRowYmd <= applyYmd)
                            piorDepMonth += Math.Round(Convert.ToDouble(row1[2].ToString()), 0);
                        else
                            break;  // yyyyMM이 해당평가년월보다 클때, 더이상 합산하지 않고 종료.
                    }
                }   // end foreach


                // Example: a base of 1,000 with 250 accumulated by the prior December gives
                // PRIOR_REMAINMONEY 750.
                double PRIOR_REMAINMONEY = Convert.ToDouble(HANG_MONEY) - piorDepMonth;


                // The current-year accumulation, without the carried HANG_MONEY that ACCUMONEY
                // adds.
                row["PERIOD_ACCUMONEY"] = Math.Round(depMoney, 0);  //(임시)당기상각누계금액



                // 당해월상각액을 상각종료월이랑 비교해서.. 금액을 0
                string stopMonthEnd = string.Empty;

                // The same stop month-end derivation as DatS, used for the prior-year balance.
                if (!row["STOP_YMD"].ToString().Equals("00010101"))
                {
                    DateTime d = Common.StringToDateTime(row["STOP_YMD"].ToString());
                    int y, m;
                    y = d.Year;
                    m = d.Month;

                    DateTime dity = new DateTime(y, m, DateTime.DaysInMonth(y, m));
                    stopMonthEnd = dity.ToString("yyyyMMdd");
                }

                if ((row["STATE"].ToString() == "2" || row["STATE"].ToString() == "3") && 12 == Common.StringToDateTime(stopMonthEnd).Month && 
                    ((DateTime)ucDate41.getResult()).Year - 1 == Common.StringToDateTime(stopMonthEnd).Year || row["STOP_YMD"].ToString().Equals("00010101"))
                {
                    row["PRIOR_REMAINMONEY"] = Math.Round(PRIOR_REMAINMONEY, 0);
                }
                else
                {
                    row["PRIOR_REMAINMONEY"] = Math.Round(PRIOR_REMAINMONEY, 0);
                }

                // PRIOR_REMAINMONEY is zeroed for assets that the same result type removes from
                // the list further below. The cut-off here is the prior December instead of the
                // search month.
                if (resultType != "ALL")
                {
                    // Last day of the prior December, the cut-off compared in yyyyMM form below.
                    DateTime priorDate = new DateTime(applyDateTime.Year - 1, 12, DateTime.DaysInMonth(applyDateTime.Year - 1, 12));

                    if (resultType == "ALL_BY_DATE")
                    {
                        // An asset put into use after the prior December, or a non-active asset
                        // stopped before it, has no prior-year balance to show.
                        if (Int32.Parse(DateTime.Parse(row["USE_YMD"].ToString()).ToString("yyyyMM"))>Int32.Parse(priorDate.ToString("yyyyMM")) ||
                            (row["STATE"].ToString() != "1" && Int32.Parse(row["STOP_YMD"].ToString().Substring(0, 6)) < Int32.Parse(priorDate.ToString("yyyyMM"))))
                        {
                            row["PRIOR_REMAINMONEY"]= 0;
                        }
                    }
                    else if (resultType == "ALL_BY_ACQ_YMD")
                    {
                        if (Int32.Parse(DateTime.Parse(row["ACQ_YMD"].ToString()).ToString("yyyyMM")) > Int32.Parse(priorDate.ToString("yyyyMM")) ||
                            (row["STATE"].ToString() != "1" && Int32.Parse(row["STOP_YMD"].ToString().Substring(0, 6)) < Int32.Parse(priorDate.ToString("yyyyMM"))))
                        {
                            row["PRIOR_REMAINMONEY"] = 0;
                        }
                    }
                    else
                    {
                        // For other list types, an asset without depreciation in the search month
                        // also shows no prior-year balance.
                        if (StringEx.ToDouble(row["DEPMONTHMONEY"].ToString()) == 0)
                            row["PRIOR_REMAINMONEY"] = 0;
                    }
                }

                // Commits all the amounts computed for this asset.
                row.EndEdit();
            }   // end foreach

            // 부가세 일자/번호 표시
            foreach (DataRow row in dv.Table.Rows)
            {
                // VAT pass: takes VAT data from vatInfoTable for rows without their own VAT date,
                // then reformats every non-empty VAT date.
                row.BeginEdit();

                // A VAT date already on the row is kept. Only empty rows take the first matching
                // FA_CD from vatInfoTable.
                if (row["VAT_YMD"] == null || string.IsNullOrEmpty(row["VAT_YMD"].ToString()))
                {
                    if (vatInfoTable != null && vatInfoTable.Rows.Count > 0)
                    {
                        string faCD = row["FA_CD"].ToString();
                        // A doubled quote keeps an FA_CD that contains a quote valid inside the
                        // Select filter.
                        DataRow[] vatRows = vatInfoTable.Select("FA_CD = '" + faCD.Replace("'", "''") + "'");
                        if (vatRows != null && vatRows.Length > 0)
                        {
                            // Values may be DBNull when the row came from the LEFT JOIN fallback
                            // without a matching slip detail, so the cell can stay empty.
                            row["VAT_YMD"] = vatRows[0]["VAT_YMD"];
                            row["VAT_CHIT_NO"] = vatRows[0]["VAT_CHIT_NO"];
                        }
                    }
                }

                // Runs once per load: the table is new on each getData, and the print restore
                // skips setDataProcess, so a date already turned into text is not parsed again.
                if (row["VAT_YMD"] != null && !string.IsNullOrEmpty(row["VAT_YMD"].ToString()))
                {
                    // The VAT date is turned into the short date string of the current culture, so
                    // after this the column holds text and not a raw value.
                    row["VAT_YMD"] = Common.StringToDateTime(row["VAT_YMD"].ToString()).ToShortDateString();
                }

                row.EndEdit();
            }

            // 조건별 리스트 표시
            foreach (DataRow row in dv.Table.Rows)
            {
                // Filter pass: removes rows the chosen list type excludes. It uses the amounts and
                // dates set by the passes above.
                row.BeginEdit();

                if (resultType != "ALL")
                {
                    if (resultType == "ALL_BY_DATE")
                    {
                        // Example: with a search month of 202405, an asset used from 202406 is
                        // removed. So is a non-active asset whose STOP_YMD starts with 202404.
                        if (Int32.Parse(DateTime.Parse(row["USE_YMD"].ToString()).ToString("yyyyMM"))  // 사용일자 년월
                                                    > Int32.Parse(applyDateTime.ToString("yyyyMM"))        // 검색년월 
                            || (row["STATE"].ToString() != "1"      //상태
                            && Int32.Parse(row["STOP_YMD"].ToString().Substring(0, 6))  
                                                    < Int32.Parse(applyDateTime.ToString("yyyyMM"))))      // 검색년월

                        {
                            // The row stays in the table in Deleted state, and the view's default
                            // row-state filter hides it from the grid.
                            row.Delete();
                        }
                    }
                    else if (resultType == "ALL_BY_ACQ_YMD")
                    {
                        if (Int32.Parse(DateTime.Parse(row["ACQ_YMD"].ToString()).ToString("yyyyMM"))  // 취득일자 년월
                                                    > Int32.Parse(applyDateTime.ToString("yyyyMM"))        // 검색년월 
                            || (row["STATE"].ToString() != "1"      //상태
                            && Int32.Parse(row["STOP_YMD"].ToString().Substring(0, 6))
                                                    < Int32.Parse(applyDateTime.ToString("yyyyMM"))))      // 검색년월

                        {
                            // The same rule as ALL_BY_DATE, with the acquisition date in place of
                            // the use date.
                            row.Delete();
                        }
                    }
                    else
                    {
                        // Relies on DEPMONTHMONEY as written by the depreciation pass, including
                        // the zeroing for stopped assets.
                        if (StringEx.ToDouble(row["DEPMONTHMONEY"].ToString()) == 0)
                            row.Delete();
                    }
                }

                row.EndEdit();
            }

            // The same view that was passed in, now with computed columns and deleted rows.
            // setGridData binds it.
            return dv;
        }   // end setDataProcess

        /// <summary>
        /// Resolves a multilingual name from the columns str+"KOR", str+"ENG" and str+"VIET".
        /// Missing columns count as empty. The last non-empty assignment wins, so the order of
        /// lines gives the priority. For KOR the order is KOR, ENG, VIET. For ENG it is ENG, VIET,
        /// KOR. For VIET it is VIET, ENG, KOR. An unknown language, or all three empty, gives an
        /// empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string name = string.Empty;

            // ToString on DBNull gives an empty string, so a null cell counts as missing.
            string KOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string ENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string VIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            string lang = BaseSingleton<Config>.Instance.configData.languages;

            // A null language leaves the name empty, whatever the columns hold.
            if (null != lang)
            {
                switch (lang)
                {
                    case "KOR":
                        // Example: KOR configured, KOR empty, ENG "A" and VIET "B". VIET sets "B",
                        // then ENG overwrites it with "A", which is returned.
                        if (VIET != string.Empty) name = VIET;
                        if (ENG != string.Empty) name = ENG;
                        if (KOR != string.Empty) name = KOR;
                        break;
                    case "ENG":
                        if (KOR != string.Empty) name = KOR;
                        if (VIET != string.Empty) name = VIET;
                        // ENG comes last, so a non-empty English value wins over anything set
                        // before it.
                        if (ENG != string.Empty) name = ENG;

                        break;
                    case "VIET":
                        if (KOR != string.Empty) name = KOR;
                        if (ENG != string.Empty) name = ENG;
                        // VIET comes last, so a non-empty Vietnamese value wins over ENG and KOR.
                        if (VIET != string.Empty) name = VIET;
                        break;
                }
            }

            return name;
        }

       

        /// <summary>
        /// Returns the VAT date from the asset row when one exists, as raw text. Otherwise it takes
        /// it from the slip detail of the outgoing slip, or the incoming slip when there is no
        /// outgoing one, as a short date string. It returns an empty string when nothing is found.
        /// </summary>
        public string GetDateVAT(string FA_CD)
        {
            string commandText = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                WHERE FA_CD='" + escapeSql(FA_CD) + "' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";
            // First source: the asset's own VAT date, only when it is non-empty and the asset is
            // not deleted.
            DataTable dataT = BaseSingleton<Net_Procedur>.Instance.executeTable(commandText, Net_DB.Net_DB_Company);

            if (dataT != null && dataT.Rows.Count > 0)
            {
                // Returned as stored, without the short-date formatting that the fallback applies.
                return dataT.Rows[0]["VAT_YMD"].ToString();
            }
            else
            {
                commandText = "select CHIT_CD_IN,CHIT_CD_OUT from fixedassets_info where FA_CD='" + escapeSql(FA_CD) + "'";

                // The slip codes are read even for a deleted asset, because this query has no
                // ISDEL test.
                DataSet dataS = BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);

                DataTable dataT1 = dataS.Tables[0];

                // An unknown FA_CD returns an empty string.
                if (dataT1.Rows.Count == 0)
                    return "";

                string chit_cd_in = dataT1.Rows[0]["CHIT_CD_IN"].ToString();

                string chit_cd_out = dataT1.Rows[0]["CHIT_CD_OUT"].ToString();

                string chit_cd = "";

                if (chit_cd_in != null && chit_cd_in != "")
                {
                    chit_cd = chit_cd_in;
                }

                // The outgoing slip wins over the incoming one when both are set.
                if (chit_cd_out != null && chit_cd_out != "")
                {
                    // Assigned after the incoming code, so a non-empty outgoing slip code
                    // overrides it.
                    chit_cd = chit_cd_out;
                }

                // Neither slip code is set, so there is nothing to look up.
                if (chit_cd == "")
                    return "";

                // Only non-deleted detail lines with a VAT date count, and the first returned line
                // supplies the date.
                commandText = "select VAT_YMD from chitdetailinfo where (ISDEL IS NULL OR ISDEL != '1') AND chit_cd='" + escapeSql(chit_cd) + "' AND VAT_YMD != ''";

                dataS = BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);

                DataTable dataT2 = dataS.Tables[0];

                if (dataT2.Rows.Count == 0)
                {
                    return "";
                }
                else
                {
                    string VAT_YMD = dataT2.Rows[0]["VAT_YMD"].ToString();
                    if (VAT_YMD == "" || VAT_YMD == null) return "";
                    // The fallback date is returned as a short date string of the current culture.
                    return Common.StringToDateTime(VAT_YMD).ToShortDateString();
                }
            }
        } //end of GetDateVAT

        /// <summary>
        /// Same lookup order as GetDateVAT, returning the VAT slip number.
        /// </summary>
        public string GetNumberVat(string FA_CD)
        {
            string commandText = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                WHERE FA_CD='" + escapeSql(FA_CD) + "' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";
            // Same first query as GetDateVAT. The number is taken only from an asset row that also
            // has a VAT date.
            DataTable dataT = BaseSingleton<Net_Procedur>.Instance.executeTable(commandText, Net_DB.Net_DB_Company);

            if (dataT != null && dataT.Rows.Count > 0)
            {
                // The number may be empty even when a VAT date exists, because only the date is
                // tested.
                return dataT.Rows[0]["VAT_CHIT_NO"].ToString();
            }
            else
            {
                // The slip code lookup follows the same rule as GetDateVAT, with the outgoing slip
                // winning.
                commandText = "select CHIT_CD_IN,CHIT_CD_OUT from fixedassets_info where FA_CD='" + escapeSql(FA_CD) + "'";

                DataSet dataS = BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);

                DataTable dataT1 = dataS.Tables[0];

                if (dataT1.Rows.Count == 0)
                    return "";

                string chit_cd_in = dataT1.Rows[0]["CHIT_CD_IN"].ToString();

                string chit_cd_out = dataT1.Rows[0]["CHIT_CD_OUT"].ToString();

                string chit_cd = "";

                if (chit_cd_in != null && chit_cd_in != "")
                {
                    chit_cd = chit_cd_in;
                }

                if (chit_cd_out != null && chit_cd_out != "")
                {
                    chit_cd = chit_cd_out;
                }

                if (chit_cd == "")
                    return "";

                // Detail lines without a VAT date are skipped, so a number is returned only
                // together with a date.
                commandText = "select VAT_CHIT_NO from chitdetailinfo where (ISDEL IS NULL OR ISDEL != '1') AND chit_cd='" + escapeSql(chit_cd) + "'  AND VAT_YMD != ''";

                dataS = BaseSingleton<Net_Procedur>.Instance.execute(commandText, Net_DB.Net_DB_Company);

                DataTable dataT2 = dataS.Tables[0];

                if (dataT2.Rows.Count == 0)
                    return "";

                // The first matching detail line supplies the number.
                return dataT2.Rows[0]["VAT_CHIT_NO"].ToString();
            }
        }    //end of GetNumberVat

        /// <summary>
        /// Applies hidden columns, grouping, the STATE lookup, saved widths, number formats and
        /// language-based visibility. setGridData calls it after PopulateColumns, so each load
        /// starts from default columns.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            // The passed grid's view is used, so the print grid gets the same layout as the screen
            // grid.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // These key, state and raw amount columns are used in the calculations but stay
            // hidden. Indexing them by name requires them in the result set.
            grdView.Columns["FA_CD"].Visible = false;
            grdView.Columns["DEPARTMENT_CD"].Visible = false;
            grdView.Columns["REMAIN_DAYS"].Visible = false;
            grdView.Columns["STORE_CD"].Visible = false;

            // HANG_MONEY stays in the data because the depreciation pass needs it, but it is
            // hidden in the grid.
            grdView.Columns["HANG_MONEY"].Visible = false;
            grdView.Columns["STATE"].Visible = false;
            grdView.Columns["STOP_YMD"].Visible = false;
            grdView.Columns["LAST_DAYS"].Visible = false;
            // B22 : 계정과목/명칭
            grdView.Columns["FA_ACC_CD"].Visible = false;
            // CUSTOM_ACC_CD is hidden as a column but used as the second group level, so its text
            // appears on the group rows.
            grdView.Columns["CUSTOM_ACC_CD"].Visible = false;

            string CDS = ucType12.getResult();

            grdView.Columns["SALE_MONEY"].Visible = false;           
            grdView.Columns["FA_NM_EN"].Visible = false;
            grdView.Columns["MANAGEMENT_CD"].Visible = false;

            // The grid is grouped by the department name in the configured language, then by
            // account code and name.
            setGroupColumn(grid, "DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages, "CUSTOM_ACC_CD");

            DevExpress.XtraGrid.Columns.GridColumn gc = null;
            // ColumnByFieldName returns null for a missing column, so the lookup is only built
            // when STATE exists.
            gc = grdView.Columns.ColumnByFieldName("STATE");
            if (null != gc)
            {
                // The STATE codes are shown through a lookup on the same code list as the state
                // combo, and only its NAME column appears in the dropdown.
                RepositoryItemLookUpEdit RIsaveOrder = new RepositoryItemLookUpEdit();

                RIsaveOrder.HideSelection = true;
                RIsaveOrder.ShowHeader = false;
                RIsaveOrder.ShowPopupShadow = true;
                RIsaveOrder.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                RIsaveOrder.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                RIsaveOrder.AutoHeight = true;
                RIsaveOrder.Appearance.Font = new Font("Verdana", 9);
                RIsaveOrder.Appearance.Options.UseFont = true;
                RIsaveOrder.AppearanceDropDown.Font = new Font("Verdana", 9);
                RIsaveOrder.AppearanceDropDown.Options.UseFont = true;
                RIsaveOrder.AppearanceDropDownHeader.Font = new Font("Verdana", 9);
                RIsaveOrder.AppearanceDropDownHeader.Options.UseFont = true;
                RIsaveOrder.AppearanceFocused.Font = new Font("Verdana", 9);
                RIsaveOrder.AppearanceFocused.Options.UseFont = true;
                RIsaveOrder.AppearanceReadOnly.Font = new Font("Verdana", 9);
                RIsaveOrder.AppearanceReadOnly.Options.UseFont = true;
                RIsaveOrder.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                RIsaveOrder.NullText = string.Empty;
                RIsaveOrder.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                RIsaveOrder.ValidateOnEnterKey = true;

                // The lookup uses the same NAME and VALUE table as the state filter. STATE values
                // 1 to 4 show their translated names.
                RIsaveOrder.DataSource = getState();
                RIsaveOrder.ForceInitialize();
                RIsaveOrder.PopulateColumns();

                // The cell shows NAME for the stored VALUE. A value without a match shows
                // NullText, which is empty.
                RIsaveOrder.DisplayMember = "NAME";
                RIsaveOrder.ValueMember = "VALUE";

                // PopulateColumns created a lookup column for each table column, and all but NAME
                // are hidden from the dropdown.
                for (int i = 0; i < RIsaveOrder.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo col = RIsaveOrder.Columns[i];

                    if ("NAME" != col.FieldName)
                        col.Visible = false;
                }

                // Display only, because AllowEdit is turned off for every column below.
                gc.ColumnEdit = RIsaveOrder;
            }


            //열 너비정보 UserColumnWidthInfo
            Int32[] columnWidthInfo = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.FIXED_ASSETS_SPEC, grdView.Name);


            //컬럼설정
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                //열 너비정보로 표시될 컬럼의 너비 설장정
                if (null != columnWidthInfo && columnWidthInfo.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    // Example: with 30 saved widths, a column at AbsoluteIndex 31 keeps its
                    // best-fit width.
                    col.Width = columnWidthInfo[col.AbsoluteIndex];
                }

                //셀의 읽기전용 설정
                col.OptionsColumn.AllowEdit = false;

                //숫자(금액관련) 데이타 콤마(3자리) 넣는 포맷 적용
                string formatString = string.Empty;
                //row 병합 허용
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Matching is by prefix. PRIOR_REMAINMONEY does not start with REMAINMONEY, and
                // PERIOD_ACCUMONEY does not start with ACCUMONEY, hence their own tests.
                if (col.FieldName.IndexOf("ACQ_MONEY") == 0 || col.FieldName.IndexOf("BALANCE") == 0 || col.FieldName.IndexOf("SALE_MONEY") == 0
                    || col.FieldName.IndexOf("DEPMONTHMONEY") == 0 || col.FieldName.IndexOf("ACCUMONEY") == 0 || col.FieldName.IndexOf("REMAINMONEY") == 0
                    || col.FieldName.IndexOf("REMAINMONEY") == 0 || col.FieldName.IndexOf("PRIOR_REMAINMONEY") == 0 || col.FieldName.IndexOf("PERIOD_ACCUMONEY") == 0)
                {
                    if (col.FieldName.IndexOf("DEP_RATE") > -1)
                        formatString = "N2";
                    else
                        formatString = "N0";

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = formatString;
                }

                // Any field containing FC_ gets the configured number of decimals, which overrides
                // N0 if the field also matched above.
                if (col.FieldName.IndexOf("FC_") > -1)
                {
                    formatString = "N" + Common.NUMBER_DIGIT;

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = formatString;
                }

                //부서코드명 숨기기
                if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    col.Visible = false;
                }

                // Only the language column matching the configured language stays visible for each
                // multilingual name.
                if (col.FieldName.IndexOf("CULTURE_NM") > -1)
                {
                    // Substring test: with ENG configured, CULTURE_NM_KOR is hidden and
                    // CULTURE_NM_ENG stays visible.
                    if (col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                        col.Visible = false;
                }

                if (col.FieldName.IndexOf("FA_ACC_NM") > -1)
                {
                    if (col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                        col.Visible = false;
                }

                if (col.FieldName.IndexOf("FADEP_NM") > -1)
                {
                    if (col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                        col.Visible = false;
                }

                if (col.FieldName.IndexOf("FAEX_NM") > -1)
                {
                    if (col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                        col.Visible = false;
                }

                // Hides every DESCRIPTION column, DESCRIPTION2 included. The code below re-shows
                // one per group.
                if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col.Visible = false;
                }
                if (col.FieldName.IndexOf("MANAGEMENT_NM_") == 0)
                {
                    // An exact name compare, so only MANAGEMENT_NM_ plus the configured language
                    // stays visible.
                    if (col.FieldName != "MANAGEMENT_NM_" + BaseSingleton<Config>.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                }
            }

            // The description column in the configured language is shown. When it is missing, ENG
            // is tried, then VIET.
            gc = grdView.Columns.ColumnByFieldName("DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages);
            if (null != gc)
            {
                gc.Visible = true;
            }
            else
            {
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                    grdView.Columns["DESCRIPTION2_ENG"].Visible = true;
                else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                    grdView.Columns["DESCRIPTION2_VIET"].Visible = true;
            }

            gc = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages);
            if (null != gc)
            {
                gc.Visible = true;
            }
            else
            {
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                    grdView.Columns["DESCRIPTION_ENG"].Visible = true;
                else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                    grdView.Columns["DESCRIPTION_VIET"].Visible = true;
            }
        }   //end of setGridControlAttribute

        /// <summary>
        /// Double click on gridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // A double click is acted on only with a data row and a column focused. Group rows
            // have negative handles.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {

            }
        }   //end of grdView_DoubleClick

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {

        }   //end of grdView_ColumnFilterChanged

        /// <summary>
        /// Save column width info
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // All widths are saved in column order, so they line up with the AbsoluteIndex lookup
            // on reload.
            Int32[] columnWidthInfo = new Int32[grdView.Columns.Count];
            // Widths are saved by column index, the same index the load side reads as
            // AbsoluteIndex.
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns[i];
                columnWidthInfo[i] = col.Width;
            }

            //그리드 컬럼 너비 정보 저장 : 그리드 이름 넘겨줌
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.FIXED_ASSETS_SPEC, grdView.Name, columnWidthInfo);
        }   //end of grdView_ColumnWidthChanged

        // in group - count > 1
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            // Used by both the screen grid and the print grid. A group footer shows only for
            // groups with more than one child row, and only at the row's own level, so a single
            // row never gets a one-line subtotal.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // For a data row the parent is its group row. The group and its child count are judged
            // from that handle.
            int parentRowHandle = gridView.GetParentRowHandle(e.RowHandle);
            // Rows without a parent group keep the default footer visibility.
            if (!gridView.IsGroupRow(parentRowHandle)) return;
            int grpChildRowCount = gridView.GetChildRowCount(parentRowHandle);
            // Example: a group with one child hides its footer. A group with three children shows
            // a footer at the matching level.
            bool visible = grpChildRowCount > 1 && gridView.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }   //end of grdView_ShowGroupFooter

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            //포커스 라인 컬러 표시
            if (grdView.IsRowSelected(e.RowHandle))
            {
                // HighPriority makes the selected-row appearance win over even/odd row styles.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }   //end of grdView_RowStyle

        /// <summary>
        /// The row under the cursor at mouse-down becomes the anchor of a drag selection.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e) { startRowHandle = getRowAt(sender as GridView, e.X, e.Y); }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Group rows and empty areas give negative handles, which selectRows ignores. Moves
            // without a pressed button are ignored too, because startRowHandle is then -1.
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            // The range is reselected only when the pointer crosses into another row, which avoids
            // repainting on every pixel of movement.
            if (currentRowHandle != rowHandle)
            {
                // Stores the new row so that further moves within the same row do not reselect.
                currentRowHandle = rowHandle;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both handles to -1 stops further moves from selecting anything until the
            // next press.
            startRowHandle = -1;
            // Both handles return to -1, the idle state MouseMove checks through selectRows.
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            // The find panel's text box is taken as the third layout item of the panel's layout
            // control. Tab in it is then forwarded as Down.
            if (grdView.IsFindPanelVisible)
            {
                // Looks for the find panel among the grid's child controls. The code then reads
                // its layout control and items.
                DevExpress.XtraGrid.Controls.FindControl fc = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layout = fc.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = ((layout.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
                // Unhooking first keeps exactly one subscription, although Layout fires many
                // times.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }   //end of grdView_Layout

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab is turned into a Down key, posted with BeginInvoke so it arrives after the
            // current key handling has finished.
            if (e.KeyCode == Keys.Tab)
            {
                // Down is the key forwarded in place of Tab, so focus does not leave the find box.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }   //end of mru_PreviewKeyDown

        // 
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            // No grid or view means nothing to group.
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // Group levels follow the order of the arguments: department name first, then account.
            // Columns that do not exist are skipped and do not use up a level.
            int groupIndex = 0;
            foreach (string col in p)
            {
                if (grdView.Columns[col] != null)
                {
                    // Example: with both columns present, the department name gets group index 0
                    // and CUSTOM_ACC_CD gets 1.
                    grdView.Columns[col].GroupIndex = groupIndex++;
                }
            }

            // getData's finally later sets VisibleAlways through setLanguageforGridControl, which
            // replaces this mode after a load.
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;

            // All groups are expanded so that every row and subtotal is visible right after
            // loading.
            grdView.ExpandAllGroups();
        }   //end of setGroupColumn

        // 
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid) // 원본참조
        {
            // Rebuilds totals after PopulateColumns dropped them.
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            //숫자(금액관련) 데이타 콤마(3자리) 넣는 포맷 적용
            string formatString = string.Empty;

            //무조건 소계 표시
            grdView.GroupSummary.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                // Each amount column gets a grand total and a group subtotal. The column summary
                // is cleared first, so repeated loads do not stack totals in the footer.
                if (col.FieldName.IndexOf("ACQ_MONEY") == 0 || col.FieldName.IndexOf("BALANCE") == 0 || col.FieldName.IndexOf("SALE_MONEY") == 0
                    || col.FieldName.IndexOf("DEPMONTHMONEY") == 0 || col.FieldName.IndexOf("ACCUMONEY") == 0 || col.FieldName.IndexOf("REMAINMONEY") == 0
                    || col.FieldName.IndexOf("REMAINMONEY") == 0 || col.FieldName.IndexOf("PRIOR_REMAINMONEY") == 0 || col.FieldName.IndexOf("PERIOD_ACCUMONEY") == 0)
                {
                    if (col.FieldName.IndexOf("FC_") > -1)
                        formatString = "N" + Common.NUMBER_DIGIT;
                    else
                        formatString = "N0";

                    col.Summary.Clear();
                    //무조건 합계 추가(무조건 소계표시)
                    DevExpress.XtraGrid.GridColumnSummaryItem SumItem1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + formatString + "}");
                    col.Summary.Add(SumItem1);

                    //무조건 그룹소계 추가
                    DevExpress.XtraGrid.GridGroupSummaryItem GroupSumItem = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + formatString + "}");
                    grdView.GroupSummary.Add(GroupSumItem);
                }
                else if (col.FieldName.IndexOf("DEP_MONTH") == 0)
                {
                    // The display format is the label text without a placeholder, so the footer
                    // cell shows that caption and not the summed months.
                    col.Summary.Clear();
                    //무조건 합계 추가(무조건 소계표시)
                    DevExpress.XtraGrid.GridColumnSummaryItem SumItem1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMDEBCDT"));
                    col.Summary.Add(SumItem1);
                }
            }

            return;
        }
        //end of setGridColumnSummaryItem

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // A handle of -1 means no row is under the pointer, and no selection change is made
            // for it.
            if (startRow > -1 && endRow > -1)
            {
                // Batching inside BeginSelection and EndSelection raises one selection change for
                // the whole range.
                view.BeginSelection();
                view.ClearSelection();
                // SelectRange accepts the anchor below or above the current row, so dragging up or
                // down both work.
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }   // end of selectRows

        /// <summary>
        /// Hit-tests client coordinates against the view. Any point outside a data row gives a
        /// negative handle.
        /// </summary>
        private int getRowAt(GridView view, int x, int y) { return view.CalcHitInfo(new Point(x, y)).RowHandle; }

        // 조회조건에 사용하는 계정
        private DataTable getAccCD()
        {
            // Stays null when the query returns no table.
            DataTable dt = null;

            // Lists the accounts offered for the search. The placeholders take account prefixes
            // from Account_C200_Manager, and a LIKE with "_" after a prefix matches exactly one
            // further character.
            string qry = "SELECT ACC_CD AS CD, ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages + " AS NM FROM acclist_info "
                       + "WHERE (ISDEL IS NULL OR ISDEL != '1') AND DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "' AND (ACC_CD LIKE '{0}_' OR ACC_CD LIKE '{1}' "
                       + "OR (ACC_CD LIKE '{2}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{3}_' AND IFNULL(ISDEL,'') != '1')>0 ) OR  "
                       + "(ACC_CD LIKE '{4}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{5}_' AND IFNULL(ISDEL,'') != '1')=0 )"
                       + "OR ACC_CD LIKE '{6}' OR ACC_CD LIKE '{7}' OR "
                       + "(ACC_CD LIKE '{8}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{9}' AND IFNULL(ISDEL,'') != '1')>0 ) OR"
                       + "(ACC_CD LIKE '{10}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{11}_' AND IFNULL(ISDEL,'') != '1')=0 ));";


            // Fills the twelve placeholders. For each parent prefix, either its one-character
            // children are listed when any exist, or the prefix with everything under it when none
            // exist, because the COUNT tests are >0 and =0.
            string orderby = string.Format(qry, Account_C200_Manager._s211, Account_C200_Manager._s212
                                        , Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213
                                        , Account_C200_Manager._s217, Account_C200_Manager._s142,
                                            Account_C200_Manager._s242, Account_C200_Manager._s242, Account_C200_Manager._s242, Account_C200_Manager._s242);

            // Returns the query result as a code and name list, with CD and NM columns.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(orderby, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0)
                dt = ds.Tables[0];

            return dt;
        }

        //B22 : 계정과목/명칭
        private DataTable getAccCDWithStyle()
        {
            // Stays null when the query returns no table, and the combo then gets no items.
            DataTable dt = null;

            string qry = string.Empty;
            string orderby = string.Empty;

            // Shows each account as code and name joined by " || ". The parent/child branches list
            // the child accounts when they exist, otherwise the parent prefix.
            qry = "SELECT concat(ACC_CD ,' || ', ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages + ") AS NM,ACC_CD as CD FROM acclist_info "
                       + "WHERE (ISDEL IS NULL OR ISDEL != '1') AND DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "' AND (ACC_CD LIKE '{0}_' OR ACC_CD LIKE '{1}' "
                       + "OR (ACC_CD LIKE '{2}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{3}_' AND IFNULL(ISDEL,'') != '1')>0 ) OR  "
                       + "(ACC_CD LIKE '{4}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{5}_' AND IFNULL(ISDEL,'') != '1')=0 )"
                       + "OR ACC_CD LIKE '{6}' OR "
                       + "(ACC_CD LIKE '{7}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{8}' AND IFNULL(ISDEL,'') != '1')>0 ) OR "
                       + "(ACC_CD LIKE '{9}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{10}_' AND IFNULL(ISDEL,'') != '1')=0 ) OR "
                       + "(ACC_CD LIKE '{11}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{12}' AND IFNULL(ISDEL,'') != '1')>0 ) OR"
                       + "(ACC_CD LIKE '{13}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{14}_' AND IFNULL(ISDEL,'') != '1')=0 ));";


            // Fills the fifteen placeholders in the same parent-or-children pattern, with each
            // prefix repeated for its branch and its COUNT test.
            orderby = string.Format(qry, Account_C200_Manager._s211, Account_C200_Manager._s212
                                        , Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213
                                        , Account_C200_Manager._s217
                                        , Account_C200_Manager._s142, Account_C200_Manager._s142,Account_C200_Manager._s142,Account_C200_Manager._s142, Account_C200_Manager._s242,
                                            Account_C200_Manager._s242, Account_C200_Manager._s242, Account_C200_Manager._s242);
            // This company code also gets the _s2423 account branches.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1990")
            {
                qry = "SELECT concat(ACC_CD ,' || ', ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages + ") AS NM,ACC_CD as CD FROM acclist_info "
                       + "WHERE (ISDEL IS NULL OR ISDEL != '1') AND DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "' AND (ACC_CD LIKE '{0}_' OR ACC_CD LIKE '{1}' "
                       + "OR (ACC_CD LIKE '{2}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{3}_' AND IFNULL(ISDEL,'') != '1')>0 ) OR  "
                       + "(ACC_CD LIKE '{4}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{5}_' AND IFNULL(ISDEL,'') != '1')=0 )"
                       + "OR ACC_CD LIKE '{6}' OR "
                       + "(ACC_CD LIKE '{7}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{8}' AND IFNULL(ISDEL,'') != '1')>0 ) OR "
                       + "(ACC_CD LIKE '{9}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{10}_' AND IFNULL(ISDEL,'') != '1')=0 ) OR "
                       + "(ACC_CD LIKE '{11}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{12}' AND IFNULL(ISDEL,'') != '1')>0 ) OR "
                       + "(ACC_CD LIKE '{13}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{14}_' AND IFNULL(ISDEL,'') != '1')=0 ) OR "
                       + "(ACC_CD LIKE '{15}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{16}' AND IFNULL(ISDEL,'') != '1')>0 ) OR"
                       + "(ACC_CD LIKE '{17}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{18}_' AND IFNULL(ISDEL,'') != '1')=0 ));";


                // The extended query has nineteen placeholders, and the arguments repeat each
                // prefix four times to fill one parent-or-children branch pair.
                orderby = string.Format(qry, Account_C200_Manager._s211, Account_C200_Manager._s212
                                            , Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213
                                            , Account_C200_Manager._s217
                                            , Account_C200_Manager._s142, Account_C200_Manager._s142, Account_C200_Manager._s142
                                            , Account_C200_Manager._s142
                                            , Account_C200._s2423, Account_C200._s2423, Account_C200._s2423
                                            , Account_C200._s2423
                                            , Account_C200_Manager._s242, Account_C200_Manager._s242, Account_C200_Manager._s242
                                            , Account_C200_Manager._s242);
            }

            // The list shown in the account combo, with NM as display text and CD as the code.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(orderby, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0)
                dt = ds.Tables[0];

            return dt;
        }

        // state combo
        private DataTable getState()
        {
            // Built in memory, so the state list works without a database call.
            DataTable dt = new DataTable();
            dt.Columns.Add("NAME");
            dt.Columns.Add("VALUE");

            // (STATE=	1:사용,2:중지,3:매각,4:폐기)

            dt.Rows.Add(new object[] { BaseSingleton<LanguageManager>.Instance.getLanguage("ALL"), "5" });
            dt.Rows.Add(new object[] { BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use"), "1" });
            dt.Rows.Add(new object[] { BaseSingleton<LanguageManager>.Instance.getLanguage("State_Pause"), "2" });
            dt.Rows.Add(new object[] { BaseSingleton<LanguageManager>.Instance.getLanguage("State_Sell"), "3" });
            dt.Rows.Add(new object[] { BaseSingleton<LanguageManager>.Instance.getLanguage("State_Disabled"), "4" });
            // Marks the rows unchanged. The table is only read, as a combo and lookup source.
            dt.AcceptChanges();

            return dt;
        }

        #region 예외처리(서버와 연동처리까지만)

        // 해당 일자까지 데이터 입력 건수
        private int getLogDataInputCount()
        {
            // Counts log_data_input rows whose body mentions setFixedassets_Info. It returns 0
            // when the query gives no rows.
            int iCount = 0;

            // Counts every log row whose body mentions the asset save call, not only those of this
            // company or date.
            string qry = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setFixedassets_Info%'";

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(qry, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The count column is read by its alias, Count.
                iCount = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }

            return iCount;
        }   //end of getLogDataInputCount

        #endregion

        /// <summary>
        /// Disposes designer components first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search controls sit in the fixed top panel, and both grids plus the
        /// nav bar sit in the lower panel. KeyPreview is enabled and both views show footers
        /// without a group panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixedAssetsSpec));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucCheckedComboboxAcc = new ucCheckedCombobox();
            this.ucType41 = new ucType4();
            this.ucDate41 = new ucDate4();
            this.ucType12 = new ucType1();
            this.ucDepartment1 = new ucDepartment();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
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
            this.splitCt.Panel2.Controls.Add(this.printGridControl);
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.ucCheckedComboboxAcc);
            this.panelControl1.Controls.Add(this.ucType41);
            this.panelControl1.Controls.Add(this.ucDate41);
            this.panelControl1.Controls.Add(this.ucType12);
            this.panelControl1.Controls.Add(this.ucDepartment1);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucCheckedComboboxAcc
            // 
            this.ucCheckedComboboxAcc.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucCheckedComboboxAcc.Appearance.Font")));
            this.ucCheckedComboboxAcc.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucCheckedComboboxAcc, "ucCheckedComboboxAcc");
            this.ucCheckedComboboxAcc.Name = "ucCheckedComboboxAcc";
            // 
            // ucType41
            // 
            this.ucType41.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType41.Appearance.Font")));
            this.ucType41.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType41, "ucType41");
            this.ucType41.Name = "ucType41";
            // 
            // ucDate41
            // 
            this.ucDate41.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate41.Appearance.Font")));
            this.ucDate41.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate41, "ucDate41");
            this.ucDate41.Name = "ucDate41";
            // 
            // ucType12
            // 
            this.ucType12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType12.Appearance.Font")));
            this.ucType12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType12, "ucType12");
            this.ucType12.Name = "ucType12";
            // 
            // ucDepartment1
            // 
            this.ucDepartment1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDepartment1.Appearance.Font")));
            this.ucDepartment1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDepartment1, "ucDepartment1");
            this.ucDepartment1.Name = "ucDepartment1";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton_Search.Appearance.Font")));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font")));
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font")));
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font")));
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.DetailTip.Font")));
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Empty.Font")));
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.EvenRow.Font")));
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterCloseButton.Font")));
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterPanel.Font")));
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FixedLine.Font")));
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedCell.Font")));
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedRow.Font")));
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FooterPanel.Font")));
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupButton.Font")));
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupFooter.Font")));
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupPanel.Font")));
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupRow.Font")));
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HeaderPanel.Font")));
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HideSelectionRow.Font")));
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HorzLine.Font")));
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.OddRow.Font")));
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Preview.Font")));
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Row.Font")));
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.RowSeparator.Font")));
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.SelectedRow.Font")));
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.TopNewRow.Font")));
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.VertLine.Font")));
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ViewCaption.Font")));
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.EvenRow.Font")));
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font")));
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font")));
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font")));
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupRow.Font")));
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font")));
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Lines.Font")));
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.OddRow.Font")));
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Preview.Font")));
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Row.Font")));
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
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
            // frmFixedAssetsSpec
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmFixedAssetsSpec.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmFixedAssetsSpec";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
