/*
 * Maintains per-employee salary settings for one company payroll period in a DevExpress grid.
 * Choosing a period in lookUpEdit_Salary_YearMonth first reads that period's exchange rate. It
 * then brings employee_salary_info in line with the employees active in the period, and getData
 * queries the rows. setGridData, setGridControlAttribute and setGridColumnSummaryItem then rebind
 * the grid and rebuild its editors, widths and sums. Cell editors convert USD amounts with the
 * period rate and recompute the two totals. Saving checks every row before writing each added or
 * modified one and logging it to log_data_input, and activation compares the count of those log
 * rows with a snapshot taken on deactivation to decide whether to reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using HideableGroupRowFooters;

using AM_Net_Manager;
using Utils;
using ValvaVio;

namespace AccountManager
{
    /// <summary>
    /// 사원급여
    /// </summary>
    public partial class frmEmployeeSalary : XtraForm
    {
        /// <summary>
        /// Set only by the two-argument constructor. In this mode setGridControlAttribute makes
        /// every column read-only, and the Down, Insert, Ctrl+S, Delete and Ctrl+D keys do nothing.
        /// Escape closes the form, and a double-click opens the employee detail form whatever the
        /// row's OUT_PUT value is.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Raised only while lookUpEdit_Salary_YearMonth_EditValueChanged runs its reload. getData
        /// checks it to decide whether to reconcile the stored salary rows with the period's active
        /// employees before querying. Search, Save, Delete, activation and language changes all
        /// reload with it false.
        /// </summary>
        private bool isAutoProcessData = false;

        /// <summary>
        /// Snapshot of getLogDataInputCount taken on Deactivate and compared on Activated. It
        /// starts at 0, so until the first Deactivate any existing log row makes the count look
        /// larger and triggers a reload.
        /// </summary>
        private int iInputDataCount = 0;

        /// <summary>
        /// EXCHANGE_RATE_1 of the selected period, refreshed whenever the period changes and the
        /// rate query returns a row. item_Enter divides amounts by it and item_Leave multiplies
        /// them back. Both use 1 while it is 0, so before any rate has been read, USD amounts are
        /// shown unconverted.
        /// </summary>
        double exchangeRate1 = 0;

        /// <summary>
        /// Period number and employee number handed to the windows-mode constructor. Shown selects
        /// that period and focuses that employee only when both are non-empty. The default
        /// constructor leaves them empty.
        /// </summary>
        string companySalaryNoFromHD = string.Empty;
        string employeeNoFromHD = string.Empty;

        /// <summary>
        /// Editing mode: the constructor only builds controls and wires events; Shown fills the
        /// period list and the grid once the form is displayed.
        /// </summary>
        public frmEmployeeSalary()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Windows mode opens the form read-only, sized for a single employee lookup, with that
        /// period and employee focused once shown.
        /// </summary>
        public frmEmployeeSalary(string companySalaryNo, string employeeNo)
        {
            InitializeComponent();

            init();

            isWindowsMode = true;
            Size = new System.Drawing.Size(1024, 500);

            // init has already attached the period change handler, so when periods exist, filling
            // the list here selects one and loads its rows while the form is still being
            // constructed. Shown later switches the selection to the requested period.
            setSalaryYearMonth();

            companySalaryNoFromHD = companySalaryNo;
            employeeNoFromHD = employeeNo;
        }

        /// <summary>
        /// Order matters: fonts first, then event wiring, then grid options and nav bar setup.
        /// Everything that can change the period selection happens after registEvent, so the change
        /// handler is always attached by the time a period is picked.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucGridNavBar1.init(AccessMenuCode.EMPLOYEE_SALARY);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", true);
            ucGridNavBar1.setControlVisible(ucGridNavBar1, "simpleButton2", false);
            // The "(S)" suffix points at the Ctrl+S shortcut handled in frmEmployeeSalary_KeyDown.
            // setLanguageforControls later rewrites this label without the suffix.
            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton1", BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE", true) + "(S)");
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        /// <summary>
        /// Column header menus are disabled, and the find panel is opened without a close button so
        /// it stays visible. The auto-filter row is shown too; setGridData restores saved filters
        /// by writing into that row after every reload.
        /// </summary>
        private void initControl()
        {
            grdView.OptionsMenu.EnableColumnMenu = false;

            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// Handler for the nav bar's first button, labelled Save; the Insert key and Ctrl+S call it
        /// as well outside windows mode. Despite the event name it saves all pending rows rather
        /// than inserting one.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            saveEmployeeSalary();
        }

        /// <summary>
        /// Deletes the row at the focused handle. Any exception is shown in a message box, and the
        /// wait form is closed whether deletion succeeded or not.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            Common.ShowWaitForm(this);

            try
            {
                if (null != grdView)
                {
                    deleteEmployeeSalaryRow(grdView.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// When printing in a culture other than the configured one, the process culture is
        /// switched, the data is reloaded into the preview grid, and only the columns visible on
        /// screen are kept. finally restores the culture even after an error.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Print works from the bound table. null means the grid has never been loaded, and a
            // table with no rows shows a message instead of a report.
            DataTable dtPrint = getDataTable();
            if (null == dtPrint)
                return;

            if (dtPrint.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // bNative is true when the chosen print culture equals the configured language; only
            // then is the on-screen grid handed to the report unchanged.
            bool bNative = (BaseSingleton<Config>.Instance.configData.languages == cultureName ? true : false);
            string baseCultureName = BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                if (!bNative)
                {
                    // SetCountry runs before getData so the preview grid is filled under the
                    // requested culture. The finally block below switches back to the configured
                    // language even if loading or column copying throws.
                    Common.SetCountry(cultureName);

                    //원하는 포멧으로 바꾼 데이터를 출력용 gridcontrol 에 넣어준다.
                    getData(BaseSingleton<ReportManager>.Instance.Preview.gridControl);

                    //현재 사용자가 보고자 하는 컬럼에 대해 데이터테이블을 다시 정의해 는다...
                    List<DevExpress.XtraGrid.Columns.GridColumn> visableCoulumns = CommonFunc.DetectingColumnsIsVisible(gridControl, baseCultureName);

                    //사용자가 선택한 현재 컬럼만 출력용 gridcontrol 에 반영합니다. (데이터는 이미 문화권이 변경된 상태..)
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ReportManager>.Instance.Preview.gridControl, visableCoulumns);
                }
                else
                {
                    // In the native culture the on-screen grid itself is handed to the report.
                    BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // Both branches end here. The report gets today's date from ToShortDateString,
                // formatted under whatever culture is current at that moment.
                BaseSingleton<ReportManager>.Instance.SetReportDataManagement(ReportCode.StaffSalaryExcel_frmstaffSalaryExcel, DateTime.Now.ToShortDateString());
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!bNative)
                {
                    Common.SetCountry(baseCultureName);
                }
            }
        }

        /// <summary>
        /// Wires form, grid and nav bar handlers once, from init. Only the period handler is ever
        /// detached, and only briefly, by setSalaryYearMonth so it can clear the selection without
        /// triggering a reload.
        /// </summary>
        private void registEvent()
        {
            Shown += new EventHandler(frmEmployeeSalary_Shown);
            Activated += new EventHandler(frmEmployeeSalary_Activated);
            Deactivate += new EventHandler(frmEmployeeSalary_Deactivate);
            FormClosed += new FormClosedEventHandler(frmEmployeeSalary_FormClosed);
            KeyDown += new KeyEventHandler(frmEmployeeSalary_KeyDown);
            // Moving the form closes the shared tooltip, and FormClosed does the same.
            LocationChanged += new EventHandler(frmProdutInput_LocationChanged);

            // The period lookup's EditValueChanged is the main reload path: it reads the exchange
            // rate, reconciles stored rows and refreshes the grid.
            this.lookUpEdit_Salary_YearMonth.EditValueChanged += new EventHandler(lookUpEdit_Salary_YearMonth_EditValueChanged);
            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            // CustomRowCellEdit swaps in read-only editors for individual cells: the two total
            // columns, and the meal allowance when the employee has no meal allowance.
            this.grdView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdView_CustomRowCellEdit);

            this.ucGridNavBar1.NavBarInsert += ucGridNavBar1_NavBarInsert;
            this.ucGridNavBar1.NavBarDelete += ucGridNavBar1_NavBarDelete;
            this.ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
        }

        /// <summary>
        /// Relabels the form title, the pay-day label, the search button and the nav bar from the
        /// language table. It runs after every load, including the early exits taken when no
        /// payroll period exists.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_45", true);

            label1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("PAY_DAY", true);
            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            // navigation button set
            ucGridNavBar1.changeLanguage(grdView, "");
            // The save button text is set here without the "(S)" suffix used in init, and the
            // hidden second button gets empty text.
            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton1", BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE", true));
            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton2", string.Empty);
        }

        /// <summary>
        /// Captions come from the language table keyed by field name. Only visible columns are
        /// resized.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView gridView = (GridView)grid.DefaultView;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            // Runs from getData's finally block, so captions are reapplied after every load, even
            // one that failed. Hidden key columns get captions but keep their width.
            foreach (GridColumn column in gridView.Columns)
            {
                column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);

                if (column.Visible)
                {
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }

        /// <summary>
        /// Public entry point for a change of interface language. Only a visible form does the
        /// work: it rebuilds the period list, whose status captions come from the language table,
        /// then reloads the grid and relabels the controls.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                setSalaryYearMonth();
                getData(gridControl);

                // text set
                setLanguageforControls();
            }
        }

        #region grid control

        /// <summary>
        /// Returns a MyFormPainter built from this form and its LookAndFeel to draw the form
        /// border.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// Returns null before the first load; callers treat that as no data.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (null != gridControl.DataSource)
            {
                // setGridData always assigns a DataView, so the cast holds. Indexes into the
                // returned table follow table order; once the grid is sorted or filtered, these
                // can differ from grid row handles.
                dt = ((System.Data.DataView)gridControl.DataSource).Table;
            }

            return dt;
        }

        #endregion

        #region event ==########################################################################################==

        /// <summary>
        /// Outside windows mode, setting the period list selects a period and reloads. getData is
        /// called here only when nothing got selected. In windows mode, assigning the period number
        /// reloads the grid first, so the employee row can be located and focused.
        /// </summary>
        private void frmEmployeeSalary_Shown(object sender, EventArgs e)
        {
            if (!isWindowsMode)
            {
                // Any non-deleted company_salary_info row counts. With none, a message is shown
                // and the grid stays empty; the labels are still set before returning.
                string query = "SELECT COMPANY_SALARY_NO FROM company_salary_info WHERE IS_DEL <> '1'";

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(query);
                if (dt == null || dt.Rows.Count == 0)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_COMPANY_SALARY", true), "Attention", MessageBoxExButton.OK);
                    setLanguageforControls();
                    return;
                }
                
                // 급여일 Lookup Edit
                setSalaryYearMonth();
                
                if (null == this.lookUpEdit_Salary_YearMonth.EditValue)
                    getData(gridControl);
            }
            else 
            {
                // If either value is empty, the form keeps whichever period the constructor
                // selected and this method focuses no particular row.
                if (companySalaryNoFromHD != string.Empty && employeeNoFromHD != string.Empty) 
                {
                    // companySalaryNoFromHD must be an integer string; int.Parse throws otherwise.
                    this.lookUpEdit_Salary_YearMonth.EditValue = int.Parse(companySalaryNoFromHD);
                    
                    // The employee is searched in the table just bound for the chosen period;
                    // getGridRowIndex gives -1 when that employee has no row there. The table
                    // index is then used directly as the focused row handle.
                    int gridRowIndex = getGridRowIndex(employeeNoFromHD);

                    this.grdView.Focus();
                    this.grdView.FocusedRowHandle = gridRowIndex;
                } 
            }

            // text set
            setLanguageforControls();

            ucGridNavBar1.getVisibleInfo();
        }

        private void frmEmployeeSalary_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                // Reloads only when the log count has grown since the form was last deactivated.
                // Switching windows alone does not requery the period list.
                int logCount = getLogDataInputCount();
                if (logCount > iInputDataCount)
                {
                    // 급여일 Lookup Edit
                    setSalaryYearMonth();
                    // As in Shown, rebuilding the list normally selects a period and reloads
                    // through its change handler. getData is called directly only when no period
                    // ended up selected.
                    if(null == this.lookUpEdit_Salary_YearMonth.EditValue)
                        getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmEmployeeSalary_Deactivate(object sender, EventArgs e)
        {
            // Snapshot taken when the form loses focus; the next Activated compares against it.
            iInputDataCount = getLogDataInputCount();
        }

        /// <summary>
        /// Closes the shared tooltip whenever the form moves.
        /// </summary>
        private void frmProdutInput_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmEmployeeSalary_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// The form has KeyPreview set, so these shortcuts fire before the grid sees the key.
        /// Escape closes only in windows mode.
        /// </summary>
        private void frmEmployeeSalary_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier flags, so each case matches one exact combination; Down
            // with Shift held, for instance, matches none of them.
            Keys key = e.KeyData;

            // No case marks the key handled, so the focused control still receives every key after
            // this handler runs.
            switch (key)
            {
                case Keys.Escape:
                    if (isWindowsMode == true)
                    {
                        Close();
                    }
                    break;
                // Down asks addEmployeeSalaryRow for a blank row; that method itself refuses
                // unless focus is on the last row or on no data row.
                case Keys.Down:
                    if (!isWindowsMode)
                        addEmployeeSalaryRow();
                    break;
                // Ctrl+Q closes the form in either mode, unlike Escape, which closes only a
                // windows-mode form.
                case Keys.Control | Keys.Q:
                    Close();
                    break;
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Insert:
                case Keys.Control | Keys.S:
                    if (!isWindowsMode)
                        ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                case Keys.Control | Keys.D:
                    // Ctrl+D deletes from anywhere on the form. Plain Delete removes a row only
                    // when the grid control itself has focus, so Delete pressed in the find box or
                    // an open cell editor is left to that control.
                    if (!isWindowsMode && (Keys.Delete != key || gridControl.Focused))
                        ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }

        /// <summary>
        /// The employee detail form opens only for calculated periods or in windows mode.
        /// </summary>
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Only a data row with a focused column qualifies; group and filter rows have negative
            // handles.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                bool bExecute = false;
                DataRowView row = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                if (null != row)
                {
                    // OUT_PUT "1" marks a period whose payroll has been calculated. In editing
                    // mode only such rows open the detail form; an empty or "0" value leaves
                    // bExecute false.
                    string outPut = row["OUT_PUT"].ToString();
                    if ("1" == outPut)
                    {
                        bExecute = true;
                    }
                }

                if (isWindowsMode == true) 
                {
                    bExecute = true;
                }

                if (!bExecute)
                {
                    return;
                }

                // The detail form is opened by EMPLOYEE_CODE, not by the hidden EMPLOYEE_NO.
                string employeeCode = grdView.GetRowCellValue(grdView.FocusedRowHandle, "EMPLOYEE_CODE").ToString();

                Form frmebi = new frmEmployeeInfo(employeeCode)
                {
                    WindowState = FormWindowState.Normal,
                    ShowInTaskbar = true
                };

                // Shown modeless with this form as owner, so several detail forms can be open at
                // once and this form stays usable.
                frmebi.Show(this);
            }
        }

        /// <summary>
        /// Loads the period's exchange rate before reloading, so USD conversion in item_Enter and
        /// item_Leave uses it. If the period has no row, the previous rate stays in place.
        /// </summary>
        public void lookUpEdit_Salary_YearMonth_EditValueChanged(object sender, EventArgs e)
        {
            // -1 stands for no selection. The rate query then looks up period -1, and if it
            // returns no row the previous exchangeRate1 remains in use.
            int companySalaryNo = -1;
            if (null != lookUpEdit_Salary_YearMonth.EditValue)
            {
                companySalaryNo = StringEx.ToInt32(lookUpEdit_Salary_YearMonth.EditValue.ToString());

            }

            string getExchangeRate = @"SELECT EXCHANGE_RATE_1 FROM company_salary_info WHERE COMPANY_SALARY_NO = " + companySalaryNo;
            DataSet getExchangeRateDataSet = BaseSingleton<Net_Procedur>.Instance.execute(getExchangeRate);
            if (getExchangeRateDataSet != null && getExchangeRateDataSet.Tables.Count > 0 && getExchangeRateDataSet.Tables[0].Rows.Count > 0)
            {
                this.exchangeRate1 = StringEx.ToDouble(getExchangeRateDataSet.Tables[0].Rows[0]["EXCHANGE_RATE_1"].ToString());
            }

            // The flag is set only around this reload, so getData reconciles stored rows for the
            // newly selected period before querying. It is cleared straight after.
            isAutoProcessData = true;
            getData(gridControl);
            ucGridNavBar1.setCurrentVisibleValue();
            isAutoProcessData = false;
        }

        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Search reloads the current period without reconciliation, since isAutoProcessData is
            // false here.
            getData(gridControl);
            ucGridNavBar1.setCurrentVisibleValue();
        }

        /// <summary>
        /// Widths are stored per menu and view by column position, and restored in
        /// setGridControlAttribute.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // One width per column, by position in the Columns collection. setGridControlAttribute
            // reads them back by AbsoluteIndex, which is the same position. Because STT is moved
            // to AbsoluteIndex 0, slot 0 holds STT's width.
            int[] colWidth = new int[(grdView.Columns).Count];
            for (int i = 0; i < (grdView.Columns).Count; i++)
            {
                GridColumn column = (grdView.Columns)[i];
                colWidth[i] = column.Width;
            }

            // Stored under this screen's menu code and the view name, so widths are kept
            // separately for each screen and view.
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.EMPLOYEE_SALARY, grdView.Name, colWidth);
        }

        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row-level lock: a row from a period whose payroll has been calculated (OUT_PUT "1")
            // cannot be edited even if the column allows it.
            DataRowView rowView = (DataRowView)grdView.GetRow(e.FocusedRowHandle);
            if (null != rowView)
            {
                // AllowEdit belongs to the whole DataView, so the focused row's OUT_PUT decides
                // editing for every row of the view. It is set again each time focus moves.
                string isDB = rowView.Row["OUT_PUT"].ToString();
                rowView.DataView.AllowEdit = ("1" == isDB ? false : true);
            }
        }

        /// <summary>
        /// Runs on every layout pass while the find panel is shown. It reaches the search box as
        /// the third layout item of the find panel.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // Layout fires repeatedly. The handler is removed before it is added, so the search
            // box ends up with a single subscription however many passes run.
            if (grdView.IsFindPanelVisible)
            {
                 DevExpress.XtraGrid.Controls.FindControl findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                 DevExpress.XtraLayout.LayoutControl lc = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                 DevExpress.XtraEditors.MRUEdit mru = ((lc.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
                 mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                 mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Tab in the search box is turned into Down. BeginInvoke lets the current key handling
        /// finish first.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // The sender is kept in a small object so the deferred delegate acts on the same
                // editor that received Tab.
                var captured = new { sender };

                // A new Down key event, already marked handled, is built to be sent to that
                // editor.
                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (captured.sender as MRUEdit).BeginInvoke((MethodInvoker)delegate{ (captured.sender as MRUEdit).SendKey(args); });
            }
        }

        public void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            DataRowView row = (DataRowView)grdView.GetRow(e.RowHandle);
            if (null != row)
            {
                string isDB = row.Row["OUT_PUT"].ToString();
            }
        }

        private void grdView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Negative handles are group and filter rows, which keep their default editor.
            if (e.RowHandle < 0) return;

            // Totals are derived by setValueTotal and must not be typed over.
            if (e.Column.FieldName == "TOTAL_ALLOWANCE" || e.Column.FieldName == "TOTAL_BONUS_ALLOWANCE")
            {
                e.RepositoryItem = getRepositoryItemCalcEditReadOnly("N0");
            }
            // When the employee gets no meal allowance the cell is shown read-only, matching
            // item_EditValueChanged which zeroes it.
            if (e.Column.FieldName == "MEAL_ALLOWANCE")
            {
                // Rows created by addEmployeeSalaryRow start with EMPLOYEE_MEAL_ALLOWANCE "0", so
                // a new row's meal allowance is read-only until the flag is changed to "1". An
                // empty value does not equal "0" and keeps the editable editor.
                string employeeMealAllowance = grdView.GetRowCellValue(e.RowHandle, grdView.Columns["EMPLOYEE_MEAL_ALLOWANCE"]).ToString();
                if(employeeMealAllowance == "0")
                    e.RepositoryItem = getRepositoryItemCalcEditReadOnly("N0");
            }
        }

        #endregion

        #region grid event ==-------------------------------------------------------------------------------------==
        
        /// <summary>
        /// Returns an empty string when the period has no START_MONTH/END_MONTH row. getData still
        /// sends that string to execute.
        /// </summary>
        private string createQuery(string companySalaryNo)
        {
            // The period text is converted to an int again, both for the period query and for the
            // WHERE clause below.
            List<DateTime> salaryMonthPeriod = getCompanySalaryPeriod(companySalaryNo.ToString());
            if (!salaryMonthPeriod.Any()) return string.Empty;

            DateTime startMonth = salaryMonthPeriod[0];
            // Besides matching the period number, rows are limited to employees active in the
            // period, using the same joining and resign test as autoProcessingEmployeeSalary.
            // A.GROSS_SALARY is returned as EMPLOYEE_GROSS_SALARY, the name that the grid columns
            // and getEmployeeSalaryData use.
            DateTime endMonth = salaryMonthPeriod[1];

            // STT is returned as 0 and numbered afterwards by setNoColumnForGrid. OUT_PUT comes
            // from company_salary_info, so every row of one period carries the same value.
            return @"select distinct
                                        0 as STT,
                	                    EMPLOYEE_SALARY_NO,
                	                    A.COMPANY_SALARY_NO,
                	                    A.EMPLOYEE_NO,
                	                    B.EMPLOYEE_CODE,
                	                    B.NAME,
                	                    EMPLOYEE_TYPE,
                	                    PROBATION_PERIOD,
                	                    FOREIGNER,
                	                    CURRENCY,
                	                    A.EMPLOYEE_MEAL_ALLOWANCE,
                	                    GROSS_OR_NET,
                	                    NUMBER_OF_DEPENDENT,
                                        A.MEAL_ALLOWANCE,
                                        A.OIL_ALLOWANCE,
                                        A.TELEPHONE_ALLOWANCE,
                	                    A.HOUSING_ALLOWANCE,
                                        A.UNIFORM_ALLOWANCE,
                                        A.HARD_ALLOWANCE,
                                        A.INDUSTRIOUS_ALLOWANCE,
                                        A.MOVING_ALLOWANCE,
                                        A.HARMFUL_ALLOWANCE,
                                        A.SENIORITY_ALLOWANCE,
                                        A.OTHER_ALLOWANCE,
                                        A.TOTAL_ALLOWANCE,
                	                    MONTH_LEAVE,
                	                    A.GROSS_SALARY as EMPLOYEE_GROSS_SALARY,
                	                    A.BONUS,
                                        A.TOTAL_BONUS_ALLOWANCE,
                	                    A.IS_DEL,
                	                    C.OUT_PUT
                	                    from employee_salary_info A
                	                    left join employee_info B on A.EMPLOYEE_NO = B.EMPLOYEE_NO and B.IS_DEL <> '1'
                	                    left join company_salary_info C on A.COMPANY_SALARY_NO = C.COMPANY_SALARY_NO and C.IS_DEL <> '1'
                	                    where A.IS_DEL <> '1' AND A.COMPANY_SALARY_NO = " + StringEx.ToInt32(companySalaryNo) + @"  AND '" + endMonth.ToString("yyyy-MM-dd") + @"' >=(date(B.JOINING_DATE)) AND (B.RESIGN_DATE = ' ' OR (B.RESIGN_DATE != ' ' AND '" + startMonth.ToString("yyyy-MM-dd") + @"' <= date_add(date(B.RESIGN_DATE), interval -1 day)))";
        }

        /// <summary>
        /// Reload path shared by Shown, Activated, Search, Save, Delete, language changes and the
        /// period handler. It checks that a period exists, makes sure one is selected and, when
        /// flagged, reconciles stored rows. It then queries, binds and numbers the grid and
        /// refreshes the period statuses. The finally block relabels the grid and closes the wait
        /// form on every path after the first check.
        /// </summary>
        private void getData(GridControl grid)
        {
            // The early return below sits outside the try, so it closes the wait form itself.
            Common.ShowWaitForm(this);

            string query = "SELECT COMPANY_SALARY_NO FROM company_salary_info WHERE IS_DEL <> '1'";

            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(query);
            if (dt == null || dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_COMPANY_SALARY", true), "Attention", MessageBoxExButton.OK);
                setLanguageforControls();

                Common.CloseWaitForm();
                return;
            }

            // 급여일 Lookup Edit
            if (null == this.lookUpEdit_Salary_YearMonth.EditValue)
            {
                // Rebuilding the list selects an item, which raises EditValueChanged. Its handler
                // runs its own getData, with reconciliation, before this call goes on with the
                // same period.
                setSalaryYearMonth();
                setLanguageforControls();
            }

            // By this point EditValue is expected to be set. Either a period was already selected,
            // or setSalaryYearMonth just selected one through ItemIndex.
            string companySalaryNo = this.lookUpEdit_Salary_YearMonth.EditValue.ToString();

            try 
            {
                // isAutoProcessData is set only while lookUpEdit_Salary_YearMonth_EditValueChanged
                // runs. Changing the period therefore reconciles the stored rows first; Search and
                // Save only reload.
                if (isAutoProcessData) 
                {
                    // Users at level "41" skip automatic processing and the reload. The finally
                    // block still relabels the grid and closes the wait form.
                    if (BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4]) return;

                    autoProcessingEmployeeSalary();
                }

                query = createQuery(companySalaryNo);
                
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
                // A null result or a result without tables leaves the previous binding in place;
                // only the finally block runs.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;

                    // setGridData binds the data and sets up columns. Row numbers are then written
                    // onto the bound rows. The period statuses are refreshed last, because
                    // reconciliation or saving may have changed which periods have rows.
                    setGridData(grid, dv);
                    setNoColumnForGrid(grid);
                    setComboboxAttribute();
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Numbers rows 1..n in current display order; visible row i gets STT i+1.
        /// </summary>
        private void setNoColumnForGrid(GridControl grid)
        {
            // Handle i runs over visible rows in display order, so numbering follows the current
            // sort. Rows hidden by the restored filters are not counted and keep the 0 from the
            // query. For example, four rows with one filtered out are numbered 1, 2 and 3.
            GridView gridControlView = (GridView)grid.DefaultView;
            int index = 0;
            for(int i=0; i<gridControlView.RowCount; i++)
            {
                index++;
                gridControlView.SetRowCellValue(i, "STT", index);
            }
        }

        /// <summary>
        /// Rebinds the grid to a new view while keeping the focused row and the auto-filter row
        /// values. Filters are copied out before DataSource changes because replacing the source
        /// and repopulating columns drops them.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, Boolean bDataProcess = true)
        {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;
            GridView gridControlView = (GridView)grid.DefaultView;
            // The focused handle is kept as a plain number and restored later only if that
            // position still exists.
            int selectedIndex = gridControlView.FocusedRowHandle;

            ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[gridControlView.ActiveFilter.Count];
            for (int i = 0; i < gridControlView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = gridControlView.ActiveFilter[i];
                filters[i] = filter;
            }

            if (bDataProcess) setDataProcess(dv);

            // Any row filter on the fresh view is cleared; user filtering is restored afterwards
            // through the auto-filter row.
            dv.RowFilter = string.Empty;

            grid.DataSource = dv;

            // Columns are regenerated from the query every time. This is why
            // setGridControlAttribute must run after this call to reattach editors and hide key
            // columns.
            gridControlView.PopulateColumns();
            // Columns are best-fitted to the new data, then setGridControlAttribute may replace
            // the widths with saved ones.
            gridControlView.BestFitColumns();
            gridControlView.OptionsView.ColumnAutoWidth = false;

            // An empty result for the period triggers reconciliation in the database. The rows it
            // inserts are shown by the next load, not by this call.
            if (!(dv.Table.Rows.Count > 0)) 
            {
                autoProcessingEmployeeSalary();
            }

            // The find panel's current text is applied again to the new rows, so an active search
            // keeps narrowing the grid after a reload.
            gridControlView.ApplyFindFilter(gridControlView.FindFilterText);

            // Attributes must be set before summaries. setGridColumnSummaryItem chooses columns by
            // DisplayFormat.FormatType and reads format strings from ColumnEdit, and both are
            // assigned in setGridControlAttribute.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The previous focus is restored only if that row index still exists after the reload.
            if (selectedIndex >= 0 && gridControlView.RowCount > selectedIndex)
                gridControlView.FocusedRowHandle = selectedIndex;

            // Filters are reapplied by writing into the auto-filter row, which rebuilds each
            // column filter from its value.
            for (int i = 0; i < filters.Length; i++)
            {
                ViewColumnFilterInfo filter = filters[i];
                GridColumn col = gridControlView.Columns[filter.Column.FieldName];
                // A saved filter whose column is absent from the new column set is dropped.
                if (col != null) gridControlView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {
            
        }

        /// <summary>
        /// Runs after every rebind. It hides the key columns, attaches an editor per field and
        /// fills the employee dropdown from the period's active staff. It then applies saved
        /// widths, the read-only rule and alignment to every column.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView gridControlView = (GridView)grid.DefaultView;

            // Hidden columns stay in the table, where save, reconciliation and the OUT_PUT checks
            // still read them.
            gridControlView.Columns["EMPLOYEE_SALARY_NO"].Visible = false;
            gridControlView.Columns["COMPANY_SALARY_NO"].Visible = false;
            gridControlView.Columns["EMPLOYEE_NO"].Visible = false;
            gridControlView.Columns["IS_DEL"].Visible = false;
            gridControlView.Columns["OUT_PUT"].Visible = false;

            GridColumn column = null;
            column = gridControlView.Columns.ColumnByFieldName("STT");
            if (null != column)
            {
                RepositoryItemTextEdit riText = new RepositoryItemTextEdit();
                riText.HideSelection = true;
                riText.AutoHeight = true;
                riText.ValidateOnEnterKey = true;

                // AbsoluteIndex 0 moves STT to the front, so width slot 0 belongs to it.
                column.AbsoluteIndex = 0;

                riText.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                riText.Appearance.Options.UseFont = true;
                riText.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                riText.AppearanceFocused.Options.UseFont = true;
                riText.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                riText.AppearanceReadOnly.Options.UseFont = true;
                column.ColumnEdit = riText;
                column.Fixed = FixedStyle.Left;
            }

            column = gridControlView.Columns.ColumnByFieldName("EMPLOYEE_CODE");
            if (null != column)
            {
                RepositoryItemLookUpEdit riLookUp = new RepositoryItemLookUpEdit();
                // Picking an employee raises item_EMPLOYEE_CODE_EditValueChanged, which checks for
                // duplicates and copies the number, code and name into the row.
                riLookUp.EditValueChanged += item_EMPLOYEE_CODE_EditValueChanged;
                riLookUp.HideSelection = true;
                riLookUp.ShowHeader = true;
                riLookUp.ShowPopupShadow = true;
                riLookUp.ShowDropDown = ShowDropDown.SingleClick;
                riLookUp.CloseUpKey = new KeyShortcut(Keys.Space);
                riLookUp.AutoHeight = true;
                riLookUp.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                riLookUp.Appearance.Options.UseFont = true;
                riLookUp.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
                riLookUp.AppearanceDropDown.Options.UseFont = true;
                riLookUp.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
                riLookUp.AppearanceDropDownHeader.Options.UseFont = true;
                riLookUp.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                riLookUp.AppearanceFocused.Options.UseFont = true;
                riLookUp.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                riLookUp.AppearanceReadOnly.Options.UseFont = true;
                riLookUp.BestFitMode = BestFitMode.BestFitResizePopup;
                riLookUp.NullText = string.Empty;
                riLookUp.SearchMode = SearchMode.AutoFilter;
                riLookUp.ValidateOnEnterKey = true;

                // The dropdown uses the same joining and resign test for the period as
                // createQuery, so it offers the employees who are active in the selected period.
                List<DateTime> salaryMonthPeriod = getCompanySalaryPeriod(this.lookUpEdit_Salary_YearMonth.EditValue.ToString());
                if (!salaryMonthPeriod.Any()) return;

                DateTime startMonth = salaryMonthPeriod[0];
                DateTime endMonth = salaryMonthPeriod[1];

                string query = "select EMPLOYEE_NO, EMPLOYEE_CODE, NAME from employee_info where IS_DEL <> 1 AND '" + endMonth.ToString("yyyy-MM-dd") + @"' >=(date(JOINING_DATE)) AND (RESIGN_DATE = ' ' OR (RESIGN_DATE != ' ' AND '" + startMonth.ToString("yyyy-MM-dd") + @"' <= date_add(date(RESIGN_DATE), interval -1 day)))";

                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Captions are assigned by position: columns 0, 1 and 2 of the query are
                    // EMPLOYEE_NO, EMPLOYEE_CODE and NAME.
                    ds.Tables[0].Columns[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_NO", true);
                    ds.Tables[0].Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_CODE", true);
                    ds.Tables[0].Columns[2].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblUSERNAME", true);

                    riLookUp.DataSource = ds.Tables[0].DefaultView;

                    riLookUp.ForceInitialize();
                    riLookUp.PopulateColumns();

                    // Display and value are both EMPLOYEE_CODE, so the cell stores the code. The
                    // change handler reads EMPLOYEE_NO and NAME from the chosen popup row.
                    riLookUp.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
                    riLookUp.ValueMember = ds.Tables[0].Columns[1].ColumnName;
                }

                // EMPLOYEE_NO is hidden in the popup but stays in its data source, where
                // GetColumnValue can still read it.
                for (int i = 0; i < riLookUp.Columns.Count; i++)
                {
                    LookUpColumnInfo columnInfo = riLookUp.Columns[i];

                    string fn = columnInfo.FieldName;
                    switch (fn)
                    {
                        case "EMPLOYEE_NO":
                            columnInfo.Visible = false;
                            break;
                        default:
                            break;
                    }
                }

                column.ColumnEdit = riLookUp;
                column.Fixed = FixedStyle.Left;
            }
            column = gridControlView.Columns.ColumnByFieldName("NAME");
            if (null != column) 
            {
                RepositoryItemTextEdit riText = new RepositoryItemTextEdit();
                riText.HideSelection = true;

                riText.AutoHeight = true;
                riText.ValidateOnEnterKey = true;

                riText.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                riText.Appearance.Options.UseFont = true;
                riText.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                riText.AppearanceFocused.Options.UseFont = true;
                riText.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                riText.AppearanceReadOnly.Options.UseFont = true;
                riText.MaxLength = 100;

                column.ColumnEdit = riText;
                column.Fixed = FixedStyle.Left;
            }
            column = gridControlView.Columns.ColumnByFieldName("EMPLOYEE_TYPE");
            if (null != column)
            {
                // EMPLOYEE_TYPE stores "0" or "1" and shows one of two language-table captions.
                // Unlike the yes/no columns, its width is not fitted to the dropdown.
                string[] name = new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("LABOR_CONTRACT", true), BaseSingleton<LanguageManager>.Instance.getLanguage("SERVICE_CONTRACT", true) };
                string[] value = new string[] { "0", "1" };

                column.ColumnEdit = getRepositoryItemLookUpEdit(name, value);
            }
            // PROBATION_PERIOD, FOREIGNER and EMPLOYEE_MEAL_ALLOWANCE all store "0" for No and "1"
            // for Yes. Each column's width is taken from its dropdown's BestFit.
            column = gridControlView.Columns.ColumnByFieldName("PROBATION_PERIOD");
            if (null != column)
            {
                string[] name = new string[] { "No", "Yes" };
                string[] value = new string[] { "0", "1" };

                column.ColumnEdit = getRepositoryItemLookUpEdit(name, value);
                column.Width = ((RepositoryItemLookUpEdit)column.ColumnEdit).BestFit();
            }
            column = gridControlView.Columns.ColumnByFieldName("FOREIGNER");
            if (null != column)
            {
                string[] name = new string[] { "No", "Yes" };
                string[] value = new string[] { "0", "1" };

                column.ColumnEdit = getRepositoryItemLookUpEdit(name, value);
                column.Width = ((RepositoryItemLookUpEdit)column.ColumnEdit).BestFit();
            }
            column = gridControlView.Columns.ColumnByFieldName("CURRENCY");
            if (null != column)
            {
                // CURRENCY shows "0" as VND and "1" as USD; item_Enter and item_Leave branch on
                // the same two codes.
                string[] name = new string[] { "VND", "USD" };
                string[] value = new string[] { "0", "1" };

                column.ColumnEdit = getRepositoryItemLookUpEdit(name, value);
                column.Width = ((RepositoryItemLookUpEdit)column.ColumnEdit).BestFit();
            }
            column = gridControlView.Columns.ColumnByFieldName("EMPLOYEE_MEAL_ALLOWANCE");
            if (null != column)
            {
                string[] name = new string[] { "No", "Yes" };
                string[] value = new string[] { "0", "1" };
                column.ColumnEdit = getRepositoryItemLookUpEdit(name, value);
                column.Width = ((RepositoryItemLookUpEdit)column.ColumnEdit).BestFit();
            }
            column = gridControlView.Columns.ColumnByFieldName("GROSS_OR_NET");
            if (null != column)
            {
                // GROSS_OR_NET shows "0" as Gross and "1" as Net.
                string[] name = new string[] { "Gross", "Net" };
                string[] value = new string[] { "0", "1" };

                column.ColumnEdit = getRepositoryItemLookUpEdit(name, value);
                column.Width = ((RepositoryItemLookUpEdit)column.ColumnEdit).BestFit();
            }

            // Each amount column gets its own CalcEdit with a whole-number N0 mask, whose Enter
            // and Leave handlers do the USD conversion. FormatType Numeric marks the column for
            // sums and right alignment further down.
            column = gridControlView.Columns.ColumnByFieldName("MEAL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("OIL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("TELEPHONE_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("HOUSING_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("UNIFORM_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("HARD_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("INDUSTRIOUS_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("MOVING_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("HARMFUL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("SENIORITY_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("OTHER_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("TOTAL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("MONTH_LEAVE");
            if (null != column)
            {
                // MONTH_LEAVE allows one decimal, matching the one-decimal rounding applied when
                // it is saved.
                column.ColumnEdit = getRepositoryItemCalcEdit("N1");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("EMPLOYEE_GROSS_SALARY");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }
            column = gridControlView.Columns.ColumnByFieldName("BONUS");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gridControlView.Columns.ColumnByFieldName("TOTAL_BONUS_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = getRepositoryItemCalcEdit("N0");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            // Editing is decided once for the whole view from the first row's OUT_PUT, which is
            // shared across the period. A calculated period, or the form opened in windows mode,
            // makes every column read-only.
            string isDB = string.Empty;
            // GetRow(0) is the first row in display order. With no rows it returns null and isDB
            // stays empty, which leaves columns editable outside windows mode.
            DataRowView rowView = (DataRowView)gridControlView.GetRow(0);
            if (null != rowView)
            {
                isDB = rowView.Row["OUT_PUT"].ToString();
            }

            // Saved widths are indexed by AbsoluteIndex. They apply only while the column order
            // from createQuery stays the same; an index past the stored array keeps the best-fit
            // width.
            int[] colWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.EMPLOYEE_SALARY, gridControlView.Name);

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridControlView.Columns)
            {
                // Example: with 10 stored widths, columns at AbsoluteIndex 0 to 9 take their saved
                // width.
                if (colWidth != null && colWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = colWidth[col.AbsoluteIndex];
                }

                // This column-level flag works alongside the DataView-level lock set in
                // grdView_FocusedRowChanged.
                col.OptionsColumn.AllowEdit = (!isWindowsMode && "1" != isDB);

                // Numeric columns are right-aligned. Other columns allow cell merging so repeated
                // codes collapse visually.
                if (FormatType.Numeric == col.DisplayFormat.FormatType)
                {
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
                else
                {
                    col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }
        
        /// <summary>
        /// Adds sum footers and group sums to numeric columns, except month leave and dependants.
        /// Sums use vi-VN number formatting unless the field name contains "USD".
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid) 
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView gridControlView = (GridView)grid.DefaultView;
            // Group summaries are rebuilt from scratch on every reload.
            gridControlView.GroupSummary.Clear();

            string displayFormatString = String.Empty;

            foreach (GridColumn col in gridControlView.Columns)
            {
                string language = "vi-VN";
                // None of the fields from createQuery contain "USD", so every sum here uses vi-VN
                // formatting, where 1234567 with N0 shows as 1.234.567.
                if (col.FieldName.IndexOf("USD") > -1) language = "en-US";

                CultureInfo culture = new CultureInfo(language);

                if (null != col.ColumnEdit)
                {
                    // A column without an editor keeps the format string of the last column that
                    // had one.
                    displayFormatString = col.ColumnEdit.DisplayFormat.FormatString;
                }

                if (FormatType.Numeric == col.DisplayFormat.FormatType)
                {
                    // Month leave and dependant count are numeric but are not summed.
                    if ("MONTH_LEAVE" != col.FieldName && "NUMBER_OF_DEPENDENT" != col.FieldName)
                    {
                        // With format N0 the summary text pattern is "{0:N0}", formatted with the
                        // chosen culture's NumberFormat.
                        GridGroupSummaryItem gsi = new GridGroupSummaryItem(SummaryItemType.Sum, col.FieldName, col, "{0:" + displayFormatString + "}");
                        gsi.Format = culture.NumberFormat;
                        gridControlView.GroupSummary.Add(gsi);

                        // Footer summaries are cleared first because this runs after every reload
                        // and would otherwise stack.
                        col.Summary.Clear();
                        GridColumnSummaryItem fsi = new GridColumnSummaryItem(SummaryItemType.Sum, col.FieldName, "{0:" + displayFormatString + "}");
                        fsi.Format = culture.NumberFormat;
                        col.Summary.Add(fsi);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen employee into the focused row, unless another row already holds that
        /// employee. In that case the code is cleared and a message shows the 1-based position of
        /// the clashing row.
        /// </summary>
        public void item_EMPLOYEE_CODE_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor, and GetColumnValue reads the popup row that was
            // chosen.
            LookUpEdit edit = sender as LookUpEdit;
            string employeeNo = edit.GetColumnValue("EMPLOYEE_NO").ToString();
            string employeeCode = edit.GetColumnValue("EMPLOYEE_CODE").ToString();
            string name = edit.GetColumnValue("NAME").ToString();

            DataTable dtGrid = getDataTable();
            if (null != dtGrid)
            {
                // Every other row of the table is compared by EMPLOYEE_NO text. The row being
                // edited is recognised by comparing the focused row handle with the table index.
                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    DataRow rowGrid = dtGrid.Rows[i];
                    if (grdView.FocusedRowHandle == i) // 수정 ID는 loop 돌리지 않음
                    {
                        continue;
                    }

                    string isArrangeEmployeeCode = rowGrid["EMPLOYEE_NO"].ToString();
                    if (isArrangeEmployeeCode == employeeNo)
                    {
                        // Only the employee number and code are cleared; NAME keeps whatever it
                        // held.
                        grdView.SetFocusedRowCellValue("EMPLOYEE_NO", null);
                        grdView.SetFocusedRowCellValue("EMPLOYEE_CODE", null);

                        string tmp = BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_CODE", true);
                        // The row number shown is the table index plus one, so a clash at index 2
                        // is reported as 3.
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DUPLICATE_INPUT_EMPLOYEE_SALARY", true) + " \r\n [ 행 = " + (i + 1).ToString() + " ]", "info", MessageBoxExButton.OK);
                        return;
                    }
                }

            }
            // With no clash, the chosen employee's number, code and name are written into the
            // focused row.
            grdView.SetFocusedRowCellValue("EMPLOYEE_NO", employeeNo);
            grdView.SetFocusedRowCellValue("EMPLOYEE_CODE", employeeCode);
            grdView.SetFocusedRowCellValue("NAME", name);
        }

        /// <summary>
        /// Returns whether the row has both an employee and a period. A blank trailing row passes
        /// during save, because it is a row not yet filled in. It fails when adding a row, so only
        /// one blank row can exist at a time. An index beyond the table returns false.
        /// </summary>
        private bool checkEmployeeSalary(int rowIndex, bool addEmployeeSalaryRow = false)
        {
            DataTable dt = getDataTable();
            if (null == dt) return false;
            // A rowIndex equal to or beyond the row count gives false.
            if (!(dt.Rows.Count > rowIndex)) return false;

            DataRow row = dt.Rows[rowIndex];
            string employeeNo = row["EMPLOYEE_NO"].ToString();
            string employeeType = row["EMPLOYEE_TYPE"].ToString();
            string companySalaryNo = row["COMPANY_SALARY_NO"].ToString();
            string prorationPeriod = row["PROBATION_PERIOD"].ToString();
            string foreigner = row["FOREIGNER"].ToString();
            string currency = row["CURRENCY"].ToString();
            string employeeMealAllowance = row["EMPLOYEE_MEAL_ALLOWANCE"].ToString();
            string grossOrNet = row["GROSS_OR_NET"].ToString();
            string numberOfDependent = row["NUMBER_OF_DEPENDENT"].ToString();

            // Example with 3 rows: a row at index 2 with no EMPLOYEE_NO passes during save but
            // fails when adding. The same blank row at index 1 fails in both cases. A row with an
            // employee but no period always fails.
            if (string.Empty == employeeNo || string.Empty == companySalaryNo)
            {
                if (!addEmployeeSalaryRow)
                {
                    if (string.Empty == employeeNo && dt.Rows.Count == rowIndex + 1)
                    {
                        // 아직 생성하지 않는 신규 행
                        return true;
                    }
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns an empty list when the period is missing or deleted; otherwise [start, end].
        /// Callers index [0] and [1] only after checking Any().
        /// </summary>
        private List<DateTime> getCompanySalaryPeriod(string companySalaryNo)
        {
            // The list and salary queries use IS_DEL <> '1', which leaves out NULL. This one
            // treats a NULL IS_DEL as not deleted.
            List<DateTime> salaryMonthPeriod = new List<DateTime>();

            string query = @"SELECT cast(START_MONTH as DateTime) as START_MONTH, cast(END_MONTH as DateTime) as END_MONTH FROM company_salary_info WHERE (IS_DEL IS NULL OR IS_DEL != '1') AND COMPANY_SALARY_NO = " + StringEx.ToInt32(companySalaryNo);
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(query);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                // DateTime.Parse reads back the value's own ToString text, which round-trips
                // within the current culture.
                DateTime startMonth = DateTime.Parse(row["START_MONTH"].ToString());
                DateTime endMonth = DateTime.Parse(row["END_MONTH"].ToString());

                salaryMonthPeriod = new List<DateTime>() { startMonth, endMonth };
            }

            return salaryMonthPeriod;
        }

        /// <summary>
        /// Brings the stored rows for the selected period in line with the employees active in it.
        /// Salary rows whose employee is no longer active in the period are deleted. Active
        /// employees with no row get a new row, copied from the previous month's row when one
        /// exists, otherwise filled with "0" codes and zero amounts.
        /// </summary>
        private void autoProcessingEmployeeSalary()
        {
            int selectedCompanySalaryNo = -1;
            int beforeCompanySalaryNo = -1;
            string query = string.Empty;

            if(null != this.lookUpEdit_Salary_YearMonth.EditValue)
            {
                // EditValue holds the period number, the VALUE member of the list.
                selectedCompanySalaryNo = StringEx.ToInt32(this.lookUpEdit_Salary_YearMonth.EditValue.ToString());

                // The previous period is found by year and month of the display date, so January
                // matches December of the year before. beforeCompanySalaryNo stays -1 when no such
                // period exists, and every new row then uses the zero defaults.
                DateTime yearMonth = (DateTime)lookUpEdit_Salary_YearMonth.GetColumnValue("NAME");
                // The list bound by setSalaryYearMonth is scanned directly, so only periods that
                // appear in it can be found as the previous month.
                DataTable dt = ((DataView)lookUpEdit_Salary_YearMonth.Properties.DataSource).Table;
                if( dt != null && dt.Rows.Count > 0)
                {
                    foreach(DataRow row in dt.Rows)
                    {
                        // Example: for a period shown as month 1 of some year, AddMonths(-1) gives
                        // month 12 of the year before, and that month's period is matched.
                        DateTime comparision = DateTime.Parse(row["NAME"].ToString());

                        // If several periods share the previous year and month, the last one in
                        // the table wins.
                        if(comparision.Year == yearMonth.AddMonths(-1).Year && comparision.Month == yearMonth.AddMonths(-1).Month)
                        {
                            beforeCompanySalaryNo = StringEx.ToInt32(row["VALUE"].ToString());
                        }
                    }
                }
            }

            DataTable beforeSelectedDataTable = null;
            if (beforeCompanySalaryNo != -1)
            {
                // Net_GetEmployee_Salary returns the salary rows stored for a period; the previous
                // period's rows are read only when one was found.
                beforeSelectedDataTable = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_GetEmployee_Salary, Net_DB.Net_DB_Company, new object[] { beforeCompanySalaryNo });
            }
            
            // The rows already stored for the selected period; they are compared with the active
            // employees below.
            DataTable selectedDataTable = BaseSingleton<Net_Procedur>.Instance.executeTable(Net_Define.Net_GetEmployee_Salary, Net_DB.Net_DB_Company, new object[] { selectedCompanySalaryNo });

            // A failed salary query ends processing here, before any delete or insert.
            if (selectedDataTable == null)
                return;

            List<DateTime> salaryMonthPeriod = getCompanySalaryPeriod(selectedCompanySalaryNo.ToString());
            if (!salaryMonthPeriod.Any()) return;

            DateTime startMonth = salaryMonthPeriod[0];
            DateTime endMonth = salaryMonthPeriod[1];

            // Same period filter as createQuery. An employee counts as active if they joined on or
            // before END_MONTH and either RESIGN_DATE is a single space or the day before
            // resigning is on or after START_MONTH. Someone resigning on the first day of the
            // period is therefore excluded, and someone resigning on the second day is included.
            query = @"select EMPLOYEE_NO, EMPLOYEE_CODE, NAME, cast(JOINING_DATE as DateTime) as JOINING_DATE, cast(RESIGN_DATE as DateTime) as RESIGN_DATE FROM employee_info
                        WHERE IS_DEL <> 1 AND '" + endMonth.ToString("yyyy-MM-dd") + @"' >=(date(JOINING_DATE)) AND (RESIGN_DATE = ' ' OR (RESIGN_DATE != ' ' AND '" + startMonth.ToString("yyyy-MM-dd") + @"' <= date_add(date(RESIGN_DATE), interval -1 day)))";

            DataTable dtEmployee = BaseSingleton<Net_Procedur>.Instance.executeTable(query);
            // With no active employees nothing is deleted or inserted, even if rows exist for the
            // period.
            if (dtEmployee != null && dtEmployee.Rows.Count > 0)
            {
                // Example: with stored rows for employees 5 and 7 and active employees 7 and 9,
                // the row of employee 5 is listed for deletion and a new row is built for 9.
                // Employee 7 is left untouched.
                List<int> reloadCandiateBefore = new List<int>();
                foreach (DataRow row in selectedDataTable.Rows)
                {
                    // The filter is built from the numeric EMPLOYEE_NO value, so the column must
                    // stay numeric for the Select expression to parse.
                    var filteredRows = dtEmployee.Select("EMPLOYEE_NO = " + row["EMPLOYEE_NO"].ToString());
                    if (filteredRows == null || filteredRows.Length == 0)
                    {
                        reloadCandiateBefore.Add(StringEx.ToInt32(row["EMPLOYEE_SALARY_NO"].ToString()));
                    }
                }

                List<Employee_Salary> newEmployees = new List<Employee_Salary>();
                // For each active employee without a stored row, values come from the first
                // matching previous-period row, or "0" codes and zero amounts when there is none.
                foreach (DataRow row in dtEmployee.Rows)
                {
                    var filteredRows = selectedDataTable.Select("EMPLOYEE_NO = " + row["EMPLOYEE_NO"].ToString());
                    if (filteredRows == null || filteredRows.Length == 0)
                    {
                        DataRow[] filteredBeforeRows = null;
                        if (beforeSelectedDataTable != null && beforeSelectedDataTable.Rows.Count != 0)
                        {
                            filteredBeforeRows = beforeSelectedDataTable.Select("EMPLOYEE_NO = " + row["EMPLOYEE_NO"].ToString());
                        }

                        string employeeType = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? filteredBeforeRows[0]["EMPLOYEE_TYPE"].ToString() : "0";
                        string prorationPeriod = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? filteredBeforeRows[0]["PROBATION_PERIOD"].ToString() : "0";
                        string foreigner = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? filteredBeforeRows[0]["FOREIGNER"].ToString() : "0";
                        string currency = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? filteredBeforeRows[0]["CURRENCY"].ToString() : "0";
                        string employeeMealAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? filteredBeforeRows[0]["EMPLOYEE_MEAL_ALLOWANCE"].ToString() : "0";
                        string grossOrNet = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? filteredBeforeRows[0]["GROSS_OR_NET"].ToString() : "0";
                        int numberOfDependent = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToInt32(filteredBeforeRows[0]["NUMBER_OF_DEPENDENT"].ToString()) : 0;

                        double mealAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["MEAL_ALLOWANCE"].ToString()) : 0;
                        double oilAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["OIL_ALLOWANCE"].ToString()) : 0;
                        double telephoneAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["TELEPHONE_ALLOWANCE"].ToString()) : 0;
                        double housingAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["HOUSING_ALLOWANCE"].ToString()) : 0;
                        double uniformAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["UNIFORM_ALLOWANCE"].ToString()) : 0;
                        double hardAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["HARD_ALLOWANCE"].ToString()) : 0;
                        double industriousAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["INDUSTRIOUS_ALLOWANCE"].ToString()) : 0;
                        double movingAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["MOVING_ALLOWANCE"].ToString()) : 0;
                        double harmfulAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["HARMFUL_ALLOWANCE"].ToString()) : 0;
                        double seniorityAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["SENIORITY_ALLOWANCE"].ToString()) : 0;
                        double otherAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["OTHER_ALLOWANCE"].ToString()) : 0;
                        double totalAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["TOTAL_ALLOWANCE"].ToString()) : 0;

                        double totalBonusAllowance = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["TOTAL_BONUS_ALLOWANCE"].ToString()) : 0;
                        double monthLeave = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["MONTH_LEAVE"].ToString()) : 0;
                        double employeeGrossSalary = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["EMPLOYEE_GROSS_SALARY"].ToString()) : 0;
                        double bonus = (filteredBeforeRows != null && filteredBeforeRows.Length > 0) ? StringEx.ToDouble(filteredBeforeRows[0]["BONUS"].ToString()) : 0;

                        Employee_Salary employeeSalary = new Employee_Salary();
                        // The new row belongs to the selected period, not the previous one it was
                        // copied from.
                        employeeSalary.companySalaryNo = selectedCompanySalaryNo;
                        employeeSalary.employeeNo = StringEx.ToInt32(row["EMPLOYEE_NO"].ToString());
                        employeeSalary.employeeType = employeeType;
                        employeeSalary.probationPeriod = prorationPeriod;
                        employeeSalary.foreigner = foreigner;
                        employeeSalary.currency = currency;
                        employeeSalary.employeeMealAllowance = employeeMealAllowance;
                        employeeSalary.grossOrNet = grossOrNet;
                        employeeSalary.numberOfDependent = numberOfDependent;
                        employeeSalary.mealAllowance = mealAllowance;
                        employeeSalary.oilAllowance = oilAllowance;
                        employeeSalary.telephoneAllowance = telephoneAllowance;
                        employeeSalary.housingAllowance = housingAllowance;
                        employeeSalary.uniformAllowance = uniformAllowance;
                        employeeSalary.hardAllowance = hardAllowance;
                        employeeSalary.industriousAllowance = industriousAllowance;
                        employeeSalary.movingAllowance = movingAllowance;
                        employeeSalary.harmfulAllowance = harmfulAllowance;
                        employeeSalary.seniorityAllowance = seniorityAllowance;
                        employeeSalary.otherAllowance = otherAllowance;
                        employeeSalary.totalAllowance = totalAllowance;
                        employeeSalary.totalBonusAllowances = totalBonusAllowance;
                        // Month leave is always reset to zero for carried-over rows; every other
                        // field is copied from the previous month.
                        employeeSalary.monthLeave = 0.0;
                        employeeSalary.grossSalary = employeeGrossSalary;
                        employeeSalary.bonus = bonus;
                        // isDel "0" marks the new row as not deleted.
                        employeeSalary.isDel = "0";

                        newEmployees.Add(employeeSalary);
                    }
                }

                // Deletions run before inserts. Both go straight to the database, and only the
                // inserts are logged through saveEmployeeSalary.
                foreach(int employeeSalaryNo in reloadCandiateBefore)
                {
                    // Each row is deleted by EMPLOYEE_SALARY_NO directly, without any
                    // confirmation.
                    string deleteQuery = "DELETE FROM employee_salary_info WHERE EMPLOYEE_SALARY_NO = " + employeeSalaryNo;
                    BaseSingleton<Net_Procedur>.Instance.execute(deleteQuery);
                }

                foreach (Employee_Salary employeeSalary in newEmployees)
                {
                    // Inserts use pcsType "1", the same path a new grid row takes on save.
                    saveEmployeeSalary("1", employeeSalary);
                }
            }
        }
        #endregion

        #region private ---------------------------------------------------------------------------

        /// <summary>
        /// Adds a blank row only when focus is on the last row or no row is focused. Every existing
        /// row must be complete, and the period must not be calculated. A lookup cell being edited
        /// is skipped so that the Down key can move within the dropdown list.
        /// </summary>
        private void addEmployeeSalaryRow()
        {
            // Example with 5 rows: focus on handle 4, the last, continues, while focus on handle 2
            // returns. A negative handle, meaning no data row is focused, also continues.
            if ((grdView.FocusedRowHandle >= 0 && grdView.FocusedRowHandle != (grdView.RowCount - 1)))
            {
                return;
            }

            DataRowView rowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (null != rowView)
            {
                string isDB = rowView.Row["OUT_PUT"].ToString();
                if ("1" == isDB)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_INPUT_EMPLOYEE_SALAYR", true)
                                                             + "\r\n" + BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CANCEL_INPUT_EMPLOYEE_SALAYR", true), "info", MessageBoxExButton.OK);
                    return;
                }
            }

            // The type is compared by name, so only a RepositoryItemLookUpEdit cell being edited
            // blocks the add; while it is open, Down moves within its dropdown.
            if (grdView.FocusedColumn != null && null != grdView.FocusedColumn.ColumnEdit)
            {
                Type editType = grdView.FocusedColumn.ColumnEdit.GetType();
                if (grdView.IsEditing && typeof(RepositoryItemLookUpEdit).Name == editType.Name) return;
            }

            DataTable dt = getDataTable();
            if (null == dt) return;

            // Every row is checked with the add flag, so any incomplete row, including an existing
            // blank one, blocks another blank row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!checkEmployeeSalary(i, true))
                {
                    return;
                }
            }

            // New rows get "0" codes and zero amounts so that totals, lookups and save have values
            // to read. EMPLOYEE_TYPE is left empty until chosen.
            dt.Rows.Add(new object[] { });
            // The empty array leaves every column at its default. The new row is in the Added
            // state, which save later turns into an insert.
            DataRow row = dt.Rows[dt.Rows.Count - 1];
            row.BeginEdit();

            if (null != this.lookUpEdit_Salary_YearMonth.EditValue)
            {
                // COMPANY_SALARY_NO is filled from the selected period, so the row is complete for
                // checkEmployeeSalary once an employee is chosen.
                row["COMPANY_SALARY_NO"] = StringEx.ToInt32(this.lookUpEdit_Salary_YearMonth.EditValue.ToString());
            }
            row["PROBATION_PERIOD"] = "0";
            row["FOREIGNER"] = "0";
            row["CURRENCY"] = "0";
            row["EMPLOYEE_MEAL_ALLOWANCE"] = "0";
            row["GROSS_OR_NET"] = "0";
            row["NUMBER_OF_DEPENDENT"] = 0;
            row["MEAL_ALLOWANCE"] = 0.0;
            row["OIL_ALLOWANCE"] = 0.0;
            row["TELEPHONE_ALLOWANCE"] = 0.0;
            row["HOUSING_ALLOWANCE"] = 0.0;
            row["UNIFORM_ALLOWANCE"] = 0.0;
            row["HARD_ALLOWANCE"] = 0.0;
            row["INDUSTRIOUS_ALLOWANCE"] = 0.0;
            row["MOVING_ALLOWANCE"] = 0.0;
            row["HARMFUL_ALLOWANCE"] = 0.0;
            row["SENIORITY_ALLOWANCE"] = 0.0;
            row["OTHER_ALLOWANCE"] = 0.0;
            row["TOTAL_ALLOWANCE"] = 0.0;
            row["TOTAL_BONUS_ALLOWANCE"] = 0.0;
            row["MONTH_LEAVE"] = 0.0;
            row["EMPLOYEE_GROSS_SALARY"] = 0.0;
            row["BONUS"] = 0.0;
            row["IS_DEL"] = "0";

            row.EndEdit();
        }

        /// <summary>
        /// Unsaved rows (no EMPLOYEE_SALARY_NO) are only removed from the table. Saved rows are
        /// deleted from the database after confirmation, and the grid is then reloaded.
        /// </summary>
        private void deleteEmployeeSalaryRow(int rowIndex)
        {
            // Nothing is deleted while a cell is being edited, so the pending edit is not lost.
            if (grdView.IsEditing) return;

            if (grdView.RowCount == 0) { return; }

            DataRowView rowView = (DataRowView)grdView.GetRow(rowIndex);
            if (null != rowView)
            {
                // An empty EMPLOYEE_SALARY_NO marks a row that has never been saved.
                string employeeSalaryNo = rowView.Row["EMPLOYEE_SALARY_NO"].ToString();
                if (string.Empty == employeeSalaryNo)
                {
                    // 아직 생성하지 않는 신규 행
                }
                else
                {
                    // Only a YES answer deletes; any other answer returns and keeps the row.
                    if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_EMPLOYEE_SALARY", true), "Question", MessageBoxExButton.YESNO) == MessageBoxExResult.YES)
                    {
                        string deleteQuery = "DELETE FROM employee_salary_info WHERE EMPLOYEE_SALARY_NO=" + StringEx.ToInt32(employeeSalaryNo);
                        BaseSingleton<Net_Procedur>.Instance.execute(deleteQuery);

                        // The grid is reloaded from the database after the delete, so the removed
                        // row no longer appears in the new view.
                        getData(gridControl);
                    }
                    else
                    {
                        return;
                    }
                }
                // Reached for an unsaved row and after a confirmed delete. For a row still in the
                // Added state, DataRowView.Delete removes it from the table outright, so save has
                // nothing to send for it.
                rowView.Delete();
            }
        }

        /// <summary>
        /// Validates every row before any write, so a duplicate or incomplete row stops the save
        /// with nothing stored. The rows are then saved one by one and the grid reloads with focus
        /// kept.
        /// </summary>
        private void saveEmployeeSalary()
        {
            // Every early return below closes the wait form before showing any message.
            Common.ShowWaitForm(this);

            DataTable dt = getDataTable();
            if (null == dt)
            {
                Common.CloseWaitForm();
                return;
            }

            int companySalaryNo = -1;
            if (null != this.lookUpEdit_Salary_YearMonth.EditValue)
            {
                companySalaryNo = StringEx.ToInt32(this.lookUpEdit_Salary_YearMonth.EditValue.ToString());
            }

            // Without a selected period nothing is saved.
            if (-1 == companySalaryNo) 
            {
                Common.CloseWaitForm();
                return;
            }

            // Keys are the EMPLOYEE_NO texts seen so far. Example: rows with employees 7, 9 and 7
            // stop at the third row, reported as "[Row : 3]".
            Hashtable hashtable = new Hashtable();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                
                string employeeNo = row["EMPLOYEE_NO"].ToString();
                string employeeCode = row["EMPLOYEE_CODE"].ToString();

                // Duplicates are detected by EMPLOYEE_NO text. Two blank rows would also count as
                // duplicates, since both use the empty key.
                if (hashtable.ContainsKey(employeeNo))
                {
                    string strWarning = "[" + employeeCode + "] " + BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DUPLICATE_EMPLOYEE_SALARY", true) + "\r\n[Row : " + (i + 1).ToString() + "]";
                    Common.CloseWaitForm();
                    BaseSingleton<Ne_MessageBox>.Instance.show(strWarning, "info", MessageBoxExButton.OK);
                    return;
                }

                hashtable.Add(employeeNo, employeeNo);

                // Incomplete rows stop the save; the trailing blank row passes, as
                // checkEmployeeSalary allows.
                if (!checkEmployeeSalary(i))
                {
                    string noPermission = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission", true);
                    string strWarning = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_OK_EMPLOYEE_SALARY", true) + "\r\n[Row : " + (i + 1).ToString() + "]";
                    Common.CloseWaitForm();
                    BaseSingleton<Ne_MessageBox>.Instance.show(strWarning, "info", MessageBoxExButton.OK);
                    return;
                }

            }

            // The focused handle is saved before the writes and restored after the reload, if that
            // position still exists.
            int rowhandleIndex = grdView.FocusedRowHandle;

            // Each row chooses insert, update or skip from its RowState inside
            // saveEmployeeSalary(DataRow).
            foreach (DataRow row in dt.Rows)
            {
                saveEmployeeSalary(row);
            }

            // This reload does not reconcile, because isAutoProcessData is false here.
            getData(gridControl);

            if (rowhandleIndex >= 0 && grdView.RowCount > rowhandleIndex)
                grdView.FocusedRowHandle = rowhandleIndex;

            Common.CloseWaitForm();
        }

        /// <summary>
        /// Maps the row state to an operation: Added inserts and Modified updates. Unchanged rows
        /// are skipped by forcing employeeNo to 0. Deleted rows are not read, because reading
        /// fields of a deleted row throws.
        /// </summary>
        private void saveEmployeeSalary(DataRow row)
        {
            if (null == row) return;

            string pcsType = string.Empty;
            Employee_Salary employeeSalary = new Employee_Salary();

            switch (row.RowState)
            {
                case DataRowState.Added:
                    getEmployeeSalaryData(row, ref employeeSalary);
                    pcsType = "1";
                    break;
                case DataRowState.Modified:
                    getEmployeeSalaryData(row, ref employeeSalary);
                    pcsType = "2";
                    break;
                case DataRowState.Deleted:
                    break;
                case DataRowState.Unchanged:
                    employeeSalary.employeeNo = 0;
                    break;
                default:
                    break;
            }

            // Added or Modified rows whose EMPLOYEE_NO converts to 0 also stop here, without a
            // write.
            if (string.Empty == employeeSalary.employeeNo.ToString() || 0 == employeeSalary.employeeNo)
            {
                return;
            }

            // Deleted rows leave pcsType empty and are never sent.
            if (string.Empty != pcsType)
            {
                saveEmployeeSalary(pcsType, employeeSalary);
                // AcceptChanges marks the row Unchanged, so a repeat save does not send it again.
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// The switch only marks added rows as not deleted. IS_DEL from the row is assigned
        /// afterwards and replaces that value.
        /// </summary>
        private void getEmployeeSalaryData(DataRow row, ref Employee_Salary employeeSalary)
        {
            switch (row.RowState)
            {
                case DataRowState.Added:
                    employeeSalary.isDel = "0";
                    break;
                case DataRowState.Modified:
                    break;
                case DataRowState.Deleted:
                    break;
                case DataRowState.Unchanged:
                    break;
                default:
                    break;
            }

            // Field names follow the createQuery columns. EMPLOYEE_GROSS_SALARY fills grossSalary,
            // and TOTAL_BONUS_ALLOWANCE fills totalBonusAllowances.
            employeeSalary.employeeSalaryNo = StringEx.ToInt32(row["EMPLOYEE_SALARY_NO"].ToString());
            employeeSalary.companySalaryNo = StringEx.ToInt32(row["COMPANY_SALARY_NO"].ToString());
            employeeSalary.employeeNo = StringEx.ToInt32(row["EMPLOYEE_NO"].ToString());
            employeeSalary.employeeType = row["EMPLOYEE_TYPE"].ToString();
            employeeSalary.probationPeriod = row["PROBATION_PERIOD"].ToString();
            employeeSalary.foreigner = row["FOREIGNER"].ToString();
            employeeSalary.currency = row["CURRENCY"].ToString();
            employeeSalary.employeeMealAllowance = row["EMPLOYEE_MEAL_ALLOWANCE"].ToString();
            employeeSalary.grossOrNet = row["GROSS_OR_NET"].ToString();
            employeeSalary.numberOfDependent = StringEx.ToInt32(row["NUMBER_OF_DEPENDENT"].ToString());
            employeeSalary.mealAllowance = StringEx.ToDouble(row["MEAL_ALLOWANCE"].ToString());
            employeeSalary.oilAllowance = StringEx.ToDouble(row["OIL_ALLOWANCE"].ToString());
            employeeSalary.telephoneAllowance = StringEx.ToDouble(row["TELEPHONE_ALLOWANCE"].ToString());
            employeeSalary.housingAllowance = StringEx.ToDouble(row["HOUSING_ALLOWANCE"].ToString());
            employeeSalary.uniformAllowance = StringEx.ToDouble(row["UNIFORM_ALLOWANCE"].ToString());
            employeeSalary.hardAllowance = StringEx.ToDouble(row["HARD_ALLOWANCE"].ToString());
            employeeSalary.industriousAllowance = StringEx.ToDouble(row["INDUSTRIOUS_ALLOWANCE"].ToString());
            employeeSalary.movingAllowance = StringEx.ToDouble(row["MOVING_ALLOWANCE"].ToString());
            employeeSalary.harmfulAllowance = StringEx.ToDouble(row["HARMFUL_ALLOWANCE"].ToString());
            employeeSalary.seniorityAllowance = StringEx.ToDouble(row["SENIORITY_ALLOWANCE"].ToString());
            employeeSalary.otherAllowance = StringEx.ToDouble(row["OTHER_ALLOWANCE"].ToString());
            employeeSalary.totalAllowance = StringEx.ToDouble(row["TOTAL_ALLOWANCE"].ToString());
            employeeSalary.monthLeave = StringEx.ToDouble(row["MONTH_LEAVE"].ToString());
            employeeSalary.grossSalary = StringEx.ToDouble(row["EMPLOYEE_GROSS_SALARY"].ToString());
            employeeSalary.bonus = StringEx.ToDouble(row["BONUS"].ToString());
            employeeSalary.totalBonusAllowances = StringEx.ToDouble(row["TOTAL_BONUS_ALLOWANCE"].ToString());
            employeeSalary.isDel = row["IS_DEL"].ToString();
        }

        /// <summary>
        /// Writes one salary record through setEmployee_Salary, then records the same call in
        /// log_data_input. Other open screens use that log count to notice changes and reload.
        /// </summary>
        private void saveEmployeeSalary(string pcsType, Employee_Salary employeeSalary)
        {
            if (string.Empty == pcsType) return;

            // pcsType "1" inserts and "2" updates, as chosen in saveEmployeeSalary(DataRow). Money
            // amounts are rounded to whole units with MidpointRounding.AwayFromZero, so 2.5
            // becomes 3 rather than 2. MONTH_LEAVE is rounded to one decimal with the default
            // to-even rule, so 1.25 becomes 1.2.
            BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetEmployee_Salary, Net_DB.Net_DB_Company,
                                                                                                pcsType,
                                                                                                employeeSalary.employeeSalaryNo,
                                                                                                employeeSalary.companySalaryNo,
                                                                                                employeeSalary.employeeNo,
                                                                                                employeeSalary.employeeType,
                                                                                                employeeSalary.probationPeriod,
                                                                                                employeeSalary.foreigner,
                                                                                                employeeSalary.currency,
                                                                                                employeeSalary.employeeMealAllowance,
                                                                                                employeeSalary.grossOrNet,
                                                                                                employeeSalary.numberOfDependent,
                                                                                                Math.Round(employeeSalary.mealAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.oilAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.telephoneAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.housingAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.uniformAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.hardAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.industriousAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.movingAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.harmfulAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.seniorityAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.otherAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.totalAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.monthLeave, 1),
                                                                                                Math.Round(employeeSalary.grossSalary, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.bonus, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.totalBonusAllowances, MidpointRounding.AwayFromZero),
                                                                                                employeeSalary.isDel
                                                                                               );

            // This argument list must stay identical to the one passed to execute above. Otherwise
            // the logged statement no longer matches what was actually written.
            string strQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetEmployee_Salary,
                                                                                                pcsType,
                                                                                                employeeSalary.employeeSalaryNo,
                                                                                                employeeSalary.companySalaryNo,
                                                                                                employeeSalary.employeeNo,
                                                                                                employeeSalary.employeeType,
                                                                                                employeeSalary.probationPeriod,
                                                                                                employeeSalary.foreigner,
                                                                                                employeeSalary.currency,
                                                                                                employeeSalary.employeeMealAllowance,
                                                                                                employeeSalary.grossOrNet,
                                                                                                employeeSalary.numberOfDependent,
                                                                                                Math.Round(employeeSalary.mealAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.oilAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.telephoneAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.housingAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.uniformAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.hardAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.industriousAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.movingAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.harmfulAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.seniorityAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.otherAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.totalAllowance, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.monthLeave, 1),
                                                                                                Math.Round(employeeSalary.grossSalary, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.bonus, MidpointRounding.AwayFromZero),
                                                                                                Math.Round(employeeSalary.totalBonusAllowances, MidpointRounding.AwayFromZero),
                                                                                                employeeSalary.isDel
                                                                                               );

            // The generated statement text is wrapped in a double-quoted argument to
            // setLogDataInput, so it must pass through escapeSqlStringLiteral.
            // getLogDataInputCount later counts these log rows by matching the procedure name in
            // BODY.
            strQuery = "call setLogDataInput(\"" + escapeSqlStringLiteral(strQuery) + "\", '0');";
            
            // The log row is written after the salary call. Its BODY carries the full generated
            // statement with its quotes escaped.
            BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
        }

        
        /// <summary>
        /// Escapes a string so it can sit inside a double-quoted MySQL literal. Backslashes are
        /// replaced first, so the backslashes added by the later replacements are not doubled
        /// again. For example, O'Neil becomes O\'Neil, and a\b becomes a\\b. Empty or null input
        /// gives an empty string.
        /// </summary>
        private static string escapeSqlStringLiteral(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            return value.Replace("\\", "\\\\")
                        .Replace("\0", "\\0")
                        .Replace("\"", "\\\"")
                        .Replace("'", "\\'");
        }

        //급여일 세팅
        private void setSalaryYearMonth()
        {
            // The current position is remembered so the same index can be reselected after the
            // rebuild.
            int selectedIndex = this.lookUpEdit_Salary_YearMonth.ItemIndex;
            // NAME is SHOW_YEAR_MONTH read back as a DateTime and VALUE is the period number.
            // IS_DB_DATA starts empty and is filled with a status for each period below.
            string query = "select cast(SHOW_YEAR_MONTH as DateTime) as NAME, COMPANY_SALARY_NO as VALUE, '' as IS_DB_DATA FROM company_salary_info WHERE IS_DEL <> '1'";

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataView dv = ds.Tables[0].DefaultView;
                if (null == dv)
                {
                    return;
                }

                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    DataRow row = dv.Table.Rows[i];
                    string companySalaryNo = row["VALUE"].ToString();

                    // One salary query runs per period: "New" when none are stored, otherwise a
                    // calculated or not-calculated caption. With 12 periods this makes 13 queries
                    // in all.
                    DataSet dsSalaryInfo = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetEmployee_Salary, Net_DB.Net_DB_Company, new object[] { companySalaryNo });
                    if (dsSalaryInfo != null && dsSalaryInfo.Tables.Count > 0)
                    {
                        if (!(dsSalaryInfo.Tables[0].Rows.Count > 0))
                        {
                            row["IS_DB_DATA"] = "New";
                        }
                        else 
                        {
                            // Every salary row overwrites the status, so the last row decides it;
                            // OUT_PUT is shared across a period.
                            foreach (DataRow rowSalary in dsSalaryInfo.Tables[0].Rows)
                            {
                                string outPut = rowSalary["OUT_PUT"].ToString();
                                if ("1" == outPut)
                                {
                                    row["IS_DB_DATA"] = BaseSingleton<LanguageManager>.Instance.getLanguage("SALARY_CALCULATION", true);
                                }
                                else
                                {
                                    row["IS_DB_DATA"] = BaseSingleton<LanguageManager>.Instance.getLanguage("NOT_SALARY_CALCULATION", true);
                                }
                            }
                        }
                    }
                }

                // Sorting by date means ItemIndex refers to the sorted order. A restored index may
                // point at a different period if periods were added.
                dv.Sort = "NAME";

                // Existing data bindings are cleared before the list is rebound to the new view.
                lookUpEdit_Salary_YearMonth.DataBindings.Clear();
                lookUpEdit_Salary_YearMonth.Properties.DataSource = dv;
                lookUpEdit_Salary_YearMonth.Properties.ForceInitialize();
                lookUpEdit_Salary_YearMonth.Properties.PopulateColumns();
                lookUpEdit_Salary_YearMonth.Properties.DisplayMember = "NAME";
                lookUpEdit_Salary_YearMonth.Properties.ValueMember = "VALUE";

                lookUpEdit_Salary_YearMonth.Properties.ShowHeader = false;
                lookUpEdit_Salary_YearMonth.Properties.NullText = string.Empty;
                // Both the edit box and the popup's NAME column show the date as yyyy-MM.
                lookUpEdit_Salary_YearMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                lookUpEdit_Salary_YearMonth.Properties.DisplayFormat.FormatString = "yyyy-MM";

                for (int i = 0; i < lookUpEdit_Salary_YearMonth.Properties.Columns.Count; i++)
                {
                    LookUpColumnInfo columnInfo = lookUpEdit_Salary_YearMonth.Properties.Columns[i];

                    string fn = columnInfo.FieldName;
                    // Only NAME and IS_DB_DATA stay visible. VALUE, the period number, is hidden
                    // but still serves as the edit value.
                    switch (fn)
                    {
                        case "NAME":
                            columnInfo.FormatType = DevExpress.Utils.FormatType.DateTime;
                            columnInfo.FormatString = "yyyy-MM";
                            break;
                        case "IS_DB_DATA":
                            break;
                        default:
                            columnInfo.Visible = false;
                            break;
                    }
                }

                // Cleared first so that setting ItemIndex always counts as a change, even when the
                // same index is chosen again.
                lookUpEdit_Salary_YearMonth.EditValueChanged -= lookUpEdit_Salary_YearMonth_EditValueChanged;
                lookUpEdit_Salary_YearMonth.EditValue = null;
                lookUpEdit_Salary_YearMonth.EditValueChanged += lookUpEdit_Salary_YearMonth_EditValueChanged;

                // With no periods, EditValue stays null and nothing is reloaded here.
                if (dv.Table.Rows.Count > 0)
                {
                    // Example: a previous index of 3 with only 3 periods (indexes 0 to 2) falls
                    // back to index 0, the earliest date after sorting.
                    if (selectedIndex >= 0 && dv.Table.Rows.Count > selectedIndex)
                    {
                        lookUpEdit_Salary_YearMonth.ItemIndex = selectedIndex;
                    }
                    else
                    {
                        lookUpEdit_Salary_YearMonth.ItemIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the status column of the existing list without rebinding, so the selection and
        /// EditValue stay as they are.
        /// </summary>
        private void setComboboxAttribute()
        {
            // Same status logic as setSalaryYearMonth, applied in place to the bound list; getData
            // calls it after each successful load.
            DataView dv = (DataView)lookUpEdit_Salary_YearMonth.Properties.DataSource;
            if (null == dv)
            {
                return;
            }

            for(int i=0; i< dv.Table.Rows.Count; i++)
            {
                DataRow row = dv.Table.Rows[i];
                string companySalaryNo = row["VALUE"].ToString();

                DataSet dsSalaryInfo = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetEmployee_Salary, Net_DB.Net_DB_Company, new object[] { companySalaryNo });
                if (dsSalaryInfo != null && dsSalaryInfo.Tables.Count > 0)
                {
                    if (!(dsSalaryInfo.Tables[0].Rows.Count > 0))
                    {
                        row["IS_DB_DATA"] = "New";
                    }
                    else 
                    {
                        foreach (DataRow rowSalary in dsSalaryInfo.Tables[0].Rows)
                        {
                            string outPut = rowSalary["OUT_PUT"].ToString();
                            if ("1" == outPut)
                            {
                                row["IS_DB_DATA"] = BaseSingleton<LanguageManager>.Instance.getLanguage("SALARY_CALCULATION", true);
                            }
                            else
                            {
                                row["IS_DB_DATA"] = BaseSingleton<LanguageManager>.Instance.getLanguage("NOT_SALARY_CALCULATION", true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new editor is built per call. The format string serves as display format, edit format
        /// and numeric mask, so N0 accepts whole numbers and N1 one decimal. Enter and Leave run
        /// the USD conversion and the total recalculation.
        /// </summary>
        private RepositoryItemCalcEdit getRepositoryItemCalcEdit(string formatString)
        {
            RepositoryItemCalcEdit repositoryItem = new RepositoryItemCalcEdit();
            repositoryItem.Enter += new System.EventHandler(this.item_Enter);
            repositoryItem.Leave += new System.EventHandler(this.item_Leave);
            repositoryItem.HideSelection = true;
            repositoryItem.AutoHeight = true;
            repositoryItem.ValidateOnEnterKey = true;

            repositoryItem.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.Appearance.Options.UseFont = true;
            repositoryItem.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceFocused.Options.UseFont = true;
            repositoryItem.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceReadOnly.Options.UseFont = true;
            repositoryItem.DisplayFormat.FormatString = formatString;
            repositoryItem.EditFormat.FormatString = formatString;
            repositoryItem.Mask.EditMask = formatString;
            repositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItem.Mask.UseMaskAsDisplayFormat = true;

            return repositoryItem;
        }

        /// <summary>
        /// The same editor with ReadOnly set. Enter and Leave stay attached; for TOTAL_ALLOWANCE
        /// and TOTAL_BONUS_ALLOWANCE they return early.
        /// </summary>
        private RepositoryItemCalcEdit getRepositoryItemCalcEditReadOnly( string formatString ) 
        {
            RepositoryItemCalcEdit repositoryItem = getRepositoryItemCalcEdit( formatString );
            repositoryItem.ReadOnly = true;

            return repositoryItem;
        }

        /// <summary>
        /// For USD rows the stored amount is in VND and is shown in USD while editing. Dividing by
        /// EXCHANGE_RATE_1 turns 2,300,000 at a rate of 23,000 into 100.00. A zero rate is treated
        /// as 1 so the division cannot fail.
        /// </summary>
        public void item_Enter(object sender, EventArgs e)
        {

            CalcEdit edit = sender as CalcEdit;
            // The column comes from the grid's focused column, not from the editor itself.
            string columnName = grdView.FocusedColumn.FieldName;

            // Totals and month leave are not currency amounts, so they skip conversion.
            if (columnName == "TOTAL_ALLOWANCE" || columnName == "TOTAL_BONUS_ALLOWANCE" || columnName == "MONTH_LEAVE")
                return;
            
            // CURRENCY "0" is VND and "1" is USD, per the lookup built in setGridControlAttribute.
            string currency = grdView.GetFocusedRowCellValue("CURRENCY").ToString();
            if ("0" == currency)
            {
                // VND amounts are edited as whole numbers with vi-VN separators.
                edit.Properties.Mask.Culture = new CultureInfo("vi-VN");
                edit.Properties.Mask.EditMask = "N0";
                Math.Round(edit.Value, MidpointRounding.AwayFromZero);
            }
            else if ("1" == currency)
            {
                try
                {
                    edit.Properties.Mask.Culture = new CultureInfo("en-US");
                    // USD amounts are edited in en-US currency format with two decimals.
                    edit.Properties.Mask.EditMask = "C2";

                    decimal rate = exchangeRate1 == 0 ? 1 : (decimal)exchangeRate1;
                    Decimal result = Math.Round(edit.Value / rate, 2);

                    edit.Value = result;

                    grdView.SetFocusedValue(result);
                }
                catch (System.Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
            }
        }

        /// <summary>
        /// Converts the edited USD figure back to VND by multiplying by EXCHANGE_RATE_1, so 100.00
        /// at 23,000 is written as 2,300,000. It then recomputes the totals when an amount column
        /// changed.
        /// </summary>
        public void item_Leave(object sender, EventArgs e)
        {
            CalcEdit edit = sender as CalcEdit;
            string columnName = grdView.FocusedColumn.FieldName;

            if (columnName == "TOTAL_ALLOWANCE" || columnName == "TOTAL_BONUS_ALLOWANCE" || columnName == "MONTH_LEAVE")
                return;
            
            // Same currency codes as item_Enter: "0" VND, "1" USD; any other value skips
            // conversion.
            string currency = grdView.GetFocusedRowCellValue("CURRENCY").ToString();
            if ("0" == currency)
            {
                Math.Round(edit.Value, MidpointRounding.AwayFromZero);
            }
            else if ("1" == currency)
            {
                try 
	                {	        
		                Decimal result = Math.Round(edit.Value * (exchangeRate1 == 0 ? 1 : (decimal)exchangeRate1), 2); 

                        // The VND result replaces the focused value. It keeps two decimals here
                        // and is rounded to whole units only when saved.
                        grdView.SetFocusedValue(result);
	                }
                catch (System.Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
            }

            // The focused column is read again after the value has been written back, then used to
            // decide whether totals depend on it.
            columnName = grdView.FocusedColumn.FieldName;

            // Only the allowance columns and BONUS feed the totals; editing EMPLOYEE_GROSS_SALARY
            // or MONTH_LEAVE leaves them as they are.
            if (columnName == "MEAL_ALLOWANCE" || columnName == "OIL_ALLOWANCE" || columnName == "TELEPHONE_ALLOWANCE" || columnName == "HOUSING_ALLOWANCE" || columnName == "UNIFORM_ALLOWANCE" ||
                columnName == "HARD_ALLOWANCE" || columnName == "INDUSTRIOUS_ALLOWANCE" || columnName == "MOVING_ALLOWANCE" || columnName == "HARMFUL_ALLOWANCE" || columnName == "SENIORITY_ALLOWANCE" ||
                columnName == "OTHER_ALLOWANCE" || columnName == "BONUS"
                )
            {
                DataRowView rowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                bool hasMealAllowance = false;

                // Meal allowance counts toward the totals only when the row's flag is "1".
                string employeeMealAllowance = rowView["EMPLOYEE_MEAL_ALLOWANCE"].ToString();

                if (employeeMealAllowance == "1")
                {
                    hasMealAllowance = true;
                }

                setValueTotal(hasMealAllowance, rowView);
            }
        }


        /// <summary>
        /// Same font and numeric mask setup as getRepositoryItemCalcEdit, on a plain text editor
        /// without the Enter and Leave handlers.
        /// </summary>
        private RepositoryItemTextEdit getRepositoryItemTextEdit(string formatString)
        {
            RepositoryItemTextEdit repositoryItem = new RepositoryItemTextEdit();
            repositoryItem.HideSelection = true;
            repositoryItem.AutoHeight = true;
            repositoryItem.ValidateOnEnterKey = true;

            repositoryItem.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.Appearance.Options.UseFont = true;
            repositoryItem.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceFocused.Options.UseFont = true;
            repositoryItem.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceReadOnly.Options.UseFont = true;
            repositoryItem.DisplayFormat.FormatString = formatString;
            repositoryItem.EditFormat.FormatString = formatString;
            repositoryItem.Mask.EditMask = formatString;
            repositoryItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItem.Mask.UseMaskAsDisplayFormat = true;

            return repositoryItem;
        }

        /// <summary>
        /// Builds a dropdown of NAME/VALUE pairs where VALUE is the stored code. Arrays of
        /// different length return null.
        /// </summary>
        private RepositoryItemLookUpEdit getRepositoryItemLookUpEdit(string[] name, string[] value)
        {
            if (name.Length != value.Length) return null;

            RepositoryItemLookUpEdit repositoryItem = new RepositoryItemLookUpEdit();
            // Every dropdown built here shares item_EditValueChanged, which acts only on
            // EMPLOYEE_MEAL_ALLOWANCE.
            repositoryItem.EditValueChanged += item_EditValueChanged;
            repositoryItem.HideSelection = true;
            repositoryItem.ShowHeader = false;
            repositoryItem.ShowPopupShadow = true;
            repositoryItem.ShowDropDown = ShowDropDown.SingleClick;
            repositoryItem.CloseUpKey = new KeyShortcut(Keys.Space);
            repositoryItem.AutoHeight = true;

            repositoryItem.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.Appearance.Options.UseFont = true;
            repositoryItem.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceDropDown.Options.UseFont = true;
            repositoryItem.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceDropDownHeader.Options.UseFont = true;
            repositoryItem.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceFocused.Options.UseFont = true;
            repositoryItem.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            repositoryItem.AppearanceReadOnly.Options.UseFont = true;

            repositoryItem.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItem.NullText = string.Empty;
            repositoryItem.SearchMode = SearchMode.AutoFilter;
            repositoryItem.ValidateOnEnterKey = true;

            // Both columns hold strings, so the stored codes are the texts "0" and "1", which is
            // what the "0"/"1" comparisons elsewhere in this form expect.
            DataTable dt = new DataTable();
            dt.Columns.Add("NAME");
            dt.Columns.Add("VALUE");

            for (int i = 0; i < name.Length; i++)
            {
                dt.Rows.Add(new string[] { name[i], value[i] });
            }

            DataView dv = new DataView(dt);
            repositoryItem.DataSource = dv;
            repositoryItem.ForceInitialize();
            repositoryItem.PopulateColumns();
            repositoryItem.DisplayMember = "NAME";
            repositoryItem.ValueMember = "VALUE";

            // Only NAME stays visible in the popup; VALUE is hidden but is still what the cell
            // stores.
            for (int i = 0; i < repositoryItem.Columns.Count; i++)
            {
                LookUpColumnInfo columnInfo = repositoryItem.Columns[i];

                string fn = columnInfo.FieldName;
                switch (fn)
                {
                    case "NAME":
                        break;
                    default:
                        columnInfo.Visible = false;
                        break;
                }
            }
            return repositoryItem;
        }

        /// <summary>
        /// Switching meal allowance to anything but "1" zeroes MEAL_ALLOWANCE before the totals are
        /// recomputed.
        /// </summary>
        public void item_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            // The column is taken from the grid's focused column; dropdowns in other columns fall
            // through without doing anything.
            string columnName = grdView.FocusedColumn.FieldName;

            if (columnName == "EMPLOYEE_MEAL_ALLOWANCE")
            {
                string mealAllowance = edit.EditValue.ToString();

                DataRowView rowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                bool hasMealAllowance = false;

                if (mealAllowance == "1")
                {
                    hasMealAllowance = true;
                }
                else
                {
                    // Example: switching the flag from "1" to "0" with a meal allowance of 700,000
                    // sets it to 0, so both totals drop by 700,000.
                    grdView.SetRowCellValue(grdView.FocusedRowHandle, "MEAL_ALLOWANCE", 0);
                }

                setValueTotal(hasMealAllowance, rowView);
            }
        }

        /// <summary>
        /// Commits the pending editor value into the row before summing; without this the totals
        /// would use the value from before the edit.
        /// </summary>
        private void setValueTotal(bool hasMealAllowance, DataRowView row) 
        {
            grdView.CloseEditor();
            grdView.UpdateCurrentRow();

            double total = calculateTotalAllowance(hasMealAllowance, row);
            double totalBonus = calculateTotalBonusAllowance(hasMealAllowance, row);

            // The totals go to the focused row. Both callers pass that row's DataRowView, so they
            // land on the row that was summed.
            grdView.SetRowCellValue(grdView.FocusedRowHandle, "TOTAL_ALLOWANCE", total);
            grdView.SetRowCellValue(grdView.FocusedRowHandle, "TOTAL_BONUS_ALLOWANCE", totalBonus);
        }

        /// <summary>
        /// Adds the ten allowances other than meal, plus meal only when hasMealAllowance is true.
        /// Example: oil 200,000 and housing 500,000 with meal 700,000 give 700,000 without the meal
        /// flag and 1,400,000 with it.
        /// </summary>
        private double calculateTotalAllowance(bool hasMealAllowance, DataRowView row) 
        {
            double total = 0.0;

            double mealAllowance = StringEx.ToDouble(row["MEAL_ALLOWANCE"].ToString());
            double oilAllowance = StringEx.ToDouble(row["OIL_ALLOWANCE"].ToString());
            double telephoneAllowance = StringEx.ToDouble(row["TELEPHONE_ALLOWANCE"].ToString());
            double housingAllowance = StringEx.ToDouble(row["HOUSING_ALLOWANCE"].ToString());
            double uniformAllowance = StringEx.ToDouble(row["UNIFORM_ALLOWANCE"].ToString());
            double hardAllowance = StringEx.ToDouble(row["HARD_ALLOWANCE"].ToString());
            double industriousAllowance = StringEx.ToDouble(row["INDUSTRIOUS_ALLOWANCE"].ToString());
            double movingAllowance = StringEx.ToDouble(row["MOVING_ALLOWANCE"].ToString());
            double harmfulAllowance = StringEx.ToDouble(row["HARMFUL_ALLOWANCE"].ToString());
            double seniorityAllowance = StringEx.ToDouble(row["SENIORITY_ALLOWANCE"].ToString());
            double otherAllowance = StringEx.ToDouble(row["OTHER_ALLOWANCE"].ToString());

            total = oilAllowance + telephoneAllowance + housingAllowance + uniformAllowance + hardAllowance + industriousAllowance + movingAllowance + harmfulAllowance + seniorityAllowance + otherAllowance;
           
            if (hasMealAllowance)
                total += mealAllowance;
            
            return total;
        }

        /// <summary>
        /// The allowance total plus BONUS. With the figures above and a bonus of 300,000, the
        /// result is 1,000,000 or 1,700,000.
        /// </summary>
        private double calculateTotalBonusAllowance(bool hasMealAllowance, DataRowView row) 
        {
            // Reuses calculateTotalAllowance, so the meal rule applies to both totals.
            double subtotal = calculateTotalAllowance(hasMealAllowance, row);
            double bonus = StringEx.ToDouble(row["BONUS"].ToString());

            return subtotal + bonus;
        }

        /// <summary>
        /// Returns the table index of the first row with that employee, or -1 when none matches.
        /// </summary>
        private int getGridRowIndex(string employeeNo)
        {
            // Compares EMPLOYEE_NO as text and walks the table in its own order; the first match
            // wins.
            int index = -1;

            DataTable dtGrid = getDataTable();
            if (null != dtGrid)
            {
                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    DataRow rowGrid = dtGrid.Rows[i];

                    if (rowGrid["EMPLOYEE_NO"].ToString() == employeeNo)
                    {
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }
       
        //inputdata count가 있는지 확인해서 있으면 grid update
        private int getLogDataInputCount()
        {
            // Counts every log row whose BODY mentions setEmployee_info, setEmployee_Salary or
            // setCompany_Salary. Log rows for any of the three names raise the count and trigger a
            // reload on the next activation, not only this screen's own salary saves.
            int count = 0;
            
            string query = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setEmployee_info%' or BODY like '%setEmployee_Salary%' or BODY like '%setCompany_Salary%'";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    count = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
                }
            }
            
            return count;
        }
        #endregion

        /// <summary>
        /// Lets the period popup be resized and widened so the status column fits.
        /// </summary>
        private void lookUpEdit_Salary_YearMonth_Popup(object sender, EventArgs e)
        {
            this.lookUpEdit_Salary_YearMonth.Properties.PopupSizeable = true;
            this.lookUpEdit_Salary_YearMonth.Properties.PopupWidth = 2000;

            System.Drawing.Size size = new System.Drawing.Size(250, 100);

            this.lookUpEdit_Salary_YearMonth.Properties.PopupFormMinSize = size;
        }
    }
}
