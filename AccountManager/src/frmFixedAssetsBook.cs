/*
 * Shows fixed assets with their depreciation for a chosen period, state, department and account
 * set in a banded grid, grouped by department, account and product, with custom accumulated-amount
 * footers. getData reads the assets through a stored procedure, collects VAT and monthly closing
 * data, and CreateDataSource turns them into header and monthly rows; setGridData then binds them
 * and rebuilds bands, groups and summaries. CreateDataSource also refills tbMaxValue and
 * TotalValue, which the summary handler reads afterwards, so a load must finish before footers are
 * computed. Printing in another language switches the language for a moment and fills the hidden
 * second grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using System.Linq;

namespace AccountManager
{
    public partial class frmFixedAssetsBook : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// Panel1 holds the search controls and keeps a fixed size when the form is resized; Panel2
        /// holds both grids and the navigation bar.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucDate1 ucDate11;
        private ucDepartment ucDepartment1;
        /// <summary>
        /// The grid users see and work with. getData fills it on Shown, on search, on Enter and
        /// when Activated detects new saves; getDataTable and the same-language print path read its
        /// bound DataView.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private ucGridNavBar ucGridNavBar1;
        private ucType1 ucType12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// Second grid, hidden by the Shown handler. It is filled only when a print is requested in
        /// a language other than the current one, and is then handed to the report manager in place
        /// of gridControl.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl myGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private ucType4 ucType41;
        /// <summary>
        /// Account filter. getData treats the text ALL as every account, splits on commas for
        /// several codes, and also passes the text unchanged to the stored procedure.
        /// </summary>
        private ucCheckedCombobox ucCheckedComboboxAcc;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fixed-asset save count taken at the last Deactivate. It starts at 0, so an Activated
        /// that comes before any Deactivate reloads whenever the log already holds a matching
        /// entry.
        /// </summary>
        private int iInputDataCount = 0;
        /// <summary>
        /// One row for each asset that produced rows in the last load, keyed by the department name
        /// in the current language, FA_ACC_CD and FA_CD, with the asset's rounded closing
        /// accumulated figure. CreateDataSource replaces it on every load; the department and
        /// account group footers add up its MAXVALUE column. It is null until the first load.
        /// </summary>
        private DataTable tbMaxValue = null;
        /// <summary>
        /// Sum of every MAXVALUE written into tbMaxValue by the latest CreateDataSource run; the
        /// ACCU_MOENY grand-total footer shows it unchanged.
        /// </summary>
        private double TotalValue = 0.0;

        #region 생성자, 디스피처

        public frmFixedAssetsBook()
        {
            // InitializeComponent must come first, because init configures the designer-created
            // controls and would otherwise meet null references.
            InitializeComponent();
            init();
        }

        #endregion

        #region 메소드
        /// <summary>
        /// Runs once from the constructor. Handlers are attached before any data exists and the
        /// first grid load is left to Shown, although the account list is already queried here
        /// through getAccCD.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
 
            //일자 설정
            ucDate11.init();


            //계장
            ucCheckedComboboxAcc.init(getAccCD(), code.Show_All, "ACC_CD");
            // Every account starts checked, so the first load on Shown is not narrowed by account.
            ucCheckedComboboxAcc.CheckAllItems();

            //상태
            ucType12.init(getState(), code.Show_All, "lblState");

            //부서
            ucDepartment1.init();
            //navbar 설정
            ucGridNavBar1.init(AccessMenuCode.FIXED_ASSETS_BOOK);

            //check combo로 변경하여 설정 불필요.
            //acc cd group visible : false
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
            // The two strings are the keys that getResult later returns; CreateDataSource and
            // setGridControlAttribute compare the result against them to choose the detail or the
            // total layout.
            ucType41.init(new object[] { "FORM_FB_DETAIL", "FORM_FB_TOTAL" });
        }

        /// <summary>
        /// Applies only to grdView; the hidden print view keeps its designer settings plus what
        /// setGridData and setLanguageforGridControl apply to both grids on each load.
        /// </summary>
        private void initControl()
        {
            //data filter 그리드 타이틀에 안보이게 하기
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                // With the close button removed, the find panel stays open, and grdView_Layout
                // hooks its search box on every layout pass while it is visible.
                grdView.OptionsFind.ShowCloseButton = false;
            }

            //그리드 필터 설정
            grdView.OptionsView.ShowAutoFilterRow = true;

            //multi select
            grdView.OptionsSelection.MultiSelect = true;
            // Whole rows are selected, which is what the mouse-drag handlers rely on when they
            // call SelectRange.
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            //수정 불가능
            grdView.OptionsBehavior.Editable = false;
            // With focused-cell highlighting off, grdView_RowStyle paints selected rows in the
            // selected-row appearance instead.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Language 설정 별로 출력 변경
        /// </summary>
        /// <param name="cultureName">KOR, ENG, VIE</param>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Only the on-screen grid's data is checked, even when the print will use the hidden
            // grid; before the first successful load the method returns without any message.
            DataTable dt = getDataTable();
            if (null == dt) return;
            if (dt.Rows.Count == 0)
            {
                // An empty result gives an information message instead of an empty report.
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info");
                return;
            }

            // When the print language differs from the current one, the language is switched
            // temporarily. The hidden myGridControl1 is filled in that language and printed. The
            // finally block always switches back, even if the report fails.
            bool sameLanguage = Config.Instance.configData.languages == cultureName;
            // Captured before any switch, so the finally block knows which language to restore.
            string orginalLanguage = Config.Instance.configData.languages;
            try
            {
                // getData runs the whole load again for the print grid, with the same filters,
                // queries and messages. It also refills tbMaxValue, TotalValue and vatInfoTable,
                // which the on-screen grid's footers and VAT columns share.
                if (!sameLanguage)
                {
                    //Language 변경
                    Common.SetCountry(cultureName);
                    //Data
                    getData(myGridControl1);
                    //Report
                    ValvaVio.ReportManager.Instance.Preview.gridControl = myGridControl1;
                }
                else
                {
                    //Report
                    ValvaVio.ReportManager.Instance.Preview.gridControl = gridControl;
                }

                // Only the date range reaches the report header; each date is turned into stored
                // text and then into the short date form.
                DateTime fromDate = (DateTime)ucDate11.getResult()[0];
                DateTime toDate = (DateTime)ucDate11.getResult()[1];
                string state = ucType12.getResult();

                // dictID의 번역열과 기간 정보 제공
                ValvaVio.ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(fromDate))
                    , Common.StringToShortDateString(Common.DateTimeToString(toDate)
                    ), ValvaVio.ReportCode.FixedAssetsBookExcel_frmFixedAssetsBook);
            }
            catch (Exception e)
            {
                // Any failure in switching, loading or building the report is shown as an error
                // message; the finally block then still restores the language.
                Utils.Ne_MessageBox.Instance.show(e.Message, "error");
            }
            finally
            {
                // Only a switched language needs restoring; when the languages matched, nothing
                // was changed.
                if (!sameLanguage)
                {
                    //언어 원복
                    Common.SetCountry(orginalLanguage);
                }
            }
        }

        /// <summary>
        /// 각종 이벤트 등록
        /// </summary>
        private void registEvent()
        {
            // Shown performs the first data load; Activated and Deactivate together form the
            // reload-on-new-saves check around getLogDataInputCount.
            this.Shown += new EventHandler(frmFixedAssetsBook_Shown);
            this.Activated += new EventHandler(frmFixedAssetsBook_Activated);
            this.Deactivate += new EventHandler(frmFixedAssetsBook_Deactivate);
            this.LocationChanged += new EventHandler(frmFixedAssetsBook_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmFixedAssetsBook_FormClosed);
            // KeyDown reaches the form before its child controls because the designer sets
            // KeyPreview to true.
            this.KeyDown += new KeyEventHandler(frmFixedAssetsBook_KeyDown);

            simpleButton_Search.Click += new System.EventHandler(simpleButton_Search_Click);

            // The mouse handlers below implement drag selection across rows; Layout hooks the find
            // panel's search box.
            grdView.DoubleClick += new System.EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);
            // Both views share the summary and drawing handlers, so the hidden print grid shows
            // the same custom totals as the screen grid.
            bandedGridView1.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
            bandedGridView1.CustomDrawGroupRow += grdView_CustomDrawGroupRow;
            bandedGridView1.CustomDrawFooterCell += grdView_CustomDrawRowFooterCell;
            bandedGridView1.CustomDrawRowFooterCell += grdView_CustomDrawRowFooterCell;

            grdView.CustomDrawGroupRow += grdView_CustomDrawGroupRow;
            grdView.CustomSummaryCalculate += grdView_CustomSummaryCalculate;
            grdView.CustomDrawFooterCell += grdView_CustomDrawFooterCell;
            grdView.CustomDrawRowFooterCell += grdView_CustomDrawRowFooterCell;
            // The navigation bar passes the chosen culture name, which ucGridNavBar1_NavBarPrint
            // compares with the current language.
            ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
        }

        /// <summary>
        /// 사용된 컨트롤의 Resource System으로 언어 설정 변경
        /// </summary>
        private void setLanguageforControls()
        {
            // 타이틀 언어 설정
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_29", true);

            // 조회 버튼
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer", true);
            //일자 선택
            ucDate11.changeLanguage();

            //계장
            ucCheckedComboboxAcc.changeLanguage(getAccCD(), code.Show_All);

            //상태
            ucType12.changeLanguage(getState(), code.Show_All);

            //부서
            ucDepartment1.changeLanguage();

            //navbar 설정
            ucGridNavBar1.changeLanguage(grdView, "");

            // ucType41 is refreshed without a list, since its two choices were given as keys in
            // init.
            ucType41.changeLanguage();
        }

        /// <summary>
        /// Called from getData's finally block for whichever grid was loaded. Captions are looked
        /// up in the language active at that moment, so during a print in another language the
        /// hidden grid gets that language's captions.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            // Both designer grids use a BandedGridView as main view, so this cast holds for either
            // grid.
            BandedGridView view = (BandedGridView)grid.DefaultView;

            //column auto 크기 조절 
            view.OptionsView.ColumnAutoWidth = false;

            //grid grouprow footer use multi language
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            // Horizontal Scrolling 항상 표시
            view.HorzScrollVisibility = ScrollVisibility.Always;

            //Footer Visible
            view.OptionsView.ShowFooter = true;

            //print preview를 위한 언어 설정
            foreach (GridColumn col in view.Columns)
            {
                // Fields are matched by substring, so the order of these branches matters.
                // FA_PRODUCT_CD must be checked before FA_CD, or it would take the FA_CD caption.
                if (col.FieldName.IndexOf("DEP_NAME_" + Config.Instance.configData.languages) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE", true);
                else if (col.FieldName.IndexOf("FA_ACC_CD") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACC_CD", true);
                else if (col.FieldName.IndexOf("CUSTOM_ACC_CD") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACC_CD", true);
                else if (col.FieldName.IndexOf("CHIT_NO_IN") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
                else if (col.FieldName.IndexOf("CHIT_YMD_IN") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
                else if (col.FieldName.IndexOf("STATE") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblState", true);
                else if (col.FieldName.IndexOf("FA_NM") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("FA_NM", true);
                else if (col.FieldName.IndexOf("ACQ_YMD") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACQ_YMD", true);
                else if (col.FieldName.IndexOf("CULTURE_NM_" + Config.Instance.configData.languages) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("CountryOfOrigin", true);
                else if (col.FieldName.IndexOf("USE_YMD") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("USE_YMD", true);
                else if (col.FieldName.IndexOf("QUANTITY") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY", true);
                else if (col.FieldName.IndexOf("ACQ_MONEY") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACQMONEY", true);
                else if (col.FieldName.IndexOf("DEP_RATE") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("RATIO", true);
                else if (col.FieldName.IndexOf("DEP_MONEY") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("DEPMONTHMONEY", true);
                else if (col.FieldName.IndexOf("ACCU_MOENY") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACCUMONEY", true);
                else if (col.FieldName.IndexOf("CHIT_NO_OUT") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
                else if (col.FieldName.IndexOf("CHIT_YMD_OUT") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
                else if (col.FieldName.IndexOf("REASON_SELL") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ReasonSell", true);
                else if (col.FieldName.IndexOf("FA_PRODUCT_CD") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("FA_CD", true);
                else if (col.FieldName.IndexOf("FA_CD") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblFA_NM", true);
                else if (col.FieldName.IndexOf("GROUP_PRODUCT") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblFA_NM", true);
                else if (col.FieldName.IndexOf("MG_DESC") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Code", true);
                else if (col.FieldName == "DEP_MONTH")
                    col.Caption = LanguageManager.Instance.getLanguage("DEPMONTH", true);
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);

                if (col.Visible)
                {
                    // Hidden columns keep their width; only visible ones are sized to the grid
                    // font.
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        public void changeLanguage()
        {
            // A hidden form skips both the reload and the control texts, so it keeps the previous
            // language until it is loaded again.
            if (Visible)
            {
                //data를 다시 뿌리면서 gridcontrol 언어 설정 변경
                getData(gridControl);
                //직접 사용된 control의 언어값 변경
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns null before the first successful load. Otherwise it returns the table behind the
        /// bound view.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (null != gridControl.DataSource)
            {
                // setGridData always binds a DataView, so the cast holds once data has been
                // loaded.
                dt = ((DataView)gridControl.DataSource).Table;
            }

            return dt;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can be placed inside a quoted SQL
        /// literal. A null input returns null.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            if (value == null)
                return null;
            // Example: it's becomes it''s and a\b becomes a\\b. No other characters are changed.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion

        #region 상속받은 메소드

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Returns the application's own border painter for this form, built with the form's
            // current LookAndFeel.
            return new Utils.MyFormPainter(this, LookAndFeel);
        }

        #endregion

        #region 이벤트 정의

        private void frmFixedAssetsBook_Shown(object sender, EventArgs e)
        {
            // The first grid load happens here rather than in the constructor; the date, state,
            // department and account controls set up in init supply its filters.
            getData(gridControl);
            // The print copy is hidden after the first load and stays hidden; only the print path
            // fills it.
            myGridControl1.Visible = false;

            // Control texts are set after the load; getData already set the grid captions in its
            // finally block.
            setLanguageforControls();
        }

        private void frmFixedAssetsBook_Activated(object sender, EventArgs e)
        {
            // IsInitializing is checked so activation during setup neither queries the log nor
            // reloads.
            if (!IsInitializing)
            {
                // The input log count is compared with the count taken on Deactivate. The grid
                // reloads only if fixed-asset saves were logged while this form was inactive.
                int logDataInputCount = getLogDataInputCount();
                if (logDataInputCount > iInputDataCount)
                {
                    getData(gridControl);
                }
                // Runs on every activation, whether or not the grid was reloaded.
                ucGridNavBar1.getVisibleInfo();
            }

        }

        private void frmFixedAssetsBook_Deactivate(object sender, EventArgs e)
        {
            // This baseline is read by the next Activated.
            iInputDataCount = getLogDataInputCount();
        }


        private void frmFixedAssetsBook_LocationChanged(object sender, EventArgs e)
        {
            // Moving the form closes the current tooltip so it is not left at the old screen
            // position.
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmFixedAssetsBook_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form also closes the current tooltip.
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 키 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFixedAssetsBook_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so each Control case matches only that exact
            // combination; Ctrl+Shift+Q, for example, matches no case.
            switch (e.KeyData)
            {
                case Keys.Return: //엔터
                    {
                        bool edit = false;
                        // Enter starts a search unless a navigation bar editor has the focus. When
                        // the grid has the focus, Enter goes to the double-click handler instead.
                        if (null != ucGridNavBar1.ActiveControl)
                            edit = ucGridNavBar1.ActiveControl.Focused;

                        //gridView focus일때 정보 확인 창
                        if (gridControl.Focused)
                            grdView_DoubleClick(grdView, null);
                        else if (!edit)
                            getData(gridControl);
                    }
                    break;
                case Keys.Escape: //ESC
                    break;

                case Keys.Down:
                    {
                    }
                    break;

                case Keys.Delete:
                    {
                    }
                    break;

                // Ctrl+Q closes the form, which also raises FormClosed and closes the tooltip.
                case Keys.Q | Keys.Control:
                    Close();
                    break;
                case Keys.F | Keys.Control:
                    // Ctrl+F shows the find panel again if it was hidden.
                    grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    // Ctrl+P opens the navigation bar group named navBarGroup3.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;

                case Keys.I | Keys.Control:
                    break;

                case Keys.H | Keys.Control:
                    // Ctrl+H calls the double-click handler directly, passing null event
                    // arguments.
                    grdView_DoubleClick(grdView, null);
                    break;

                case Keys.G | Keys.Control:
                    break;

                case Keys.F3:
                    {
                        // F3 toggles the navigation pane through the navigation bar control.
                        ucGridNavBar1.changeNavPaneState();
                    }
                    break;
            }
        }

        /// <summary>
        /// 조회 버튼 선택시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Both dates are read up front because each branch below compares them with a stored
            // start date.
            DateTime from = (DateTime)ucDate11.getResult()[0];
            DateTime to = (DateTime)ucDate11.getResult()[1];

            // When both flags are set, the range must lie fully on the side of the start date read
            // for the company that matches is200. If is200 is set and either date is before that
            // start, or is200 is clear and either date is on or after it, SearchChangeDecisionType
            // is called instead of loading. Only a range fully on the matching side loads the
            // grid.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string date = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dt_200 = Common.StringToDateTime(date);
                if (Common.is200 && (from.Date < dt_200.Date || to.Date < dt_200.Date))
                    Common.SearchChangeDecisionType(MdiParent);
                else if (!Common.is200 && (from.Date >= dt_200.Date || to.Date >= dt_200.Date))
                    Common.SearchChangeDecisionType(MdiParent);
                else
                {
                    getData(gridControl);
                    // The navigation bar's current visibility values are refreshed only after a
                    // load; a redirected search skips this.
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same check against the start date from DatabaseC133Query and the is133 flag; it
                // is reached only when the first pair of flags is not both set.
                string date = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dt_133 = Common.StringToDateTime(date);
                if (Common.is133 && (from.Date < dt_133.Date || to.Date < dt_133.Date))
                    Common.SearchChangeDecisionType(MdiParent);
                else if (!Common.is133 && (from.Date >= dt_133.Date || to.Date >= dt_133.Date))
                    Common.SearchChangeDecisionType(MdiParent);
                else
                {
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                // Without an old database the range is not checked and the grid is always loaded.
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
        }

        /// <summary>
        /// 데이터 조회
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            bool bblclonging = false;


            // VarCARRYFORWARD_YMD must be exactly eight digits in yyyyMMdd form; any other text
            // makes ParseExact throw a FormatException.
            DateTime CARRYFORWARD_YMD = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

            DateTime fromDate = (DateTime)ucDate11.getResult()[0];
            DateTime toDate = (DateTime)ucDate11.getResult()[1];

            // Compares yyyyMM values as integers. A search starting earlier than the carry-forward
            // month is refused. A search starting in or after that month goes on only when the
            // closing check flag is off.
            if (!(StringEx.ToInt32(Common.DateTimeToString(CARRYFORWARD_YMD).Substring(0, 6)) > StringEx.ToInt32(Common.DateTimeToString(fromDate).Substring(0, 6))))
            {
                if (Common._bCheckClosing)
                {
                    // Clears the on-screen grid even when grid is the print copy, so the screen
                    // never shows stale data for a period that was refused.
                    gridControl.DataSource = null;
                    Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus", true), LanguageManager.Instance.getLanguage("AccountManager", true));
                    // bblclonging marks a refused load; the try block below returns on it before
                    // any query runs.
                    bblclonging = true;
                }
                else
                {
                    bblclonging = false;
                }
            }

            else
            {
                // The carry-forward date is parsed again only to put it into the refusal message,
                // where the template's {0} receives it in the current culture's short date form.
                DateTime dt = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string strMsg = String.Format(LanguageManager.Instance.getLanguage("MSG_SEARCH_FAIL", true), dt.ToShortDateString());
                Utils.Ne_MessageBox.Instance.show(strMsg, LanguageManager.Instance.getLanguage("AccountManager", true));
                bblclonging = true;
            }
            try
            {
                // The return is inside the try, so the finally block still runs. It restores the
                // captions, releases the shared connection and closes the wait form, which were
                // opened before the checks.
                if (bblclonging)
                    return;

                // The account filter is read once and used both for the stored procedure and for
                // the VAT query conditions.
                string txtAcc = (string)ucCheckedComboboxAcc.getResult();

                #region 포장를 이용한 db처리
                // 그리드 데이터 생성
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_Getfixedassets_book
                                                        , Net_DB.Net_DB_Company
                                                        , Common.DateTimeToString(fromDate)
                                                        , Common.DateTimeToString(toDate)
                                                        , ucType12.getResult()
                                                        , ucDepartment1.getResult()
                                                        , txtAcc);


                // A value of "5" means all states, and no state filter is added in that case. The
                // values come from getState.
                string acc_cd = string.Empty;
                // The state is compared as text because getState stores VALUE as strings.
                string state = ucType12.getResult().ToString();
                if (state != "5")
                {
                    acc_cd = " AND FX.STATE = '" + escapeSqlValue(state) + "'";
                }

                // "ALL" means every account is checked. A comma-separated list goes through the
                // shared condition builder; a single code is compared directly.
                if (txtAcc != "ALL")
                {
                    // A comma marks a multi-account selection; one code without a comma goes into
                    // an equality test.
                    if (txtAcc.Contains(','))
                        acc_cd += " AND " + Common.makeAccCDCondition("FX.FA_ACC_CD", txtAcc);
                    else
                        acc_cd += " AND FX.FA_ACC_CD = '" + escapeSqlValue(txtAcc) + "'";
                }

                // Reads only assets whose stored VAT_YMD is not empty, which are not deleted and
                // whose ACQ_YMD lies between the two dates inclusive. Both dates are written as
                // yyyy-MM-dd and cast, so the bounds are the start of each day. The same state and
                // account condition built above applies.
                string query = @"SELECT FA_CD,VAT_YMD,VAT_CHIT_NO from fixedassets_info FX 
                            WHERE (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD != '' " + acc_cd + " AND CAST(ACQ_YMD AS datetime) >= CAST('" + fromDate.ToString("yyyy-MM-dd") + "' AS datetime) AND CAST(ACQ_YMD AS datetime) <= CAST('" + toDate.ToString("yyyy-MM-dd") + "' AS datetime) ";
                // First pass: VAT data stored on the asset itself. Assets without it are filled
                // from the slip detail by the next query.
                vatInfoTable = Net_Procedur.Instance.executeTable(query);

                // The outgoing slip is preferred. The incoming slip is used only when CHIT_CD_OUT
                // is null or empty.
                query = @"SELECT FA_CD,CDI.VAT_YMD,CDI.VAT_CHIT_NO from fixedassets_info FX LEFT JOIN chitdetailinfo AS CDI ON ((FX.CHIT_CD_OUT IS NOT NULL AND FX.CHIT_CD_OUT != '' AND CDI.CHIT_CD = FX.CHIT_CD_OUT) OR ((FX.CHIT_CD_OUT IS NULL OR FX.CHIT_CD_OUT = '') AND FX.CHIT_CD_IN IS NOT NULL AND FX.CHIT_CD_IN != '' AND CDI.CHIT_CD = FX.CHIT_CD_IN)) AND CDI.VAT_YMD != '' AND (CDI.ISDEL IS NULL OR CDI.ISDEL != '1')
                            WHERE (FX.ISDEL IS NULL OR FX.ISDEL != '1') " + acc_cd + " AND CAST(ACQ_YMD AS datetime) >= CAST('" + fromDate.ToString("yyyy-MM-dd") + "' AS datetime) AND CAST(ACQ_YMD AS datetime) <= CAST('" + toDate.ToString("yyyy-MM-dd") + "' AS datetime) ";

                // Because of the LEFT JOIN, every asset matching the filters returns at least one
                // row: an asset with no usable slip comes back with null VAT fields, and one whose
                // slip has several detail rows comes back several times.
                DataTable dt = Net_Procedur.Instance.executeTable(query);

                // Slip-based VAT rows are imported only for assets not already found. This gives
                // vatInfoTable at most one row per FA_CD from these two sources, and the asset's
                // own values take priority.
                foreach (DataRow r in dt.Rows)
                {
                    // The FA_CD text is placed in a DataTable filter expression; once a row for an
                    // asset is imported, its later rows match here and are skipped.
                    DataRow[] rSelect = vatInfoTable.Select("FA_CD = '" + r["FA_CD"].ToString() + "'");
                    if (rSelect.Length == 0)
                        vatInfoTable.ImportRow(r);
                }

                // 닫힘년도 가져옴
                String s = string.Format("CALL getMonthlyfixedassets_info('{0}','{1}','2');", Common.VarCARRYFORWARD_YMD.ToString().Substring(0, 6), toDate.ToString("yyyyMM"));

                DataTable tbClosingInfo = Net_Procedur.Instance.executeTable(s);

                // Must run before addCustomColumns and setGridData, because it replaces the
                // procedure's rows with the expanded detail or total rows.
                DataTable ClosingData = CreateDataSource(ds.Tables[0], tbClosingInfo, fromDate, toDate);


                // Only the table built by CreateDataSource is bound; the stored procedure's rows
                // are never shown directly.
                if (ds != null && ds.Tables.Count > 0)
                {

                    // CUSTOM_ACC_CD must exist before setGridData, because the grid groups on it.
                    addCustomColumns(ClosingData);

                    DataView dv = ClosingData.DefaultView;

                    // 그리드 제어 함수
                    setGridData(grid, dv, true);
                }
                #endregion
            }
            catch (Exception e)
            {
                // An error in the queries or the row building leaves the grid's previous data
                // source in place; the message is shown and the finally block still runs.
                Utils.Ne_MessageBox.Instance.show(e.Message, "error");
            }
            finally
            {
                // Runs on every path, including the early return and errors, so column captions
                // always follow the current language.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        private void addCustomColumns(DataTable temp)
        {
            // A null table is left alone. Otherwise the column is added, so the method must be
            // called once per freshly built table; a second Add of the same column name throws.
            if (temp == null)
                return;

            // add acc cd 
            DataColumn custom_ACC_CD = new DataColumn("CUSTOM_ACC_CD", typeof(string));
            custom_ACC_CD.Caption = LanguageManager.Instance.getLanguage("ACC_CD", true);
            custom_ACC_CD.MaxLength = 50;
            temp.Columns.Add(custom_ACC_CD);


            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow r = temp.Rows[i];
                // Rows without an account code keep CUSTOM_ACC_CD null, so they all fall into one
                // account group with an empty value.
                string custom_ACC_CD_Value = r["FA_ACC_CD"].ToString();
                if (!string.IsNullOrEmpty(custom_ACC_CD_Value))
                {
                    string custom_ACC_NM_Value = getLanguage(r, "ACCTITLE_NM_");
                    // The group value joins code and title with a space. Example: code A100 with
                    // title Tools gives A100 Tools. The title comes from getLanguage, so it
                    // follows the language priority there.
                    r["CUSTOM_ACC_CD"] = string.Format("{0} {1}", custom_ACC_CD_Value, custom_ACC_NM_Value);
                }
            }
        }

        /// <summary>
        /// Builds the rows bound to the grid from the fixed-asset rows in tb. Every asset with at
        /// least one depreciation month inside FromDate..ToDate adds a header row to the result. In
        /// the detail form, it also adds one row for each month that has a closing entry in
        /// tbClosingInfo. Assets with no month in range add nothing. The method also refills
        /// tbMaxValue and TotalValue, which the ACCU_MOENY footers read later, so it must run
        /// before the summaries are computed.
        /// </summary>
        private DataTable CreateDataSource(DataTable tb, DataTable tbClosingInfo, DateTime FromDate, DateTime ToDate)
        {
            //분류 팝업에서 전기월 계산하여 표시하는 데이터 테이블 생성
            tbMaxValue = new DataTable();
            tbMaxValue.Columns.Add(string.Format("DEP_NAME_{0}", Config.Instance.configData.languages));
            tbMaxValue.Columns.Add(string.Format("FA_ACC_CD"));
            tbMaxValue.Columns.Add("FA_CD");
            tbMaxValue.Columns.Add("MAXVALUE");
            tbMaxValue.Columns.Add("ROWHANDLE");

            //상세정보 라디오 선택시
            string SelectType = (string)ucType41.getResult();
            tbMaxValue.Clear();
            TotalValue = 0.0;

            DataTable dtNew = new DataTable("aaa");
            // Clone copies only the schema, so dtNew starts empty with the procedure's columns.
            // DEP_BY_MONTH, ACCU_CURRENT and ACCU_FROM_OPEN are written later on its rows, so they
            // must already be in the procedure's result.
            dtNew = tb.Clone();

            // rowHandle is not reset per asset: it counts in-range months over all assets
            // processed so far.
            int rowHandle = 0;
            double MaxValue = 0.0;

            double dblTemp = 0.0;

            foreach (DataRow dr in tb.Rows)
            {
                // MaxValue and dblTemp restart for each asset.
                MaxValue = 0.0;
                dblTemp = 0.0;

                // When there is no outgoing slip number, the placeholder "OPN" is shown. This
                // makes the header row display a value and gives it a value to group and merge on.
                if (dr["CHIT_NO_OUT"].ToString().Trim() == string.Empty)
                {
                    dr.BeginEdit();
                    dr["CHIT_NO_OUT"] = "OPN";
                    dr.EndEdit();
                }

                bool bValue = true;
                // The schedule is built from the raw acquisition amount with thousands separators
                // removed, the depreciation months and the use date, before ACQ_MONEY is replaced
                // below. An empty or unreadable USE_YMD makes DateTime.Parse throw, and getData
                // shows the message.
                Common.Depreciation dp = Common.GetDepreciation(dr["ACQ_MONEY"].ToString().Replace(",", ""), dr["DEP_MONTH"].ToString(), DateTime.Parse(dr["USE_YMD"].ToString()).Date);

                dr.BeginEdit();

                // 문화권별 설정을 초기화
                dr["DEP_NAME_KOR"] = dr["DEP_NAME_KOR"].ToString() == string.Empty ? string.Empty : dr["DEP_NAME_KOR"];
                dr["DEP_NAME_VIET"] = dr["DEP_NAME_VIET"].ToString() == string.Empty ? string.Empty : dr["DEP_NAME_VIET"];
                dr["DEP_NAME_ENG"] = dr["DEP_NAME_ENG"].ToString() == string.Empty ? string.Empty : dr["DEP_NAME_ENG"];
                dr["DEP_NAME_JAPAN"] = dr["DEP_NAME_JAPAN"].ToString() == string.Empty ? string.Empty : dr["DEP_NAME_JAPAN"];
                dr["DEP_NAME_CHINA"] = dr["DEP_NAME_CHINA"].ToString() == string.Empty ? string.Empty : dr["DEP_NAME_CHINA"];

                // From here on, ACQ_MONEY holds the acquisition amount plus the prior accumulated
                // amount. Example: 1,000,000 acquired and -200,000 accumulated gives 800,000.
                // Every rate below is divided by this combined figure.
                double userdMoney = StringEx.ToDouble(dr["ACQ_MONEY"].ToString()) + StringEx.ToDouble(dr["ACCU_MOENY"].ToString()); //기초 가액 + 전기 금액 = 전기월 마감금액
                dr["ACQ_MONEY"] = userdMoney;
                dr.EndEdit();

                // Read after the EndEdit above, so AcqMoney already holds the combined value and
                // not the raw acquisition amount.
                double dbBeforeAccumoney = double.Parse(dr["ACCU_MOENY"].ToString());
                double AcqMoney = double.Parse(dr["ACQ_MONEY"].ToString());
                // The monthly schedule is walked in date order. Months before FromDate only add to
                // the running accumulation, months inside the range emit rows, and the first month
                // after ToDate ends the loop.
                foreach (DataRow drDepMonthly in dp.DepMonthlyMoney.Rows) //일자 수 만큼 돈다.
                {
                    double dblDepMonthlyMoney = 0;
                    // The match on a closing entry uses FA_CD and a yyyyMM month. An asset can
                    // therefore show at most one closing amount per month, and only dataRows[0] is
                    // read.
                    string strExp = string.Format("FA_CD='{0}' AND CLOSE_YM='{1}'", dr["FA_CD"].ToString(), DateTime.Parse(drDepMonthly["DepMonthYMD"].ToString()).ToString("yyyyMM"));
                    // tbClosingInfo is searched once per scheduled month, before the month is
                    // known to be in range.
                    DataRow[] dataRows = tbClosingInfo.Select(strExp);
                    DateTime tempDate = DateTime.Parse(drDepMonthly["DepMonthYMD"].ToString());

                    // Only months between FromDate and ToDate, both ends included, produce rows or
                    // count toward rowHandle.
                    if (tempDate.Date <= ToDate.Date && tempDate.Date >= FromDate.Date) // 현재 출력물의 검색 조건에는 해당 년, 월 이면...
                    {
                        // The rate is the month's depreciation as a percentage of the combined
                        // amount. Example: 50,000 / 800,000 * 100 = 6.25. If AcqMoney is zero, the
                        // double division gives Infinity or NaN instead of throwing.
                        double dblDepRate = (StringEx.ToDouble(drDepMonthly["DepMonthMoney"].ToString()) / AcqMoney) * 100;
                        // bValue is true only for the first in-range month. The asset's header row
                        // is written once, carrying that month's rate.
                        if (bValue)
                        {
                            dr.BeginEdit();
                            // Written on the source row before copying, so the header row carries
                            // the first in-range month's rate; each monthly row sets its own rate
                            // further down.
                            dr["DEP_RATE"] = dblDepRate;
                            dr.EndEdit();

                            DataRow d = dtNew.NewRow();
                            // The item array is copied, so later edits to d1 do not change dr or
                            // the header row already added.
                            d.ItemArray = dr.ItemArray.Clone() as object[];
                            dtNew.Rows.Add(d);
                            bValue = false;
                        }

                        // A monthly copy is prepared for every in-range month but added only when
                        // a closing entry exists and the detail form is selected, so months
                        // without a closing entry produce no row.
                        DataRow d1 = dtNew.NewRow();
                        d1.ItemArray = dr.ItemArray.Clone() as object[];

                        d1.BeginEdit();

                        // When a closing entry exists for the month, the posted AMOUNT replaces
                        // the scheduled amount. The accumulated figure on the row is rounded to
                        // whole units.
                        if (dataRows.Length >= 1) //자산 상각일
                        {
                            dblDepMonthlyMoney = StringEx.ToDouble(dataRows[0]["AMOUNT"].ToString());
                            // Example: an opening accumulation of 200,000 and posted amounts of
                            // 50,000 in two months give monthly rows showing 250,000 and then
                            // 300,000.
                            dbBeforeAccumoney += StringEx.ToDouble(dataRows[0]["AMOUNT"].ToString());

                            // Monthly rows leave the acquisition column empty, so the Sum footer
                            // on ACQ_MONEY counts each asset only once, through its header row.
                            d1["ACQ_MONEY"] = System.DBNull.Value;
                            // The monthly row shows the closing entry's slip number and date in
                            // the outgoing slip columns, replacing the asset values copied from
                            // dr.
                            d1["CHIT_NO_OUT"] = dataRows[0]["CHIT_NO"].ToString();
                            d1["CHIT_YMD_OUT"] = DateTime.Parse(dataRows[0]["CHIT_YMD"].ToString());
                            d1["DEP_MONEY"] = StringEx.ToDouble(dataRows[0]["AMOUNT"].ToString());
                            d1["ACCU_MOENY"] = Math.Round(dbBeforeAccumoney, 0);
                            d1["DEP_RATE"] = dblDepRate;

                            d1.EndEdit();
                            // dblTemp collects only posted amounts inside the range; the total
                            // form shows it as ACCU_CURRENT.
                            dblTemp += StringEx.ToDouble(dataRows[0]["AMOUNT"].ToString());

                            // The total form still counts the amount in dblTemp but adds no
                            // monthly row. The grid then shows only header rows, which are filled
                            // in below.
                            if (SelectType.Equals("FORM_FB_DETAIL"))
                                dtNew.Rows.Add(d1);

                            // AcceptChanges marks every row in dtNew unchanged, the header row
                            // added earlier included.
                            dtNew.AcceptChanges();
                        }
                        else // 월 상각일
                        {
                            // An in-range month without a closing entry adds its scheduled amount
                            // to the running accumulation and can raise MaxValue, but adds nothing
                            // to dblTemp and emits no row.
                            dbBeforeAccumoney += StringEx.ToDouble(drDepMonthly["DepMonthMoney"].ToString());
                            dblDepMonthlyMoney = StringEx.ToDouble(drDepMonthly["DepMonthMoney"].ToString());
                        }
                        // Counted for every in-range month, with or without a closing entry.
                        rowHandle++;
                    }
                    //전기월 포함
                    if (tempDate.Date > ToDate.Date)
                    {
                        break;
                    }
                    // Months before the period are added into the opening accumulation. A posted
                    // amount is used if one exists; otherwise dblDepMonthlyMoney stays at 0, so an
                    // unposted earlier month adds nothing here.
                    if (tempDate.Date < FromDate.Date)
                    {
                        if (dataRows.Length > 0)
                        {
                            dblDepMonthlyMoney = StringEx.ToDouble(dataRows[0]["AMOUNT"].ToString());
                        }
                        dbBeforeAccumoney += dblDepMonthlyMoney;

                    }
                    // MaxValue keeps the largest single monthly amount seen for this asset. The
                    // total form shows it as DEP_BY_MONTH.
                    if (dblDepMonthlyMoney > MaxValue)
                        MaxValue = dblDepMonthlyMoney;
                }




                // Read from the current language column after the empty-string step above, so it
                // matches the values copied into the dtNew rows.
                string dep_name = dr[string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)].ToString();
                string fa_cd = dr["FA_CD"].ToString();

                // The selection covers the rows of this asset that were emitted in the current
                // department and account. The last of these rows carries the closing accumulated
                // figure that the group footers use.
                string AccCd = string.Format("DEP_NAME_{2}='{0}' AND FA_CD='{1}' AND FA_ACC_CD='{3}'", dep_name, fa_cd, Config.Instance.configData.languages, dr["FA_ACC_CD"].ToString());
                // Example: a header row with ACCU_MOENY 200,000 followed by monthly rows at
                // 250,000 and 300,000 gives MAXVALUE 300,000. With no monthly row, the header's
                // opening figure is used.
                DataRow[] SelectRows = dtNew.Select(AccCd);

                if (SelectRows.Length > 0)
                {
                    DataRow r = tbMaxValue.NewRow();

                    r[string.Format("DEP_NAME_{0}", Config.Instance.configData.languages)] = dep_name;
                    r["FA_CD"] = fa_cd;
                    // ROWHANDLE holds the running month count reached after this asset, taken from
                    // rowHandle.
                    r["ROWHANDLE"] = rowHandle;
                    r["FA_ACC_CD"] = dr["FA_ACC_CD"];
                    // The value is rounded away from zero, so 1234.5 becomes 1235. TotalValue adds
                    // the same rounded figure, which keeps the grand total equal to the sum of the
                    // group totals.
                    r["MAXVALUE"] = Math.Round(double.Parse(SelectRows[SelectRows.Length - 1]["ACCU_MOENY"].ToString()), MidpointRounding.AwayFromZero);

                    TotalValue += Math.Round(double.Parse(SelectRows[SelectRows.Length - 1]["ACCU_MOENY"].ToString()), MidpointRounding.AwayFromZero);
                    tbMaxValue.Rows.Add(r);
                }




                //합계정보 선택시 연간상각비와 기말장부가액을 구하기 위한 작업
                if (SelectType.Equals("FORM_FB_TOTAL"))
                {
                    if (SelectRows.Length > 0)
                    {
                        // In the total form, SelectRows[0] is the header row, which is the only
                        // row emitted for the asset. The derived figures are written onto it.
                        DataRow r = SelectRows[0];
                        r.BeginEdit();
                        // DEP_BY_MONTH takes the largest monthly amount, ACCU_CURRENT the posted
                        // total inside the range, and ACCU_FROM_OPEN the running accumulation
                        // after the last month processed.
                        r["DEP_BY_MONTH"] = MaxValue;
                        r["ACCU_CURRENT"] = dblTemp;
                        r["ACCU_FROM_OPEN"] = dbBeforeAccumoney; //그리드의 상각금액에 나타날 기초금액
                        r.EndEdit();
                    }
                }
            }
            // A new table is returned on every call; getData binds its DefaultView.
            return dtNew;
        }


        /// <summary>
        /// 그리드 데이터 Setting
        /// </summary>
        /// <param name="dv"></param>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or grid leaves the current binding and layout unchanged.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView gv = (BandedGridView)grid.DefaultView;
            //pager 설정을 위한 변수
            int nPageNumber = gv.FocusedRowHandle;

            // Auto-filter values are copied before rebinding, because replacing DataSource resets
            // them. They are reapplied at the end.
            ViewColumnFilterInfo[] FilterInfo = new ViewColumnFilterInfo[gv.ActiveFilter.Count];

            for (var i = 0; i < gv.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo Item = gv.ActiveFilter[i];
                FilterInfo[i] = Item;
            }


            // Language columns and VAT fields are filled before binding, so the grouping and
            // captions see the final values.
            if (bDataProcess)
                setDataProcess(dv);


            string SelectType = (string)ucType41.getResult();

            grid.DataSource = dv;

            // Columns are rebuilt from the data. Bands, groups and summaries must be set up again
            // after this, which setGridControlAttribute and setGridColumnSummaryItem do.
            gv.PopulateColumns();
            // Widths are first fitted to the new data; saved widths are applied afterwards by
            // setGridControlAttribute.
            gv.BestFitColumns();
            gv.OptionsView.ColumnAutoWidth = false;

            //data filter 적용. datasoure를 초기화시 data filter가 초기화 사항.
            gv.ApplyFindFilter(gv.FindFilterText);

            //grid properties 설정
            setGridControlAttribute(grid);

            //그룹 타입에 따른 합계 setting
            setGridColumnSummaryItem(grid);

            //Page Setting
            if (nPageNumber >= 0 && gv.RowCount > nPageNumber)
                gv.FocusedRowHandle = nPageNumber;

            for (var i = 0; i < FilterInfo.Length; i++)
            {
                ViewColumnFilterInfo Item = FilterInfo[i];
                GridColumn col = gv.Columns[Item.Column.FieldName];
                // Filters are written back through the auto-filter row; a filter on a column that
                // no longer exists after PopulateColumns is dropped.
                if (col != null) gv.SetRowCellValue(GridControl.AutoFilterRowHandle, col, Item.Filter.Value);
            }
        }

        /// <summary>
        /// grid에 보이는 데이터의 정보를 가공
        /// 특정 column 값에 따라 변경되는 값이 아니라 기준 table의 column 값이 필요시 row를 임의로 만들어 줌.
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            DateTime toDate = (DateTime)ucDate11.getResult()[1];

            // Each language column receives the same best-available text from getLanguage.
            // Example: with ENG selected, a department with an empty ENG and VIET name but a
            // filled KOR name gets the KOR text in DEP_NAME_KOR, DEP_NAME_ENG and DEP_NAME_VIET.
            foreach (DataRow r in dv.Table.Rows)
            {
                r.BeginEdit();
                // 문화권별 설정에 따라 기본정보테이블의 컬럼값 setting
                if (r.Table.Columns.Contains("DEP_NAME_KOR"))
                {
                    r["DEP_NAME_KOR"] = getLanguage(r, "DEP_NAME_");
                }

                if (r.Table.Columns.Contains("DEP_NAME_ENG"))
                {
                    r["DEP_NAME_ENG"] = getLanguage(r, "DEP_NAME_");
                }

                if (r.Table.Columns.Contains("DEP_NAME_VIET"))
                {
                    r["DEP_NAME_VIET"] = getLanguage(r, "DEP_NAME_");
                }

                if (r.Table.Columns.Contains("CULTURE_NM_KOR"))
                {
                    r["CULTURE_NM_KOR"] = getLanguage(r, "CULTURE_NM_");
                }

                if (r.Table.Columns.Contains("CULTURE_NM_ENG"))
                {
                    r["CULTURE_NM_ENG"] = getLanguage(r, "CULTURE_NM_");
                }

                if (r.Table.Columns.Contains("CULTURE_NM_VIET"))
                {
                    r["CULTURE_NM_VIET"] = getLanguage(r, "CULTURE_NM_");
                }

                if (r.Table.Columns.Contains("DESCRIPTION_KOR"))
                {
                    r["DESCRIPTION_KOR"] = getLanguage(r, "DESCRIPTION_");
                }

                if (r.Table.Columns.Contains("DESCRIPTION_ENG"))
                {
                    r["DESCRIPTION_ENG"] = getLanguage(r, "DESCRIPTION_");
                }

                if (r.Table.Columns.Contains("DESCRIPTION_VIET"))
                {
                    r["DESCRIPTION_VIET"] = getLanguage(r, "DESCRIPTION_");
                }

                if (r.Table.Columns.Contains("DESCRIPTION2_KOR"))
                {
                    r["DESCRIPTION2_KOR"] = getLanguage(r, "DESCRIPTION2_");
                }

                if (r.Table.Columns.Contains("DESCRIPTION2_ENG"))
                {
                    r["DESCRIPTION2_ENG"] = getLanguage(r, "DESCRIPTION2_");
                }

                if (r.Table.Columns.Contains("DESCRIPTION2_VIET"))
                {
                    r["DESCRIPTION2_VIET"] = getLanguage(r, "DESCRIPTION2_");
                }

                r.EndEdit();
            }

            // The second pass runs after all language columns are settled and touches only the VAT
            // columns.
            foreach (DataRow r in dv.Table.Rows)
            {
                r.BeginEdit();

                // Rows without VAT data take the first match from vatInfoTable, which getData
                // built in the same run.
                if (r["VAT_YMD"] == null || string.IsNullOrEmpty(r["VAT_YMD"].ToString()))
                {
                    if (vatInfoTable != null && vatInfoTable.Rows.Count > 0)
                    {
                        string FA_CD = r["FA_CD"].ToString();
                        // The code is placed into the filter text unchanged, and only the first
                        // matching row is used.
                        DataRow[] drVatC = vatInfoTable.Select("FA_CD = '" + FA_CD + "'");
                        if (drVatC != null && drVatC.Length > 0)
                        {
                            r["VAT_YMD"] = drVatC[0]["VAT_YMD"];
                            r["VAT_CHIT_NO"] = drVatC[0]["VAT_CHIT_NO"];
                        }
                    }
                }

                if (r["VAT_YMD"] != null && !string.IsNullOrEmpty(r["VAT_YMD"].ToString()))
                {
                    // Stored VAT dates are converted to the short date format of the current
                    // culture for display.
                    r["VAT_YMD"] = Common.StringToDateTime(r["VAT_YMD"].ToString()).ToShortDateString();
                }


                r.EndEdit();
            }
        }

        //column 값에 따라 언어 return (현재 언어 값을 우선, 없으면 다른 언어 값)
        private string getLanguage(DataRow row, string str)
        {
            // Columns missing from the row's table count as empty. The JAPAN and CHINA columns are
            // never consulted.
            string ret = string.Empty;

            //한글,영문,베트남어 column 존재
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            // Each assignment overwrites the previous one, so the last non-empty value wins. The
            // current language is tried first, then the others. Example: with KOR selected and
            // only ENG filled, the ENG text is returned. An unknown language setting returns an
            // empty string.
            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) ret = viet;
                    if (eng != string.Empty) ret = eng;
                    if (kor != string.Empty) ret = kor;
                    break;
                case "ENG":
                    if (kor != string.Empty) ret = kor;
                    if (viet != string.Empty) ret = viet;
                    if (eng != string.Empty) ret = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) ret = kor;
                    if (eng != string.Empty) ret = eng;
                    if (viet != string.Empty) ret = viet;
                    break;
            }

            return ret;
        }

        // 매입증빙 작성일,증빙번호 조회
        public string GetDateVAT(string FA_CD)
        {

            // VAT stored on the asset is used first. Otherwise the outgoing slip is used, or the
            // incoming slip when there is no outgoing one.
            string str = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                WHERE FA_CD='" + escapeSqlValue(FA_CD) + @"' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";

            // First lookup: the VAT date stored on the asset itself, returned as stored text
            // without date conversion, while the slip path below returns a short date.
            DataTable tb = Net_Procedur.Instance.executeTable(str);

            if (tb != null && tb.Rows.Count > 0)
            {
                return tb.Rows[0]["VAT_YMD"].ToString();
            }
            else
            {
                // Second lookup: the asset's incoming and outgoing slip codes.
                string query = "select CHIT_CD_IN,CHIT_CD_OUT from fixedassets_info where FA_CD='" + escapeSqlValue(FA_CD) + "' ";

                DataSet ds = Net_Procedur.Instance.execute(query);



                DataTable dt = ds.Tables[0];

                // 전표번호가 없는 경우 리턴
                if (dt.Rows.Count == 0)
                    return "";


                // 전표코드가있는경우 작성일을 가져옴
                string chit_cd_IN = dt.Rows[0]["CHIT_CD_IN"].ToString();
                string chit_cd_OUT = dt.Rows[0]["CHIT_CD_OUT"].ToString();

                string chit_cd = "";

                if (chit_cd_IN != null && chit_cd_IN != "")
                {
                    chit_cd = chit_cd_IN;
                }

                // The outgoing slip is assigned after the incoming one, so it overrides it when
                // both exist.
                if (chit_cd_OUT != null && chit_cd_OUT != "")
                {
                    chit_cd = chit_cd_OUT;
                }

                if (chit_cd == "")
                    return "";


                // Only detail rows of that slip with a non-empty VAT_YMD count; the first row's
                // date is converted to the current culture's short date form.
                query = "select VAT_YMD from chitdetailinfo where chit_cd='" + escapeSqlValue(chit_cd) + "' AND VAT_YMD != ''";

                ds = Net_Procedur.Instance.execute(query);


                dt = ds.Tables[0];

                if (dt.Rows.Count == 0)
                {

                    return "";
                }

                string vat_YMD = dt.Rows[0]["VAT_YMD"].ToString();


                if (vat_YMD == "" || vat_YMD == null)
                    return "";

                return Common.StringToDateTime(vat_YMD).ToShortDateString();

            }


        }

        // 매입증빙 번호 조회
        public string GetNumberVat(string FA_CD)
        {

            // Same lookup order as GetDateVAT, but it returns the VAT slip number.
            string str = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                WHERE FA_CD='" + escapeSqlValue(FA_CD) + @"' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";

            // The stored slip number is returned whenever the asset itself has a non-empty VAT
            // date.
            DataTable tb = Net_Procedur.Instance.executeTable(str);

            if (tb != null && tb.Rows.Count > 0)
            {
                return tb.Rows[0]["VAT_CHIT_NO"].ToString();
            }
            else
            {

                string query = "select CHIT_CD_IN,CHIT_CD_OUT from fixedassets_info where FA_CD='" + escapeSqlValue(FA_CD) + "'";

                DataSet ds = Net_Procedur.Instance.execute(query);


                DataTable dt = ds.Tables[0];

                if (dt.Rows.Count == 0)
                    return "";

                string chit_cd_IN = dt.Rows[0]["CHIT_CD_IN"].ToString();
                string chit_cd_OUT = dt.Rows[0]["CHIT_CD_OUT"].ToString();

                string chit_cd = "";

                if (chit_cd_IN != null && chit_cd_IN != "")
                {
                    chit_cd = chit_cd_IN;
                }

                if (chit_cd_OUT != null && chit_cd_OUT != "")
                {
                    chit_cd = chit_cd_OUT;
                }

                if (chit_cd == "")
                    return "";

                // Detail rows marked deleted are left out and only rows with a non-empty VAT_YMD
                // count; the first row's number is returned.
                query = "select VAT_CHIT_NO from chitdetailinfo where (ISDEL IS NULL OR ISDEL != '1') AND chit_cd='" + escapeSqlValue(chit_cd) + "'  AND VAT_YMD != ''";

                ds = Net_Procedur.Instance.execute(query);


                dt = ds.Tables[0];

                if (dt.Rows.Count == 0) return "";
                return dt.Rows[0]["VAT_CHIT_NO"].ToString();
            }
        }

        /// <summary>
        /// Filled by getData on each load before the grid is bound and read by setDataProcess. It
        /// is null before the first load and replaced, not merged, on the next one.
        /// </summary>
        private DataTable vatInfoTable = null;
        /// <summary>
        /// grid의 세부 proeprties 설망
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            int[] columnWidthArray;
            // Both grids pass through here, so these settings apply to whichever grid was just
            // bound.
            BandedGridView view = (BandedGridView)grid.DefaultView;

            //라디오 버튼 접금, 항목 보이도록 하기
            string SelectType = (string)ucType41.getResult();


            // Bands are rebuilt on every load. A band column that is not added to any band stays
            // out of the printed layout.
            view.Bands.Clear();
            #region 보고서 프린트 설정을 위한 셀 병합
            
            GridBand bandBefore = view.Bands.Add();
            bandBefore.Caption = LanguageManager.Instance.getLanguage("DebitFAACC", true); 
            // Each band header uses the application's font family at bandBefore's current header
            // size.
            bandBefore.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandBefore.AppearanceHeader.Font.Size);
            bandBefore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand bandMonthly = view.Bands.Add();
            bandMonthly.Caption = LanguageManager.Instance.getLanguage("lbl_DepFixed", true);
            bandMonthly.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandBefore.AppearanceHeader.Font.Size);
            bandMonthly.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand bandAfter = view.Bands.Add();
            bandAfter.Caption = LanguageManager.Instance.getLanguage("CreditFAACC", true); 
            bandAfter.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandBefore.AppearanceHeader.Font.Size);
            bandAfter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand bandVat = view.Bands.Add();
            bandVat.Caption = "VAT";
            bandVat.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandBefore.AppearanceHeader.Font.Size);
            bandVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            
            // Columns are placed by field name in the order shown. Names with a language suffix
            // follow the current language, so another setting picks other columns.
            bandBefore.Columns.Add(view.Columns["CHIT_NO_OUT"]);
            bandBefore.Columns.Add(view.Columns["CHIT_YMD_OUT"]);
            bandBefore.Columns.Add(view.Columns["STATE"]);
            bandBefore.Columns.Add(view.Columns["FA_NM"]);
            bandBefore.Columns.Add(view.Columns["FA_PRODUCT_CD"]);
            bandBefore.Columns.Add(view.Columns["MG_DESC_" + Config.Instance.configData.languages]);
            bandBefore.Columns.Add(view.Columns["CULTURE_NM_" + Config.Instance.configData.languages]);
            bandBefore.Columns.Add(view.Columns["ACQ_YMD"]);
            bandBefore.Columns.Add(view.Columns["USE_YMD"]);
            bandBefore.Columns.Add(view.Columns["DEP_MONTH"]);
            bandBefore.Columns.Add(view.Columns["QUANTITY"]);
            bandBefore.Columns.Add(view.Columns["UNIT_NM"]);
            bandBefore.Columns.Add(view.Columns["ACQ_MONEY"]);

            bandMonthly.Columns.Add(view.Columns["DEP_RATE"]);
            // The total form shows the derived columns from CreateDataSource in place of the
            // monthly amount columns.
            if (SelectType.Equals("FORM_FB_TOTAL"))
            {
                bandMonthly.Columns.Add(view.Columns["DEP_BY_MONTH"]);
                bandMonthly.Columns.Add(view.Columns["ACCU_CURRENT"]);
                bandMonthly.Columns.Add(view.Columns["ACCU_FROM_OPEN"]);

                //그리드 상에서만 숨겨줌
                view.Columns["DEP_MONEY"].Visible = false;
                view.Columns["ACCU_MOENY"].Visible = false;
            }
            else
            {
                bandMonthly.Columns.Add(view.Columns["DEP_MONEY"]);
                bandMonthly.Columns.Add(view.Columns["ACCU_MOENY"]);

                //그리드 상에서만 숨겨줌
                view.Columns["DEP_BY_MONTH"].Visible = false;
                view.Columns["ACCU_CURRENT"].Visible = false;
                view.Columns["ACCU_FROM_OPEN"].Visible = false;
            }

            bandAfter.Columns.Add(view.Columns["CHIT_NO_IN"]);
            bandAfter.Columns.Add(view.Columns["CHIT_YMD_IN"]);
            bandAfter.Columns.Add(view.Columns["REASON_SELL"]);
            bandAfter.Columns.Add(view.Columns["VAT_CHIT_NO_BUY"]);
            bandAfter.Columns.Add(view.Columns["VAT_YMD_BUY"]);

            bandVat.Columns.Add(view.Columns["VAT_CHIT_NO"]);
            bandVat.Columns.Add(view.Columns["VAT_YMD"]);

            //연번, 고정자산코드, 그룹 코드(숨김) View에서 안보이게.
            view.Columns["NO"].Visible = false;
            view.Columns["FA_CD"].Visible = false;
            view.Columns["FA_ACC_CD"].Visible = false;
            // CUSTOM_ACC_CD is hidden as a column but still drives the account group rows.
            view.Columns["CUSTOM_ACC_CD"].Visible = false;
            view.Columns["DEPARTMENT_CD"].Visible = false;
            view.Columns["CHIT_CD_IN"].Visible = false;
            view.Columns["CHIT_CD_OUT"].Visible = false;
            view.Columns["CULTURE_CD"].Visible = false;
            view.Columns["OLD_MONTHS"].Visible = false;
            view.Columns["OLD_MONTH"].Visible = false;
            grdView.Columns["GROUP_PRODUCT"].Visible = false;
            #endregion

            #region GroupRow 설정을 위한 부분(중복)

            //(row에 number가 있으면 group row가 숨겨지는 버그가 있음.)
            string[] groupColumns = new string[] { 
                 "DEP_NAME_" + Config.Instance.configData.languages
                ,"CUSTOM_ACC_CD"
                ,"GROUP_PRODUCT"
            };
            // setGroupColumn assigns fixed levels by name: department 0, account 1, product 2. The
            // summary handler and its footer labels depend on exactly these levels.
            setGroupColumn(grid, groupColumns);
            #endregion

            #region GridColumn별 Property 설정
            GridColumn column = null;

            #region 상태 LookUp 참고(중복)
            column = view.Columns.ColumnByFieldName("STATE");
            if (null != column)
            {
                // The STATE column stores the codes from getState and shows their translated NAME
                // through this lookup.
                RepositoryItemLookUpEdit lookup = new RepositoryItemLookUpEdit();
                lookup.HideSelection = true;
                lookup.ShowHeader = false;
                lookup.ShowPopupShadow = true;
                lookup.ShowDropDown = ShowDropDown.SingleClick;
                // The popup opens on a single click and closes on Space.
                lookup.CloseUpKey = new KeyShortcut(Keys.Space);

                lookup.AutoHeight = true;
                lookup.Appearance.Font = new System.Drawing.Font("Verdana", 9);
                lookup.Appearance.Options.UseFont = true;
                lookup.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9);
                lookup.AppearanceDropDown.Options.UseFont = true;
                lookup.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9);
                lookup.AppearanceDropDownHeader.Options.UseFont = true;
                lookup.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9);
                lookup.AppearanceFocused.Options.UseFont = true;
                lookup.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9);
                lookup.AppearanceReadOnly.Options.UseFont = true;

                lookup.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                lookup.NullText = string.Empty;
                lookup.SearchMode = SearchMode.AutoComplete;

                lookup.ValidateOnEnterKey = true;

                lookup.DataSource = getState();
                // ForceInitialize makes the data source available so PopulateColumns can build one
                // lookup column per DataTable column.
                lookup.ForceInitialize();
                lookup.PopulateColumns();
                lookup.DisplayMember = "NAME";
                lookup.ValueMember = "VALUE";
                // Only the NAME column stays visible in the popup; VALUE is the bound value.
                for (int i = 0; i < lookup.Columns.Count; i++)
                {
                    LookUpColumnInfo column1 = lookup.Columns[i];
                    if ("NAME" != column1.FieldName)
                        column1.Visible = false;
                }

                column.ColumnEdit = lookup;
            }
            #endregion

            // 저장된 Grid Column Width 정보 세팅
            columnWidthArray = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.FIXED_ASSETS_BOOK, view.Name);

            #region GridColumn 공통 프로퍼티 설정
            int columnWidth;
            foreach (GridColumn curColumn in view.Columns)
            {
                // 설정된 Grid Column Width 정보가 있는 경우라면 해당 값을 적용, 그렇지 않은 경우에는 디폴트로 설정된 값이 적용.
                if (columnWidthArray != null && columnWidthArray.Length > curColumn.AbsoluteIndex && curColumn.AbsoluteIndex >= 0)
                {
                    // The array is indexed by AbsoluteIndex; a column whose index falls outside
                    // the saved array keeps its fitted width.
                    columnWidth = columnWidthArray[curColumn.AbsoluteIndex];
                    curColumn.Width = columnWidth;
                }

                // 상세 그리드 컬럼값은 수정 불가
                curColumn.OptionsColumn.AllowEdit = false;

                string strNumber = string.Empty;

                curColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                curColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Substring matching means any field name containing one of these names gets the
                // numeric format too.
                if (curColumn.FieldName.IndexOf("QUANTITY") > -1 ||
                        curColumn.FieldName.IndexOf("ACQ_MONEY") > -1 ||
                        curColumn.FieldName.IndexOf("DEP_RATE") > -1 ||
                        curColumn.FieldName.IndexOf("DEP_MONEY") > -1 ||
                        curColumn.FieldName.IndexOf("ACCU_MOENY") > -1 ||
                        curColumn.FieldName.IndexOf("DEP_BY_MONTH") > -1 ||
                        curColumn.FieldName.IndexOf("ACCU_CURRENT") > -1 ||
                        curColumn.FieldName.IndexOf("ACCU_FROM_OPEN") > -1)
                {
                    // The rate column gets three decimals; the other amount columns are shown as
                    // whole numbers.
                    if (curColumn.FieldName.IndexOf("DEP_RATE") > -1)
                        strNumber = "N3";
                    else
                        strNumber = "N0";

                    curColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    curColumn.DisplayFormat.FormatString = strNumber;
                }

                // Department names appear through the group rows, so their columns are hidden.
                if (curColumn.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    curColumn.Visible = false;
                }


                // Account titles are already part of CUSTOM_ACC_CD.
                if (curColumn.FieldName.IndexOf("ACCTITLE_NM_") == 0)
                {
                    curColumn.Visible = false;
                }


                // Origin columns for other languages are hidden; the current language's column
                // keeps its visibility.
                if (curColumn.FieldName.IndexOf("CULTURE_NM") > -1)
                {
                    if (curColumn.FieldName.IndexOf(Config.Instance.configData.languages) < 0)
                    {
                        curColumn.Visible = false;
                    }
                }

                // All description columns are hidden here; the blocks below show one of each kind
                // again.
                if (curColumn.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    curColumn.Visible = false;
                }
            }

            // The current language's description is shown first. Otherwise ENG is shown, then
            // VIET.
            column = view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
            if (null != column)
            {
                column.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                    view.Columns["DESCRIPTION2_ENG"].Visible = true;
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                    view.Columns["DESCRIPTION2_VIET"].Visible = true;
            }

            column = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != column)
            {
                column.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                    view.Columns["DESCRIPTION_ENG"].Visible = true;
                else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                    view.Columns["DESCRIPTION_VIET"].Visible = true;
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// Shared by both views; the sender is the view being summarized, so its DataSource and row
        /// handles are used rather than grdView's.
        /// </summary>
        private void grdView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            //그룹바이를 선택할 경우, 누적금액, 합계 정보가 출력 되게 하기 위함
            if (((GridSummaryItem)e.Item).FieldName == "ACCU_MOENY")
            {
                // The grand total uses the precomputed TotalValue, which is the sum of each
                // asset's closing accumulated figure, not a column sum.
                if (e.IsTotalSummary) // 전체합계: 
                {
                    // Set in every phase of the total summary, so the value does not depend on
                    // which rows are visited.
                    e.TotalValue = TotalValue;
                }

                //그룹바이합계
                //상각금액, 기초금액, 누적금액(기초금액+전기금맥)을 기준으로 최대값을 가져온 후 총합을 구함
                if (e.IsGroupSummary)
                {
                    // The value is set only in the Finalize phase, once per group.
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize) //CustomSummaryProcess로 넘어오는 e를 받을 경우 부서 변경시 텍스트가 변경이 안되는 버그가 있기에 calculate 하지않음
                    {
                        // At product level, the accumulated value of the group's last row is
                        // shown. That row is the asset's latest month in the period.
                        if (e.GroupLevel == 2 && e.GroupRowHandle < 0) //부서별로 그룹지은 경우
                        {
                            // At the product level the group's direct children are its data rows.
                            List<int> rowhandle2 = GetChildRowsHandles((GridView)sender, e.GroupRowHandle);
                            if (rowhandle2.Count > 0)
                            {
                                int rowhandle = rowhandle2.Last();

                                DataView dm = (DataView)((GridView)sender).DataSource;
                                string fieldName = ((GridGroupSummaryItem)e.Item).FieldName;

                                // The Max expression is used only when Select finds no row; its
                                // result is rounded to whole units.
                                string cal = "Max(" + fieldName + ")";
                                object Dep = ((GridView)sender).GetRowCellValue(rowhandle, "DEP_NAME_" + Config.Instance.configData.languages.ToString());

                                object FA = ((GridView)sender).GetRowCellValue(rowhandle, "FA_CD"); // 고정자산 코드
                                object ACC = ((GridView)sender).GetRowCellValue(rowhandle, "FA_ACC_CD"); // 계정 코드

                                // The filter matches every row of the same asset in the same
                                // department and account, the header row included.
                                string sb = string.Format("DEP_NAME_{0}='{1}' AND FA_CD='{2}' AND FA_ACC_CD='{3}'", Config.Instance.configData.languages, Dep, FA, ACC);

                                double dblMaxValue = 0;

                                DataRow[] tempDr = dm.Table.Select(sb);

                                if (tempDr.Length > 0)
                                {
                                    // The last matching row in table order is used. This relies on
                                    // CreateDataSource adding rows in month order.
                                    dblMaxValue = StringEx.ToDouble(tempDr[tempDr.Length - 1]["ACCU_MOENY"].ToString());
                                }
                                else
                                    dblMaxValue = Math.Round(StringEx.ToDouble(dm.Table.Compute(cal, sb).ToString()), 0);

                                e.TotalValue = dblMaxValue;
                            }
                        }
                        else if (e.GroupLevel == 1 && e.GroupRowHandle < 0)
                        {
                            // GroupRowHandle - 1 moves to the first child group, so the handles
                            // found are for data rows inside this account group.
                            List<int> rowhandle2 = GetChildRowsHandles((GridView)sender, e.GroupRowHandle - 1);
                            if (rowhandle2.Count > 0)
                            {
                                int rowhandle = rowhandle2.Last();

                                DataView dm = (DataView)((GridView)sender).DataSource;
                                string fieldName = ((GridGroupSummaryItem)e.Item).FieldName;

                                object Dep = ((GridView)sender).GetRowCellValue(rowhandle, "DEP_NAME_" + Config.Instance.configData.languages.ToString());
                                object ACC = ((GridView)sender).GetRowCellValue(rowhandle, "FA_ACC_CD");
                                // Department and account alone identify the group in tbMaxValue,
                                // so every asset of that account in that department is summed.
                                string sb = string.Format("DEP_NAME_{0}='{1}' AND FA_ACC_CD='{2}'", Config.Instance.configData.languages, Dep, ACC);

                                // The account total is the sum of each asset's closing value
                                // stored in tbMaxValue. Example: 300 + 450 gives 750.
                                DataRow[] drGroup = tbMaxValue.Select(sb);

                                var total = 0.0;
                                for (int i = 0; i < drGroup.Length; i++)
                                {
                                    total += StringEx.ToDouble(drGroup[i]["MAXVALUE"].ToString());
                                }
                                e.TotalValue = Math.Round(total, MidpointRounding.AwayFromZero);

                            }

                        }
                        else if (e.GroupLevel == 0 && e.GroupRowHandle < 0)
                        {
                            // Two steps down reaches the data rows under this department group.
                            List<int> rowhandle2 = GetChildRowsHandles((GridView)sender, e.GroupRowHandle - 2);
                            if (rowhandle2.Count > 0)
                            {
                                int rowhandle = rowhandle2.Last();

                                DataView dm = (DataView)((GridView)sender).DataSource;
                                string fieldName = ((GridGroupSummaryItem)e.Item).FieldName;

                                object Dep = ((GridView)sender).GetRowCellValue(rowhandle, "DEP_NAME_" + Config.Instance.configData.languages.ToString());

                                // Only the department is matched, so the total covers all accounts
                                // in it.
                                string sb = string.Format("DEP_NAME_{0}='{1}'", Config.Instance.configData.languages, Dep);

                                DataRow[] drGroup = tbMaxValue.Select(sb);

                                var total = 0.0;
                                for (int i = 0; i < drGroup.Length; i++)
                                {
                                    total += StringEx.ToDouble(drGroup[i]["MAXVALUE"].ToString());
                                }
                                e.TotalValue = Math.Round(total, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                }
            }

            //CHIT_NO_OUT 컬럼에 설정된 footer summary설정
            if (((GridSummaryItem)e.Item).FieldName == "CHIT_NO_OUT")
            {
                // The label text for each group level is placed in the slip number column of the
                // footer.
                if (e.GroupLevel == 2 && e.GroupRowHandle < 0)
                {
                    // The product level shows only the total label.
                    e.TotalValue = string.Format("{0}", LanguageManager.Instance.getLanguage("lblTOTAL", true));
                }
                else if (e.GroupLevel == 1 && e.GroupRowHandle < 0)
                {
                    List<int> rowhandle2 = GetChildRowsHandles((GridView)sender, e.GroupRowHandle - 1);
                    if (rowhandle2.Count > 0)
                    {
                        DataView dm = (DataView)((GridView)sender).DataSource;
                        string fieldName = ((GridGroupSummaryItem)e.Item).FieldName;
                        int rowhandle = rowhandle2.Last();

                        object Dep = ((GridView)sender).GetRowCellValue(rowhandle, "DEP_NAME_" + Config.Instance.configData.languages.ToString());
                        object ACC = ((GridView)sender).GetRowCellValue(rowhandle, "FA_ACC_CD");
                        // Example: account code A100 gives the total label followed by ( FA_ACC_CD
                        // caption:A100 ).
                        e.TotalValue = string.Format("{0} ( {1}:{2} )", LanguageManager.Instance.getLanguage("lblTOTAL", true), LanguageManager.Instance.getLanguage("FA_ACC_CD", true), ACC);
                    }
                }
                else if (e.GroupLevel == 0 && e.GroupRowHandle < 0)
                {
                    List<int> rowhandle2 = GetChildRowsHandles((GridView)sender, e.GroupRowHandle - 2);
                    if (rowhandle2.Count > 0)
                    {
                        DataView dm = (DataView)((GridView)sender).DataSource;
                        string fieldName = ((GridGroupSummaryItem)e.Item).FieldName;
                        int rowhandle = rowhandle2.Last();

                        object Dep = ((GridView)sender).GetRowCellValue(rowhandle, "DEP_NAME_" + Config.Instance.configData.languages.ToString());

                        // The department label carries the department name read from the data rows
                        // found under the group.
                        e.TotalValue = string.Format("{0} ( {1} )", LanguageManager.Instance.getLanguage("lblTOTAL", true), Dep);
                    }
                }
            }
        }

        /// <summary>
        /// Attached to the group footers of both views and also to the print view's total footer.
        /// </summary>
        private void grdView_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // CHIT_NO_OUT의 footer 정렬 
            if (e.Column.FieldName == "CHIT_NO_OUT")
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Attached to grdView's total footer only.
        /// </summary>
        private void grdView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // CHIT_NO_OUT의 footer 정렬
            if (e.Column.FieldName == "CHIT_NO_OUT")
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        /// <summary>
        /// 그리드 더블클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
            }
        }

        /// <summary>
        /// 그리드 컬럼 필터 변경시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 그리드 column width 변경시 설정값 저장 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are saved in Columns order, which matches the AbsoluteIndex lookup that reads
            // them back.
            int[] columnWidthArray = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn c = grdView.Columns[i];
                columnWidthArray[i] = c.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.FIXED_ASSETS_BOOK, grdView.Name, columnWidthArray);
        }

        /// <summary>
        /// 그리드 선택된 행 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            //for Selection ON
            if (grdView.IsRowSelected(e.RowHandle) == true)
            {
                // HighPriority lets this appearance win over the view's other row appearances,
                // such as the even and odd row styles.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// -1 means no drag is in progress.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // A press outside any row gives a negative handle, and selectRows then does nothing.
            startRowHandle = getRowAt(sender as BandedGridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowHandle = getRowAt(sender as BandedGridView, e.X, e.Y);
            // MouseMove also fires with no button held; selectRows does nothing then because
            // MouseUp reset startRowHandle to -1.
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(sender as BandedGridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles are reset so later mouse moves do not extend the selection.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// filterInfo가 숨겨질 때 tab 이벤트가 미리 실행되는 경우를 사전에 방지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // The search box is taken as the control of the third item in the find panel's
                // layout control.
                var Find = ((from Find_Control in gridControl.Controls.OfType<FindControl>()
                             select Find_Control).FirstOrDefault());
                var Layout = (Find.Controls[0] as LayoutControl);
                var MRU = (((Layout.Items[2]) as LayoutControlItem).Control as MRUEdit);
                // Removing the handler before adding it keeps each Layout event from attaching a
                // duplicate.
                MRU.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                MRU.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// 상품 그룹 row의 텍스트를 고정자산 코드와 이름으로 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            string fieldName = info.Column.FieldName;
            if ("GROUP_PRODUCT" == fieldName)
            {
                // The caption is the GROUP_PRODUCT column caption set by
                // setLanguageforGridControl. Example text: FA_CD caption : P01 GROUP_PRODUCT
                // caption : Desk, taken from the first child row's FA_PRODUCT_CD and FA_NM.
                string caption = info.Column.Caption;
                // The group text is taken from the group's first child data row. It is left
                // unchanged when the product code is empty.
                GridView view = (GridView)sender;
                int childRowHandle = view.GetChildRowHandle(e.RowHandle, 0);
                if (childRowHandle >= 0)
                {
                    string productCode = view.GetRowCellValue(childRowHandle, "FA_PRODUCT_CD").ToString();
                    string productName = view.GetRowCellValue(childRowHandle, "FA_NM").ToString();
                    string codeCaption = LanguageManager.Instance.getLanguage("FA_CD", true);
                    if (string.Empty != productCode)
                    {
                        info.GroupText = string.Format("{0} : {1} {2} : {3}", codeCaption, productCode, caption, productName);
                    }
                }
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is turned into Down. BeginInvoke sends the key after the current
            // key processing has finished.
            if (e.KeyCode == Keys.Tab)
            {
                // The editor then receives Down in place of Tab.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate
                {
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }
        #endregion                

        #region 그리드 가공 및 필요 메소드

        /// <summary>
        /// 그리드 그룹 묶기
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="p"></param>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            // The level depends on the column name, not on its position in p.
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView view = (BandedGridView)grid.DefaultView;

            foreach (string column in p)
            {
                //그룹 column별 group index 설정
                if (null != view.Columns[column])
                {
                    if (column == "GROUP_PRODUCT")
                        view.Columns[column].GroupIndex = 2;
                    else if (column == "CUSTOM_ACC_CD")
                        view.Columns[column].GroupIndex = 1;
                    else
                        view.Columns[column].GroupIndex = 0;
                }
            }

            // The first row is focused so that the group rows added above are drawn correctly.
            view.FocusedRowHandle = 0; //그룹바이로 사용할 column은 show groupby column 과 같이 grouprow가 생기는데, gridview상 grouprow는 focused가 되지 않으면 정상적으로 나타나지 않는다.


            // getData's finally block later calls setLanguageforGridControl, which sets
            // VisibleAlways, so after a load the group footer mode ends as VisibleAlways.
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            // All groups start expanded, so every footer and data row is present when the summary
            // handler runs.
            view.ExpandAllGroups();
        }

        /// <summary>
        /// 그룹 바이된 row의 child row
        /// </summary>
        /// <param name="view"></param>
        /// <param name="groupRowHandle"></param>
        /// <returns></returns>
        public List<int> GetChildRowsHandles(GridView view, int groupRowHandle)
        {
            List<int> res = new List<int>();
            // A data row handle or an invalid handle gives an empty list, and the summary callers
            // then leave the value unset.
            if (!view.IsGroupRow(groupRowHandle))
            {
                return res;
            }

            int childCount = view.GetChildRowCount(groupRowHandle);

            // Only data rows are collected. Nested group rows are skipped, so the list stays empty
            // unless the data rows are direct children.
            for (int n = 0; n < childCount; n++)
            {
                int rh = view.GetChildRowHandle(groupRowHandle, n);
                if (view.IsDataRow(rh))
                {
                    // Contains keeps each handle only once.
                    if (!res.Contains(rh)) res.Add(rh);
                }
            }
            return res;
        }

        /// <summary>
        /// column의 group method 정하기
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView view = (BandedGridView)grid.DefaultView;
            // Group summaries are rebuilt from scratch on every load, after PopulateColumns
            // recreated the columns.
            view.GroupSummary.Clear();

            string strNumber = string.Empty;
            //해당 컬럼만 합계 출력 함
            foreach (GridColumn col in view.Columns)
            {
                if (col.FieldName.IndexOf("ACQ_MONEY") == 0 || col.FieldName.IndexOf("DEP_MONEY") == 0 || col.FieldName.IndexOf("DEP_BY_MONTH") == 0 || col.FieldName.IndexOf("ACCU_CURRENT") == 0 || col.FieldName.IndexOf("ACCU_FROM_OPEN") == 0)
                {
                    // Field names that begin with one of these names and contain FC_ get
                    // Common.NUMBER_DIGIT decimals; example: a NUMBER_DIGIT of 2 gives N2. All
                    // others show whole numbers.
                    if (col.FieldName.IndexOf("FC_") > -1)
                        strNumber = "N" + Common.NUMBER_DIGIT;
                    else
                        strNumber = "N0";

                    col.Summary.Clear();

                    // Plain sum in the view footer.
                    GridColumnSummaryItem col_sum = new GridColumnSummaryItem(SummaryItemType.Sum,
                                                                    col.FieldName,
                                                                    "{0:" + strNumber + "}");
                    col.Summary.Add(col_sum);

                    GridGroupSummaryItem g_col_sum = new GridGroupSummaryItem(SummaryItemType.Sum,
                                                                    col.FieldName,
                                                                    col,
                                                                    "{0:" + strNumber + "}");
                    // The same sum per group, shown under the column in the group footer.
                    view.GroupSummary.Add(g_col_sum);
                }
                else if (col.FieldName.IndexOf("ACCU_MOENY") == 0)
                {
                    if (col.FieldName.IndexOf("FC_") > -1)
                        strNumber = "N" + Common.NUMBER_DIGIT;
                    else
                        strNumber = "N0";

                    col.Summary.Clear();

                    // ACCU_MOENY is running, not additive, so adding it up would overcount. Its
                    // totals are custom and come from grdView_CustomSummaryCalculate.
                    GridGroupSummaryItem g_col_sum = new GridGroupSummaryItem(SummaryItemType.Custom,
                                                    col.FieldName,
                                                    col,
                                                    "{0:" + strNumber + "}");

                    view.GroupSummary.Add(g_col_sum);
                    //기초 금액 칼럼에 합계 넣기
                    GridColumnSummaryItem col_sum = new GridColumnSummaryItem(SummaryItemType.Custom,
                                                                    col.FieldName,
                                                                    "{0:" + strNumber + "}");
                    col.Summary.Add(col_sum);
                }
                else if (col.FieldName.IndexOf("CHIT_NO_OUT") == 0)
                {
                    col.Summary.Clear();

                    col.Summary.BeginUpdate();

                    GridColumnSummaryItem col_sum = new GridColumnSummaryItem();
                    col_sum.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    col_sum.FieldName = col.FieldName;
                    // The format holds no placeholder, so the total footer shows the label text
                    // itself, whatever value the handler sets.
                    col_sum.DisplayFormat = LanguageManager.Instance.getLanguage("lblTOTAL", true);
                    col.Summary.Add(col_sum);


                    GridGroupSummaryItem col_sum1 = new GridGroupSummaryItem();
                    col_sum1.FieldName = col.FieldName;
                    col_sum1.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    col_sum1.ShowInGroupColumnFooter = col;
                    // The group item has no format; the group footer shows the label string that
                    // the summary handler places in TotalValue.
                    view.GroupSummary.Add(col_sum1);

                    col.Summary.EndUpdate();
                }
            }


        }

        #region grid control select와 관련된 함수
        private void selectRows(BandedGridView view, int startRow, int endRow)
        {
            // Nothing is selected unless the drag started on a row and is still over a row. A hit
            // on no row gives a negative handle.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection make the clear and the new range one selection
                // update; ClearSelection leaves only the dragged range selected.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(BandedGridView view, int x, int y)
        {
            // A point over no row gives a negative handle, which selectRows ignores.
            GridHitInfo hi = view.CalcHitInfo(new Point(x, y));

            return hi.RowHandle;
        }
        #endregion

        #region 그리드 적용 콤보박스 리스트 데이터
        //이하 콤보박스
        private DataTable getAccCD()
        {
            //combobox의 데이터 rows

            DataTable dt = null;
            // The account list uses the placeholders {0}..{11} filled by string.Format from the
            // shared codes. The decision value is escaped because it is inserted into the query.
            string str = "SELECT concat(ACC_CD ,' || ', ACCTITLE_NM_" + Config.Instance.configData.languages + ") AS NM , ACC_CD AS CD FROM acclist_info "
                + "WHERE (ISDEL IS NULL OR ISDEL != '1') AND DECISION = '" + escapeSqlValue(Convert.ToString(GlobalData.Instance.data.decision)) + "' AND (ACC_CD LIKE '{0}_' OR ACC_CD LIKE '{1}' "
                + "OR (ACC_CD LIKE '{2}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{3}_')>0 ) OR  "
                + "(ACC_CD LIKE '{4}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{5}_')=0 )"
                + "OR ACC_CD LIKE '{6}' OR ACC_CD LIKE '{7}' OR "
                + "(ACC_CD LIKE '{8}_' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{9}')>0 ) OR"
                + "(ACC_CD LIKE '{10}%' AND (SELECT  COUNT(*) FROM acclist_info WHERE ACC_CD LIKE '{11}_')=0 ));";

            // Each placeholder receives an Account_C200_Manager value: {2} to {5} all take _s213
            // and {8} to {11} all take _s242.
            string q = string.Format(str, Account_C200_Manager._s211, Account_C200_Manager._s212, Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s213, Account_C200_Manager._s217, Account_C200_Manager._s142, Account_C200_Manager._s242, Account_C200_Manager._s242, Account_C200_Manager._s242, Account_C200_Manager._s242);
            DataSet ds = Net_Procedur.Instance.execute(q);


            // Returns null when the query yields no table; the result goes to ucCheckedComboboxAcc
            // in init and in setLanguageforControls.
            if (ds != null && ds.Tables.Count > 0)
                dt = ds.Tables[0];

            return dt;
        }

        //상태 
        private DataTable getState()
        {
            // The VALUE codes are compared as text by getData. "5" stands for all states and must
            // stay in step with that check.
            DataTable tb = new DataTable();
            // A new table is built on every call, so each caller gets the translations of the
            // language active at that moment; both columns hold strings.
            tb.Columns.Add("NAME");
            tb.Columns.Add("VALUE");

            //전체
            tb.Rows.Add(new object[] { LanguageManager.Instance.getLanguage("ALL", true), "5" });
            //1,사용중
            tb.Rows.Add(new object[] { LanguageManager.Instance.getLanguage("State_Use", true), "1" });
            //2,일시중지
            tb.Rows.Add(new object[] { LanguageManager.Instance.getLanguage("State_Pause", true), "2" });
            //3,매각
            tb.Rows.Add(new object[] { LanguageManager.Instance.getLanguage("State_Sell", true), "3" });
            //4,폐기
            tb.Rows.Add(new object[] { LanguageManager.Instance.getLanguage("State_Disabled", true), "4" });

            tb.AcceptChanges();

            return tb;
        }

        #endregion

        private int getLogDataInputCount()
        {
            int count = 0;
            // Counts input log entries for fixed-asset saves. Only a rise in this number is used,
            // to decide whether to reload.
            string query = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setFixedassets_Info%'";
            // The count covers the whole log table and runs on every Activated and every
            // Deactivate.
            DataSet ds = Net_Procedur.Instance.execute(query);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // An empty result leaves the count at 0.
                count = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }
            return count;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; base.Dispose handles the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: Panel1 of splitCt holds the search controls and Panel2 holds both grids
        /// and the navigation bar. Each grid starts with one band, which setGridControlAttribute
        /// removes on the first load, and KeyPreview is turned on for frmFixedAssetsBook_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixedAssetsBook));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucCheckedComboboxAcc = new ucCheckedCombobox();
            this.ucType41 = new ucType4();
            this.ucType12 = new ucType1();
            this.ucDate11 = new ucDate1();
            this.ucDepartment1 = new ucDepartment();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.myGridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.panelControl1.Controls.Add(this.ucCheckedComboboxAcc);
            this.panelControl1.Controls.Add(this.ucType41);
            this.panelControl1.Controls.Add(this.ucType12);
            this.panelControl1.Controls.Add(this.ucDate11);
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
            // ucType12
            // 
            this.ucType12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType12.Appearance.Font")));
            this.ucType12.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType12, "ucType12");
            this.ucType12.Name = "ucType12";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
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
            this.grdView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBand1.AppearanceHeader.Font")));
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmFixedAssetsBook
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmFixedAssetsBook.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmFixedAssetsBook";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
