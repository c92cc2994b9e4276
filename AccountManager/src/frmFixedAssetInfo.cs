/*
 * Shows fixed assets whose acquisition date falls in the chosen range and whose state matches the
 * chosen option, in a grouped, summed, read-only grid. getData runs the list procedure and two VAT
 * queries, then setGridData passes the rows through setDataProcess (money, remaining term,
 * language fallback, VAT fill) before binding, and then applies column visibility, grouping,
 * summaries and captions. Insert, modify, double-click and delete change data through
 * frmFixedAssetManager or soft-delete updates, then reload and mark the touched asset with
 * strFA_CDNeedColor. iInputDataMax is recorded on Deactivate and compared on Activated, so the
 * grid reloads only when log_data_input has grown. Printing in another culture switches the
 * culture, fills the hidden myGridControl1 and switches back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using static AccountManager.AM_Enums;
using HideableGroupRowFooters;
using AM_Net_Manager;
using DevExpress.XtraGrid.Views.Base;
using ValvaVio;

namespace AccountManager
{
    public partial class frmFixedAssetInfo : XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD read when the form last lost focus. It stays 0 until the first
        /// Deactivate, so any positive log maximum triggers a reload on the first activation.
        /// </summary>
        int iInputDataMax = 0;

        /// <summary>
        /// Rows keyed by FA_CD with VAT_YMD and VAT_CHIT_NO, rebuilt by every getData before
        /// binding and read by setDataProcess to fill blank VAT cells. Its contents always belong
        /// to the most recent load.
        /// </summary>
        private System.Data.DataTable vatInfoTable = null;

        #region [생성자]

        public frmFixedAssetInfo()
        {
            // Designer controls must exist before init wires their events and configures them.
            InitializeComponent();
            // The constructor only configures the form; the first data load is deferred to the
            // Shown handler.
            init();
        }

        #endregion

        #region [초기화]

        /// <summary>
        /// Order matters: events are wired and grid options set before the filter controls get
        /// their values, and no data is loaded here.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            // Must run only once, because each call adds another copy of every handler.
            registEvent();

            initControl();

            // The default year is the first four characters of Common.VarCARRYFORWARD_YMD;
            // Substring throws if that string is shorter than four characters.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);

            // These four keys are the only values setRadioIndex turns into state codes 1 to 4; a
            // key added here without a matching case there becomes an empty state code in every
            // query.
            ucType41.init(new object[] { "State_Use", "State_Pause", "State_Sell", "State_Disabled" });

            // Binds the nav bar to this menu's access code, which is also the key under which
            // column widths are stored.
            ucGridNavBar1.init(AccessMenuCode.FIXED_ASSET_INFO);

            // Opens navBarGroup2 at start; Ctrl+P switches the nav bar to navBarGroup3.
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        private void initControl()
        {
            // ShowFindPanel is called only when the panel is not already open.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                // Without a close button the find panel stays open, which grdView_Layout relies on
                // to keep its Tab handling attached to the search box.
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // The auto-filter row is also where setGridData writes saved filter values back after
            // a reload.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsSelection.MultiSelect = true;
            // Whole-row multi-selection feeds both the delete handler and the mouse-drag
            // selection.
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Cells are read-only; rows change only through the frmFixedAssetManager dialog
            // followed by a reload.
            grdView.OptionsBehavior.Editable = false;

            // With focused-cell appearance off, the row colours set in grdView_RowStyle are not
            // overridden inside the focused cell.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }
        #endregion

        #region [이벤트]

        /// <summary>
        /// Sends the current list to the report preview, optionally in another culture, and always
        /// restores the configured culture afterwards.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            //조회되면서 에러난 상태에서 구동되지 않게 막음.
            System.Data.DataTable dataTable = getDataTable();
            // getDataTable returns null while no data source is bound, for example after a failed
            // first load, so printing stops silently.
            if (null == dataTable)
                return;

            if (dataTable.Rows.Count == 0)
            {
                // An empty result shows a message instead of opening an empty report.
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            // When the requested culture differs from the configured one, the visible grid is left
            // alone and the hidden myGridControl1 is filled in the requested culture for the
            // report.
            bool isSameCulture = Config.Instance.configData.languages == cultureName;
            // Saved before the switch so the finally block can restore it.
            string curLanguage = Config.Instance.configData.languages;

            try
            {
                if (!isSameCulture)
                {
                    // The culture must be switched before getData, because getData reads
                    // Config.Instance.configData.languages for the procedure argument and all
                    // column names and captions.
                    Common.SetCountry(cultureName);
                    getData(myGridControl1);
                    ReportManager.Instance.Preview.gridControl = myGridControl1;
                }
                else
                {
                    // Same culture: the report reads the visible grid as it is, including its
                    // grouping and filters.
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }

                // Index 1 of ucDate31.getResult() is the range start and index 2 the range end, as
                // in every other use in this form.
                DateTime startDate = (DateTime)ucDate31.getResult()[1];
                DateTime endDate = (DateTime)ucDate31.getResult()[2];

                // Dates go through DateTimeToString and then StringToShortDateString so the report
                // header uses the short date format.
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(startDate)),
                                          Common.StringToShortDateString(Common.DateTimeToString(endDate)),
                                               ValvaVio.ReportCode.FixedAssetsListExcel_frmFixedAssetsList);
            }
            catch (System.Exception e)
            {
                // Any report failure is shown as an error box; the finally block still runs.
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Restores the configured culture even after an exception; the visible grid is not
                // reloaded, since it was never changed.
                if (!isSameCulture) { Common.SetCountry(curLanguage); }
            }

        }

        /// <summary>
        /// Connects form, grid and nav bar events to the handlers below.
        /// </summary>
        private void registEvent()
        {
            Shown += new EventHandler(frmFixedAssetInfo_Shown);
            Activated += new EventHandler(frmFixedAssetInfo_Activated);
            Deactivate += new EventHandler(frmFixedAssetInfo_Deactivate);
            LocationChanged += new EventHandler(frmFixedAssetInfo_LocationChanged);
            FormClosed += new FormClosedEventHandler(frmFixedAssetInfo_FormClosed);
            // Because KeyPreview is set in the designer, this receives keys typed in child
            // controls before they do.
            KeyDown += new KeyEventHandler(frmFixedAssetInfo_KeyDown);

            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);

            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);

            // MouseDown, MouseMove and MouseUp together implement drag selection through
            // startRowHandle and currentRowHandle.
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);

            // Layout re-hooks the Tab handling of the find panel's search box whenever the grid
            // lays itself out.
            grdView.Layout += new EventHandler(grdView_Layout);

            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            // Print uses its own delegate type because it receives the culture name to print in.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
        }

        // 고정자산 관리 수정기능 추가
        void ucGridNavBar1_NavBarModify()
        {
            // Cleared first so that a cancelled or failed edit leaves no row highlighted.
            strFA_CDNeedColor = string.Empty;
            // Requires a focused data row; group rows have negative handles and are ignored.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                string selectedFa_cd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "FA_CD").ToString();
                // Only CHITDETAIL_CD of a record not soft-deleted is needed here; ISDEL '1' marks
                // records removed by the delete handler.
                string queryStringVAT = "select CHITDETAIL_CD from FIXEDASSETS_INFO where FA_CD='" + toSqlValue(selectedFa_cd) + "' and (ISDEL IS NULL OR ISDEL != '1')";
                DataSet dsVAT = Net_Procedur.Instance.execute(queryStringVAT);
                if (dsVAT != null && dsVAT.Tables.Count > 0)
                {
                    // No matching live record shows the MsgNoHavePermission message instead of
                    // opening the editor.
                    if (dsVAT.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsVAT.Tables[0].Rows[0];
                        string CHITDETAIL_CD = dr["CHITDETAIL_CD"].ToString();

                        // Opens the editor in 수정 mode with empty VAT number and date, unlike the
                        // double-click path, which looks both up first.
                        frmFixedAssetManager frmFixedAssetManager = new frmFixedAssetManager(selectedFa_cd, grdView, 입력상태.수정, "", "", CHITDETAIL_CD);
                        if (null == frmFixedAssetManager) return;

                        // Only an OK result reloads; the reload must come before the highlight and
                        // scroll, because scrollToRowWithCD searches the rows of the new data.
                        if (frmFixedAssetManager.ShowDialog() == DialogResult.OK)
                        {
                            getData(gridControl);
                            strFA_CDNeedColor = selectedFa_cd;
                            scrollToRowWithCD(selectedFa_cd);
                        }
                    }
                    else
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OK);
                    }
                }
            }
        }
        #region 고정자산 삭제

        void ucGridNavBar1_NavBarDelete()
        {
            // Deletion is soft: both tables keep the rows with ISDEL set to '1', and every query
            // in this form excludes such rows.
            string deleteQueryString = "UPDATE fixedassets_info SET ISDEL = '1' WHERE FA_CD = '{0}'";
            string deleteExceptionString = "UPDATE fixedassets_exception SET ISDEL = '1' WHERE FA_CD = '{0}'";//28bsvc355
            // A focused data row is required even though the action applies to the whole
            // selection.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                // Group rows have negative handles and are dropped, e.g. a selection of handles
                // -1, 3 and 5 deletes two assets and the prompt shows Count : 2.
                int[] selectedRowHandles = grdView.GetSelectedRows().Where(h => h >= 0).ToArray();

                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgDelQuestionAsset") + "\nCount : " + selectedRowHandles.Length, "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.YES)
                {
                    
                    foreach (int dr in selectedRowHandles)
                    {
                        // The code has its single quotes doubled by toSqlValue before it is placed
                        // into both statements at {0}.
                        string FA_CD_Parameter = toSqlValue(grdView.GetRowCellValue(dr, "FA_CD").ToString());
                        // The two updates run one after the other per asset, and their results are
                        // not checked.
                        Net_Procedur.Instance.execute(string.Format(deleteQueryString, FA_CD_Parameter));
                        Net_Procedur.Instance.execute(string.Format(deleteExceptionString, FA_CD_Parameter));
                    } 
                    // A single reload after all updates refreshes the grid and its summaries.
                    getData(gridControl);
                }
            }
        }

        #endregion

        #region 고정자산 등록

        /// <summary>
        /// Opens an empty editor for a new asset, then reloads and highlights whatever code the
        /// dialog reports.
        /// </summary>
        void ucGridNavBar1_NavBarInsert()
        {
            frmFixedAssetManager frmFixedAssetManager = new frmFixedAssetManager();
            if (null == frmFixedAssetManager) return;

            // The editor is shown without a maximize button.
            frmFixedAssetManager.MaximizeBox = false;

            // The OK branch is empty, so the code below runs after any way of closing the dialog.
            if (frmFixedAssetManager.ShowDialog() == DialogResult.OK)
            {
            }
            
            // globalFA_CD is read after the dialog has closed; it becomes the code painted
            // RoyalBlue by grdView_RowStyle.
            strFA_CDNeedColor = frmFixedAssetManager.globalFA_CD;
            frmFixedAssetManager = null;

            getData(gridControl);
            // If the code is not among the reloaded rows, scrollToRowWithCD falls back to the
            // first selected row.
            scrollToRowWithCD(strFA_CDNeedColor);
        }

        #endregion
        #endregion

        #region [기능 - 메소드]

        /// <summary>
        /// Refreshes the form title, search button, option check box, both filter controls and the
        /// nav bar in the current language.
        /// </summary>
        private void setLanguageforControls()
        {
          

            Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_28");
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");
            chkOptionFilter.Text = LanguageManager.Instance.getLanguage("chkOptionFilter");

            ucDate31.changeLanguage();
            ucType41.changeLanguage();

            // The nav bar also receives the grid view so it can translate what it shows for it.
            ucGridNavBar1.changeLanguage(grdView, "");
        }

        /// <summary>
        /// Sets view options and translates every column caption by its field name, then sizes the
        /// visible columns for the grid's font.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {

            // Returns quietly when there is no grid or view, e.g. during teardown.
            if (grid == null || null == grid.DefaultView) return;

            GridView view = grid.DefaultView as GridView;


            // Fixed column widths with a horizontal scroll bar always shown, so the wide name
            // columns are not squeezed.
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;

            foreach (GridColumn column in view.Columns)
            {
                // Matches are by substring and the first match wins, so the longer names must come
                // first: CSD_ACCTITLE_NM contains ACCTITLE_NM and DESCRIPTION2 contains
                // DESCRIPTION. Any field with no listed pattern uses its own field name as the
                // language key.
                if (column.FieldName.IndexOf("DESCRIPTION2") > -1) column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                else if (column.FieldName.IndexOf("DESCRIPTION") > -1) column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION");
                else if (column.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) column.Caption = LanguageManager.Instance.getLanguage("CSD_ACCTITLE_NM");
                else if (column.FieldName.IndexOf("ACCTITLE_NM") > -1) column.Caption = LanguageManager.Instance.getLanguage("ACCTITLE_NM");
                else if (column.FieldName.IndexOf("ETC") > -1) column.Caption = LanguageManager.Instance.getLanguage("ETC");
                else if (column.FieldName.IndexOf(string.Format("DEP_NAME_KOR", new object[] { })) > -1) column.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else if (column.FieldName.IndexOf(string.Format("DEP_NAME_ENG", new object[] { })) > -1) column.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else if (column.FieldName.IndexOf(string.Format("DEP_NAME_VIET", new object[] { })) > -1) column.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                else if (column.FieldName.IndexOf("BALANCE_MONEY") > -1) column.Caption = LanguageManager.Instance.getLanguage("lblBalanceValue");
                else if (column.FieldName.IndexOf("ACQ_MONEY") > -1) column.Caption = LanguageManager.Instance.getLanguage("ACQMONEY") + "(VND)";
                else if (column.FieldName.IndexOf("FC_ACQMONEY") > -1) column.Caption = LanguageManager.Instance.getLanguage("ACQMONEY") + "(USD)";
                else if (column.FieldName.IndexOf(" ") > -1) column.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (column.FieldName.IndexOf("STORE_NM") > -1) column.Caption = LanguageManager.Instance.getLanguage("lblstore_nm");
                else if (column.FieldName.IndexOf("FADEP_ACC_CD") > -1) column.Caption = string.Format("{0} ({1})", LanguageManager.Instance.getLanguage("lbl_DepFixed"), LanguageManager.Instance.getLanguage("lblcode"));
                else if (column.FieldName.IndexOf("FAEX_ACC_CD") > -1) column.Caption = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed_CD");
                else if (column.FieldName.IndexOf("CUSTOM_DEPARTMENT_CD") > -1) column.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_CD");
                else if (column.FieldName.IndexOf("FA_NM_EN") > -1) column.Caption = LanguageManager.Instance.getLanguage("FA_NM") + "(ENG)";
                else if (column.FieldName == "DEP_MONTH") column.Caption = LanguageManager.Instance.getLanguage("DEPMONTH");
                else if (column.FieldName.IndexOf("MANAGEMENT_NM") > -1) column.Caption = LanguageManager.Instance.getLanguage("lblManagement_Code");
                else column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);

                // The per-language name columns are overridden after the chain; all three language
                // variants share one caption, and DEP_NAME_* ends up with lblPLACEZONE, replacing
                // the DEPARTMENT_NAME caption set above.
                if (column.FieldName.IndexOf("FADEP_NM_") == 0)
                {
                    if (column.FieldName == "FADEP_NM_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lbl_DepFixed");                        
                    }
                    if (column.FieldName == "FADEP_NM_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lbl_DepFixed");
                    }
                    if (column.FieldName == "FADEP_NM_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lbl_DepFixed");
                    }
                }
                if (column.FieldName.IndexOf("FAEX_NM_") == 0)
                {
                    if (column.FieldName == "FAEX_NM_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed");
                    }
                    if (column.FieldName == "FAEX_NM_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed");
                    }
                    if (column.FieldName == "FAEX_NM_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed");
                    }
                }
                if (column.FieldName.IndexOf("FA_ACC_NM_") == 0)
                {
                    if (column.FieldName == "FA_ACC_NM_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("FA_ACC_NM");
                    }
                    if (column.FieldName == "FA_ACC_NM_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("FA_ACC_NM");
                    }
                    if (column.FieldName == "FA_ACC_NM_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("FA_ACC_NM");
                    }
                }
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (column.FieldName == "DEP_NAME_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
                    }
                    if (column.FieldName == "DEP_NAME_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
                    }
                    if (column.FieldName == "DEP_NAME_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
                    }
                }

                // Runs after setGridControlAttribute has hidden columns, because getData calls
                // this in its finally block after setGridData, so only shown columns are resized.
                if (column.Visible)
                {
                    Common.SetWithForGird(grid.Font, column);
                }
            }

        }

        /// <summary>
        /// Re-localizes the open form; a hidden form is skipped and will reload through its own
        /// events later.
        /// </summary>
        public void changeLanguage()
        {
            if (!Visible)
                return;

            // Reloading first regenerates the language-dependent columns and names before the
            // captions are reset.
            getData(gridControl);

            setLanguageforControls();
        }
        #region [기능 - 데이타테이블 뽑아내기]
        /// <summary>
        /// Returns the table behind the main grid, or null when nothing is bound yet.
        /// </summary>
        private System.Data.DataTable getDataTable()
        {
            System.Data.DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                // The data source must be a DataView, as setGridData binds; anything else gives
                // null from the as cast and the Table access throws.
                dt = (gridControl.DataSource as System.Data.DataView).Table;
            }

            return dt;
        }
        #endregion
        #region [기능 - 폼이벤트처리]
        //Local property 폼테두리 적용. 
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies the form border painter used for this form's frame.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        private void frmFixedAssetInfo_Shown(object sender, EventArgs e)
        {
            // The second grid exists only as an off-screen source for printing in another culture.
            myGridControl1.Visible = false;

            /// 추가 : 고정 자산 정보는 시작 하면 그리드 정보를 쿼리 하고 로그 쿼리시점을 잡아서 입력값 구하기.
            /// 데이타 입력에 비해 조회로 얻은 로그 쿼리시점이 
            /// 오래되었으면 다시 그리드 갱신, 같으면 그냥 두기.
            getData(gridControl);

            //일본어 등 기타 다른 언어에 대한 처리
            setLanguageforControls();

        }

        /// <summary>
        /// Reloads only when the input log has grown since the form last lost focus, e.g.
        /// Deactivate stored 120, another screen logs inputs so the max is 123, and on return 123
        /// &gt; 120 reloads; at 120 the grid and its selection stay as they were.
        /// </summary>
        private void frmFixedAssetInfo_Activated(object sender, EventArgs e)
        {
            // No refresh while the form is still being initialized.
            if (!IsInitializing)
            {
                //탭 이동할 때마다 데이타 갱신.
                //입력기록이 다시 입력된 것으로 판명되면 그때 목록 갱신하도록 추가

                int result = getLogDataInputMax();
                if (result > iInputDataMax)
                {
                    getData(gridControl);
                }

                // Refreshes the nav bar's visibility state on every activation, whether or not
                // data was reloaded.
                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmFixedAssetInfo_Deactivate(object sender, EventArgs e)
        {
            // Takes the snapshot with one log query each time the form loses focus.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmFixedAssetInfo_LocationChanged(object sender, EventArgs e)
        {
            // A shown tooltip is closed when the form moves.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmFixedAssetInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 실행화면 닫을 시 화면안내 닫기.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Keyboard shortcuts for the form; KeyData includes modifiers, so Control combinations
        /// need their own cases.
        /// </summary>
        private void frmFixedAssetInfo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    {
                        //grid가 눌러졌으면. 항상처리하기
                        bool inbool = false;
                        // When a control inside the nav bar has focus, Enter is left alone.
                        if (null != ucGridNavBar1.ActiveControl)
                        {
                            inbool = ucGridNavBar1.ActiveControl.Focused;
                        }

                        // Enter on the grid opens the editor like a double-click; Enter anywhere
                        // else outside the nav bar reloads the list.
                        if (gridControl.Focused)
                        {
                            grdView_DoubleClick(grdView, null);
                        }
                        else if (!inbool)
                        {
                            getData(gridControl);
                        }
                    }
                    break;
                // Escape and Down are matched only so they do nothing here.
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
                case Keys.Insert:
                    {
                        ucGridNavBar1_NavBarInsert();
                    }
                    break;
                case Keys.Delete:
                    {
                        // Plain Delete acts only while the grid control has focus, whereas Ctrl+D
                        // deletes from anywhere on the form.
                        if (gridControl.Focused)
                            ucGridNavBar1_NavBarDelete();
                    }
                    break;
                case Keys.Control | Keys.Q:
                    {
                        // Ctrl+Q closes the form, which also closes any open tooltip through
                        // FormClosed.
                        this.Close();
                    }
                    break;
                case Keys.Control | Keys.F:
                    {
                        // Ctrl+F reopens the find panel.
                        grdView.ShowFindPanel();
                    }
                    break;
                case Keys.Control | Keys.P:
                    {
                        ucGridNavBar1.showGroup("navBarGroup3");
                    }
                    break;
                case Keys.Control | Keys.I:
                    {
                        ucGridNavBar1_NavBarInsert();
                    }
                    break;
                case Keys.Control | Keys.E:
                    {
                        ucGridNavBar1_NavBarModify();
                    }
                    break;
                case Keys.Control | Keys.D:
                    {
                        ucGridNavBar1_NavBarDelete();
                    }
                    break;
                case Keys.Control | Keys.H:
                    {
                        // Ctrl+H opens the editor for the focused row, the same as a double-click.
                        grdView_DoubleClick(grdView, null);
                    }
                    break;
                case Keys.F3:
                    {
                        // F3 toggles the nav pane.
                        ucGridNavBar1.changeNavPaneState();
                    }
                    break;
                default:
                    break;
            }

        }

        #endregion



        /// <summary>
        /// 고정자산 조회
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // The search is refused when the date range does not fit the accounting system
            // currently in use.
            DateTime startDate = (DateTime)ucDate31.getResult()[1];
            DateTime endDate = (DateTime)ucDate31.getResult()[2];

            // When the company has an old database and the 200 system, the range is compared with
            // the 200 start date D: in 200 mode a start or end before D prompts a change, and in
            // the other mode a start or end on or after D prompts. A range from D minus 10 days to
            // D plus 5 days therefore prompts in either mode.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string c200StartDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime c200StartDateTime = Common.StringToDateTime(c200StartDate);
                //보기기간 중 시작날짜나 끝 날짜가 회계개선일보다 이전 날짜이고 현재 회계제도가 200일때 
                //팝업메시지를 표시하고 회계제도 변경시겨줌.
                if (Common.is200 && (startDate.Date < c200StartDateTime.Date || endDate.Date < c200StartDateTime.Date))
                {
                    // Only the change-of-system prompt appears on these paths; the grid is not
                    // reloaded.
                    Common.SearchChangeDecisionType(MdiParent);
                }
                //보기기간 중 시작날짜나 끝 날짜가 회계개선일보다 이후이고 현재 회계제도가 제133호일때
                //팝업메시지를 표시하고 회계제도 변경시겨줌.
                else if (!Common.is200 && (startDate.Date >= c200StartDateTime.Date || endDate.Date >= c200StartDateTime.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    // A plain search clears any insert or edit highlight before loading.
                    strFA_CDNeedColor = string.Empty;
                    getData(gridControl);

                    // Called after loading so the nav bar records the current visible values.
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                string c133StartDate = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime c133StartDateTime = Common.StringToDateTime(c133StartDate);
                if (Common.is133 && (startDate.Date < c133StartDateTime.Date || endDate.Date < c133StartDateTime.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is133 && (startDate.Date >= c133StartDateTime.Date || endDate.Date >= c133StartDateTime.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    strFA_CDNeedColor = string.Empty;
                    getData(gridControl);

                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {
                // Without an old database there is no switch date to check, so the search loads at
                // once.
                strFA_CDNeedColor = string.Empty;
                getData(gridControl);

                ucGridNavBar1.setCurrentVisibleValue();
            }
        }

        /// <summary>
        /// 고정자산 조회
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form is closed in the finally block, even when a query throws.
            Common.ShowWaitForm(this);

            string culture = Config.Instance.configData.languages;
            string strState = (string)ucType41.getResult();

            // The state key becomes code 1 to 4, or empty for an unknown key, which then goes into
            // both the procedure call and the VAT queries.
            strState = setRadioIndex(strState);
            DateTime dtFrom = (DateTime)ucDate31.getResult()[1];
            DateTime dtTo = (DateTime)ucDate31.getResult()[2];

            try
            {
                // The procedure receives culture, accounting decision, dates as yyyy-MM-dd and the
                // state code; the dates are used for the range on this screen.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_Getfixedassets_info, Net_DB.Net_DB_Company, culture, GlobalData.Instance.data.decision, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"), strState);
                // First VAT source: VAT date and number stored on the asset record itself, for
                // live assets in the same state whose ACQ_YMD lies in the range, both ends
                // included.
                string str = "SELECT FA_CD,VAT_YMD,VAT_CHIT_NO from fixedassets_info FX \r\n                            WHERE FX.STATE = '" + strState + "' AND VAT_YMD != '' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND CAST(ACQ_YMD AS datetime) >= CAST('" + dtFrom.ToString("yyyy-MM-dd") + "' AS datetime) AND CAST(ACQ_YMD AS datetime) <= CAST('" + dtTo.ToString("yyyy-MM-dd") + "' AS datetime) ";
                vatInfoTable = Net_Procedur.Instance.executeTable(str);
                // Second VAT source: the linked voucher detail, joined through CHIT_CD_OUT when it
                // is set and otherwise through CHIT_CD_IN. It is a LEFT JOIN, so assets without a
                // dated voucher still appear with null VAT fields.
                string VatInfoQueryString = "SELECT FA_CD,CDI.VAT_YMD,CDI.VAT_CHIT_NO from fixedassets_info FX LEFT JOIN chitdetailinfo AS CDI ON ((FX.CHIT_CD_OUT IS NOT NULL AND FX.CHIT_CD_OUT != '' AND CDI.CHIT_CD = FX.CHIT_CD_OUT) OR ((FX.CHIT_CD_OUT IS NULL OR FX.CHIT_CD_OUT = '') AND FX.CHIT_CD_IN IS NOT NULL AND FX.CHIT_CD_IN != '' AND CDI.CHIT_CD = FX.CHIT_CD_IN)) AND CDI.VAT_YMD != '' AND (CDI.ISDEL IS NULL OR CDI.ISDEL != '1')\r\n                            WHERE FX.STATE = '" + strState + "' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND CAST(ACQ_YMD AS datetime) >= CAST('" + dtFrom.ToString("yyyy-MM-dd") + "' AS datetime) AND CAST(ACQ_YMD AS datetime) <= CAST('" + dtTo.ToString("yyyy-MM-dd") + "' AS datetime) ";
                DataTable vatInfoTable2 = Net_Procedur.Instance.executeTable(VatInfoQueryString);

                // Merges the two sources with the asset's own values first: a row from the voucher
                // query is imported only when its FA_CD is not yet present. If one asset matches
                // several voucher rows, only the first one gets in, because the Select finds it
                // afterwards.
                foreach (DataRow row in vatInfoTable2.Rows)
                {
                    DataRow[] rows2Change = vatInfoTable.Select("FA_CD = '" + row["FA_CD"].ToString() + "'");
                    if (rows2Change.Length == 0)
                        vatInfoTable.ImportRow(row);
                }

                // Only the first table of the procedure result is shown.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataTable dataTable = ds.Tables[0];

                    // The department column is added before binding because
                    // setGridControlAttribute hides it and groups by it.
                    addCustomDepartmentCDColumn(dataTable);

                    DataView dataView = dataTable.DefaultView;

                    // setGridData also runs setDataProcess, which reads the vatInfoTable just
                    // built, so the VAT queries must come first.
                    setGridData(grid, dataView);
                }
            }
            catch (Exception e)
            {
                // Any query or processing error is shown, and the grid keeps its previous data.
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are applied even after an error, and always after
                // setGridControlAttribute has set visibility.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }

        }

        /// <summary>
        /// 언어선택에 따른 부서코드 표기값
        /// </summary>
        /// <param name="temp"></param>
        private void addCustomDepartmentCDColumn(DataTable temp)
        {
            // Adds CUSTOM_DEPARTMENT_CD, holding the department name in the configured language,
            // as the first grouping key.
            if (temp == null)
            {
                return;
            }

            DataColumn column0 = new DataColumn("CUSTOM_DEPARTMENT_CD", typeof(string));
            column0.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_CD");
            column0.MaxLength = 50;
            // Each load gets a fresh table from the procedure, so the column is added once per
            // table; adding it twice to one table would throw.
            temp.Columns.Add(column0);

            //언어에 따른 부서코드 값 입력
            string languageCol = "DEP_NAME_" + Config.Instance.configData.languages;
            // This runs before setDataProcess applies the language fallback, so a row that has
            // only another language's name keeps DBNull here and falls into the empty group.
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow row = temp.Rows[i];
                // Blank, whitespace-only and the literal text "<Null>" all leave the cell as
                // DBNull.
                if (row[languageCol] != null && !string.IsNullOrEmpty(row[languageCol].ToString().Trim()))
                {
                    string localName = row[languageCol].ToString();
                    if (localName != "<Null>")
                        row["CUSTOM_DEPARTMENT_CD"] = localName;
                }
            }
        }

        /// <summary>
        /// 그리드 셋팅
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dv"></param>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Binds the view to the rows while keeping the user's focused row and column filters
            // across the reload.
            if (null == dv)
                return;

            if (grid == null || null == grid.DefaultView)
                return;

            GridView view = grid.DefaultView as GridView;

            //데이터에 그루핑, 필터 등 조작이 있을 경우를 위한 처리.
            int curFocusedRowHandle = view.FocusedRowHandle;

            // The active filters are copied before rebinding because PopulateColumns recreates the
            // columns they belong to.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] tempViewActiveFilter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo viewColumnFilterInfo = view.ActiveFilter[i];
                tempViewActiveFilter[i] = viewColumnFilterInfo;
            }

            // bDataProcess defaults to true; passing false binds the rows without recalculating
            // money, terms, names and VAT.
            if (bDataProcess)
                setDataProcess(dv);
            grid.DataSource = dv;
            // Rebuilds the columns from the new table, sizes them to content and turns auto width
            // off again.
            view.PopulateColumns();
            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;
            // Re-applies the text in the find panel to the new rows.
            view.ApplyFindFilter(view.FindFilterText);

            //그리드 컨트롤 셋팅
            setGridControlAttribute(grid);
            //그리드 summary item 셋팅
            setGridColumnSummaryItem(grid);

            // Focus returns only if the old handle still exists, e.g. a focus of 12 is dropped
            // when the reload yields only 10 rows.
            if (curFocusedRowHandle >= 0 && view.RowCount > curFocusedRowHandle)
                view.FocusedRowHandle = curFocusedRowHandle;

            // Each saved filter is written back into the auto-filter row of the column with the
            // same field name; columns that no longer exist are skipped.
            for (int i = 0; i < tempViewActiveFilter.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo viewColumnFilterInfo = tempViewActiveFilter[i];
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns[viewColumnFilterInfo.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, viewColumnFilterInfo.Filter.Value);
            }
        }

        /// <summary>
        /// 고정자산 정보 셋팅
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            // End of the range; remainTerm_Calcurate counts up to it instead of today when
            // chkOptionFilter is checked.
            DateTime dtTo = (DateTime)ucDate31.getResult()[2];

            string culture = Config.Instance.configData.languages;

            // All three passes walk the underlying table, so rows hidden by filters are processed
            // too.
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();
                //grdFXBase: 자산계정과목추가
                row[string.Format("FA_ACC_NM_{0}", culture)] = string.Format("{0}    ({1})", row[string.Format("FA_ACC_NM_{0}", culture)].ToString(), row["FA_ACC_CD"].ToString());
                // Compared as text, so only an exact "0" takes the else branch. Otherwise
                // HANG_MONEY is added to ACQ_MONEY and subtracted again for the balance: ACQ 1000
                // and HANG 200 give ACQ 1200 and BALANCE 1000.
                if (row["HANG_MONEY"].ToString() != "0")
                {
                    row["ACQ_MONEY"] = StringEx.ToDouble(row["ACQ_MONEY"].ToString()) + StringEx.ToDouble(row["HANG_MONEY"].ToString());
                    row["BALANCE_MONEY"] = StringEx.ToDouble(row["ACQ_MONEY"].ToString()) - StringEx.ToDouble(row["HANG_MONEY"].ToString());
                }
                else
                {
                    // Without HANG_MONEY the balance equals the acquisition amount.
                    row["BALANCE_MONEY"] = StringEx.ToDouble(row["ACQ_MONEY"].ToString());
                }
 
                // REMAIN_TERM is stored as the text returned by remainTerm_Calcurate.
                row["REMAIN_TERM"] = remainTerm_Calcurate(row["USE_YMD"].ToString(), row["DEP_MONTH"].ToString(), dtTo);
                row.EndEdit();
            }

            // Fills every language variant of each name column with the fallback choice from
            // getLanguage, so all variants hold the same text for a row.
            foreach (DataRow item in dv.Table.Rows)
            {
                item.BeginEdit();

                if (item.Table.Columns.Contains("DEP_NAME_KOR"))
                {
                    item["DEP_NAME_KOR"] = getLanguage(item, "DEP_NAME_");
                }
                if (item.Table.Columns.Contains("DEP_NAME_ENG"))
                {
                    item["DEP_NAME_ENG"] = getLanguage(item, "DEP_NAME_");
                }
                if (item.Table.Columns.Contains("DEP_NAME_VIET"))
                {
                    item["DEP_NAME_VIET"] = getLanguage(item, "DEP_NAME_");
                }


                if (item.Table.Columns.Contains("FADEP_NM_KOR"))
                {
                    item["FADEP_NM_KOR"] = getLanguage(item, "FADEP_NM_");
                }
                if (item.Table.Columns.Contains("FADEP_NM_ENG"))
                {
                    item["FADEP_NM_ENG"] = getLanguage(item, "FADEP_NM_");
                }
                if (item.Table.Columns.Contains("FADEP_NM_VIET"))
                {
                    item["FADEP_NM_VIET"] = getLanguage(item, "FADEP_NM_");
                }

                if (item.Table.Columns.Contains("FAEX_NM_KOR"))
                {
                    item["FAEX_NM_KOR"] = getLanguage(item, "FAEX_NM_");
                }
                if (item.Table.Columns.Contains("FAEX_NM_ENG"))
                {
                    item["FAEX_NM_ENG"] = getLanguage(item, "FAEX_NM_");
                }
                if (item.Table.Columns.Contains("FAEX_NM_VIET"))
                {
                    item["FAEX_NM_VIET"] = getLanguage(item, "FAEX_NM_");
                }

                if (item.Table.Columns.Contains("FA_ACC_NM_KOR"))
                {
                    item["FA_ACC_NM_KOR"] = getLanguage(item, "FA_ACC_NM_");
                }
                if (item.Table.Columns.Contains("FA_ACC_NM_ENG"))
                {
                    item["FA_ACC_NM_ENG"] = getLanguage(item, "FA_ACC_NM_");
                }
                if (item.Table.Columns.Contains("FA_ACC_NM_VIET"))
                {
                    item["FA_ACC_NM_VIET"] = getLanguage(item, "FA_ACC_NM_");
                }

                item.EndEdit();
            }

            // Third pass: a blank VAT date is filled from vatInfoTable, then any VAT date is
            // rewritten as a short date string in the current culture.
            foreach (DataRow temp in dv.Table.Rows)
            {
                temp.BeginEdit();
                if (temp["VAT_YMD"] == null || String.IsNullOrEmpty(temp["VAT_YMD"].ToString()))
                {
                    if (vatInfoTable != null && vatInfoTable.Rows.Count > 0)
                    {
                        string FA_CD = temp["FA_CD"].ToString();
                        // The first match by FA_CD supplies both VAT date and number; an imported
                        // row may carry nulls, which the next check then skips.
                        DataRow[] vatInfoRow = vatInfoTable.Select("FA_CD = '" + FA_CD + "'");
                        if (vatInfoRow != null && vatInfoRow.Length > 0)
                        {
                            temp["VAT_YMD"] = vatInfoRow[0]["VAT_YMD"];
                            temp["VAT_CHIT_NO"] = vatInfoRow[0]["VAT_CHIT_NO"];
                        }
                    }
                }
                if (temp["VAT_YMD"] != null && !String.IsNullOrEmpty(temp["VAT_YMD"].ToString()))
                {
                    // Assumes the stored text can be parsed by Common.StringToDateTime.
                    temp["VAT_YMD"] = Common.StringToDateTime(temp["VAT_YMD"].ToString()).ToShortDateString();
                }
                temp.EndEdit();
            }
        }


        /// <summary>
        /// 언어에 따른 사용처처리함수
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            // Picks a name for the configured language, falling back to the others: KOR tries KOR,
            // ENG, VIET; ENG tries ENG, VIET, KOR; VIET tries VIET, ENG, KOR. A missing column
            // counts as empty.
            string outResult = string.Empty;

            string curKOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string curENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string curVIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            string language = Config.Instance.configData.languages;
            // Later assignments win, so they are written from lowest to highest priority, e.g.
            // with ENG configured, KOR "부서", ENG empty and VIET "Phong", the result is "Phong".
            switch (language)
            {
                case "KOR":
                    {
                        if (curVIET != string.Empty) outResult = curVIET;
                        if (curENG != string.Empty) outResult = curENG;
                        if (curKOR != string.Empty) outResult = curKOR;
                    }
                    break;
                case "ENG":
                    {
                        if (curKOR != string.Empty) outResult = curKOR;
                        if (curVIET != string.Empty) outResult = curVIET;
                        if (curENG != string.Empty) outResult = curENG;
                    }
                    break;
                case "VIET":
                    {
                        if (curKOR != string.Empty) outResult = curKOR;
                        if (curENG != string.Empty) outResult = curENG;
                        if (curVIET != string.Empty) outResult = curVIET;
                    }
                    break;
                // Any other language setting returns an empty string, and setDataProcess then
                // blanks every name column.
                default:
                    break;
            }

            return outResult;
        }

        /// <summary>
        /// 잔여기간계산
        /// </summary>
        /// <param name="sStartInfo"></param>
        /// <param name="sDepMonth"></param>
        /// <returns></returns>
        private string remainTerm_Calcurate(string sStartInfo, string sDepMonth, DateTime NowSearchEndTime)
        {
            // An empty depreciation period counts as 0 months, so the remaining term is 0.
            if (string.IsNullOrEmpty(sDepMonth))
            {
                sDepMonth = "0";
            }

            string nRemainTerm = "";
            string nRealTerm = "";
            string[] arrFileDat;

            // A decimal period is turned into whole months by dropping the fraction and adding
            // one: "12.5" becomes 13, and so does "12.0".
            if (!sDepMonth.IndexOf('.').Equals(-1))
            {
                arrFileDat = sDepMonth.Split('.');
                sDepMonth = (Int32.Parse(arrFileDat[0]) + 1).ToString();
            }

            // USE_YMD that cannot be parsed throws here, and getData's catch reports it.
            DateTime dt1 = System.Convert.ToDateTime(Common.StringToShortDateString(sStartInfo));
            DateTime dt2 = NowSearchEndTime;
            DateTime dt3 = new DateTime(Math.Abs(dt2.Subtract(dt1).Ticks));
            DateTime startTime = System.Convert.ToDateTime(sStartInfo);
            // Elapsed months are days / 30 (integer division) + 1, counted to the range end when
            // the option is checked and to today otherwise, e.g. 95 days gives 3 + 1 = 4.
            if (chkOptionFilter.Checked)
                nRealTerm = (NowSearchEndTime.Subtract(startTime.Date).Days / 30 + 1).ToString();
            else
                nRealTerm = (DateTime.Now.Subtract(startTime.Date).Days / 30 + 1).ToString();
            // The result never goes below 0, e.g. a period of 36 with 4 elapsed gives 32, and one
            // of 3 gives 0.
            if (System.Convert.ToInt32(sDepMonth) - System.Convert.ToInt32(nRealTerm) > 0)
            {
                nRemainTerm = (System.Convert.ToInt32(sDepMonth) - System.Convert.ToInt32(nRealTerm)).ToString();
            }
            else
            {
                nRemainTerm = "0";
            }
            return nRemainTerm;
        }

        /// <summary>
        /// 쿼리 문자열 값의 작은따옴표 처리
        /// </summary>
        private static string toSqlValue(string value)
        {
            // Doubles each single quote so a value can be placed inside quotes in a SQL literal;
            // null becomes empty.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region 자산 할부 정보 vat-date

        /// <summary>
        /// Returns an asset's VAT date: its own stored value if present, otherwise the date from
        /// its linked voucher detail, otherwise an empty string.
        /// </summary>
        public string GetDateVAT(string FA_CD)
        {
            string queryString = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                WHERE FA_CD='" + toSqlValue(FA_CD) + "' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";
            DataTable dt = Net_Procedur.Instance.executeTable(queryString);
            if (dt != null && dt.Rows.Count > 0)
            {
                // The stored value is returned as it is, without the short-date formatting used
                // for the voucher branch.
                return dt.Rows[0]["VAT_YMD"].ToString();
            }
            else
            {
                string queryStringCN = "select CHIT_CD_IN,CHIT_CD_OUT from fixedassets_info where FA_CD='" + toSqlValue(FA_CD) + "'";
                DataSet ds = Net_Procedur.Instance.execute(queryStringCN);
                // Expects the call to return a DataSet with at least one table.
                DataTable dt2 = ds.Tables[0];
                if (dt2.Rows.Count == 0)
                    return "";
                else
                {
                    string chit_cd_in = dt2.Rows[0]["CHIT_CD_IN"].ToString();
                    string chit_cd_out = dt2.Rows[0]["CHIT_CD_OUT"].ToString();
                    string tempchit_cd = "";
                    if (!string.IsNullOrEmpty(chit_cd_in))
                    {
                        tempchit_cd = chit_cd_in;
                    }

                    if (!string.IsNullOrEmpty(chit_cd_out))
                    {
                        // CHIT_CD_OUT is assigned last, so it wins when both codes are set, the
                        // same priority as the join in getData.
                        tempchit_cd = chit_cd_out;
                    }

                    if (tempchit_cd == "")
                        return "";

                    queryStringCN = "select VAT_YMD from chitdetailinfo where (ISDEL IS NULL OR ISDEL != '1') AND chit_cd='" + toSqlValue(tempchit_cd) + "'  AND VAT_YMD != ''";
                    ds = Net_Procedur.Instance.execute(queryStringCN);
                    DataTable dt3 = ds.Tables[0];
                    if (dt3.Rows.Count == 0) { return ""; }
                    else
                    {
                        string vat_date_temp = dt3.Rows[0]["VAT_YMD"].ToString();
                        if (vat_date_temp == "" || null == vat_date_temp) return "";
                        else
                        {
                            // Voucher dates are converted to short date strings in the current
                            // culture.
                            return Common.StringToDateTime(vat_date_temp).ToShortDateString();
                        }
                    }
                }
            }
        }

        #endregion
        #region 자산 할부 정보 vat-number

        /// <summary>
        /// Same lookup order as GetDateVAT, returning the VAT number instead of the date.
        /// </summary>
        public string GetNumberVat(string FA_CD)
        {
            string queryString = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                WHERE FA_CD='" + toSqlValue(FA_CD) + "' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";
            DataTable dt = Net_Procedur.Instance.executeTable(queryString);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Uses the number from the asset row, whose VAT date is not empty.
                return dt.Rows[0]["VAT_CHIT_NO"].ToString();
            }
            else
            {
                string queryStringCN = "select CHIT_CD_IN,CHIT_CD_OUT from fixedassets_info where FA_CD='" + toSqlValue(FA_CD) + "'";
                DataSet ds = Net_Procedur.Instance.execute(queryStringCN);
                DataTable dt2 = ds.Tables[0];
                if (dt2.Rows.Count == 0)
                    return "";
                else
                {
                    string chit_cd_in = dt2.Rows[0]["CHIT_CD_IN"].ToString();
                    string chit_cd_out = dt2.Rows[0]["CHIT_CD_OUT"].ToString();
                    string tempchit_cd = "";
                    if (!string.IsNullOrEmpty(chit_cd_in))
                    {
                        tempchit_cd = chit_cd_in;
                    }

                    if (!string.IsNullOrEmpty(chit_cd_out))
                    {
                        tempchit_cd = chit_cd_out;
                    }

                    if (tempchit_cd == "")
                        return "";

                    // The voucher row must also have a VAT date for its number to be used.
                    queryStringCN = "select VAT_CHIT_NO from chitdetailinfo where (ISDEL IS NULL OR ISDEL != '1') AND chit_cd='" + toSqlValue(tempchit_cd) + "'  AND VAT_YMD != ''";
                    ds = Net_Procedur.Instance.execute(queryStringCN);
                    DataTable dt3 = ds.Tables[0];
                    if (dt3.Rows.Count == 0) return "";
                    else
                    {
                        return dt3.Rows[0]["VAT_CHIT_NO"].ToString();
                    }
                }
            }
        }

        #endregion

        #region 자산 그리드 옵션 세팅
        /// <summary>
        /// Sets which columns are shown, the grouping, widths and money formats for the current
        /// culture and state.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;
            GridView view = grid.DefaultView as GridView;
            string strState = (string)ucType41.getResult();

            // Recomputed from the radio control rather than passed in, so it reflects the current
            // selection.
            strState = setRadioIndex(strState);

            // Each column named here must be in the procedure result; for a missing field the
            // indexer gives null and the property access throws, which getData reports.
            view.Columns["FA_CD"].Visible = false;
            view.Columns["CHIT_CD_IN"].Visible = false;
            view.Columns["CHIT_CD_OUT"].Visible = false;
            view.Columns["FA_ACC_CD"].Visible = false;
            view.Columns["EX_RATE"].Visible = false;
            view.Columns["DEPARTMENT_CD"].Visible = false;
            view.Columns["PE_MONTH"].Visible = false;
            view.Columns["STORE_CD"].Visible = false;
            view.Columns["ISEND"].Visible = false;
            view.Columns["DEP_MONEY"].Visible = false;
            view.Columns["STATE"].Visible = false;
            view.Columns["CC_TYPE"].Visible = false;
            view.Columns["FC_TYPE"].Visible = false;
            view.Columns["HAS_CHIT_IN"].Visible = false;
            view.Columns["HAS_CHIT_OUT"].Visible = false;
            view.Columns["CHIT_YMD_IN"].Visible = false;
            view.Columns["CHIT_YMD_OUT"].Visible = false;
            view.Columns["CULTURE_CD"].Visible = false;
            view.Columns["HANG_MONEY"].Visible = false;
            view.Columns["STOP_YMD"].Visible = false;
            view.Columns["REASON_SELL"].Visible = false;
            view.Columns["CHIT_NO_IN"].Visible = false;
            view.Columns["CHIT_NO_OUT"].Visible = false;

            view.Columns["CUSTOM_DEPARTMENT_CD"].Visible = false;
            view.Columns["MANAGEMENT_CD"].Visible = false;


            // Two grouping levels: department name in the current language, then the account name
            // with its code.
            setGroupColumn(grid, "CUSTOM_DEPARTMENT_CD", "FA_ACC_NM_" + Config.Instance.configData.languages);

            // The sale amount appears only for state 3 (Sell) and 4 (Disabled).
            if (strState.Equals("3") || strState.Equals("4"))
            {
                view.Columns["SALE_MONEY"].Visible = true;
                view.Columns["SALE_MONEY"].Caption = LanguageManager.Instance.getLanguage("SALEMONEY");
            }
            else
            {
                view.Columns["SALE_MONEY"].Visible = false;
            }

            string culture = Config.Instance.configData.languages;
            // The current-culture name columns are set 300 wide after BestFitColumns has sized
            // them.
            view.Columns[string.Format("FADEP_NM_{0}", culture)].Width = 300;
            view.Columns[string.Format("FAEX_NM_{0}", culture)].Width = 300;
            view.Columns[string.Format("FA_ACC_NM_{0}", culture)].Width = 300;
            view.Columns[string.Format("DEP_NAME_{0}", culture)].Width = 300;    
     
            // Hides the name columns of the other languages; every FA_ACC_NM_ column is hidden
            // because the account name is shown in the group rows instead.
            foreach (GridColumn column in view.Columns)
            {
                if (column.FieldName.IndexOf("FADEP_NM_") == 0)
                {
                    if (column.FieldName != "FADEP_NM_" + Config.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }
                if (column.FieldName.IndexOf("FAEX_NM_") == 0)
                {
                    if (column.FieldName != "FAEX_NM_" + Config.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }
                if (column.FieldName.IndexOf("FA_ACC_NM_") == 0)
                {
                    column.Visible = false;
                }
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (column.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }
                if (column.FieldName.IndexOf("MANAGEMENT_NM_") == 0)
                {
                    if (column.FieldName != "MANAGEMENT_NM_" + Config.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }
            }

            //금액의 경우 DisplayFormat을 직접 설정.
            view.Columns["ACQ_MONEY"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Money columns use the shared number format and are right-aligned; ACQ_MONEY also
            // never wraps.
            view.Columns["ACQ_MONEY"].DisplayFormat.FormatString = Common.VarNumberFormatSharp;
            view.Columns["ACQ_MONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            view.Columns["ACQ_MONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            view.Columns["ACQ_MONEY"].AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

            view.Columns["BALANCE_MONEY"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            view.Columns["BALANCE_MONEY"].DisplayFormat.FormatString = Common.VarNumberFormatSharp;
            view.Columns["BALANCE_MONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            view.Columns["BALANCE_MONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            view.Columns["FC_ACQMONEY"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The foreign-currency amount shows Common.NUMBER_DIGIT decimals.
            view.Columns["FC_ACQMONEY"].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
            view.Columns["FC_ACQMONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            view.Columns["FC_ACQMONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }
        #endregion

        #region grid 이벤트 처리

        /// <summary>
        /// Row handles of a mouse drag; -1 means no drag in progress.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;

        /// <summary>
        /// FA_CD of the last inserted or edited asset, painted RoyalBlue by grdView_RowStyle;
        /// cleared by search, double-click and modify.
        /// </summary>
        string strFA_CDNeedColor = string.Empty;

        /// <summary>
        /// Gathers the VAT number, VAT date and CHITDETAIL_CD for the focused asset and opens it
        /// for editing. The KeyDown handler also calls it with null arguments, which it never
        /// reads.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            strFA_CDNeedColor = string.Empty;
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                string selectedFa_cd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "FA_CD").ToString();
                // Because the WHERE clause requires CDI.VAT_YMD != '', assets with no dated linked
                // voucher return no row, which sends control to the else branch.
                string queryStringVAT = @"SELECT CDI.VAT_CHIT_NO,CDI.VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX
                LEFT JOIN chitdetailinfo AS CDI ON ((FX.CHIT_CD_OUT IS NOT NULL AND FX.CHIT_CD_OUT != '' AND CDI.CHIT_CD = FX.CHIT_CD_OUT) OR ((FX.CHIT_CD_OUT IS NULL OR FX.CHIT_CD_OUT = '') AND FX.CHIT_CD_IN IS NOT NULL AND FX.CHIT_CD_IN != '' AND CDI.CHIT_CD = FX.CHIT_CD_IN)) AND (FX.ISDEL IS NULL OR FX.ISDEL != '1')
                WHERE FA_CD='" + toSqlValue(selectedFa_cd) + "' AND (CDI.ISDEL IS NULL OR CDI.ISDEL != '1') AND CDI.VAT_YMD != ''  ";
                DataSet dsVAT = Net_Procedur.Instance.execute(queryStringVAT);
                if (dsVAT != null && dsVAT.Tables.Count > 0)
                {
                    string VAT_CHIT_NO = string.Empty;
                    string VAT_YMD = string.Empty;
                    string CHITDETAIL_CD = string.Empty;
                    // A dated voucher exists, but the asset's own VAT fields take priority when
                    // its VAT_YMD is set; otherwise the voucher's values are used.
                    if (dsVAT.Tables[0].Rows.Count > 0)
                    {
                        string queryString_Base = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                                WHERE FA_CD='" + toSqlValue(selectedFa_cd) + "' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";
                        //svcdifference vat부가세,부가세처리
                        DataTable data = Net_Procedur.Instance.executeTable(queryString_Base);
                        if (data != null && data.Rows.Count > 0)
                        {
                            VAT_CHIT_NO = data.Rows[0]["VAT_CHIT_NO"].ToString();
                            VAT_YMD = data.Rows[0]["VAT_YMD"].ToString();
                            CHITDETAIL_CD = data.Rows[0]["CHITDETAIL_CD"].ToString();
                        }
                        else
                        {
                            DataRow dr = dsVAT.Tables[0].Rows[0];
                            VAT_CHIT_NO = dr["VAT_CHIT_NO"].ToString();
                            VAT_YMD = dr["VAT_YMD"].ToString();
                            CHITDETAIL_CD = dr["CHITDETAIL_CD"].ToString();
                        }

                        frmFixedAssetManager frmFixedAssetManager = new frmFixedAssetManager(selectedFa_cd, grdView, 입력상태.수정, VAT_CHIT_NO, VAT_YMD, CHITDETAIL_CD);
                        if (null == frmFixedAssetManager) return;

                        if (frmFixedAssetManager.ShowDialog() == DialogResult.OK)
                        {
                            getData(gridControl);
                            strFA_CDNeedColor = selectedFa_cd;
                            scrollToRowWithCD(selectedFa_cd);
                        }
                    }
                    else
                    {
                        // Without a dated voucher the asset's own fields are passed unchanged,
                        // even if empty.
                        string queryStringCN = "select VAT_CHIT_NO,VAT_YMD,CHITDETAIL_CD from FIXEDASSETS_INFO where FA_CD='" + toSqlValue(selectedFa_cd) + "' and (ISDEL IS NULL OR ISDEL != '1')";
                        dsVAT = Net_Procedur.Instance.execute(queryStringCN);
                        if (dsVAT != null && dsVAT.Tables.Count > 0)
                        {
                            if (dsVAT.Tables[0].Rows.Count > 0)
                            {
                                DataRow dr = dsVAT.Tables[0].Rows[0];
                                VAT_CHIT_NO = dr["VAT_CHIT_NO"].ToString();
                                VAT_YMD = dr["VAT_YMD"].ToString();
                                CHITDETAIL_CD = dr["CHITDETAIL_CD"].ToString();

                                frmFixedAssetManager frmFixedAssetManager = new frmFixedAssetManager(selectedFa_cd, grdView, 입력상태.수정, VAT_CHIT_NO, VAT_YMD, CHITDETAIL_CD);
                                if (null == frmFixedAssetManager) return;

                                if (frmFixedAssetManager.ShowDialog() == DialogResult.OK)
                                {
                                    getData(gridControl);
                                    strFA_CDNeedColor = selectedFa_cd;
                                    scrollToRowWithCD(selectedFa_cd);
                                }
                            }
                            else
                            {
                                // No live record for this code shows the MsgNoHavePermission
                                // message.
                                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OK);
                            }
                        }
                    }
                }
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Hit-tests the press point; outside data rows the handle is negative and the drag is
            // ignored.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);

            // Reselects only when the pointer enters another row; selectRows does nothing while
            // either handle is negative, so moves after MouseUp change nothing.
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;

                // The selection always spans the start row through the current row, in either
                // direction.
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resets both handles so later mouse moves without a press do not select.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            // Finds the search box in the find panel through its layout, assuming it is the third
            // layout item.
            if (grdView.IsFindPanelVisible)
            {
                FindControl fc = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl lc = fc.Controls[0] as LayoutControl;
                MRUEdit findMRU = ((lc.Items[2] as LayoutControlItem).Control as MRUEdit);
                // Removing the delegate before adding it keeps exactly one handler across repeated
                // Layout events; removing one that was never added does nothing.
                findMRU.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                findMRU.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }


        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the search box becomes a Down key sent to the same editor, queued with
            // BeginInvoke so it runs after the current key has been handled.
            if (e.KeyCode == Keys.Tab)
            {
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true })));
            }
        }

        /// <summary>
        /// Rebuilds the footer totals and group sums for amount and quantity columns, matched by
        /// field-name prefix.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;

            GridView view = grid.DefaultView as GridView;
            // Group sums are cleared once per call; column footer summaries are cleared per column
            // below.
            view.GroupSummary.Clear();

            string columnFormatString = string.Empty;
            foreach (GridColumn column in view.Columns)
            {
                if (column.FieldName.IndexOf("ACQ_MONEY") == 0
                    || column.FieldName.IndexOf("BALANCE_MONEY") == 0
                    || column.FieldName.IndexOf("SALE_MONEY") == 0
                    || column.FieldName.IndexOf("DEPMONTHMONEY") == 0
                    || column.FieldName.IndexOf("ACCUMONEY") == 0
                    || column.FieldName.IndexOf("REMAINMONEY") == 0
                    || column.FieldName.IndexOf("REMAINMONEY") == 0
                    || column.FieldName.IndexOf("QUANTITY") == 0
                    || column.FieldName.IndexOf("FC_ACQMONEY") == 0
                    )
                {
                    //원화 KNW 숫자 포맷일 경우 소숫점 없이 표시함.
                    if (column.FieldName.IndexOf("FC_") > -1)
                        columnFormatString = "N" + Common.NUMBER_DIGIT;
                    else
                        columnFormatString = "N0";

                    column.Summary.Clear();
                    GridColumnSummaryItem gridColumnSummaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + columnFormatString + "}");
                    column.Summary.Add(gridColumnSummaryItem);

                    // The group sum is attached to its own column, so it appears under that column
                    // in the group footer.
                    GridGroupSummaryItem groupSummaryItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, column, "{0:" + columnFormatString + "}");
                    view.GroupSummary.Add(groupSummaryItem);
                }
                else if (column.FieldName.IndexOf("DEP_MONTH") == 0)
                {
                    column.Summary.Clear();
                    // The format text holds only the SUMDEBCDT label without a {0} placeholder, so
                    // this footer shows that label instead of a number.
                    GridColumnSummaryItem gridColumnSummaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT"));
                    column.Summary.Add(gridColumnSummaryItem);
                }

            }
        }
        /// <summary>
        /// Replaces the selection with the inclusive range between two row handles.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if ((startRow > -1) && (endRow > -1))
            {
                // Begin/EndSelection batch the clear and the range so selection change fires once.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            // Returns the row handle under a point in view coordinates.
            GridHitInfo hinfo = view.CalcHitInfo(new Point(x, y));
            return hinfo.RowHandle;
        }

        /// <summary>
        /// Returns the highest INPUT_LOG_CD in log_data_input, or 0 when the query gives no row.
        /// </summary>
        private int getLogDataInputMax()
        {
            int result = 0;
            string logQuery = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet dsLog = Net_Procedur.Instance.execute(logQuery);
            if (dsLog != null && dsLog.Tables.Count > 0 && dsLog.Tables[0].Rows.Count > 0)
            {
                result = StringEx.ToInt32(dsLog.Tables[0].Rows[0]["MAX"].ToString());
            }
            return result;
        }


        #endregion

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Saves the width of every column, in column order, under this menu code and view name
        /// whenever one width changes.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] columnInfo = new int[grdView.Columns.Count];
            //모든 그리드 컬럼의 길이 담기
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn gridColumn = grdView.Columns[i];
                columnInfo[i] = gridColumn.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.FIXED_ASSET_INFO, grdView.Name, columnInfo);
        }

        /// <summary>
        /// Hides a group footer when its parent group has only one child, and skips repeated
        /// levels, so a department containing a single account subgroup does not show the same sums
        /// twice.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;

            // Determine the parent grouping level
            int parentRow = view.GetParentRowHandle(e.RowHandle);
            // Check whether the current row is a group row
            if (!view.IsGroupRow(parentRow))
                return;

            int childCount = view.GetChildRowCount(parentRow);

            // Shown only with more than one child and when the footer level equals the row's own
            // level.
            var showMore = childCount > 1 &&
                                    view.GetRowLevel(e.RowHandle) == e.FooterLevel; // Skip a repeated level
            e.Visible = showMore;
        }

        //선택된 목록 및 수정/등록된 자산 표시.
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Selected rows are drawn with the selected-row appearance at high priority, so they
            // look selected even when they do not have focus.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            // The highlight comes after the selection style, so RoyalBlue replaces the selected
            // background on the marked row.
            if (!string.IsNullOrEmpty(strFA_CDNeedColor))
            {

                GridView view = sender as GridView;
                // FA_CD must be a string column; group rows return null and never match.
                string cellValue = (string)view.GetRowCellValue(e.RowHandle, view.Columns["FA_CD"]);
                if (cellValue == strFA_CDNeedColor)
                {
                    e.Appearance.BackColor = Color.RoyalBlue;
                }
            }
        }

        #region 라디오 버튼 값 변환

        /// <summary>
        /// 라디오버튼 값 설정
        /// </summary>
        /// <param name="sSelectValue">라디오버튼 선택값</param>
        private string setRadioIndex(string sSelectValue)
        {
            // Turns a state key from ucType41 into the STATE code used in queries: Use 1, Pause 2,
            // Sell 3, Disabled 4, anything else empty.
            string rtnString = "";
            switch (sSelectValue)
            {
                // 조건값
                case "State_Use":
                    rtnString = "1";
                    break;

                case "State_Pause":
                    rtnString = "2";
                    break;

                case "State_Sell":
                    rtnString = "3";
                    break;

                case "State_Disabled":
                    rtnString = "4";
                    break;

                default:
                    break;
            }

            return rtnString;
        }

        #endregion

        #region 그룹칼럼

        /// <summary>
        /// 그룹정렬(group에 설정할 칼럼을 배열로 전달합니다.)
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="p"></param>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            // Sets group levels in the order given, skipping missing names so the levels stay
            // consecutive, e.g. the department and account columns get 0 and 1.
            if (grid == null || null == grid.DefaultView) return;

            GridView view = grid.DefaultView as GridView;

            int index = 0;
            foreach (string str in p)
            {
                if (view.Columns[str] != null)
                {
                    view.Columns[str].GroupIndex = index++;
                }
            }

            // getData's finally block later calls setLanguageforGridControl, which sets
            // VisibleAlways again, so after a load the footers end up VisibleAlways.
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            // All groups start expanded so every asset row is visible.
            view.ExpandAllGroups();

        }
        #endregion

        /// <summary>
        /// Scrolls to the row with the given code, or, if it is not found, to the first selected
        /// row.
        /// </summary>
        private void scrollToRowWithCD(string strFA_CD)
        {
            int foundRowHandle = -1;
            // The grid must already be bound to a DataView; the cast fails while DataSource is
            // null.
            System.Data.DataTable table = ((System.Data.DataView)grdView.DataSource).Table;
            if (table == null)
                return;

            // Loop indexes are used as row handles, so only rows reachable by those handles are
            // checked, and the last match wins.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string rowFA_CD = "";
                DataRowView rowView = (DataRowView)grdView.GetRow(i);
                if (rowView != null)
                {
                    rowFA_CD = rowView["FA_CD"].ToString();
                }

                if (rowFA_CD == strFA_CD)
                    foundRowHandle = i;
            }

            if (foundRowHandle != -1)
            {
                // Only scrolls; neither focus nor selection changes.
                grdView.MakeRowVisible(foundRowHandle);
            }
            else
            {
                int[] selectedRowHandles = grdView.GetSelectedRows();
                if (selectedRowHandles != null && selectedRowHandles.Length > 0)
                {
                    int selectedRowHandle = selectedRowHandles[0];
                    grdView.MakeRowVisible(selectedRowHandle);
                }
            }
        }
        #endregion
    }
}
