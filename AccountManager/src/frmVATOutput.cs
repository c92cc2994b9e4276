/*
 * Shows output-VAT lines for a chosen date range and type in a DevExpress grid, framed by an
 * opening row, a movement total row and a closing balance row. A search (the button, Enter, the
 * first Shown event, or an Activated event after new input logs appear) calls getData. getData
 * runs a stored procedure and passes the table through setDataProcess, which fills chit-type
 * names, resolves one description per language and appends the three summary rows. setGridData
 * then binds the table, reformats columns, builds summaries and restores focus and filters.
 * Double-clicking opens the chit editor, and the shared CDNeedBackColor field then highlights the
 * edited detail row, while the mouse handlers share startRowHandle/currentRowHandle for drag
 * selection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Utils;
using ValvaVio;

namespace AccountManager
{
    public partial class frmVATOutput : XtraForm
    {
        #region 멤버 변수
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus. Activated reloads only if the
        /// log maximum has since grown beyond it. It starts at 0, so the first activation reloads
        /// whenever any input log exists.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse when the button went down. -1 means no drag is in progress,
        /// and selectRows does nothing while either handle is negative.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle the drag reached. MouseMove compares against it to skip reselecting
        /// while the pointer stays on one row, and MouseUp resets it to -1.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// CHITDETAIL_CD of the detail row last opened for editing. grdView_RowStyle paints any row
        /// with this code royal blue. It is cleared on every search and double-click, so the
        /// highlight lasts only until the next such action.
        /// </summary>
        private string CDNeedBackColor = string.Empty;
        /// <summary>
        /// Grid display-currency setting. Only the parameterless init sets its way code to VND; the
        /// dated overload leaves it at the default value.
        /// </summary>
        private stDisplayCurrency displayCurrencyInGrid = default(stDisplayCurrency);
        /// <summary>
        /// Handshake flag between grdView_PopupMenuShowing, which sets it when the right-click hits
        /// a data row, and contextMenuStrip1_Opening, which reads it and then resets it.
        /// </summary>
        private bool ShowPopup = false;
        #endregion

        #region 생성자
        public frmVATOutput()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because init subscribes to and configures the
            // controls that call creates.
            init();
        }
        #endregion

        #region 초기화 함수.
        /// <summary>
        /// Default setup: fonts, event wiring and grid options first, then the date picker with its
        /// own default range. The type picker is filled with the NORMAL_TYPE entries of the
        /// COMMON_INFO basic codes, and the nav bar is bound to the VAT menu code.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            displayCurrencyInGrid.DCWayCode = DisplayCurrencyWay.VND;

            ucDate11.init();
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            ucGridNavBar1.init(AccessMenuCode.VALUE_ADDED_TAX);
        }
        /// <summary>
        /// Same setup as the parameterless init, but it seeds the date picker with begin and end.
        /// It leaves displayCurrencyInGrid at its default value.
        /// </summary>
        private void init(DateTime begin, DateTime end, bool isOtherForm_Call, stDisplayCurrency dc)
        {
            Common.SetFont(this);
            // registEvent has no matching unsubscribe, so running either init twice on one
            // instance would attach every handler twice.
            registEvent();
            initControl();

            ucDate11.init(begin, end);
            ucType11.init(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE, "lblType");
            ucGridNavBar1.init(AccessMenuCode.VALUE_ADDED_TAX);

        }
        /// <summary>
        /// Sets the grid's interactive behaviour: a permanent find panel, an auto-filter row with
        /// the filter panel hidden, and whole-row multi-selection.
        /// </summary>
        private void initControl()
        {
            // Shows the find panel only when it is hidden, and removes its close button so the
            // panel stays open. grdView_Layout relies on the panel being visible to hook its text
            // box.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            // The view stays editable as a whole, but setGridControlAttribute turns AllowEdit off
            // on every visible column after each load.
            grdView.OptionsBehavior.Editable = true;

            // 포커스 강조 회색으로 나오는거 수정
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }
        #endregion

        #region 프린트
        /// <summary>
        /// Prints the rows currently bound to the grid through the shared ReportManager, optionally
        /// in another culture. A null data source returns silently, and an empty table shows a
        /// no-data message instead.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();

            if (dt == null) return;

            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info");
                return;
            }

            // Both print-language globals are set before any culture switch: languages_print gets
            // the requested culture and exportLanguage keeps the current UI language.
            Common.languages_print = cultureName;
            Common.exportLanguage = Config.Instance.configData.languages;

            // The configured language is captured before the switch, so the finally block can
            // restore it.
            bool isEquelCulture = (Config.Instance.configData.languages == cultureName);
            string LastCulture = Config.Instance.configData.languages;

            try
            {
                ValvaVio.ReportManager.Instance._rptStruct.Orientation = true;


                if (!isEquelCulture)
                {
                    Common.SetCountry(cultureName);
                }

                // The report is given this form's grid control as its source.
                ValvaVio.ReportManager.Instance.Preview.gridControl = this.gridControl;


                // The range is read from the picker at print time, so it can differ from the range
                // of the last search if the user changed the dates without searching again.
                DateTime begin = (DateTime)ucDate11.getResult()[0];
                DateTime end = (DateTime)ucDate11.getResult()[1];
                ValvaVio.ReportManager.Instance._rptStruct._totalStr = 
                    String.Format("{0}", LanguageManager.Instance.getLanguage("lblTOTAL", true));
                // A new empty DataSet is assigned on every print, so nothing an earlier report put
                // in this shared singleton field remains.
                ValvaVio.ReportManager.Instance._rptStruct.dsLocationFields = new DataSet();

                // Both dates are converted with DateTimeToString and then StringToShortDateString
                // before being passed with the VAT report code.
                ValvaVio.ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(begin))
                                        , Common.StringToShortDateString(Common.DateTimeToString(end))
                                        , ReportCode.MENU_KOREAN_VAT_1_A);
            }
            catch (Exception ex)
            {
                // Errors are shown and the method returns. The finally block still restores the
                // previous culture, so a failed print never leaves the UI in the print language.
                Ne_MessageBox.Instance.show(ex.Message, "error");
                return;
            }
            finally
            {
                if (!isEquelCulture)
                {
                    Common.SetCountry(LastCulture);
                }
            }
        }
        #endregion

        #region 이벤트 등록.
        /// <summary>
        /// Attaches every form, grid, nav-bar and menu handler. It must run exactly once per
        /// instance.
        /// </summary>
        private void registEvent()
        {
            Shown += new EventHandler(frmJournal_Shown);
            Activated += new EventHandler(frmJournal_Activated);
            Deactivate += new EventHandler(frmJournal_Deactivate);
            LocationChanged += new EventHandler(frmJournal_LocationChanged);
            FormClosed += new FormClosedEventHandler(frmJournal_FormClosed);
            // The designer sets KeyPreview, so this handler sees keys before the focused grid or
            // editor does.
            KeyDown += new KeyEventHandler(frmJournal_KeyDown);
            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);

            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            // ShowGroupFooter is raised by the custom MyGridView and lets grdView_ShowGroupFooter
            // decide footer visibility one group at a time.
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            // Supplies the values for the Custom total summaries that setGridColumnSummaryItem
            // creates.
            grdView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(grdView_CustomSummaryCalculate);

            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);
            

            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            // The context menu logic depends on grdView_PopupMenuShowing setting ShowPopup before
            // contextMenuStrip1_Opening reads it.
            grdView.PopupMenuShowing += new PopupMenuShowingEventHandler(grdView_PopupMenuShowing);
            contextMenuStrip1.Opening += new CancelEventHandler(contextMenuStrip1_Opening);
            ToolStripMenuItem_AuditNote.Click += new EventHandler(ToolStripMenuItem_AuditNote_Click);
            
        }

        #endregion    

        #region 컨트롤 표시명 설정
        /// <summary>
        /// Relabels the form caption, the search button, the date and type pickers, the nav bar and
        /// the menu item in the configured language. The type list is re-read from the basic codes
        /// so its entries are relabelled too.
        /// </summary>
        private void setLanguageforControls(GridView _grdView)
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_41_C132", true);
            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer", true);

            ucDate11.changeLanguage();
            ucType11.changeLanguage(Common.GetEtcDatas(EtcDataCode.datBasicCode, "COMMON_INFO", "NORMAL_TYPE"), code.NORMAL_TYPE);

            ucGridNavBar1.changeLanguage(_grdView);
            ToolStripMenuItem_AuditNote.Text = LanguageManager.Instance.getLanguage("ETC", true);
        }

        /// <summary>
        /// Forces fixed column widths, always-visible group footers, a horizontal scrollbar and the
        /// footer, then captions every column by its field name. getData calls it in its finally
        /// block, so captions are applied even when a load fails.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            GridView view = (GridView)grid.DefaultView;
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;

            // Test order matters because the checks are substring matches. "DESCRIPTION2_ENG" also
            // contains "DESCRIPTION", so DESCRIPTION2 must be tested first. Any field containing
            // "ETC" gets the ETC caption.
            foreach (GridColumn gc in view.Columns)
            {
                if (gc.FieldName.IndexOf("DESCRIPTION2") > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
                else if (gc.FieldName.IndexOf("DESCRIPTION") > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION", true);
                else if (gc.FieldName.IndexOf("ACC_NM_CREDIT") > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("ACC_NM_CREDIT", true);
                else if (gc.FieldName.IndexOf("ACC_NM_DEBIT") > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("ACC_NM_DEBIT", true);
                else if (gc.FieldName.IndexOf("ETC") > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("ETC", true);
                else if (gc.FieldName.IndexOf(String.Format("DEP_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (gc.FieldName.IndexOf(String.Format("MG_DESC_{0}", Config.Instance.configData.languages)) > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                else if (gc.FieldName.IndexOf("LATEST_YMD1") > -1)
                    gc.Caption = LanguageManager.Instance.getLanguage("LATEST_YMD1", true);
                else
                {
                    // IndexOf == 0 means the name starts with the prefix. DEP_NAME_ and MG_DESC_
                    // columns of the current language were already handled above, so this branch
                    // captions those of other languages. For FC_DEB_/FC_CRE_ fields, Substring(3,
                    // 7) takes seven characters after "FC_": "FC_DEB_AMT" yields "DEB_AMT", so
                    // such names need at least ten characters.
                    if (gc.FieldName.IndexOf("DEP_NAME_") == 0)
                        gc.Caption = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                    else if (gc.FieldName.IndexOf("MG_DESC_") == 0)
                        gc.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                    else if (gc.FieldName.IndexOf("MG_DESC_2_") == 0)
                        gc.Caption = LanguageManager.Instance.getLanguage("lblManagement_Name_2", true);
                    else if (gc.FieldName.StartsWith("FC_DEB_") || gc.FieldName.StartsWith("FC_CRE_"))
                        gc.Caption = "FC " + LanguageManager.Instance.getLanguage(gc.FieldName.Substring(3, 7), true);
                    else
                        gc.Caption = LanguageManager.Instance.getLanguage(gc.FieldName, true);
                }

                // Only visible columns are resized for the grid font.
                if (gc.Visible)
                {
                    Common.SetWithForGird(grid.Font, gc);
                }
            }
        }
        #endregion

        /// <summary>
        /// Relabels the form for a new language, but only while it is visible. A hidden instance
        /// keeps its previous captions.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                // The data is reloaded first because setDataProcess writes the language-specific
                // description and summary-row captions into the table itself.
                getData(gridControl);
                setLanguageforControls(grdView);
            }
        }

        #region 단순 알고리즘 함수들.
        /// <summary>
        /// Returns the table behind the bound DataView, or null before the first load or after a
        /// closing-month check cleared the grid. The cast holds because setGridData always binds a
        /// DataView.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable ret = null;

            if (gridControl.DataSource != null)
            {
                ret = ((DataView)gridControl.DataSource).Table;
            }

            return ret;
        }

        /// <summary>
        /// Supplies MyFormPainter as this form's border painter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }
        #endregion

        #region 폼 이벤트( Shown, Activated, Decativate, LocationChanged, FormClosed ), 키.
        /// <summary>
        /// Runs the first load when the window is shown. It relabels after loading, because getData
        /// replaces the columns that setLanguageforControls passes to the nav bar.
        /// </summary>
        private void frmJournal_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls(grdView);

            ucGridNavBar1.getVisibleInfo();
        }

        /// <summary>
        /// Reloads only when the input log has grown since Deactivate. For example, if 120 was
        /// saved and the log max is now 125, the grid reloads; if it is still 120, the current
        /// rows, focus and scroll are kept. Nothing happens while the form is still initializing.
        /// </summary>
        private void frmJournal_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int iCurrentInputMax = getLogDataInputMax();
                if (iCurrentInputMax > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Snapshot taken on leaving the form, compared against on the next activation.
        /// </summary>
        private void frmJournal_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Closes any open tooltip so it does not stay behind at the old position.
        /// </summary>
        private void frmJournal_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }
        public void frmJournal_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Form-level shortcuts. KeyData includes modifiers, so Ctrl+Shift+F matches no case here.
        /// Ctrl+F shows the find panel, Ctrl+H opens the focused chit, Ctrl+Q closes the form,
        /// Ctrl+P opens a nav-bar group, F3 toggles the nav pane, and Enter either opens a chit or
        /// searches.
        /// </summary>
        private void frmJournal_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;

            switch (key)
            {
                case Keys.F | Keys.Control:
                    {
                        grdView.ShowFindPanel();
                        break;
                    }
                case Keys.I | Keys.Control:
                    {
                        break;
                    }
                case Keys.H | Keys.Control:
                    {
                        // The handler ignores its arguments and uses the focused row, so passing
                        // null is enough to open the chit.
                        grdView_DoubleClick(grdView, null);
                        break;
                    }
                case Keys.G | Keys.Control:
                    {
                        break;
                    }

                case Keys.Q | Keys.Control:
                    Close();
                    break;
                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;

                case Keys.Return:
                    {
                        // True when the nav bar's active child has focus, so Enter typed there
                        // does not trigger a reload.
                        bool isFindFilterTextBox = false;

                        if (ucGridNavBar1.ActiveControl != null)
                        {
                            isFindFilterTextBox = ucGridNavBar1.ActiveControl.Focused;
                        }

                        // Grid focus wins: Enter in the grid opens the focused chit instead of
                        // searching.
                        if (gridControl.Focused)
                        {
                            grdView_DoubleClick(grdView, null);
                        }
                        else if (!isFindFilterTextBox)
                        {
                            getData(gridControl);
                        }
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Delete:
                    break;
                case Keys.Down:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }
        #endregion

        #region 전표 조회 이벤트.
        /// <summary>
        /// Search entry point: it may show a closing-day notice, clears the edit highlight and
        /// reloads.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];

            // The notice appears when the closing day is set to something other than 30 or 31 and
            // the range lies within one month and ends on that month's last day. For example,
            // closing day 25 with a range running to the 31st of a 31-day month shows it; a range
            // ending on the 30th of that month does not. The search continues either way.
            if (Common.sClosingDay != "30" && Common.sClosingDay != "31" 
                && begin.Month == end.Month
                && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
            {
                Ne_MessageBox.Instance.show(
                      LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true)
                    , "Info");
            }

            CDNeedBackColor = string.Empty;
            getData(gridControl);
        }
        #endregion

        #region itemSheet2에 그리드 조회.

        /// <summary>
        /// Load pipeline: show the wait form, reserve one connection, check the closing flag, call
        /// the procedure, then bind through setGridData. The finally block always recaptions the
        /// grid, releases the connection and closes the wait form.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();
            bool isTaskStop = false;

            // VarCARRYFORWARD_YMD must hold a yyyyMMdd date, otherwise ParseExact throws.
            DateTime CarryForwardDate =  DateTime.ParseExact(Common.VarCARRYFORWARD_YMD,"yyyyMMdd", null); // 이월 아직 사용안함.

            DateTime begin = (DateTime)ucDate11.getResult()[0];
            DateTime end = (DateTime)ucDate11.getResult()[1];
        
            // While the closing flag is set the grid is emptied and a message is shown. The return
            // inside the try block still runs the finally block.
            if (Common._bCheckClosing)
            {
                gridControl.DataSource = null;
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ClosingMonthStatus", true), LanguageManager.Instance.getLanguage("AccountManager", true));
                isTaskStop = true;
            }
            else
            {
                isTaskStop = false;
            }
            try
            {
                if (isTaskStop)
                {
                    return;
                }

                #region 상세별 Data View Select
                // The procedure receives the type code, both dates in DateTimeToString form and
                // the global decision value, each inside single quotes.
                string sql = String.Format("call getVATOutput_info('{0}','{1}','{2}','{3}')",
                                    ucType11.getResult(),
                                    Common.DateTimeToString(begin),
                                    Common.DateTimeToString(end),
                                    GlobalData.Instance.data.decision);

                // A null result leaves the previous binding untouched.
                DataTable dt = Net_Procedur.Instance.executeTable(sql);

                if (dt != null)
                {
                    DataView dv = dt.DefaultView;
                    setGridData(grid, dv);
                }
                #endregion

            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Loads data into the given grid for export. For an existing form it temporarily sets the
        /// configured language to strPreLanguage to relabel the nav bar and recheck column order,
        /// then leaves the language set to strLanguage.
        /// </summary>
        public void getDataToExportExcel(GridControl grid, bool isNewform, string strLanguage = "", string strPreLanguage = "")
        {
            getData(grid);

            // 언어가 동적으로 변경되는 버그가 있어서 수정
            if (!isNewform)
            {
                Config.Instance.configData.languages = strPreLanguage;
                GridView view = (GridView)grid.DefaultView;
                ucGridNavBar1.changeLanguage(view);

                ucGridNavBar1.checkGridColumnVisibleIndex();

                Config.Instance.configData.languages = strLanguage;
            }
        }

        /// <summary>
        /// Rebinds the grid to dv while keeping the user's place. It saves the focused handle and
        /// active column filters, optionally post-processes the rows, binds, rebuilds columns,
        /// reapplies the find text and formatting, then restores focus and filter values.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (dv == null)
                return;

            if (grid == null || grid.DefaultView == null)
                return;

            GridView view = (GridView)grid.DefaultView;

            int focusedRowhandle = view.FocusedRowHandle;
            // Filters are copied before PopulateColumns rebuilds the columns.
            ViewColumnFilterInfo[] curFilterValue = new ViewColumnFilterInfo[view.ActiveFilter.Count];

            for (int idx = 0; idx < view.ActiveFilter.Count; idx++)
            {
                ViewColumnFilterInfo viewColumnFilterInfo = view.ActiveFilter[idx];
                curFilterValue[idx] = viewColumnFilterInfo;
            }

            // setDataProcess appends the summary rows, so it must run only once per fresh table;
            // processing the same table twice would add them twice.
            if (bDataProcess)
                setDataProcess(dv);

            // getRowFilter returns an empty string, so any row filter on the view is cleared.
            dv.RowFilter = getRowFilter(string.Empty);
            grid.DataSource = dv;

            // Rebuilding columns from the table discards earlier column settings, which is why
            // attributes and summaries are set again right after.
            view.PopulateColumns();

            view.ApplyFindFilter(view.FindFilterText);

            // ColumnAutoWidth is forced off, so BestFitColumns always runs.
            // setGridControlAttribute then overrides widths with any saved ones.
            view.OptionsView.ColumnAutoWidth = false;
            if (!view.OptionsView.ColumnAutoWidth)
            {
                view.BestFitColumns();
            }

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Focus is restored only if the old handle still exists. Focus on handle 40 with 30
            // new rows stays at the default.
            if (focusedRowhandle >= 0 && view.RowCount > focusedRowhandle)
                view.FocusedRowHandle = focusedRowhandle;

            for (int j = 0; j < curFilterValue.Length; j++)
            {
                ViewColumnFilterInfo curInfo = curFilterValue[j];
                // Each saved filter value is written back through SetRowCellValue on handle
                // -999997.
                view.SetRowCellValue(-999997, curInfo.Column, curInfo.Filter.Value);
            }
        }

        /// <summary>
        /// Post-processes the fetched rows in place. It names each chit type, collapses the
        /// language description columns into one resolved text and sums the movement. It then
        /// inserts the opening row first and appends the movement and closing rows.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            DateTime begin = (DateTime)ucDate11.getResult()[0];
            string filterType = ucType11.getResult();

            Hashtable htDescription = new Hashtable();
            Hashtable htAccountPrefix = new Hashtable();

            double[] curDetailInfo = new double[4];

            // Despite its name, holds only the four-digit year.
            string year_month = begin.Year.ToString().Substring(0, 4);
            String month = begin.Month.ToString();

            string[] closeInfoRecent = new String[2];
            // The closing-month lookup for the begin date feeds calOpeningAmount.
            closeInfoRecent = Common.GetLastClosingMonthInfo(year_month, month, begin.Day.ToString());

            DataTable dtRecentUseInfo = Common.ClosingUseMonthFinder(closeInfoRecent, code.CLOSE_SET_TYPE_CLOSE, begin);

            string debCode = "";
            string crCode = "";

            // The three summary rows share the table schema but are not added yet, so the loop
            // below never visits them.
            DataRow rowOpening = dv.Table.NewRow();
            DataRow rowMovement = dv.Table.NewRow();

            // Only the description columns of the current language get the movement caption.
            rowMovement["DESCRIPTION_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("SumofProgressing", true);
            rowMovement["DESCRIPTION2_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("SumofProgressing", true);
            DataRow rowClosing = dv.Table.NewRow();
            
            foreach (DataRow row in dv.Table.Rows)
            {   
                row.BeginEdit();

                debCode = row["DEBIT"] + "";
                crCode = row["CREDIT"] + "";
                
                // CHIT_TYPE is parsed as an integer; values outside the listed enum cases get an
                // empty name.
                AM_Enums.전표종류 tmpCheckCode = (AM_Enums.전표종류)Convert.ToInt32(row["CHIT_TYPE"].ToString());

                string str = String.Empty;

                switch (tmpCheckCode)
                {
                    case AM_Enums.전표종류.일반전표:
                        str = LanguageManager.Instance.getLanguage("rpt_txttitle_01", true);
                        break;
                    case AM_Enums.전표종류.출금전표:
                        str = LanguageManager.Instance.getLanguage("rpt_txttitle_02", true);
                        break;
                    case AM_Enums.전표종류.입금전표:
                        str = LanguageManager.Instance.getLanguage("rpt_txttitle_03", true);
                        break;
                    case AM_Enums.전표종류.대체원본:
                        str = LanguageManager.Instance.getLanguage("rpt_txttitle_04", true);
                        break;
                    case AM_Enums.전표종류.대체사본:
                        str = LanguageManager.Instance.getLanguage("rpt_txttitle_05", true);
                        break;
                    default:
                        str = string.Empty;
                        break;
                }

                row["CHIT_TYPE_NM"] = str;

                // Every existing language column gets the same resolved text, so whichever
                // language column the grid shows displays one fallback-chosen value. Later
                // getLanguage calls see the already overwritten columns but resolve to the same
                // text.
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
                    row["DESCRIPTION_KOR"]  = getLanguage( row,"DESCRIPTION_" );
                }
                if (row.Table.Columns.Contains("DESCRIPTION_ENG"))
                {
                    row["DESCRIPTION_ENG"] = getLanguage(row, "DESCRIPTION_");
                }
                if (row.Table.Columns.Contains("DESCRIPTION_VIET"))
                {
                    row["DESCRIPTION_VIET"] = getLanguage(row, "DESCRIPTION_");
                }

                // Adds this row's output, submit and minus amounts to the running totals.
                calMovementAmount(rowMovement, row);

                row.EndEdit();
            }

            // The opening row carries only VAT_AMOUNT_OUTPUT.
            calOpeningAmount(rowOpening, dtRecentUseInfo);

            // The closing row is derived from the opening and movement rows, so it must run after
            // both are complete.
            calClosingAmount(rowOpening, rowMovement, rowClosing);

            // Summary rows are added when there is data or a nonzero closing output. An empty
            // period with an opening balance of 500 still shows three rows with a closing of 500;
            // with opening 0 and no rows the grid stays empty.
            if (dv.Table.Rows.Count > 0 || Common.AsDouble(rowClosing["VAT_AMOUNT_OUTPUT"]) != 0)
            {
                // Index 0 puts the opening row before all data rows in table order; movement and
                // closing go last.
                dv.Table.Rows.InsertAt(rowOpening, 0);
                dv.Table.Rows.Add(rowMovement);
                dv.Table.Rows.Add(rowClosing);
            }
        }

        /// <summary>
        /// Opening output VAT is the sum of AMOUNT over closing-use rows whose CREDIT starts with
        /// 33131, plus CREDIT over cached close-info rows whose ACC_CD starts with 33131. Each
        /// source is skipped when null or empty, so 1,000 and 250 give 1,250. Only the first slot
        /// of calPrev is used.
        /// </summary>
        private void calOpeningAmount(DataRow rowOpening, DataTable dtRecentUseInfo)
        {
            double[] calPrev = new double[3];
            string cashYN = "";

            if (dtRecentUseInfo != null && dtRecentUseInfo.Rows.Count > 0)
            {
                cashYN = "CREDIT LIKE '33131%'";
                calPrev[0] += Common.AsDouble(dtRecentUseInfo.Compute("SUM(AMOUNT)", cashYN));
            }

            if (Common._dtRecentCloseInfo != null && Common._dtRecentCloseInfo.Rows.Count > 0)
            {
                cashYN = "ACC_CD LIKE '33131%'";
                calPrev[0] += Common.AsDouble(Common._dtRecentCloseInfo.Compute("SUM(CREDIT)", cashYN));
            }

            rowOpening["VAT_AMOUNT_OUTPUT"] = calPrev[0];
            rowOpening["DESCRIPTION_" + Config.Instance.configData.languages] =
                LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true);
            rowOpening["DESCRIPTION2_" + Config.Instance.configData.languages] =
                LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true);
        }
        /// <summary>
        /// Adds one data row's three VAT amounts to the running totals held in rowMovement.
        /// </summary>
        private void calMovementAmount(DataRow rowMovement, DataRow row)
        {
            rowMovement["VAT_AMOUNT_OUTPUT"] = Common.AsDouble(rowMovement["VAT_AMOUNT_OUTPUT"]) + Common.AsDouble(row["VAT_AMOUNT_OUTPUT"]);
            rowMovement["VAT_AMOUNT_SUBMIT"] = Common.AsDouble(rowMovement["VAT_AMOUNT_SUBMIT"]) + Common.AsDouble(row["VAT_AMOUNT_SUBMIT"]);
            rowMovement["VAT_AMOUNT_MINUS"] = Common.AsDouble(rowMovement["VAT_AMOUNT_MINUS"]) + Common.AsDouble(row["VAT_AMOUNT_MINUS"]);
        }
        /// <summary>
        /// Closing output equals opening plus movement output: 1,250 + 3,000 gives 4,250. Submit
        /// and minus totals are not carried into the closing row.
        /// </summary>
        private void calClosingAmount(DataRow rowOpening, DataRow rowMovement, DataRow rowClosing)
        {
            rowClosing["VAT_AMOUNT_OUTPUT"] = Common.AsDouble(rowOpening["VAT_AMOUNT_OUTPUT"]) + Common.AsDouble(rowMovement["VAT_AMOUNT_OUTPUT"]);
            rowClosing["DESCRIPTION_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true);
            rowClosing["DESCRIPTION2_" + Config.Instance.configData.languages] = LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true);
        }

        /// <summary>
        /// Picks the description text for the configured language, falling back through the other
        /// languages. KOR tries kor, eng, viet; ENG tries eng, kor, viet; VIET tries viet, eng,
        /// kor. Text made only of "||" and spaces counts as empty, so under VIET a viet value of
        /// "|| " with eng "Sales" gives "Sales". Any other language code returns an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string ret = string.Empty;
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (kor.Replace("||", "").Trim() != String.Empty)
                    {
                        ret = kor;
                    }
                    else if (eng.Replace("||", "").Trim() != String.Empty) // 한 단계 down되서 출력
                        ret = eng;
                    else if (viet.Replace("||", "").Trim() != String.Empty)
                        ret = viet;
                    break;
                case "ENG":
                    if (eng.Replace("||", "").Trim() != String.Empty)
                    {
                        ret = eng;
                    }
                    else if (kor.Replace("||", "").Trim() != String.Empty) // 한 단계 down되서 출력
                        ret = kor;
                    else if (viet.Replace("||", "").Trim() != String.Empty)
                        ret = viet;
                    break;
                case "VIET":
                    if (viet.Replace("||", "").Trim() != String.Empty)
                    {
                        ret = viet;
                    }
                    else if (eng.Replace("||", "").Trim() != String.Empty) // 한 단계 down되서 출력
                        ret = eng;
                    else if (kor.Replace("||", "").Trim() != String.Empty)
                        ret = kor;
                    break;
            }

            return ret;
        }

        #endregion

        #region 그리드 속성 셋팅
        /// <summary>
        /// Applies per-column presentation after each rebind. It hides the key columns, centres
        /// headers, makes visible columns read-only, hides descriptions, applies saved widths,
        /// enables merging and sets date or N0 formats, then shows the current language's
        /// description pair again. The bound table must contain CHIT_CD, CHIT_TYPE and
        /// CHITDETAIL_CD, or the first lookups fail.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            GridView view = (GridView)grid.DefaultView;

            grdView.OptionsBehavior.Editable = true;

            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["CHIT_TYPE"].Visible = false;
            view.Columns["CHITDETAIL_CD"].Visible = false;

            // Saved widths come from grdView_ColumnWidthChanged and are indexed by AbsoluteIndex.
            // They are used only when the array is long enough for the column.
            int[] gridColumnWidths = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.VALUE_ADDED_TAX, view.Name);

            foreach (GridColumn gc in view.Columns)
            {
                gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                if (!gc.Visible)
                {
                    continue;
                }

                gc.OptionsColumn.AllowEdit = false;
                // All description columns are hidden here, and only the current language's pair is
                // made visible again after the loop.
                if (gc.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    gc.Visible = false;
                    continue;
                }

                if (gridColumnWidths != null && gridColumnWidths.Length > gc.AbsoluteIndex && gc.AbsoluteIndex >= 0)
                {
                    gc.Width = gridColumnWidths[gc.AbsoluteIndex];
                }

                string columnFromateString = string.Empty;

                gc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                if (gc.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    String formatCustom = Common.getDateTimeFormat();
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gc.DisplayFormat.FormatString = formatCustom;
                }
                else if (gc.FieldName.Contains("AMOUNT"))
                {
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // N0 shows whole numbers with group separators, so 1234567.4 displays as
                    // 1,234,567.
                    gc.DisplayFormat.FormatString = "N0";
                }
                else if (gc.FieldName.Contains("DESCRIPTION"))
                    gc.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

            }

            int desIdx2 = 0;
            GridColumn des2;

            des2 = view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
            if (des2 != null)
            {
                des2.Visible = true;
                desIdx2 = des2.VisibleIndex;
            }

            des2 = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (des2 != null)
            {
                des2.Visible = true;
            }
        }

        /// <summary>
        /// Groups by the given field names in order, skipping absent ones. Indexes advance only for
        /// columns that exist, so ("A", "X", "B") without X groups A at 0 and B at 1. It then hides
        /// group footers and expands every group.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            GridView view = (GridView)grid.DefaultView;
            int index = 0;
            foreach (String str in p)
            {
                if (view.Columns[str] != null)
                {
                    view.Columns[str].GroupIndex = index++;
                }
            }
            view.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            view.ExpandAllGroups();
        }
        #endregion
        #region 필터링
        private string getRowFilter(string colName)
        {
            return string.Empty;
        }
        #endregion

        #region 전표 수정. 그리드 컬럼.
        /// <summary>
        /// Opens the focused detail's chit modally, then highlights and scrolls to that detail. A
        /// negative focused handle, such as a group row, does nothing.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn == null || grdView.FocusedRowHandle < 0)
                return;
            CDNeedBackColor = string.Empty;

            string chitDetailCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHITDETAIL_CD").ToString();
            // A CHIT_CD cell that is not a non-empty string, such as the empty cell of an added
            // summary row, keeps the guard below false, so nothing opens.
            string chitCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
            string chitTYPE = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

            #region 전표 열기.
            if (chitCD != null && chitCD != string.Empty && chitTYPE != null && chitTYPE != string.Empty)
            {
                FormCHIT_INPUT f = new FormCHIT_INPUT(
                    (AM_Enums.전표종류)Convert.ToInt16(chitTYPE), chitCD, (DateTime)ucDate11.getResult()[0],
                    (DateTime)ucDate11.getResult()[1]);

                f.ShowDialog();

                // Set only after the dialog closes, so the next repaint through grdView_RowStyle
                // marks the edited row.
                CDNeedBackColor = chitDetailCD;
                scrollToRowWithChitCD(CDNeedBackColor);
            }
            #endregion
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        #region 컬럼 이벤트.
        /// <summary>
        /// Saves the width of every column, hidden ones included, in column order under the VAT
        /// menu code and the view name. setGridControlAttribute reads them back on the next load.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] colWidths = new int[grdView.Columns.Count];
            for (int index = 0; index < grdView.Columns.Count; index++)
            {
                GridColumn gc = grdView.Columns[index];
                colWidths[index] = gc.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.VALUE_ADDED_TAX, grdView.Name, colWidths);
        }
        #endregion

        #region ShowGroupFooter 이벤트.
        // GroupFooter가 각 그룹 행아래 다 보여지는 것이 아니라 상위 가장 하위 그룹헹의 아래로만 표시되도록 조작
        void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            // A footer is shown only under a group row that has more than one child and only at
            // the footer level matching the row's own level, so a one-row group shows no footer
            // repeating that row's values. When the parent is not a group row, e.Visible is left
            // unchanged.
            GridView targetView = sender as GridView;
            int parentGroupRowHandle = targetView.GetParentRowHandle(e.RowHandle);

            if (!targetView.IsGroupRow(parentGroupRowHandle))
                return;

            int childRowCount = targetView.GetChildRowCount(parentGroupRowHandle);
            bool visible = (childRowCount > 1) && (targetView.GetRowLevel(e.RowHandle) == e.FooterLevel);

            e.Visible = visible;
        }
        #endregion

        /// <summary>
        /// Selected rows take the selected appearance with high priority. The highlight check runs
        /// afterwards, so the edited detail row is royal blue even when it is selected.
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            if (!string.IsNullOrEmpty(CDNeedBackColor))
            {
                GridView targetView = sender as GridView;
                object Cell = targetView.GetRowCellValue(e.RowHandle, targetView.Columns["CHITDETAIL_CD"]);
                if (Cell != null)
                {
                    string value = Cell.ToString();
                    if (value == CDNeedBackColor)
                    {
                        e.Appearance.BackColor = Color.RoyalBlue;
                    }
                }
            }
        }
        #endregion

        #region 다중 선택.
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Hits outside data rows give negative handles, and selectRows then ignores the drag.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        /// <summary>
        /// MouseMove also fires with no button pressed, but selection happens only after MouseDown
        /// has stored a valid start and before MouseUp resets it.
        /// </summary>
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);

            if (currentRowHandle == rowHandle)
            {
                return;
            }

            currentRowHandle = rowHandle;

            // The range is rebuilt from the start row each time: press on row 3 and move to 7 to
            // select 3–7; moving back to 5 leaves 3–5.
            selectRows(sender as GridView, startRowHandle, currentRowHandle);
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }
        #endregion

        #region 찾기 패널 키 처리
        /// <summary>
        /// Reaches the find panel's text editor through FindControl, its LayoutControl and the
        /// third layout item, which assumes that control layout. Removing the handler before adding
        /// it keeps exactly one subscription however often Layout fires.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                FindControl findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layoutControl = findControl.Controls[0] as LayoutControl;

                MRUEdit mru = (layoutControl.Items[2] as LayoutControlItem).Control as MRUEdit;

                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);

            }
        }

        /// <summary>
        /// A Tab in the find box is replaced by a Down key, sent to the editor after the current
        /// message finishes through BeginInvoke.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }
        #endregion

        #region 컬럼별 합계 SummaryItem 설정
        /// <summary>
        /// Rebuilds summaries after each rebind. Amount-like visible columns get a group Sum plus a
        /// Custom total computed by grdView_CustomSummaryCalculate. Description columns get a
        /// Custom total whose format is a fixed caption.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {

            if (grid == null || grid.DefaultView == null)
                return;

            GridView view = (GridView)grid.DefaultView;
            view.GroupSummary.Clear();
            string formatString = string.Empty;

            foreach (GridColumn gc in view.Columns)
            {
                if (!gc.Visible)
                {
                    continue;
                }

                // Substring tests catch names such as VAT_AMOUNT_OUTPUT, while the tests for
                // SUPPLY_NUM, VAT_NUM, VAT_HHDV, VAT_GTGT and AMOUNT_VAT_EXCLUDED need an exact
                // match.
                if (gc.FieldName.IndexOf("AMOUNT") > -1 || gc.FieldName.IndexOf("Deb") > -1 || gc.FieldName.IndexOf("Cdt") > -1
                    || gc.FieldName.IndexOf("DEBTOR_TOT") > -1 || gc.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || gc.FieldName.IndexOf("DEBTOR_CASH") > -1
                     || gc.FieldName.IndexOf("CREDIT_TOT") > -1 || gc.FieldName.IndexOf("CREDIT_NOCASH") > -1 || gc.FieldName.IndexOf("CREDIT_CASH") > -1
                     || gc.FieldName.Equals("SUPPLY_NUM") || gc.FieldName.Equals("VAT_NUM")
                    || gc.FieldName.Equals("VAT_HHDV") || gc.FieldName.Equals("VAT_GTGT")
                     || gc.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    // Foreign-currency columns use Common.NUMBER_DIGIT decimals: with 2 the format
                    // becomes "{0:N2}"; all others use N0.
                    if (gc.FieldName.IndexOf("FC_") > -1)
                        formatString = "N" + Common.NUMBER_DIGIT;
                    else
                        formatString = "N0";

                    GridGroupSummaryItem item = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, gc, "{0:" + formatString + "}");
                    view.GroupSummary.Add(item);

                    gc.Summary.Clear();

                    GridColumnSummaryItem gcs = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, gc.FieldName, "{0:" + formatString + "}");

                    gc.Summary.Add(gcs);
                }
                else if (gc.FieldName.IndexOf("BALANCE") > -1 || gc.FieldName.IndexOf("BAL_") > -1)
                {
                    if (gc.FieldName.IndexOf("FC_") > -1)
                        formatString = "N" + Common.NUMBER_DIGIT;
                    else
                        formatString = "N0";
                }
                else if (gc.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    gc.Summary.Clear();
                    GridColumnSummaryItem gcs = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, gc.FieldName, LanguageManager.Instance.getLanguage("SUMDEBCDT", true));
                    gc.Summary.Add(gcs);
                }
            }
        }
        #endregion

        /// <summary>
        /// Computes the footer totals, skipping description fields and group summaries. Only rows
        /// with a non-empty CHIT_CD are added, so the opening, movement and closing rows are left
        /// out. Data rows of 100 and 200 give a footer of 300, not 300 plus the movement and
        /// closing rows.
        /// </summary>
        private void grdView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridSummaryItem item = e.Item as GridSummaryItem;
            if (!e.IsTotalSummary || item == null || item.FieldName.IndexOf("DESCRIPTION") > -1)
                return;

            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                e.TotalValue = 0d;
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate
                && (((GridView)sender).GetRowCellValue(e.RowHandle, "CHIT_CD") + "") != string.Empty)
                e.TotalValue = Common.AsDouble(e.TotalValue) + Common.AsDouble(e.FieldValue);
        }

        #region Mouse Events
        /// <summary>
        /// Replaces the selection with the inclusive range; BeginSelection and EndSelection batch
        /// it into one change. Both handles must be zero or more.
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

        private int getRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        #endregion

        #region DB 입력 로그 최대값
        /// <summary>
        /// Reads the highest input-log code. It returns 0 when the query yields no table or row.
        /// </summary>
        private int getLogDataInputMax()
        {
            int max = 0;
            string strSql_1 = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet ds = Net_Procedur.Instance.execute(strSql_1);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                max = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return max;
        }
        #endregion

        #region CHITDETAIL_CD 행으로 이동.
        /// <summary>
        /// Scans every row handle and keeps the last one whose CHITDETAIL_CD matches. Without a
        /// match it scrolls to the first entry of the current selection instead.
        /// </summary>
        private void scrollToRowWithChitCD(string strCD)
        {
            int rowIndex = -1;
            for (int i = 0; i < grdView.RowCount; i++)
            {
                DataRowView drv = (DataRowView)grdView.GetRow(i);
                string chitDetailCD = drv["CHITDETAIL_CD"].ToString();

                if (chitDetailCD == strCD)
                    rowIndex = i;
            }

            if (rowIndex != -1)
            {
                grdView.MakeRowVisible(rowIndex);
            }
            else
            {
                int[] ships = grdView.GetSelectedRows();
                if (ships != null && ships.Length != 0)
                {
                    int lastSelectedRow = ships[0];
                    grdView.MakeRowVisible(lastSelectedRow);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Edits the focused row's audit note. Users whose level equals USER_LV[4] are refused.
        /// </summary>
        private void ToolStripMenuItem_AuditNote_Click(object sender, EventArgs e)
        {
            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission1", true), "info");
                return;
            }

            if (grdView.FocusedRowHandle >= 0)
            {
                // The underlying DataRow is updated directly, so the grid shows the new note
                // without a reload.
                DataRow drFocus = grdView.GetDataRow(grdView.FocusedRowHandle);
                String sAMessage = drFocus["AUDIT_NOTE"] + "";

                frmInputBox fib_Dlg = new frmInputBox(sAMessage);
                string result = fib_Dlg.ShowForm();

                String sChitDetailCD = drFocus["CHITDETAIL_CD"] + "";

                if (fib_Dlg.DialogResult == DialogResult.OK)
                {
                    // Single quotes and backslashes are removed from the typed text before it goes
                    // into the quoted literal. The batch then selects the stored note back.
                    string sMore = "UPDATE chitdetailinfo SET AUDIT_NOTE = '" + result.Replace("'", "").Replace("\\", "") + "' WHERE CHITDETAIL_CD = '" + sChitDetailCD + "';"
                    + " SELECT AUDIT_NOTE FROM chitdetailinfo WHERE CHITDETAIL_CD = '" + sChitDetailCD + "';";

                    DataTable dtMore = Net_Procedur.Instance.executeTable(sMore);

                    if (dtMore.Rows.Count > 0)
                    {
                        // The grid takes the note read back from the table rather than the typed
                        // text.
                        drFocus["AUDIT_NOTE"] = dtMore.Rows[0]["AUDIT_NOTE"] + "";
                        grdView.BestFitColumns();
                    }
                    dtMore = null;
                }
                fib_Dlg = null;
            }
        }

        /// <summary>
        /// True only for a right-click on a data row (handle zero or more); group rows, headers and
        /// empty space give false, as does any exception.
        /// </summary>
        private void grdView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                ShowPopup = e.HitInfo.InRow && e.HitInfo.RowHandle >= 0;
            }
            catch (Exception)
            {
                ShowPopup = false;
            }
        }
        /// <summary>
        /// The menu never opens for USER_LV[4] users. Others see it only when the preceding grid
        /// right-click hit a data row, and the flag is reset so every opening needs a fresh hit.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                e.Cancel = true;
            }
            else
            {
                if (!ShowPopup)
                    e.Cancel = true;
                else
                    ShowPopup = false;
            }
        }
    }
}
