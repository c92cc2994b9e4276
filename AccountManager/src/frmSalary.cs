/*
 * Shows a payroll sheet for one salary month. A lookup lists the company salary months, and
 * choosing one loads the employees active in that month's period. Each employee's pay, insurance,
 * tax and employer cost is computed in memory, and the rows are shown grouped by employee type
 * above a five-row VND/USD totals grid. getData drives every load: it checks that salary records
 * exist, builds the employee query with createQuery, and has setGridData run setDataProcess to
 * fill the placeholder columns before binding and formatting the grid. setSalaryYearMonth rebuilds
 * the month list and triggers getData either through the lookup's EditValueChanged handler or by
 * calling it directly. The form reloads on activation when matching input-log rows have grown
 * since it was last deactivated, and printing in another language reloads into the report preview
 * grid with PrintingProcess set so the totals grid is left as it is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    public partial class frmSalary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Log-row count taken by getLogDataInputCount when the form last lost activation.
        /// frmSalary_Activated reloads only when the current count is larger, and because this
        /// starts at 0 the first activation reloads whenever any matching log row exists at all.
        /// </summary>
        private int iInputDataCount = 0;
        /// <summary>
        /// Row handle under the mouse at the last button press, or -1 when no drag is in progress.
        /// It is reset by grdView_MouseUp, and selectRows does nothing while it is negative.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Row handle the drag last reached. grdView_MouseMove reselects only when the pointer
        /// enters a different handle, so moving inside one row does not redo the selection.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// True only while ucGridNavBar1_NavBarPrint reloads data for another language. During that
        /// time getData skips formatting the totals grid and setDataProcess skips replacing the
        /// totals grid's data source, so the on-screen totals stay as they were.
        /// </summary>
        private bool PrintingProcess = false;

        #region INIT

        /// <summary>
        /// InitializeComponent must run before init, because init attaches handlers to the controls
        /// it creates and configures them.
        /// </summary>
        public frmSalary()
        {
            this.InitializeComponent();

            // init
            this.init();
        }

        /// <summary>
        /// Sets fonts and wires every handler for the form, grid, lookup, button and navigation
        /// bar. It then applies the grid options and prepares the navigation bar for the salary
        /// menu, with the bar's second group hidden.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            this.registEvent();
            this.initControl();
            
            // The same AccessMenuCode.SALARY key is used to store and to read back the saved
            // column widths of this grid.
            this.ucGridNavBar1.init(AccessMenuCode.SALARY);
			this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Makes the main view a read-only list. It has a find panel without a close button, an
        /// auto-filter row that setGridData writes saved filter values into, and row-level
        /// multi-selection, which the drag handlers and grdView_RowStyle work with.
        /// </summary>
        private void initControl()
        {
            // grid view options
            if (false == grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            this.grdView.OptionsView.ShowAutoFilterRow = true;
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.grdView.OptionsBehavior.Editable = false;
            // With the focused-cell highlight off, the focused row is painted like the other
            // selected rows that grdView_RowStyle styles.
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Handles the navigation bar's print request for cultureName. Nothing happens when the
        /// grid has no DataSource yet, and a message is shown when it has no rows. A matching
        /// language hands the on-screen grid to the report preview as it is; any other language
        /// reloads the data into the preview's own grid under that language.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable tbl = this.getDataTable();
            // getDataTable returns null before the first successful load, because only setGridData
            // sets the DataSource.
            if (null == tbl) return;
            if (0 == tbl.Rows.Count)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info");
                return;
            }

            // Both values are read before SetCountry runs, so currentCultureName still holds the
            // language that finally has to restore.
            bool isEqualCultureName = Config.Instance.configData.languages == cultureName;
            string currentCultureName = Config.Instance.configData.languages;

            try
            {
                // 언어별 컬럼 visible 다름
                if (false == isEqualCultureName)
                {
                    // SetCountry is called with the print language here and again with the saved
                    // language in finally, so the switch lasts only for this print run, even when
                    // the reload throws.
                    Common.SetCountry(cultureName);
                    // Set before getData so that the reload leaves gridControl_2 and its column
                    // formatting untouched.
                    this.PrintingProcess = true;

                    // Runs the whole load pipeline against the preview grid instead of
                    // gridControl: queries, computation, binding, formatting and summaries.
                    this.getData(ValvaVio.ReportManager.Instance.Preview.gridControl);
                    // The preview grid's columns are shown or hidden according to what
                    // CommonFunc.DetectingColumnsIsVisible reads from this form's grid under the
                    // current language.
                    CommonFunc.SetVisibleColumnsForReport(ValvaVio.ReportManager.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(this.gridControl, currentCultureName));
                }
                else
                {
					// With the same language there is no reload and no culture switch; the preview
					// simply uses this form's grid.
					ValvaVio.ReportManager.Instance.Preview.gridControl = this.gridControl;
				}

                // Registers the report under the PAYROLL code, with today's date in the current
                // culture's short date form.
                ValvaVio.ReportManager.Instance.SetReportDataManagement(ValvaVio.ReportCode.PAYROLL, DateTime.Now.ToShortDateString());
            }
            catch (Exception ex)
            {
                // A failed reload is reported in a message box. The finally block still restores
                // the language and clears PrintingProcess.
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                // Only the branch that switched the culture has anything to undo here.
                if (false == isEqualCultureName)
                {
                    Common.SetCountry(currentCultureName);

                    this.PrintingProcess = false;
                }
            }
        }

        /// <summary>
        /// Each handler is attached once here. The find box key handler is attached separately in
        /// grdView_Layout, because that box exists only while the find panel is shown.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmSalary_Shown);
            this.Activated += new EventHandler(frmSalary_Activated);
            this.Deactivate += new EventHandler(frmSalary_Deactivate);
            // Moving the form closes any open tooltip, as closing the form does, so a tooltip is
            // not left behind at the old position.
            this.LocationChanged += new EventHandler(frmProdutInput_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmSalary_FormClosed);
            this.KeyDown += new KeyEventHandler(frmSalary_KeyDown);

            // Column widths are saved on every change, so the next load can restore them in
            // setGridControlAttribute.
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.Layout += new EventHandler(grdView_Layout);

            // RowStyle and the three mouse handlers together give drag-to-select, with the
            // selected rows painted in the selected appearance.
            this.grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);

            // Choosing a month reloads the grid. setSalaryYearMonth also relies on this handler
            // when it moves ItemIndex to the first month.
            this.lookUpEdit_Salary_YearMonth.EditValueChanged += new EventHandler(lookUpEdit_Salary_YearMonth_EditValueChanged);
            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Sets the form title, label and button text from language keys, and passes grdView to the
        /// navigation bar's changeLanguage. getData and frmSalary_Shown call it on their
        /// early-return paths, so the captions are translated even when no data loads.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_46");
			label1.Text = LanguageManager.Instance.getLanguage("PAY_DAY");
			simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");

            this.ucGridNavBar1.changeLanguage(grdView);
        }

        /// <summary>
        /// Besides translating captions, this resets view options each time: fixed column widths,
        /// group footers always visible, a horizontal scroll bar always shown, and the footer row
        /// where the column sums from setGridColumnSummaryItem appear.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			view.OptionsView.ShowFooter = true;
            foreach (GridColumn col in view.Columns)
            {
                // Each caption is looked up by the column's field name, so a column added to the
                // query needs a language key with the same name.
                col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
                // Width adjustment runs for visible columns only; the hidden input columns keep
                // their widths.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// Only a visible form is refreshed. The month list is rebuilt first because its status
        /// column text comes from language keys. The grid is then reloaded, which also rebuilds the
        /// totals grid labels, and the control captions come last.
        /// </summary>
        public void changeLanguage()
        {
            if (true == this.Visible)
            {
				this.setSalaryYearMonth();
				this.getData(gridControl);

                this.setLanguageforControls();
            }
        }

        /// <summary>
        /// Casts the DataSource to DataView, which is the only type setGridData binds. The
        /// underlying table is returned so that callers see its rows directly rather than through
        /// the view.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable tbl = null;
            if (null != this.gridControl.DataSource)
            {
                tbl = ((DataView)this.gridControl.DataSource).Table;
            }

            return tbl;
        }

        /// <summary>
        /// Uses the custom border painter from Utils in place of the skin's default form border.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// The queries are built by string concatenation, so the salary number is reduced to what
        /// long.TryParse accepts with the invariant culture. For example, "42" and " 42 " both
        /// become 42, while an empty string, "4.2" or any other text become the word NULL. A
        /// comparison with NULL matches no row in SQL, so an unparsed value gives an empty result
        /// instead of a query error.
        /// </summary>
        private static string toSqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);

            return "NULL";
        }
		#endregion

		#region 폼 이벤트
		/// <summary>
		/// Runs after the form first appears. It stops with a message when there is no company
		/// salary record, or when the first record returned has no employee salary rows. Otherwise
		/// it fills the month lookup, loads the grid directly if no month was selected, sets the
		/// captions and refreshes the navigation bar's visibility info.
		/// </summary>
		private void frmSalary_Shown(object sender, EventArgs e)
        {
            // This filter has no IS_DEL IS NULL clause, unlike getCompanySalaryPeriod, so rows
            // with a null flag are not counted here.
            string sQuery = @"SELECT COMPANY_SALARY_NO FROM company_salary_info WHERE IS_DEL <> '1'";

            DataTable tblCompanySalaryInfo = Net_Procedur.Instance.executeTable(sQuery, Net_DB.Net_DB_Company);
            if (null == tblCompanySalaryInfo || tblCompanySalaryInfo.Rows.Count == 0)
            {
                Utils.Ne_MessageBox.Instance.show("No have any Company Salary info. Please insert at least one Company Salary info in H-A ", "Attention");
                this.setLanguageforControls();
                return;
            }

            // Only the first returned record is checked for employees. The query has no ORDER BY,
            // so which record comes first is up to the database.
            string companySalaryNo = tblCompanySalaryInfo.Rows[0]["COMPANY_SALARY_NO"].ToString();

            string sQueryEmployeeSalaryInfo = "SELECT COMPANY_SALARY_NO FROM employee_salary_info WHERE IS_DEL <> '1' AND COMPANY_SALARY_NO = " + toSqlNumber(companySalaryNo);

            DataTable tblEmployeeSalaryInfo = Net_Procedur.Instance.executeTable(sQueryEmployeeSalaryInfo, Net_DB.Net_DB_Company);
            if (null == tblEmployeeSalaryInfo || tblEmployeeSalaryInfo.Rows.Count == 0)
            {
                this.setLanguageforControls();
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_EMP_INFO"), "Attention");
                return;
            }

            // setSalaryYearMonth normally selects a month, and that loads the grid through
            // EditValueChanged. The direct getData call covers the case where no month ends up
            // selected.
            this.setSalaryYearMonth();
            if (null == this.lookUpEdit_Salary_YearMonth.EditValue)
                this.getData(this.gridControl);
            this.setLanguageforControls();

            this.ucGridNavBar1.getVisibleInfo();
        }

        /// <summary>
        /// IsInitializing keeps this from running while the form is still being set up. A larger
        /// log count means employee or salary input was logged after the form was deactivated, so
        /// the month list and grid are rebuilt. The navigation bar's visibility info is refreshed
        /// on every activation.
        /// </summary>
        private void frmSalary_Activated(object sender, EventArgs e)
        {
            if (false == this.IsInitializing)
            {
                int loginCount = this.getLogDataInputCount();
                if (loginCount > this.iInputDataCount)
                {
                    this.setSalaryYearMonth();
                    if (null == this.lookUpEdit_Salary_YearMonth.EditValue)
                        this.getData(this.gridControl);
                }

                this.ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmSalary_Deactivate(object sender, EventArgs e)
        {
            // Takes the baseline that the next activation compares against.
            this.iInputDataCount = this.getLogDataInputCount();
        }

        private void frmProdutInput_LocationChanged(object sender, EventArgs e)
        {
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmSalary_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

		#endregion

		#region 키 이벤트
		private void frmSalary_KeyDown(object sender, KeyEventArgs e)
        {
            Keys kd = e.KeyData;
            switch (kd)
            {
                case Keys.Return:
                    {
                        // When the navigation bar's active control has focus, Enter is left to
                        // that control; the check stops it from also triggering a reload.
                        bool isFocusMRUEdit = false;
                        if (null != this.ucGridNavBar1.ActiveControl)
                        {
                            isFocusMRUEdit = this.ucGridNavBar1.ActiveControl.Focused;
                        }

                        // With the grid focused, Enter opens the focused employee's salary detail,
                        // just as a double click does. Null event args are enough because that
                        // handler reads only grdView.
                        if (gridControl.Focused)
                        {
                            this.grdView_DoubleClick(this.grdView, null);
                        }
                        else if (false == isFocusMRUEdit)
                        {
                            // Anywhere else on the form, Enter reloads the grid for the selected
                            // month.
                            this.getData(this.gridControl);
                        }
                    }
                    break;
                case Keys.Escape:
                    break;
                case Keys.Control | Keys.F:
                    {
                        // Ctrl+F shows the find panel; grdView_Layout then hooks the search box's
                        // Tab handling.
                        this.grdView.ShowFindPanel();
                    }
                    break;
                case Keys.Control | Keys.Q:
                    {
                        // Ctrl+Q closes the form, which also closes any open tooltip through
                        // FormClosed.
                        this.Close();
                    }
                    break;
                case Keys.Control | Keys.P:
                    {
                        // Ctrl+P opens the navigation bar group named navBarGroup3.
                        this.ucGridNavBar1.showGroup("navBarGroup3");
                    }
                    break;

                case Keys.Insert:
                    break;

                case Keys.Delete:
                    break;

                case Keys.F3:
                    {
                        // F3 asks the navigation bar to change its pane state.
                        this.ucGridNavBar1.changeNavPaneState();
                    }
                    break;

                case Keys.Down:
                    break;

                case Keys.Control | Keys.I:
                    break;
            }
        }

        #region GridView

        /// <summary>
        /// Saves the widths of all columns, hidden ones included, in Columns order, under the
        /// salary menu code and this view's name. setGridControlAttribute reads them back by
        /// AbsoluteIndex after each load, so the array has to match the column layout that the
        /// query produces.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] gridWidthInfo = new int[this.grdView.Columns.Count];
            for (int i = 0; i < this.grdView.Columns.Count; ++i)
            {
                GridColumn col = this.grdView.Columns[i];
                gridWidthInfo[i] = col.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.SALARY, this.grdView.Name, gridWidthInfo);
        }

        /// <summary>
        /// Acts only on a data row, because group rows have negative handles and fail the 0 &lt;=
        /// FocusedRowHandle test. Both key values must be non-empty before frmEmployeeSalary opens.
        /// It is shown modeless and owned by this form, so both windows stay usable.
        /// </summary>
        public void grdView_DoubleClick(object sender, System.EventArgs e)
        {
            if (null != this.grdView.FocusedColumn && 0 <= this.grdView.FocusedRowHandle)
            {
				string companySalaryNo = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_SALARY_NO").ToString();
				string employeeNo = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "EMPLOYEE_NO").ToString();

				if (null != companySalaryNo && string.Empty != companySalaryNo && null != employeeNo && string.Empty != employeeNo)
                {
					Form frm = new frmEmployeeSalary(companySalaryNo, employeeNo);

					frm.WindowState = FormWindowState.Normal;
					frm.ShowInTaskbar = true;
					frm.Show(this);
				}
            }
        }

        /// <summary>
        /// The find panel's search box is found by its position, item 2 in the layout. The handler
        /// is removed and attached again on each layout pass while the panel is visible.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible == true)
            {
                DevExpress.XtraGrid.Controls.FindControl findControl = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl groupRoot = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit searchedit = (((groupRoot.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control) as DevExpress.XtraEditors.MRUEdit);

                // Removing the handler before adding it keeps exactly one subscription, however
                // many layout passes run while the panel is open.
                searchedit.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                searchedit.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Turns Tab in the find box into a Down key sent to the same editor. BeginInvoke posts the
        /// send so it runs after the current key message is handled, not inside PreviewKeyDown.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                MethodInvoker del = delegate
                {
                    (sender as MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true });
                };

                (sender as MRUEdit).BeginInvoke(del);
            }
        }

        /// <summary>
        /// Rows in the multi-selection get the view's selected-row appearance. HighPriority lets
        /// this win over other row styles, so drag-selected rows stay marked even when they are not
        /// focused.
        /// </summary>
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (this.grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(this.grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // The handle can be negative, for a group row or a point outside the rows; selectRows
            // ignores any range with a negative end.
            this.startRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Example: a press on handle 2 and a move to handle 5 selects rows 2 to 5. Moving back
            // to handle 3 clears that and selects rows 2 to 3, because the whole range from the
            // press row is reselected each time.
            int tempRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
            if (this.currentRowHandle != tempRowHandle)
            {
                this.currentRowHandle = tempRowHandle;
                this.selectRows(sender as GridView, this.startRowHandle, this.currentRowHandle);

            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both handles to -1 stops MouseMove from selecting anything until the next
            // press.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }
        #endregion

		#endregion

		#region 컨트롤 이벤트
		/// <summary>
		/// Reloads for the newly chosen month, then calls the navigation bar's
		/// setCurrentVisibleValue. The Search button runs the same pair.
		/// </summary>
		public void lookUpEdit_Salary_YearMonth_EditValueChanged(object sender, EventArgs e)
        {
            this.getData(this.gridControl);
            this.ucGridNavBar1.setCurrentVisibleValue();
        }

        /// <summary>
        /// Reloads the currently selected month. With none selected, getData stops at the employee
        /// check and shows a message.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
			this.getData(gridControl);
            this.ucGridNavBar1.setCurrentVisibleValue();
        }
		#endregion

        #region GetData


        /// <summary>
        /// Returns an empty list when the salary record is missing or deleted. Otherwise it returns
        /// exactly two dates, start then end, which createQuery reads by index. SQL casts the
        /// values to DateTime, and they are then parsed back from their string form with the
        /// current culture.
        /// </summary>
        private List<DateTime> getCompanySalaryPeriod(string companySalaryNo)
        {
            List<DateTime> result = new List<DateTime>();

            string sQueryCompanySalaryInfo = "SELECT cast(START_MONTH as DateTime) as START_MONTH, cast(END_MONTH as DateTime) as END_MONTH FROM company_salary_info WHERE (IS_DEL IS NULL OR IS_DEL != '1') AND COMPANY_SALARY_NO = " + toSqlNumber(companySalaryNo);

            DataTable tblCompanySalaryInfo = Net_Procedur.Instance.executeTable(sQueryCompanySalaryInfo, Net_DB.Net_DB_Company);
            if (null != tblCompanySalaryInfo && tblCompanySalaryInfo.Rows.Count > 0)
            {
                DataRow row = tblCompanySalaryInfo.Rows[0];
                DateTime startMonth = DateTime.Parse(row["START_MONTH"].ToString());
                DateTime endMonth = DateTime.Parse(row["END_MONTH"].ToString());

                result = new List<DateTime>() { startMonth, endMonth };
            }
            return result;
        }


		// 작성기간 사이에 일정기간 있는 사람만 돈 정보 넘기게 하기

        private String createQuery(string companySalaryNo)
        {
            // The period bounds come from the salary record. Without a record the method returns
            // an empty query string instead of SQL.
            List<DateTime> period = this.getCompanySalaryPeriod(companySalaryNo);
            if (false == period.Any())
                return string.Empty;

            DateTime startMonth = period[0];
            DateTime endMonth = period[1];

            // Columns selected as 0 or 0.0 are placeholders: setDataProcess overwrites the amounts
            // and setNoColumnForGrid fills STT. An employee qualifies when they joined on or
            // before the end date, and their resign date is either a single space or falls after
            // the start date. For example, with a start of 2020-05-01, a resign date of 2020-05-01
            // becomes 2020-04-30 after the minus-one-day step and is excluded, while 2020-05-02
            // becomes 2020-05-01 and is included.
            return @"select
	                    B.EMPLOYEE_TYPE,
	                    0 as STT,
	                    COMPANY_SALARY_NO,
	                    A.EMPLOYEE_NO,
	                    EMPLOYEE_CODE,
	                    NAME, 
	                    cast(A.JOINING_DATE as DateTime) as JOINING_DATE,
	                    0 as NUMBER_OF_MONTH,
	                    PROBATION_PERIOD,
	                    FOREIGNER,
	                    B.EMPLOYEE_MEAL_ALLOWANCE,
	                    GROSS_OR_NET,
	                    B.MEAL_ALLOWANCE AS VALUE_MEAL_ALLOWANCE,
	                    B.OIL_ALLOWANCE AS EMPLOYEE_OIL_ALLOWANCE,
	                    B.TELEPHONE_ALLOWANCE AS EMPLOYEE_TELEPHONE_ALLOWANCE,
	                    B.HOUSING_ALLOWANCE as EMPLOYEE_HOUSING_ALLOWANCE,
	                    B.UNIFORM_ALLOWANCE AS EMPLOYEE_UNIFORM_ALLOWANCE,
	                    B.HARD_ALLOWANCE AS EMPLOYEE_HARD_ALLOWANCE,
	                    B.INDUSTRIOUS_ALLOWANCE AS EMPLOYEE_INDUSTRIOUS_ALLOWANCE,
	                    B.MOVING_ALLOWANCE AS EMPLOYEE_MOVING_ALLOWANCE,
	                    B.HARMFUL_ALLOWANCE AS EMPLOYEE_HARMFUL_ALLOWANCE,
	                    B.SENIORITY_ALLOWANCE AS EMPLOYEE_SENIORITY_ALLOWANCE,
	                    B.OTHER_ALLOWANCE AS EMPLOYEE_OTHER_ALLOWANCE,
	                    B.TOTAL_ALLOWANCE AS EMPLOYEE_TOTAL_ALLOWANCE,
	                    MONTH_LEAVE,
	                    B.GROSS_SALARY as EMPLOYEE_GROSS_SALARY,
	                    B.BONUS as EMPLOYEE_BONUS,
                        B.TOTAL_BONUS_ALLOWANCE AS EMPLOYEE_TOTAL_BONUS_ALLOWANCE,
	                    NUMBER_OF_DEPENDENT,
	                    0.0 as WORKING_DAYS,
	                    0.0 as GROSS_SALARY,
	                    0.0 as ACTUAL_SALARY,
	                    0.0 as SOCIAL_INS_EMPLOYEE,
	                    0.0 as HEALTH_INS_EMPLOYEE,
	                    0.0 as UNEMPLOYMENT_INS_EMPLOYEE,
	                    0.0 as TOTAL_INS_CHARGE_EMPLOYEE,
	                    0.0 as TOTAL_AFTER_INS,
	                    0.0 as MEAL_ALLOWANCE,
	                    0.0 as OIL_ALLOWANCE,
	                    0.0 as TELEPHONE_ALLOWANCE,
	                    0.0 as HOUSING_ALLOWANCE,
	                    0.0 as UNIFORM_ALLOWANCE,
	                    0.0 as HARD_ALLOWANCE,
	                    0.0 as INDUSTRIOUS_ALLOWANCE,
	                    0.0 as MOVING_ALLOWANCE,
	                    0.0 as HARMFUL_ALLOWANCE,
	                    0.0 as SENIORITY_ALLOWANCE,
                        0.0 as OTHER_ALLOWANCE,
                        0.0 as TOTAL_ALLOWANCE,
	                    0.0 as BONUS,
	                    0.0 as TOTAL_BONUS_ALLOWANCE,
	                    0.0 as TOTAL_INCOME,
	                    0.0 as TAX_DEDUCABLE,
	                    0.0 as DEPENDENT,
	                    0.0 as TAXABLE_INCOME,
	                    0.0 as GROSS_TO_NET,
	                    0.0 as PIT,
	                    0.0 as FINAL_INCOME,
	                    0.0 as FINAL_INCOME_USD,
	                    0.0 as SOCIAL_INS_COMPANY,
	                    0.0 as HEALTH_INS_COMPANY,
	                    0.0 as UNEMPLOYMENT_INS_COMPANY,
	                    0.0 as TRADE_UNION,
	                    0.0 as TOTAL_INS_CHARGE_COMPANY,
	                    0.0 as TOTAL_COST_TO_EMPLOYER,
	                    0.0 as TOTAL_COST_TO_EMPLOYER_USD
	                    from employee_info A
	                    left join employee_salary_info B on A.EMPLOYEE_NO = B.EMPLOYEE_NO and B.IS_DEL <> '1'
	                    where A.IS_DEL <> '1' AND B.COMPANY_SALARY_NO =" + toSqlNumber(companySalaryNo) 
		            + "  AND '" + endMonth.ToString("yyyy-MM-dd") + "' >=(date(A.JOINING_DATE)) AND (A.RESIGN_DATE = ' ' OR (A.RESIGN_DATE != ' ' AND '" + startMonth.ToString("yyyy-MM-dd") + "' <= date_add(date(A.RESIGN_DATE), interval -1 day)))";
        }

        /// <summary>
        /// Full load for the given grid, which is either the on-screen grid or the report preview.
        /// The wait form is closed on every path: the two early returns close it themselves and the
        /// remaining paths close it in finally. The order is: check that a company salary record
        /// exists, check that the selected month has employee salary rows, then build and run the
        /// employee query, bind and compute through setGridData, number the rows, and format the
        /// totals grid unless printing.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);

            string sQuery = @"SELECT COMPANY_SALARY_NO FROM company_salary_info WHERE IS_DEL <> '1'";
            DataTable tblQuery = Net_Procedur.Instance.executeTable(sQuery, Net_DB.Net_DB_Company);

            // 급여 정보 없으면 메세지박스 띄우기
            if (null == tblQuery || tblQuery.Rows.Count == 0)
            {
                
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_COMPANY_SALARY"), "Attention");
                this.setLanguageforControls();

                Common.CloseWaitForm();
                return;
            }

            // EditValue holds the lookup's VALUE member, which is COMPANY_SALARY_NO and not a
            // date. With no month selected it is null and reads as empty, which matches no employee.
            string companySalaryNo = Convert.ToString(this.lookUpEdit_Salary_YearMonth.EditValue);
            // This query only checks whether rows exist; the EMPLOYEE_SALARY_NO values it returns
            // are not read.
            string sQueryEmployeeSalaryInfo = "SELECT EMPLOYEE_SALARY_NO FROM employee_salary_info WHERE IS_DEL <> '1' AND COMPANY_SALARY_NO = " + toSqlNumber(companySalaryNo);

            DataTable tblEmployeeSalaryInfo = Net_Procedur.Instance.executeTable(sQueryEmployeeSalaryInfo, Net_DB.Net_DB_Company);
            if (null == tblEmployeeSalaryInfo || tblEmployeeSalaryInfo.Rows.Count == 0)
            {
                this.setLanguageforControls();
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_EMP_INFO"), "Attention");

                Common.CloseWaitForm();
                return;
            }

            if (null == this.lookUpEdit_Salary_YearMonth.EditValue)
            {
                this.setSalaryYearMonth();
                this.setLanguageforControls();
            }

            try
            {
                // 퀴리값 변수 선언
                // 퀴리값 변수에 값을 넣음
                string queryExe = this.createQuery(companySalaryNo);

                // 변수명을 입력해줌
                DataSet ds = Net_Procedur.Instance.execute(queryExe, Net_DB.Net_DB_Company);

                // No table in the result means nothing is bound, and the grid keeps its previous
                // data.
                if (null != ds && 0 < ds.Tables.Count)
                {
                    // 앞에 변수명을 매서드 변수에 입력 하는 곳
                    this.setGridData(grid, ds.Tables[0].DefaultView);
                    // STT is numbered after binding, because setNoColumnForGrid writes through the
                    // view's row handles, which exist only once the data is bound and grouped.
                    this.setNoColumnForGrid(grid);                   
                    // While printing, setDataProcess did not replace gridControl_2's data, so its
                    // columns are formatted only on an on-screen load.
                    if(!PrintingProcess)  
                        this.setGridControlAttribute_2();
                }

            }
            catch (Exception ex)
            {
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                // Captions and view options are applied in finally, so even a failed load leaves
                // the columns with translated headers.
                this.setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }


        /// <summary>
        /// Writes a running number into STT by row handle: handle 0 gets 1, handle 1 gets 2, and so
        /// on. Data row handles follow the view's order, including the grouping by employee type,
        /// so the numbers run in display order.
        /// </summary>
        private void setNoColumnForGrid(GridControl grid)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            int stt = 0;
            for (int i = 0; i < gView.RowCount - 1; i++)
            {
                stt++;
                gView.SetRowCellValue(i, "STT", stt);
            }
        }
		
		#region SET DATA

        /// <summary>
        /// Rebinds the grid to dv and keeps the user's focused row, find text and auto-filter
        /// values across the reload. When bDataProcess is true, which is the default,
        /// setDataProcess first fills the computed columns in dv's table, so the values are in
        /// place before binding.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv)
                return;

            if (null == grid || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // The focused row and the active column filters are captured before rebinding, because
            // PopulateColumns replaces the column objects they refer to.
            int iRow = gView.FocusedRowHandle;
			DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] currentFilter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gView.ActiveFilter.Count];
            for (int i = 0; i < gView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo f = gView.ActiveFilter[i];
                currentFilter[i] = f;
            }

            if (bDataProcess)
                this.setDataProcess(dv);

			// Any row filter on the view is cleared; filters come back only through the
			// auto-filter row at the end of this method.
			dv.RowFilter = string.Empty;
			grid.DataSource = dv;

            // PopulateColumns rebuilds the columns from dv with no editors, formats or sums, so
            // the calls that follow have to reapply all of them on every load.
            gView.PopulateColumns();
            // The search text the user left in the find panel is applied again to the new rows.
            gView.ApplyFindFilter(gView.FindFilterText);
            gView.BestFitColumns();
			gView.OptionsView.ColumnAutoWidth = false;

            // The attributes must be set before the summaries, because summaries are added only
            // for columns whose display format is numeric, and setGridControlAttribute is what
            // sets that format.
            this.setGridControlAttribute(grid);
            this.setGridColumnSummaryItem(grid);

            // Focus is restored to the same handle only while it is still below RowCount; if the
            // result shrank, focus stays where binding put it.
            if ((0 <= iRow) && (gView.RowCount > iRow))
                gView.FocusedRowHandle = iRow;

            for (int i = 0; i < currentFilter.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo f = currentFilter[i];
                // Filters are reapplied by writing each saved value into the auto-filter row
                // cell of the rebuilt column with the same field name.
                GridColumn col = gView.Columns[f.Column.FieldName];
                // Each saved filter value is written into the rebuilt column with the same field
                // name; a column that no longer exists is skipped.
                if (col != null) gView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, f.Filter.Value);
            }
        }

        /// <summary>
        /// Fills the placeholder columns of each employee row in dv's table from the selected
        /// month's company salary settings, and builds the five-row VND/USD totals table. It
        /// returns without changes when no month list is bound, no valid item is selected, or the
        /// settings result does not have exactly one row. Each computed column is written before
        /// later columns read it back, so the order of assignments in the loop is a chain of
        /// dependencies.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            if (null == dv)
                return;

            if (null == this.lookUpEdit_Salary_YearMonth.Properties.DataSource)
                return;

            // The month is read from the lookup's sorted view at ItemIndex, which is the row the
            // user sees. The bound check uses the table's row count, which equals the view's row
            // count because the view has no row filter.
            int iSelectedCmbIndex = this.lookUpEdit_Salary_YearMonth.ItemIndex;
            DataView dvEdit = (DataView)this.lookUpEdit_Salary_YearMonth.Properties.DataSource;

            if (0 > iSelectedCmbIndex || dvEdit.Table.Rows.Count <= iSelectedCmbIndex)
                return;

            // NAME holds the salary month as a DateTime. Its text goes through
            // Common.DateTimeToString to become the argument of the Net_GetCompany_Salary call.
            string salaryYearMonth = Common.DateTimeToString(dvEdit[iSelectedCmbIndex]["NAME"].ToString());
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetCompany_Salary, Net_DB.Net_DB_Company, new object[] { salaryYearMonth });

            if (null != ds && 0 < ds.Tables.Count)
            {
                if (1 != ds.Tables[0].Rows.Count)
                    return;

                // Running sums over all employees: net pay transferred, employee insurance,
                // company insurance and PIT. sumTotalsAmount adds the four together after the
                // loop.
                double sumAmountEmployeeTransfer = 0;
                double sumInsAmountEmployeeCompany = 0;
                double sumAmountWithdrawnBankCompany = 0;
                double sumAmountAccruedBankCompany = 0;
                double sumTotalsAmount = 0;

                DataRow row = ds.Tables[0].Rows[0];
                // The company settings are unboxed with direct casts, so the procedure must return
                // these columns as exactly DateTime and double.
                DateTime startMonth = (DateTime)row["START_MONTH"];
				DateTime endMonth = (DateTime)row["END_MONTH"];
				double workingDays = (double)row["WORKING_DAYS"];
                double exchangeRate1 = (double)row["EXCHANGE_RATE_1"];
                double limitMaxSalarySocialIns = (double)row["LIMIT_MAX_SALARY_SOCIAL_INS"];
                double taxDeducable = (double)row["TAX_DEDUCABLE"];
                double dependent = (double)row["DEPENDENT"];
                double socialInsExchangeRate = (double)row["SOCIAL_INS_EXCHANGE_RATE"];
                double socialInsEmployee = (double)row["SOCIAL_INS_EMPLOYEE"];
                double healthInsEmployee = (double)row["HEALTH_INS_EMPLOYEE"];
                double unemploymentEmployee = (double)row["UNEMPLOYMENT_EMPLOYEE"];
                double socialInsCompany = (double)row["SOCIAL_INS_COMPANY"];
                double healthInsCompany = (double)row["HEALTH_INS_COMPANY"];
                double unemploymentCompany = (double)row["UNEMPLOYMENT_COMPANY"];
                double tradeUnionCompany = (double)row["TRADE_UNION_COMPANY"];
                // Rows are taken from dv.Table, so every row is processed whatever filter the view
                // may hold.
                foreach (DataRow emloyeeRow in dv.Table.Rows)
                {
                    string employeeType = emloyeeRow["EMPLOYEE_TYPE"].ToString();
                    // JOINING_DATE is cast to DateTime in createQuery's SQL, so it can be unboxed
                    // directly.
                    DateTime joiningDate = (DateTime)emloyeeRow["JOINING_DATE"];
                    double monthLeave = 0;
                    // DBNull and an empty value both become an empty string through ToString, so a
                    // missing month leave counts as 0. The same guard is repeated for each
                    // nullable employee value below.
                    if (emloyeeRow["MONTH_LEAVE"].ToString() == "")
                    {
                        monthLeave = 0;
                    }
                    else
                    {
                        monthLeave = (double)emloyeeRow["MONTH_LEAVE"];
                    }
                    double grossSalaryValue = 0;
                    if (emloyeeRow["EMPLOYEE_GROSS_SALARY"].ToString() == "")
                    {
                        grossSalaryValue = 0;
                    }
                    else
                    {
                        grossSalaryValue = (double)emloyeeRow["EMPLOYEE_GROSS_SALARY"];
                    }
                    string probationPeriod = emloyeeRow["PROBATION_PERIOD"].ToString();
                    string foreigner = emloyeeRow["FOREIGNER"].ToString();
                    string employeeMealAllowance = emloyeeRow["EMPLOYEE_MEAL_ALLOWANCE"].ToString();
                    string grossOrNet = emloyeeRow["GROSS_OR_NET"].ToString();
                    int numberOfDependent = 0;
                    if (emloyeeRow["NUMBER_OF_DEPENDENT"].ToString() == "")
                    {
                        numberOfDependent = 0;
                    }
                    else
                    {
                        // The direct cast to int requires NUMBER_OF_DEPENDENT to come back as a
                        // 32-bit integer column.
                        numberOfDependent = (int)emloyeeRow["NUMBER_OF_DEPENDENT"];
                    }
                    double mealAllowance = 0;
                    if (emloyeeRow["VALUE_MEAL_ALLOWANCE"].ToString() == "")
                    {
                        mealAllowance = 0;
                    }
                    else
                    {
                        // VALUE_MEAL_ALLOWANCE is the employee-table meal figure renamed in the
                        // query, so it does not clash with the computed MEAL_ALLOWANCE column
                        // written later.
                        mealAllowance = (double)emloyeeRow["VALUE_MEAL_ALLOWANCE"];
                    }
                    double oilAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_OIL_ALLOWANCE"].ToString() == "")
                    {
                        oilAllowance = 0;
                    }
                    else
                    {
                        // Each employee allowance comes in under an EMPLOYEE_ prefix for the same
                        // reason, so the raw input and its prorated result can sit in the same
                        // row.
                        oilAllowance = (double)emloyeeRow["EMPLOYEE_OIL_ALLOWANCE"];
                    }
                    double telephoneAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_TELEPHONE_ALLOWANCE"].ToString() == "")
                    {
                        telephoneAllowance = 0;
                    }
                    else
                    {
                        telephoneAllowance = (double)emloyeeRow["EMPLOYEE_TELEPHONE_ALLOWANCE"];
                    }
                    double housingAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_HOUSING_ALLOWANCE"].ToString() == "")
                    {
                        housingAllowance = 0;
                    }
                    else
                    {
                        housingAllowance = (double)emloyeeRow["EMPLOYEE_HOUSING_ALLOWANCE"];
                    }
                    double uniformAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_UNIFORM_ALLOWANCE"].ToString() == "")
                    {
                        uniformAllowance = 0;
                    }
                    else
                    {
                        uniformAllowance = (double)emloyeeRow["EMPLOYEE_UNIFORM_ALLOWANCE"];
                    }
                    double hardAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_HARD_ALLOWANCE"].ToString() == "")
                    {
                        hardAllowance = 0;
                    }
                    else
                    {
                        hardAllowance = (double)emloyeeRow["EMPLOYEE_HARD_ALLOWANCE"];
                    }
                    double industriousAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_INDUSTRIOUS_ALLOWANCE"].ToString() == "")
                    {
                        industriousAllowance = 0;
                    }
                    else
                    {
                        industriousAllowance = (double)emloyeeRow["EMPLOYEE_INDUSTRIOUS_ALLOWANCE"];
                    }
                    double movingAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_MOVING_ALLOWANCE"].ToString() == "")
                    {
                        movingAllowance = 0;
                    }
                    else
                    {
                        movingAllowance = (double)emloyeeRow["EMPLOYEE_MOVING_ALLOWANCE"];
                    }
                    double harmfulAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_HARMFUL_ALLOWANCE"].ToString() == "")
                    {
                        harmfulAllowance = 0;
                    }
                    else
                    {
                        harmfulAllowance = (double)emloyeeRow["EMPLOYEE_HARMFUL_ALLOWANCE"];
                    }
                    double seniorityAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_SENIORITY_ALLOWANCE"].ToString() == "")
                    {
                        seniorityAllowance = 0;
                    }
                    else
                    {
                        seniorityAllowance = (double)emloyeeRow["EMPLOYEE_SENIORITY_ALLOWANCE"];
                    }
                    double otherAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_OTHER_ALLOWANCE"].ToString() == "")
                    {
                        otherAllowance = 0;
                    }
                    else
                    {
                        otherAllowance = (double)emloyeeRow["EMPLOYEE_OTHER_ALLOWANCE"];
                    }

                    double totalAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_TOTAL_ALLOWANCE"].ToString() == "")
                    {
                        totalAllowance = 0;
                    }
                    else
                    {
                        totalAllowance = (double)emloyeeRow["EMPLOYEE_TOTAL_ALLOWANCE"];
                    }

                    double totalBonusAndAllowance = 0;
                    if (emloyeeRow["EMPLOYEE_TOTAL_BONUS_ALLOWANCE"].ToString() == "")
                    {
                        totalBonusAndAllowance = 0;
                    }
                    else
                    {
                        totalBonusAndAllowance = (double)emloyeeRow["EMPLOYEE_TOTAL_BONUS_ALLOWANCE"];
                    }

                    double bonus = 0;
                    if (emloyeeRow["EMPLOYEE_BONUS"].ToString() == "")
                    {
                        bonus = 0;
                    }
                    else
                    {
                        bonus = (double)emloyeeRow["EMPLOYEE_BONUS"];
                    }

                    // Example: endMonth in 2020-06 and joining on 2019-03-10 give 12 + 3 + 1 = 16;
                    // joining on 2019-03-20 gives 15.
                    emloyeeRow["NUMBER_OF_MONTH"] = this.getNumberOfMonth(endMonth, joiningDate);
                    // The company's working days plus this employee's month leave, which becomes
                    // the employee's own working days that every prorated amount below uses.
                    emloyeeRow["WORKING_DAYS"] = this.getWorkingDays(workingDays, monthLeave);
                    emloyeeRow["GROSS_SALARY"] = grossSalaryValue;
                    emloyeeRow["ACTUAL_SALARY"] = this.getActualSalaryVND(employeeType, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()), workingDays, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()));

                    // Insurance is capped at the salary limit. Example: gross 40,000,000 with a
                    // limit of 36,000,000 and a rate of 0.08 gives 2,880,000.
                    emloyeeRow["SOCIAL_INS_EMPLOYEE"] = this.getSocialInsEmployee(employeeType, probationPeriod, foreigner, limitMaxSalarySocialIns, socialInsEmployee, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()));
                    emloyeeRow["HEALTH_INS_EMPLOYEE"] = this.getHealthInsEmployee(employeeType, probationPeriod, limitMaxSalarySocialIns, healthInsEmployee, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()));
                    emloyeeRow["UNEMPLOYMENT_INS_EMPLOYEE"] = this.getUnemploymentInsEmployee(employeeType, probationPeriod, foreigner, limitMaxSalarySocialIns, unemploymentEmployee, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()));
                    // The three employee insurance parts are added together, and the total goes
                    // into the employee insurance sum on the next line.
                    emloyeeRow["TOTAL_INS_CHARGE_EMPLOYEE"] = this.getTotalInsChargeEmployee(StringEx.ToDouble(emloyeeRow["SOCIAL_INS_EMPLOYEE"].ToString()), StringEx.ToDouble(emloyeeRow["HEALTH_INS_EMPLOYEE"].ToString()), StringEx.ToDouble(emloyeeRow["UNEMPLOYMENT_INS_EMPLOYEE"].ToString()));
                    sumInsAmountEmployeeCompany += StringEx.ToDouble(emloyeeRow["TOTAL_INS_CHARGE_EMPLOYEE"].ToString());
                    // For Gross contracts the employee insurance is taken off the actual salary;
                    // for Net contracts the actual salary is kept unchanged.
                    emloyeeRow["TOTAL_AFTER_INS"] = this.getTotalAfterIns(grossOrNet, StringEx.ToDouble(emloyeeRow["ACTUAL_SALARY"].ToString()), StringEx.ToDouble(emloyeeRow["TOTAL_INS_CHARGE_EMPLOYEE"].ToString()));
                    // The meal allowance applies only when the employee's meal flag is "1"; the
                    // other allowances below are prorated by working days without any flag.
                    emloyeeRow["MEAL_ALLOWANCE"] = this.getMealAllowance(employeeMealAllowance, mealAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["OIL_ALLOWANCE"] = this.getOilAllowance(oilAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["TELEPHONE_ALLOWANCE"] = this.getTelephoneAllowance(telephoneAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);

                    emloyeeRow["HOUSING_ALLOWANCE"] = this.getHousingAllowance(housingAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["UNIFORM_ALLOWANCE"] = this.getUniformAllowance(uniformAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["HARD_ALLOWANCE"] = this.getHardAllowance(hardAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["INDUSTRIOUS_ALLOWANCE"] = this.getIndustriousAllowance(industriousAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["MOVING_ALLOWANCE"] = this.getMovingAllowance(movingAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["HARMFUL_ALLOWANCE"] = this.getHarmfulAllowance(harmfulAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["SENIORITY_ALLOWANCE"] = this.getSeniorityAllowance(seniorityAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    emloyeeRow["OTHER_ALLOWANCE"] = this.getOtherAllowance(otherAllowance, StringEx.ToDouble(emloyeeRow["WORKING_DAYS"].ToString()), workingDays);
                    // The total is rebuilt from the eleven prorated allowances just written, not
                    // copied from the employee's stored total.
                    emloyeeRow["TOTAL_ALLOWANCE"] = this.getTotalAllowance(StringEx.ToDouble(emloyeeRow["MEAL_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["OIL_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["TELEPHONE_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["HOUSING_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["UNIFORM_ALLOWANCE"].ToString()),
                        StringEx.ToDouble(emloyeeRow["HARD_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["INDUSTRIOUS_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["MOVING_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["HARMFUL_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["SENIORITY_ALLOWANCE"].ToString()),
                        StringEx.ToDouble(emloyeeRow["OTHER_ALLOWANCE"].ToString()));
                    emloyeeRow["BONUS"] = bonus;
                    // The same eleven allowances plus the bonus copied unchanged from
                    // EMPLOYEE_BONUS.
                    emloyeeRow["TOTAL_BONUS_ALLOWANCE"] = this.getTotalBonusAndAllowance(StringEx.ToDouble(emloyeeRow["MEAL_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["OIL_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["TELEPHONE_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["HOUSING_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["UNIFORM_ALLOWANCE"].ToString()),
                        StringEx.ToDouble(emloyeeRow["HARD_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["INDUSTRIOUS_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["MOVING_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["HARMFUL_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["SENIORITY_ALLOWANCE"].ToString()),
                        StringEx.ToDouble(emloyeeRow["OTHER_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["BONUS"].ToString()));

                    // Total income is the allowances and bonus plus the salary left after employee
                    // insurance.
                    emloyeeRow["TOTAL_INCOME"] = this.getTotalIncome(StringEx.ToDouble(emloyeeRow["TOTAL_BONUS_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["TOTAL_AFTER_INS"].ToString()));
                    // The deduction and the dependent amount are both 0 for employees whose type
                    // is not "0", and the deduction is also 0 during probation.
                    emloyeeRow["TAX_DEDUCABLE"] = this.getTaxDeducable(employeeType, probationPeriod, taxDeducable);
                    emloyeeRow["DEPENDENT"] = this.getDependent(employeeType, numberOfDependent, dependent);
                    // The meal and uniform amounts passed here are capped inside getTaxableIncome
                    // before being subtracted.
                    emloyeeRow["TAXABLE_INCOME"] = this.getTaxableIncome(StringEx.ToDouble(emloyeeRow["TOTAL_INCOME"].ToString()), StringEx.ToDouble(emloyeeRow["TAX_DEDUCABLE"].ToString()), StringEx.ToDouble(emloyeeRow["DEPENDENT"].ToString()), StringEx.ToDouble(emloyeeRow["MEAL_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["UNIFORM_ALLOWANCE"].ToString()));
                    // Only Net contracts get a grossed-up base; Gross contracts store 0 here.
                    emloyeeRow["GROSS_TO_NET"] = this.getGrossToNet(grossOrNet, StringEx.ToDouble(emloyeeRow["TAXABLE_INCOME"].ToString()));
                    // PIT uses the taxable income for Gross contracts and the grossed-up value for
                    // Net contracts, then adds into the PIT sum.
                    emloyeeRow["PIT"] = this.getPIT(employeeType, grossOrNet, probationPeriod, StringEx.ToDouble(emloyeeRow["GROSS_TO_NET"].ToString()), StringEx.ToDouble(emloyeeRow["TAXABLE_INCOME"].ToString()));
                    sumAmountWithdrawnBankCompany += StringEx.ToDouble(emloyeeRow["PIT"].ToString());
                    // Final pay removes the housing allowance from total income. PIT is also
                    // removed, but only for Gross contracts of type "0".
                    emloyeeRow["FINAL_INCOME"] = this.getFinalIncomeVND(employeeType, grossOrNet, StringEx.ToDouble(emloyeeRow["TOTAL_INCOME"].ToString()), StringEx.ToDouble(emloyeeRow["PIT"].ToString()), StringEx.ToDouble(emloyeeRow["HOUSING_ALLOWANCE"].ToString()));
                    sumAmountEmployeeTransfer += StringEx.ToDouble(emloyeeRow["FINAL_INCOME"].ToString());
                    // Final pay divided by the exchange rate, rounded to 2 decimals;
                    // getFinalIncomeUSD treats a rate of 0 as 1.
                    emloyeeRow["FINAL_INCOME_USD"] = this.getFinalIncomeUSD(StringEx.ToDouble(emloyeeRow["FINAL_INCOME"].ToString()), exchangeRate1);
                    // Company insurance follows the same rules as the employee's, with the company
                    // rates and the same salary limit.
                    emloyeeRow["SOCIAL_INS_COMPANY"] = this.getSocialInsCompany(employeeType, probationPeriod, foreigner, limitMaxSalarySocialIns, socialInsCompany, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()));
                    emloyeeRow["HEALTH_INS_COMPANY"] = this.getHealthInsCompany(employeeType, probationPeriod, limitMaxSalarySocialIns, healthInsCompany, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()));
                    emloyeeRow["UNEMPLOYMENT_INS_COMPANY"] = this.getUnemploymentInsCompany(employeeType, probationPeriod, foreigner, limitMaxSalarySocialIns, unemploymentCompany, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()));
                    emloyeeRow["TRADE_UNION"] = this.getTradeUnion(employeeType, probationPeriod, limitMaxSalarySocialIns, tradeUnionCompany, StringEx.ToDouble(emloyeeRow["GROSS_SALARY"].ToString()));
                    // The company's social, health, unemployment and trade union amounts, which
                    // then go into the company insurance sum.
                    emloyeeRow["TOTAL_INS_CHARGE_COMPANY"] = this.getTotalInsChargeCompany(StringEx.ToDouble(emloyeeRow["SOCIAL_INS_COMPANY"].ToString()), StringEx.ToDouble(emloyeeRow["HEALTH_INS_COMPANY"].ToString()), StringEx.ToDouble(emloyeeRow["UNEMPLOYMENT_INS_COMPANY"].ToString()), StringEx.ToDouble(emloyeeRow["TRADE_UNION"].ToString()));
                    sumAmountAccruedBankCompany += StringEx.ToDouble(emloyeeRow["TOTAL_INS_CHARGE_COMPANY"].ToString());
                    // The employer cost is built from different parts depending on contract type
                    // and Gross or Net; see getTotalCostToEmployerVND.
                    emloyeeRow["TOTAL_COST_TO_EMPLOYER"] = this.getTotalCostToEmployerVND(employeeType, grossOrNet, StringEx.ToDouble(emloyeeRow["TOTAL_INS_CHARGE_COMPANY"].ToString()), StringEx.ToDouble(emloyeeRow["FINAL_INCOME"].ToString()), StringEx.ToDouble(emloyeeRow["PIT"].ToString()), StringEx.ToDouble(emloyeeRow["TOTAL_INS_CHARGE_EMPLOYEE"].ToString()), StringEx.ToDouble(emloyeeRow["TOTAL_BONUS_ALLOWANCE"].ToString()), StringEx.ToDouble(emloyeeRow["ACTUAL_SALARY"].ToString()), StringEx.ToDouble(emloyeeRow["TOTAL_INCOME"].ToString()));
                    emloyeeRow["TOTAL_COST_TO_EMPLOYER_USD"] = this.getTotalCostToEmployerUSD(StringEx.ToDouble(emloyeeRow["TOTAL_COST_TO_EMPLOYER"].ToString()), exchangeRate1);
                }

                // Grand total of net pay, employee insurance, company insurance and PIT.
                sumTotalsAmount = sumAmountEmployeeTransfer + sumInsAmountEmployeeCompany + sumAmountAccruedBankCompany + sumAmountWithdrawnBankCompany;

                if (0 == sumAmountEmployeeTransfer)
                    sumAmountEmployeeTransfer = 0;

                // Example: a net total of 230,000,000 at a rate of 23,000 gives 10,000 in the USD
                // column.
                double sumAmountTransferUSD = sumAmountEmployeeTransfer / exchangeRate1;

                if (0 == sumInsAmountEmployeeCompany)
                    sumInsAmountEmployeeCompany = 0;

                double sumInsAmountEmployeeUSD = sumInsAmountEmployeeCompany / exchangeRate1;

                if (0 == sumAmountAccruedBankCompany)
                    sumAmountAccruedBankCompany = 0;

                double sumInsAmountAccruedUSD = sumAmountAccruedBankCompany / exchangeRate1;

                if (0 == sumAmountWithdrawnBankCompany)
                    sumAmountWithdrawnBankCompany = 0;

                double sumInsAmountWithdrawnUSD = sumAmountWithdrawnBankCompany / exchangeRate1;

                if (0 == sumTotalsAmount)
                    sumTotalsAmount = 0;

                double sumInsTotalsUSD = sumTotalsAmount / exchangeRate1;
                DataColumn column = null;

                // The totals table has an untitled name column and VND and USD columns captioned
                // from language keys. Its five rows are added in a fixed order, ending with the
                // grand total.
                DataTable tblData = new DataTable();
                column = tblData.Columns.Add("Name");
                if (null != column) column.Caption = string.Empty;
                column = tblData.Columns.Add("VND");
                if (null != column)
                {
                    column.Caption = LanguageManager.Instance.getLanguage("FC_VND");
                }
                column = tblData.Columns.Add("USD");
                if (null != column)
                {
                    column.Caption = LanguageManager.Instance.getLanguage("FC_USD");
                }

                tblData.Rows.Add(LanguageManager.Instance.getLanguage("TOTAL_NET_SALARY"), sumAmountEmployeeTransfer, sumAmountTransferUSD);
                tblData.Rows.Add(LanguageManager.Instance.getLanguage("TOTAL_EMPLOYEE_SHU_INS_CHARGE"), sumInsAmountEmployeeCompany, sumInsAmountEmployeeUSD);
                tblData.Rows.Add(LanguageManager.Instance.getLanguage("TOTAL_COMPANY_SHU_INS_CHARGE"), sumAmountAccruedBankCompany, sumInsAmountAccruedUSD);
                tblData.Rows.Add(LanguageManager.Instance.getLanguage("TOTAL_PIT"), sumAmountWithdrawnBankCompany, sumInsAmountWithdrawnUSD);
                tblData.Rows.Add(LanguageManager.Instance.getLanguage("TOTAL_TOTAL"), sumTotalsAmount, sumInsTotalsUSD);


                // While printing, the on-screen totals grid is left alone; otherwise it is rebound
                // and its columns are rebuilt, and getData formats them afterwards.
                if (!this.PrintingProcess)
                {
                    this.gridControl_2.DataSource = new DataView(tblData);
                    this.grdView_2.PopulateColumns();
                }
            }
        }

        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // The string indexer needs the query to return every one of these fields. Hidden here
            // are the key and type columns and the raw EMPLOYEE_* inputs, whose prorated results
            // are shown in their own columns instead.
            gView.Columns["EMPLOYEE_TYPE"].Visible = false;
			gView.Columns["EMPLOYEE_NO"].Visible = false;
			gView.Columns["COMPANY_SALARY_NO"].Visible = false;
			gView.Columns["VALUE_MEAL_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_OIL_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_TELEPHONE_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_HOUSING_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_UNIFORM_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_HARD_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_INDUSTRIOUS_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_MOVING_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_HARMFUL_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_SENIORITY_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_OTHER_ALLOWANCE"].Visible = false;
			gView.Columns["EMPLOYEE_TOTAL_ALLOWANCE"].Visible = false;
            gView.Columns["EMPLOYEE_TOTAL_BONUS_ALLOWANCE"].Visible = false;

			gView.Columns["EMPLOYEE_GROSS_SALARY"].Visible = false;
			gView.Columns["EMPLOYEE_BONUS"].Visible = false;

            // Rows are grouped by employee type, and every group is expanded.
            this.setGroupColumn(grid, "EMPLOYEE_TYPE");

            GridColumn column = null;
            column = gView.Columns.ColumnByFieldName("EMPLOYEE_TYPE");
            
			if (null != column)
            {
                // Codes 0 and 1 display as the texts under LABOR_CONTRACT and SERVICE_CONTRACT;
                // these are the same codes the calculation methods test.
                string[] name = { LanguageManager.Instance.getLanguage("LABOR_CONTRACT"), LanguageManager.Instance.getLanguage("SERVICE_CONTRACT") };
                string[] value = { "0", "1" };
                column.ColumnEdit = this.getRepositoryItemLookUpEdit(name, value);
            }

			// STT, EMPLOYEE_CODE and NAME are fixed to the left, so they stay in view while the
			// wide grid scrolls horizontally.
			column = gView.Columns.ColumnByFieldName("STT");
            if (null != column)
            {
                RepositoryItemTextEdit rpitExEdit = new RepositoryItemTextEdit();
                rpitExEdit.HideSelection = true;
                rpitExEdit.AutoHeight = true;
                rpitExEdit.ValidateOnEnterKey = true;
                rpitExEdit.Appearance.Font = new Font("Verdana", 9F);
                rpitExEdit.Appearance.Options.UseFont = true;
                rpitExEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                rpitExEdit.AppearanceFocused.Options.UseFont = true;
                rpitExEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                rpitExEdit.AppearanceReadOnly.Options.UseFont = true; 
                column.ColumnEdit = rpitExEdit;
                column.Fixed = FixedStyle.Left;
            }


			column = gView.Columns.ColumnByFieldName("EMPLOYEE_CODE");
			if (null != column)
			{
				RepositoryItemTextEdit rpitExEdit = new RepositoryItemTextEdit();
				rpitExEdit.HideSelection = true;
				rpitExEdit.AutoHeight = true;
				rpitExEdit.ValidateOnEnterKey = true;
				rpitExEdit.Appearance.Font = new Font("Verdana", 9F);
				rpitExEdit.Appearance.Options.UseFont = true;
				rpitExEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
				rpitExEdit.AppearanceFocused.Options.UseFont = true;
				rpitExEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
				rpitExEdit.AppearanceReadOnly.Options.UseFont = true;
				rpitExEdit.MaxLength = 100;
				column.ColumnEdit = rpitExEdit;
				column.Fixed = FixedStyle.Left;
			}

			column = gView.Columns.ColumnByFieldName("NAME");
            if (null != column)
            {
                RepositoryItemTextEdit rpitExEdit = new RepositoryItemTextEdit();
                rpitExEdit.HideSelection = true;
                rpitExEdit.AutoHeight = true;
                rpitExEdit.ValidateOnEnterKey = true;
                rpitExEdit.Appearance.Font = new Font("Verdana", 9F);
                rpitExEdit.Appearance.Options.UseFont = true;
                rpitExEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                rpitExEdit.AppearanceFocused.Options.UseFont = true;
                rpitExEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                rpitExEdit.AppearanceReadOnly.Options.UseFont = true; 
                rpitExEdit.MaxLength = 100;
                column.ColumnEdit = rpitExEdit;
                column.Fixed = FixedStyle.Left;
            }

			// The joining date uses the format for the configured language from getDateTimeFormat,
			// both in the editor and in the column's own display format.
			column = gView.Columns.ColumnByFieldName("JOINING_DATE");
			if (null != column)
			{
				RepositoryItemDateEdit rpitDateEdit = new RepositoryItemDateEdit();
				rpitDateEdit.HideSelection = true;
				rpitDateEdit.ShowDropDown = ShowDropDown.SingleClick;
				rpitDateEdit.ShowPopupShadow = true;
				rpitDateEdit.CloseUpKey = new KeyShortcut(Keys.Space);
				rpitDateEdit.AutoHeight = true;
				rpitDateEdit.ShowWeekNumbers = true;
				rpitDateEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
				rpitDateEdit.ValidateOnEnterKey = true;

				string formatString = getDateTimeFormat();
				rpitDateEdit.DisplayFormat.FormatString = formatString;
				rpitDateEdit.EditFormat.FormatString = formatString;
				rpitDateEdit.EditMask = formatString;
				rpitDateEdit.Mask.EditMask = formatString;
				rpitDateEdit.Mask.UseMaskAsDisplayFormat = true;

				rpitDateEdit.Appearance.Font = new Font("Verdana", 9F);
				rpitDateEdit.Appearance.Options.UseFont = true;
				rpitDateEdit.AppearanceDropDown.Font = new Font("Verdana", 9F);
				rpitDateEdit.AppearanceDropDown.Options.UseFont = true;
				rpitDateEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9F);
				rpitDateEdit.AppearanceDropDownHeader.Options.UseFont = true;
				rpitDateEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
				rpitDateEdit.AppearanceFocused.Options.UseFont = true;
				rpitDateEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
				rpitDateEdit.AppearanceReadOnly.Options.UseFont = true;
				rpitDateEdit.NullText = string.Empty;
				column.ColumnEdit = rpitDateEdit;

				column.DisplayFormat.FormatType = FormatType.DateTime;
				column.DisplayFormat.FormatString = formatString;
			}

			// Counts such as months and dependents use N0 with the current thread culture, since
			// an empty culture name falls back to it in getRepositoryItemTextEdit.
			column = gView.Columns.ColumnByFieldName("NUMBER_OF_MONTH");
			if (null != column)
			{
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "");
				column.DisplayFormat.FormatType = FormatType.Numeric;
			}

			// The 0/1 flags display as No and Yes; the calculation methods treat "0" as No for
			// probation and foreigner, and "1" as Yes for meal.
			column = gView.Columns.ColumnByFieldName("PROBATION_PERIOD");
            if (null != column)
            {
                string[] name = { "No", "Yes" };
                string[] value = { "0", "1" };
                column.ColumnEdit = this.getRepositoryItemLookUpEdit(name, value);
            }

			column = gView.Columns.ColumnByFieldName("FOREIGNER");
            if (null != column)
            {
				string[] name = { "No", "Yes" };
				string[] value = { "0", "1" };
                column.ColumnEdit = this.getRepositoryItemLookUpEdit(name, value);
            }

			column = gView.Columns.ColumnByFieldName("EMPLOYEE_MEAL_ALLOWANCE");
			if (null != column)
			{
				string[] name = { "No", "Yes" };
				string[] value = { "0", "1" };
				column.ColumnEdit = this.getRepositoryItemLookUpEdit(name, value);
			}

			// GROSS_OR_NET 0 shows as Gross and 1 as Net; the calculations test for "0" to select
			// the Gross path.
			column = gView.Columns.ColumnByFieldName("GROSS_OR_NET");
            if (null != column)
            {
				string[] name = { "Gross", "Net" };
				string[] value = { "0", "1" };
                column.ColumnEdit = this.getRepositoryItemLookUpEdit(name, value);
            }

			column = gView.Columns.ColumnByFieldName("EMPLOYEE_HOUSING_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            // Month leave and working days use N1, because getWorkingDays rounds them to one
            // decimal.
            column = gView.Columns.ColumnByFieldName("MONTH_LEAVE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N1", "");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("EMPLOYEE_GROSS_SALARY");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gView.Columns.ColumnByFieldName("EMPLOYEE_BONUS");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("NUMBER_OF_DEPENDENT");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("WORKING_DAYS");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N1", "");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			// VND amounts use N0 with vi-VN grouping.
			column = gView.Columns.ColumnByFieldName("GROSS_SALARY");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gView.Columns.ColumnByFieldName("ACTUAL_SALARY");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("SOCIAL_INS_EMPLOYEE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("HEALTH_INS_EMPLOYEE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("UNEMPLOYMENT_INS_EMPLOYEE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TOTAL_INS_CHARGE_EMPLOYEE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TOTAL_AFTER_INS");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("MEAL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("OIL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TELEPHONE_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("HOUSING_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("UNIFORM_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("HARD_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("INDUSTRIOUS_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("MOVING_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("HARMFUL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("SENIORITY_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gView.Columns.ColumnByFieldName("OTHER_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gView.Columns.ColumnByFieldName("TOTAL_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gView.Columns.ColumnByFieldName("BONUS");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gView.Columns.ColumnByFieldName("TOTAL_BONUS_ALLOWANCE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = gView.Columns.ColumnByFieldName("TOTAL_INCOME");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TAX_DEDUCABLE");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("DEPENDENT");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TAXABLE_INCOME");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("GROSS_TO_NET");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("PIT");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("FINAL_INCOME");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			// The USD columns use N2, since getFinalIncomeUSD and getTotalCostToEmployerUSD round
			// to two decimals.
			column = gView.Columns.ColumnByFieldName("FINAL_INCOME_USD");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N2", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("SOCIAL_INS_COMPANY");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("HEALTH_INS_COMPANY");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("UNEMPLOYMENT_INS_COMPANY");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TRADE_UNION");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TOTAL_INS_CHARGE_COMPANY");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TOTAL_COST_TO_EMPLOYER");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

			column = gView.Columns.ColumnByFieldName("TOTAL_COST_TO_EMPLOYER_USD");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N2", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            // A saved width is applied by AbsoluteIndex only when the saved array covers that
            // index; otherwise the width left by BestFitColumns stays.
            int[] gridWidthInfo = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.SALARY, gView.Name);
			foreach (GridColumn col in gView.Columns)
            {
                if (null != gridWidthInfo && gridWidthInfo.Length > col.AbsoluteIndex && 0 <= col.AbsoluteIndex)
                {
                    col.Width = gridWidthInfo[col.AbsoluteIndex];
                }

                // All columns are read-only. Numeric columns are right-aligned and vertically
                // centred; the others allow cell merging and have centred headers.
                col.OptionsColumn.AllowEdit = false;
                if (FormatType.Numeric == col.DisplayFormat.FormatType)
                {
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
                else
                {
                    col.OptionsColumn.AllowMerge = DefaultBoolean.True;
					col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				}
            }
        }

        /// <summary>
        /// Formats the totals grid: VND with N0, USD with N2, and every column read-only. It needs
        /// the columns created by PopulateColumns in setDataProcess.
        /// </summary>
        private void setGridControlAttribute_2()
        {
            GridColumn column = null;
            column = this.grdView_2.Columns.ColumnByFieldName("VND");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N0", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            column = this.grdView_2.Columns.ColumnByFieldName("USD");
            if (null != column)
            {
                column.ColumnEdit = this.getRepositoryItemTextEdit("N2", "vi-VN");
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            foreach (GridColumn col in this.grdView_2.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// Gives the named columns GroupIndex 0, 1 and so on in argument order. A name with no
        /// matching column is skipped without using up an index, so ("A", "missing", "B") groups A
        /// at 0 and B at 1.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            int iIdx = 0;
            foreach (string col in p)
            {
                if (null != gView.Columns[col])
                {
                    gView.Columns[col].GroupIndex = iIdx++;
                }
            }
            gView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

            // Group All Expand
            gView.ExpandAllGroups();
        }

        /// <summary>
        /// Rebuilds the group and footer sums for every numeric column except the four count
        /// columns. Group summaries are cleared all at once at the start; footer summaries are
        /// cleared per column below.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            GridView gView = (GridView)grid.DefaultView;
            gView.GroupSummary.Clear();

            string floatstring = string.Empty;
            foreach (GridColumn col in gView.Columns)
            {
                if (FormatType.Numeric == col.DisplayFormat.FormatType)
                {
                    // A field name containing USD, such as FINAL_INCOME_USD, formats its sum with
                    // en-US; all other sums use vi-VN grouping.
                    string cultureName = "vi-VN";
                    if (-1 < col.FieldName.IndexOf("USD"))
                        cultureName = "en-US";

                    System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo(cultureName);
                    
                    if (null != col.ColumnEdit)
                    {
                        // The sum uses the column editor's format, so the N0 editor gives "{0:N0}"
                        // and the N2 editor gives "{0:N2}".
                        floatstring = col.ColumnEdit.DisplayFormat.FormatString;
                    }

                    // Months, leave, dependents and working days are counts, not amounts, so they
                    // get no sum.
                    if ("NUMBER_OF_MONTH" != col.FieldName && "MONTH_LEAVE" != col.FieldName && "NUMBER_OF_DEPENDENT" != col.FieldName && "WORKING_DAYS" != col.FieldName)
                    {
                        GridGroupSummaryItem gItem1 = new GridGroupSummaryItem(SummaryItemType.Sum, col.FieldName, col, "{0:" + floatstring + "}");
                        gItem1.Format = cul.NumberFormat;
                        gView.GroupSummary.Add(gItem1);

                        // The footer summaries are cleared before being added, as the group
                        // summaries are above, so repeated loads do not stack them.
                        col.Summary.Clear();
                        GridColumnSummaryItem gItem = new GridColumnSummaryItem(SummaryItemType.Sum, col.FieldName, "{0:" + floatstring + "}");
                        gItem.Format = cul.NumberFormat;
                        col.Summary.Add(gItem);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the month lookup from all non-deleted company salary records and labels each
        /// month's status. It then restores the previous selection and reloads, or selects the
        /// first month when the previous index no longer fits.
        /// </summary>
        private void setSalaryYearMonth()
        {
            // The index is captured before rebinding, so the same position can be selected again
            // afterwards.
            int iSelectedCmbIndex = this.lookUpEdit_Salary_YearMonth.ItemIndex;
            // NAME is the month as a DateTime, VALUE is the salary number that becomes the
            // lookup's EditValue, and IS_DB_DATA is an empty status column that the loop fills.
            string sQuery = "SELECT cast(SHOW_YEAR_MONTH as DateTime) as NAME, COMPANY_SALARY_NO as VALUE, '' as IS_DB_DATA FROM company_salary_info WHERE IS_DEL <> 1";

            DataSet ds = Net_Procedur.Instance.execute(sQuery, Net_DB.Net_DB_Company);
            if (null != ds && 0 < ds.Tables.Count)
            {
                DataView dv = ds.Tables[0].DefaultView;
                if (null == dv)
                    return;

                for (int i = 0; i < dv.Table.Rows.Count; i++)
                {
                    DataRow row = dv.Table.Rows[i];
                    string sName = row["VALUE"].ToString();
                    // Status: "New" when the month has no employee salary rows; otherwise the text
                    // for OUT_PUT "1" or for any other value. When several rows come back, the
                    // last one decides.
                    DataSet ds2 = Net_Procedur.Instance.execute(Net_Define.Net_GetEmployee_Salary, Net_DB.Net_DB_Company, new object[] { sName });
                    if (null != ds2 && 0 < ds2.Tables.Count)
                    {
                        if (0 >= ds2.Tables[0].Rows.Count)
                        {
                            row["IS_DB_DATA"] = "New";
                        }
                        else
                        {
                            foreach (DataRow row2 in ds2.Tables[0].Rows)
                            {
                                string iVal = row2["OUT_PUT"].ToString();
                                if ("1" == iVal)
                                {
                                    row["IS_DB_DATA"] = LanguageManager.Instance.getLanguage("SALARY_CALCULATION");
                                }
                                else
                                {
                                    row["IS_DB_DATA"] = LanguageManager.Instance.getLanguage("NOT_SALARY_CALCULATION");
                                }
                            }
                        }
                    }
                }

                // Sorting changes the view order but not dv.Table.Rows; ItemIndex and setDataProcess
                // index into the view.
                dv.Sort = "NAME";

                this.lookUpEdit_Salary_YearMonth.DataBindings.Clear();
                this.lookUpEdit_Salary_YearMonth.Properties.DataSource = dv;
                this.lookUpEdit_Salary_YearMonth.Properties.ForceInitialize();
                this.lookUpEdit_Salary_YearMonth.Properties.PopulateColumns();
                // NAME is displayed as yyyy-MM and VALUE is stored, so EditValue is the salary
                // number that getData passes to toSqlNumber.
                this.lookUpEdit_Salary_YearMonth.Properties.DisplayMember = "NAME";
                this.lookUpEdit_Salary_YearMonth.Properties.ValueMember = "VALUE";
                this.lookUpEdit_Salary_YearMonth.Properties.ShowHeader = false;
                this.lookUpEdit_Salary_YearMonth.Properties.NullText = string.Empty;
                this.lookUpEdit_Salary_YearMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.lookUpEdit_Salary_YearMonth.Properties.DisplayFormat.FormatString = "yyyy-MM";

                // The popup shows only the formatted month and its status; VALUE is hidden.
                for (int i = 0; i < this.lookUpEdit_Salary_YearMonth.Properties.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo col = this.lookUpEdit_Salary_YearMonth.Properties.Columns[i];
                    string colName = col.FieldName;
                    if ("NAME" == colName)
                    {
                        col.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.FormatString = "yyyy-MM";
                    }
                    else if ("IS_DB_DATA" == colName)
                    {
                        continue;
                    }
                    else
                    {
                        col.Visible = false;
                    }
                }

                if (dv.Table.Rows.Count > 0)
                {
                    // A still-valid index is selected again and the grid reloaded directly. In the
                    // other branch, moving to index 0 changes EditValue, and
                    // lookUpEdit_Salary_YearMonth_EditValueChanged loads the grid.
                    if (0 <= iSelectedCmbIndex && dv.Table.Rows.Count > iSelectedCmbIndex)
                    {
                        this.lookUpEdit_Salary_YearMonth.ItemIndex = iSelectedCmbIndex;
                        this.getData(gridControl);
                    }
                    else
                    {
                        this.lookUpEdit_Salary_YearMonth.ItemIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the IS_DB_DATA status for the months already bound to the lookup, with the
        /// same rules as setSalaryYearMonth but without querying the month list again.
        /// </summary>
        private void setComboboxAttribute()
        {
            DataView dv = this.lookUpEdit_Salary_YearMonth.Properties.DataSource as DataView;

            if (null == dv)
                return;

            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                DataRow row = dv.Table.Rows[i];
                string name = row["VALUE"].ToString();

                DataSet ds2 = Net_Procedur.Instance.execute(Net_Define.Net_GetEmployee_Salary, Net_DB.Net_DB_Company, new object[] { name });
                if (null != ds2 && 0 < ds2.Tables.Count)
                {
                    if (0 >= ds2.Tables[0].Rows.Count)
                    {
                        row["IS_DB_DATA"] = "New";
                    }
                    else
                    {
                        foreach (DataRow row2 in ds2.Tables[0].Rows)
                        {
                            string iVal = row2["OUT_PUT"].ToString();
                            if ("1" == iVal)
                            {
                                row["IS_DB_DATA"] = LanguageManager.Instance.getLanguage("SALARY_CALCULATION");
                            }
                            else
                            {
                                row["IS_DB_DATA"] = LanguageManager.Instance.getLanguage("NOT_SALARY_CALCULATION");
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        #region AUTO COLCULATE
        /// <summary>
        /// Counts months from the joining month to endMonth inclusive when the employee joined by
        /// the 15th, and exclusive when they joined later. Example: end 2020-06, joined 2020-06-10
        /// gives 1, joined 2020-06-20 gives 0.
        /// </summary>
        private int getNumberOfMonth(DateTime endMonth, DateTime joining)
        {
            return (endMonth.Year - joining.Year) * 12 + (endMonth.Month - joining.Month) + (joining.Day > 15 ? 0 : 1);
        }

        /// <summary>
        /// Example: 26 + 0.25 gives 26.25, which Math.Round to one decimal turns into 26.2, because
        /// the default rounds halves to even.
        /// </summary>
        private double getWorkingDays(double basicWorking, double monthLeave)
        {
            return Math.Round(basicWorking + monthLeave, 1);
        }

        /// <summary>
        /// Type "0" is prorated by working days; every other type gets the full gross.
        /// Convert.ToInt64 rounds to the nearest whole number with halves to even, as do all the
        /// long-returning methods below.
        /// </summary>
        private long getActualSalaryVND(string employeeType, double grossSalary, double basicWorking, double workingDays)
        {
            // 정규직 = 급여 총액 = ((급여 총액/기본근무일수)*실근무일수)
            double result = 0;
            //급여(VND)
            if (0 == basicWorking)
            {
                // Zero basic days are treated as 1, so the division cannot be by zero; gross times
                // working days is then returned.
                basicWorking = 1;
            }

            if ("0" == employeeType)
            {
                result = (grossSalary / basicWorking) * workingDays;
            }
            else if ("1" == employeeType)
            {
                result = grossSalary;
            }
            else
            {
                result = grossSalary;
            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Non-zero only for type "0" with both probation and foreigner "0". Example: gross
        /// 20,000,000 under a limit of 36,000,000 at a rate of 0.08 gives 1,600,000.
        /// </summary>
        private long getSocialInsEmployee(string employeeType, string probationPeriod, string foreigner, double limitMaxSalarySocialIns, double socialInsEmployee, double grossSalary)
        {
            // 정규직 + 수습기간 아님 + 외국인 아님 = 만약 급여(VND 총액) > 사회보험상한액이면 사회보험상한액*사회보험 요율, 아니면 급여(VND총액)* 사회보험 요율
            // 그 외는 0
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod && "0" == foreigner)
                {
                    if (grossSalary > limitMaxSalarySocialIns)
                    {
                        result = limitMaxSalarySocialIns * socialInsEmployee;
                    }
                    else
                    {
                        result = grossSalary * socialInsEmployee;
                    }
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Unlike the social and unemployment amounts, health insurance ignores the foreigner flag,
        /// so foreign type "0" staff still pay it.
        /// </summary>
        private long getHealthInsEmployee(string employeeType, string probationPeriod, double limitMaxSalarySocialIns, double healthInsEmployee, double grossSalary)
        {
            // 정규직 + 수습기간 아님 = 만약 급여(VND 총액) > 사회보험상한액이면 사회보험상한액*사회보험 요율, 아니면 급여(VND총액)* 사회보험 요율
            // 그 외는 0
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod)
                {
                    if (grossSalary > limitMaxSalarySocialIns)
                    {
                        result = limitMaxSalarySocialIns * healthInsEmployee;
                    }
                    else
                    {
                        result = grossSalary * healthInsEmployee;
                    }
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Same gate and cap as the social insurance: type "0" with probation and foreigner both
        /// "0", and any salary above the limit charged at the limit.
        /// </summary>
        private long getUnemploymentInsEmployee(string employeeType, string probationPeriod, string foreigner, double limitMaxSalarySocialIns, double unemploymentEmployee, double grossSalary)
        {
            // 정규직 + 수습기간 아님 + 외국인 아님  = 만약 급여(VND 총액) > 사회보험상한액이면 사회보험상한액*사회보험 요율, 아니면 급여(VND총액)* 사회보험 요율
            // 그 외는 0
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod && "0" == foreigner)
                {
                    if (grossSalary > limitMaxSalarySocialIns)
                    {
                        result = limitMaxSalarySocialIns * unemploymentEmployee;
                    }
                    else
                    {
                        result = grossSalary * unemploymentEmployee;
                    }
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        private long getTotalInsChargeEmployee(double socialInsEmployee, double healthInsEmployee, double unemploymentInsEmployee)
        {
            //4대 보험 근로자 부담액 = 사회보험 근로자 부담액 + 건강보험 근로자 부담액 + 실업보험 근로자 부담액
            double result = socialInsEmployee + healthInsEmployee + unemploymentInsEmployee;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Example: Gross contract with an actual salary of 10,000,000 and employee insurance of
        /// 1,050,000 gives 8,950,000; a Net contract keeps 10,000,000.
        /// </summary>
        private long getTotalAfterIns(string grossOrNet, double actualSalaryVND, double totalInsChargeEmployee)
        {
            // 만약 급여 계산 방식 = Gross 이면 급여(VND) - 4대보험 근로자 부담액, 아니면 급여(VND)
            double result = 0;
            if ("0" == grossOrNet)
            {
                result = actualSalaryVND - totalInsChargeEmployee;
            }
            else
            {
                result = actualSalaryVND;
            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Example: a monthly meal amount of 730,000 over 26 basic days, with 24 worked, gives
        /// 28,076.92 a day times 24, which is 673,846.
        /// </summary>
        private long getMealAllowance(string employeeMealAllowance, double mealAllowance, double workingDays, double basicWorking)
        {
            // employeeMealAllowance = Yes 이면 급여 계산표의 식대(1일 식대) * (실 근무일수/기본근무일수). 그 외 = 0
            double result = 0;
            if ("1" == employeeMealAllowance)
            {
                double dayMealAllowance = mealAllowance / basicWorking;
                result = workingDays * dayMealAllowance;
            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Example: 500,000 over 26 basic days, with 20 worked, gives 384,615. The allowance
        /// methods below use the same proration.
        /// </summary>
        private long getOilAllowance(double oilAllowance, double workingDays, double basicWorking)
        {
            // 급여니락 유류비(1일 유류비) * (실 근무일수/기본근무일수)
            double result = 0;
            double dayOilAllowance = oilAllowance / basicWorking;
            result = workingDays * dayOilAllowance;

            return Convert.ToInt64(result);
        }

        private long getTelephoneAllowance(double telephoneAllowance, double workingDays, double basicWorking)
        {
            // 급여입력 전화비(1일 전화비) * (실 근무일수/기본근무일수)
            double result = 0;
            double dayTelephoneAllowance = telephoneAllowance / basicWorking;
            result = workingDays * dayTelephoneAllowance;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// The housing allowance is prorated by working days here and is later taken off final pay
        /// in getFinalIncomeVND.
        /// </summary>
        private long getHousingAllowance(double housingAllowance, double workingDays, double basicWorking)
        {
            // 급여입력  주거지원비(1일 주거지원비) * (실 근무일수/기본근무일수)
            double result = 0;
            double dayHousingAllowance = housingAllowance / basicWorking;
            result = workingDays * dayHousingAllowance;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Caps the housing allowance at 15% of gross. Example: gross 20,000,000 caps at 3,000,000,
        /// so an entered 5,000,000 becomes 3,000,000 while 2,000,000 stays unchanged.
        /// </summary>
        private long getHousingAllowanceForeigner(double employeeHousingAllowance, double grossSalary)
        {
            // Gross(급여총액의 15% ) < 직원 급여 정보에 입력한 주거지원비라면 급여총액*15%, 그 외는 직원 급여 정보에 입력한 주거지원비
            double result = 0;
            if (employeeHousingAllowance > grossSalary * 0.15)
            {
                result = grossSalary * 0.15;
            }
            else
            {
                result = employeeHousingAllowance;
            }

            return Convert.ToInt64(result);
        }

        private long getUniformAllowance(double uniformAllowance, double workingDays, double basicWorking)
        {
            // uniformAllowance = 1일 유니폼 비용 * (실 근무일수 / 기본근무일수)
            double result = 0;
            double dayUniformAllowance = uniformAllowance / basicWorking;
            result = workingDays * dayUniformAllowance;

            return Convert.ToInt64(result);
        }

        private long getHardAllowance(double hardAllowance, double workingDays, double basicWorking)
        {
            // hardAllowance = 1일 근무수당(힘든 편) * (실 근무일수 / 기본근무일수)
            double result = 0;
            double dayHardAllowance = hardAllowance / basicWorking;
            result = workingDays * dayHardAllowance;

            return Convert.ToInt64(result);
        }

        private long getIndustriousAllowance(double industriousAllowance, double workingDays, double basicWorking)
        {
            // industriousAllowance = 1일 근무수당(전혀 힘들지 않은 편) * (실 근무일수 / 기본근무일수)
            double result = 0;
            double dayIndustriousAllowance = industriousAllowance / basicWorking;
            result = workingDays * dayIndustriousAllowance;

            return Convert.ToInt64(result);
        }

        private long getMovingAllowance(double movingAllowance, double workingDays, double basicWorking)
        {
            // movingAllowance = 1일 이동 수당 * (실 근무일수 / 기본근무일수)
            double result = 0;
            double dayMovingAllowance = movingAllowance / basicWorking;
            result = workingDays * dayMovingAllowance;

            return Convert.ToInt64(result);
        }

        private long getHarmfulAllowance(double harmfulAllowance, double workingDays, double basicWorking)
        {
            // harmfulAllowance = 1일 유해수당 * (실 근무일수 / 기본근무일수)
            double result = 0;
            double dayHarmfulAllowance = harmfulAllowance / basicWorking;
            result = workingDays * dayHarmfulAllowance;

            return Convert.ToInt64(result);
        }

        private long getSeniorityAllowance(double seniorityAllowance, double workingDays, double basicWorking)
        {
            // seniorityAllowance = 1일 년차수당 * (실 근무일수 / 기본근무일수)
            double result = 0;
            double daySeniorityAllowance = seniorityAllowance / basicWorking;
            result = workingDays * daySeniorityAllowance;

            return Convert.ToInt64(result);
        }

        private long getOtherAllowance(double otherAllowance, double workingDays, double basicWorking)
        {
            // otherAllowance = 1일 기타 수당 * (실 근무일수 / 기본근무일수)
            double result = 0;
            double dayOtherAllowance = otherAllowance / basicWorking;
            result = workingDays * dayOtherAllowance;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Sums the eleven prorated allowances. getTotalBonusAndAllowance reuses it, so both totals
        /// agree on which allowances count.
        /// </summary>
        private long getTotalAllowance(
              double mealAllowance, double oilAllowance, double telephoneAllowance, double housingAllowance, double uniformAllowance,
              double hardAllowance, double industriousAllowance, double movingAllowance, double harmfulAllowance, double seniorityAllowance, double otherAllowance)
        {
            // totalAllowance = mealAllowance + oilAllowance + telephoneAllowance + housingAllowance + uniformAllowance
            //  + hardAllowance + industriousAllowance + movingAllowance + harmfulAllowance + seniorityAllowance + otherAllowance
            double result = 0;
            result =   mealAllowance + oilAllowance +   telephoneAllowance +  housingAllowance + uniformAllowance
                     + hardAllowance +  industriousAllowance + movingAllowance + harmfulAllowance + seniorityAllowance + otherAllowance;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// The allowance total rounded to a whole number, plus the bonus, rounded again.
        /// </summary>
        private long getTotalBonusAndAllowance(
              double mealAllowance, double oilAllowance, double telephoneAllowance, double housingAllowance, double uniformAllowance,
              double hardAllowance, double industriousAllowance, double movingAllowance, double harmfulAllowance, double seniorityAllowance, double otherAllowance, double bonus)
        {
            double result = this.getTotalAllowance(
                 mealAllowance, oilAllowance, telephoneAllowance, housingAllowance, uniformAllowance,
                 hardAllowance, industriousAllowance, movingAllowance, harmfulAllowance, seniorityAllowance, otherAllowance);

            result += bonus;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Example: allowances and bonus of 1,500,000 plus 8,950,000 after insurance give
        /// 10,450,000.
        /// </summary>
        private long getTotalIncome(double totalBonusAndAllowances, double totalAfterIns)
        {
            //totalBonusAndAllowances + totalAfterIns
            double result = totalBonusAndAllowances + totalAfterIns;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Only type "0" outside probation receives the configured deduction; all other cases get
        /// 0.
        /// </summary>
        private long getTaxDeducable(string employeeType, string probationPeriod, double taxDeducable)
        {
            // 정규직 + 수습기간 아님 = 급여계산표입력 면세소득 공제액
            //그 외는 0
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod)
                {
                    result = taxDeducable;
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Example: 2 dependents at 4,400,000 each give 8,800,000 for type "0"; other types get 0.
        /// </summary>
        private long getDependent(string employeeType, int numberOfDependent, double dependent)
        {
            // 정규직 = 부양가족 명수 * 급여계산표 입력 : 부양가족인당 공제금액을 곱한값
            // 그외는 0
            double result = 0;
            if ("0" == employeeType)
            {
                result = numberOfDependent * dependent;
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        private long getTaxableIncome(double totalIncome, double taxDeducable, double dependent, double meal, double uniform)
        {
            // totalIncome > taxDeducable + dependent 이면 총소득 - 과표소득 - 부양가조공제액 - 식비인당공제액 -  유니품공제액, 아니면 0
            // totalIncome > taxDeducable + dependent 일떄
            // meal < 680,000 이면  meal,  아니면 680,000
            // uniform < 410,000 이면 uniform, 아니면 410,000
            double result = 0;
            double mealActual = 0;
            double uniformActual = 0;

            // Example: a meal amount of 700,000 is capped at 680,000, while a uniform amount of
            // 300,000 stays 300,000 because it is below 410,000.
            if (meal >= 680000)
            {
                mealActual = double.Parse("680000");
            }
            else
            {
                mealActual = meal;
            }

            if (uniform >= 410000)
            {
                uniformActual = double.Parse("410000");
            }
            else
            {
                uniformActual = uniform;
            }

            // A result that is not positive after the meal and uniform caps are also subtracted
            // gives 0. For example, 10,000,000 - 9,000,000 - 0 - 410,000 - 680,000 gives 0.
            if (totalIncome - taxDeducable - dependent - uniformActual - mealActual > 0)
            {
                result = totalIncome - taxDeducable - dependent - uniformActual - mealActual;
            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Grosses up the taxable income of a Net contract by bracket. Example: 8,000,000 falls in
        /// the bracket up to 9,250,000 and gives (8,000,000 - 250,000) / 0.9 = 8,611,111. Zero or
        /// negative income is returned unchanged.
        /// </summary>
        private long getGrossToNet(string grossOrNet, double taxableIncome)
        {
            // grossOrNet = Gross 이면 0 
            double result = 0;
            if ("0" == grossOrNet)
            {
                return Convert.ToInt64(result);
            }
            else
            {
                if (taxableIncome <= 0)
                {
                    result = taxableIncome;
                }
                else if(taxableIncome <= 4750000)
                {
                    result = taxableIncome / 0.95;
                }
                else if (taxableIncome <= 9250000)
                {
                    result = (taxableIncome - 250000) / 0.9;
                }
                else if (taxableIncome <= 16050000)
                {
                    result = (taxableIncome - 750000) / 0.85;
                }
                else if (taxableIncome <= 27250000)
                {
                    result = (taxableIncome - 1650000) / 0.8;
                }
                else if (taxableIncome <= 42250000)
                {
                    result = (taxableIncome - 3250000) / 0.75;
                }
                else if (taxableIncome <= 61850000)
                {
                    result = (taxableIncome - 5850000) / 0.7;
                }
                else
                {
                    result = (taxableIncome - 9850000) / 0.65;
                }

                return Convert.ToInt64(result);
            }
        }

        /// <summary>
        /// For type "0", the base is the taxable income for Gross contracts and the grossed-up
        /// value for Net contracts. Probation pays a flat 10%; otherwise a progressive scale
        /// applies. Type "1" pays 10% of taxable income, and any other type pays 0.
        /// </summary>
        private long getPIT(string employeeType, string grossOrNet, string probationPeriod, double grossToNet, double taxableIncome)
        {
            // 정규직 + GROSS 기준 + 수습기간 = 과표소득 * 실수령 세금
            // 정규직 + GROSS 기준 + 수습기간 아님 = 과표소득을 증여세 계산 수식 21
            // 정규직 + NET 기준 + 수습기간 = GROSS 기준급여금액 * 실수령 세금
            // 정규직 + NET 기준 + 수습기간 아님 = GROSS 기준 급여금액을 증여세 계산 수식 21
            // 계약직 = 과표소득  * 실수령 세금
            double result = 0;
            double calc = 0;
            if ("0" == employeeType)
            {
                if ("0" == grossOrNet)
                {
                    calc = taxableIncome;
                }
                else
                {
                    calc = grossToNet;
                }

                if ("1" == probationPeriod)
                {
                    result = calc * 0.1;
                }
                else
                {
                    // Example: a base of 15,000,000 gives (15,000,000 - 10,000,000) * 0.15 +
                    // 750,000 = 1,500,000. A base of exactly 5,000,000 falls to the 5% branch and
                    // gives 250,000, which meets the next bracket's starting amount.
                    if (calc > 80000000)
                    {
                        result = (calc - 80000000) * 0.35 + 18150000;
                    }
                    else if (calc > 52000000)
                    {
                        result = (calc - 52000000) * 0.3 + 9750000;
                    }
                    else if (calc > 32000000)
                    {
                        result = (calc - 32000000) * 0.25 + 4750000;
                    }
                    else if (calc > 18000000)
                    {
                        result = (calc - 18000000) * 0.2 + 1950000;
                    }
                    else if (calc > 10000000)
                    {
                        result = (calc - 10000000) * 0.15 + 750000;
                    }
                    else if (calc > 5000000)
                    {
                        result = (calc - 5000000) * 0.1 + 250000;
                    }
                    else
                    {
                        // A negative base would produce negative tax here; getTaxableIncome gives
                        // none.
                        result = calc * 0.05;
                    }
                }
            }
            else if ("1" == employeeType)
            {
                result = taxableIncome * 0.1;
            }
            else
            {
            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Type "0" Gross: total income minus PIT and housing. Type "0" Net: total income minus
        /// housing. Type "1": total income. Any other type: 0.
        /// </summary>
        private long getFinalIncomeVND(string employeeType, string grossOrNet, double totalIncome, double pIT, double housingAllowance)
        {
            // 정규직 = Gross 일 때 총소득 - 원전액 - 주거지원비, Net 일떄 총소득 - 주거지원비
            // 계약직 = 최종수령 금액 = Gross 아닐 떄 총소득 
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == grossOrNet)
                {
                    result = totalIncome - pIT - housingAllowance;
                }
                else
                {
                    result = totalIncome - housingAllowance;
                }
            }
            else if ("1" == employeeType)
            {
                result = totalIncome;
            }
            else
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Example: 9,230,769 at a rate of 23,000 gives 401.34. A zero rate is replaced with 1,
        /// which returns the VND amount itself.
        /// </summary>
        private double getFinalIncomeUSD(double finalIncomeVND, double exchangeRate1)
        {
            if (0 == exchangeRate1)
            {
                exchangeRate1 = 1;
            }

            double result = 0;
            result = finalIncomeVND / exchangeRate1;

            return Math.Round(result, 2);
        }

        /// <summary>
        /// Same gate and cap as getSocialInsEmployee, with the company rate.
        /// </summary>
        private long getSocialInsCompany(string employeeType, string probationPeriod, string foreigner, double limitMaxSalarySocialIns, double socialInsCompany, double grossSalary)
        {
            // 정규직 + 수습기간 X + 외국인 X
            // 만약 급여 (VND 총액) > 사회보험상한액 = 사회보험상한액*사회보험(회사) 요율
            //그외 급여 (VND총액) * 사회보험(회사) 요율
            // 정규직 + 수습기간 X + 외국인 X가 아니면 0

            // 계약직 X
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod && "0" == foreigner)
                {
                    if (grossSalary > limitMaxSalarySocialIns)
                    {
                        result = limitMaxSalarySocialIns * socialInsCompany;
                    }
                    else
                    {
                        result = grossSalary * socialInsCompany;
                    }
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Like getHealthInsEmployee, this ignores the foreigner flag and uses the company rate.
        /// </summary>
        private long getHealthInsCompany(string employeeType, string probationPeriod, double limitMaxSalarySocialIns, double healthInsCompany, double grossSalary)
        {
            // 정규직 + 수습기간 X
            // 만약 급여 (VND 총액) > 사회보험상한액 = 사회보험상한액*건강보험(회사) 요율
            //그외 급여 (VND총액) * 건강보험(회사) 요율
            // 정규직 + 수습기간 X가 아니면 0
            // 계약직 X
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod)
                {
                    if (grossSalary > limitMaxSalarySocialIns)
                    {
                        result = limitMaxSalarySocialIns * healthInsCompany;
                    }
                    else
                    {
                        result = grossSalary * healthInsCompany;
                    }
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Same gate and cap as getUnemploymentInsEmployee, with the company rate.
        /// </summary>
        private long getUnemploymentInsCompany(string employeeType, string probationPeriod, string foreigner, double limitMaxSalarySocialIns, double unemploymentCompany, double grossSalary)
        {
            // 정규직 + 수습기간 X + 외국인 X
            // 만약 급여 (VND 총액) > 사회보험상한액 = 사회보험상한액*실업보험(회사) 요율
            //그외 급여 (VND총액) * 실업보험(회사) 요율
            // 정규직 + 수습기간 X + 외국인 X가 아니면 0

            // 계약직 X
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod && "0" == foreigner)
                {
                    if (grossSalary > limitMaxSalarySocialIns)
                    {
                        result = limitMaxSalarySocialIns * unemploymentCompany;
                    }
                    else
                    {
                        result = grossSalary * unemploymentCompany;
                    }
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Trade union follows the health insurance gate: type "0" outside probation, with the same
        /// salary limit.
        /// </summary>
        private long getTradeUnion(string employeeType, string probationPeriod, double limitMaxSalarySocialIns, double tradeUnionCompany, double grossSalary)
        {
            // 정규직 + 수습기간 X
            // 만약 급여 (VND 총액) > 사회보험상한액 = 사회보험상한액*노동조함비(회사) 요율
            //그외 급여 (VND총액) * 노동조합비(회사) 요율
            // 정규직 + 수습기간 X가 아니면 0
            // 계약직 X
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == probationPeriod)
                {
                    if (grossSalary > limitMaxSalarySocialIns)
                    {
                        result = limitMaxSalarySocialIns * tradeUnionCompany;
                    }
                    else
                    {
                        result = grossSalary * tradeUnionCompany;
                    }
                }
            }
            else if ("1" == employeeType)
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Adds the three company insurance amounts and the trade union amount.
        /// </summary>
        private long getTotalInsChargeCompany(double socialInsCompany, double healthInsCompany, double unemploymentInsCompany, double tradeUnion)
        {
            // 사회보험 근로자 부담액 + 건강보험 근로자 부담액 + 실업보험 근로자 부담액 + 노동조합비. 정규직만 있고 계약직은 X
            double result = socialInsCompany + healthInsCompany + unemploymentInsCompany + tradeUnion;

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Type "0" Gross: company insurance plus allowances and bonus plus actual salary. Type "0"
        /// Net: company insurance plus final pay, PIT and employee insurance. Type "1": total
        /// income plus PIT. Any other type: 0.
        /// </summary>
        private long getTotalCostToEmployerVND(string employeeType, string grossOrNet, double totalInsChargeCompany, double finalIncomeVND, double pIT, double totalInsChargeEmployee, double totalBonusAndAllowances, double actualSalaryVND, double totalIncome)
        {
            // 정규직 + Gross 일 때 4대보험 회사부담액 + 총수당합계 + 실급여금액
            // 정규직 + Gross 아닐 때 회사가 지출해야 하는 비용 = 최종수령 금액 + 원전세 + 4대 보험 사회보험 근로자부담액
            double result = 0;
            if ("0" == employeeType)
            {
                if ("0" == grossOrNet)
                {
                    result = totalInsChargeCompany + totalBonusAndAllowances + actualSalaryVND;
                }
                else
                {
                    result = totalInsChargeCompany + finalIncomeVND + pIT + totalInsChargeEmployee;
                }
            }
            else if ("1" == employeeType)
            {
                result = totalIncome + pIT;
            }
            else
            {

            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Same conversion as getFinalIncomeUSD: a zero rate becomes 1, and the result is rounded
        /// to two decimals.
        /// </summary>
        private double getTotalCostToEmployerUSD(double totalCostToEmployerVND, double exchangeRate1)
        {
            if (0 == exchangeRate1)
            {
                exchangeRate1 = 1;
            }

            double result = 0;
            result = totalCostToEmployerVND / exchangeRate1;

            return Math.Round(result, 2);
        }

        #endregion

        #region REPOSITORY

        /// <summary>
        /// Builds a date editor with the given format for display, editing and mask, Verdana 9
        /// fonts, and an empty null text.
        /// </summary>
        private RepositoryItemDateEdit getRepositoryItemDateEdit(string formatString)
        {
            RepositoryItemDateEdit edit = new RepositoryItemDateEdit();
            edit.HideSelection = true;
            edit.ShowDropDown = ShowDropDown.SingleClick;
            edit.ShowPopupShadow = true;
            edit.CloseUpKey = new KeyShortcut(Keys.Space);
            edit.AutoHeight = true;
            edit.ShowWeekNumbers = true;
            edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            edit.ValidateOnEnterKey = true;
            edit.DisplayFormat.FormatString = formatString;
            edit.EditFormat.FormatString = formatString;
            edit.EditMask = formatString;
            edit.Mask.EditMask = formatString;
            edit.Mask.UseMaskAsDisplayFormat = true;

            edit.Appearance.Font = new Font("Verdana", 9F);
            edit.Appearance.Options.UseFont = true;
            edit.AppearanceDropDown.Font = new Font("Verdana", 9F);
            edit.AppearanceDropDown.Options.UseFont = true;
            edit.AppearanceDropDownHeader.Font = new Font("Verdana", 9F);
            edit.AppearanceDropDownHeader.Options.UseFont = true;
            edit.AppearanceFocused.Font = new Font("Verdana", 9F);
            edit.AppearanceFocused.Options.UseFont = true;
            edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
            edit.AppearanceReadOnly.Options.UseFont = true;
            edit.NullText = string.Empty;

            return edit;
        }

        /// <summary>
        /// Numeric-mask text editor whose format string also serves as display format, for example
        /// N0 or N2. An empty culture name falls back to the current thread culture, so "vi-VN" has
        /// to be passed explicitly wherever that grouping is needed.
        /// </summary>
        private RepositoryItemTextEdit getRepositoryItemTextEdit(string formatString, string cultureName = "")
        {
            RepositoryItemTextEdit rpitExEdit = new RepositoryItemTextEdit();
            rpitExEdit.HideSelection = true;
            rpitExEdit.AutoHeight = true;
            rpitExEdit.ValidateOnEnterKey = true;
            rpitExEdit.Appearance.Font = new Font("Verdana", 9F);
            rpitExEdit.Appearance.Options.UseFont = true;
            rpitExEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
            rpitExEdit.AppearanceFocused.Options.UseFont = true;
            rpitExEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
            rpitExEdit.AppearanceReadOnly.Options.UseFont = true;

            rpitExEdit.DisplayFormat.FormatString = formatString;
            rpitExEdit.EditFormat.FormatString = formatString;
            rpitExEdit.Mask.EditMask = formatString;
            rpitExEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            if (string.Empty == cultureName)
                cultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            
            rpitExEdit.Mask.Culture = new System.Globalization.CultureInfo(cultureName);
            rpitExEdit.Mask.UseMaskAsDisplayFormat = true;

            return rpitExEdit;
        }

        /// <summary>
        /// Returns null when the name and value arrays differ in length. Otherwise it builds a
        /// NAME/VALUE table where value[i] is stored and name[i] is shown, with VALUE hidden in the
        /// popup.
        /// </summary>
        private RepositoryItemLookUpEdit getRepositoryItemLookUpEdit(string[] name, string[] value)
        {
            if (name.Length != value.Length)
                return null;

            RepositoryItemLookUpEdit rpitLookUpEdit = new RepositoryItemLookUpEdit();
            rpitLookUpEdit.HideSelection = true;
            rpitLookUpEdit.ShowHeader = false;
            rpitLookUpEdit.ShowPopupShadow = true;
            rpitLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
            rpitLookUpEdit.CloseUpKey = new KeyShortcut(Keys.Space);
            rpitLookUpEdit.AutoHeight = true;
            rpitLookUpEdit.Appearance.Font = new Font("Verdana", 9F);
            rpitLookUpEdit.Appearance.Options.UseFont = true;
            rpitLookUpEdit.AppearanceDropDown.Font = new Font("Verdana", 9F);
            rpitLookUpEdit.AppearanceDropDown.Options.UseFont = true;
            rpitLookUpEdit.AppearanceDropDownHeader.Font = new Font("Verdana", 9F);
            rpitLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
            rpitLookUpEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
            rpitLookUpEdit.AppearanceFocused.Options.UseFont = true;
            rpitLookUpEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
            rpitLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
            rpitLookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
            rpitLookUpEdit.NullText = string.Empty;
            rpitLookUpEdit.SearchMode = SearchMode.AutoComplete;
            rpitLookUpEdit.ValidateOnEnterKey = true;

            DataTable dt = new DataTable();
            dt.Columns.Add("NAME");
            dt.Columns.Add("VALUE");
            for (int i = 0; i < name.Length; ++i)
            {
                dt.Rows.Add(name[i], value[i]);
            }

            DataView dv = new DataView(dt);

            rpitLookUpEdit.DataSource = dv;
            rpitLookUpEdit.ForceInitialize();
            rpitLookUpEdit.PopulateColumns();
            rpitLookUpEdit.DisplayMember = "NAME";
            rpitLookUpEdit.ValueMember = "VALUE";

            for (int i = 0; i < rpitLookUpEdit.Columns.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo col = rpitLookUpEdit.Columns[i];
                if ("NAME" != col.FieldName)
                {
                    col.Visible = false;
                }
            }

            return rpitLookUpEdit;
        }

        /// <summary>
        /// Maps the configured language to a date format; KOR and any unknown language both use
        /// yyyy-MM-dd.
        /// </summary>
        private string getDateTimeFormat()
        {
            string sDateFormat = string.Empty;

            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    sDateFormat = "yyyy-MM-dd";
                    break;
                case "ENG":
                    sDateFormat = "MM-dd-yyyy";
                    break;
                case "VIET":
                    sDateFormat = "dd-MM-yyyy";
                    break;
                default:
                    sDateFormat = "yyyy-MM-dd";
                    break;
            }

            return sDateFormat;
        }

        #endregion

        #region GRID MULTI CHECKBOX

        /// <summary>
        /// Needs both handles to be non-negative. It replaces the whole selection with the range
        /// inside one BeginSelection/EndSelection pair, so the view updates once.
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

        /// <summary>
        /// Returns the handle from the view's hit test at the mouse point; points that hit no data
        /// row give negative handles.
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new System.Drawing.Point(x, y)).RowHandle;
        }

        #endregion

        #region DB

        /// <summary>
        /// Counts input-log rows whose body mentions any of the three setter names. It returns 0
        /// when the query yields no table or no row.
        /// </summary>
        private int getLogDataInputCount()
        {
            int iCount = 0;

            string sQuery = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setEmployee_info%' or BODY like '%setEmployee_Salary%' or BODY like '%setCompany_Salary%'";

            DataSet ds = Net_Procedur.Instance.execute(sQuery, Net_DB.Net_DB_Company);
            if (null != ds && 0 < ds.Tables.Count && 0 < ds.Tables[0].Rows.Count)
            {
                iCount = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }

            return iCount;
        }
		#endregion

		/// <summary>
		/// Each time the popup opens, it is made resizable with a requested width of 2000 and a
		/// minimum size of 250 by 100.
		/// </summary>
		private void lookUpEdit_Salary_YearMonth_Popup(object sender, EventArgs e)
		{
			lookUpEdit_Salary_YearMonth.Properties.PopupSizeable = true;
			lookUpEdit_Salary_YearMonth.Properties.PopupWidth = 2000;
			System.Drawing.Size size = new System.Drawing.Size(250, 100);
			lookUpEdit_Salary_YearMonth.Properties.PopupFormMinSize = size;
		}
	}
}
