/*
 * Shows the undeleted rows of product_basic_rate in a read-only grid and lets the user add, change
 * or soft-delete a product's percent rate. A row is loaded into the name and percent boxes by
 * double-clicking the grid or by picking a product in the frmProductKindInfo dialog; the nav bar's
 * insert, modify and delete handlers then write SQL built from those boxes. Each write also sends
 * the same statement to setLogDataInput, and then getData reloads the grid through setGridData,
 * which keeps the focused row and column filters across the reload. On Activated, the form
 * compares the largest INPUT_LOG_CD in log_data_input with the value saved on Deactivate, and
 * reloads if it has grown.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using Utils;
using ValvaVio;

namespace AccountManager
{
    public partial class frmInventoryAmountManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only read by the Escape key and the Shown handler; nothing shown here sets it, so as
        /// declared Escape does not close the form.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// The largest INPUT_LOG_CD seen when the form last lost activation; 0 until the first
        /// Deactivate.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Product kind code for whatever is in the edit boxes, set by a grid double click or a
        /// dialog pick; the insert handler uses it for both its duplicate check and the new row.
        /// </summary>
        private string sProductKINDCD = string.Empty;

        public frmInventoryAmountManager()
        {
            InitializeComponent();
            // init runs after InitializeComponent because it wires events to, and sets options on,
            // the controls that InitializeComponent creates.
            init();
        }

        /// <summary>
        /// 초기화.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            // Handlers are attached before any data is loaded; the first load happens later, in
            // the Shown handler.
            registEvent();

            initControl();

            // The nav bar is bound to this screen's menu code, the same code used to save and load
            // grid column widths.
            ucGridNavBar1.init(AccessMenuCode.INVENTORY_AMOUNT_MANAGER);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        private void initControl()
        {
            // Rows are read-only and picked whole; values change only through the text boxes and
            // the nav bar actions.
            grdView.OptionsSelection.MultiSelect = false;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // The N0 numeric mask lets the percent box take whole numbers only.
            txtProductKindPercent.Properties.Mask.EditMask = "N0";
            txtProductKindPercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }

        /// <summary>
        /// Print handler: it requires a bound table with at least one row. If the requested culture
        /// differs from the current one, the data is loaded into the preview grid under that
        /// culture; otherwise the preview reuses this form's grid.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            // getDataTable returns null before the first successful load, so printing does nothing
            // until then.
            if (null == dt) return;

            if (dt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info");
                return;
            }

            bool isSameCulture = (Config.Instance.configData.languages == cultureName);
            // Kept so the finally block can switch back to the user's culture even if the report
            // step throws.
            string OldcultureName = Config.Instance.configData.languages;

            try
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    // Reloads from the database so the preview grid's captions come out in the
                    // report's language rather than the screen's.
                    getData(ReportManager.Instance.Preview.gridControl);
                }
                else ReportManager.Instance.Preview.gridControl = gridControl;

                // Slot 0 carries the percent and slot 1 the product name to the report; slots 2
                // and 3 are left null.
                ReportManager.Instance._rptStruct._oETCData = new object[4];
                ReportManager.Instance._rptStruct._oETCData[0] = txtProductKindPercent.Text;
                ReportManager.Instance._rptStruct._oETCData[1] = txtProductKindNM.Text;

                ReportManager.Instance.SetReportDataManagement(ReportCode.InventoryAmountManagerExcel_frmInventoryAmountManager, DateTime.Now.ToShortDateString());
            }
            catch (Exception lvException)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(lvException.Message, "error");
            }
            finally
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(OldcultureName);
                }
            }
        }

        private void registEvent()
        {
            this.Shown += new EventHandler(frmInventoryAmountManager_Shown);
            this.Activated += new EventHandler(frmInventoryAmountManager_Activated);
            this.Deactivate += new EventHandler(frmInventoryAmountManager_Deactivate);
            this.LocationChanged += new EventHandler(frmInventoryAmountManager_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmInventoryAmountManager_FormClosed);
            this.KeyDown += new KeyEventHandler(frmInventoryAmountManager_KeyDown);

            this.simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            simpleButton_Product.Click += new EventHandler(simpleButton_Product_Click);

            grdView.ColumnFilterChanged += grdView_ColumnFilterChanged;
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(grdView_CustomColumnDisplayText);
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);

            grdView.MouseDown += new System.Windows.Forms.MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new System.Windows.Forms.MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new System.Windows.Forms.MouseEventHandler(grdView_MouseUp);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);

            ucGridNavBar1.NavBarPrint += ucGridNavBar1_NavBarPrint;
            ucGridNavBar1.NavBarModify += ucGridNavBar1_NavBarModify;
            ucGridNavBar1.NavBarDelete += ucGridNavBar1_NavBarDelete;
            ucGridNavBar1.NavBarInsert += ucGridNavBar1_NavBarInsert;
        }

        /// <summary>
        /// Copies the focused row into the edit boxes and unlocks the percent box. A negative row
        /// handle, such as a group or filter row, is ignored.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                // ToString is called on each cell, so these columns are expected to be non-null in
                // the focused row.
                sProductKINDCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCTKIND_CD").ToString();
                txtProductKindNM.Text = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_NM").ToString();
                txtProductKindPercent.Text = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_PERCENT").ToString();
                txtProductKindPercent.Properties.ReadOnly = false;
            }
        }

        // SQL 문자열 값 이스케이프
        private static string escapeSqlText(string value)
        {
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''").Replace("\"", "\\\"");
        }

        // SQL 큰따옴표 문자열 값 이스케이프
        private static string escapeSqlDoubleQuotedText(string value)
        {
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        // 입력된 숫자를 SQL 숫자 리터럴로 변환
        private static bool tryFormatSqlNumber(string value, out string number)
        {
            decimal parsed;
            if (value != null && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
            {
                number = parsed.ToString(CultureInfo.InvariantCulture);
                return true;
            }

            number = null;
            return false;
        }

        /// <summary>
        /// Updates the percent of every row whose PRODUCT_NM matches the name box. If the percent
        /// text does not parse, no SQL runs, but the box is still locked again and the grid
        /// reloaded.
        /// </summary>
        private void ucGridNavBar1_NavBarModify()
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                // The name chosen by a double click or a product pick is kept, so the percent
                // typed earlier stays with that product; the focused row fills an empty name box.
                if (txtProductKindNM.Text == "") txtProductKindNM.Text = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_NM").ToString();

                string sPercent;
                if (tryFormatSqlNumber(txtProductKindPercent.Text, out sPercent))
                {
                    string sql = "UPDATE product_basic_rate SET PRODUCT_PERCENT= {0} WHERE  PRODUCT_NM= '{1}'";
                    // Example: name X and percent 15 give UPDATE product_basic_rate SET
                    // PRODUCT_PERCENT= 15 WHERE PRODUCT_NM= 'X'. The number goes in unquoted
                    // because tryFormatSqlNumber already produced a plain numeric literal.
                    string updateSql = string.Format(sql, sPercent, escapeSqlText(txtProductKindNM.Text));

                    BaseSingleton<Net_Procedur>.Instance.execute(updateSql, Net_DB.Net_DB_Company);

                    //Execute_logData -- LOG
                    BaseSingleton<Net_Procedur>.Instance.execute("CALL setLogDataInput (\"" + escapeSqlDoubleQuotedText(updateSql) + "\", '1');",
                        Net_DB.Net_DB_Company);
                }

                // The box is locked again after every modify attempt, so another double click or
                // product pick is needed before the next edit.
                txtProductKindPercent.Properties.ReadOnly = true;
            }

            // Runs even when no row is focused, so a modify with nothing selected just refreshes
            // the grid.
            getData(gridControl);
        }

        // 제품종류 찾기
        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            // Opens a modal picker. The selection handler is attached before ShowDialog, so a pick
            // made in the dialog fills this form's boxes before ShowDialog returns.
            frmProductKindInfo productKindInfo = new frmProductKindInfo(string.Empty);
            productKindInfo.WindowState = FormWindowState.Normal;
            productKindInfo.ShowInTaskbar = true;
            productKindInfo.SelectProductKind += new frmProductKindInfo.ProductKindInfoEventHandler(productKindInfo_SelectProductKind);
            productKindInfo.ShowDialog();
        }

        /// <summary>
        /// A new pick starts the percent at 0 and unlocks it; this sets sProductKINDCD, which the
        /// insert handler then uses.
        /// </summary>
        private void productKindInfo_SelectProductKind(ProductKind_Info info)
        {
            sProductKINDCD = info.ProductKindCD;
            txtProductKindNM.Text = info.ProductKindNM;
            txtProductKindPercent.Text = "0";
            txtProductKindPercent.Properties.ReadOnly = false;
        }

        private void ucGridNavBar1_NavBarDelete()
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                // Delete runs only while the name box holds text, which means a row was
                // double-clicked or a product picked first.
                if (txtProductKindNM.Text != "")
                {
                    // This is a soft delete: the row stays and every query here filters out ISDEL
                    // = '1'. It deletes the focused row's product, not the one named in the box, and
                    // like the update it matches by name, not by code.
                    string sName = grdView.GetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_NM").ToString();
                    string sql = "UPDATE product_basic_rate SET ISDEL='1' WHERE  PRODUCT_NM= '{0}'";
                    // The name is escaped into the statement and the same escaped statement is
                    // built again for the log, so the logged SQL matches what ran.
                    BaseSingleton<Net_Procedur>.Instance.execute(string.Format(sql, escapeSqlText(sName)), Net_DB.Net_DB_Company);

                    //-- LOG
                    BaseSingleton<Net_Procedur>.Instance.execute("CALL setLogDataInput (\"" + escapeSqlDoubleQuotedText(string.Format(sql, escapeSqlText(sName))) + "\", '1');", Net_DB.Net_DB_Company);
                }
            }

            getData(gridControl);
        }

        /// <summary>
        /// Adds a row only when name and percent are both filled, the percent parses, and no
        /// undeleted row already has the code held in sProductKINDCD. If any of these checks fails,
        /// the handler simply returns or skips the insert without a message.
        /// </summary>
        private void ucGridNavBar1_NavBarInsert()
        {
            if (txtProductKindNM.Text.Trim() == "" || txtProductKindPercent.Text.Trim() == "")
                return;

            string sPercent;
            if (!tryFormatSqlNumber(txtProductKindPercent.Text, out sPercent))
                return;

            // Soft-deleted rows (ISDEL = '1') are not counted, so a code can be inserted again
            // after its row is deleted.
            string sql1 = "SELECT COUNT(*) as CNT FROM PRODUCT_BASIC_RATE WHERE PRODUCTKIND_CD = '{0}' and  (ISDEL IS NULL OR ISDEL != '1')";
            string sql2 =
                @"INSERT INTO product_basic_rate(PRODUCTKIND_CD, PRODUCT_NM, PRODUCT_PERCENT, PRODUCT_GROUP)
                                    VALUES ('{0}', '{1}', {2}, 1);";

            DataSet ds1 = BaseSingleton<Net_Procedur>.Instance.execute(string.Format(sql1, escapeSqlText(sProductKINDCD)), Net_DB.Net_DB_Company);

            if (ds1 != null && ds1.Tables.Count > 0)
            {
                // COUNT(*) always returns one row, so Rows[0] exists whenever a table came back;
                // any count but 0 skips the insert.
                if (ds1.Tables[0].Rows[0][0].ToString() == "0")
                {
                    // PRODUCT_GROUP is always written as 1, and the percent goes in unquoted as
                    // the invariant number from tryFormatSqlNumber.
                    string insertSql = string.Format(sql2, escapeSqlText(sProductKINDCD), escapeSqlText(txtProductKindNM.Text), sPercent);
                    BaseSingleton<Net_Procedur>.Instance.execute(insertSql, Net_DB.Net_DB_Company);

                    //Execute_LOG
                    BaseSingleton<Net_Procedur>.Instance.execute("CALL setLogDataInput (\"" + escapeSqlDoubleQuotedText(insertSql) + "\", '1');",
                        Net_DB.Net_DB_Company);
                }
            }

            getData(gridControl);
        }

        /// <summary>
        /// 화면상에 컨트롤 정보들을 현재 설정된 Language에 따라 보여줌.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_50");

            simpleButton_Search.Text = LanguageManager.Instance.getLanguage("btnSer");

            simpleButton_Product.Text = LanguageManager.Instance.getLanguage("SEARCH_PRODUCT");

            ucGridNavBar1.changeLanguage(grdView, "");
            groupControl1.Text = LanguageManager.Instance.getLanguage("PRODUCT_COEFFICIENT");

            labelControl1.Text = LanguageManager.Instance.getLanguage("PRODUCT_NAME");
            labelControl2.Text = LanguageManager.Instance.getLanguage("PRODUCT_COEFFICIENT_RATE");
        }

        /// <summary>
        /// Sets captions for columns whose field name starts with PRODUCT_NM or PRODUCT_PERCENT
        /// (IndexOf equal to 0 means a prefix match). It must run after PopulateColumns, which
        /// rebuilds the columns with default captions.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView gridView = (GridView)grid.DefaultView;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                if (column.FieldName.IndexOf("PRODUCT_NM") == 0) column.Caption = LanguageManager.Instance.getLanguage("PRODUCT_NAME");
                else if (column.FieldName.IndexOf("PRODUCT_PERCENT") == 0) column.Caption = LanguageManager.Instance.getLanguage("PRODUCT_COEFFICIENT_RATE");
            }
        }

        /// <summary>
        /// Does nothing while the form is hidden; the Shown handler applies the current language
        /// when the form first appears.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// The cast relies on setGridData, which always binds a DataView, never a bare DataTable.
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

        // 폼 보더 처리를 위해 다시 정의한다.......................................................
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region FormEvents
        /// <summary>
        /// The first data load and labelling happen here, after the form is on screen, rather than
        /// in the constructor.
        /// </summary>
        private void frmInventoryAmountManager_Shown(object sender, EventArgs e)
        {

            getData(gridControl);
            setLanguageforControls();

            if (isWindowsMode) gridControl.Focus();
        }

        /// <summary>
        /// Reloads only if log_data_input's largest code has risen since Deactivate. Example: 120
        /// was saved on Deactivate and 123 is read now, so the grid reloads; if it is still 120,
        /// the grid is left as is.
        /// </summary>
        private void frmInventoryAmountManager_Activated(object sender, EventArgs e)
        {
            if (this.IsInitializing == false )
            {
                int iCurCount = getLogDataInputMax();
                if (iCurCount > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }

        private void frmInventoryAmountManager_Deactivate(object sender, EventArgs e)
        {
            // Recorded on every deactivation, so changes logged while the user is on another
            // window trigger a reload on return.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmInventoryAmountManager_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmInventoryAmountManager_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        private void frmInventoryAmountManager_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form before the focused
            // control.
            switch (e.KeyData)
            {
                case Keys.Return:
                    bool bNavPaneBtnEditmode = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        bNavPaneBtnEditmode = ucGridNavBar1.ActiveControl.Focused;
                    }

                    // Enter reloads the grid unless the grid itself or a focused control in the
                    // nav bar has the key.
                    if (gridControl.Focused)
                    {
                    }
                    else if (!bNavPaneBtnEditmode)
                    {
                        getData(gridControl);
                    }
                    break;
                case Keys.Escape:
                    if (isWindowsMode)
                    {
                        this.Close();
                    }
                    break;
                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                    // Plain Delete acts only when the grid has focus, so Delete pressed in a text
                    // box still edits that text; Ctrl+D deletes regardless of focus.
                    if (gridControl.Focused)
                        ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Control | Keys.Q: this.Close(); break;
                case Keys.Control | Keys.F: grdView.ShowFindPanel(); break;
                case Keys.Control | Keys.P: break;
                case Keys.Control | Keys.I: ucGridNavBar1_NavBarInsert(); break;
                case Keys.Control | Keys.D: ucGridNavBar1_NavBarDelete(); break;
                case Keys.Control | Keys.E: ucGridNavBar1_NavBarModify(); break;
                case Keys.Control | Keys.G: break;
                case Keys.Control | Keys.H: break;
                case Keys.Down:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }

        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            getData(gridControl);
        }
        #endregion

        #region gridControl Setting
        /// <summary>
        /// The grid argument is either this form's grid or the report preview's grid, so one query
        /// serves both screen and print. On failure the message box shows the error, but the
        /// finally block still sets captions and closes the wait form.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);

            // Rows with ISDEL = '1' are hidden; NULL or any other ISDEL value counts as live.
            string sql = 
@"SELECT PRODUCTKIND_CD,PRODUCT_NM,PRODUCT_PERCENT,PRODUCT_GROUP
                            FROM product_basic_rate  WHERE (ISDEL IS NULL OR ISDEL != '1');";

            try
            {
                DataSet ds = 
                    BaseSingleton<Net_Procedur>.Instance.execute(string.Format(sql, Config.Instance.configData.languages), Net_DB.Net_DB_Company);

                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);

                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds the grid to a new view while keeping the user's focused row and auto-filter
        /// values; bDataProcess lets callers skip setDataProcess.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (grid == null || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            // Both the focus and the filters are captured before rebinding, because
            // PopulateColumns replaces the columns they were tied to.
            int focusedRowHandle = grdView.FocusedRowHandle;

            int iLength = grdView.ActiveFilter.Count;
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] vcfi = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[iLength];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vcInfo = grdView.ActiveFilter[i];
                vcfi[i] = vcInfo;
            }

            if (bDataProcess) setDataProcess(dv);

            grid.DataSource = dv;

            grdView.PopulateColumns();
            grdView.ApplyFindFilter(grdView.FindFilterText);
            grdView.OptionsView.RowAutoHeight = true;
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Focus comes back only if that row index still exists. Example: focus was on row 5
            // and the reload returns 3 rows, so focus stays where the new binding puts it.
            if (focusedRowHandle >= 0 && grdView.RowCount > focusedRowHandle) grdView.FocusedRowHandle = focusedRowHandle;
            for (int i = 0; i < vcfi.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vcInfo = vcfi[i];
                // Columns are matched by field name, and a filter whose column no longer exists is
                // dropped.
                DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns[vcInfo.Column.FieldName];
                // Each saved value is written into the auto-filter row, which filters the grid
                // again.
                if (col != null) grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, vcInfo.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {          

        }

        #region gridControl 속성 설정
        /// <summary>
        /// gridControl 속성 설정
        /// 1.Column 숨김 설정
        /// 2.Column 설정(숫자형 포맷/ 넓이/ 읽기 전용)
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;
            // The code and group columns stay bound, since the double-click and insert handlers
            // read PRODUCTKIND_CD, but they are not shown.
            gridView.Columns["PRODUCTKIND_CD"].Visible = false;
            gridView.Columns["PRODUCT_GROUP"].Visible = false;

            DevExpress.XtraGrid.Columns.GridColumn column = null;
            column = gridView.Columns.ColumnByFieldName("PRODUCT_PERCENT");
            if (!Equals(column, null))
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
            }

            // Saved widths are stored per menu code and view name, in the order written by
            // grdView_ColumnWidthChanged.
            int[] iaColumnWidth = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.INVENTORY_AMOUNT_MANAGER,
                                                                                                         gridView.Name);
            
            string sFormat = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column1 in gridView.Columns)
            {
                // 칼럼 개별 Width 저장 정보가 있는 경우
                if (iaColumnWidth != null && iaColumnWidth.Length > column1.AbsoluteIndex && column1.AbsoluteIndex >= 0)
                {
                    column1.Width = iaColumnWidth[column1.AbsoluteIndex];
                    
                }

                column1.OptionsColumn.AllowEdit = false;
                column1.OptionsColumn.ReadOnly = true;
                // Only the header font family is replaced with Common.currentFont; size and style
                // are kept.
                column1.AppearanceHeader.Font = new Font(Common.currentFont, column1.AppearanceHeader.Font.Size, column1.AppearanceHeader.Font.Style);

                if (column1.ColumnType.Equals(typeof(int))
                 || column1.ColumnType.Equals(typeof(long))
                 || column1.ColumnType.Equals(typeof(double))
                 || column1.ColumnType.Equals(typeof(decimal))
                 )
                {
                    // Numeric columns show whole numbers unless the field name contains FC_, which
                    // gets Common.NUMBER_DIGIT decimals. Example: 12.6 in a non-FC_ column
                    // displays as 13.
                    if (column1.FieldName.IndexOf("FC_") > -1) sFormat = "N" + Common.NUMBER_DIGIT;
                    else sFormat = "N0";

                    column1.DisplayFormat.FormatType = FormatType.Numeric;
                    column1.DisplayFormat.FormatString = sFormat;
                } 
            }
        }
        #endregion

        #region grdView EventHandler
        /// <summary>
        /// 컬럼의 필터가 변경되었을 때 호출됨.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 컬럼의 넓이가 변경되었을 때 호출됨.
        /// 사용자 Config에 값을 저장함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] iaColumnWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];

                iaColumnWidth[i] = column.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.INVENTORY_AMOUNT_MANAGER, grdView.Name, iaColumnWidth);
        }

        /// <summary>
        /// 각 칼럼별로 DisplayText를 수정하고자 할때 사용됨.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {


        }

        /// <summary>
        /// 선택된 Row를 선택 스타일로 표시함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

        }

        #endregion grdView EventHandler

        #region rowSelect MouseDown , MouseMove

        /// <summary>
        /// Anchor and last hovered row of a mouse drag; -1 means no drag is in progress.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        /// <summary>
        /// Handles are compared so the selection is recomputed only when the pointer crosses into
        /// another row. A move with no button pressed selects nothing, since startRowHandle is then
        /// -1.
        /// </summary>
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);

            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;

                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        /// <summary>
        /// Reset so the next mouse move without a press does not extend the old selection.
        /// </summary>
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        // set Grid ColumnSum.......................
        private void setGridColumnSummaryItem(GridControl grid)
        {
           
        }

        /// <summary>
        /// Does nothing if either end is negative, for example a press on the header or empty
        /// space, or a group row. Between BeginSelection and EndSelection the clear and range
        /// select are applied as one update.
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

        private int getRowAt(GridView view, Int32 x, Int32 y)
        {
            // Hit testing turns a client point into a row handle, which is negative when the point
            // is not on a data row.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }
        #endregion
        #endregion gridControl Setting

       

        /// <summary>
        /// Returns 0 when the query returns no table or no rows; otherwise it returns the MAX
        /// column's text converted by StringEx.ToInt32.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iMax = 0;

            string getQuery = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(getQuery, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iMax;
        }

    }
}
