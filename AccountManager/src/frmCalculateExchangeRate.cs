/*
 * Lets the user tick currencies and a date range, then recalculates the net (adjusted) exchange
 * rate on withdrawal entries for each ticked currency. When the form is shown, currency codes and
 * names are loaded from codedesc_info into a grid. A SELECTION column is added to that grid, and a
 * checkbox drawn in its header ticks or clears every row. The Calculate button first checks that
 * the start month is not closed, then runs calculate on a separate STA thread. For each currency,
 * calculate calls getCurrencyExRateDiff, derives a rate from four aggregate queries through
 * calculateOpenningCurrencyInfo, and writes it back with UpdateExChangeRate. Progress and log
 * updates are queued to the UI thread with BeginInvoke, and the shared ProcessFinished flag stops
 * the form from closing during a run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AM_Net_Manager;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace AccountManager
{
    /// <summary>
    /// A DevExpress form that combines the currency grid, the date and option panel, a progress bar
    /// and a read-only log memo.
    /// </summary>
    public class frmCalculateExchangeRate : XtraForm
    {
        /// <summary>
        /// Used only as a factory for the view info and painter that DrawCheckBox needs to paint
        /// the header checkbox; no grid column in this form uses it as an editor.
        /// </summary>
        RepositoryItemCheckEdit repositoryCheckEdit = new RepositoryItemCheckEdit();
        /// <summary>
        /// Read by FormClosing on the UI thread. It is set to false through BeginInvoke once
        /// calculate passes its month check, and set back to true both by a queued action and by
        /// the worker's finally block. It starts as true, so the form can close before any run.
        /// </summary>
        public bool ProcessFinished = true;
        LabelControl lbProgressBar = new LabelControl();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because init wires events to, and docks, controls
        /// that it creates.
        /// </summary>
        public frmCalculateExchangeRate()
        {
            InitializeComponent();
            this.init();
        }

        /// <summary>
        /// Runs once from the constructor, in this order: font, event wiring, grid options and the
        /// permission check, then the date control's own setup. The Dock values set afterwards
        /// override the positions laid out by the designer.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            this.registEvent();
            this.initControl();
            ucDate11.init();

            // The currency panel is docked to the left and the option panel fills the rest of the
            // top area, so the two sit side by side whatever the window size.
            this.pcCurrencyInfo.Dock = DockStyle.Left;
            this.gcCurrencyInfo.Dock = DockStyle.Fill;

            this.pcCanculatingInfo.Dock = DockStyle.Fill;

            this.gcOption.Dock = DockStyle.Fill;

            this.gcProgressBar.Dock = DockStyle.Fill;
            this.progressBarControl.Dock = DockStyle.Fill;

            // 메시지 처리
            this.memoEditWindowStatus.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The grid options are set up first; the Calculate button is then disabled only for the
        /// user level held at index 4 of Common.USER_LV.
        /// </summary>
        private void initControl()
        {
            this.initGridView();

            //일반사용자계정은 계산하기를 누를수 없도록함
            if (Utils.BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
            {
                this.btnCalculate.Enabled = false;
            }

        }

        /// <summary>
        /// Turns off the column menu and shows the auto-filter row. ShowFooter is set to false
        /// here, which overrides the true value the designer assigns.
        /// </summary>
        private void initGridView()
        {
            this.grdView.OptionsMenu.EnableColumnMenu = false;
            // The find panel's close button is hidden only when the panel starts out hidden.
            if (!this.grdView.IsFindPanelVisible) this.grdView.OptionsFind.ShowCloseButton = false;
            this.grdView.OptionsView.ShowAutoFilterRow = true;
            this.grdView.OptionsView.ShowFooter = false;
        }

        /// <summary>
        /// Counts rows in log_data_input whose BODY contains setUser_info anywhere, since both ends
        /// of the LIKE pattern are wildcards. It returns 0 when the query gives null, no table or
        /// no rows; otherwise the Count text is parsed with StringEx.ToInt32.
        /// </summary>
        int getLogDataInputMax()
        {
            int result = 0;

            string sql = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setUser_info%'";

            DataSet temp = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);

            if (temp != null && temp.Tables.Count > 0 && temp.Tables[0].Rows.Count > 0)
            {
                result = StringEx.ToInt32(temp.Tables[0].Rows[0]["Count"].ToString());
            }

            return result;
        }


        #region 이벤트 처리
        /// <summary>
        /// Called once from init; a second call would subscribe every handler again, and each event
        /// would then run it twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmCalculateExchangeRate_Shown);
            this.FormClosing += new FormClosingEventHandler(frmCalculateExchangeRate_FormClosing);

            // These two handlers work as a pair: the custom draw paints the SELECTION header as a
            // checkbox, and the mouse handler turns a click on that header into tick-all or
            // clear-all.
            this.grdView.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(grdView_CustomDrawColumnHeader);
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            
            // 계산하기
            this.btnCalculate.Click += new EventHandler(btnCalculate_Click);

            // 전체메시지 삭제하기
            this.btnClearMessage.Click += new EventHandler(btnClearMessage_Click);

            // 전체메시지 자동스크롤하기
            this.memoEditWindowStatus.TextChanged += new EventHandler(memoEditWindowStatus_TextChanged);
        }

        private void frmCalculateExchangeRate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a run is active; the flag is cleared in the worker's
            // finally block.
            if (!ProcessFinished)
            {
                // The localized message is shown in a modal box before the close is cancelled, so
                // the user knows why the form stayed open.
                string message = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_09", true);
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(message, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), Utils.MessageBoxExButton.OK);

                e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// The grid is loaded before the form-level captions are set; getData also sets the grid
        /// column captions in its finally block.
        /// </summary>
        private void frmCalculateExchangeRate_Shown(object sender, EventArgs e)
        {
            this.getData(this.gridControl);
            this.setLanguageforControls();
        }

        private void setLanguageforControls()
        {
            // string.Concat turns a null Tag into an empty string, so the lookup key is never
            // null.
            string title = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(string.Concat(this.Tag), true);

            // For example, the text "[M01] Rates" has ']' at index 4, so Substring(0, 6) keeps
            // "[M01] " and the title is appended to it. When ']' is the last character, idx + 2 is
            // past the end and Substring throws.
            int idx = this.Text.IndexOf(']');

            // The text up to and including the character after ']' is kept, and the localized
            // title is appended. With no ']' the index is -1 and the whole old text is replaced.
            this.Text = this.Text.Substring(0, idx + 2) + title;

            this.gcCurrencyInfo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY_NM", true);
            this.gcOption.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("OptionMsg", true);

            this.btnCalculate.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CalculateMsg", true);

            // This produces the CONTENTS label, then "*: ", then the warning text, all in one
            // label.
            this.labelWarning.Text = String.Format("{0}*: {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CONTENTS", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("WarningCalcExchangeRate", true));

            this.gcProgressBar.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_STATUS", true);
            this.btnClearMessage.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_ALL_CLEAR_MESSAGE", true);

            this.ucDate11.changeLanguage();
        }

        /// <summary>
        /// Captions are picked by field-name prefix, because IndexOf(...) == 0 means the name
        /// starts with that text. SELECTION gets an empty caption because its header is painted as
        /// a checkbox. Any other column uses its own field name as the language key; for example,
        /// CURRENCY_CD is looked up as "CURRENCY_CD".
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = grid.DefaultView as GridView;

            foreach (GridColumn c in view.Columns)
            {
                if (c.FieldName.IndexOf("PRODUCT_CD") == 0)
                    c.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true);
                else if (c.FieldName.IndexOf("PRODUCT_NM") == 0)
                    c.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_NM", true);
                else if (c.FieldName.IndexOf("SELECTION") == 0)
                    c.Caption = "";
                else
                    c.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(c.FieldName, true);
            }
        }

        /// <summary>
        /// When the form is visible, the grid is reloaded from the database, which also rebuilds
        /// SELECTION with every row unticked, so the user's ticks are lost.
        /// </summary>
        public void changeLanguage()
        {
            // Nothing is reloaded while the form is hidden; Shown loads the data on first display.
            if (this.Visible)
            {
                this.getData(this.gridControl);
                this.setLanguageforControls();
            }
        }

        #region 통화별 조정환율 계산하기

        #region COMMON
        /// <summary>
        /// Create the custom form painter.
        /// </summary>
        /// <returns>An instance of the XtraFormPainter descedant.</returns>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // The DevExpress form border is drawn by the painter from Utils, which is given this
            // form and its LookAndFeel.
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }
        #endregion COMMON FOR XtraForm

        /// <summary>
        /// Shows the wait form, runs the currency query, adds SELECTION and binds the result. Any
        /// exception is reported in a message box, and the wait form is always closed in finally.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                // The description column is chosen by the configured language code.
                string sql = "SELECT FIELD_VALUE AS CURRENCY_CD, DESC_" + Utils.BaseSingleton<Config>.Instance.configData.languages + " AS CURRENCY_NM "
                    + "FROM codedesc_info WHERE TABLE_NM = 'currency_info' AND FIELD_NM='CURRENCY_CD'";

                // A null result leaves the grid bound to whatever it held before; only the
                // captions are refreshed.
                DataTable temp = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

                if (null != temp)
                {
                    // SELECTION is added before binding so PopulateColumns creates it and every
                    // row starts unticked.
                    this.addSelectionColumn(temp);
                    // The table's DefaultView is handed to setGridData, which sorts it and clears
                    // its row filter in place.
                    DataView dv = temp.DefaultView;
                    this.setGridData(grid, dv);
                }
            }
            catch (Exception exp)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(exp.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are set in finally, so they are applied even when loading fails.
                this.setLanguageforGridControl(grid);

                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Rebinds the grid to dv while keeping the user's auto-filter values. bDataProcess, which
        /// defaults to true, runs the setDataProcess hook before sorting.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;

            GridView view = grid.DefaultView as GridView;

            int iFocusedRowHandle = view.FocusedRowHandle;
            // The auto-filter values are saved before rebinding and put back afterwards, so the
            // user's filters survive a reload.
            ViewColumnFilterInfo[] columns = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            // The filter entries are copied into an array because ActiveFilter is rebuilt when the
            // data source and columns change below.
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo temp = view.ActiveFilter[i];
                columns[i] = temp;
            }
            if (bDataProcess) setDataProcess(dv);

            // Rows are ordered by code and then by name. Since setGridControlAttribute turns
            // sorting off on every column, this order is the one the user sees.
            dv.Sort = "CURRENCY_CD, CURRENCY_NM";
            // Any row filter on the DataView is cleared, so only the grid's own filters, restored
            // below, apply.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;

            // PopulateColumns rebuilds every column from the data source, so any column settings
            // made earlier are lost; this is why setGridControlAttribute runs after it.
            view.PopulateColumns();
            view.OptionsView.ColumnAutoWidth = false;
            // With ColumnAutoWidth off, BestFitColumns sizes each column to its content, and the
            // grid scrolls horizontally if the columns are wider than the view.
            view.BestFitColumns();

            // The existing find-panel text is applied again, so the rebound rows are searched the
            // same way as before.
            view.ApplyFindFilter(view.FindFilterText);

            this.setGridControlAttribute(grid);

            // Filters are matched back by field name, so a filter on a column that no longer
            // exists is dropped. Writing a value into the auto-filter row cell applies it as that
            // column's filter again.
            for (int i = 0; i < columns.Length; i++)
            {
                ViewColumnFilterInfo temp = columns[i];
                GridColumn col = view.Columns[temp.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, temp.Filter.Value);
            }
        }
        /// <summary>
        /// An empty hook; setGridData calls it on the DataView before sorting when bDataProcess is
        /// true.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
        }

        /// <summary>
        /// Puts SELECTION first, then the code and the name. It bars filtering on SELECTION and
        /// makes every other column read-only, so only the tick can be edited.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = grid.DefaultView as GridView;
            

            // SELECTION exists only because addSelectionColumn ran before binding; these indexers
            // throw if a column is missing.
            view.Columns["SELECTION"].VisibleIndex = 0;
            view.Columns["CURRENCY_CD"].VisibleIndex = 1;
            view.Columns["CURRENCY_NM"].VisibleIndex = 2;

            GridColumn c = null;

            c = view.Columns.ColumnByFieldName("SELECTION");
            if (null != c)
            {
                c.OptionsFilter.AllowAutoFilter = false;
                c.OptionsFilter.AllowFilter = false;
            }

            int[] widths = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CALCULATE_EXCHANGE_RATE, view.Name);
            foreach (GridColumn val in view.Columns)
            {
                // Sorting is turned off on every column, and only SELECTION can be edited.
                val.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                if (val.FieldName != "SELECTION")
                {
                    val.OptionsColumn.AllowEdit = false;
                    val.OptionsColumn.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Must run before the table is bound, so that PopulateColumns creates the column. Each row
        /// is set to false so that the unboxing casts in getCheckedCount and
        /// getListCurrencyCDSelected never see DBNull.
        /// </summary>
        private void addSelectionColumn(DataTable temp)
        {
            DataColumn dc = new DataColumn("SELECTION", typeof(bool));
            dc.Caption = "";
            temp.Columns.Add(dc);

            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow dr = temp.Rows[i];
                dr["SELECTION"] = false;
            }
        }

        #region CheckBox in HeaderColumn
        /// <summary>
        /// Builds a fresh view info and painter from repositoryCheckEdit, sets the value and
        /// bounds, lays out the glyph, and paints it with a temporary GraphicsCache on g. A true
        /// Checked value draws the box ticked.
        /// </summary>
        protected void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            CheckEditViewInfo info = repositoryCheckEdit.CreateViewInfo() as CheckEditViewInfo;
            CheckEditPainter painter = repositoryCheckEdit.CreatePainter() as CheckEditPainter;
            info.EditValue = Checked;
            info.Bounds = r;
            info.PaintAppearance.ForeColor = Color.Black;
            // CalcViewInfo must come before Draw so the glyph's position inside r is worked out
            // for this Graphics.
            info.CalcViewInfo(g);
            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
            painter.Draw(args);
            // GraphicsCache is disposed after each header paint.
            args.Cache.Dispose();
        }

        /// <summary>
        /// Row handles 0 to DataRowCount - 1 cover only the rows that pass the current grid filter,
        /// so ticked rows hidden by a filter are not counted.
        /// </summary>
        private int getCheckedCount()
        {
            int result = 0;
            for (int i = 0; i < this.grdView.DataRowCount; i++)
            {
                // The unboxing cast assumes that addSelectionColumn filled every row with a bool;
                // a null cell would throw here.
                if ((bool)this.grdView.GetRowCellValue(i, this.grdView.Columns["SELECTION"])) result++;
            }
            return result;
        }
        /// <summary>
        /// Ticks only the rows visible under the current filter; each SetRowCellValue writes
        /// straight into the bound DataRow.
        /// </summary>
        private void CheckAll()
        {
            for (int i = 0; i < this.grdView.DataRowCount; i++)
            {
                this.grdView.SetRowCellValue(i, this.grdView.Columns["SELECTION"], true);
            }
        }
        /// <summary>
        /// Clears the tick on each row visible under the current filter, mirroring CheckAll.
        /// </summary>
        private void UnChekAll()
        {
            for (int i = 0; i < this.grdView.DataRowCount; i++)
            {
                this.grdView.SetRowCellValue(i, this.grdView.Columns["SELECTION"], false);
            }
        }
        #endregion CheckBox in HeaderColumn

        #region Eevent for General Editing Control
        /// <summary>
        /// For the SELECTION header only: the sort and filter glyphs are removed, the header
        /// background is drawn with blue text, and the checkbox is painted over the full bounds.
        /// Setting Handled stops the grid's default header painting.
        /// </summary>
        private void grdView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == (sender as GridView).Columns["SELECTION"])
            {
                e.Info.InnerElements.Clear();
                e.Info.Appearance.ForeColor = Color.Blue;
                e.Painter.DrawObject(e.Info);
                // The header box is ticked only when every data row is selected; with zero rows, 0
                // == 0 still draws it as ticked.
                DrawCheckBox(e.Graphics, e.Bounds, this.getCheckedCount() == this.grdView.DataRowCount);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Reacts only to a single left click. The position comes from Control.MousePosition
        /// converted to grid coordinates rather than from e.Location, and InColumn is true only
        /// when the click lands on a column header.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                GridHitInfo hitInfo;
                Point pt = this.grdView.GridControl.PointToClient(Control.MousePosition);
                hitInfo = this.grdView.CalcHitInfo(pt);
                if (hitInfo.InColumn == true && hitInfo.Column.FieldName == "SELECTION")
                {
                    // A click on the header toggles all rows: if all are ticked it clears them,
                    // otherwise it ticks them all.
                    if (this.getCheckedCount() == this.grdView.DataRowCount) this.UnChekAll();
                    else this.CheckAll();
                }
            }
        }
        #endregion Eevent for General Editing Control

        #region 이벤트 처리
        #region 재계산하기
        /// <summary>
        /// Reads the date range, checks whether the start month is closed, and either shows the
        /// closed-month message or starts the worker. Only the start month is checked, however far
        /// the range extends.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            DateTime Start = (DateTime)this.ucDate11.getResult()[0];
            DateTime End = (DateTime)this.ucDate11.getResult()[1];

            // The first six characters of yyyyMMdd give yyyyMM, the month whose closed state is
            // checked.
            string yyyyMM = Start.ToString("yyyyMMdd").Substring(0, 6);

            // For a closed month, the message is shown and no thread is started.
            if (Common.IsClosed(yyyyMM))
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Close_Month", true), Utils.MessageBoxExButton.OK);
            }
            else
            {
                // The calculation runs on its own STA thread so the UI stays responsive;
                // everything it does to controls goes through BeginInvoke.
                Thread thread = new Thread(new ThreadStart(delegate()
                {
                    try
                    {
                        this.calculate();
                    }
                    catch (Exception exp)
                    {
                        // Thrown errors are shown from the worker thread, not the UI thread.
                        Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(exp.Message, "error", Utils.MessageBoxExButton.OK);

                        this.memoEditWindowStatus.Text += exp.Message + "\r\n";
                    }
                    finally
                    {
                        // Runs on the worker thread after calculate returns or throws, so an
                        // exception still leaves the form closable.
                        ProcessFinished = true;
                    }
                }));

                // SetApartmentState has to be called before Start, because it throws once the
                // thread is running.
                thread.SetApartmentState(ApartmentState.STA);
                // Start returns at once, so the click handler finishes while the calculation keeps
                // running; nothing here disables the button during the run.
                thread.Start();
            }
        }

        /// <summary>
        /// Backslashes are doubled and single quotes doubled so a value stays inside its quoted SQL
        /// string literal. Null becomes an empty string.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            if (null == value) return string.Empty;
            // Backslashes are doubled first and quotes second, and the order does not matter
            // because neither step adds the other's character. For example, A'B\C becomes A''B\\C.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Runs on the worker thread. It reads the ticked currencies and the date range, checks the
        /// start month against the company's settlement month, and then handles each currency in
        /// turn. Control changes go through BeginInvoke, and the progress bar takes one step per
        /// currency.
        /// </summary>
        private void calculate()
        {
            this.progressBarReset(progressBarControl);

            List<string> listCurrencyCD = this.getListCurrencyCDSelected();

            // With no currency ticked nothing is logged, and ProcessFinished is never cleared.
            if (listCurrencyCD.Count == 0) return;

            // getResult is expected to return the start date at index 0 and the end date at index
            // 1, both as DateTime; the casts throw otherwise.
            object[] objs = this.ucDate11.getResult();
            DateTime Start = (DateTime)objs[0];
            DateTime End = (DateTime)objs[1];

            // Both dates are turned into the string form Common.DateTimeToString produces and are
            // passed as-is to the stored procedure.
            string startDate = Common.DateTimeToString(Start);
            string endDate = Common.DateTimeToString(End);

            bool isPossiableCalc = false;

            // Common.VarCURRENCY_YMD must be in exact yyyyMMdd form; otherwise ParseExact throws,
            // and the worker's catch shows the error.
            DateTime accDatetime = DateTime.ParseExact(Common.VarCURRENCY_YMD, "yyyyMMdd", null);

            // 선택된 월이 결산월보다 작지 않을 때만 계산
            if (int.Parse(accDatetime.ToString("yyyyMM")) <= int.Parse(Start.ToString("yyyyMM")))
            {
                isPossiableCalc = true;
            }

            if (isPossiableCalc)
            {
                // ProcessFinished is cleared on the UI thread only after the month check passes,
                // so a run that returns early never blocks closing the form.
                this.BeginInvoke(new Action(() => ProcessFinished = false));
                this.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Calc_Start", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                // The wait form is opened here and closed after the loop; when an exception
                // escapes the loop, CloseWaitForm is not reached.
                Common.ShowWaitForm(this);
                // The 1000 maximum is queued first and then replaced by the currency count below,
                // so the bar advances one step per currency.
                this.progressBarInit(progressBarControl, 1000);

                if (listCurrencyCD != null && listCurrencyCD.Count > 0)
                {
                    // This second init queues its Maximum after the first one's 1000, so the
                    // currency count is the value that stays.
                    this.progressBarInit(progressBarControl, listCurrencyCD.Count);

                    // 선택된 통화코드별로 
                    for (int i = 0; i < listCurrencyCD.Count; i++)
                    {
                        string cd = listCurrencyCD[i];

                        // Logged through BeginInvoke because this runs on the worker thread; cd is
                        // a fresh local in each pass, so each queued append shows its own currency
                        // code.
                        this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += cd + "\r\n"));

                        // 통화코드로 DataTable을 가져옴
                        string sql = "CALL getCurrencyExRateDiff('1', '"
                               + Utils.BaseSingleton<Config>.Instance.configData.languages + "', '"
                               + escapeSqlValue(cd) + "', '"
                               + "', '" + startDate
                               + "', '" + endDate
                               + "');";

                        // Each returned row is one withdrawal line for this currency. A null table
                        // makes the foreach throw, and the worker's catch then reports the error
                        // and ends the whole run.
                        DataTable dtDiffData = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

                        List<Currency_Ledger> list = new List<Currency_Ledger>();

                        foreach (DataRow dr in dtDiffData.Rows)
                        {
                            double calculateRate = 0;
                            // 계정코드
                            string accCD = dr["ACC_CD"].ToString();
                            // FC_DATETIME is cast directly, so it must come back as a DateTime; a
                            // DBNull value throws InvalidCastException.
                            DateTime fcDateTime = (DateTime)dr["FC_DATETIME"];
                            double oQuantity = StringEx.ToDouble(dr["OUTPUT_QUANTITY"].ToString());
                            double exRate = StringEx.ToDouble(dr["EXCHANGE_RATE"].ToString());
                            double bankExRate = StringEx.ToDouble(dr["BANK_EXCHANGE_RATE"].ToString());
                            string chitDetailCD = dr["CHITDETAIL_CD"].ToString();

                            // Only rows with a positive withdrawn quantity get a new rate; any
                            // other row is left unchanged.
                            if (oQuantity > 0)
                            {
                                // x수량에 대한 y의 넷환율(조정환율)을 계산한다.(= y의 금액증가 / x 수량)
                                calculateRate = this.calculateExchangeRate(cd, accCD, fcDateTime);

                                // The amount is the rate times the quantity. For example, a rate
                                // of 1234.5 and a quantity of 10 give 12345.
                                double convertRate = calculateRate * StringEx.ToDouble(oQuantity.ToString());

                                // 조건에 부합하는 출금전표의 입력전표의 넷환율(조정환율)을 변경한다.
                                string sqlUpdate = "call UpdateExChangeRate('"
                                                   + escapeSqlValue(chitDetailCD) + "', '"
                                                   + escapeSqlValue(cd) + "','"
                                                   + escapeSqlValue(accCD) + "',"
                                                   + calculateRate.ToString().Replace(',', '.') + ","
                                                   + convertRate.ToString().Replace(',', '.') + ");";

                                // Both numbers are formatted with ToString, and any comma is
                                // replaced by a dot, so a culture with a comma decimal separator
                                // still produces a SQL numeric literal. For example, 1234,5 is
                                // sent as 1234.5.
                                Utils.BaseSingleton<Net_Procedur>.Instance.execute(sqlUpdate, Net_DB.Net_DB_Company);

                                // One log line is queued for each updated withdrawal row, after
                                // its update has run.
                                this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("UpdateExChangeRate", true) + "\r\n"));
                            }

                        }

                        // The step happens once per currency, after all of its rows, so the bar
                        // reaches its maximum when the last currency is done.
                        this.progressBarPerform(progressBarControl);
                    }
                }

                // The wait form closes before the finish line and the ProcessFinished reset are
                // queued.
                Common.CloseWaitForm();
                this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Calc_Finish", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                // The flag is queued to true on the UI thread; the worker's finally block also
                // sets it to true directly.
                this.BeginInvoke(new Action(() => ProcessFinished = true));
            }
        }

        #region 조정환율 계산
        /// <summary>
        /// 수량(통화별)에 대한 금액증가 계산 = 조정환율
        ///  조정환율 =  금액증가 / 수량
        /// </summary>
        private double calculateExchangeRate(string currencyCD, string accCD, DateTime fcDateTime)
        {
            // The escaped codes are used inside all four query strings; the raw codes are still
            // used later for the DataTable filter.
            string currencyValue = escapeSqlValue(currencyCD);
            string accValue = escapeSqlValue(accCD);

            // 입력전표의 계정별 잔액
            string sqlInput = string.Format(@"SELECT CV.CURRENCY_CD ,CV.ACC_CD, SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT FROM currency_input AS CV
                                WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.STATE = '0' AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' 
                                GROUP BY CV.CURRENCY_CD, CV.ACC_CD", currencyValue, accValue);

            // 출금전표의 계정별 잔액
            string sqlOutput = string.Format(@"SELECT CV.CURRENCY_CD ,CV.ACC_CD, SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT FROM currency_output AS CV
                                WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.STATE = '0' AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' 
                                GROUP BY CV.CURRENCY_CD, CV.ACC_CD", currencyValue, accValue);

            // 결산상계 전표 (해당일자 이전 입력전표)
            string accClosingQueryOnlyIn = string.Format(@"SELECT CV.CURRENCY_CD,CV.ACC_CD,SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT 
                                FROM currency_input AS CV 
                                LEFT JOIN CHITDETAILINFO AS CHITDT ON CV.STATE_CD = CHITDT.CHITDETAIL_CD AND (CHITDT.ISDEL IS NULL OR CHITDT.ISDEL != '1') ,company_info as CPN
                                WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' AND CHITDT.FC_DATETIME < '{2}' AND CV.STATE = '1' AND CHITDT.CHIT_YMD > ifnull(CPN.CURRENCY_YMD,'0')
                                GROUP BY CV.CURRENCY_CD, CV.ACC_CD", currencyValue, accValue, fcDateTime.ToString("yyyy-MM-dd HH:mm:ss"));

            // 결산상계 전표 (해당일자 이전 출금전표)
            string accClosingQueryOnlyOut = string.Format(@"SELECT CV.CURRENCY_CD,CV.ACC_CD,SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT
                                FROM currency_output AS CV 
                                LEFT JOIN CHITDETAILINFO AS CHITDT ON CV.STATE_CD = CHITDT.CHITDETAIL_CD AND (CHITDT.ISDEL IS NULL OR CHITDT.ISDEL != '1') ,company_info as CPN
                                WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' AND CHITDT.FC_DATETIME < '{2}' AND CV.STATE = '1' AND CHITDT.CHIT_YMD > ifnull(CPN.CURRENCY_YMD,'0')
                                GROUP BY CV.CURRENCY_CD, CV.ACC_CD", currencyValue, accValue, fcDateTime.ToString("yyyy-MM-dd HH:mm:ss"));

            // The base queries sum every non-deleted input or output row with STATE 0 for this
            // currency and account, with no date limit. The settlement queries sum STATE 1 rows
            // whose linked chit detail has FC_DATETIME strictly before fcDateTime, which is
            // formatted to the second. Their CHIT_YMD must also be after the company's
            // CURRENCY_YMD, and when that is null the comparison uses '0'.
            DataTable baseInData = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sqlInput, Net_DB.Net_DB_Company);
            DataTable baseOutData = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sqlOutput, Net_DB.Net_DB_Company);
            DataTable chitInData = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(accClosingQueryOnlyIn, Net_DB.Net_DB_Company);
            DataTable chitOutData = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(accClosingQueryOnlyOut, Net_DB.Net_DB_Company);

            // The four aggregates are merged into one net quantity and amount per currency and
            // account.
            DataTable resultCalculated = calculateOpenningCurrencyInfo(baseInData, baseOutData, chitInData, chitOutData);

            if (resultCalculated != null && resultCalculated.Rows.Count > 0)
            {
                // The filter uses the raw codes, not the escaped ones, so a quote in a code would
                // change this filter expression.
                DataRow[] dr = resultCalculated.Select(string.Format("CURRENCY_CD='{0}' AND ACC_CD = '{1}'", currencyCD, accCD));

                // This stays 0 when no merged row matches the requested currency and account.
                double convertRate = 0;

                if (dr != null && dr.Length > 0)
                {
                    // Keys are unique in the merged table, so at most one row matches and the
                    // first row is that one.
                    DataRow ddr = dr[0];
                    // A zero net quantity gives a rate of 0 instead of a division by zero.
                    if (StringEx.ToDouble(ddr["QUANTITY"].ToString()) == 0) return 0;

                    // The rate is the net amount divided by the net quantity. For example,
                    // 1,500,000 over 1,200 gives 1250.
                    convertRate = StringEx.ToDouble(ddr["AMOUNT"].ToString()) / StringEx.ToDouble(ddr["QUANTITY"].ToString());
                }

                // 소수점 10째 자리까지 넷환율을 구함
                return Math.Round(convertRate, 10);
            }
            else
            {
                // A null or empty merged table means no ledger rows exist, so the rate is 0.
                return 0;
            }
        }

        /// <summary>
        /// -- 일자별/통화별 입력전표의 잔액(당해결산 포함)
        /// ** 각 전표별 입력전표의 잔액 구하는 방법
        /// 기초잔액 + 차변 잔액 - 대변 잔액 
        /// </summary>
        private DataTable calculateOpenningCurrencyInfo(DataTable dtBaseIn, DataTable dtBaseOut, DataTable dtChitIn, DataTable dtChitOut)
        {
            // Returns null when there are no rows at all; the caller treats that as a rate of 0.
            if (dtBaseIn.Rows.Count == 0 && dtBaseOut.Rows.Count == 0 && dtChitIn.Rows.Count == 0 && dtChitOut.Rows.Count == 0)
            {
                // An empty result from all four queries ends here, before the table is built.
                return null;
            }

            // The columns are added untyped and then retyped. DataType can only be changed while a
            // column holds no data, so the retyping lines must stay before any row is added.
            DataTable result = new DataTable();
            result.Columns.Add("CURRENCY_CD");
            result.Columns.Add("ACC_CD");
            result.Columns.Add("QUANTITY");
            result.Columns.Add("AMOUNT");

            // COLUMN TYPE SETTING
            result.Columns["CURRENCY_CD"].DataType = System.Type.GetType("System.String");
            result.Columns["ACC_CD"].DataType = System.Type.GetType("System.String");
            result.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
            result.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");

            // The key is "currency-account". Slots 0 to 3 hold quantities and 4 to 7 hold amounts,
            // in the order base in, settlement in, base out, settlement out.
            Hashtable temp = new Hashtable();

            // 기초정보
            foreach (DataRow dr in dtBaseIn.Rows)
            {
                // Base input rows are folded in first, so each key created here starts with only
                // slots 0 and 4 filled.
                string currencyCD = dr["CURRENCY_CD"].ToString();
                string accCD = dr["ACC_CD"].ToString();

                string key = string.Format("{0}-{1}", currencyCD, accCD);

                // Each Currency_Ledger carries the codes and the eight-slot array for one currency
                // and account.
                Currency_Ledger financialValue = new Currency_Ledger();

                financialValue.currencyCD = currencyCD;
                financialValue.accCD = accCD;

                double[] values =
                {
                    StringEx.ToDouble(dr["QUANTITY"].ToString()),
                    0,
                    0,
                    0,
                    StringEx.ToDouble(dr["AMOUNT"].ToString()),
                    0,
                    0,
                    0,
                };

                financialValue.dArray = values;

                // Add throws on a duplicate key; the GROUP BY gives at most one row per currency
                // and account.
                temp.Add(key, financialValue);
            }

            // 입력전표
            foreach (DataRow dr in dtChitIn.Rows)
            {
                string currencyCD = dr["CURRENCY_CD"].ToString();
                string accCD = dr["ACC_CD"].ToString();

                string key = string.Format("{0}-{1}", currencyCD, accCD);

                // Currency_Ledger is cast and written back, so these updates work whether it is a
                // class or a struct.
                if (temp.ContainsKey(key))
                {
                    Currency_Ledger financialValue = (Currency_Ledger)temp[key];

                    // The slot is overwritten rather than added to, which is enough because each
                    // query returns at most one row per key.
                    financialValue.dArray[1] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                    financialValue.dArray[5] = StringEx.ToDouble(dr["AMOUNT"].ToString());

                    temp[key] = financialValue;
                }
                else
                {
                    Currency_Ledger financialValue = new Currency_Ledger();

                    financialValue.currencyCD = currencyCD;
                    financialValue.accCD = accCD;
                    
                    double[] values =
                    {
                        0,
                        StringEx.ToDouble(dr["QUANTITY"].ToString()),
                        0,
                        0,
                        0,
                        StringEx.ToDouble(dr["AMOUNT"].ToString()),
                        0,
                        0,
                    };

                    financialValue.dArray = values;
                    temp.Add(key, financialValue);
                }
            }

            // 출금전표
            foreach (DataRow dr in dtBaseOut.Rows)
            {
                string currencyCD = dr["CURRENCY_CD"].ToString();
                string accCD = dr["ACC_CD"].ToString();
                
                string key = string.Format("{0}-{1}", currencyCD, accCD);

                if (temp.ContainsKey(key))
                {
                    Currency_Ledger financialValue = (Currency_Ledger)temp[key];

                    financialValue.dArray[2] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                    financialValue.dArray[6] = StringEx.ToDouble(dr["AMOUNT"].ToString());

                    temp[key] = financialValue;
                }
                else
                {
                    Currency_Ledger financialValue = new Currency_Ledger();

                    financialValue.currencyCD = currencyCD;
                    financialValue.accCD = accCD;
                    
                    double[] values =
                    {
                        0,
                        0,
                        StringEx.ToDouble(dr["QUANTITY"].ToString()),
                        0,
                        0,
                        0,
                        StringEx.ToDouble(dr["AMOUNT"].ToString()),
                        0,
                    };

                    financialValue.dArray = values;
                    temp.Add(key, financialValue);
                }
            }

            // 결산 출금전표
            foreach (DataRow dr in dtChitOut.Rows)
            {
                string currencyCD = dr["CURRENCY_CD"].ToString();
                string accCD = dr["ACC_CD"].ToString();

                string key = string.Format("{0}-{1}", currencyCD, accCD);

                if (temp.ContainsKey(key))
                {
                    Currency_Ledger financialValue = (Currency_Ledger)temp[key];

                    financialValue.dArray[3] = StringEx.ToDouble(dr["QUANTITY"].ToString());
                    financialValue.dArray[7] = StringEx.ToDouble(dr["AMOUNT"].ToString());

                    temp[key] = financialValue;
                }
                else
                {
                    Currency_Ledger financialValue = new Currency_Ledger();

                    financialValue.currencyCD = currencyCD;
                    financialValue.accCD = accCD;
                    
                    double[] values =
                    {
                        0,
                        0,
                        0,
                        StringEx.ToDouble(dr["QUANTITY"].ToString()),
                        0,
                        0,
                        0,
                        StringEx.ToDouble(dr["AMOUNT"].ToString()),
                    };

                    financialValue.dArray = values;
                    temp.Add(key, financialValue);
                }
            }

            // DataTable 생성
            foreach (DictionaryEntry de in temp)
            {
                Currency_Ledger financialValue = (Currency_Ledger)de.Value;

                DataRow dr = result.NewRow();

                dr["CURRENCY_CD"] = financialValue.currencyCD;
                dr["ACC_CD"] = financialValue.accCD;

                // For example, a base in of 1000 at 1,250,000, a settlement in of 200 at 260,000,
                // a base out of 300 at 375,000 and no settlement out give a quantity of 900 and an
                // amount of 1,135,000. The caller then rounds 1,135,000 / 900 to 1261.1111111111.
                double[] values = financialValue.dArray;

                //전기말잔액 = 입력전표 + 결전입력전표 - 출금전표 - 결전출금전표
                dr["QUANTITY"] = values[0] + values[1] - (values[2] + values[3]);
                dr["AMOUNT"] = values[4] + values[5] - (values[6] + values[7]);

                // Hashtable enumeration order is not defined, so the rows come out in any order;
                // the caller looks rows up with Select, so the order does not matter.
                result.Rows.Add(dr);
            }

            return result;
        }
        #endregion 조정환율 계산
        #endregion 재계산하기

        #region ScrollToEnd / Clear 
        /// <summary>
        /// Only rows visible under the current grid filter are read, so a ticked currency hidden by
        /// a filter is not calculated. A null CURRENCY_CD cell is skipped.
        /// </summary>
        private List<string> getListCurrencyCDSelected()
        {
            List<string> result = new List<string>();

            for (int i = 0; i < this.grdView.DataRowCount; i++)
            {
                // The cast relies on SELECTION holding a bool on every row, which
                // addSelectionColumn guarantees.
                if ((bool)this.grdView.GetRowCellValue(i, this.grdView.Columns["SELECTION"]))
                {
                    object obj = this.grdView.GetRowCellValue(i, this.grdView.Columns["CURRENCY_CD"]);
                    if (null != obj)
                    {
                        string value = obj.ToString();
                        result.Add(value);
                    }
                }
            }

            return result;
        }
        private void btnClearMessage_Click(object sender, EventArgs e)
        {
            this.ClearAllMessage();
        }

        /// <summary>
        /// Setting Text to empty also raises TextChanged, which scrolls the now-empty memo.
        /// </summary>
        private void ClearAllMessage()
        {
            this.memoEditWindowStatus.Text = "";
        }

        /// <summary>
        /// Moving the caret to the end and scrolling keeps the newest log line in view.
        /// </summary>
        private void ScrollToEndMessages()
        {
            // Putting the caret at the end of the text and scrolling to it brings the last line
            // into view.
            this.memoEditWindowStatus.SelectionStart = this.memoEditWindowStatus.Text.Length;
            this.memoEditWindowStatus.ScrollToCaret();
        }

        /// <summary>
        /// TextChanged fires on each append, including appends queued from the worker, so every new
        /// log line scrolls into view.
        /// </summary>
        private void memoEditWindowStatus_TextChanged(object sender, EventArgs e)
        {
            // 메시지 자동 스크롤
            this.ScrollToEndMessages();
        }
        #endregion ScrollToEnd / Clear 

        #region PROGRESS BAR
        /// <summary>
        /// Each property is set by its own queued action, so the settings arrive in the order
        /// written here, and later calls' actions arrive after them.
        /// </summary>
        public void progressBarInit(ProgressBarControl progressBarControl, int maxValue)
        {
            // Each setting is queued separately on the UI thread, so a later call's values arrive
            // after these in queue order.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.EditValue = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Step = 1));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.ShowTitle = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.PercentView = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Maximum = maxValue));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Minimum = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.Options.UseTextOptions = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center));
            // Shows the percent as two digits followed by a literal %.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatString = "00\"%\""));
            // The Custom format type is what makes the FormatString above apply to the displayed
            // percentage.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom));
        }

        /// <summary>
        /// Both actions are queued on the UI thread; the step moves EditValue up by
        /// Properties.Step, which progressBarInit sets to 1.
        /// </summary>
        public void progressBarPerform(ProgressBarControl progressBarControl)
        {
            // 전체 계산 프로그래스바
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.PerformStep()));
            // Update forces a repaint after each step so progress is visible while the worker is
            // still running.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Update()));
        }

        public void progressBarReset(ProgressBarControl progressBar)
        {
            // Resets the field progressBarControl; the progressBar argument is not used.
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.EditValue = 0));
        }
        #endregion PROGRESS BAR
        #endregion 이벤트 처리
        #endregion 통화별 조정환율 계산하기
        #endregion 이벤트 처리

        /// <summary>
        /// The components container is disposed only when it exists; base.Dispose then disposes the
        /// child controls.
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
        /// Designer layout. init afterwards changes several Dock values, and initGridView turns off
        /// the footer that is enabled here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculateExchangeRate));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel_WindowStatus = new System.Windows.Forms.Panel();
            this.panelMainWindowStatus = new System.Windows.Forms.Panel();
            this.memoEditWindowStatus = new DevExpress.XtraEditors.MemoEdit();
            this.panelClearMessage = new System.Windows.Forms.Panel();
            this.btnClearMessage = new DevExpress.XtraEditors.SimpleButton();
            this.panelProgressBarStatus = new System.Windows.Forms.Panel();
            this.gcProgressBar = new DevExpress.XtraEditors.GroupControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl = new System.Windows.Forms.Panel();
            this.pcCanculatingInfo = new System.Windows.Forms.Panel();
            this.gcOption = new DevExpress.XtraEditors.GroupControl();
            this.pcControlInfo = new System.Windows.Forms.Panel();
            this.pcWarning = new DevExpress.XtraEditors.PanelControl();
            this.labelWarning = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.ucDate11 = new ucDate1();
            this.pcCurrencyInfo = new System.Windows.Forms.Panel();
            this.gcCurrencyInfo = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btTest = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel_WindowStatus.SuspendLayout();
            this.panelMainWindowStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWindowStatus.Properties)).BeginInit();
            this.panelClearMessage.SuspendLayout();
            this.panelProgressBarStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProgressBar)).BeginInit();
            this.gcProgressBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.panelControl.SuspendLayout();
            this.pcCanculatingInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).BeginInit();
            this.gcOption.SuspendLayout();
            this.pcControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcWarning)).BeginInit();
            this.pcWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pcCurrencyInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrencyInfo)).BeginInit();
            this.gcCurrencyInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.panel_WindowStatus);
            this.panelControl1.Controls.Add(this.panelProgressBarStatus);
            this.panelControl1.Controls.Add(this.panelControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1375, 635);
            this.panelControl1.TabIndex = 6;
            // 
            // panel_WindowStatus
            // 
            this.panel_WindowStatus.Controls.Add(this.panelMainWindowStatus);
            this.panel_WindowStatus.Controls.Add(this.panelClearMessage);
            this.panel_WindowStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_WindowStatus.Location = new System.Drawing.Point(2, 346);
            this.panel_WindowStatus.Name = "panel_WindowStatus";
            this.panel_WindowStatus.Size = new System.Drawing.Size(1371, 287);
            this.panel_WindowStatus.TabIndex = 24;
            // 
            // panelMainWindowStatus
            // 
            this.panelMainWindowStatus.Controls.Add(this.memoEditWindowStatus);
            this.panelMainWindowStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainWindowStatus.Location = new System.Drawing.Point(0, 24);
            this.panelMainWindowStatus.Name = "panelMainWindowStatus";
            this.panelMainWindowStatus.Size = new System.Drawing.Size(1371, 263);
            this.panelMainWindowStatus.TabIndex = 25;
            // 
            // memoEditWindowStatus
            // 
            this.memoEditWindowStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditWindowStatus.Location = new System.Drawing.Point(0, 0);
            this.memoEditWindowStatus.Name = "memoEditWindowStatus";
            this.memoEditWindowStatus.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.memoEditWindowStatus.Properties.Appearance.Options.UseFont = true;
            this.memoEditWindowStatus.Properties.ReadOnly = true;
            this.memoEditWindowStatus.Size = new System.Drawing.Size(1371, 263);
            this.memoEditWindowStatus.TabIndex = 22;
            // 
            // panelClearMessage
            // 
            this.panelClearMessage.Controls.Add(this.btnClearMessage);
            this.panelClearMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClearMessage.Location = new System.Drawing.Point(0, 0);
            this.panelClearMessage.Name = "panelClearMessage";
            this.panelClearMessage.Size = new System.Drawing.Size(1371, 24);
            this.panelClearMessage.TabIndex = 24;
            // 
            // btnClearMessage
            // 
            this.btnClearMessage.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnClearMessage.Appearance.Options.UseFont = true;
            this.btnClearMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearMessage.Location = new System.Drawing.Point(0, 0);
            this.btnClearMessage.Name = "btnClearMessage";
            this.btnClearMessage.Size = new System.Drawing.Size(1371, 24);
            this.btnClearMessage.TabIndex = 23;
            this.btnClearMessage.Text = "Clear";
            // 
            // panelProgressBarStatus
            // 
            this.panelProgressBarStatus.Controls.Add(this.gcProgressBar);
            this.panelProgressBarStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgressBarStatus.Location = new System.Drawing.Point(2, 300);
            this.panelProgressBarStatus.Name = "panelProgressBarStatus";
            this.panelProgressBarStatus.Size = new System.Drawing.Size(1371, 46);
            this.panelProgressBarStatus.TabIndex = 23;
            // 
            // gcProgressBar
            // 
            this.gcProgressBar.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcProgressBar.AppearanceCaption.Options.UseFont = true;
            this.gcProgressBar.Controls.Add(this.progressBarControl);
            this.gcProgressBar.Location = new System.Drawing.Point(9, 2);
            this.gcProgressBar.Name = "gcProgressBar";
            this.gcProgressBar.Size = new System.Drawing.Size(1006, 39);
            this.gcProgressBar.TabIndex = 26;
            this.gcProgressBar.Text = "Status";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarControl.Location = new System.Drawing.Point(2, 22);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(1002, 15);
            this.progressBarControl.TabIndex = 26;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.pcCanculatingInfo);
            this.panelControl.Controls.Add(this.pcCurrencyInfo);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Location = new System.Drawing.Point(2, 2);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(1371, 298);
            this.panelControl.TabIndex = 17;
            // 
            // pcCanculatingInfo
            // 
            this.pcCanculatingInfo.Controls.Add(this.gcOption);
            this.pcCanculatingInfo.Location = new System.Drawing.Point(655, 3);
            this.pcCanculatingInfo.Name = "pcCanculatingInfo";
            this.pcCanculatingInfo.Size = new System.Drawing.Size(672, 236);
            this.pcCanculatingInfo.TabIndex = 27;
            // 
            // gcOption
            // 
            this.gcOption.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcOption.AppearanceCaption.Options.UseFont = true;
            this.gcOption.Controls.Add(this.pcControlInfo);
            this.gcOption.Location = new System.Drawing.Point(3, 0);
            this.gcOption.Name = "gcOption";
            this.gcOption.Size = new System.Drawing.Size(553, 233);
            this.gcOption.TabIndex = 19;
            this.gcOption.Text = "Option";
            // 
            // pcControlInfo
            // 
            this.pcControlInfo.Controls.Add(this.pcWarning);
            this.pcControlInfo.Controls.Add(this.panelControl3);
            this.pcControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcControlInfo.Location = new System.Drawing.Point(2, 22);
            this.pcControlInfo.Name = "pcControlInfo";
            this.pcControlInfo.Size = new System.Drawing.Size(549, 209);
            this.pcControlInfo.TabIndex = 20;
            // 
            // pcWarning
            // 
            this.pcWarning.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pcWarning.Appearance.Options.UseFont = true;
            this.pcWarning.Controls.Add(this.labelWarning);
            this.pcWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcWarning.Location = new System.Drawing.Point(0, 88);
            this.pcWarning.Name = "pcWarning";
            this.pcWarning.Size = new System.Drawing.Size(549, 121);
            this.pcWarning.TabIndex = 29;
            // 
            // labelWarning
            // 
            this.labelWarning.AutoEllipsis = true;
            this.labelWarning.BackColor = System.Drawing.Color.Transparent;
            this.labelWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelWarning.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelWarning.Location = new System.Drawing.Point(2, 2);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(545, 88);
            this.labelWarning.TabIndex = 8;
            this.labelWarning.Text = "warning";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnCalculate);
            this.panelControl3.Controls.Add(this.ucDate11);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(549, 88);
            this.panelControl3.TabIndex = 28;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCalculate.Appearance.Options.UseFont = true;
            this.btnCalculate.Location = new System.Drawing.Point(9, 50);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(171, 23);
            this.btnCalculate.TabIndex = 28;
            this.btnCalculate.Text = "Calculate";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucDate11.Appearance.Options.UseFont = true;
            this.ucDate11.Location = new System.Drawing.Point(9, 15);
            this.ucDate11.Name = "ucDate11";
            this.ucDate11.Size = new System.Drawing.Size(457, 30);
            this.ucDate11.TabIndex = 27;
            // 
            // pcCurrencyInfo
            // 
            this.pcCurrencyInfo.Controls.Add(this.gcCurrencyInfo);
            this.pcCurrencyInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pcCurrencyInfo.Location = new System.Drawing.Point(0, 0);
            this.pcCurrencyInfo.Name = "pcCurrencyInfo";
            this.pcCurrencyInfo.Size = new System.Drawing.Size(629, 298);
            this.pcCurrencyInfo.TabIndex = 26;
            // 
            // gcCurrencyInfo
            // 
            this.gcCurrencyInfo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcCurrencyInfo.Appearance.Options.UseFont = true;
            this.gcCurrencyInfo.Controls.Add(this.gridControl);
            this.gcCurrencyInfo.Location = new System.Drawing.Point(0, 0);
            this.gcCurrencyInfo.Name = "gcCurrencyInfo";
            this.gcCurrencyInfo.Size = new System.Drawing.Size(625, 217);
            this.gcCurrencyInfo.TabIndex = 21;
            this.gcCurrencyInfo.Text = "Product info";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(2, 21);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(621, 194);
            this.gridControl.TabIndex = 27;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.btTest);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1379, 639);
            this.panelControl2.TabIndex = 97;
            // 
            // btTest
            // 
            this.btTest.Location = new System.Drawing.Point(459, 226);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(137, 30);
            this.btTest.TabIndex = 0;
            this.btTest.Text = "just test function";
            // 
            // frmCalculateExchangeRate
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1379, 639);
            this.Controls.Add(this.panelControl2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCalculateExchangeRate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calculate the exchange rates";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel_WindowStatus.ResumeLayout(false);
            this.panelMainWindowStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWindowStatus.Properties)).EndInit();
            this.panelClearMessage.ResumeLayout(false);
            this.panelProgressBarStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProgressBar)).EndInit();
            this.gcProgressBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.pcCanculatingInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).EndInit();
            this.gcOption.ResumeLayout(false);
            this.pcControlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcWarning)).EndInit();
            this.pcWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.pcCurrencyInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrencyInfo)).EndInit();
            this.gcCurrencyInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraEditors.SimpleButton btTest;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.Panel pcCurrencyInfo;
        private System.Windows.Forms.Panel panelProgressBarStatus;
        private DevExpress.XtraEditors.GroupControl gcProgressBar;
        /// <summary>
        /// The field that all the progress helpers touch through BeginInvoke.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private System.Windows.Forms.Panel panel_WindowStatus;
        private System.Windows.Forms.Panel panelMainWindowStatus;
        /// <summary>
        /// The read-only log that the worker appends to, through queued actions, during a run.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        private System.Windows.Forms.Panel panelClearMessage;
        private DevExpress.XtraEditors.SimpleButton btnClearMessage;
        private DevExpress.XtraEditors.GroupControl gcCurrencyInfo;
        private HideableGroupRowFooters.MyGridControl gridControl;
        /// <summary>
        /// The view that SELECTION, the header checkbox and the selection helpers all work through.
        /// </summary>
        private HideableGroupRowFooters.MyGridView grdView;
        private System.Windows.Forms.Panel pcCanculatingInfo;
        private DevExpress.XtraEditors.GroupControl gcOption;
        private System.Windows.Forms.Panel pcControlInfo;
        private DevExpress.XtraEditors.PanelControl pcWarning;
        private System.Windows.Forms.Label labelWarning;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        /// <summary>
        /// The date-range control; btnCalculate_Click and calculate read the start and end dates
        /// from the first two elements of its getResult array.
        /// </summary>
        private ucDate1 ucDate11;
    }
}
