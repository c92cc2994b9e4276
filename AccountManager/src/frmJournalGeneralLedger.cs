/*
 * Shows a journal ledger for a chosen period as a grid. The filter controls (date range, type,
 * department, display currency) feed getData, which calls a stored procedure. setDataProcess then
 * reshapes the returned rows: it adds an opening balance row, a movement total row and a closing
 * balance row per account prefix, fills language variants and links VAT slip data between rows.
 * setGridData binds the result and reapplies saved filters, widths, formats and summaries. Lock
 * flags can be changed per row through the grid or for every row through cbIsLock, and both write
 * straight to chitinfo. Activation reloads only when the input log has grown since the form last
 * lost focus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using static AccountManager.AM_Enums;
using ValvaVio;
using AMBelbevexTransfer;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using HideableGroupRowFooters;

namespace AccountManager
{

    public partial class frmJournalGeneralLedger : XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus. frmJournal_Activated compares
        /// the current maximum with it to decide whether to reload. It starts at 0, so any logged
        /// input makes the first activation reload.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Row handle where a mouse drag began. -1 means no drag is in progress; MouseDown sets it
        /// and MouseUp clears it.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle last reached during a drag. MouseMove reselects rows only when this changes,
        /// so moving within one row does not rebuild the selection.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// CHITDETAIL_CD of the row painted RoyalBlue by grdView_RowStyle after a chit dialog
        /// closes. An empty string turns the highlight off; a new search clears it.
        /// </summary>
        string CDNeedBackColor = string.Empty;

        #region [선언부]

        /// <summary>
        /// Display currency in force when the grid data was last processed. setDataProcess
        /// overwrites it, and printing reads it, so the report unit matches the rows on screen
        /// rather than whatever ucFCType1 shows now.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = new stDisplayCurrency();
        /// <summary>
        /// Set by grdView_PopupMenuShowing when a right-click lands on a data row, then read and
        /// cleared by contextMenuStrip1_Opening. It only works because the grid event fires before
        /// the strip opens.
        /// </summary>
        private bool ShowPopup = false;
        #endregion

        #region [생성자, INIT]
        public frmJournalGeneralLedger()
        {
            // Designer controls must exist before init wires events to them and initialises them.
            InitializeComponent();
            // Uses the default range from ucDate11.init() and the default currency from
            // ucFCType1.init().
            init();
        }

        /// <summary>
        /// 일종별부표지출의 정보를 가끼고 일계표를 초기화
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        public frmJournalGeneralLedger(DateTime begin, DateTime end, bool isOtherForm_Call = false, stDisplayCurrency dc = new stDisplayCurrency())
        {
            // Same sequence as the default constructor, but the date range and display currency
            // come from the caller.
            InitializeComponent();
            // begin/end go to ucDate11 and dc goes to ucFCType1, so the first load on Shown
            // queries that range.
            init(begin, end, isOtherForm_Call, dc);
        }

        private void init()
        {            
            // Fonts are applied before events and grid options are set, so later layout work
            // measures with the final font.
            Common.SetFont(this);
            // Subscribes every handler once. Calling registEvent again would attach each handler a
            // second time.
            this.registEvent();
            this.initControl(); 

            //표시 통화 초기화
            ucFCType1.init();
            // Gives printing a VND unit even before any data has been processed.
            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;
            
            //조회기간 초기화
            ucDate11.init();
            
            // The type selector is filled from the NORMAL_TYPE basic codes; its result is the
            // first argument of the stored procedure call.
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            
            ucDepartment1.init();

            // The nav bar is tied to the JOURNAL menu code, the same key under which column widths
            // are stored and loaded.
            ucGridNavBar1.init(AccessMenuCode.JOURNAL);
            // navBarGroup2 is hidden for this screen.
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            // Runs last so the lock combo's permission check and list are set up after the other
            // controls.
            initcbIsLock();
        }

        /// <summary>
        /// 일종별부표지출의 정보를 담은日計表 초기화
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void init(DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            // Same steps as init(), except currency and date range are seeded from the arguments.
            Common.SetFont(this);
            this.registEvent();
            this.initControl();

            //표시 통화 초기화
            ucFCType1.init(dc);
            
            //조회기간 초기화
            ucDate11.init(begin, end);

            // Same NORMAL_TYPE source as the default init.
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            
            ucDepartment1.init();

            ucGridNavBar1.init(AccessMenuCode.JOURNAL);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);

            // The lock combo is prepared the same way in both init paths.
            initcbIsLock();
        }

        private void initControl()
        {
            // The find panel is opened only if it is not already visible, and its close button is
            // removed so it stays open.
            if(!grdView .IsFindPanelVisible )
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            // Adds an auto filter row. setGridData restores its cell values after each rebind.
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            this.grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // Multi-row selection lets the mouse drag in grdView_MouseMove select a range.
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Editing is enabled on the view, but setGridControlAttribute later leaves only the
            // IS_LOCK column editable.
            this.grdView.OptionsBehavior.Editable = true;
            // With the focused-cell highlight off, grdView_RowStyle decides how a selected row
            // looks.
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        private void initcbIsLock()
        {
            // The bulk lock combo is visible only to users at the first USER_LV level or users
            // whose user_CanLock is "1". The same rule governs editing of the IS_LOCK column.
            cbIsLock.Visible = GlobalData.Instance.data.userLV == Common.USER_LV[0] || GlobalData.Instance.data.user_CanLock == "1";

            // Key -1 is a placeholder that cbIsLock_DropDownClosed ignores; 1 locks and 0 unlocks.
            Dictionary<int, string> dto = new Dictionary<int, string>();
            dto.Add(-1, LanguageManager.Instance.getLanguage("DONSEL", true));
            dto.Add(1, LanguageManager.Instance.getLanguage("lblLock", true));
            dto.Add(0, LanguageManager.Instance.getLanguage("lblUnlock", true));

            // A BindingSource over the dictionary exposes KeyValuePair items, which is why
            // DisplayMember is "Value" and ValueMember is "Key".
            cbIsLock.DataSource = new BindingSource(dto, null);
            cbIsLock.DisplayMember = "Value";
            cbIsLock.ValueMember = "Key";
            // Resets to the first entry each time this runs, including on every language change,
            // so a bulk change always needs an explicit choice.
            cbIsLock.SelectedIndex = 0;

        }
        #endregion

        #region [인쇄]
        /// <summary>
        /// Prints the grid through ReportManager. Nothing happens when no data is bound, and a
        /// message appears when the table has no rows. The UI culture is switched to cultureName
        /// only for the duration of the call and is restored in finally, even if building the
        /// report throws.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // getDataTable returns null when the grid has no DataSource yet.
            DataTable dt = getDataTable();
            if (dt == null) return;

            // The row count is taken from the underlying table, so rows hidden by filters still
            // count.
            if (dt.Rows.Count == 0)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", Utils.MessageBoxExButton.OK);   //인쇄할 자료가 없습니다.
            }
            else
            {
                Common.languages_print = cultureName;
                Common.exportLanguage = Config.Instance.configData.languages;
                // isSame skips both the culture switch and the restore when the requested language
                // is already active.
                bool isSame = Config.Instance.configData.languages == cultureName;
                // Saved so finally can return to the language that was active before printing.
                string languages_BK = Config.Instance.configData.languages;

                try
                {
                    // true selects landscape.
                    ReportManager.Instance._rptStruct.Orientation = true; //Landscape

                    if (!isSame) { Common.SetCountry(cultureName); };

                    // The report preview renders from this gridControl, so columns hidden or
                    // filtered in the grid shape the printout.
                    ReportManager.Instance.Preview.gridControl = gridControl;

                    // The date range is read again here for the report header, so it reflects the
                    // current ucDate11 value, not necessarily the range of the loaded data.
                    DateTime _begin = (DateTime)ucDate11.getResult()[0];
                    DateTime _end = (DateTime)ucDate11.getResult()[1];

                    stDisplayCurrency dc = displayCurrencyInGrid;
                    // _oETCData slots: 0 is the unit caption, 1 and 2 are page summary captions, 3
                    // is the currency struct itself.
                    ReportManager.Instance._rptStruct._oETCData = new object[4];
                    ReportManager.Instance._rptStruct._oETCData[3] = dc;
                    // Example: if FC_TYPE is "USD", VND_FC gives "… : VND/USD", FC alone gives "…
                    // : USD", and VND gives "… : VND".
                    if (dc.DCWayCode == DisplayCurrencyWay.VND)
                    {
                        ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : VND",
                                                                                        LanguageManager.Instance.getLanguage(
                                                                                            "lblUNIT", true));
                    }
                    else
                    {
                        string unit = dc.DCWayCode == DisplayCurrencyWay.VND_FC ? "VND/" + dc.FC_TYPE : dc.FC_TYPE;
                        ReportManager.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}",
                                                                                        LanguageManager.Instance.getLanguage(
                                                                                            "lblUNIT", true), unit);
                    }
                    ReportManager.Instance._rptStruct._oETCData[1] = LanguageManager.Instance.getLanguage("SUMMARY_PRE_PAGE",true);
                    ReportManager.Instance._rptStruct._oETCData[2] = LanguageManager.Instance.getLanguage("SUMMARY_ON_PAGE", true);
                    ReportManager.Instance._rptStruct._totalStr = string.Format("{0}", LanguageManager.Instance.getLanguage("lblTOTAL", true));
                    // An empty DataSet is passed for location fields.
                    ReportManager.Instance._rptStruct.dsLocationFields = new DataSet();

                    // Both dates pass through DateTimeToString and then StringToShortDateString
                    // before reaching the report.
                    ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(_begin)),
                        Common.StringToShortDateString(Common.DateTimeToString(_end)),
                       ReportCode.Total_Journal);
                }
                catch (Exception ex)
                {
                    // A report failure is shown as a message and does not propagate.
                    Utils.Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                }
                finally
                {
                    if (!isSame)
                    {
                        // Restores the language saved before printing.
                        Common.SetCountry(languages_BK);
                    }
                }
            }
        }
        #endregion

        #region [event]

        /// <summary>
        /// 이벤트 핸들러 등록
        /// </summary>
        private void registEvent()
        {
            // Shown performs the first load, once the controls are laid out.
            this.Shown += new EventHandler(this.frmJournal_Shown);

            // Activated and Deactivate together drive the reload-if-new-input check.
            this.Activated += new EventHandler(this.frmJournal_Activated);

            this.Deactivate += new EventHandler(this.frmJournal_Deactivate);

            // Moving the form closes any open tooltip.
            this.LocationChanged += new EventHandler(this.frmJournal_LocationChanged);

            this.FormClosed += new FormClosedEventHandler(this.frmJournal_FormClosed);

            // Takes effect for child controls because the designer sets KeyPreview.
            this.KeyDown += new KeyEventHandler(this.frmJournal_KeyDown);

            this.simpleButton_Search.Click += new EventHandler(this.simpleButton_Search_Click);

            // Double-click opens the chit behind the focused row.
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            // Each width change saves all column widths for this menu and view.
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.ShowGroupFooter += new ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            // RowStyle paints both the selection and the CHITDETAIL_CD highlight.
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);

            // The three mouse handlers implement drag selection of row ranges.
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Layout reattaches the Tab handling on the find panel's text box.
            this.grdView.Layout += new EventHandler(grdView_Layout);

            // CellValueChanging writes the lock flag to the database as soon as the checkbox
            // toggles, before the edit is committed.
            this.grdView.CellValueChanging += new CellValueChangedEventHandler(grdView_CellValueChanging);

            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            this.Chk_AccCode_Only.CheckedChanged += new EventHandler(Chk_AccCode_Only_CheckedChanged);
            // The bulk lock change runs when the drop-down closes, not on each selection change.
            cbIsLock.DropDownClosed += new EventHandler(cbIsLock_DropDownClosed);
            // PopupMenuShowing must run before the context strip opens, so the two handlers work
            // as a pair.
            this.grdView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(grdView_PopupMenuShowing);
            this.contextMenuStrip1.Opening += new CancelEventHandler(contextMenuStrip1_Opening);
            this.ToolStripMenuItem_AuditNote.Click += new EventHandler(ToolStripMenuItem_AuditNote_Click);
        }

        /// <summary>
        /// ở lại/các khoản -> sự thay đổi ở ô chọn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbIsLock_DropDownClosed(object sender, EventArgs e)
        {
            // The placeholder entry (-1) does nothing. Any other choice is applied to every row of
            // the underlying table, including rows hidden by filters and the added balance rows.
            if(((ComboBox)sender).SelectedValue.ToString() =="-1") return;
            // The wait form stays up while the batch runs; an exception from execute would leave
            // it open.
            Common.ShowWaitForm(this);
            DataTable dt = getDataTable();
            if (dt != null)
            {
                // All UPDATE statements are joined into one string and sent in a single execute
                // call.
                string query = "";
                string chitCD = "";
                foreach (DataRow row in dt.Rows)
                {
                    // The in-memory row is updated too, so the grid shows the new state without a
                    // reload.
                    row["IS_LOCK"] = cbIsLock.SelectedValue;
                    chitCD = row["CHIT_CD"].ToString();
                    // Both the selected key and the chit code go through sqlEscape before being
                    // placed inside quotes.
                    query += string.Format("UPDATE chitinfo set IS_LOCK = '{0}' WHERE CHIT_CD  = '{1}' AND (ISDEL IS NULL OR ISDEL != '1'); ", sqlEscape(cbIsLock.SelectedValue), sqlEscape(chitCD));
                }
                // An empty table produces no query and no database call.
                if (query != "") Net_Procedur.Instance.execute(query);
            }
            Common.CloseWaitForm();
        }

        /// <summary>
        /// UPDATE IS_LOCK TO DATABASE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Negative handles are group rows or the auto filter row, and they have no chit to
            // update.
            if (this.grdView.FocusedRowHandle < 0) return;
            try
            {
                // Uses the focused row rather than e.RowHandle; IS_LOCK is the only editable
                // column, so this is the row being edited.
                string chitCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CHIT_CD").ToString();
                // e.Value is the new checkbox value, "1" or "0" as mapped by the repository item
                // in setGridControlAttribute.
                string value = e.Value.ToString();
                string query = string.Format("UPDATE chitinfo set IS_LOCK = '{0}' WHERE CHIT_CD  = '{1}' AND (ISDEL IS NULL OR ISDEL != '1')", sqlEscape(value), sqlEscape(chitCD));

                // query always holds the formatted statement here, so the statement is executed
                // for every toggle.
                if (!string.IsNullOrEmpty(query))
                {
                    Net_Procedur.Instance.execute(query);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값을 이스케이프한다.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string sqlEscape(object value)
        {
            // Convert.ToString turns null into an empty string, which returns early.
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text)) return string.Empty;
            // Backslashes are doubled first, then single quotes. Example: O'Neil\x becomes
            // O''Neil\\x.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 계정만 보기 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Chk_AccCode_Only_CheckedChanged(object sender, EventArgs e)
        {
            // Hides or shows the current-language account name columns to match the checkbox. It
            // is called with null arguments after every rebuild, because PopulateColumns recreates
            // the columns as visible.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)(gridControl.DefaultView);

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                // IndexOf(...) == 0 is a prefix test. With language ENG it matches
                // ACC_NM_CREDIT_ENG and ACC_NM_DEBIT_ENG and leaves other languages alone.
                if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) == 0 || col.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) == 0)
                {
                    if (this.Chk_AccCode_Only.Checked)
                    {
                        col.Visible = false;
                    }
                    else
                    {
                        col.Visible = true;
                    }
                }
            }

            // Lets the nav bar resync its column state after visibility changes.
            ucGridNavBar1.checkGridColumnVisibleIndex();

        }

        #region [다국어]
        /// <summary>
        /// 다국어 설정
        /// </summary>
        /// <param name="_grdView"></param>
        private void setLanguageforControls(GridView _grdView)
        {
            // Sets the form, button and checkbox captions from the language table.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_20_C132", true);
            this.simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer", true);
            this.Chk_AccCode_Only.Text = LanguageManager.Instance.getLanguage("Nav_Chk_AccCode_Only", true);

            ucFCType1.changeLanguage();
            ucDate11.changeLanguage();
            // The type selector is relabelled from the same NORMAL_TYPE data used in init.
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE);
            ucDepartment1.changeLanguage();

            // The nav bar needs the current FC_TYPE to label currency-dependent items.
            stDisplayCurrency dc = ucFCType1.getResult();

            ucGridNavBar1.changeLanguage(_grdView, dc.FC_TYPE);

            // Rebuilding the lock list picks up the new captions, and it also resets the combo to
            // the placeholder.
            this.initcbIsLock();

            ToolStripMenuItem_AuditNote.Text = LanguageManager.Instance.getLanguage("ETC", true);
        }

        /// <summary>
        /// 그리드 컨트롤이 가지고 있는 grid view에 대하여 언어를 설정
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Sets column captions from the language table and sizes the visible columns. getData
            // calls it in finally, so captions are refreshed even when loading fails.
            if (grid == null || grid.DefaultView == null) return;

            DevExpress.XtraGrid.Views.Grid.GridView _view = (DevExpress.XtraGrid.Views.Grid.GridView)(grid.DefaultView);
            // Auto width is off and the horizontal scrollbar is always shown, so wide ledgers
            // scroll instead of squeezing their columns.
            _view.OptionsView.ColumnAutoWidth = false;
            _view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            _view.HorzScrollVisibility = ScrollVisibility.Always;
            _view.OptionsView.ShowFooter = true;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in _view.Columns)
            {
                // The order of these tests matters because they are substring matches.
                // DESCRIPTION2 comes before DESCRIPTION, so DESCRIPTION2_ENG gets the DESCRIPTION2
                // caption and not the generic one.
                if (col.FieldName.IndexOf("DESCRIPTION2") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION", true);
                else if (col.FieldName.IndexOf("ACC_NM_CREDIT") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACC_NM_CREDIT", true);
                else if (col.FieldName.IndexOf("ACC_NM_DEBIT") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ACC_NM_DEBIT", true);
                else if (col.FieldName.IndexOf("ETC") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ETC", true);
                else if (col.FieldName.IndexOf(String.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (col.FieldName.IndexOf(String.Format("MG_DESC_{0}", Config.Instance.configData.languages)) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                else if (col.FieldName.IndexOf("LATEST_YMD1") > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("LATEST_YMD1", true);
                else if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                else if (col.FieldName.IndexOf("MG_DESC_") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                else if (col.FieldName.IndexOf("MG_DESC_2_") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name_2", true);
                else if (col.FieldName.StartsWith("FC_DEB_") || col.FieldName.StartsWith("FC_CRE_"))
                    col.Caption = "FC " + LanguageManager.Instance.getLanguage(col.FieldName.Substring(3, 7), true);
                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);
                // Only visible columns are resized, using the grid font.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// public 화면 언어 설정
        /// </summary>
        public void changeLanguage()
        {
            // Does nothing while the form is hidden. Otherwise it reloads first, so the
            // per-language text columns are rebuilt under the new language, and then relabels the
            // controls.
            if (this.Visible)
            {
                getData(this.gridControl);
                this.setLanguageforControls(this.grdView);
            }
        }

        #endregion

        /// <summary>
        /// Returns the table behind the grid, or null when nothing is bound. The cast assumes a
        /// DataView, which is what setGridData binds.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (this.gridControl.DataSource != null)
            {
                // Returns the whole table, so callers see rows that the grid's filters hide.
                dt = ((DataView)this.gridControl.DataSource).Table;
            }

            return dt;
        }

        /// <summary>
        /// 폼 렌더링 강제 지정
        /// </summary>
        /// <returns></returns>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Draws the form border with the application's own painter instead of the skin
            // default.
            return new Utils.MyFormPainter(this, base.LookAndFeel);
        }

        /// <summary>
        /// 이벤트 핸들러 : 폼이 활성화 되었을 때 발생시킨다(최초 한번만)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmJournal_Shown(object sender, EventArgs e)
        {
            // First load. The steps run in order: data, control captions, nav bar visibility, then
            // the account-name toggle, because the load rebuilds the columns.
            getData(this.gridControl);
            setLanguageforControls(grdView);
            ucGridNavBar1.getVisibleInfo();
            Chk_AccCode_Only_CheckedChanged(null, null);
        }

        /// <summary>
        /// 이벤트 핸들러 : 폼에 포커스가 잡혔을 때 발생시킨다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmJournal_Activated(object sender, EventArgs e)
        {
            // Skipped while the form is still initialising, so activation during construction does
            // not query.
            if (!this.IsInitializing)
            {
                // Example: the form lost focus at 120, another screen logs input up to 125, and on
                // return 125 > 120 triggers a reload. If the value is unchanged, the grid is left
                // as it was.
                int curInputDataMax = this.getLogDataInputMax();

                if (curInputDataMax > iInputDataMax)
                {
                    getData(this.gridControl);
                }

                // Visibility info and the account-name toggle are reapplied even when no reload
                // happened.
                ucGridNavBar1.getVisibleInfo();
                Chk_AccCode_Only_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// 이벤트 핸들러 : 폼에 포커스가 빠져 나갔을 떄 발생시킨다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmJournal_Deactivate(object sender, EventArgs e)
        {
            // Snapshot taken on leaving, for the comparison in frmJournal_Activated.
            iInputDataMax = this.getLogDataInputMax();
        }

        private void frmJournal_LocationChanged(object sender, EventArgs e)
        {
            // Keeps a tooltip from staying at the old screen position.
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 이벤트 핸들러 : 폼이 닫혔을 때 발생시킨다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmJournal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Also closes the tooltip when the form closes.
            Utils.Ne_ToolTip.Instance.closeCurToolTip();

        }

        /// <summary>
        /// 이벤트 핸들러 : 키보드가 눌렸을 때 발생시킨다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmJournal_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares the whole KeyData, so Ctrl+Q matches only that exact combination and not
            // Ctrl+Shift+Q.
            Keys key = e.KeyData;

            switch (key)
            {
                case Keys.Return:
                    bool bfocused = false;

                    // bfocused records whether the nav bar's own active control has focus, so
                    // Enter typed there is not taken as a search.
                    if (this.ucGridNavBar1.ActiveControl != null)
                    {
                        bfocused = this.ucGridNavBar1.ActiveControl.Focused;
                    }

                    // Enter on the grid opens the focused chit, the same as a double-click.
                    if (this.gridControl.Focused)
                    {
                        this.grdView_DoubleClick(this.grdView, null);
                    }
                    else if (!bfocused)
                    {
                        // Enter elsewhere runs a search, but without the closing-day notice and
                        // without clearing CDNeedBackColor as the search button does.
                        this.getData(this.gridControl);
                        this.SetColumnVisible();
                        Chk_AccCode_Only_CheckedChanged(null, null);
                    }
                    break;
                case Keys.Escape: break;
                // Ctrl+Q closes the form.
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;

                // Ctrl+F reopens the find panel.
                case Keys.F | Keys.Control:
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.I | Keys.Control:
                    break;
                case Keys.Down: break;
                case Keys.Delete: break;
                // Ctrl+H opens the focused chit.
                case Keys.H | Keys.Control:
                    grdView_DoubleClick(this.grdView, null);
                    break;
                // F3 toggles the nav pane.
                case Keys.F3:
                    this.ucGridNavBar1.changeNavPaneState();
                    break;
                // Ctrl+P opens the nav bar's print group.
                case Keys.P | Keys.Control:
                    this.ucGridNavBar1.showGroup("navBarGroup3"); //인쇄
                    break;

                default: break;
            }
        }
        
        /// <summary>
        /// Event Handler : 조회버튼을 클릭했을 때 발생시킨다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Runs a search, first warning about the closing day when the range looks like a whole
            // month.
            DateTime from;
            DateTime to;
            from = (DateTime)ucDate11.getResult()[0];
            to = (DateTime)ucDate11.getResult()[1];

            // The notice appears when sClosingDay is neither "30" nor "31", both dates fall in the
            // same month number (years are not compared) and the end date is the last day of its
            // month. Example: sClosingDay "25" with 1 Mar–31 Mar shows it; with 1 Mar–30 Mar it
            // does not.
            if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && from.Month == to.Month && to.Day == DateTime.DaysInMonth(to.Year, to.Month))
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);
            }
            // Clears the highlight left by a previous dialog.
            CDNeedBackColor = string.Empty;
            // The load comes first, then currency visibility and the account-name toggle are
            // applied to the new columns.
            this.getData(this.gridControl);
            this.SetColumnVisible();
            Chk_AccCode_Only_CheckedChanged(null, null);
        }
        #endregion

        #region [데이터 GET]
        private void getData(GridControl grid)
        {
            // Loads the ledger into the given grid. The wait form and the shared connection are
            // released in finally on every path, including the closing-month early return and
            // errors.
            Common.ShowWaitForm(this);

            // UseOneConnection is paired with EndUseOneConnection in finally.
            Common.UseOneConnection();

            bool isClosingMonth = false;
            // VarCARRYFORWARD_YMD must be in yyyyMMdd form, since ParseExact throws otherwise, and
            // this line is outside the try.
            DateTime carryOverYmd = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);

            // 조회기간 얻기
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            // getResult returns the range as objects, begin at index 0 and end at index 1.
            DateTime end = (DateTime)ucDate11.getResult()[1];

            // While closing is in progress the grid is emptied and a message shown. isClosingMonth
            // then makes the try block return before any query.
            if (Common._bCheckClosing)
            {
                this.gridControl.DataSource = null;
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus", true), LanguageManager.Instance.getLanguage("AccountManager", true), Utils.MessageBoxExButton.OK);
                isClosingMonth = true;
            }
            else
            {
                isClosingMonth = false;
            }

            try
            {
                // Returning inside try still runs the finally block.
                if (isClosingMonth)
                {
                    return;
                }

                // The six procedure arguments, in order: type, FC type, begin, end, decision,
                // department. Each is escaped and single-quoted.
                string _sql = string.Format("call getJournalGeneralLedger_info('{0}','{1}','{2}','{3}','{4}','{5}')",
                    sqlEscape(ucType11.getResult()),
                    sqlEscape(ucFCType1.getResult().FC_TYPE),
                    sqlEscape(Common.DateTimeToString(begin)),
                    sqlEscape(Common.DateTimeToString(end)),
                    sqlEscape(GlobalData.Instance.data.decision),
                    sqlEscape(ucDepartment1.getResult()));
                // A null result leaves the current grid contents in place.
                DataTable returnTable = Net_Procedur.Instance.executeTable(_sql);
                if (returnTable != null)
                {
                    // Moves DESCRIPTION_KOR to the position of DESCRIPTION_ENG, pushing ENG one
                    // step right. If either column is missing, the resulting exception is caught
                    // below and shown as a message.
                    returnTable.Columns["DESCRIPTION_KOR"].SetOrdinal(returnTable.Columns["DESCRIPTION_ENG"].Ordinal);

                    #region [베트남, 미국 고객명 관련 분기 처리]

                    //Country1, Country2, Country3, Country4, ...
                    //applying CUSTOMER_NM_KOR or ENG or VIE
                    int intCountry = Common.getCountry() - 1;

                    // Only country indexes 0 and 1 replace CUSTOMER_NM; other countries keep the
                    // name returned by the procedure.
                    if (intCountry == 1 || intCountry == 0) //Country1 = KR, Country2 = VN
                    {
                        if (returnTable.Columns.Contains("CUSTOMER_NM_EN"))
                        {
                            // Rows with a non-empty CUSTOMER_NM_EN take it as CUSTOMER_NM. A null
                            // or empty value keeps the original.
                            returnTable.AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "").ToList().ForEach(x =>
                                                        {
                                                            x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN"));
                                                        });
                        }
                        // For index 0 the KOR name is applied after the EN one, so it wins.
                        // Example: EN "A" and KOR "B" give "B" for index 0 and "A" for index 1.
                        if (intCountry == 0) //Korea
                        {
                            if (returnTable.Columns.Contains("CUSTOMER_NM_KOR"))
                            {
                                returnTable.AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != "").ToList().ForEach(x =>
                                {
                                    x.SetField<string>("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR"));
                                });
                            }
                        }
                    }
                    #endregion

                    // The table's DefaultView is what gets processed and bound; setGridData adds
                    // the balance rows to its Table.
                    DataView _dataView = returnTable.DefaultView;
                    this.setGridData(grid, _dataView);
                }
            }
            catch (Exception ex)
            {
                // A query or processing error becomes a message and does not escape getData.
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Captions, connection release, wait form and account-name toggle always run here,
                // even after an error or the closing-month return.
                this.setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
                Chk_AccCode_Only_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// 엑셀 내보내기 할때 사용함. (생성자에서 호출됨.)
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="isNewform"></param>
        public void getDataToExportExcel(GridControl grid, bool isNewform, string strLanguage = "", string strPreLanguage = "")
        {
             // Loads data for an export. For an existing form it also temporarily switches
             // configData.languages so the nav bar captions and account-name toggle follow the
             // export language.
             getData(grid);
            // A new form only loads; an existing form also reapplies visibility under
            // strPreLanguage.
            if (!isNewform)
            {
                SetColumnVisible();

                // The prefix test below uses configData.languages, so setting it first makes the
                // toggle act on the strPreLanguage account name columns.
                Config.Instance.configData.languages = strPreLanguage;

                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)(grid.DefaultView);

                stDisplayCurrency dc = ucFCType1.getResult();

                // Nav bar captions are rebuilt under strPreLanguage with the current FC_TYPE.
                ucGridNavBar1.changeLanguage(view, dc.FC_TYPE);

                // Same toggle as Chk_AccCode_Only_CheckedChanged, but on the view of the grid that
                // was passed in.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                {
                    if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) == 0 || col.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) == 0)
                    {
                        if (this.Chk_AccCode_Only.Checked)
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

                // Leaves configData.languages set to strLanguage; an exception before this line
                // would keep strPreLanguage.
                Config.Instance.configData.languages = strLanguage;
            }
        }

        /// <summary>
        /// gridControl 의 jourView 를 설정
        /// </summary>
        /// <param name="grid"></param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Binds dv to the grid and keeps the user's focus and auto-filter values across the
            // rebind. It returns without changes for a null view, grid or default view.
            if (dv == null) return;
            if (grid == null || grid.DefaultView == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)(grid.DefaultView);

            // Saved now because PopulateColumns below recreates the columns and drops focus and
            // filters.
            int focusedRowHandle = view.FocusedRowHandle;
            // The active filters are copied into an array, since the ActiveFilter collection
            // changes when the data is rebound.
            ViewColumnFilterInfo[] viewColumnFilterInfos = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo vcf = view.ActiveFilter[i];
                viewColumnFilterInfos[i] = vcf;
            }
            // With bDataProcess false the rows are bound as they are, without balance rows,
            // localisation or VAT linking.
            if (bDataProcess == true) setDataProcess(dv);
            // getRowFilter returns an empty string, so no row filter applies to the view.
            dv.RowFilter = this.getRowFilter(string.Empty);
            grid.DataSource = dv;
            // Rebuilds the columns from the new table; all later formatting depends on these
            // column objects.
            view.PopulateColumns();
            // Reapplies whatever text is in the find panel to the new data.
            view.ApplyFindFilter(view.FindFilterText);
            view.OptionsView.ColumnAutoWidth = false;
            // Best fit runs first. setGridControlAttribute then overwrites the widths of visible
            // columns that have a saved width.
            if (!view.OptionsView.ColumnAutoWidth) view.BestFitColumns();

            // Attributes set visibility, so they must come before the summaries, which are added
            // only to visible columns.
            this.setGridControlAttribute(grid);
            this.setGridColumnSummaryItem(grid);
            // Focus is restored only if the old handle is still in range. Example: focus on 40
            // with only 30 new rows leaves the default focus.
            if (focusedRowHandle >= 0 && view.RowCount > focusedRowHandle) view.FocusedRowHandle = focusedRowHandle;

            // Each saved filter is matched by field name; columns missing from the new data are
            // skipped.
            for (int i = 0; i < viewColumnFilterInfos.Length; i++)
            {
                ViewColumnFilterInfo vcf = viewColumnFilterInfos[i];
                GridColumn col = view.Columns[vcf.Column.FieldName];
                // Writing a value into the auto filter row cell reapplies that column's filter.
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, vcf.Filter.Value);
            }
        }

        /// <summary>
        /// 일종별부표지출의 데이터 처리 를 처리한다.
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            // 화폐 형식 얻기
            stDisplayCurrency fccode = ucFCType1.getResult();
            // Saved for printing, so the report unit matches the processed data.
            displayCurrencyInGrid = fccode;

            // 조회기간 얻기
            DateTime begin = (DateTime)ucDate11.getResult()[0];

            // PARM1
            string department = ucDepartment1.getResult();

            // 유형
            string gubun = ucType11.getResult();

            /** 경정, 직전결산의 금액을 구한다. **/
            Hashtable bslist = new Hashtable(); // COMP
            // txBslist maps CHITDETAIL_CD to {VAT_CHIT_NO, VAT_YMD, VAT_AMOUNT, CHIT_CD}, with
            // VAT_YMD already reformatted. The second pass uses it to copy VAT data to related
            // rows.
            Hashtable txBslist = new Hashtable(); // TXCOMP

            double[] bsEndValues = new double[4] { 0, 0, 0, 0 }; // 일종별부표 종료 계산시 필요

            // Substring(0, 4) expects a four-digit year. The month is not padded, so March gives
            // "3".
            string _yyyy = begin.Year.ToString().Substring(0, 4); // 작업년월
            string _mm = begin.Month.ToString(); // 작업년월

            #region [해당월 직전 결산월 정보를 얻는다.]
            string[] _recentClosingMonthInfo = new string[2];
            // The closing-month lookup takes year, month and day as strings.
            _recentClosingMonthInfo = Common.GetLastClosingMonthInfo(_yyyy, _mm, begin.Day.ToString()); //_recentClosingMonthInfo[1] = fromYMD
            #endregion

            // The returned table must carry DEBIT, CREDIT, AMOUNT and FC_AMOUNT, which
            // calOpeningAmount sums.
            DataTable _dtRecentUseInfo = Common.ClosingUseMonthFinder(_recentClosingMonthInfo, code.CLOSE_SET_TYPE_CLOSE, begin);

            // Each code here is a column prefix. The data must have DEB_, CRE_, FC_DEB_ and
            // FC_CRE_ columns for every code, otherwise the indexers in the balance helpers throw.
            List<string> arrCols = new List<string>() { "111", "131", "152", "211", "331", "411", "911" };

            // The opening row is created now but inserted only after the loop, so the loop does
            // not visit it. Its amount columns start as DBNull.
            DataRow rowOpening = dv.Table.NewRow();

            // 개시잔액 구하기
            foreach (string _eachCol in arrCols)
            {
                // Each prefix is computed on its own; the order of arrCols does not affect the
                // result.
                this.calOpeningAmount(rowOpening, _dtRecentUseInfo, _eachCol);
            }

            string _debit = "";
            string _credit = "";

            // The movement row collects the sum of every data row, per prefix and side.
            DataRow rowMovement = dv.Table.NewRow();
            rowMovement["DESCRIPTION_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("SumofProgressing", true);
            rowMovement["DESCRIPTION2_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("SumofProgressing", true);

            // The closing row is filled by calClosingAmount after the loop.
            DataRow rowClosing = dv.Table.NewRow();

            foreach (DataRow _each in dv.Table.Rows)
            {
                // BeginEdit/EndEdit group all changes to a row into one edit.
                _each.BeginEdit();

                _debit = _each["DEBIT"].ToString();
                _credit = _each["CREDIT"].ToString();

                #region [거래종류]
                // Adds this row's amounts to the movement totals before its text columns are
                // rewritten.
                this.calMovementAmount(rowMovement, _each, arrCols);
                #endregion

                #region [거래종류]

                // CHIT_TYPE must parse as an integer, otherwise the exception reaches getData's
                // catch.
                전표종류 iChitType = (전표종류)Convert.ToInt32(_each["CHIT_TYPE"].ToString());
                string s거래종류 = string.Empty;

                // Known chit types get a localized caption; any other value leaves CHIT_TYPE_NM
                // empty.
                switch (iChitType)
                {
                    case 전표종류.ST_ASSETS:
                        s거래종류 = LanguageManager.Instance.getLanguage("rpt_txttitle_01", true);
                        break;
                    case 전표종류.입금전표:
                        s거래종류 = LanguageManager.Instance.getLanguage("rpt_txttitle_02", true);
                        break;
                    case 전표종류.출금전표:
                        s거래종류 = LanguageManager.Instance.getLanguage("rpt_txttitle_03", true);
                        break;
                    case 전표종류.대체전표:
                        s거래종류 = LanguageManager.Instance.getLanguage("rpt_txttitle_04", true);
                        break;
                    case 전표종류.ST_MULTIPLE:
                        s거래종류 = LanguageManager.Instance.getLanguage("rpt_txttitle_05", true);
                        break;
                    default:
                        s거래종류 = string.Empty;
                        break;
                }
                _each["CHIT_TYPE_NM"] = s거래종류;

                #endregion

                #region [다국어 적용]
                // Each existing KOR/ENG/VIET variant is overwritten with the text getLanguage
                // picks for the current language, so all variants end up holding the same text.
                // Example: language ENG with an empty ENG name and KOR "X" sets all three to "X".
                if (_each.Table.Columns.Contains("ACC_NM_DEBIT_KOR"))
                {
                    _each["ACC_NM_DEBIT_KOR"] = this.getLanguage(_each, "ACC_NM_DEBIT_"); //DEBIT 계정명
                }
                if (_each.Table.Columns.Contains("ACC_NM_DEBIT_ENG"))
                {
                    _each["ACC_NM_DEBIT_ENG"] = this.getLanguage(_each, "ACC_NM_DEBIT_"); //DEBIT 계정명
                }
                if (_each.Table.Columns.Contains("ACC_NM_DEBIT_VIET"))
                {
                    _each["ACC_NM_DEBIT_VIET"] = this.getLanguage(_each, "ACC_NM_DEBIT_"); //DEBIT 계정명
                }

                if (_each.Table.Columns.Contains("ACC_NM_CREDIT_KOR"))
                {
                    _each["ACC_NM_CREDIT_KOR"] = this.getLanguage(_each, "ACC_NM_CREDIT_"); //CREDIT 계정명
                }
                if (_each.Table.Columns.Contains("ACC_NM_CREDIT_ENG"))
                {
                    _each["ACC_NM_CREDIT_ENG"] = this.getLanguage(_each, "ACC_NM_CREDIT_"); //CREDIT 계정명
                }
                if (_each.Table.Columns.Contains("ACC_NM_CREDIT_VIET"))
                {
                    _each["ACC_NM_CREDIT_VIET"] = this.getLanguage(_each, "ACC_NM_CREDIT_"); //CREDIT 계정명
                }

                if (_each.Table.Columns.Contains("DESCRIPTION2_KOR"))
                {
                    _each["DESCRIPTION2_KOR"] = this.getLanguage(_each, "DESCRIPTION2_");
                }

                if (_each.Table.Columns.Contains("DESCRIPTION2_ENG"))
                {
                    _each["DESCRIPTION2_ENG"] = this.getLanguage(_each, "DESCRIPTION2_");
                }
                if (_each.Table.Columns.Contains("DESCRIPTION2_VIET"))
                {
                    _each["DESCRIPTION2_VIET"] = this.getLanguage(_each, "DESCRIPTION2_");
                }


                if (_each.Table.Columns.Contains("DESCRIPTION_KOR"))
                {
                    _each["DESCRIPTION_KOR"] = this.getLanguage(_each, "DESCRIPTION_"); //설명
                }

                if (_each.Table.Columns.Contains("DESCRIPTION_ENG"))
                {
                    _each["DESCRIPTION_ENG"] = this.getLanguage(_each, "DESCRIPTION_"); //설명
                }
                if (_each.Table.Columns.Contains("DESCRIPTION_VIET"))
                {
                    _each["DESCRIPTION_VIET"] = this.getLanguage(_each, "DESCRIPTION_"); //설명
                }

                if (_each.Table.Columns.Contains("MG_DESC_KOR"))
                {
                    _each["MG_DESC_KOR"] = this.getLanguage(_each, "MG_DESC_");//관리명
                }
                if (_each.Table.Columns.Contains("MG_DESC_ENG"))
                {
                    _each["MG_DESC_ENG"] = this.getLanguage(_each, "MG_DESC_");//관리명
                }
                if (_each.Table.Columns.Contains("MG_DESC_VIET"))
                {
                    _each["MG_DESC_VIET"] = this.getLanguage(_each, "MG_DESC_");//관리명
                }

                #endregion

                #region [VAT_YMD 형식에 따른 변경]
                // Only rows with a VAT date are reformatted and registered in txBslist. KOR uses
                // yyyy-MM-dd, ENG and VIET use dd/MM/yyyy, and other languages keep the stored
                // text.
                if (_each["VAT_YMD"].ToString() != "")
                {
                    switch (Config.Instance.configData.languages)
                    {
                        case "KOR":
                            _each["VAT_YMD"] = Common.StringToDateTime(_each["VAT_YMD"].ToString()).ToString("yyyy-MM-dd");
                            break;
                        case "ENG":
                        case "VIET":
                            _each["VAT_YMD"] = Common.StringToDateTime(_each["VAT_YMD"].ToString()).ToString("dd/MM/yyyy");
                            break;
                        default:
                            break;
                    }
                    #endregion

                    #region [매입건 데이터 추적을 위한 배열]
                    // Only the first row seen for a CHITDETAIL_CD is registered.
                    if (!txBslist.ContainsKey(_each["CHITDETAIL_CD"].ToString()))
                    {
                        string[] valueList = new string[4];
                        // Rows with a VAT date but no VAT slip number are not registered.
                        if (_each["VAT_CHIT_NO"].ToString() != "")
                        {
                            valueList[0] = _each["VAT_CHIT_NO"].ToString(); //매입전표번호
                            valueList[1] = _each["VAT_YMD"].ToString(); // 매입일
                            valueList[2] = _each["VAT_AMOUNT"].ToString(); // 부가세액
                            valueList[3] = _each["CHIT_CD"].ToString();
                            txBslist.Add(_each["CHITDETAIL_CD"].ToString(), valueList);
                        }
                    }
                }
                #endregion

                // Ends the edit opened by BeginEdit above.
                _each.EndEdit();
            } // each data

            // Inserted at index 0 so the opening balance is the first row, ahead of the data rows.
            dv.Table.Rows.InsertAt(rowOpening, 0);
            // Closing balances are computed from the finished opening and movement rows.
            bsEndValues = calClosingAmount(rowOpening, rowMovement, rowClosing, arrCols);

            // Movement and closing rows are appended only when there is at least one data row
            // besides the opening row. An empty result shows just the opening row.
            if (dv.Table.Rows.Count > 1)
            {
                dv.Table.Rows.Add(rowMovement);
                dv.Table.Rows.Add(rowClosing);
            }

            // VAT_YMD 가공
            if (txBslist.Count != 0)
            {
                // Second pass, run only when a VAT row was registered. It copies VAT slip number
                // and date onto related rows of the same chit, including the added balance rows.
                foreach (DataRow eachdsrow in dv.Table.Rows)
                {
                    eachdsrow.BeginEdit();
                    // Rows without a VAT date are matched by summing sibling amounts.
                    if (eachdsrow["VAT_YMD"].ToString() == "")
                    {

                        // _curAmount starts at this row's amount and _cnt counts the rows in the
                        // sum.
                        double _curAmount = StringEx.ToDouble(eachdsrow["AMOUNT"].ToString());
                        int _cnt = 1;
                        #region [매출건의 경우 동일한 전표번호의 다른 행의 금액을 확인하여 매칭시킨다.]
                        // Adds rows of the same chit whose AMOUNT text differs from this row's and
                        // whose VAT_AMOUNT is "0". The row itself is never added, because its
                        // amount text equals its own.
                        foreach (DataRow _eachItemForcalCurAmount in dv.Table.Rows)
                        {
                            if (_eachItemForcalCurAmount["CHIT_CD"].ToString() == eachdsrow["CHIT_CD"].ToString() &&
                                _eachItemForcalCurAmount["AMOUNT"].ToString() != eachdsrow["AMOUNT"].ToString() &&
                                _eachItemForcalCurAmount["VAT_AMOUNT"].ToString() == "0")
                            {
                                _curAmount += StringEx.ToDouble(_eachItemForcalCurAmount["AMOUNT"].ToString());
                                _cnt++;
                            }
                        }
                        #endregion

                        foreach (DictionaryEntry eachItem in txBslist)
                        {
                            string[] eachItemValue = (string[])eachItem.Value;
                            // Registered VAT rows are considered only if they belong to the same
                            // CHIT_CD.
                            if (eachdsrow["CHIT_CD"].ToString() == eachItemValue[3])
                            {
                                // Amounts are compared as doubles, so the sum must equal the
                                // registered VAT amount exactly.
                                if (_curAmount == StringEx.ToDouble(eachItemValue[2]))
                                {
                                    // The last '-' segment of each CHITDETAIL_CD is parsed as an
                                    // integer record number.
                                    string[] recordNoArr = eachdsrow["CHITDETAIL_CD"].ToString().Split(new char[] { '-' });
                                    string[] recordNoArr2 = eachItem.Key.ToString().Split(new char[] { '-' });
                                    int recordNo = Convert.ToInt32(recordNoArr[recordNoArr.Length - 1]);
                                    int recordNo2 = Convert.ToInt32(recordNoArr2[recordNoArr2.Length - 1]);
                                    // Example: row C-3 amount 100 plus a sibling of 50 gives 150
                                    // with _cnt 2. Entry C-4 with VAT 150 gives 4-3=1, which is
                                    // not above 2, so the VAT data is copied.
                                    if ((recordNo2 - recordNo) > _cnt)
                                    {
                                        continue;
                                    }
                                    // A later matching entry in txBslist overwrites an earlier
                                    // one.
                                    eachdsrow["VAT_CHIT_NO"] = eachItemValue[0];
                                    eachdsrow["VAT_YMD"] = eachItemValue[1];
                                }
                            }
                        }
                    }
                    else if (eachdsrow["VAT_CHIT_NO"].ToString() == "")
                    {
                        // Rows with a VAT date but no slip number take it from a registered row of
                        // the same chit.
                        foreach (DictionaryEntry eachItem in txBslist)
                        {
                            string[] eachItemValue = (string[])eachItem.Value;
                            if (eachdsrow["CHIT_CD"].ToString() == eachItemValue[3])
                            {
                                // This row's own amount must equal the registered VAT amount.
                                if (StringEx.ToDouble(eachdsrow["AMOUNT"].ToString()) == StringEx.ToDouble(eachItemValue[2]))
                                {
                                    string[] recordNoArr = eachdsrow["CHITDETAIL_CD"].ToString().Split(new char[] { '-' });
                                    string[] recordNoArr2 = eachItem.Key.ToString().Split(new char[] { '-' });
                                    int recordNo = Convert.ToInt32(recordNoArr[recordNoArr.Length - 1]);
                                    int recordNo2 = Convert.ToInt32(recordNoArr2[recordNoArr2.Length - 1]);
                                    // The registered record must be exactly the next number.
                                    // Example: row C-5 amount 20 and entry C-6 with VAT 20 match.
                                    if ((recordNo + 1) == recordNo2)
                                    {
                                        eachdsrow["VAT_CHIT_NO"] = eachItemValue[0];
                                        eachdsrow["VAT_YMD"] = eachItemValue[1];
                                    }
                                }
                            }
                        }
                    }

                    // Ends the edit opened by BeginEdit above.
                    eachdsrow.EndEdit();
                }
            }
        }

        /// <summary>
        /// 계정에 대한 개시잔액을 구한다
        /// </summary>
        /// <param name="rowOpening"></param>
        /// <param name="dtRecentUseInfo"></param>
        /// <param name="sAccCD"></param>
        private void calOpeningAmount(DataRow rowOpening, DataTable dtRecentUseInfo, string sAccCD)
        {
            // Slots: [0] total debit, [1] FC debit, [2] total credit, [3] FC credit.
            double[] bsOpenValues = new double[4] { 0, 0, 0, 0 };
            // LIKE 'code%' takes every account whose code starts with the prefix, so sub-accounts
            // are included.
            string filterStr = string.Format("DEBIT LIKE '{0}%'", sAccCD);

            // First source: amounts from the latest closing-use table, split by whether the prefix
            // is on the DEBIT or the CREDIT side.
            if (dtRecentUseInfo != null && dtRecentUseInfo.Rows.Count > 0)
            {
                bsOpenValues[0] += Common.AsDouble(dtRecentUseInfo.Compute("SUM(AMOUNT)", filterStr)); // (Total) 차변사용금액
                // FC sums are rounded to NUMBER_DIGIT places; totals are not.
                bsOpenValues[1] += Math.Round(Common.AsDouble(dtRecentUseInfo.Compute("SUM(FC_AMOUNT)", filterStr)), Common.NUMBER_DIGIT); // (FC)  차변사용금액

                filterStr = String.Format("CREDIT LIKE '{0}%'", sAccCD);
                bsOpenValues[2] += Common.AsDouble(dtRecentUseInfo.Compute("SUM(AMOUNT)", filterStr)); // (Total) 대변사용금액
                bsOpenValues[3] += Math.Round(Common.AsDouble(dtRecentUseInfo.Compute("SUM(FC_AMOUNT)", filterStr)), Common.NUMBER_DIGIT); // (FC)  대변사용금액
            }
            // Second source: the shared Common._dtRecentCloseInfo, matched by ACC_CD prefix with
            // separate debit and credit columns.
            if (Common._dtRecentCloseInfo != null && Common._dtRecentCloseInfo.Rows.Count > 0)
            {
                #region [해당계정에 대하여 같은 계정의 하단계정을 모두 포함시킨다.]


                filterStr = string.Format("ACC_CD LIKE '{0}%'", sAccCD);

                bsOpenValues[0] += Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(DEBIT)", filterStr)); // (Total) 전월결산 차변금액
                bsOpenValues[1] += Math.Round(Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(DEBIT_USD)", filterStr)), Common.NUMBER_DIGIT); // (FC)  전월결산 차변금액
                bsOpenValues[2] += Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(CREDIT)", filterStr)); // (Total) 전월결산 대변금액
                bsOpenValues[3] += Math.Round(Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(CREDIT_USD)", filterStr)), Common.NUMBER_DIGIT); // (FC)  전월결산 대변금액 
                #endregion
            }
            #region [상단계정에 대한 개시 금액]
            // Third source: whatever the opening row already holds for this prefix, which is
            // DBNull on a freshly created row.
            bsOpenValues[0] += Common.AsDouble(rowOpening["DEB_" + sAccCD]); // (Total) 개시금액
            bsOpenValues[1] += Common.AsDouble(rowOpening["FC_DEB_" + sAccCD]); // (FC)  개시금액
            bsOpenValues[2] += Common.AsDouble(rowOpening["CRE_" + sAccCD]); // (Total) 개시금액
            bsOpenValues[3] += Common.AsDouble(rowOpening["FC_CRE_" + sAccCD]); // (FC)  개시금액
            #endregion

            #region [차변에서 대변을 더하거나 뺀다.]
            // Nets debit minus credit for both totals and FC.
            bsOpenValues[0] -= bsOpenValues[2];
            bsOpenValues[1] -= bsOpenValues[3];
            #endregion

            // A result of zero or more goes to the debit side and a negative one to credit as its
            // absolute value. Example: 500 debit and 800 credit give DEB 0 and CRE 300. The FC
            // pair is placed by the sign of the total, not its own.
            if (bsOpenValues[0] >= 0)
            {
                rowOpening["DEB_" + sAccCD] = bsOpenValues[0];
                rowOpening["FC_DEB_" + sAccCD] = bsOpenValues[1];
                rowOpening["CRE_" + sAccCD] = 0;
                rowOpening["FC_CRE_" + sAccCD] = 0;
            }
            else
            {
                rowOpening["DEB_" + sAccCD] = 0;
                rowOpening["FC_DEB_" + sAccCD] = 0;
                rowOpening["CRE_" + sAccCD] = Math.Abs(bsOpenValues[0]);
                rowOpening["FC_CRE_" + sAccCD] = Math.Abs(bsOpenValues[1]);
            }
            // The caption is rewritten for every prefix; the value is the same each time.
            rowOpening["DESCRIPTION_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true);
            rowOpening["DESCRIPTION2_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true);
        }

        /// <summary>
        /// 계정에 대한 거래잔액을 구한다
        /// </summary>
        /// <param name="rowMovement"></param>
        /// <param name="row"></param>
        /// <param name="arrCol"></param>
        private void calMovementAmount(DataRow rowMovement, DataRow row, List<string> arrCol)
        {

            // Adds one data row's four values per prefix into the movement row.
            foreach (string eachCol in arrCol)
            {
                rowMovement["DEB_" + eachCol] = Common.AsDouble(rowMovement["DEB_" + eachCol]) + Common.AsDouble(row["DEB_" + eachCol]);
                rowMovement["FC_DEB_" + eachCol] = Common.AsDouble(rowMovement["FC_DEB_" + eachCol]) + Common.AsDouble(row["FC_DEB_" + eachCol]);
                rowMovement["CRE_" + eachCol] = Common.AsDouble(rowMovement["CRE_" + eachCol]) + Common.AsDouble(row["CRE_" + eachCol]);
                rowMovement["FC_CRE_" + eachCol] = Common.AsDouble(rowMovement["FC_CRE_" + eachCol]) + Common.AsDouble(row["FC_CRE_" + eachCol]);
            }

            // Rewritten on every call; the caption stays the same.
            rowMovement["DESCRIPTION_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("SumofProgressing", true);
            rowMovement["DESCRIPTION2_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("SumofProgressing", true);
        }

        /// <summary>
        /// 계정에 대한 마감잔액을 구한다
        /// </summary>
        /// <param name="rowOpening"></param>
        /// <param name="rowMovement"></param>
        /// <param name="rowClosing"></param>
        /// <param name="arrCol"></param>
        private double[] calClosingAmount(DataRow rowOpening, DataRow rowMovement, DataRow rowClosing, List<string> arrCol)
        {
            // Fills the closing row from opening plus movement, per prefix. The returned array is
            // reused across prefixes, so it holds the last prefix's values with [0] and [1]
            // already netted.
            double[] closingValues = new double[4];

            foreach (string eachCol in arrCol)
            {
                // Opening and movement amounts are added side by side before netting.
                closingValues[0] = Common.AsDouble(rowOpening["DEB_" + eachCol]) + Common.AsDouble(rowMovement["DEB_" + eachCol]);
                closingValues[1] = Common.AsDouble(rowOpening["FC_DEB_" + eachCol]) + Common.AsDouble(rowMovement["FC_DEB_" + eachCol]);
                closingValues[2] = Common.AsDouble(rowOpening["CRE_" + eachCol]) + Common.AsDouble(rowMovement["CRE_" + eachCol]);
                closingValues[3] = Common.AsDouble(rowOpening["FC_CRE_" + eachCol]) + Common.AsDouble(rowMovement["FC_CRE_" + eachCol]);

                // Nets debit minus credit for both the total and the FC pair.
                closingValues[0] -= closingValues[2];
                closingValues[1] -= closingValues[3];
                // Example: opening DEB 300 plus movement DEB 200 and CRE 700 gives 500-700=-200,
                // so DEB 0 and CRE 200.
                if (closingValues[0] >= 0)
                {
                    rowClosing["DEB_" + eachCol] = closingValues[0];
                    rowClosing["CRE_" + eachCol] = 0;
                }
                else
                {
                    rowClosing["DEB_" + eachCol] = 0;
                    rowClosing["CRE_" + eachCol] = Math.Abs(closingValues[0]);

                }

                // FC 계산 여기서
                if (closingValues[1] >= 0)
                {
                    // Unlike the opening row, the FC side here is placed by its own sign.
                    rowClosing["FC_DEB_" + eachCol] = closingValues[1];
                    rowClosing["FC_CRE_" + eachCol] = 0;
                }
                else
                {
                    rowClosing["FC_DEB_" + eachCol] = 0;
                    rowClosing["FC_CRE_" + eachCol] = Math.Abs(closingValues[1]);
                }
            }

            
            // Closing-balance captions for both description columns.
            rowClosing["DESCRIPTION_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true);
            rowClosing["DESCRIPTION2_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true);
            return closingValues;
        }


        /// <summary>
        /// 다국어 처리
        /// </summary>
        /// <param name="row"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private string getLanguage(DataRow row, string str)
        {
            // Picks one text from the KOR/ENG/VIET columns with the given prefix, falling back to
            // other languages when the preferred one is blank. Missing columns count as empty.
            string ret = string.Empty;

            string _tmp_kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty; //KOR
            string _tmp_eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty; //ENG
            string _tmp_vnm = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty; //VIET
            // A variant counts as empty when it is blank after removing "||" and trimming; the
            // chosen text is returned unchanged.
            switch (Config.Instance.configData.languages) //언어에 따라 리턴
            {
                // KOR tries KOR, then ENG, then VIET.
                case "KOR":
                    if (_tmp_kor.Replace("||", "").Trim() != string.Empty) { ret = _tmp_kor; }
                    else if (_tmp_eng.Replace("||", "").Trim() != string.Empty) { ret = _tmp_eng; }
                    else if (_tmp_vnm.Replace("||", "").Trim() != string.Empty) { ret = _tmp_vnm; }
                    break;
                // ENG tries ENG, then KOR, then VIET.
                case "ENG":
                    if (_tmp_eng.Replace("||", "").Trim() != string.Empty) { ret = _tmp_eng; }
                    else if (_tmp_kor.Replace("||", "").Trim() != string.Empty) { ret = _tmp_kor; }
                    else if (_tmp_vnm.Replace("||", "").Trim() != string.Empty) { ret = _tmp_vnm; }
                    break;
                // VIET tries VIET, then ENG, then KOR.
                case "VIET":
                    if (_tmp_vnm.Replace("||", "").Trim() != string.Empty) { ret = _tmp_vnm; }
                    else if (_tmp_eng.Replace("||", "").Trim() != string.Empty) { ret = _tmp_eng; }
                    else if (_tmp_kor.Replace("||", "").Trim() != string.Empty) { ret = _tmp_kor; }
                    break;

                // Any other language setting returns an empty string.
                default: break;
            }
            return ret;
        }

        /// <summary>
        /// 그리드 컨트롤 에 대한 속성을 설정
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(GridControl grid)
        {
            // Sets visibility, edit rights, widths, formats and filter modes for the freshly
            // populated columns. It runs after PopulateColumns in setGridData.
            if (grid == null || grid.DefaultView == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView view =
                (DevExpress.XtraGrid.Views.Grid.GridView)(grid.DefaultView);

            // The display-currency choice decides which amount columns stay visible in the loop
            // below.
            stDisplayCurrency fc = ucFCType1.getResult();

            this.grdView.OptionsBehavior.Editable = true;

            // These columns are looked up by name and must exist in the result set, because the
            // indexer gives no column when a name is missing.
            view.Columns["POSTED"].Visible = false;
            view.Columns["LINE_NO"].Visible = false;
            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["CHIT_TYPE"].Visible = false;
            view.Columns["LATEST_YMD"].Visible = false;
            view.Columns["CHITDETAIL_CD"].Visible = false;
            view.Columns["MG_CD_2"].Visible = false;
            view.Columns["MR_CD"].Visible = false;
            view.Columns["MR_DESC_KOR"].Visible = false;
            view.Columns["MR_DESC_ENG"].Visible = false;
            view.Columns["MR_DESC_VIET"].Visible = false;
            view.Columns["VAT_AMOUNT"].Visible = false;
            view.Columns["CHITDETAIL_CD1"].Visible = false;
            view.Columns["CUSTOMER_NM_EN"].Visible = false;
            view.Columns["CUSTOMER_NM_KOR"].Visible = false;
            #region [AUDIT_NOTE MaxWidth 300]

			// Caps the audit note width so long notes do not widen the grid.
			view.Columns["AUDIT_NOTE"].MaxWidth = 300;
			#endregion

            #region [append LOCK CHECKBOX]
            // IS_LOCK is shown as a checkbox when present.
            DevExpress.XtraGrid.Columns.GridColumn LOCKGridColumn = view.Columns.ColumnByFieldName("IS_LOCK");
            if (LOCKGridColumn != null)
            {
                RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
                // The checkbox maps to the strings "1" and "0", which grdView_CellValueChanging
                // writes to chitinfo.
                repositoryItemCheckEdit.ValueChecked = "1";
                repositoryItemCheckEdit.ValueUnchecked = "0";
                LOCKGridColumn.OptionsColumn.ShowCaption = true;
                // Same permission rule as the lock combo in initcbIsLock.
                if (GlobalData.Instance.data.userLV == Common.USER_LV[0] || GlobalData.Instance.data.user_CanLock == "1")
                {
                    LOCKGridColumn.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    LOCKGridColumn.OptionsColumn.AllowEdit = false;
                }
                // AllowSize false keeps the checkbox column at a fixed width.
                LOCKGridColumn.OptionsColumn.AllowSize = false;
                LOCKGridColumn.ColumnEdit = repositoryItemCheckEdit;
            }

            #endregion

            // Widths saved by grdView_ColumnWidthChanged, indexed by column AbsoluteIndex under
            // the JOURNAL menu and view name.
            int[] widthOfGrid = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(
                                AccessMenuCode.JOURNAL, view.Name);

            // Every header is centred; the remaining settings apply only to columns still visible.
            foreach (GridColumn col in view.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                if (col.Visible)
                {
                    // Every visible column except IS_LOCK is read-only.
                    if (col.FieldName != "IS_LOCK")
                        col.OptionsColumn.AllowEdit = false;
                    else
                    {
                        if (GlobalData.Instance.data.userLV == Common.USER_LV[0] || GlobalData.Instance.data.user_CanLock == "1")
                            col.OptionsColumn.AllowEdit = true;
                        else col.OptionsColumn.AllowEdit = false;
                    }

                    #region [언어에 따라 보이는 컬럼을 분류]

                    // Per-language columns (DEP_NAME_, MG_DESC_, ACC_NM_DEBIT_, ACC_NM_CREDIT_)
                    // keep only the current language's suffix. Hidden ones skip the width and
                    // format steps.
                    if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                    {
                        if (col.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                        {
                            col.Visible = false;
                            continue;
                        }
                    }
                    else if (col.FieldName.IndexOf("MG_DESC_") == 0)
                    {
                        if (col.FieldName != "MG_DESC_" + Config.Instance.configData.languages)
                        {
                            col.Visible = false;
                            continue;
                        }
                    }
                    else if (col.FieldName.IndexOf("ACC_NM_DEBIT_") == 0)
                    {
                        if (col.FieldName != "ACC_NM_DEBIT_" + Config.Instance.configData.languages)
                        {
                            col.Visible = false;
                            continue;
                        }
                    }
                    else if (col.FieldName.IndexOf("ACC_NM_CREDIT_") == 0)
                    {
                        if (col.FieldName != "ACC_NM_CREDIT_" + Config.Instance.configData.languages)
                        {
                            col.Visible = false;
                            continue;
                        }
                    }
                    #endregion

                    // ACCTITLE_NM and DESCRIPTION columns are all hidden here; the steps after the
                    // loop show the current-language ones again.
                    if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                    {
                        col.Visible = false;
                        continue;
                    }
                    else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                    {
                        col.Visible = false;
                        continue;
                    }

                    // A saved width is applied only when the array covers this column's index.
                    if (widthOfGrid != null && widthOfGrid.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                    {
                        col.Width = widthOfGrid[col.AbsoluteIndex];
                    }

                    string strDisplayFormat = string.Empty;
                    // Adjacent equal cells may merge if cell merging is on for the view.
                    col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                    #region [금액구분]

                    // Substring tests, so FC_DEB_ columns also match the DEB_ test. FC columns get
                    // NUMBER_DIGIT decimals and the rest none. Example: NUMBER_DIGIT 2 gives "N2",
                    // shown as 1,234.50.
                    if (col.FieldName.IndexOf("AMOUNT") > -1 || //금액 
                        col.FieldName.IndexOf("DEB_") > -1 || col.FieldName.IndexOf("CRE_") > -1 || //DEBIT CREDIT
                        col.FieldName.IndexOf("DEBTOR_TOT") > -1 || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || col.FieldName.IndexOf("DEBTOR_CASH") > -1 || col.FieldName.IndexOf("CREDIT_TOT") > -1 || col.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col.FieldName.IndexOf("CREDIT_CASH") > -1 || //차변, 대변 TOT, 현금, 대체구분
                        col.FieldName.Equals("SUPPLY_NUM") || col.FieldName.Equals("VAT_NUM") || col.FieldName.Equals("VAT_HHDV") || col.FieldName.Equals("VAT_GTGT") || //금액 VAT 포함
                        col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")) //금액 VAT 제외
                    {
                        if (col.FieldName.IndexOf("FC_") > -1) strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                        else strDisplayFormat = "N0";
                        col.DisplayFormat.FormatType = FormatType.Numeric;
                        col.DisplayFormat.FormatString = strDisplayFormat;
                    }
                    else if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1) //잔액
                    {
                        // Balance columns use the same decimal rule as amounts.
                        if (col.FieldName.IndexOf("FC_") > -1) strDisplayFormat = "N" + Common.NUMBER_DIGIT; //FC
                        else strDisplayFormat = "N0";
                        col.DisplayFormat.FormatType = FormatType.Numeric;
                        col.DisplayFormat.FormatString = strDisplayFormat;
                    }

                    #endregion

                    //일종별부표만 장기임대만 예정일 포맷변경
                    if (col.FieldName.IndexOf("LATEST_YMD1") > -1)
                    {
                        // LATEST_YMD1 uses the application's date format with the "d" pattern.
                        view.Columns["LATEST_YMD1"].DisplayFormat.FormatString = "d";
                        view.Columns["LATEST_YMD1"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                    }

                    #region [표시통화 VND, USD, BOTH -> VND_ONLY, USD_ONLY, VND_USD_BOTH]
                    // FC columns are hidden for the VND display way. The listed local-currency
                    // columns are hidden for FC, so VND_FC shows both.
                    if (col.FieldName.IndexOf("FC_") > -1) col.Visible = (fc.DCWayCode != DisplayCurrencyWay.VND);
                    if (col.FieldName.Equals("AMOUNT") ||
                        col.FieldName.Equals("DEBIT_AMOUNT") ||
                        col.FieldName.Equals("CREDIT_AMOUNT") ||
                        col.FieldName.Equals("BALANCE") ||
                        col.FieldName.IndexOf("BAL_") == 0 ||
                        col.FieldName.Equals("preDeb") ||
                        col.FieldName.Equals("preCdt") ||
                        col.FieldName.Equals("Deb") ||
                        col.FieldName.Equals("Cdt") ||
                        col.FieldName.Equals("endDeb") ||
                        col.FieldName.Equals("endCdt") ||
                        col.FieldName.Equals("DEBTOR_TOT") ||
                        col.FieldName.Equals("DEBTOR_CASH") ||
                        col.FieldName.Equals("DEBTOR_NOCASH") ||
                        col.FieldName.Equals("CREDIT_TOT") ||
                        col.FieldName.Equals("CREDIT_CASH") ||
                        col.FieldName.Equals("CREDIT_NOCASH"))
                    {
                        col.Visible = fc.DCWayCode != DisplayCurrencyWay.FC;
                    }
                    #endregion

                    //전표일자 포맷 변경 - yyyy-MM-dd
                    if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                    {
                        // CHIT_YMD columns take the application's date format string.
                        string strdateformat = Common.getDateTimeFormat();

                        col.DisplayFormat.FormatType = FormatType.DateTime;
                        col.DisplayFormat.FormatString = strdateformat;
                    }

					#region [항목, 내용, 설명 Filter AutoFilterCondition 을 Contains 로 설정]

					// In the auto filter row these columns filter by substring rather than by
					// prefix.
					if (col.FieldName.Contains("DESCRIPTION") || col.FieldName.Contains("CUSTOMER_NM")) col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
					#endregion
				}


            }

            // The account title appears in the current language, or else in ENG, or else in VIET.
            DevExpress.XtraGrid.Columns.GridColumn col1 = view.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
            if (col1 != null)
            {
                col1.Visible = true;
            }
            else
            {
                if (view.Columns.ColumnByFieldName("ACCTITLE_NM_ENG") != null)
                {
                    view.Columns["ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (view.Columns.ColumnByFieldName("ACCTITLE_NM_VIET") != null)
                {
                    view.Columns["ACCTITLE_NM_VIET"].Visible = true;
                }
            }


			// DESCRIPTION2 for the current language is shown again, and its position is kept so
			// the management name can be placed next to it.
			int saveVisibleIndex = 0;
            col1 = view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
            if (col1 != null)
            {
                col1.Visible = true;
                saveVisibleIndex = col1.VisibleIndex;
            }
            // MG_DESC in the current language is placed right after DESCRIPTION2, or at index 1
            // when that column is absent. This column must exist, since there is no null check.
            col1 = view.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages);
            col1.VisibleIndex = saveVisibleIndex + 1;
            col1.Visible = true;
            // DESCRIPTION for the current language is shown again if present.
            col1 = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (col1 != null)
            {
                col1.Visible = true;
            }
        }

        /// <summary>
        /// 그리드 컨트롤 에 대한 그룹화를 설정
        /// </summary>
        /// <param name="grid"></param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            // Groups by the given columns in argument order, hides group footers and expands every
            // group.
            if (grid == null || grid.DefaultView == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView view =
                (DevExpress.XtraGrid.Views.Grid.GridView)(grid.DefaultView);

            // Group indices count up only for names that exist. Example: ("A", "missing", "B")
            // gives A index 0 and B index 1.
            int i = 0;

            foreach (string colName in p)
            {
                if (view.Columns[colName] != null)
                {
                    view.Columns[colName].GroupIndex = i++;
                }
            }
            view.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            view.ExpandAllGroups();
        }

        /// <summary>
        /// 일종별부표지출 - 행 필터
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        private string getRowFilter(string colName)
        {
            // Returns an empty filter whatever column name is passed.
            return string.Empty;
        }

        /// <summary>
        /// 이벤트 핸들러 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Needs a focused column and a data row; group and filter rows have negative handles.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                CDNeedBackColor = string.Empty;
                // Remembered so the same line can be highlighted and scrolled to once the dialog
                // closes.
                string neededBackColor = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CHITDETAIL_CD").ToString();

                // 'as string' yields null for DBNull, so the added balance rows have no chit to
                // open.
                string chitCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string chitTypeCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (chitCD != null && chitCD != string.Empty && chitTypeCD != null && chitTypeCD != string.Empty)
                {
                    // Opens the chit editor with its type, code and the current date range.
                    FormCHIT_INPUT f = new FormCHIT_INPUT((전표종류)Convert.ToInt16(chitTypeCD), chitCD, (DateTime)this.ucDate11.getResult()[0], (DateTime)this.ucDate11.getResult()[1]);
                    // Reloads only when the dialog returns OK.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                        SetColumnVisible();
                    }
                    // Highlight and scroll happen whether or not the dialog reloaded the grid.
                    CDNeedBackColor = neededBackColor;
                    scrollToRowWithChitCD(CDNeedBackColor);
                }

            }
        }

        /// <summary>
        /// 이벤트 핸들러  grd 의 컬럼 필터 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 그리드의 컬럼의 너비가 바뀐 것을 감지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Saves all widths in column-collection order, the same index setGridControlAttribute
            // reads back as AbsoluteIndex.
            int[] widthOfGrid = new int[this.grdView.Columns.Count];
            
            for (int i = 0; i < this.grdView.Columns.Count; i++)
            {
                GridColumn col = this.grdView.Columns[i];
                widthOfGrid[i] = col.Width;
            }

            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.JOURNAL,
                this.grdView.Name, widthOfGrid);
        }

        /// <summary>
        /// 이벤트 핸들러 : 그룹화된 컬럼의 그룹푸터를 표시할 것인지 결정한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_ShowGroupFooter(object sender, ShowGroupFooterEventArgs e)
        {
            // Shows a group footer only when the group has more than one child row and the footer
            // level matches the row's level. Example: a one-row group gets none.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int groupRow = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(groupRow)) return;

            int childRowsCount = view.GetChildRowCount(groupRow);
            bool showFooter = childRowsCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;

            e.Visible = showFooter;
        }

        /// <summary>
        /// 강조할 갱들을 표시를 하기 위한 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Selected rows get the selected-row look with high priority, because the focused-cell
            // appearance is off and selection is multi-row.
            if (this.grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            
            // The highlight runs after the selection styling, so the highlighted row's background
            // stays RoyalBlue even when it is selected.
            if (!string.IsNullOrEmpty(CDNeedBackColor))
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // The CHITDETAIL_CD value is compared as text with the remembered code.
                object data = view.GetRowCellValue(e.RowHandle, view.Columns["CHITDETAIL_CD"]);
                if (data != null)
                {
                    string val = data.ToString();
                    if (val == CDNeedBackColor)
                    {
                        e.Appearance.BackColor = Color.RoyalBlue;
                    }
                }
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Negative handles (headers, empty area) leave the drag inactive, because selectRows
            // ignores them.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
			// MouseMove also fires with no button held, but startRowHandle is then -1, so nothing
			// gets selected.
			int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag so later mouse moves do not select.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            // Finds the find panel's text box and routes its Tab key through mru_PreviewKeyDown.
            // This relies on the editor being the control of the third layout item.
            if (grdView.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl findControl = grdView.GridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = ((layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
                // Unsubscribing before subscribing keeps repeated Layout events from stacking
                // handlers.
                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab is turned into a Down key sent to the same editor.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs downEvent = new KeyEventArgs(Keys.Down);
                // The Down key is posted with BeginInvoke so it is sent after the current key
                // message has been processed.
                downEvent.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(downEvent);
                }
                ));
            }
        }

        /// <summary>
        /// 일종별부표지출의 GridTable 이 가지고 있는 grid view에 대하여 Summary 를 
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            // Rebuilds group summaries and column footers for visible columns.
            if (grid == null || grid.DefaultView == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)(grid.DefaultView);
            // Group summaries are cleared first so repeated loads do not add duplicates.
            view.GroupSummary.Clear();

            string strDisplayFormat = String.Empty;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                if (!col.Visible) continue;

                // Matching is case-sensitive: preDeb and endCdt match, DEB_111 does not.
                if (col.FieldName.IndexOf("AMOUNT") > -1 || //금액
                    col.FieldName.IndexOf("Deb") > -1 || col.FieldName.IndexOf("Cdt") > -1 || //DEBIT CREDIT
                    col.FieldName.IndexOf("DEBTOR_TOT") > -1 || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || col.FieldName.IndexOf("DEBTOR_CASH") > -1 || col.FieldName.IndexOf("CREDIT_TOT") > -1 || col.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col.FieldName.IndexOf("CREDIT_CASH") > -1 || //차변, 대변 TOT, 현금, 대체구분
                    col.FieldName.Equals("SUPPLY_NUM") || col.FieldName.Equals("VAT_NUM") || col.FieldName.Equals("VAT_HHDV") || col.FieldName.Equals("VAT_GTGT") || //금액 VAT 포함
                    col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")) //금액 VAT 제외
                {
                    if (col.FieldName.IndexOf("FC_") > -1) strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    else strDisplayFormat = "N0";
                    // Each matching column gets a Sum group summary and a Sum footer with the same
                    // format.
                    DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + strDisplayFormat + "}");
                    view.GroupSummary.Add(item);

                    // The column's old footer summary is cleared before the new one is added.
                    col.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem itemCol = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + strDisplayFormat + "}");
                    col.Summary.Add(itemCol);
                }
                else if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                {
                    // Balance columns get no summary item; only the format string is computed.
                    if (col.FieldName.IndexOf("FC_") > -1) strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    else strDisplayFormat = "N0";
                }
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    // Description columns show the SUMDEBCDT caption in the footer instead of a
                    // number.
                    col.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem itemCol = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, col.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT", true));
                    col.Summary.Add(itemCol);
                }
            }

        }

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be non-negative.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection/EndSelection turn the clear and the range select into one
                // selection change.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            // Returns a negative handle when the point is not on a row.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// 일종별부표지출의 로그인된 PC가 입력시킨 전표의 MAX 값
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            // Returns 0 when the query gives no dataset or no row.
            int ret = 0;

            // The maximum over the whole log_data_input table; Activated treats any increase as
            // new input.
            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet Ds = Net_Procedur.Instance.execute(sql);

            if (Ds != null && Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    ret = StringEx.ToInt32(Ds.Tables[0].Rows[0]["MAX"].ToString());
                }
            }

            return ret;
        }

        /// <summary>
        /// 표시 통화에 따라 그리드 컬럼 표시를 다시 설정
        /// </summary>
        private void SetColumnVisible()
        {
            // Reapplies amount-column visibility for the current display way, then best-fits every
            // column.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)(gridControl.DefaultView);

            stDisplayCurrency dc = ucFCType1.getResult();

            // VND hides FC_ columns and shows the other AMOUNT, DEB_ and CRE_ columns.
            if (dc.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (gridControl.DataSource != null)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                    {
                        // VAT_AMOUNT keeps its visibility, hidden in setGridControlAttribute.
                        if (col.FieldName == "VAT_AMOUNT") continue; //SUM용 필드 VAT_AMOUNT가 보이는 현상때문에 추가함

                        // The FC_ test comes first, so FC_DEB_ columns are hidden here even though
                        // they contain DEB_.
                        if (col.FieldName.Contains("FC_")) col.Visible = false;
                        else if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("DEB_") || col.FieldName.Contains("CRE_")) col.Visible = true; 
                    }

                    // In this branch the nav bar records visibility after the loop; in the other
                    // two it records it before.
                    ucGridNavBar1.setCurrentVisibleValue();

                }

            }
            else if (dc.DCWayCode == DisplayCurrencyWay.FC)
            {
                if (gridControl.DataSource != null)
                {
                    ucGridNavBar1.setCurrentVisibleValue();

                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                    {
                        if (col.FieldName == "VAT_AMOUNT") continue; //SUM용 필드 VAT_AMOUNT가 보이는 현상때문에 추가함

                        // For FC the FC_ columns show and the other amount columns hide; the
                        // else-if keeps FC_DEB_ visible.
                        if (col.FieldName.Contains("FC_")) col.Visible = true;
                        else if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("DEB_") || col.FieldName.Contains("CRE_")) col.Visible = false;
                    }
                }
            }
            else
            {
                if (gridControl.DataSource != null)
                {
                    // Any other display way shows every amount-like column, FC_ ones included,
                    // since they contain DEB_ or CRE_.
                    ucGridNavBar1.setCurrentVisibleValue();
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                    {
                        if (col.FieldName == "VAT_AMOUNT") continue; //SUM용 필드 VAT_AMOUNT가 보이는 현상때문에 추가함

                        if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("DEB_") || col.FieldName.Contains("CRE_")) col.Visible = true;
                    }
                }
            }
            
            // Best fit runs even when no data is bound.
            view.BestFitColumns();
        }

        /// <summary>
        /// NavBar Chk 이벤트 핸들러
        /// </summary>
        /// <param name="chkName"></param>
        /// <param name="bstate"></param>
        private void ucGridNavBar1_NavBarChk(string chkName, bool bstate)
        {
            // Same toggle as the account-only checkbox, but driven by the nav bar's own check
            // state.
            if(chkName.Equals("Nav_Chk_AccCode_Only")) 
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)(gridControl.DefaultView);

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                {
                    // Prefix match on the current language's credit and debit account-name
                    // columns.
                    if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) == 0 || col.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) == 0)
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

                // The nav bar resyncs after the visibility change.
                ucGridNavBar1.checkGridColumnVisibleIndex();
            }

        }

        /// <summary>
        /// 해당 전표코드에 대한 Row 를 찾아 스크롤한다.
        /// </summary>
        /// <param name="strCD"></param>
        private void scrollToRowWithChitCD(string strCD)
        {
            // Scrolls to the row whose CHITDETAIL_CD equals strCD; if none matches, it scrolls to
            // a selected row instead.
            int iTargetRowHandle = -1;

            // Scans the row handles from 0 to RowCount - 1; when several rows match, the last one
            // wins.
            for (int i = 0; i < grdView.RowCount; i++)
            {
                DataRowView drv = (DataRowView)this.grdView.GetRow(i);
                string cd = drv["CHITDETAIL_CD"].ToString();
                if (cd == strCD) iTargetRowHandle = i;
            }
            if (iTargetRowHandle != -1)
            {
                grdView.MakeRowVisible(iTargetRowHandle);
            }
            else
            {
                // Without a match, the first entry of the selection array is made visible.
                int[] arrSelectedRowData = grdView.GetSelectedRows();
                if (arrSelectedRowData != null && arrSelectedRowData.Length > 0)
                {
                    int lastRow = arrSelectedRowData[0];
                    grdView.MakeRowVisible(lastRow);
                }
            }
        }

		/// <summary>
		/// 비고 ContextMenuStrip ToolStripMenuItem Click Event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ToolStripMenuItem_AuditNote_Click(object sender, EventArgs e)
		{
			// Users at the fifth USER_LV level get a permission message and cannot edit notes.
			if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
			{
				Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission1", true), "info", Utils.MessageBoxExButton.OK);
			}
			else
			{
				#region [선택된 자료가 없으면 빠져나간다.]
				// Needs a focused data row.
				if (this.grdView.FocusedRowHandle < 0) return;
				#endregion

				DataRow dr = this.grdView.GetDataRow(this.grdView.FocusedRowHandle);
				// The input box opens with the current note.
				frmInputBox inputBox_Form = new frmInputBox(dr["AUDIT_NOTE"].ToString());
				string sInputText = inputBox_Form.ShowForm();

				// Cancelling the box leaves both the database and the row untouched.
				if (inputBox_Form.DialogResult == DialogResult.OK)
				{
					string sChitDetailCD = dr["CHITDETAIL_CD"].ToString();
					// Single quotes are removed from the input before escaping, so O'Neil is
					// stored as ONeil. The same batch updates the note and then reads it back.
					string sQueryEtc = @"UPDATE chitdetailinfo SET AUDIT_NOTE = '" + sqlEscape(sInputText.Replace("'", "")) + @"' WHERE CHITDETAIL_CD = '" + sqlEscape(sChitDetailCD) + @"'; SELECT AUDIT_NOTE FROM chitdetailinfo WHERE CHITDETAIL_CD = '" + sqlEscape(sChitDetailCD) + @"';";

					// The stored note comes back as the first row of the result.
					DataTable dt_audit = Net_Procedur.Instance.executeTable(sQueryEtc);

					// With no rows returned, the grid keeps its old note.
					if (dt_audit.Rows.Count > 0)
					{
						// The grid shows the value read from the database, then best-fits for the
						// new text length.
						dr["AUDIT_NOTE"] = dt_audit.Rows[0]["AUDIT_NOTE"].ToString();
						grdView.BestFitColumns();
					}

					dt_audit = null;
				}
				inputBox_Form = null;
			}
		}

        /// <summary>
        /// Value ShowPopup 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
			try
			{
				// Only a hit on a data row (handle 0 or above) allows the menu; group rows, the
				// filter row and empty space do not.
				ShowPopup = e.HitInfo.InRow && e.HitInfo.RowHandle >= 0;
			}
			catch (Exception ex)
			{
				ShowPopup = false;
			}
        }

		/// <summary>
		/// ContextMenuStrip Opening Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			// Users at the fifth USER_LV level never get the context menu.
			if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
			{
				e.Cancel = true;
			}
			else
			{
                // Each opening needs a fresh row hit, because the flag is cleared once it has been
                // used.
                if (!ShowPopup) e.Cancel = true;
                else ShowPopup = false; //reset
			}
		}
        #endregion
	}
}
