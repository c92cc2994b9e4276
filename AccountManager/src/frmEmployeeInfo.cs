/*
 * Shows the company's employee records in an editable DevExpress grid and writes changes back
 * through stored procedures. getData loads the rows, and setGridData binds them while keeping the
 * user's focus, find text and column filters; setGridControlAttribute then assigns a cell editor,
 * width and alignment to each column. The nav bar and the keyboard both lead to the same three
 * actions: add a blank row, save every changed row, or delete the focused row. Rows are checked
 * twice: per cell while typing, which only warns, and again for the whole table before saving,
 * which blocks the save. iInputDataCount is written on Deactivate and read on Activated, so the
 * grid reloads when the input log has grown in between.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Locations;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;


using ValvaVio;
using Microsoft.Win32;
using Utils;
using HideableGroupRowFooters;

#endregion

namespace AccountManager
{
    public partial class frmEmployeeInfo : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// Number of matching input-log rows counted at the last Deactivate. It starts at 0, so the
        /// first Activated reloads the grid if the log already has any matching row.
        /// </summary>
        private int iInputDataCount = 0;

        #region init

        /// <summary>
        /// Default entry: the grid is editable, and the Shown handler loads the data.
        /// </summary>
        public frmEmployeeInfo()
        {
            // InitializeComponent must run first, because init subscribes to events on grdView and
            // ucGridNavBar1, which exist only after it.
            this.InitializeComponent();
            this.init();
        }

        /// <summary>
        /// Set only by the name-taking constructor. When true, Shown skips its load, every column
        /// has AllowEdit off, and Escape closes the form.
        /// </summary>
        private bool isWindowsMode = false;
        public frmEmployeeInfo(string employeeName)
        {
            this.InitializeComponent();
            this.init();

            // Opened for one employee: the find panel is pre-filled with the name, and focus moves
            // to the first row whose NAME matches exactly (or -1 if none). isWindowsMode then
            // makes the grid read-only and lets Escape close the form. The data is loaded here,
            // since the Shown handler loads none in this mode.
            this.isWindowsMode = true;
            this.grdView.FindFilterText = employeeName;
            this.getData(this.gridControl);
            // getGridRowIndex returns a position in the underlying DataTable, and that position is
            // used here directly as the grid's row handle.
            int selRowIndex = this.getGridRowIndex(employeeName);

            this.grdView.Focus();
            this.grdView.FocusedRowHandle = selRowIndex;

            this.Size = new Size(1024, 500);
        }

        /// <summary>
        /// Shared setup for both constructors: font, event wiring, grid options, then the nav bar.
        /// The save button's caption gets an "(S)" suffix, which matches the Ctrl+S key handled in
        /// frmEmployeeInfo_KeyDown.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();

            this.initControl();

            this.ucGridNavBar1.init(AccessMenuCode.EMPLOYEE_INFO);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup1", true);
            // Only simpleButton1 stays visible, and it acts as Save. Deleting is done through the
            // nav bar's delete event or the Delete and Ctrl+D keys.
            this.ucGridNavBar1.setControlVisible(this.ucGridNavBar1, "simpleButton2", false);
            this.ucGridNavBar1.setControlText(this.ucGridNavBar1, "simpleButton1", LanguageManager.Instance.getLanguage("TIT_SAVE", true) + "(S)");
            this.ucGridNavBar1.showGroup("navBarGroup2");

        }
        
        /// <summary>
        /// Sets the grid options that must be in place before any data arrives. The column menu is
        /// turned off, the find panel is forced open without a close button, and the auto-filter
        /// row is shown. setGridData restores filters by writing into that auto-filter row.
        /// </summary>
        private void initControl()
        {
            this.grdView.OptionsMenu.EnableColumnMenu = false;

            // Only opened when hidden. Setting ShowCloseButton to false keeps the panel on screen,
            // so grdView_Layout can always find its text box.
            if (!this.grdView.IsFindPanelVisible)
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }

            this.grdView.OptionsView.ShowAutoFilterRow = true;
        }
        #endregion        

        #region ucGridNavBar1
        /// <summary>
        /// The nav bar's "insert" event saves the grid here rather than adding a row. Rows are
        /// added with the Down key on the last row, through addEmployeeInfoRow.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            saveEmployeeInfo();
        }

        /// <summary>
        /// Deletes the focused row while the wait form is shown. Any exception is reported in a
        /// message box, and the finally block always closes the wait form.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            Common.ShowWaitForm(this);

            try
            {
                // 사원정보
                if (null != this.grdView)
                {
                    this.deleteEmployeeInfoRow(grdView.FocusedRowHandle);
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error");
            }
            finally
            {
                Common.CloseWaitForm();
            }
            
        }

        /// <summary>
        /// Hands the employee list to ReportManager's preview, in the culture passed in by the nav
        /// bar. If that culture equals the configured one, the form's own grid is passed as is.
        /// Otherwise the country is switched, the data is reloaded into the preview grid so
        /// captions come out in the new language, and the preview copies the main grid's column
        /// visibility. The finally block switches back to the configured culture even if building
        /// the report fails.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            // A null table means no DataSource has been bound yet. An empty table shows the "no
            // print data" message instead.
            if (null == dt) return;

            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info");
                return;
            }

            bool bSame = Config.Instance.configData.languages == cultureName ? true : false;
            string native_culture = Config.Instance.configData.languages;

            try
            {                
                if (!bSame)
                {

                    Common.SetCountry(cultureName);
                    this.getData(ReportManager.Instance.Preview.gridControl);
                    // DetectingColumnsIsVisible is given native_culture, the language the main
                    // grid's captions were built in. The preview grid was just loaded in
                    // cultureName.
                    CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(this.gridControl, native_culture));
                }
                else
                {
                    ReportManager.Instance.Preview.gridControl = this.gridControl;
                }

                // The report is tagged with today's date, formatted as a short date string in the
                // current culture.
                ReportManager.Instance.SetReportDataManagement(ReportCode.StaffBasicInfoExcel_frmstaffBasicInfoExcel, DateTime.Now.ToShortDateString());

            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error");
            }
            finally
            {
                // bSame was computed before any switch, so the culture is restored only when it
                // was actually changed.
                if (!bSame)
                {
                    Common.SetCountry(native_culture);
                }
            }            
        }

        /// <summary>
        /// Wires the form, the grid and the nav bar to this class's handlers. It is called once
        /// from init. Calling it a second time would add every handler again, so each event would
        /// run twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmEmployeeInfo_Shown);
            this.Activated += new EventHandler(frmEmployeeInfo_Activated);
            this.Deactivate += new EventHandler(frmEmployeeInfo_Deactivate);
            this.LocationChanged += new EventHandler(frmProdutInput_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmEmployeeInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmEmployeeInfo_KeyDown);

            // Every width change is saved at once for the whole grid, so the next
            // setGridControlAttribute can restore the widths.
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);                
            // Layout fires often, so grdView_Layout re-attaches its find-panel key handler on each
            // call. It removes the handler first to avoid stacking duplicates.
            this.grdView.Layout += new EventHandler(this.grdView_Layout);
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            
            this.ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
          
        }

        /// <summary>
        /// Refreshes the texts outside the grid. The grid's own captions are set in
        /// setLanguageforGridControl, which getData calls.
        /// </summary>
        private void setLanguageforControls()
        {                        
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_44", true);

            this.ucGridNavBar1.changeLanguage(this.grdView, "");
            this.ucGridNavBar1.setControlText(this.ucGridNavBar1, "simpleButton1", LanguageManager.Instance.getLanguage("TIT_SAVE", true) + "(S)");
            // simpleButton2 is hidden in init. Its text is also cleared here on every language
            // change.
            this.ucGridNavBar1.setControlText(this.ucGridNavBar1, "simpleButton2", string.Empty);
        }

        //# 그리드에서 쓰이는 텍스트를 설정한.
        private void setLanguageforGridControl(GridControl grid)
        {
            // Casts DefaultView to GridView, so it expects a grid-style view. Without a grid or a
            // view it does nothing.
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;
            // Auto width is turned off and the horizontal scroll bar is always shown, so the
            // widths set per column are kept and a wide table scrolls instead of being squeezed.
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            foreach (GridColumn column in gridView.Columns)
            {
                // Each column's field name doubles as its language key, for example
                // "EMPLOYEE_CODE". Only visible columns are resized by Common.SetWithForGird from
                // the grid's font.
                column.Caption = LanguageManager.Instance.getLanguage(column.FieldName, true);
                if (column.Visible)
                {
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }
        #endregion        

        #region Common
        
        /// <summary>
        /// Does nothing while the form is hidden. When visible it reloads the data, which rebuilds
        /// the columns and captions, then refreshes the other texts.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                this.getData(this.gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the DataTable behind the grid's DataView, or null before any data is bound.
        /// Indices in this table follow the table's own order, so they include rows that the find
        /// panel or the auto-filter row hides.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                dt = ((System.Data.DataView)gridControl.DataSource).Table;
            }
            return dt;
        }

        /// <summary>
        /// Border drawing is handed to MyFormPainter, built from this form and its LookAndFeel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }
        #endregion Common

        #region event
        /// <summary>
        /// In the normal mode the first load happens here, and an empty result is given one blank
        /// row to type into. In windows mode the constructor has already loaded the data.
        /// </summary>
        private void frmEmployeeInfo_Shown(object sender, EventArgs e)
        {
            if(!this.isWindowsMode)
            {
                getData(this.gridControl);
                if(this.grdView.RowCount == 0) addEmployeeInfoRow();
            }

            setLanguageforControls();
        }

        /// <summary>
        /// Runs on every activation, not only on the first. getLogDataInputCount queries the
        /// database each time, and a reload happens only when the count is higher than the snapshot
        /// taken on Deactivate.
        /// </summary>
        private void frmEmployeeInfo_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                int iInputDataCountChanged = getLogDataInputCount();
                // Example: 12 matching log rows were counted at Deactivate and 13 are counted now,
                // so the grid reloads. If the count stays at 12 or drops, the current grid, with
                // any unsaved edits, is kept.
                if (iInputDataCountChanged > this.iInputDataCount)
                {
                    getData(this.gridControl);
                }

                this.ucGridNavBar1.getVisibleInfo();
            }            
        }

        /// <summary>
        /// Takes the snapshot that the next Activated compares against.
        /// </summary>
        private void frmEmployeeInfo_Deactivate(object sender, EventArgs e)
        {
            this.iInputDataCount = getLogDataInputCount();
        }

        /// <summary>
        /// Moving the form or closing it both close the tooltip that Ne_ToolTip is showing now.
        /// </summary>
        private void frmProdutInput_LocationChanged(object sender, EventArgs e)
        {
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmEmployeeInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form before the grid.
        /// e.KeyData includes modifiers, so Shift+Down, for example, matches no case. Insert and
        /// Ctrl+S both save. Delete and Ctrl+D both delete. Ctrl+E and Ctrl+R are caught here but
        /// do nothing.
        /// </summary>
        private void frmEmployeeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyData;
            switch (keyCode)
            {
                case Keys.Escape:
                    if (this.isWindowsMode)
                    {
                        this.Close();
                    }
                    break;
                // Down adds a row only when addEmployeeInfoRow's own conditions hold. Otherwise it
                // returns early, and the key still moves the grid's focus as usual.
                case Keys.Down: this.addEmployeeInfoRow();
                    break;
                case Keys.Insert: ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete: ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Q | Keys.Control: this.Close();
                    break;
                // Ctrl+F calls ShowFindPanel again. initControl has already opened the panel and
                // taken away its close button.
                case Keys.F | Keys.Control: this.grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control: ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.S | Keys.Control:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.D | Keys.Control:
                    ucGridNavBar1_NavBarDelete();
                    break;                    
                case Keys.F3: this.ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.E | Keys.Control:
                    break;
                case Keys.R | Keys.Control:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Collects the width of every column by its position in Columns and stores the array under
        /// this form's menu code and the view's name. setGridControlAttribute reads it back by each
        /// column's AbsoluteIndex.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] iWidth = new int[this.grdView.Columns.Count];
            for (int column = 0; column < this.grdView.Columns.Count; column++)
            {
                GridColumn gridColumn = this.grdView.Columns[column];

                iWidth[column] = gridColumn.Width;
            }

            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.EMPLOYEE_INFO, this.grdView.Name, iWidth);
        }

        /// <summary>
        /// Finds the find panel's text box through its layout, as the third item (index 2) of the
        /// FindControl's LayoutControl. The handler is removed before it is added, so it stays
        /// attached exactly once however many times Layout fires.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                var findControl = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                var layoutControl = findControl.Controls[0] as LayoutControl;
                var mru = (layoutControl.Items[2] as LayoutControlItem).Control as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }

        }

        /// <summary>
        /// Tab in the find box is turned into a Down key sent to the same MRUEdit. BeginInvoke
        /// queues the SendKey to run after the current key message has been handled.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }

        /// <summary>
        /// Colors each row by the state of its DataRow: dark gray for added rows, yellow for
        /// modified ones, and BackColor2 for the rest. BackColor is always set, so a row shows its
        /// normal color again after it is saved and reloaded. Rows with no DataRowView, such as the
        /// auto-filter row, are left alone.
        /// </summary>
        public void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            DataRowView dv = (DataRowView)grdView.GetRow(e.RowHandle);

            if (null != dv)
            {
                Color backgroundColor = e.Appearance.BackColor2;
                if (System.Data.DataRowState.Added == dv.Row.RowState)
                    backgroundColor = Color.DarkGray;
                else if (System.Data.DataRowState.Modified == dv.Row.RowState)
                    backgroundColor = Color.Yellow;
                else
                    backgroundColor = e.Appearance.BackColor2;

                e.Appearance.BackColor = backgroundColor;
            }
        }

        #endregion

        #region gridControl

        /// <summary>
        /// Calls the employee stored procedure with a single empty-string argument and binds the
        /// first returned table to the grid given. Errors go to a message box. The finally block
        /// always reapplies captions and closes the wait form. The main grid's background is set to
        /// white even when another grid, such as the report preview, was loaded.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);

            try
            {
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetEmployee_info, Net_DB.Net_DB_Company, new object[] { string.Empty });
                // A null DataSet or one with no tables leaves the grid's current data in place,
                // though the captions are still refreshed.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv, true);
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }

            this.gridControl.BackColor = Color.White;
        }

        /// <summary>
        /// Rebinds the grid and keeps what the user was looking at. It remembers the focused row
        /// handle and the active column filters, binds the new view, rebuilds and styles the
        /// columns, then restores focus if that row still exists. Each saved filter is written back
        /// into the auto-filter row of the column with the same field name. Example: focus was on
        /// handle 5 and the reload returns 4 rows, so focus is left where the grid puts it.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            
            GridView gridView = (GridView) grid.DefaultView;

            // The filters are copied before binding, because PopulateColumns creates new column
            // objects and the old filter entries would be lost.
            int focusedRowHandle = gridView.FocusedRowHandle;

            //(1) 적용된 필터가 유지되게 수정
            ViewColumnFilterInfo[] view = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int column = 0; column < gridView.ActiveFilter.Count; column++)
            {
                var active = gridView.ActiveFilter[column];
                view[column] = active;
            }
            if (bDataProcess) this.setDataProcess(dv);

            // Any RowFilter on the DataView is cleared. Filtering is left to the find panel and
            // the auto-filter row, which are restored below.
            dv.RowFilter = string.Empty;
            
            grid.DataSource = dv;
            gridView.PopulateColumns();
            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = false;
            // Reapplying the current find text keeps a search the user typed in force after the
            // reload.
            gridView.ApplyFindFilter(gridView.FindFilterText); //-검색 되어있는 상태를 유지하기 위해서.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);
            
            if (focusedRowHandle >= 0 && gridView.RowCount > focusedRowHandle) gridView.FocusedRowHandle = focusedRowHandle;

            for (int column = 0; column < view.Length; column++)
            {                
                var active = view[column];
                // Restores a filter only if a column with the same field name exists after the
                // reload. The value goes into the auto-filter row cell, which filters the grid
                // again.
                GridColumn col = gridView.Columns[active.Column.FieldName];
                if (col != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, active.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {            
        }

        /// <summary>
        /// Sets up every known column by field name: it hides the key columns, assigns an editor
        /// with a length limit, a date format or a lookup, pins the identifying columns to the
        /// left, and then applies saved widths, editability and alignment. Columns whose names are
        /// missing are skipped, except EMPLOYEE_NO and IS_DEL, which are looked up through the
        /// indexer and hidden without a null check.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView) grid.DefaultView;

            gridView.Columns["EMPLOYEE_NO"].Visible = false;            
            gridView.Columns["IS_DEL"].Visible = false;

            GridColumn column = null;
            column = gridView.Columns.ColumnByFieldName("STT");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                // STT is moved to absolute index 0 and pinned left, together with EMPLOYEE_CODE
                // and NAME, so these columns stay visible during horizontal scrolling.
                column.AbsoluteIndex = 0;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                column.ColumnEdit = edit;
                column.Fixed = FixedStyle.Left;
            }

            column = gridView.Columns.ColumnByFieldName("EMPLOYEE_CODE");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                // item_Leave runs when the code editor loses focus and warns about a code that
                // already appears in another row.
                edit.Leave += new EventHandler(item_Leave);
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 100;
                column.ColumnEdit = edit;
                column.Fixed = FixedStyle.Left;
            }

            column = gridView.Columns.ColumnByFieldName("NAME");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 100;
                column.ColumnEdit = edit;
                column.Fixed = FixedStyle.Left;
            }

            column = gridView.Columns.ColumnByFieldName("JOINING_DATE");
            if (null != column)
            {
                // The format depends on the configured language, from getDateTimeFormat. It is
                // used for display, editing and the mask, so what the user types and what is shown
                // match.
                string sDate = this.getDateTimeFormat();
                RepositoryItemDateEdit edit = new RepositoryItemDateEdit();
                // The handler warns when the joining date is on or after the row's resign date. It
                // does not undo the edit.
                edit.EditValueChanged += new EventHandler(item_JoiningDate_EditValueChanged);
                edit.HideSelection = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.ShowPopupShadow = true;
                // Space closes the date drop-down.
                edit.CloseUpKey = new KeyShortcut(Keys.Space);
                edit.AutoHeight = true;
                edit.ShowWeekNumbers = true;
                edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                edit.ValidateOnEnterKey = true;
                edit.DisplayFormat.FormatString = sDate;
                edit.EditFormat.FormatString = sDate;
                edit.EditMask = sDate;
                edit.Mask.EditMask = sDate;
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
                column.ColumnEdit = edit;
                column.DisplayFormat.FormatType = FormatType.DateTime;
                column.DisplayFormat.FormatString = sDate;
            }

            column = gridView.Columns.ColumnByFieldName("RESIGN_DATE");
            if (null != column)
            {
                string sDate = this.getDateTimeFormat();
                RepositoryItemDateEdit edit = new RepositoryItemDateEdit();
                // Same check as for JOINING_DATE, from the resign side.
                edit.EditValueChanged += new EventHandler(item_ResignDate_EditValueChanged);
                edit.HideSelection = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.ShowPopupShadow = true;
                edit.CloseUpKey = new KeyShortcut(Keys.Space);
                edit.AutoHeight = true;
                edit.ShowWeekNumbers = true;
                edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                edit.ValidateOnEnterKey = true;
                edit.DisplayFormat.FormatString = sDate;
                edit.EditFormat.FormatString = sDate;
                edit.EditMask = sDate;
                edit.Mask.EditMask = sDate;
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
                column.ColumnEdit = edit;
                column.DisplayFormat.FormatType = FormatType.DateTime;
                column.DisplayFormat.FormatString = sDate;
            }

            column = gridView.Columns.ColumnByFieldName("SEX");
            if (null != column)
            {
                // Stores "1" or "2" in the cell and shows the translated MAN or WOMAN text.
                // addEmployeeInfoRow sets new rows to "1".
                string[] name = new string[2] { LanguageManager.Instance.getLanguage("MAN", true), LanguageManager.Instance.getLanguage("WOMAN", true) };
                string[] value = new string[2] { "1", "2" };
                column.ColumnEdit = this.getRepositoryItemLookUpEdit(name, value);
            }

            column = gridView.Columns.ColumnByFieldName("ID_NUMBER");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 50;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("DEPARTMENT_CD");
            if (null != column)
            {
                RepositoryItemLookUpEdit edit = new RepositoryItemLookUpEdit();
                edit.HideSelection = true;
                edit.ShowHeader = false;
                edit.ShowPopupShadow = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.CloseUpKey = new KeyShortcut(Keys.Space);
                edit.AutoHeight = true;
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
                edit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                edit.NullText = string.Empty;
                edit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                edit.ValidateOnEnterKey = true;
                // Shows the NAME of each entry from CommonFunc.원가대상정보 and stores its VALUE. New
                // rows get "A001" from addEmployeeInfoRow, which displays only if such a VALUE
                // exists in that source.
                edit.DataSource = CommonFunc.원가대상정보;
                edit.ForceInitialize();
                edit.PopulateColumns();
                edit.DisplayMember = "NAME";
                edit.ValueMember = "VALUE";

                for (int column_num = 0; column_num < edit.Columns.Count; column_num++)
                {
                    LookUpColumnInfo info = edit.Columns[column_num];
                    // Every lookup column except NAME is hidden, so the drop-down lists names
                    // only.
                    if ("NAME" != info.FieldName) info.Visible = false;
                }

                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("MOBILE_PHONE");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 50;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("BANK_NAME");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 100;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("BANK_ACCOUNT_NUMBER");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 100;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("ADDRESS");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 100;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("PERMANENT_ADDRESS");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 100;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("EMAIL");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 50;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("PERSONAL_TAX_CODE");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 50;
                column.ColumnEdit = edit;
            }

            column = gridView.Columns.ColumnByFieldName("PERSONAL_INSURANCE_CODE");
            if (null != column)
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font("Verdana", 9F);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9F);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.MaxLength = 50;
                column.ColumnEdit = edit;
            }
            
            // 너비
            int[] width = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.EMPLOYEE_INFO, gridView.Name);
            foreach (GridColumn data in gridView.Columns)
            {
                if (null != width && width.Length > data.AbsoluteIndex && data.AbsoluteIndex >= 0)
                {
                    data.Width = width[data.AbsoluteIndex];
                }

                // In windows mode every column becomes read-only, which is what makes the
                // single-employee view a viewer.
                data.OptionsColumn.AllowEdit = !this.isWindowsMode;

                // Numeric columns are right-aligned. All other columns may merge equal
                // neighbouring cells and get centered headers.
                if (FormatType.Numeric == data.DisplayFormat.FormatType)
                {
                    data.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    data.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                }
                else
                {
                    data.OptionsColumn.AllowMerge = DefaultBoolean.True;
                    data.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Warns when the typed employee code equals the code of another row in the table. The
        /// focused row handle is compared with table indices to skip the row being edited. It only
        /// shows a message. checkDuplicateEmployeeCode is the check that blocks a save.
        /// </summary>
        public void item_Leave(object sender, EventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            // An empty code is not checked here. checkEmployeeInfo handles missing codes at save
            // time.
            if (string.Empty == edit.Text) return;
            DataTable dt = this.getDataTable();
            if (null == dt) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (grdView.FocusedRowHandle != i && edit.Text == row["EMPLOYEE_CODE"].ToString())
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_DUP_EMPCODE", true), "info");
                    return;
                }
            }
        }

        /// <summary>
        /// Warns, without blocking, when the new joining date is on or after the resign date stored
        /// in the focused row. With no resign date there is nothing to compare. The DateTime.Now
        /// default is only used in the comparison when a resign date exists, and then it has been
        /// replaced.
        /// </summary>
        public void item_JoiningDate_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit edit = (DateEdit)sender;

            DataTable dt = this.getDataTable();
            if (null == dt) return;            

            // The focused row handle is used as an index into the DataTable, so the row read here
            // is the one at that table position.
            DataRow drCur = dt.Rows[grdView.FocusedRowHandle];
            if (null == drCur) return;

            DateTime teJoiningDate = edit.DateTime;
            DateTime teReignDate = DateTime.Now;

            if (!string.IsNullOrEmpty(drCur["RESIGN_DATE"].ToString())) teReignDate = (DateTime)drCur["RESIGN_DATE"];

            if (!string.IsNullOrEmpty(drCur["RESIGN_DATE"].ToString()) && teJoiningDate >= teReignDate)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_WRONG_JOINING_DATE_RESIGN_DATE", true), "info");
            }
        }

        /// <summary>
        /// Mirror of the joining-date handler. It compares the new resign date with the row's
        /// stored joining date and warns if the joining date is the same day or later.
        /// </summary>
        public void item_ResignDate_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit edit = (DateEdit)sender;

            DataTable dt = this.getDataTable();
            if (null == dt) return;

            DataRow drCur = dt.Rows[grdView.FocusedRowHandle];
            if (null == drCur) return;

            DateTime teJoiningDate = DateTime.Now;
            DateTime teReignDate = edit.DateTime;

            if (!string.IsNullOrEmpty(drCur["JOINING_DATE"].ToString())) teJoiningDate = (DateTime)drCur["JOINING_DATE"];

            if (!string.IsNullOrEmpty(drCur["JOINING_DATE"].ToString()) && teJoiningDate >= teReignDate)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_WRONG_JOINING_DATE_RESIGN_DATE", true), "info");
            }
        }

        /// <summary>
        /// Rebuilds summaries for numeric columns: a Sum per group and a Sum in the footer, which
        /// setLanguageforGridControl turns on. sFormat stays empty, so both items use the pattern
        /// "{0:}". Columns of any other type get no summary.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;
            gridView.GroupSummary.Clear();
            string sFormat = string.Empty;

            foreach (GridColumn column in gridView.Columns)
            {
                if (FormatType.Numeric == column.DisplayFormat.FormatType)
                {
                    GridGroupSummaryItem item = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, column, "{0:" + sFormat + "}");
                    gridView.GroupSummary.Add(item);

                    column.Summary.Clear();
                    GridColumnSummaryItem itemColumn = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, "{0:" + sFormat + "}");
                    column.Summary.Add(itemColumn);
                }
            }
        }

        /// <summary>
        /// Returns true when the row at rowIndex has an employee code, name, joining date and sex.
        /// Missing or DBNull values become empty strings through ToString. In save mode
        /// (addEmployeeInfoRow false) one exception is allowed: the last row may have an empty
        /// code, and saveEmployeeInfo(DataRow) then skips it. Example: in 3 rows the third has no
        /// code, so rowIndex 2 and Count 3 pass. A missing code in row 1 still fails. An index past
        /// the end returns false.
        /// </summary>
        private bool checkEmployeeInfo(int rowIndex, bool addEmployeeInfoRow = false)
        {
            DataTable dt = this.getDataTable();
            if (null == dt) return false;
            if (dt.Rows.Count <= rowIndex) return false;

            DataRow dr = dt.Rows[rowIndex];
            string employeeCode = dr["EMPLOYEE_CODE"].ToString();
            string name = dr["NAME"].ToString();
            string joiningDate = dr["JOINING_DATE"].ToString();
            string resignDate = dr["RESIGN_DATE"].ToString();
            string sex = dr["SEX"].ToString();
            string idNumber = dr["ID_NUMBER"].ToString();
            string departmentCD = dr["DEPARTMENT_CD"].ToString();
            string mobilePhone = dr["MOBILE_PHONE"].ToString();
            string bankName = dr["BANK_NAME"].ToString();
            string bankAccountNumber = dr["BANK_ACCOUNT_NUMBER"].ToString();
            string address = dr["ADDRESS"].ToString();
            string permanentAddress = dr["PERMANENT_ADDRESS"].ToString();
            string email = dr["EMAIL"].ToString();
            string personalTaxCode = dr["PERSONAL_TAX_CODE"].ToString();
            string personalInsuranceCode = dr["PERSONAL_INSURANCE_CODE"].ToString();

            // Only these four fields are required. The other values are read into locals but never
            // checked.
            if (string.Empty == employeeCode || string.Empty == name || string.Empty == joiningDate || string.Empty == sex)
            {
                if (!addEmployeeInfoRow)                
                {
                    if (string.Empty == employeeCode && dt.Rows.Count == rowIndex + 1)
                    {                        
                        return true;
                    }
                }
                return false;
            }
            
            return true;
        }
                
        /// <summary>
        /// Adds one blank employee row, but only when the grid is empty or the focus is on the last
        /// row. It does nothing while a lookup cell is being edited, and nothing if any existing
        /// row is incomplete. A second press therefore adds nothing until the new row has its code
        /// and name filled in.
        /// </summary>
        private void addEmployeeInfoRow()
        {
            if (0 != this.grdView.RowCount) //-사원 정보가 하나도 없을 수 있다. 최초 실행시...
            {
                if(this.grdView.FocusedRowHandle != this.grdView.RowCount - 1) //-가장 마지막 행에서만 수행해지도록 수정 - 탭키는 무시한다.
                {
                    return;
                }
            }

            if (null != this.grdView.FocusedColumn && null != this.grdView.FocusedColumn.ColumnEdit)
            {
                Type type = this.grdView.FocusedColumn.ColumnEdit.GetType();
                // Editors are compared by type name, so this matches RepositoryItemLookUpEdit
                // itself (the SEX and DEPARTMENT_CD editors), not subclasses with other names.
                if (this.grdView.IsEditing && typeof(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).Name == type.Name)
                {
                    return;
                }
            }
            
            DataTable dt = this.getDataTable();
            if (null == dt) return;           

            // Add mode is used here, so even an incomplete last row stops a new row from being
            // added.
            for (int row = 0; row < dt.Rows.Count; row++)
            {                
                if (!checkEmployeeInfo(row, true))
                {
                    return;
                }
            }
                        
            // The new row gets defaults before it shows: today as the joining date, sex "1", not
            // deleted, and department "A001". Only the code and the name remain for the user to
            // fill in.
            dt.Rows.Add();            
            DataRow dr = dt.Rows[dt.Rows.Count - 1];
            dr.BeginEdit();
            dr["JOINING_DATE"] = DateTime.Today;
            dr["SEX"] = "1";
            dr["IS_DEL"] = "0";
            dr["DEPARTMENT_CD"] = "A001";
            dr.EndEdit();
                        
        }

        /// <summary>
        /// Deletes the row at the given grid row handle. It does nothing while a cell is being
        /// edited or when the grid is empty.
        /// </summary>
        private void deleteEmployeeInfoRow(int rowIndex)
        {
            if (this.grdView.IsEditing) return;
            if (this.grdView.RowCount == 0) return;
            
            DataRowView drv = (System.Data.DataRowView)grdView.GetRow(rowIndex);
            if (null != drv)
            {
                bool bFindRow = false;
                string employeeNo = drv.Row["EMPLOYEE_NO"].ToString();
                // A row with no EMPLOYEE_NO has not been stored yet, so it is removed from the
                // table locally without asking and no database call is made.
                if (string.Empty == employeeNo)
                {
                    bFindRow = true;
                }
                else
                {
                    if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_DELETE_EMPLOYEE", true),
                                                                 "Question",
                                                                 Utils.MessageBoxExButton.OKCancel) == Utils.MessageBoxExResult.OK)
                    {
                        // After confirmation the employee's salary rows are deleted and the
                        // employee row is marked IS_DEL = 1, so the employee record itself stays
                        // in the database. Cancel changes nothing.
                        int employeeNoValue = StringEx.ToInt32(employeeNo);
                        string query = "DELETE FROM employee_salary_info WHERE EMPLOYEE_NO = " + employeeNoValue.ToString();                            
                        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                        query = "UPDATE employee_info SET IS_DEL = 1 WHERE EMPLOYEE_NO = " + employeeNoValue.ToString();
                        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                        // Reloads the grid, then adds a blank row if the list is now empty, as the
                        // Shown handler does.
                        getData(this.gridControl);
                        if (this.grdView.RowCount == 0) addEmployeeInfoRow();
                    }
                }

                if (bFindRow)
                {
                    drv.Delete();
                }
            }
        }

        /// <summary>
        /// Saves the whole grid in three steps: every row must pass checkEmployeeInfo in save mode,
        /// no two rows may share a trimmed code, then each row is written by its state. The grid is
        /// then reloaded, which resets every row's state, and the focused row is restored if it
        /// still exists. Each early return closes the wait form before showing its message.
        /// </summary>
        private void saveEmployeeInfo()
        {
            Common.ShowWaitForm(this);

            DataTable dt = this.getDataTable();
            if (null == dt)
            {
                Common.CloseWaitForm();
                return;
            }

            //(1) 체크
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                if (!checkEmployeeInfo(row, false))
                {
                    Common.CloseWaitForm();
                    // The row number is one-based. The first failing table row at index 0 is
                    // reported as "Row : 1".
                    string message = LanguageManager.Instance.getLanguage("MSG_NOT_OK_EMPLOYEE", true)  + "\r\n[Row : " + (row + 1).ToString() + "]";
                    Ne_MessageBox.Instance.show(message, "info");
                    return;
                }
            }


            int focusedRowHandle = grdView.FocusedRowHandle;

            // The focused row handle is saved before this check. If duplicates are found, nothing
            // is saved and the grid keeps the user's unsaved edits.
            if (checkDuplicateEmployeeCode())
            {
                Common.CloseWaitForm();
                return;
            }
            
            //(2) 사원 정보
            foreach (DataRow dr in dt.Rows)
            {
                // Rows are written one at a time. A row rejected by the date check inside
                // saveEmployeeInfo(DataRow) is skipped, and the rows after it are still saved.
                saveEmployeeInfo(dr);
            }

            getData(this.gridControl);
            if (focusedRowHandle >= 0 && grdView.RowCount > focusedRowHandle) grdView.FocusedRowHandle = focusedRowHandle;

            Common.CloseWaitForm();
        }

        private bool checkDuplicateEmployeeCode()
        {
            // Compares every pair of table rows by trimmed code, so "E01" and "E01 " count as
            // duplicates. The later row of the first pair found is reported, one-based.
            DataTable dt = this.getDataTable();
            if (null == dt) return false;
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {               
                string empCode = dt.Rows[i]["EMPLOYEE_CODE"].ToString().Trim();
                for (int j = i + 1; j < dt.Rows.Count; j++)
                {
                    string nextCode = dt.Rows[j]["EMPLOYEE_CODE"].ToString().Trim();
                    if (nextCode == empCode)
                    {
                        string message = LanguageManager.Instance.getLanguage("MSG_DUP_EMPCODE", true)  + "\r\n[" + LanguageManager.Instance.getLanguage("Rows", true) + " : " + (j + 1).ToString() + "]";
                        Ne_MessageBox.Instance.show(message, "info");
                        return true;
                    }
                }                
            }

            return false;
        }

        /// <summary>
        /// Chooses the procedure mode from the row's state: "1" for added rows and "2" for modified
        /// ones, each filled from the row's columns. Unchanged rows are marked with an empty code,
        /// which makes the method return at once. Deleted rows leave pcsType empty, so nothing is
        /// sent for them.
        /// </summary>
        private void saveEmployeeInfo(DataRow row)
        {
            if (null == row) return;

            string pcsType = string.Empty;
            Employee_info currentEmployeeInfo = new Employee_info();
            
            switch (row.RowState)
            {
                case System.Data.DataRowState.Added:
                    this.getEmployeeInfoData(row, ref currentEmployeeInfo);
                    pcsType = "1";
                    break;
                case System.Data.DataRowState.Modified:
                    this.getEmployeeInfoData(row, ref currentEmployeeInfo);
                    pcsType = "2";
                    break;
                case System.Data.DataRowState.Deleted:
                    // 델리트의 경우
                    break;
                case System.Data.DataRowState.Unchanged:
                    currentEmployeeInfo.employeeCode = string.Empty;
                    // 변경이 없는 경우
                    break;
                case System.Data.DataRowState.Detached | System.Data.DataRowState.Unchanged:
                    // 변경이 없는 경우
                    break;
                default:
                    break;
            }

            // Also skips an added last row whose code is still empty, which checkEmployeeInfo lets
            // through in save mode.
            if (string.Empty == currentEmployeeInfo.employeeCode)
            {                
                return;
            }

            // The dates are parsed back from the strings getEmployeeInfoData made. The resign date
            // is compared only when it is non-empty, and a joining date on or after it blocks this
            // row with a message naming its code and name.
            DateTime teJoiningDate = Common.StringToDateTime(currentEmployeeInfo.joiningDate);
            DateTime teReginDate = Common.StringToDateTime(currentEmployeeInfo.resignDate);
            if (string.Empty != currentEmployeeInfo.resignDate && teJoiningDate >= teReginDate)
            {
                Ne_MessageBox.Instance.show("[" + currentEmployeeInfo.employeeCode + " : " + currentEmployeeInfo.name + "] " + LanguageManager.Instance.getLanguage("MSG_WRONG_JOINING_DATE_RESIGN_DATE", true), "info");
                return;
            }

            if (string.Empty != pcsType)
            {
                this.saveEmployeeInfo(pcsType, currentEmployeeInfo);
            }
        }

        /// <summary>
        /// Copies one DataRow into the Employee_info passed in. DBNull values become empty strings.
        /// A date is converted to text with Common.DateTimeToString only when the cell is
        /// non-empty, and an empty date becomes an empty string.
        /// </summary>
        private void getEmployeeInfoData(DataRow row, ref Employee_info employeeInfo)
        {
            DateTime dtTemp = new DateTime();

            switch (row.RowState)
            {
                case System.Data.DataRowState.Added:
                    employeeInfo.isDel = "0";
                    break;
                case System.Data.DataRowState.Modified:
                    break;
                case System.Data.DataRowState.Deleted:
                    break;
                case System.Data.DataRowState.Unchanged:
                    break;
                case System.Data.DataRowState.Detached | System.Data.DataRowState.Unchanged:
                    break;
                default:
                    break;
            }

            // EMPLOYEE_NO is empty for rows that were never stored. That empty text is passed to
            // StringEx.ToInt32 as it is.
            employeeInfo.employeeNo = StringEx.ToInt32(row["EMPLOYEE_NO"].ToString());
            employeeInfo.employeeCode = row["EMPLOYEE_CODE"].ToString();
            employeeInfo.name = row["NAME"].ToString();
            if (string.Empty != row["JOINING_DATE"].ToString())
            {
                dtTemp = (DateTime)row["JOINING_DATE"];
                employeeInfo.joiningDate = Common.DateTimeToString(dtTemp);
            }
            else
            {
                employeeInfo.joiningDate = string.Empty;
            }

            if (string.Empty != row["RESIGN_DATE"].ToString())
            {
                dtTemp = (DateTime)row["RESIGN_DATE"];
                employeeInfo.resignDate = Common.DateTimeToString(dtTemp);
            }
            else
            {
                employeeInfo.resignDate = string.Empty;
            }
            employeeInfo.sex = row["SEX"].ToString();
            employeeInfo.idNumber = row["ID_NUMBER"].ToString();
            employeeInfo.departmentCD = row["DEPARTMENT_CD"].ToString();
            employeeInfo.mobilePhone = row["MOBILE_PHONE"].ToString();
            employeeInfo.bankName = row["BANK_NAME"].ToString();
            employeeInfo.bankAccountNumber = row["BANK_ACCOUNT_NUMBER"].ToString();
            employeeInfo.address = row["ADDRESS"].ToString();
            employeeInfo.permanentAddress = row["PERMANENT_ADDRESS"].ToString();
            employeeInfo.email = row["EMAIL"].ToString();
            employeeInfo.personalTaxCode = row["PERSONAL_TAX_CODE"].ToString();
            employeeInfo.personalInsuranceCode = row["PERSONAL_INSURANCE_CODE"].ToString();
            employeeInfo.isDel = row["IS_DEL"].ToString();             
        }

        /// <summary>
        /// Runs the set procedure with 18 arguments: the mode, then the employee fields, in the
        /// order the procedure takes them. It then writes the same call into the input log. The log
        /// entry is the SQL text from getSQLQuery for the identical argument list, wrapped in a
        /// setLogDataInput call. That log is what getLogDataInputCount counts. Both argument arrays
        /// must stay identical, in content and order, so the log matches the call that ran.
        /// </summary>
        private void saveEmployeeInfo(string pcsType, Employee_info employeeInfo)
        {
            if (string.Empty == pcsType) return;

            Net_Procedur.Instance.execute(Net_Define.Net_SetEmployee_info, Net_DB.Net_DB_Company, new object []
                {
                    pcsType, employeeInfo.employeeNo,  
                    employeeInfo.employeeCode,  
                    employeeInfo.name,
                    employeeInfo.joiningDate,
                    employeeInfo.resignDate,
                    employeeInfo.sex,
                    employeeInfo.idNumber,
                    employeeInfo.departmentCD,
                    employeeInfo.mobilePhone,
                    employeeInfo.bankName,
                    employeeInfo.bankAccountNumber,
                    employeeInfo.address,
                    employeeInfo.permanentAddress,
                    employeeInfo.email,
                    employeeInfo.personalTaxCode,
                    employeeInfo.personalInsuranceCode,
                    employeeInfo.isDel
                });

            string input_log_query = Net_Procedur.Instance.getSQLQuery( Net_Define.Net_SetEmployee_info, new object []
                {
                    pcsType, employeeInfo.employeeNo,  
                    employeeInfo.employeeCode,  
                    employeeInfo.name,
                    employeeInfo.joiningDate,
                    employeeInfo.resignDate,
                    employeeInfo.sex,
                    employeeInfo.idNumber,
                    employeeInfo.departmentCD,
                    employeeInfo.mobilePhone,
                    employeeInfo.bankName,
                    employeeInfo.bankAccountNumber,
                    employeeInfo.address,
                    employeeInfo.permanentAddress,
                    employeeInfo.email,
                    employeeInfo.personalTaxCode,
                    employeeInfo.personalInsuranceCode,
                    employeeInfo.isDel
            });
            // The SQL text is put inside a double-quoted literal, so backslashes, double quotes
            // and NUL characters in it are escaped first.
            input_log_query = "call setLogDataInput(\"" + escapeDoubleQuotedLiteral(input_log_query) + "\", '0');";
            Net_Procedur.Instance.execute(input_log_query, Net_DB.Net_DB_Company);
        }

        /// <summary>
        /// Escapes a string for use inside a double-quoted SQL literal. Backslashes are doubled
        /// first, so the backslashes added for quotes and NULs are not doubled again. Example:
        /// a"b\c becomes a\"b\\c. Null and empty input both give an empty string.
        /// </summary>
        private static string escapeDoubleQuotedLiteral(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\0", "\\0");
        }

        /// <summary>
        /// Maps the configured language to a date pattern: KOR gives year-month-day, ENG gives
        /// month-day-year, VIET gives day-month-year, and any other value falls back to
        /// year-month-day.
        /// </summary>
        private string getDateTimeFormat()
        {
            string native_culture = Config.Instance.configData.languages;
            string sDate = string.Empty;

            switch(native_culture)
            {
                case "KOR": sDate = "yyyy-MM-dd";
                    break;
                case "ENG": sDate = "MM-dd-yyyy";
                    break;
                case "VIET": sDate = "dd-MM-yyyy";
                    break;
                default: sDate = "yyyy-MM-dd";
                    break;
            }

            return sDate;
        }

        /// <summary>
        /// Builds a numeric-masked text editor. formatString is used as the display format, the
        /// edit format and the mask, and the mask also controls how the value is displayed.
        /// </summary>
        private RepositoryItemTextEdit getRepositoryItemTextEdit(string formatString)
        {
            RepositoryItemTextEdit item = new RepositoryItemTextEdit();
            item.HideSelection = true;
            item.AutoHeight = true;
            item.ValidateOnEnterKey = true;
            item.Appearance.Font = new Font("Verdana", 9F);
            item.Appearance.Options.UseFont = true;
            item.AppearanceFocused.Font = new Font("Verdana", 9F);
            item.AppearanceFocused.Options.UseFont = true;
            item.AppearanceReadOnly.Font = new Font("Verdana", 9F);
            item.AppearanceReadOnly.Options.UseFont = true;
            item.DisplayFormat.FormatString = formatString;
            item.EditFormat.FormatString = formatString;
            item.Mask.EditMask = formatString;
            item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            item.Mask.UseMaskAsDisplayFormat = true;

            return item;
        }

        /// <summary>
        /// Builds a lookup editor from two parallel arrays: the display texts and the stored
        /// values. Arrays of different length return null. Example: names {MAN text, WOMAN text}
        /// and values {"1", "2"} give two rows, and a cell holding "2" shows the WOMAN text.
        /// </summary>
        private RepositoryItemLookUpEdit getRepositoryItemLookUpEdit(string[] name, string[] value)
        {
            if (name.Length != value.Length) return null;

            RepositoryItemLookUpEdit edit = new RepositoryItemLookUpEdit();
            edit.HideSelection = true;
            edit.ShowHeader = false;
            edit.ShowPopupShadow = true;
            edit.ShowDropDown = ShowDropDown.SingleClick;
            edit.CloseUpKey = new KeyShortcut(Keys.Space);
            edit.AutoHeight = true;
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
            edit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            edit.NullText = string.Empty;
            edit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            edit.ValidateOnEnterKey = true;

            DataTable dt = new DataTable();
            dt.Columns.Add("NAME");
            dt.Columns.Add("VALUE");

            for (int row = 0; row < name.Length; row++ )
            {
                dt.Rows.Add(new object[] { name[row], value[row] });
            }

            DataView dv = new DataView(dt);

            edit.DataSource = dv;
            edit.ForceInitialize();
            edit.PopulateColumns();
            edit.DisplayMember = "NAME";
            edit.ValueMember = "VALUE";

            // The table has NAME and VALUE columns. Only NAME stays visible in the drop-down.
            for (int column = 0; column < edit.Columns.Count; column++)
            {
                LookUpColumnInfo info = edit.Columns[column];
                if ("NAME" != info.FieldName)
                {
                    info.Visible = false;
                }
            }

            return edit;
        }

        /// <summary>
        /// Returns the DataTable index of the first row whose NAME equals employeeName exactly,
        /// case included, or -1 when no row matches or no data is bound.
        /// </summary>
        private int getGridRowIndex(string employeeName)
        {
            int rowIndex = -1;
            DataTable dt = getDataTable();
            if (null != dt)
            {
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    DataRow dr = dt.Rows[row];
                    if (dr["NAME"].ToString() == employeeName)
                    {
                        rowIndex = row;
                        break;
                    }
                }
            }
            return rowIndex;
        }

        /// <summary>
        /// Counts the input-log rows whose BODY mentions any of the three procedure names: employee
        /// info, employee salary or company salary. A save in any of those areas raises the count.
        /// An empty result leaves the count at 0.
        /// </summary>
        private int getLogDataInputCount()
        {
            int count = 0;
            string sql_query = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setEmployee_info%' or BODY like '%setEmployee_Salary%' or BODY like '%setCompany_Salary%'";
            DataSet ds = Net_Procedur.Instance.execute(sql_query, Net_DB.Net_DB_Company);
            if (null != ds && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                count = StringEx.ToInt32( ds.Tables[0].Rows[0]["Count"].ToString() );
            }
            return count;
        }

        #endregion
    }
}
